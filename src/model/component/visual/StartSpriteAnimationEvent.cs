/*
 * Pooled event carrying a time offset, an id, a frame number and a flipped flag, registered with
 * its base under the name "StartSpriteAnimation". alloc reuses the newest instance in s_pool or
 * builds one, sets all four fields and returns it; free pushes the instance back, and that pool is
 * the only state instances share. The __hx_ members map hashed names to the fields and to free for
 * the haxe runtime, with numeric and object-typed variants. Names they do not know are handed to
 * the base event.
 */
using System;


namespace model.component.visual {
	public sealed class StartSpriteAnimationEvent : model.entity.ModelEntityEvent {
		/// <summary>
		/// Skips the initializer so __hx_createEmpty can build an instance with no event name
		/// supplied.
		/// </summary>
		public StartSpriteAnimationEvent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public StartSpriteAnimationEvent() : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 16 "src/model/component/visual/VisualComponent.hx"
				// Hands this instance to the static initializer, which supplies the base's event
				// name.
				model.component.visual.StartSpriteAnimationEvent.__hx_ctor_model_component_visual_StartSpriteAnimationEvent(((model.component.visual.StartSpriteAnimationEvent) (this) ));
			}
			#line default
		}
		
		
		public static void __hx_ctor_model_component_visual_StartSpriteAnimationEvent(model.component.visual.StartSpriteAnimationEvent __temp_me703) {
			unchecked {
				#line 87 "src/model/component/visual/VisualComponent.hx"
				// Every instance carries the same fixed name.
				model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(((model.entity.ModelEntityEvent) (__temp_me703) ), ((string) ("StartSpriteAnimation") ));
			}
			#line default
		}
		
		
		/// <summary>
		/// Freed instances wait here; push and pop both work at the end, so reuse is last in, first
		/// out.
		/// </summary>
		public static haxe.root.Array<object> s_pool;
		
		public static model.component.visual.StartSpriteAnimationEvent alloc(double timeOffset, int id, int frame, bool flipped) {
			unchecked {
				#line 23 "src/model/component/visual/VisualComponent.hx"
				model.component.visual.StartSpriteAnimationEvent @out = default(model.component.visual.StartSpriteAnimationEvent);
				if (global::model.component.visual.StartSpriteAnimationEvent.s_pool.length > 0) {
					#line 25 "src/model/component/visual/VisualComponent.hx"
					// Relies on s_pool holding only instances of this class; anything else would
					// make the cast throw.
					@out = ((model.component.visual.StartSpriteAnimationEvent) (global::model.component.visual.StartSpriteAnimationEvent.s_pool.pop().value) );
				}
				else {
					#line 27 "src/model/component/visual/VisualComponent.hx"
					@out = new global::model.component.visual.StartSpriteAnimationEvent();
				}
				#line 29 "src/model/component/visual/VisualComponent.hx"
				// All four fields are assigned on every path, so nothing from a previous use
				// survives into a reused event.
				@out.timeOffset = timeOffset;
				#line 30 "src/model/component/visual/VisualComponent.hx"
				@out.id = id;
				#line 31 "src/model/component/visual/VisualComponent.hx"
				@out.frame = frame;
				#line 32 "src/model/component/visual/VisualComponent.hx"
				@out.flipped = flipped;
				#line 33 "src/model/component/visual/VisualComponent.hx"
				return @out;
			}
			#line default
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				#line 16 "src/model/component/visual/VisualComponent.hx"
				return new global::model.component.visual.StartSpriteAnimationEvent(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
			}
			#line default
		}
		
		
		public static object __hx_create(haxe.root.Array arr) {
			unchecked {
				#line 16 "src/model/component/visual/VisualComponent.hx"
				return new global::model.component.visual.StartSpriteAnimationEvent();
			}
			#line default
		}
		
		
		static StartSpriteAnimationEvent() {
			unchecked {
				#pragma warning disable 621
				global::model.component.visual.StartSpriteAnimationEvent.s_pool = new haxe.root.Array<object>();
				#pragma warning restore 621
			}
			#line default
		}
		
		
		public int id;
		
		public bool flipped;
		
		public double timeOffset;
		
		public int frame;
		
		/// <summary>
		/// Pushes without checking for an instance already in the pool. Free each allocated event
		/// exactly once and drop the reference afterwards, or two alloc calls could return the same
		/// object.
		/// </summary>
		public void free() {
			unchecked {
				#line 35 "src/model/component/visual/VisualComponent.hx"
				global::model.component.visual.StartSpriteAnimationEvent.s_pool.push(this);
			}
			#line default
		}
		
		
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 109279277:
					{
						// Unchecked truncation toward zero: 3.7 stores 3, and -0.5 stores 0, while
						// the original double is what gets returned. Doubles outside int range
						// produce an unspecified int.
						this.frame = ((int) (value) );
						return value;
					}
					
					
					case 23515:
					{
						// id is truncated the same way as frame.
						this.id = ((int) (value) );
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
					case 2139647042:
					{
						// Runtime.toBool turns the boxed value into the flag. flipped has no entry
						// in the double setter, so a numeric write goes to the base instead.
						this.flipped = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 109279277:
					{
						this.frame = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 23515:
					{
						this.id = global::haxe.lang.Runtime.toInt(value);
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
						// Returns free bound to this instance as a closure; calling it is what
						// pools the event.
						return new haxe.lang.Closure(this, "free", 1136827564);
					}
					
					
					case 2139647042:
					{
						return this.flipped;
					}
					
					
					case 109279277:
					{
						return this.frame;
					}
					
					
					case 23515:
					{
						return this.id;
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
						// Both ints widen to double exactly, so id and frame round-trip through
						// this getter.
						return ((double) (this.frame) );
					}
					
					
					case 23515:
					{
						return ((double) (this.id) );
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
						// Returns the event to the pool and leaves the dynamic call with a null
						// result.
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
				// Appends this class's four field names, then lets the base add its own.
				baseArr.push("flipped");
				baseArr.push("frame");
				baseArr.push("id");
				baseArr.push("timeOffset");
				base.__hx_getFields(baseArr);
			}
			#line default
		}
		
	}
}
