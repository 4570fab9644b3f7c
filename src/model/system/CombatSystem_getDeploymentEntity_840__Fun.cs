/*
 * Predicate over physics bodies. It returns true only for a Body attached to an entity whose
 * template ID starts with "world_unit_z_drone". The static __hx_current field lets callers reuse
 * one instance.
 */
using System;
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
using model.entity;
using model.network;
using model.service;
using model.service.tracking;

namespace model.system {
	public class CombatSystem_getDeploymentEntity_840__Fun : Function {
		public CombatSystem_getDeploymentEntity_840__Fun() : base(1, 0) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Body a = __fn_dyn1 == Runtime.undefined ? ((Body) (((object) (__fn_float1) )) ) : ((Body) (__fn_dyn1) );
			// The && short-circuits, so a body with no entity yields false instead of
			// dereferencing null.
			return ( ( a.entity != null ) && a.entity.entity.templateID.StartsWith("world_unit_z_drone") );
		}
		
		
		public static CombatSystem_getDeploymentEntity_840__Fun __hx_current;
	}
}
