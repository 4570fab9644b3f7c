/*
 * Predicate that picks a body able to act as a human spawner for a deployment. A Body passes only
 * if its collision group holds every bit of spawnerMask, it has an entity, and that entity has a
 * HumanSpawnerComponent. Unless __temp_ignoreFull958 is true, the spawner's canSpawn() must also
 * return true. Both values are captured when the predicate is built.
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
using model.entity;
using model.network;
using model.service;
using model.service.tracking;

namespace model.system {
	public class CombatSystem_getDeploymentEntity_844__Fun : Function {
		public CombatSystem_getDeploymentEntity_844__Fun(long spawnerMask, bool __temp_ignoreFull958) : base(1, 0) {
			this.spawnerMask = spawnerMask;
			this.__temp_ignoreFull958 = __temp_ignoreFull958;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Body a = __fn_dyn1 == Runtime.undefined ? ((Body) (((object) (__fn_float1) )) ) : ((Body) (__fn_dyn1) );
			// All mask bits are required, not any one of them. With spawnerMask 0b0110, a group of
			// 0b0111 passes but 0b0100 fails, and a missing entity also rejects the body.
			if (( ( (( ( a.collisionGroup & this.spawnerMask ) != this.spawnerMask )) ? (((bool) (true) )) : (( a.entity == null )) ) )) {
				return false;
			}
			
			ModelEntity bodyEntity = a.entity.entity;
			HumanSpawnerComponent spawner = null;
			// The type map is checked first, and getComponent_ is the fallback when the map has no
			// entry.
			if (bodyEntity.m_componentTypeMap.exists(typeof(HumanSpawnerComponent))) {
				spawner = ((HumanSpawnerComponent) (((object) (((ModelComponent) (bodyEntity.m_componentTypeMap.@get(typeof(HumanSpawnerComponent)).value) )) )) );
			}
			else {
				spawner = ((HumanSpawnerComponent) (bodyEntity.getComponent_<object>(typeof(HumanSpawnerComponent))) );
			}
			
			if (( spawner == null )) {
				return false;
			}
			
			// When ignoreFull is true the condition is default(bool), which is false, so a spawner
			// that cannot spawn still qualifies.
			if (( (( (! (((bool) (this.__temp_ignoreFull958) )) )) ? (! (((bool) (spawner.canSpawn()) )) ) : default(bool) ) )) {
				return false;
			}
			
			return true;
		}
		
		
		public long spawnerMask;
		
		public bool __temp_ignoreFull958;
	}
}
