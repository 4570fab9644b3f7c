/*
 * Finishes startResearch once the store purchase answers, in a fixed order. First the bought flag
 * is recorded, then the skill record is marked with the current time, then the store entry entity
 * is resolved. Only after that are tracking, the local SkillStartResearch event and the server Buy
 * request sent. Any failure before the tracking step returns an Error through __return and sends
 * nothing else.
 */
namespace model.system
{
	/// <summary>
	/// Store purchase callback of startResearch. A failed or refused purchase ends the start with
	/// an error. A bought one starts the research now: the player's record is marked, the spend is
	/// tracked, local listeners hear SkillStartResearch and the server gets the Buy of the level's
	/// store entry; then __return gets Nothing.Success.
	/// </summary>
	public class SkillSystem_startResearch_89__Fun : global::haxe.lang.Function
	{
		public SkillSystem_startResearch_89__Fun(string upgradeStoreEntryID, string skillID, global::model.component.skill.SkillAdvancementComponent advancementComponent, global::model.component.player.PlayerSkillsComponent skillsComponent, int currentLevel, bool[] bought, global::model.system.SkillSystem _g, global::haxe.lang.Function __return) : base(1, 0)
		{
			this.upgradeStoreEntryID = upgradeStoreEntryID;
			this.skillID = skillID;
			this.advancementComponent = advancementComponent;
			this.skillsComponent = skillsComponent;
			this.currentLevel = currentLevel;
			this.bought = bought;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result buyResult = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ) );
			switch (buyResult.index)
			{
				case 0:
				{
					// The store's error message is forwarded unchanged inside a new Error.
					string message = global::haxe.lang.Runtime.toString(buyResult.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(message));
					break;
				}
				
				
				case 1:
				{
					// The flag goes into the one-element array shared with whoever built this
					// callback, so that holder also sees the purchase outcome.
					this.bought[0] = global::haxe.lang.Runtime.toBool(buyResult.@params[0]);
					if (! (this.bought[0]))
					{
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Cannot research ", this.skillID), ", the purchase did not go through")) )));
						break;
					}
					
					// The player's skills component is given the current time from DateUtils.now.
					// If it returns an Error, the step ends before the store entry is looked up.
					global::model.Result startCheck = this.skillsComponent.startResearch(this.skillID, global::utils.DateUtils.now());
					if (( startCheck.index == 0 ))
					{
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(startCheck.@params[0])));
						break;
					}
					
					// This lookup runs after startResearch, so an Error here is returned after the
					// record has already been marked.
					global::model.Result storeEntityCheck = global::model.entity.ModelEntity.getSingleton(this.upgradeStoreEntryID, null);
					if (( storeEntityCheck.index == 0 ))
					{
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(storeEntityCheck.@params[0])));
						break;
					}
					
					// The research bought is for the next level.
					new global::model.service.tracking.SkillStartResearchEconomyTracker(this.advancementComponent.entity, ((int) (this.currentLevel + 1) ), ((global::model.entity.ModelEntity) (storeEntityCheck.@params[0]) )).dispatch(global::model.service.tracking.TrackingFilter.ClientOrServer, default(global::haxe.lang.Null<double>), null, null);
					this._g.signaler.dispatch(new global::haxe.lang.Null<object>(global::model.system.@event.SkillEvent.SkillStartResearch(this.skillID), true), null);
					// Creates the dispatcher singleton on first use.
					if (global::model.network.ServerDispatcher.m_instance == null)
					{
						global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
					}
					
					// One unit of the upgrade store entry is bought on the server.
					global::model.network.ServerDispatcher.m_instance.dispatch(global::model.network.ServerRequest.Buy(this.upgradeStoreEntryID, ((double) (1) )), new global::haxe.lang.Null<bool>(true, true));
					// Success is reported as soon as the dispatch call returns; nothing here waits
					// for a reply from the server.
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
		public string upgradeStoreEntryID;
		
		public string skillID;
		
		public global::model.component.skill.SkillAdvancementComponent advancementComponent;
		
		public global::model.component.player.PlayerSkillsComponent skillsComponent;
		
		public int currentLevel;
		
		public bool[] bought;
		
		public global::model.system.SkillSystem _g;
		
		public global::haxe.lang.Function __return;
	}
}
