/*
 * Continuation objects for loading a guild, editing a guild and leaving a guild. Each one takes a
 * Result and passes an error string unchanged to its __return callback. On success it either
 * finishes with Result.Success or starts the next asynchronous step with a new continuation that
 * carries its captured values forward. The shown chains are 214 → processMessages → 220 →
 * progression update → 221 → optional loadPlayerInfo → 223, then 435 → profanity cleaning → 436 →
 * getGuildForUser → 438, then 607 → loadGuild → 609 → refreshGuildState → 615_Fun_0, with 596 and
 * 615_Fun_1 repeating those last steps. Values that later steps must see travel in one-element
 * arrays held by every step in the chain.
 */
namespace model.system
{
	using haxe.lang;
	
	
	/// <summary>
	/// Finishes a guild fetch: on success it writes the fetched entity into the shared guild cell
	/// and reports that entity; on failure it passes the error string through.
	/// </summary>
	public class GuildSystem_getGuildAndUpdateClient_170__Fun : Function
	{
		/// <summary>
		/// guild is a one-element array shared with whoever built this object, so anything written
		/// at index 0 here is visible to that holder after the call.
		/// </summary>
		public GuildSystem_getGuildAndUpdateClient_170__Fun(global::model.entity.ModelEntity[] guild, Function __return) : base(1, 0)
		{
			this.guild = guild;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// Unpacks the single argument. When the object slot is Runtime.undefined, the value
			// arrived in the double slot and is boxed and cast to Result; otherwise the object
			// slot itself is cast. Either way a value that is not a Result makes the cast throw.
			Result result = ( __fn_dyn1 == Runtime.undefined ) ? ((Result) ((object) (__fn_float1) )) : ((Result) (__fn_dyn1) );
			// Index 0 carries an error in params[0] and index 1 carries the success payload; any
			// other index matches no case and nothing is reported to __return.
			switch (result.index)
			{
				case 0:
				{
					// Runtime.toString turns whatever sits in params[0] into text, so an error
					// payload that is not a string is still forwarded as a string.
					string error = Runtime.toString(result.@params[0]);
					this.__return.__hx_invoke1_o(default(double), Result.Error(((object) (error) )));
					break;
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity data = ((global::model.entity.ModelEntity) (result.@params[0]) );
					// The entity is stored before it is reported, so the shared cell and the
					// reported value match.
					this.guild[0] = data;
					global::model.network.ServerEvent @event = global::model.network.ServerEvent.GuildUpdated(this.guild[0]);
					this.__return.__hx_invoke1_o(default(double), Result.Success(((object) (this.guild[0]) )));
					break;
				}
				
				
			}
			
			// Results reach the caller only through __return; this method returns null on every
			// path.
			return null;
		}
		
		
		/// <summary>
		/// One-element cell shared with the creator; index 0 is overwritten on success.
		/// </summary>
		public global::model.entity.ModelEntity[] guild;
		
		/// <summary>
		/// Called at most once per invocation, with either Result.Error or Result.Success.
		/// </summary>
		public Function __return;
	}
}


