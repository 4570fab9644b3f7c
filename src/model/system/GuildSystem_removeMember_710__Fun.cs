/*
 * Handles the loaded guild when a member is removed. A load error is passed on. Otherwise the
 * entity is stored in the shared guild slot and its GuildComponent is fetched. The member is
 * removed only when the acting player is someone else and canPerformGuildAction allows it; that
 * path answers through a switch on the removal's Result. A refused or self-directed removal sends
 * Success(false) and leaves the guild unchanged.
 */
namespace model.system
{
	using haxe.lang;
	
	
	/// <summary>
	/// removeMember step run with the acting player's guild: removes memberID when the acting
	/// player may act on them (Success(true)), otherwise answers Success(false).
	/// </summary>
	public class GuildSystem_removeMember_710__Fun : Function
	{
		public GuildSystem_removeMember_710__Fun(string playerID, string memberID, global::model.entity.ModelEntity[] guild, Function __return) : base(1, 0)
		{
			this.playerID = playerID;
			this.memberID = memberID;
			this.guild = guild;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			{
				// The Result arrives in the dynamic argument; the float argument is read only when
				// the dynamic one is undefined.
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
						// Nobody removes themselves here (that is leaveGuild), and only a rank allowed to act on
						// the member may remove them; otherwise Success(false) and nothing changes.
						if (( ! (string.Equals(this.playerID, this.memberID)) && guildComponent.canPerformGuildAction(this.memberID, this.playerID) ))
						{
							// _remove returns no result, so Nothing.Success is assigned and the
							// switch below routes the answer on it.
							guildComponent._remove(this.memberID);
							Result changeResult = global::model.Nothing.Success;
							switch (changeResult.index)
							{
								case 0:
								{
									string changeError = Runtime.toString(changeResult.@params[0]);
									this.__return.__hx_invoke1_o(default(double), Result.Error(((object) (changeError) )));
									break;
								}
								
								
								case 1:
								{
									this.__return.__hx_invoke1_o(default(double), Result.Success(((object) (true) )));
									break;
								}
								
								
							}
						}
						else
						{
							// Both a self-removal and a refused removal end here, with no change
							// to the guild.
							this.__return.__hx_invoke1_o(default(double), Result.Success(((object) (false) )));
						}
						
						break;
					}
					
					
				}
				
			}
			
			return null;
		}
		
		
		public string playerID;
		
		public string memberID;
		
		/// <summary>
		/// Shared one-slot holder for the guild entity; index 0 is set on a successful load.
		/// </summary>
		public global::model.entity.ModelEntity[] guild;
		
		public Function __return;
	}
}
