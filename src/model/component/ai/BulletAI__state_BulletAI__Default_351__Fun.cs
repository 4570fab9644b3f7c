/*
 * Supplies the length of the Default state's timeout by returning the bullet's expiration value at
 * the moment the delay asks for it.
 */
using model.component.ai;
using math;
using model.entity;
using haxe.root;
using haxe.lang;

namespace model.component.ai{
	public class BulletAI__state_BulletAI__Default_351__Fun : Function{
		public BulletAI self;
		public BulletAI__state_BulletAI__Default_351__Fun(BulletAI self) : base(0, 1){
			this.self = self;
		}
		
		public override double __hx_invoke0_f(){
			return this.self.expiration;
		}
		
	}
}