namespace model.system
{
	using haxe.lang;
	
	
	/// <summary>
	/// Resolves a player's guild. On success it reads the player's PlayerComponent and, if that
	/// component has a guild ID, hands the lookup to _g.getGuild with the same __return, so the
	/// guild Result goes straight to the original caller.
	/// </summary>
	public class GuildSystem_getGuildForUser_187__Fun : Function
	{
		public GuildSystem_getGuildForUser_187__Fun(string playerID, global::model.entity.ModelEntity[] player, global::model.system.GuildSystem _g, Null<bool> __temp_loadPlayerInfo962, Function __return) : base(1, 0)
		{
			this.playerID = playerID;
			this.player = player;
			this._g = _g;
			this.__temp_loadPlayerInfo962 = __temp_loadPlayerInfo962;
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
						this.player[0] = data;
						// The component lookup first tries m_componentTypeMap by type and uses the
						// stored entry's value; only on a miss does it call getComponent_. The
						// result is used without a null check, so the player entity must carry a
						// PlayerComponent.
						global::model.component.player.PlayerComponent playerComponent = ( this.player[0].m_componentTypeMap.exists(typeof(global::model.component.player.PlayerComponent)) ) ? ((global::model.component.player.PlayerComponent) (this.player[0].m_componentTypeMap.@get(typeof(global::model.component.player.PlayerComponent)).value) ) : ((global::model.component.player.PlayerComponent) (this.player[0].getComponent_<object>(typeof(global::model.component.player.PlayerComponent))) );
						// string.Equals with default(string) is true only when guildID is null; an
						// empty string counts as being in a guild and is passed on to getGuild.
						if (string.Equals(playerComponent.guildID, default(string)))
						{
							// Example: playerID "p1" yields the error "Player p1 is not in a
							// guild".
							this.__return.__hx_invoke1_o(default(double), Result.Error(((object) (Runtime.concat(Runtime.concat("Player ", this.playerID), " is not in a guild")) )));
						}
						else
						{
							// The flag given at construction is forwarded unchanged, and __return
							// is handed over instead of being called here.
							this._g.getGuild(playerComponent.guildID, this.__temp_loadPlayerInfo962, this.__return);
						}
						
						break;
					}
					
					
				}
				
			}
			
			return null;
		}
		
		
		public string playerID;
		
		/// <summary>
		/// One-element cell that receives the fetched player entity; PlayerComponent is read from
		/// index 0 only after the write.
		/// </summary>
		public global::model.entity.ModelEntity[] player;
		
		public global::model.system.GuildSystem _g;
		
		/// <summary>
		/// Not read by this class; it is only forwarded to getGuild.
		/// </summary>
		public Null<bool> __temp_loadPlayerInfo962;
		
		public Function __return;
	}
}


namespace model.system
{
	using haxe.lang;
	
	
	/// <summary>
	/// Last step of the optional player-info load. It takes no arguments and has no error path:
	/// once invoked, it always reports Success.
	/// </summary>
	public class GuildSystem_getGuild_223__Fun : Function
	{
		public GuildSystem_getGuild_223__Fun(global::model.entity.ModelEntity[] entity, Function __return) : base(0, 0)
		{
			this.entity = entity;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke0_o()
		{
			// entity[0] is read when this runs, not when the object is built, so it reports
			// whatever 214 stored into the same array earlier in the chain.
			this.__return.__hx_invoke1_o(default(double), Result.Success(((object) (this.entity[0]) )));
			return null;
		}
		
		
		public global::model.entity.ModelEntity[] entity;
		
		public Function __return;
	}
}


namespace model.system
{
	using haxe.lang;
	
	
	/// <summary>
	/// Runs after the guild's progression update. On success it either loads player info through
	/// GuildComponent.loadPlayerInfo, which finishes in 223, or reports the guild entity at once.
	/// </summary>
	public class GuildSystem_getGuild_221__Fun : Function
	{
		public GuildSystem_getGuild_221__Fun(global::model.component.guild.GuildComponent guildComponent, global::model.entity.ModelEntity[] entity, Null<bool> __temp_loadPlayerInfo963, Function __return) : base(1, 0)
		{
			this.guildComponent = guildComponent;
			this.entity = entity;
			this.__temp_loadPlayerInfo963 = __temp_loadPlayerInfo963;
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
						// The Nothing payload carries no data; only the split between error and
						// success matters.
						Nothing data = ((Nothing) (result.@params[0]) );
						// The flag's value decides whether the extra loadPlayerInfo round happens
						// before answering. Both branches end with Success carrying entity[0].
						if (this.__temp_loadPlayerInfo963.value)
						{
							// __return moves into 223 instead of being called here, so the caller
							// hears nothing until loadPlayerInfo invokes that continuation.
							this.guildComponent.loadPlayerInfo(new global::model.system.GuildSystem_getGuild_223__Fun(this.entity, this.__return));
						}
						else
						{
							this.__return.__hx_invoke1_o(default(double), Result.Success(((object) (this.entity[0]) )));
						}
						
						break;
					}
					
					
				}
				
			}
			
