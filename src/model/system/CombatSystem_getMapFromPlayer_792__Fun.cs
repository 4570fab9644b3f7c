/*
 * Callback that receives the Result of looking up the player's map entity and passes a Result on
 * to __return. An Error is forwarded with its message. A Success stores the entity in the shared
 * entity[0] slot and then reports the entity's GameMapComponent as Success, or an Error naming
 * player.currentMapID when that component is absent. Any other result index does nothing, and
 * __return is not called.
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
	public class CombatSystem_getMapFromPlayer_792__Fun : Function {
		public CombatSystem_getMapFromPlayer_792__Fun(PlayerComponent player, ModelEntity[] entity, Function __return) : base(1, 0) {
			this.player = player;
			this.entity = entity;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument arrives as a dynamic object, or through the float slot when the object
			// slot holds the undefined marker; either way it is cast to Result.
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
						ModelEntity success = ((ModelEntity) (a.@params[0]) );
						// entity is a one-element array shared with the code that built this
						// callback, so writing slot 0 makes the found entity visible there.
						this.entity[0] = success;
						GameMapComponent mapComponent = null;
						if (this.entity[0].m_componentTypeMap.exists(typeof(GameMapComponent))) {
							mapComponent = ((GameMapComponent) (((object) (((ModelComponent) (this.entity[0].m_componentTypeMap.@get(typeof(GameMapComponent)).value) )) )) );
						}
						else {
							mapComponent = ((GameMapComponent) (this.entity[0].getComponent_<object>(typeof(GameMapComponent))) );
						}
						
						if (( mapComponent == null )) {
							// The message names the captured player's currentMapID, not anything
							// read from the entity.
							string msg1 = Runtime.concat("Cannot map entity. No GameMapComponent for ", ((object) (((PlayerComponent) (player) ).currentMapID) ));
							((Function) (__return) ).__hx_invoke1_o(((double) (0) ), Result.Error(((object) (msg1) )));
						}
						else {
							((Function) (__return) ).__hx_invoke1_o(((double) (0) ), Result.Success(((object) (mapComponent) )));
						}
						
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
		
		
		public PlayerComponent player;
		
		public ModelEntity[] entity;
		
		public Function __return;
	}
}
