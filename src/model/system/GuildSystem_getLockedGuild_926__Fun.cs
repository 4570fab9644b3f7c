/*
 * Continues a locked guild load. A load error or a null entity is answered as Result.Error through
 * __return. Otherwise the entity goes into the shared guild slot, and both its GuildComponent and
 * its GuildPOIProgressionComponent are read. processMessages then starts with a
 * GuildSystem_getGuild_220__Fun continuation that carries both components, the guild slot,
 * loadCurrentPlayer and __return, so on that path every later answer comes from that continuation
 * and this step sends none.
 */
namespace model.system
{
	using haxe.lang;
	
	
	/// <summary>
	/// First step of getLockedGuild, the same as GuildSystem_getGuild_214__Fun on the locked
	/// entity: a missing guild is an error; otherwise the guild's queued messages are applied, its
	/// progression updated and, when asked, its player info loaded before the guild is returned.
	/// </summary>
	public class GuildSystem_getLockedGuild_926__Fun : Function
	{
		public GuildSystem_getLockedGuild_926__Fun(global::model.entity.ModelEntity[] guild, bool loadCurrentPlayer, Function __return) : base(1, 0)
		{
			this.guild = guild;
			this.loadCurrentPlayer = loadCurrentPlayer;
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
						if (this.guild[0] == default(global::model.entity.ModelEntity))
						{
							// Unlike the destroyGuild error, this message does not include the
							// guild ID.
							this.__return.__hx_invoke1_o(default(double), Result.Error(((object) ("Guild not found") )));
						}
						else
						{
							// Both components are read before processMessages so that the
							// continuation gets them without looking them up again.
							global::model.component.guild.GuildComponent guildComponent = ( this.guild[0].m_componentTypeMap.exists(typeof(global::model.component.guild.GuildComponent)) ) ? ((global::model.component.guild.GuildComponent) (this.guild[0].m_componentTypeMap.@get(typeof(global::model.component.guild.GuildComponent)).value) ) : ((global::model.component.guild.GuildComponent) (this.guild[0].getComponent_<object>(typeof(global::model.component.guild.GuildComponent))) );
							global::model.component.guild.GuildPOIProgressionComponent guildProgressionComponent = ( this.guild[0].m_componentTypeMap.exists(typeof(global::model.component.guild.GuildPOIProgressionComponent)) ) ? ((global::model.component.guild.GuildPOIProgressionComponent) (this.guild[0].m_componentTypeMap.@get(typeof(global::model.component.guild.GuildPOIProgressionComponent)).value) ) : ((global::model.component.guild.GuildPOIProgressionComponent) (this.guild[0].getComponent_<object>(typeof(global::model.component.guild.GuildPOIProgressionComponent))) );
							// loadCurrentPlayer is wrapped in Null<bool> because that is the type
							// the continuation takes.
							guildComponent.processMessages(new global::model.system.GuildSystem_getGuild_220__Fun(guildProgressionComponent, guildComponent, this.guild, new Null<bool>(this.loadCurrentPlayer, true), this.__return));
						}
						
						break;
					}
					
					
				}
				
			}
			
			return null;
		}
		
		
		public global::model.entity.ModelEntity[] guild;
		
		/// <summary>
		/// Passed through to the continuation and not read in this step.
		/// </summary>
		public bool loadCurrentPlayer;
		
		public Function __return;
	}
}
