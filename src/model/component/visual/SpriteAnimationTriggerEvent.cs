/*
 * Pooled event carrying a time offset and an AnimationTriggerData reference, registered with its
 * base under the name "SpriteAnimationTrigger". alloc takes the last freed instance from s_pool or
 * builds a new one, then fills both fields; free puts the instance back for the next alloc. The
 * __hx_ members give the haxe runtime hashed access to the fields and to free. trigger has no
 * numeric form, so it appears only in the object-typed accessors.
 */
using System;


namespace model.component.visual {
	public sealed class SpriteAnimationTriggerEvent : model.entity.ModelEntityEvent {
		/// <summary>
		/// Leaves the object uninitialised; __hx_createEmpty uses this path to skip supplying the
		/// event name.
		/// </summary>
		public SpriteAnimationTriggerEvent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public SpriteAnimationTriggerEvent() : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 92 "src/model/component/visual/VisualComponent.hx"
				// Delegates to the static initializer, which gives the base its event name.
				model.component.visual.SpriteAnimationTriggerEvent.__hx_ctor_model_component_visual_SpriteAnimationTriggerEvent(((model.component.visual.SpriteAnimationTriggerEvent) (this) ));
			}
			#line default
		}
		
		
		public static void __hx_ctor_model_component_visual_SpriteAnimationTriggerEvent(model.component.visual.SpriteAnimationTriggerEvent __temp_me706) {
			unchecked {
				#line 87 "src/model/component/visual/VisualComponent.hx"
				// Every instance gives the base the same fixed name.
				model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(((model.entity.ModelEntityEvent) (__temp_me706) ), ((string) ("SpriteAnimationTrigger") ));
			}
			#line default
		}
		
		
		/// <summary>
		/// Each event class keeps its own pool, so freeing a trigger event never feeds another
		/// class's alloc.
		/// </summary>
		public static haxe.root.Array<object> s_pool;
		
		public static model.component.visual.SpriteAnimationTriggerEvent alloc(double timeOffset, model.component.anim.AnimationTriggerData trigger) {
			unchecked {
				#line 97 "src/model/component/visual/VisualComponent.hx"
				model.component.visual.SpriteAnimationTriggerEvent @out = default(model.component.visual.SpriteAnimationTriggerEvent);
				if (global::model.component.visual.SpriteAnimationTriggerEvent.s_pool.length > 0) {
					#line 99 "src/model/component/visual/VisualComponent.hx"
					// The pop takes the newest entry (last in, first out). The cast holds as long
					// as only this class's instances enter s_pool.
					@out = ((model.component.visual.SpriteAnimationTriggerEvent) (global::model.component.visual.SpriteAnimationTriggerEvent.s_pool.pop().value) );
				}
				else {
					#line 101 "src/model/component/visual/VisualComponent.hx"
					@out = new global::model.component.visual.SpriteAnimationTriggerEvent();
				}
				#line 103 "src/model/component/visual/VisualComponent.hx"
				@out.timeOffset = timeOffset;
				#line 104 "src/model/component/visual/VisualComponent.hx"
				// A null trigger is accepted and stored as given; nothing here checks it.
				@out.trigger = trigger;
				#line 105 "src/model/component/visual/VisualComponent.hx"
				return @out;
			}
			#line default
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				#line 92 "src/model/component/visual/VisualComponent.hx"
				return new global::model.component.visual.SpriteAnimationTriggerEvent(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
			#line default
		}
		
		
		public static object __hx_create(haxe.root.Array arr) {
			unchecked {
				#line 92 "src/model/component/visual/VisualComponent.hx"
				return new global::model.component.visual.SpriteAnimationTriggerEvent();
			}
			#line default
		}
		
		
		static SpriteAnimationTriggerEvent() {
			unchecked {
				#pragma warning disable 621
				global::model.component.visual.SpriteAnimationTriggerEvent.s_pool = new haxe.root.Array<object>();
				#pragma warning restore 621
			}
			#line default
		}
		
		
		public double timeOffset;
		
		public model.component.anim.AnimationTriggerData trigger;
		
		/// <summary>
		/// No guard against freeing the same instance twice. A second free would let two alloc
		/// calls hand out one object, so free it once and stop using it.
		/// </summary>
		public void free() {
			unchecked {
				#line 107 "src/model/component/visual/VisualComponent.hx"
				global::model.component.visual.SpriteAnimationTriggerEvent.s_pool.push(this);
			}
			#line default
		}
		
		
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					// Only timeOffset is numeric, so this setter handles that one key and sends
					// every other key, including trigger's, to the base.
					case 2114510720:
					{
						this.timeOffset = value;
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				#line default
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 635393336:
					{
						// A plain cast, so a value of another type throws InvalidCastException.
						// The value passed in is returned unchanged.
						this.trigger = ((model.component.anim.AnimationTriggerData) (value) );
						return value;
					}
					
					
					case 2114510720:
					{
						this.timeOffset = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				#line default
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1136827564:
					{
						// Returns free as a closure bound to this instance instead of running it.
						return new haxe.lang.Closure(this, "free", 1136827564);
					}
					
					
					case 635393336:
					{
						return this.trigger;
					}
					
					
					case 2114510720:
					{
						return this.timeOffset;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#line default
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					// The trigger key is absent here because the field has no double form; such a
					// request goes to the base.
					case 2114510720:
					{
						return this.timeOffset;
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				#line default
			}
		}
		
		
		public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1136827564:
					{
						// Returns the event to the pool, then reaches the null return after the
						// switch.
						this.free();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				#line default
			}
			return default(object);
		}
		
		
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			unchecked {
				// This class's names are appended ahead of the base's.
				baseArr.push("trigger");
				baseArr.push("timeOffset");
				base.__hx_getFields(baseArr);
			}
			#line default
		}
		
	}
}
