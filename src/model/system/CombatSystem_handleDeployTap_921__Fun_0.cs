/*
 * Empty completion callback for the map snapshot saved by the _0 deploy continuation. It takes one
 * Result and returns null without acting on it. The static __hx_current field keeps the single
 * lazily created instance that saveFrame receives.
 */
using haxe.lang;
using haxe.root;
using math;
using model;
using model.component;
using model.component.dailyquest;
using model.component.gamemap;
using model.component.mission;
using model.component.player;
using model.component.space;
using model.component.space.body;
using model.component.spawn;
using model.component.unit;
using model.db;
using model.entity;
using model.network;
using model.service;
using model.service.tracking;

namespace model.system {
	public class CombatSystem_handleDeployTap_921__Fun_0 : Function {
		public CombatSystem_handleDeployTap_921__Fun_0() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == Runtime.undefined ? ((Result) (((object) (__fn_float1) )) ) : ((Result) (__fn_dyn1) );
			return null;
		}
		
		
		public static CombatSystem_handleDeployTap_921__Fun_0 __hx_current;
	}
}
