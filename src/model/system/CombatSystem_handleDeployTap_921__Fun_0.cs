using dn;
using haxe.lang;
using haxe.root;
using haxe.rtti;
using math;
using model;
using model.component;
using model.component.animation;
using model.component.controller;
using model.component.controller.site;
using model.component.controller.unit.world;
using model.component.controller.unit.world.rank;
using model.component.controller.unit.world.statemachine;
using model.component.controller.unit.world.statemachine.action;
using model.component.controller.unit.world.statemachine.mapper;
using model.component.controller.unit.world.statemachine.state;
using model.component.controller.unit.world.statemachine.transition;
using model.component.controller.unit.world.statemachine.transition.condition;
using model.component.dailyquest;
using model.component.gamemap;
using model.component.helper;
using model.component.mission;
using model.component.player;
using model.component.powerup;
using model.component.render;
using model.component.space;
using model.component.space.body;
using model.component.space.decal;
using model.component.space.decal.control;
using model.component.space.decal.control.context_menu;
using model.component.space.particle;
using model.component.spawn;
using model.component.unit;
using model.db;
using model.decal.component.component;
using model.decal.component.component.types;
using model.decal.component.component.types.image;
using model.decal.component.component.types.shader;
using model.decal.component.component.types.spine;
using model.decal.component.component.types.text;
using model.decal.tools;
using model.entity;
using model.entity.asset;
using model.network;
using model.service;
using model.service.tracking;
using model.service.tracking.admended;
using model.tools.dungeon;

namespace model.system {
	/// <summary>
	/// No-op completion handler passed to saveFrame; the snapshot result is ignored.
	/// </summary>
	public class CombatSystem_handleDeployTap_921__Fun_0 : Function {
		public CombatSystem_handleDeployTap_921__Fun_0() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == Runtime.undefined ? ((Result) (((object) (__fn_float1) )) ) : ((Result) (__fn_dyn1) );
			return null;
		}
		
		
		/// <summary>
		/// Stateless, so it is created lazily once and reused.
		/// </summary>
		public static CombatSystem_handleDeployTap_921__Fun_0 __hx_current;
	}
}
