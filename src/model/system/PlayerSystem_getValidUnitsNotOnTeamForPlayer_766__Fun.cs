/*
 * Predicate over unit entities. It returns true only for a unit whose UnitComponent has a null
 * harvestableID and whose instanceID is not among the entries of loadout. For example, with
 * loadout ["a", "b"], a non-harvestable unit "c" passes and "b" fails. Any unit with a
 * harvestableID fails without the loadout being searched.
 */
using System;
namespace model.system {
	public class PlayerSystem_getValidUnitsNotOnTeamForPlayer_766__Fun : global::haxe.lang.Function {
		public   PlayerSystem_getValidUnitsNotOnTeamForPlayer_766__Fun(global::haxe.root.Array<object> loadout) : base(1, 0) {
			this.loadout = loadout;
		}
		
		
		public  global::haxe.root.Array<object> loadout;
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.entity.ModelEntity e = (((__fn_dyn1) == ((object) (global::haxe.lang.Runtime.undefined)) ) ? ((model.entity.ModelEntity) (((object) (__fn_float1) )) ) : ((model.entity.ModelEntity) (__fn_dyn1) ));
			model.component.unit.UnitComponent unitComponent;
			if (e.m_componentTypeMap.exists(typeof(model.component.unit.UnitComponent))) {
				unitComponent = ((model.component.unit.UnitComponent) (((object) (((model.component.ModelComponent) (e.m_componentTypeMap.@get(typeof(model.component.unit.UnitComponent)).value) )) )) );
			}
			else {
				unitComponent = ((model.component.unit.UnitComponent) (e.getComponent_<object>(typeof(model.component.unit.UnitComponent))) );
			}
			
			// String.Equals against null is true only when harvestableID itself is null.
			if (global::System.String.Equals(unitComponent.harvestableID, default(string))) {
				bool onTeam = false;
				string id = e.instanceID;
				int _g = this.loadout.length;
				bool found = false;
				
				{
					int _g2 = 0;
					while (( _g2 < _g )) {
						int i = _g2++;
						// Loadout entries are converted with Runtime.toString before the
						// comparison, and the scan stops at the first match.
						if (global::System.String.Equals(global::haxe.lang.Runtime.toString(this.loadout[i]), id)) {
							found = true;
							break;
						}
						
					}
					
				}
				
				onTeam = found;
				return !(onTeam);
			}
			
			return false;
		}
		
		
	}
}
