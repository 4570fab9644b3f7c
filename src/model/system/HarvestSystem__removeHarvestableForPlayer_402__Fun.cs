/*
 * Handles the result of an earlier step in removing a harvestable from a player. An error is
 * passed on to the caller's callback. On success, the removal may be announced locally, and then
 * success is reported. The announcement happens only when the player entity's PlayerComponent
 * holds the same player ID as the current session, so removals for other players are not
 * announced.
 */
using System;

namespace model.system {
public class HarvestSystem__removeHarvestableForPlayer_402__Fun : haxe.lang.Function {
	
	/// <summary>
	/// Captures the two entities, the owning system whose signaler is used, and the callback that
	/// receives the final result.
	/// </summary>
	public HarvestSystem__removeHarvestableForPlayer_402__Fun(model.entity.ModelEntity player, model.entity.ModelEntity harvestable, HarvestSystem _g, haxe.lang.Function __return) : base(1, 0) {
		this.player = player;
		this.harvestable = harvestable;
		this._g = _g;
		this.__return = __return;
	}
	
	
	public model.entity.ModelEntity player;
	
	public model.entity.ModelEntity harvestable;
	
	public HarvestSystem _g;
	
	public haxe.lang.Function __return;
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		// The Result comes from the object slot, or from the numeric slot when the object slot
		// holds the runtime's undefined marker.
		Result result = (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) ));
		Result outcome = result;
		switch (outcome.index) {
			// Index 0 carries an error message, which is rewrapped as Result.Error so the caller
			// sees the same text.
			case 0:
			{
				string error = haxe.lang.Runtime.toString(((object) (((global::haxe.lang.EnumValue) (outcome)).@params[0]) ));
				this.__return.__hx_invoke1_o(((double) (0) ), Result.Error(((string) (error) )));
				break;
			}
			
			
			case 1:
			{
				model.entity.ModelEntity value = ((model.entity.ModelEntity) (((object) (((global::haxe.lang.EnumValue) (outcome)).@params[0]) )) );
				model.entity.ModelEntity entity = value;
				string playerID = default(string);
				PlayerSystem playerSystem = null;
				if (PlayerSystem.m_instance == null) {
					PlayerSystem.m_instance = new PlayerSystem();
				}
				
				playerSystem = PlayerSystem.m_instance;
				// The session's player ID decides below whether this removal concerns the local
				// player.
				playerID = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).get_playerID();
				
				model.component.player.PlayerComponent playerComponent = default(model.component.player.PlayerComponent);
				global::System.Type componentType = typeof(model.component.player.PlayerComponent);
				model.component.player.PlayerComponent component = null;
				global::System.Type lookupType = ((global::System.Type) (componentType) );
				{
					// Reads the component from the entity's type map when it is registered there,
					// otherwise resolves it through getComponent_.
					bool ret = this.player.m_componentTypeMap.exists(lookupType);
					if (ret) {
						component = ((model.component.player.PlayerComponent) (((object) (((model.component.ModelComponent) (this.player.m_componentTypeMap.@get(lookupType).value) )) )) );
					}
					else {
						component = ((model.component.player.PlayerComponent) (this.player.getComponent_<object>(componentType)) );
					}
					
				}
				
				playerComponent = component;
				// Static String.Equals compares by value, and two null IDs also count as equal.
				if (global::System.String.Equals(playerID, playerComponent.playerID)) {
					model.network.ServerEvent serverEvent = model.network.ServerEvent.HarvestableRemoved(((string) (this.harvestable.instanceID) ));
					object payload = default(object);
					this._g.signaler.dispatch(((haxe.lang.Null<object>) (new haxe.lang.Null<object>(((object) (model.system.@event.HarvestEvent.HarvestableRemoved(((string) (this.harvestable.instanceID) ))) ), true)) ), ((object) (null) ));
				}
				
				// Success is reported whether or not the IDs matched.
				this.__return.__hx_invoke1_o(((double) (0) ), Nothing.Success);
				break;
			}
			
			
		}
		
		return default(object);
	}
	
}
}
