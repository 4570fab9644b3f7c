/*
 * Callback with one boolean "completed" argument, which may arrive in either the numeric or the
 * object slot. Whatever its value, it sends the owning mob to the "Default" state.
 */
using haxe.lang;
using model.component.ai;
using Type = System.Type;

namespace model.component.ai{
	public class MobAIComponent__state_MobAIComponent__Perching_292__Fun_0 : Function {
		public MobAIComponent__state_MobAIComponent__Perching_292__Fun_0(MobAIComponent self) : base(1, 0){
			this.self = self;
		}
		
		
		public MobAIComponent self;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			bool completed = __fn_dyn1 == Runtime.undefined ? Runtime.toBool(__fn_float1) : Runtime.toBool(__fn_dyn1);
			this.self.gotoState("Default", default(Null<bool>));
			return default(object);
		}
		
	}
}
