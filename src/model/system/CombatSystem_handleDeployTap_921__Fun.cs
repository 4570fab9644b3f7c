/*
 * Do-nothing completion callback: it accepts one Result, ignores it and returns null. One instance
 * is created lazily in the static __hx_current field and handed to IMapSnapshotService.saveFrame
 * after a deploy, so whatever result that save reports changes nothing.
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
	public class CombatSystem_handleDeployTap_921__Fun : Function {
		public CombatSystem_handleDeployTap_921__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == Runtime.undefined ? ((Result) (((object) (__fn_float1) )) ) : ((Result) (__fn_dyn1) );
			return null;
		}
		
		
		public static CombatSystem_handleDeployTap_921__Fun __hx_current;
	}
}