			return null;
		}
		
		
		public global::model.component.guild.GuildComponent guildComponent;
		
		public global::model.entity.ModelEntity[] entity;
		
		public Null<bool> __temp_loadPlayerInfo963;
		
		public Function __return;
	}
}


namespace model.system
{
	using haxe.lang;
	
	
	/// <summary>
	/// Runs after GuildComponent.processMessages. On success it starts the progression component's
	/// update and continues in 221 with the same entity cell, flag and __return.
	/// </summary>
	public class GuildSystem_getGuild_220__Fun : Function
	{
		public GuildSystem_getGuild_220__Fun(global::model.component.guild.GuildPOIProgressionComponent guildProgressionComponent, global::model.component.guild.GuildComponent guildComponent, global::model.entity.ModelEntity[] entity, Null<bool> __temp_loadPlayerInfo963, Function __return) : base(1, 0)
		{
			this.guildProgressionComponent = guildProgressionComponent;
			this.guildComponent = guildComponent;
			this.entity = entity;
			this.__temp_loadPlayerInfo963 = __temp_loadPlayerInfo963;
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
						Nothing data = ((Nothing) (result.@params[0]) );
						// Steps run in a fixed order: messages are processed first, progression is
						// updated next, and player info (in 221) comes last. A failure at any step
						// is forwarded as an error and stops the chain.
						this.guildProgressionComponent.update(new global::model.system.GuildSystem_getGuild_221__Fun(this.guildComponent, this.entity, this.__temp_loadPlayerInfo963, this.__return));
						break;
					}
					
					
				}
				
			}
			
			return null;
		}
		
		
		public global::model.component.guild.GuildPOIProgressionComponent guildProgressionComponent;
		
		public global::model.component.guild.GuildComponent guildComponent;
		
		public global::model.entity.ModelEntity[] entity;
		
		public Null<bool> __temp_loadPlayerInfo963;
		
		public Function __return;
	}
}


namespace model.system
{
	using haxe.lang;
	
	
	/// <summary>
	/// Step that receives a fetched guild. It stores the entity and turns a null entity into a
	/// "Guild not found" error. Otherwise it starts message processing on the guild's components.
	/// </summary>
	public class GuildSystem_getGuild_214__Fun : Function
	{
		public GuildSystem_getGuild_214__Fun(string guildID, global::model.entity.ModelEntity[] entity, Null<bool> __temp_loadPlayerInfo963, Function __return) : base(1, 0)
		{
			this.guildID = guildID;
			this.entity = entity;
			this.__temp_loadPlayerInfo963 = __temp_loadPlayerInfo963;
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
						this.entity[0] = data;
						// A successful fetch can still carry a null entity, and that case becomes
						// an error. Example: guildID "g7" gives "Guild not found: g7".
						if (this.entity[0] == default(global::model.entity.ModelEntity))
						{
							this.__return.__hx_invoke1_o(default(double), Result.Error(((object) (Runtime.concat("Guild not found: ", this.guildID)) )));
						}
						else
						{
							// Both components are looked up here, before any asynchronous work,
							// and are passed down so later steps use these same instances. Neither
							// is null-checked, so the guild entity must carry both.
							global::model.component.guild.GuildComponent guildComponent = ( this.entity[0].m_componentTypeMap.exists(typeof(global::model.component.guild.GuildComponent)) ) ? ((global::model.component.guild.GuildComponent) (this.entity[0].m_componentTypeMap.@get(typeof(global::model.component.guild.GuildComponent)).value) ) : ((global::model.component.guild.GuildComponent) (this.entity[0].getComponent_<object>(typeof(global::model.component.guild.GuildComponent))) );
							global::model.component.guild.GuildPOIProgressionComponent guildProgressionComponent = ( this.entity[0].m_componentTypeMap.exists(typeof(global::model.component.guild.GuildPOIProgressionComponent)) ) ? ((global::model.component.guild.GuildPOIProgressionComponent) (this.entity[0].m_componentTypeMap.@get(typeof(global::model.component.guild.GuildPOIProgressionComponent)).value) ) : ((global::model.component.guild.GuildPOIProgressionComponent) (this.entity[0].getComponent_<object>(typeof(global::model.component.guild.GuildPOIProgressionComponent))) );
							guildComponent.processMessages(new global::model.system.GuildSystem_getGuild_220__Fun(guildProgressionComponent, guildComponent, this.entity, this.__temp_loadPlayerInfo963, this.__return));
						}
						
						break;
					}
					
					
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Used only to build the not-found message.
		/// </summary>
		public string guildID;
		
