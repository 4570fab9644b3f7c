/*
 * Handles the loaded guild when a join request is rejected. A load error is passed on. Otherwise
 * the entity goes into the shared guild slot, GuildComponent.rejectMember is called with memberID,
 * and its Result decides the answer: its error text as Result.Error, or Success(true). This step
 * makes no rank or acting-player check, and it is given no playerID.
 */
namespace model.system
{
	using haxe.lang;
	
	
	/// <summary>
	/// rejectMember step run with the acting player's guild: drops memberID's join request and
	/// answers Success(true).
	/// </summary>
	public class GuildSystem_rejectMember_685__Fun : Function
	{
		public GuildSystem_rejectMember_685__Fun(string memberID, global::model.entity.ModelEntity[] guild, Function __return) : base(1, 0)
		{
			this.memberID = memberID;
			this.guild = guild;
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
						// Storing the entity in the shared one-slot array makes it visible to the
						// caller that holds the same array.
						this.guild[0] = data;
						global::model.component.guild.GuildComponent guildComponent = ( this.guild[0].m_componentTypeMap.exists(typeof(global::model.component.guild.GuildComponent)) ) ? ((global::model.component.guild.GuildComponent) (this.guild[0].m_componentTypeMap.@get(typeof(global::model.component.guild.GuildComponent)).value) ) : ((global::model.component.guild.GuildComponent) (this.guild[0].getComponent_<object>(typeof(global::model.component.guild.GuildComponent))) );
						// rejectMember's error text is forwarded unchanged, so a failed rejection
						// never turns into Success(false).
						Result changeResult = guildComponent.rejectMember(this.memberID);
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
						break;
					}
					
					
				}
				
			}
			
			return null;
		}
		
		
		public string memberID;
		
		/// <summary>
		/// Shared one-slot holder for the guild entity; index 0 is set on a successful load.
		/// </summary>
		public global::model.entity.ModelEntity[] guild;
		
		public Function __return;
	}
}
