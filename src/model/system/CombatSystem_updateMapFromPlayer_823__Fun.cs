/*
 * Callback run when the player's map has loaded. An Error is forwarded to __return with its
 * message. A Success stores the map in the shared map[0] slot, applies it to the space message and
 * returns the map as Success.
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
	public class CombatSystem_updateMapFromPlayer_823__Fun : Function {
		public CombatSystem_updateMapFromPlayer_823__Fun(SpaceComponentMessage space, GameMapComponent[] map, Function __return) : base(1, 0) {
			this.space = space;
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
						// map is a one-element array shared with the creator, so this write leaves
						// the loaded map visible outside the callback. The space message is
						// updated from it before __return is called, so the continuation sees the
						// applied state.
						this.map[0] = component;
						((SpaceComponentMessage) (space) ).apply(((GameMapComponent) (this.map[0]) ));
						((Function) (__return) ).__hx_invoke1_o(((double) (0) ), Result.Success(((object) (this.map[0])) ));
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
		
		public GameMapComponent[] map;
		
		public Function __return;
	}
}
