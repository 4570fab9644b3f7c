/*
 * Ends the confusion behaviour by sending a two-part confusion/stop trigger through the owning
 * mob. It pairs with the confusion/start trigger sent when the random Seek target is set up. It
 * changes no steering or physics settings itself.
 */
using System;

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

	public class MobAIComponent__state_MobAIComponent__Confused_286__Fun : global::haxe.lang.Function {
		
		public MobAIComponent__state_MobAIComponent__Confused_286__Fun(global::model.component.ai.MobAIComponent self) : base(0, 0) {
			this.self = self;
		}
		
		public global::model.component.ai.MobAIComponent self;
		
		public override object __hx_invoke0_o() {
			this.self.sendTrigger(new global::haxe.root.Array<object>(new object[]{"confusion", "stop"}));
			return default(object);
		}
		

	}
}