		public global::model.entity.ModelEntity[] entity;
		
		public Null<bool> __temp_loadPlayerInfo963;
		
		public Function __return;
	}
}


namespace model.system
{
	using haxe.lang;
	
	
	/// <summary>
	/// Final step of a guild edit. It stores the caller's guild entity and requires Officer rank
	/// for playerID. It then applies the description and message of the day locally and sends the
	/// same values to the server.
	/// </summary>
	public class GuildSystem_updateGuild_438__Fun : Function
	{
		public GuildSystem_updateGuild_438__Fun(global::model.component.guild.GuildRecruitmentStatus recruitmentStatus, string playerID, int minMemberLevel, string[] messageOfTheDay1, Language language, global::model.entity.ModelEntity[] guild, string[] description1, Function __return) : base(1, 0)
		{
			this.recruitmentStatus = recruitmentStatus;
			this.playerID = playerID;
			this.minMemberLevel = minMemberLevel;
			this.messageOfTheDay1 = messageOfTheDay1;
			this.language = language;
			this.guild = guild;
			this.description1 = description1;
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
						// A failed rank check reports Success(false) rather than an error, so
						// callers must inspect the boolean, not only the kind of Result.
						if (guildComponent.checkRank(this.playerID, global::model.component.guild.GuildRank.Officer, new Null<bool>(true, true)))
						{
							// description1[0] and messageOfTheDay1[0] hold the strings that 435
							// and 436 wrote back into these shared cells, not the values captured
							// at construction.
							Result updateResult = guildComponent.updateData(this.description1[0], this.messageOfTheDay1[0], this.minMemberLevel, this.recruitmentStatus, this.language);
							// The local update is checked first; if it fails, the error is
							// forwarded and nothing is sent to the server.
							switch (updateResult.index)
							{
								case 0:
								{
									string updateError = Runtime.toString(updateResult.@params[0]);
									this.__return.__hx_invoke1_o(default(double), Result.Error(((object) (updateError) )));
									break;
								}
								
								
								case 1:
								{
									Nothing updateData = ((Nothing) (updateResult.@params[0]) );
									// The request is built from the same five values that were
									// passed to updateData.
									global::model.network.ServerRequest request = global::model.network.ServerRequest.GuildUpdate(this.description1[0], this.messageOfTheDay1[0], this.minMemberLevel, this.recruitmentStatus, this.language);
									bool clearRequests = true;
									// ServerDispatcher is created on first use and kept in the
									// static m_instance, so later callers reuse that one
									// dispatcher.
									if (global::model.network.ServerDispatcher.m_instance == null)
									{
										global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
									}
									
									// clearRequests goes out as an explicitly set true. No result
									// from dispatch is read, and Success(true) follows directly.
									global::model.network.ServerDispatcher.m_instance.dispatch(request, new Null<bool>(clearRequests, true));
									this.__return.__hx_invoke1_o(default(double), Result.Success(((object) (true) )));
									break;
								}
								
								
							}
							
						}
						else
						{
							this.__return.__hx_invoke1_o(default(double), Result.Success(((object) (false) )));
						}
						
						break;
					}
					
					
				}
				
			}
			
			return null;
		}
		
		
		public global::model.component.guild.GuildRecruitmentStatus recruitmentStatus;
		
		public string playerID;
		
		public int minMemberLevel;
		
		/// <summary>
		/// One-element cell shared along the edit chain, so this step reads the string that 436
		/// wrote.
		/// </summary>
		public string[] messageOfTheDay1;
		
		public Language language;
		
		/// <summary>
		/// Fresh cell created by 436; index 0 receives the guild entity before its GuildComponent
		/// is read.
		/// </summary>
		public global::model.entity.ModelEntity[] guild;
		
		public string[] description1;
		
		public Function __return;
	}
}


