/*
 * Pooled event object carrying a time offset and a frame number, registered with its base under
 * the name "SpriteAnimationFrame". Callers get instances from alloc, which reuses the most
 * recently freed instance or builds a new one, and return them with free. The static s_pool list
 * is the only state that instances share. The __hx_ members let the haxe runtime read, write and
 * list the two fields and call free by hashed name; they pass unknown names on to the base event.
 */
using System;


namespace model.component.visual {
	public sealed class SpriteAnimationFrameEvent : model.entity.ModelEntityEvent {
		/// <summary>
		/// Runs none of the initializer, so __hx_createEmpty can produce an instance without the
		/// event name being supplied.
		/// </summary>
		public SpriteAnimationFrameEvent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public SpriteAnimationFrameEvent() : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 72 "src/model/component/visual/VisualComponent.hx"
				// Passes this instance to the static initializer below, which is where the base
				// receives the event name.
				model.component.visual.SpriteAnimationFrameEvent.__hx_ctor_model_component_visual_SpriteAnimationFrameEvent(((model.component.visual.SpriteAnimationFrameEvent) (this) ));
			}
			#line default
		}
		
		
		/// <summary>
		/// Every instance passes the same fixed name to the base initializer.
		/// </summary>
		public static void __hx_ctor_model_component_visual_SpriteAnimationFrameEvent(model.component.visual.SpriteAnimationFrameEvent __temp_me705) {
			unchecked {
				#line 87 "src/model/component/visual/VisualComponent.hx"
				model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(((model.entity.ModelEntityEvent) (__temp_me705) ), ((string) ("SpriteAnimationFrame") ));
			}
			#line default
		}
		
		
		/// <summary>
		/// Stack of freed instances. alloc pops from its end and free pushes onto it, so the most
		/// recently freed event is the next one reused.
		/// </summary>
		public static haxe.root.Array<object> s_pool;
		
		public static model.component.visual.SpriteAnimationFrameEvent alloc(double timeOffset, int frame) {
			unchecked {
				#line 77 "src/model/component/visual/VisualComponent.hx"
				model.component.visual.SpriteAnimationFrameEvent @out = default(model.component.visual.SpriteAnimationFrameEvent);
				// With an empty pool a new instance is built. Otherwise the cast succeeds as long
				// as only instances of this class are pushed into s_pool.
				if (global::model.component.visual.SpriteAnimationFrameEvent.s_pool.length > 0) {
					#line 79 "src/model/component/visual/VisualComponent.hx"
					@out = ((model.component.visual.SpriteAnimationFrameEvent) (global::model.component.visual.SpriteAnimationFrameEvent.s_pool.pop().value) );
				}
				else {
					#line 81 "src/model/component/visual/VisualComponent.hx"
					@out = new global::model.component.visual.SpriteAnimationFrameEvent();
				}
				#line 83 "src/model/component/visual/VisualComponent.hx"
				// Both fields are overwritten on every path, so a reused event never keeps the
				// previous user's time offset or frame.
				@out.timeOffset = timeOffset;
				#line 84 "src/model/component/visual/VisualComponent.hx"
				@out.frame = frame;
				#line 85 "src/model/component/visual/VisualComponent.hx"
				return @out;
			}
			#line default
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				#line 72 "src/model/component/visual/VisualComponent.hx"
				return new global::model.component.visual.SpriteAnimationFrameEvent(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
			#line default
		}
		
		
		public static object __hx_create(haxe.root.Array arr) {
			unchecked {
				#line 72 "src/model/component/visual/VisualComponent.hx"
				return new global::model.component.visual.SpriteAnimationFrameEvent();
			}
			#line default
		}
		
		
		static SpriteAnimationFrameEvent() {
			unchecked {
				#pragma warning disable 621
				global::model.component.visual.SpriteAnimationFrameEvent.s_pool = new haxe.root.Array<object>();
				#pragma warning restore 621
			}
			#line default
		}
		
		
		public double timeOffset;
		
		public int frame;
		
		/// <summary>
		/// Pushes with no check for an instance already in the pool. Each allocated event must
		/// therefore be freed exactly once and not touched afterwards, or two later alloc calls
		/// could return the same object.
		/// </summary>
		public void free() {
			unchecked {
				#line 87 "src/model/component/visual/VisualComponent.hx"
				global::model.component.visual.SpriteAnimationFrameEvent.s_pool.push(this);
			}
			#line default
		}
		
		
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 109279277:
					{
						// The unchecked cast truncates toward zero: 2.9 stores 2 and -1.5 stores
						// -1, yet the untruncated 2.9 is what gets returned. A double outside int
						// range gives an unspecified int.
						this.frame = ((int) (value) );
						return value;
					}
					
					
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
					case 109279277:
					{
						this.frame = global::haxe.lang.Runtime.toInt(value);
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
						// Returns free bound to this instance as a closure; nothing is pooled
						// until that closure is invoked.
						return new haxe.lang.Closure(this, "free", 1136827564);
					}
					
					
					case 109279277:
					{
						return this.frame;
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
					case 109279277:
					{
						// Widening an int to double is exact, so a frame read this way always
						// round-trips.
						return ((double) (this.frame) );
					}
					
					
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
						// Pools this event, then falls out of the switch so the dynamic call
						// yields null.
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
				// Adds this class's two field names before the base appends its own.
				baseArr.push("frame");
				baseArr.push("timeOffset");
				base.__hx_getFields(baseArr);
			}
			#line default
		}
		
	}
}
