/*
 * Callback run when the map for a space message has loaded. An Error is forwarded to __return with
 * its message. A Success stores the map in the shared map[0] slot, sets the mission's start time
 * from the map's intro time once that moment has been reached, and reports Nothing.Success.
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
	public class CombatSystem_processSpaceMessage_813__Fun : Function {
		public CombatSystem_processSpaceMessage_813__Fun(SpaceComponentMessage space, MissionComponent missionComponent, GameMapComponent[] map, Function __return) : base(1, 0) {
			this.space = space;
			this.missionComponent = missionComponent;
			this.map = map;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result a = __fn_dyn1 == Runtime.undefined ? ((Result) (((object) (__fn_float1) )) ) : ((Result) (__fn_dyn1) );
			{
				switch (((int) (a.index) )) {
					case 0:
					{
						string msg = Runtime.toString(a.@params[0]);
						((Function) (__return) ).__hx_invoke1_o(((double) (0) ), Result.Error(((object) (msg) )));
						break;
					}
					
					
					case 1:
					{
						GameMapComponent component = ((GameMapComponent) (a.@params[0]) );
						this.map[0] = component;
						// All three must hold: the map has a positive introTime, the simulation
						// has reached it, and gameStartTime is still negative, so the start time
						// is set only once. Example: introTime 10, simulatedTime 12 and
						// gameStartTime -1 set gameStartTime to 10, not 12.
						if (( ( ( ((GameMapComponent) (this.map[0]) ).introTime > 0 ) && ( space.simulatedTime >= ((GameMapComponent) (this.map[0]) ).introTime ) ) && ( missionComponent.gameStartTime < 0 ) )) {
							missionComponent.gameStartTime = ((double) (((GameMapComponent) (this.map[0]) ).introTime) );
						}
						
						((Function) (__return) ).__hx_invoke1_o(((double) (0) ), Nothing.Success);
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
			return null;
		}
		
		
		public SpaceComponentMessage space;
		
		public MissionComponent missionComponent;
		
		public GameMapComponent[] map;
		
		public Function __return;
	}
}
