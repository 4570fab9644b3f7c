/*
 * Sends a human mob to Rallying when it belongs to a squad. Otherwise it leaves the mob's state
 * unchanged.
 */
namespace model.component.ai {
	using model.component.ai.ability;
	using model.component.player;
	using model.component.steering;
	using model.component.space.body;
	using model.component.space;
	using model.component.physics;
	using model.component.visual;
	using model.component;
	using model.entity;
	using model.events;
	using model.component.ui;
	using haxe.root;

	public class MobAIComponent__state_MobAIComponent__Default_Human_292__Fun : global::haxe.lang.Function {
		
		public MobAIComponent__state_MobAIComponent__Default_Human_292__Fun(global::model.component.ai.MobAIComponent self) : base(1, 0) {
			this.self = self;
		}
		
		public global::model.component.ai.MobAIComponent self;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The flag is read from the dynamic slot. If that slot holds the runtime's undefined
			// marker, the flag is read from the float slot instead. Either value is converted with
			// Runtime.toBool.
			bool didFinish = __fn_dyn1 == global::haxe.lang.Runtime.undefined ? global::haxe.lang.Runtime.toBool(((object) (((double) (__fn_float1) )) )) : global::haxe.lang.Runtime.toBool(((object) (__fn_dyn1) ));
			// A mob with no squad makes no transition here.
			if (( this.self.squad != default(global::model.component.ai.Squad) )) {
				this.self.gotoState("Rallying", default(global::haxe.lang.Null<bool>));
			}
			
			return default(object);
		}
		

	}
}
