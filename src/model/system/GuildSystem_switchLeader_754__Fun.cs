/*
 * Handles the loaded guild when leadership is handed over. A load error is passed on. Otherwise
 * the entity is stored in the shared guild slot and its GuildComponent is fetched. When the acting
 * player is the Leader and memberID is an Officer, GuildComponent.switchLeader does the swap and
 * its Result decides the answer; in every other case the answer is Success(false) and nothing
 * changes.
 */
namespace model.system
{
	using haxe.lang;
	
	
	/// <summary>
	/// switchLeader step run with the acting player's guild: the acting Leader hands leadership to
	/// the Officer memberID (Success(true)); any other pair answers Success(false).
	/// </summary>
	public class GuildSystem_switchLeader_754__Fun : Function
	{
		public GuildSystem_switchLeader_754__Fun(string playerID, string memberID, global::model.entity.ModelEntity[] guild, Function __return) : base(1, 0)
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
						// Only the Leader hands over, and only to an Officer; otherwise Success(false).
						if (( guildComponent.checkRank(this.playerID, global::model.component.guild.GuildRank.Leader, default(Null<bool>)) && guildComponent.checkRank(this.memberID, global::model.component.guild.GuildRank.Officer, default(Null<bool>)) ))
						{
							// switchLeader receives the current Leader first and the new one
							// second; its error text is forwarded as it is.
							Result changeResult = guildComponent.switchLeader(this.playerID, this.memberID);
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
							// For example, a Leader naming a Recruit, or an Officer naming another
							// Officer, ends here.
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