namespace model.system
{
	using haxe.lang;
	
	
	/// <summary>
	/// Second step of a guild edit. It stores the incoming string as the message of the day, then
	/// looks up the player's guild through _g.getGuildForUser, continuing in 438.
	/// </summary>
	public class GuildSystem_updateGuild_436__Fun : Function
	{
		public GuildSystem_updateGuild_436__Fun(global::model.component.guild.GuildRecruitmentStatus recruitmentStatus, string playerID, int minMemberLevel, string[] messageOfTheDay1, Language language, string[] description1, global::model.system.GuildSystem _g, Function __return) : base(1, 0)
		{
			this.recruitmentStatus = recruitmentStatus;
			this.playerID = playerID;
			this.minMemberLevel = minMemberLevel;
			this.messageOfTheDay1 = messageOfTheDay1;
			this.language = language;
			this.description1 = description1;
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
						string data = Runtime.toString(result.@params[0]);
						// The string passed to this callback replaces messageOfTheDay1[0], and 438
						// later reads it from this same array.
						this.messageOfTheDay1[0] = data;
						// New one-element cell for the guild entity; 438 fills it when the lookup
						// succeeds.
						global::model.entity.ModelEntity[] guild = new global::model.entity.ModelEntity[1];
						// An unset Null<bool> is passed as the flag rather than an explicit true
						// or false.
						this._g.getGuildForUser(this.playerID, default(Null<bool>), new global::model.system.GuildSystem_updateGuild_438__Fun(this.recruitmentStatus, this.playerID, this.minMemberLevel, this.messageOfTheDay1, this.language, guild, this.description1, this.__return));
						break;
					}
					
					
				}
				
			}
			
			return null;
		}
		
		
		public global::model.component.guild.GuildRecruitmentStatus recruitmentStatus;
		
		public string playerID;
		
		public int minMemberLevel;
		
		public string[] messageOfTheDay1;
		
		public Language language;
		
		public string[] description1;
		
		public global::model.system.GuildSystem _g;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Step of a guild edit: it stores the incoming string as the description, then asks the
	/// IProfanityService from ServiceLocator to clean the message of the day, continuing in 436.
	/// </summary>
	public class GuildSystem_updateGuild_435__Fun : Function
	{
		public GuildSystem_updateGuild_435__Fun(global::model.component.guild.GuildRecruitmentStatus recruitmentStatus, string playerID, int minMemberLevel, string[] messageOfTheDay1, Language language, string[] description1, global::model.system.GuildSystem _g, Function __return) : base(1, 0)
		{
			this.recruitmentStatus = recruitmentStatus;
			this.playerID = playerID;
			this.minMemberLevel = minMemberLevel;
			this.messageOfTheDay1 = messageOfTheDay1;
			this.language = language;
			this.description1 = description1;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			{
				Result result = ( __fn_dyn1 == Runtime.undefined ) ? ((Result) ((object) (__fn_float1) )) : ((Result) (__fn_dyn1) );
				switch (result.index)
				{
					// An error here stops the edit before any guild lookup, rank check or server
					// request happens.
					case 0:
					{
						string error = Runtime.toString(result.@params[0]);
						this.__return.__hx_invoke1_o(default(double), Result.Error(((object) (error) )));
						break;
					}
					
					
					case 1:
					{
						string data = Runtime.toString(result.@params[0]);
						// The description is written first; on the next line messageOfTheDay1[0]
						// is sent for cleaning, and 436 writes the cleaned result back into the
						// same cell.
						this.description1[0] = data;
						((global::model.service.profanity.IProfanityService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.profanity.IProfanityService))) ).cleanString(this.messageOfTheDay1[0], new global::model.system.GuildSystem_updateGuild_436__Fun(this.recruitmentStatus, this.playerID, this.minMemberLevel, this.messageOfTheDay1, this.language, this.description1, this._g, this.__return));
						break;
					}
					
					
				}
				
			}
			
			return null;
		}
		
		
		public global::model.component.guild.GuildRecruitmentStatus recruitmentStatus;
		
		public string playerID;
		
		public int minMemberLevel;
		
		public string[] messageOfTheDay1;
		
		public Language language;
		
		public string[] description1;
		
		public global::model.system.GuildSystem _g;
		
		public Function __return;
	}
}


