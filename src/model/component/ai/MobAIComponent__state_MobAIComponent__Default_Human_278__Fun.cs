/*
 * Sets a human mob's default steering. The mob keeps its place but can turn at its default turn
 * speed, and one Seek controller replaces any earlier controllers.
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

	public class MobAIComponent__state_MobAIComponent__Default_Human_278__Fun : global::haxe.lang.Function {
		
		public MobAIComponent__state_MobAIComponent__Default_Human_278__Fun(global::model.component.ai.MobAIComponent self) : base(0, 0) {
			this.self = self;
		}
		
		public global::model.component.ai.MobAIComponent self;
		
		public override object __hx_invoke0_o() {
			// A linear cap of zero holds the mob in place, while the angular cap still lets it
			// rotate.
			this.self.steering.maximumLinearVelocity = ((double)(0) );
			this.self.steering.maximumAngularVelocity = this.self.defaultTurnSpeed;
			global::model.component.steering.SteeringComponent spb = this.self.steering;
			// The Seek options carry their one field with a null value, so the controller is
			// created without a target.
			global::haxe.root.Array<object> spb1 = new global::haxe.root.Array<object>(new object[]{((global::model.component.steering.controllers.Seek) (new global::model.component.steering.controllers.Seek(((int)(1) ), new global::haxe.lang.DynamicObject(new int[]{116192081}, new object[1], new int[]{}, new double[]{}))) )});
			spb.m_controllers = spb1.copy();
			global::haxe.root.Array<object> spb2 = spb.m_controllers;
			return default(object);
		}
		

	}
}
