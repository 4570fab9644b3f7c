/*
 * Handles the loaded guild when a player leaves it. A load error is passed on. Otherwise the
 * entity is stored in the shared guild slot, a one-slot success flag and a LeaveGuildTracker are
 * made, and the members are counted. The branch taken hands the flag, tracker, player and __return
 * to one of two follow-up continuations, which send the answer; this step answers directly only
 * when a Leader who still has other members is refused.
 */
namespace model.system
{
	using haxe.lang;
	
	
	/// <summary>
	/// leaveGuild step run with the player's guild. A Leader who still has other members can't
	/// leave (leadership has to move first) and gets Success(false). The last member's leave
	/// destroys the guild and finishes through GuildSystem_leaveGuild_596__Fun; any other member
	/// is removed and finishes through GuildSystem_leaveGuild_607__Fun.
	/// </summary>
	public class GuildSystem_leaveGuild_588__Fun : Function
	{
		public GuildSystem_leaveGuild_588__Fun(string playerID, global::model.component.player.PlayerComponent playerComponent, global::model.entity.ModelEntity player, string guildID, global::model.entity.ModelEntity[] guild, global::model.system.GuildSystem _g, Function __return) : base(1, 0)
		{
			this.playerID = playerID;
			this.playerComponent = playerComponent;
			this.player = player;
			this.guildID = guildID;
			this.guild = guild;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			{
				Result result = ( __fn_dyn1 == Runtime.undefined ) ? ((Result) ((object) (__fn_float1) )) : ((Result) (__fn_dyn1) );
				switch (result.index)
				{
					case 0:
					{
						string error = Runtime.toString(result.@params[0]);
						this.__return.__hx_invoke1_o(default(double), Result.Error(((object) (error) )));
						break;
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity data = ((global::model.entity.ModelEntity) (result.@params[0]) );
						this.guild[0] = data;
						global::model.component.guild.GuildComponent guildComponent = ( this.guild[0].m_componentTypeMap.exists(typeof(global::model.component.guild.GuildComponent)) ) ? ((global::model.component.guild.GuildComponent) (this.guild[0].m_componentTypeMap.@get(typeof(global::model.component.guild.GuildComponent)).value) ) : ((global::model.component.guild.GuildComponent) (this.guild[0].getComponent_<object>(typeof(global::model.component.guild.GuildComponent))) );
						// success is a one-slot array that the later steps set and the last one
						// returns.
						bool[] success = new bool[]{false};
						global::model.service.tracking.LeaveGuildTracker leaveTracker = new global::model.service.tracking.LeaveGuildTracker(this.guildID, this.playerID);
						// Counts every entry of members with no filter; for example, a Leader
						// alone gives 1 and takes the destroyGuild path.
						int memberCount = global::haxe.root.Lambda.count<object>(guildComponent.members, null);
						if (guildComponent.checkRank(this.playerID, global::model.component.guild.GuildRank.Leader, default(Null<bool>)))
						{
							if (( memberCount > 1 ))
							{
								this.__return.__hx_invoke1_o(default(double), Result.Success(((object) (false) )));
							}
							else
							{
								// The player's guild ID is cleared before destroyGuild is called.
								this.playerComponent.setGuildID(default(string));
								// The continuation is destroyGuild's callback, so the answer on
								// this path comes from GuildSystem_leaveGuild_596__Fun.
								this._g.destroyGuild(this.guildID, new global::model.system.GuildSystem_leaveGuild_596__Fun(success, this.player, leaveTracker, this.guildID, this._g, this.__return));
							}
							
						}
						else
						{
							// _remove returns no result here, so Nothing.Success is passed as the
							// Result the next continuation expects.
							guildComponent._remove(this.playerID);
							Result removeResult = global::model.Nothing.Success;
							// Invoked directly rather than as a callback, so this path finishes
							// within the same call; unlike the Leader path, playerComponent is
							// handed on for the next step.
							new global::model.system.GuildSystem_leaveGuild_607__Fun(success, this.playerComponent, this.player, leaveTracker, this.guildID, this._g, this.__return).__hx_invoke1_o(default(double), removeResult);
						}
						
						break;
					}
					
					
				}
				
			}
			
			return null;
		}
		
		
		public string playerID;
		
		public global::model.component.player.PlayerComponent playerComponent;
		
		public global::model.entity.ModelEntity player;
		
		public string guildID;
		
		public global::model.entity.ModelEntity[] guild;
		
		/// <summary>
		/// GuildSystem instance used to call destroyGuild and passed on to both follow-up steps.
		/// </summary>
		public global::model.system.GuildSystem _g;
		
		public Function __return;
	}
}