namespace model.system
{
	using haxe.lang;
	
	
	/// <summary>
	/// Final leave step reached from 596 after the daily-quest guild state refresh. It fires the
	/// leave tracker if success[0] is set, signals GuildEvent.GuildLeave for guildID and reports
	/// Success with success[0].
	/// </summary>
	public class GuildSystem_leaveGuild_615__Fun_1 : Function
	{
		public GuildSystem_leaveGuild_615__Fun_1(bool[] success, global::model.service.tracking.LeaveGuildTracker leaveTracker, string guildID, global::model.system.GuildSystem _g, Function __return) : base(1, 0)
		{
			this.success = success;
			this.leaveTracker = leaveTracker;
			this.guildID = guildID;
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
						// If the refresh failed, the error is forwarded and neither tracking nor
						// the GuildLeave signal runs, even though the earlier step already
						// dispatched the server leave request.
						string error = Runtime.toString(result.@params[0]);
						this.__return.__hx_invoke1_o(default(double), Result.Error(((object) (error) )));
						break;
					}
					
					
					case 1:
					{
						Nothing data = ((Nothing) (result.@params[0]) );
						// success[0] is read from the shared cell, which 596 sets to true before
						// starting the refresh that leads here.
						if (this.success[0])
						{
							// Tracking fires only when success is recorded, while the GuildLeave
							// signal below fires on every successful refresh.
							this.leaveTracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOrServer, default(Null<double>), null, null);
						}
						
						this._g.signaler.dispatch(new Null<object>(global::model.system.@event.GuildEvent.GuildLeave(this.guildID), true), default(Null<object>));
						this.__return.__hx_invoke1_o(default(double), Result.Success(((object) (this.success[0]) )));
						break;
					}
					
					
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Shared flag cell: index 0 decides tracking and is the value reported.
		/// </summary>
		public bool[] success;
		
		public global::model.service.tracking.LeaveGuildTracker leaveTracker;
		
		public string guildID;
		
