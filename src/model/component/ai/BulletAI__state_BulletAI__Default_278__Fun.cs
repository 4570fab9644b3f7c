/*
 * Start response of the bullet's Default state. When the state begins, it replaces the steering
 * component's whole controller list with a single new Bullet controller built with 1, which drops
 * any controllers set before.
 */
using System;
using model.component.ai;
using math;
using model.entity;
using haxe.root;
using haxe.lang;
using model.component.physics;
using statemachine;

namespace model.component.ai{
	public class BulletAI__state_BulletAI__Default_278__Fun : Function{
		public BulletAI self;
		public BulletAI__state_BulletAI__Default_278__Fun(BulletAI self) : base(0, 0){
			this.self = self;
		}
		
		public override object __hx_invoke0_o(){
			{
				model.component.steering.SteeringComponent steering = self.steering;
				haxe.root.Array<object> value = new haxe.root.Array<object>(new object[]{new model.component.steering.controllers.Bullet(((double) (1) ))});
				steering.m_controllers = value.copy();
				haxe.root.Array<object> _hx_tmp = steering.m_controllers;
			}
			return null;
		}
		
	}
}
