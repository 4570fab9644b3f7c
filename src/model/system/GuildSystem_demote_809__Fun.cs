/*
 * Handles the result of loading the acting player's guild for a demotion and answers through
 * __return exactly once. A load error is passed on as Result.Error. On success the entity is
 * stored in the shared guild slot and its GuildComponent is fetched. The member is lowered through
 * demoteMember only when canPerformGuildAction allows it, getMemberRank succeeds and prevRank
 * yields a rank that is neither the current one nor Leader. Every path that doesn't reach
 * demoteMember ends with Success(false).
 */
namespace model.system
{
	using haxe.lang;
	
	
	/// <summary>
	/// demote step run with the acting player's guild: lowers memberID one rank when the acting
	/// player may act on them (Success(true)), otherwise answers Success(false).
	/// </summary>
	public class GuildSystem_demote_809__Fun : Function
	{
		public GuildSystem_demote_809__Fun(string playerID, string memberID, global::model.entity.ModelEntity[] guild, Function __return) : base(1, 0)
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
						// guild is a one-slot array shared with whoever built this step, so
						// storing the entity here makes it visible to every holder of that array.
						this.guild[0] = data;
						// Takes the component from the type map when it is there and falls back to
						// getComponent_ otherwise.
						global::model.component.guild.GuildComponent guildComponent = ( this.guild[0].m_componentTypeMap.exists(typeof(global::model.component.guild.GuildComponent)) ) ? ((global::model.component.guild.GuildComponent) (this.guild[0].m_componentTypeMap.@get(typeof(global::model.component.guild.GuildComponent)).value) ) : ((global::model.component.guild.GuildComponent) (this.guild[0].getComponent_<object>(typeof(global::model.component.guild.GuildComponent))) );
						// A member is moved one rank at a time, and only by a rank allowed to act on
						// them. A rank that doesn't move (Officer up, Recruit down) answers
						// Success(false); leadership moves through switchLeader.
						bool changed = false;
						if (guildComponent.canPerformGuildAction(this.memberID, this.playerID))
						{
							Result rankResult = guildComponent.getMemberRank(this.memberID);
							if (( rankResult.index == 1 ))
							{
								global::model.component.guild.GuildRank memberRank = ((global::model.component.guild.GuildRank) (Runtime.toInt(rankResult.@params[0])) );
								global::model.component.guild.GuildRank newRank = global::model.component.guild.GuildComponent.prevRank(memberRank);
								// Even if prevRank returned Leader, the second test stops the
								// change, so a demotion never produces a Leader.
								if (( ( newRank != memberRank ) && ( newRank != global::model.component.guild.GuildRank.Leader ) ))
								{
									// Set before demoteMember is called, so an error from it also
									// skips the Success(false) below and only one answer is sent.
									changed = true;
									Result changeResult = guildComponent.demoteMember(this.memberID, newRank);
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
								
							}
							
						}
						
						// A refused action, a failed rank lookup and a rank that doesn't move all
						// arrive here with changed still false.
						if (! (changed) )
						{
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
		/// Shared one-slot holder for the guild entity; index 0 is overwritten on each successful
		/// load.
		/// </summary>
		public global::model.entity.ModelEntity[] guild;
		
		/// <summary>
		/// Continuation that receives the single Result of this step.
		/// </summary>
		public Function __return;
	}
}
