/*
 * A system object that owns a DirectSignaler with itself as the signaler's source, plus a static
 * m_instance field that can hold a shared instance. Apart from construction, its members are Haxe
 * runtime hooks that read and write the signaler by name hash.
 */
using System;

namespace model.system {
	public class ActivityFeedSystem : global::model.system.System, global::continuation.Async {
		/// <summary>
		/// Runtime empty constructor: the signaler is not created, so it stays null until set
		/// through __hx_setField.
		/// </summary>
		public ActivityFeedSystem(haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public ActivityFeedSystem() {
			global::model.system.ActivityFeedSystem.__hx_ctor_model_system_ActivityFeedSystem(this);
		}
		
		
		public static void __hx_ctor_model_system_ActivityFeedSystem(global::model.system.ActivityFeedSystem __temp_me949) {
			// The second argument is left unset, which passes a null nullable bool.
			__temp_me949.signaler = new global::hsl.DirectSignaler<object>(((object) (__temp_me949) ), default(global::haxe.lang.Null<bool>));
		}
		
		
		public static object __hx_createEmpty() {
			return new global::model.system.ActivityFeedSystem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.system.ActivityFeedSystem();
		}
		
		
		public static global::model.system.ActivityFeedSystem m_instance;
		
		public global::hsl.Signaler<object> signaler;
		
		public override object __hx_setField(string @field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 87879893:
				{
					// The incoming value is converted to a typed Signaler through
					// Signaler__Statics_.__hx_cast before it is stored.
					this.signaler = ((global::hsl.Signaler<object>) (global::hsl.Signaler__Statics_.__hx_cast<object>(((global::hsl.Signaler) (@value) ))) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 87879893:
				{
					return this.signaler;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("signaler");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
