/*
 * Pooled event that carries only a time offset and registers with its base under the name
 * "StopSpriteAnimation". alloc takes the most recently freed instance from s_pool or creates one
 * and sets timeOffset. free pushes the instance back. The __hx_ accessors expose timeOffset and
 * free to the haxe runtime by hashed name and send every other name to the base event.
 */
using System;


namespace model.component.visual {
	public sealed class StopSpriteAnimationEvent : model.entity.ModelEntityEvent {
		/// <summary>
		/// Builds the instance without running the initializer, so __hx_createEmpty can avoid
		/// supplying the event name.
		/// </summary>
		public StopSpriteAnimationEvent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public StopSpriteAnimationEvent() : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 53 "src/model/component/visual/VisualComponent.hx"
				// Runs the static initializer on this instance so the base receives its event
				// name.
				model.component.visual.StopSpriteAnimationEvent.__hx_ctor_model_component_visual_StopSpriteAnimationEvent(((model.component.visual.StopSpriteAnimationEvent) (this) ));
			}
			#line default
		}
		
		
		public static void __hx_ctor_model_component_visual_StopSpriteAnimationEvent(model.component.visual.StopSpriteAnimationEvent __temp_me704) {
			unchecked {
				#line 87 "src/model/component/visual/VisualComponent.hx"
				// Every instance carries the same fixed name.
				model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(((model.entity.ModelEntityEvent) (__temp_me704) ), ((string) ("StopSpriteAnimation") ));
			}
			#line default
		}
		
		
		/// <summary>
		/// This class's own pool; alloc pops and free pushes at the same end.
		/// </summary>
		public static haxe.root.Array<object> s_pool;
		
		public static model.component.visual.StopSpriteAnimationEvent alloc(double timeOffset) {
			unchecked {
				#line 59 "src/model/component/visual/VisualComponent.hx"
				model.component.visual.StopSpriteAnimationEvent @out = default(model.component.visual.StopSpriteAnimationEvent);
				if (global::model.component.visual.StopSpriteAnimationEvent.s_pool.length > 0) {
					#line 61 "src/model/component/visual/VisualComponent.hx"
					// The cast succeeds as long as only this class's instances are pushed into
					// s_pool.
					@out = ((model.component.visual.StopSpriteAnimationEvent) (global::model.component.visual.StopSpriteAnimationEvent.s_pool.pop().value) );
				}
				else {
					#line 63 "src/model/component/visual/VisualComponent.hx"
					@out = new global::model.component.visual.StopSpriteAnimationEvent();
				}
				#line 65 "src/model/component/visual/VisualComponent.hx"
				// timeOffset is the only field, and it is overwritten on every path.
				@out.timeOffset = timeOffset;
				#line 66 "src/model/component/visual/VisualComponent.hx"
				return @out;
			}
			#line default
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				#line 53 "src/model/component/visual/VisualComponent.hx"
				return new global::model.component.visual.StopSpriteAnimationEvent(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
			#line default
		}
		
		
		public static object __hx_create(haxe.root.Array arr) {
			unchecked {
				#line 53 "src/model/component/visual/VisualComponent.hx"
				return new global::model.component.visual.StopSpriteAnimationEvent();
			}
			#line default
		}
		
		
		static StopSpriteAnimationEvent() {
			unchecked {
				#pragma warning disable 621
				global::model.component.visual.StopSpriteAnimationEvent.s_pool = new haxe.root.Array<object>();
				#pragma warning restore 621
			}
			#line default
		}
		
		
		public double timeOffset;
		
		/// <summary>
		/// There is no check against a second free of the same instance, so free each event once
		/// and stop using it. Otherwise two alloc calls could share it.
		/// </summary>
		public void free() {
			unchecked {
				#line 68 "src/model/component/visual/VisualComponent.hx"
				global::model.component.visual.StopSpriteAnimationEvent.s_pool.push(this);
			}
			#line default
		}
		
		
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2114510720:
					{
						// The double is stored as given; the value returned is the one passed in.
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
						// Returns free as a closure bound to this instance rather than calling it.
						return new haxe.lang.Closure(this, "free", 1136827564);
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
					case 2114510720:
					{
						// timeOffset is the only key this getter handles; all others go to the
						// base.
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
						// Pools the event, then falls through to the null result below the switch.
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
				// The single field name is added before the base appends its own.
				baseArr.push("timeOffset");
				base.__hx_getFields(baseArr);
			}
			#line default
		}
		
	}
}