		public global::model.system.GuildSystem _g;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Runs after a successful session reload. It dispatches the server GuildLeave request, marks
	/// success and clears the player's borrowed units. It then refreshes daily-quest guild state
	/// and finishes in 615_Fun_1.
	/// </summary>
	public class GuildSystem_leaveGuild_596__Fun : Function
	{
		public GuildSystem_leaveGuild_596__Fun(bool[] success, global::model.entity.ModelEntity player, global::model.service.tracking.LeaveGuildTracker leaveTracker, string guildID, global::model.system.GuildSystem _g, Function __return) : base(1, 0)
		{
			this.success = success;
			this.player = player;
			this.leaveTracker = leaveTracker;
			this.guildID = guildID;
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
						Nothing data = ((Nothing) (result.@params[0]) );
						bool clearRequests = true;
						if (global::model.network.ServerDispatcher.m_instance == null)
						{
							global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
						}
						
						// The server request is sent before success[0] is set and before local
						// cleanup; no result from dispatch is checked.
						global::model.network.ServerDispatcher.m_instance.dispatch(global::model.network.ServerRequest.GuildLeave, new Null<bool>(clearRequests, true));
						// Written into the shared cell so the final step can see it when deciding
						// whether to track.
						this.success[0] = true;
						// The component is used without a null check, so the player entity must
						// carry PlayerBorrowUnitComponent.
						global::model.component.player.PlayerBorrowUnitComponent playerBorrowUnitComponent = ( this.player.m_componentTypeMap.exists(typeof(global::model.component.player.PlayerBorrowUnitComponent)) ) ? ((global::model.component.player.PlayerBorrowUnitComponent) (this.player.m_componentTypeMap.@get(typeof(global::model.component.player.PlayerBorrowUnitComponent)).value) ) : ((global::model.component.player.PlayerBorrowUnitComponent) (this.player.getComponent_<object>(typeof(global::model.component.player.PlayerBorrowUnitComponent))) );
						playerBorrowUnitComponent.clearBorrowedUnits();
						
						Function d = 
							new global::model.system.GuildSystem_leaveGuild_615__Fun_1(this.success, this.leaveTracker, this.guildID, this._g, this.__return)
						;
						if (global::model.system.DailyQuestSystem.m_instance == null)
						{
							global::model.system.DailyQuestSystem.m_instance = new global::model.system.DailyQuestSystem();
						}
						
						// DailyQuestSystem is created lazily as a static instance, like
						// ServerDispatcher. The leave finishes only when refreshGuildState invokes
						// d.
						global::model.system.DailyQuestSystem.m_instance.refreshGuildState(d);
						
						break;
					}
					
					
				}
				
			}
			
			return null;
		}
		
		
		public bool[] success;
		
		public global::model.entity.ModelEntity player;
		
		public global::model.service.tracking.LeaveGuildTracker leaveTracker;
		
		public string guildID;
		
		public global::model.system.GuildSystem _g;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Same final step as 615_Fun_1, reached from 609: it tracks when success[0] is set, signals
	/// GuildLeave(guildID) and reports Success(success[0]). A failed refresh skips both the
	/// tracking and the signal.
	/// </summary>
	public class GuildSystem_leaveGuild_615__Fun_0 : Function
	{
		public GuildSystem_leaveGuild_615__Fun_0(bool[] success, global::model.service.tracking.LeaveGuildTracker leaveTracker, string guildID, global::model.system.GuildSystem _g, Function __return) : base(1, 0)
		{
			this.success = success;
			this.leaveTracker = leaveTracker;
			this.guildID = guildID;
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
						Nothing data = ((Nothing) (result.@params[0]) );
						// success[0] was set to true by 609 before the refresh that leads here.
						if (this.success[0])
						{
							this.leaveTracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOrServer, default(Null<double>), null, null);
						}
						
						this._g.signaler.dispatch(new Null<object>(global::model.system.@event.GuildEvent.GuildLeave(this.guildID), true), default(Null<object>));
						this.__return.__hx_invoke1_o(default(double), Result.Success(((object) (this.success[0]) )));
						break;
					}
					
					
				}
				
			}
			
			return null;
		}
		
		
		public bool[] success;
		
		public global::model.service.tracking.LeaveGuildTracker leaveTracker;
		
		public string guildID;
		
		public global::model.system.GuildSystem _g;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Same work as 596, but it continues in 615_Fun_0. 607 creates it once the session has loaded
	/// the guild with a null ID.
	/// </summary>
	public class GuildSystem_leaveGuild_609__Fun : Function
	{
		public GuildSystem_leaveGuild_609__Fun(bool[] success, global::model.entity.ModelEntity player, global::model.service.tracking.LeaveGuildTracker leaveTracker, string guildID, global::model.system.GuildSystem _g, Function __return) : base(1, 0)
		{
			this.success = success;
			this.player = player;
			this.leaveTracker = leaveTracker;
			this.guildID = guildID;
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
						Nothing data = ((Nothing) (result.@params[0]) );
						bool clearRequests = true;
						if (global::model.network.ServerDispatcher.m_instance == null)
						{
							global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
						}
						
						global::model.network.ServerDispatcher.m_instance.dispatch(global::model.network.ServerRequest.GuildLeave, new Null<bool>(clearRequests, true));
						this.success[0] = true;
						global::model.component.player.PlayerBorrowUnitComponent playerBorrowUnitComponent = ( this.player.m_componentTypeMap.exists(typeof(global::model.component.player.PlayerBorrowUnitComponent)) ) ? ((global::model.component.player.PlayerBorrowUnitComponent) (this.player.m_componentTypeMap.@get(typeof(global::model.component.player.PlayerBorrowUnitComponent)).value) ) : ((global::model.component.player.PlayerBorrowUnitComponent) (this.player.getComponent_<object>(typeof(global::model.component.player.PlayerBorrowUnitComponent))) );
						playerBorrowUnitComponent.clearBorrowedUnits();
						
						Function refreshCallback = 
							new global::model.system.GuildSystem_leaveGuild_615__Fun_0(this.success, this.leaveTracker, this.guildID, this._g, this.__return)
						;
						if (global::model.system.DailyQuestSystem.m_instance == null)
						{
							global::model.system.DailyQuestSystem.m_instance = new global::model.system.DailyQuestSystem();
						}
						
						global::model.system.DailyQuestSystem.m_instance.refreshGuildState(refreshCallback);
						
						break;
					}
					
					
				}
				
			}
			
			return null;
		}
		
		
		public bool[] success;
		
		public global::model.entity.ModelEntity player;
		
		public global::model.service.tracking.LeaveGuildTracker leaveTracker;
		
		public string guildID;
		
		public global::model.system.GuildSystem _g;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Leave step that runs after an earlier successful Result. It clears the player's guild ID
	/// locally, then calls ISessionService.loadGuild with a null ID and false, continuing in 609.
	/// </summary>
	public class GuildSystem_leaveGuild_607__Fun : Function
	{
		public GuildSystem_leaveGuild_607__Fun(bool[] success, global::model.component.player.PlayerComponent playerComponent, global::model.entity.ModelEntity player, global::model.service.tracking.LeaveGuildTracker leaveTracker, string guildID, global::model.system.GuildSystem _g, Function __return) : base(1, 0)
		{
			this.success = success;
			this.playerComponent = playerComponent;
			this.player = player;
			this.leaveTracker = leaveTracker;
			this.guildID = guildID;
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
						Nothing data = ((Nothing) (result.@params[0]) );
						// The guild ID is cleared first. If loadGuild then fails, the error is
						// forwarded, the ID stays cleared, and 609 sends no server leave request.
						this.playerComponent.setGuildID(default(string));
						
						// __fn carries success, player, tracker and __return forward; success is
						// the same array the final step reads.
						Function __fn = 
							new global::model.system.GuildSystem_leaveGuild_609__Fun(this.success, this.player, this.leaveTracker, this.guildID, this._g, this.__return)
						;
						((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).loadGuild(default(string), false, __fn);
						break;
					}
					
					
				}
				
			}
			
			return null;
		}
		
		
		public bool[] success;
		
		public global::model.component.player.PlayerComponent playerComponent;
		
		public global::model.entity.ModelEntity player;
		
		public global::model.service.tracking.LeaveGuildTracker leaveTracker;
		
		public string guildID;
		
		public global::model.system.GuildSystem _g;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Same final step as 615_Fun_0 and 615_Fun_1: it tracks when success[0] is set, signals
	/// GuildLeave(guildID) and reports Success(success[0]). A failed Result skips both the tracking
	/// and the signal.
	/// </summary>
	public class GuildSystem_leaveGuild_615__Fun : Function
	{
		public GuildSystem_leaveGuild_615__Fun(bool[] success, global::model.service.tracking.LeaveGuildTracker leaveTracker, string guildID, global::model.system.GuildSystem _g, Function __return) : base(1, 0)
		{
			this.success = success;
			this.leaveTracker = leaveTracker;
			this.guildID = guildID;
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
						Nothing data = ((Nothing) (result.@params[0]) );
						// success[0] comes from the shared cell set by an earlier step; when it is
						// false, only tracking is skipped and the signal and the report still
						// happen.
						if (this.success[0])
						{
							this.leaveTracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOrServer, default(Null<double>), null, null);
						}
						
						this._g.signaler.dispatch(new Null<object>(global::model.system.@event.GuildEvent.GuildLeave(this.guildID), true), default(Null<object>));
						this.__return.__hx_invoke1_o(default(double), Result.Success(((object) (this.success[0]) )));
						break;
					}
					
					
				}
				
			}
			
			return null;
		}
		
		
		public bool[] success;
		
		public global::model.service.tracking.LeaveGuildTracker leaveTracker;
		
		public string guildID;
		
		public global::model.system.GuildSystem _g;
		
		public Function __return;
	}
}
