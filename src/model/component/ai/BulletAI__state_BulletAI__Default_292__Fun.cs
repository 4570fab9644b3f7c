/*
 * Timeout handler of the Default state. It converts its single argument to a bool, ignores the
 * result, and calls onHit with no direct target unless the bullet has already hit something.
 */
using model.component.ai;
using math;
using model.entity;
using haxe.root;
using haxe.lang;

namespace model.component.ai{
	public class BulletAI__state_BulletAI__Default_292__Fun : Function{
		public BulletAI self;
		public BulletAI__state_BulletAI__Default_292__Fun(BulletAI self) : base(1, 0){
			this.self = self;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			BulletAI self1 = this.self;
			bool a = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? global::haxe.lang.Runtime.toBool((object)__fn_float1) : global::haxe.lang.Runtime.toBool(__fn_dyn1));
			if (!self1.m_hit) {
				self1.onHit(null);
			}
			return null;
		}
		
	}
}
