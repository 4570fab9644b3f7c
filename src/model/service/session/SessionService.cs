namespace model.service.session
{
	/// <summary>
	/// The session of this client: the session and account IDs with their SessionContext (made at
	/// login by createContext), and the entities of the session that the server events put into
	/// the IDataStore: the player (handed over with setPlayer), the player's guild (loadGuild) and
	/// the world (loadWorld). The guild and the world are read through GuildSystem and
	/// WorldSystem, so their messages are processed as they load. A guild held for writing
	/// (acquireGuildLock) is written back by releaseGuildLock; one lock is held at a time.
	/// </summary>
	public class SessionService : global::haxe.lang.HxObject, global::model.service.session.ISessionService
	{
		public SessionService(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public SessionService()
		{
			global::model.service.session.SessionService.__hx_ctor_model_service_session_SessionService(this);
		}
		
		
		public static void __hx_ctor_model_service_session_SessionService(global::model.service.session.SessionService __temp_me)
		{
			__temp_me.reset();
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.session.SessionService(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.service.session.SessionService();
		}
		
		
		public string m_sessionID;
		
		public string m_accountID;
		
		public global::model.service.session.SessionContext m_context;
		
		public global::model.entity.ModelEntity m_player;
		
		public global::model.entity.ModelEntity m_guild;
		
		public global::model.entity.ModelEntity m_world;
		
		public global::model.entity.ModelEntity m_lockedGuild;
		
		/// <summary>
		/// The data-store key of a guild, "wz:{guild:id:ID}:data", the instanceID of its entity.
		/// </summary>
		public static string guildKey(string guildID)
		{
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, "wz"), ":{guild:id:"), guildID), "}:data");
		}
		
		
		/// <summary>
		/// Tracks the start of a session with the device's platform, model and screen size.
		/// </summary>
		public static void sendSessionTrackingEvent()
		{
			if (( global::model.system.ClientSystem.m_instance == null ))
			{
				global::model.system.ClientSystem.m_instance = new global::model.system.ClientSystem();
			}
			
			global::utils.ClientPlatform platform = global::model.system.ClientSystem.m_instance.getPlatform();
			global::model.service.tracking.SessionTracker sessionTracker = new global::model.service.tracking.SessionTracker(platform, ((string) (global::UnityEngine.SystemInfo.deviceModel) ), ((int) (global::UnityEngine.Screen.width) ), ((int) (global::UnityEngine.Screen.height) ));
			sessionTracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
		}
		
		
		public virtual global::model.component.player.PlayerComponent getPlayerComponent()
		{
			if (( this.m_player == null ))
			{
				return null;
			}
			
			global::System.Type type = typeof(global::model.component.player.PlayerComponent);
			if (this.m_player.m_componentTypeMap.exists(type))
			{
				return ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (this.m_player.m_componentTypeMap.@get(type).@value) )) );
			}
			
			return ((global::model.component.player.PlayerComponent) (this.m_player.getComponent_<object>(type)) );
		}
		
		
		/// <summary>
		/// The ID of the session's player; null while no player is loaded.
		/// </summary>
		public virtual string get_playerID()
		{
			global::model.component.player.PlayerComponent playerComponent = this.getPlayerComponent();
			return ( playerComponent == null ) ? null : playerComponent.playerID;
		}
		
		
		public virtual string get_sessionID()
		{
			return this.m_sessionID;
		}
		
		
		public virtual global::model.service.session.SessionContext get_context()
		{
			return this.m_context;
		}
		
		
		/// <summary>
		/// Forgets the session: IDs, context, player, guild, world and the guild lock.
		/// </summary>
		public virtual void reset()
		{
			this.m_sessionID = null;
			this.m_accountID = null;
			this.m_context = null;
			this.m_player = null;
			this.m_guild = null;
			this.m_world = null;
			this.m_lockedGuild = null;
		}
		
		
		public virtual bool hasContext()
		{
			return ( this.m_context != null );
		}
		
		
		/// <summary>
		/// A new session starts with a new context (sequence number 0, no salt); the entities of
		/// the session before are dropped.
		/// </summary>
		public virtual void createContext(string sessionID, string accountID)
		{
			this.reset();
			this.m_sessionID = sessionID;
			this.m_accountID = accountID;
			this.m_context = new global::model.service.session.SessionContext();
		}
		
		
		public virtual bool isPlayerLoaded()
		{
			return ( this.m_player != null );
		}
		
		
		public virtual global::model.Result getPlayer()
		{
			if (( this.m_player == null ))
			{
				return global::model.Result.Error("No player is loaded in the session");
			}
			
			return global::model.Result.Success(((object) (this.m_player) ));
		}
		
		
		/// <summary>
		/// Makes player the session's player; its blocked players are mirrored into the context.
		/// A guild of the session that is no longer the player's is dropped.
		/// </summary>
		public virtual global::model.Result setPlayer(global::model.entity.ModelEntity player)
		{
			if (( player == null ))
			{
				return global::model.Result.Error("No player to set in the session");
			}
			
			global::model.entity.ModelEntity previous = this.m_player;
			this.m_player = player;
			global::model.component.player.PlayerComponent playerComponent = this.getPlayerComponent();
			if (( playerComponent == null ))
			{
				this.m_player = previous;
				return global::model.Result.Error("The player has no PlayerComponent");
			}
			
			if (( ( this.m_context != null ) && ( playerComponent.blockedPlayers != null ) ))
			{
				this.m_context.blockedPlayers = playerComponent.blockedPlayers.array();
			}
			
			if (( ( this.m_guild != null ) && ( ( playerComponent.guildID == null ) || ! (string.Equals(this.m_guild.instanceID, global::model.service.session.SessionService.guildKey(playerComponent.guildID))) ) ))
			{
				this.m_guild = null;
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Success(true) when the player is in a guild and that guild is loaded; an Error while no
		/// player is loaded.
		/// </summary>
		public virtual global::model.Result isGuildLoaded()
		{
			global::model.component.player.PlayerComponent playerComponent = this.getPlayerComponent();
			if (( playerComponent == null ))
			{
				return global::model.Result.Error("No player is loaded in the session");
			}
			
			bool loaded = ( ( playerComponent.guildID != null ) && ( this.m_guild != null ) && string.Equals(this.m_guild.instanceID, global::model.service.session.SessionService.guildKey(playerComponent.guildID)) );
			return global::model.Result.Success(((object) (loaded) ));
		}
		
		
		/// <summary>
		/// The session's guild; Success(null) while none is loaded (a player without a guild), as
		/// its callers read it.
		/// </summary>
		public virtual global::model.Result getGuild()
		{
			return global::model.Result.Success(((object) (this.m_guild) ));
		}
		
		
		public virtual bool isWorldLoaded()
		{
			return ( this.m_world != null );
		}
		
		
		public virtual global::model.Result getWorld()
		{
			if (( this.m_world == null ))
			{
				return global::model.Result.Error("No world is loaded in the session");
			}
			
			return global::model.Result.Success(((object) (this.m_world) ));
		}
		
		
		/// <summary>
		/// Loads the guild guildID through GuildSystem.getGuild and makes it the session's guild;
		/// a null guildID (a player without a guild) drops the session's guild. __return gets
		/// Nothing.Success or the Error of the load.
		/// </summary>
		public virtual void loadGuild(string guildID, bool loadPlayerInfo, global::haxe.lang.Function __return)
		{
			if (( guildID == null ))
			{
				this.m_guild = null;
				__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
				return;
			}
			
			if (( global::model.system.GuildSystem.m_instance == null ))
			{
				global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
			}
			
			global::model.system.GuildSystem.m_instance.getGuild(guildID, new global::haxe.lang.Null<bool>(loadPlayerInfo, true), new global::model.service.session.SessionService_load_Fun(this, false, __return));
		}
		
		
		/// <summary>
		/// Loads the world through WorldSystem.loadWorld and makes it the session's world; __return
		/// gets Nothing.Success or the Error of the load.
		/// </summary>
		public virtual void loadWorld(global::haxe.lang.Function __return)
		{
			if (( global::model.system.WorldSystem.m_instance == null ))
			{
				global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
			}
			
			global::model.system.WorldSystem.m_instance.loadWorld(new global::model.service.session.SessionService_load_Fun(this, true, __return));
		}
		
		
		/// <summary>
		/// Reads the guild guildID held for writing (GuildSystem.getLockedGuild, without the
		/// member infos) and keeps it until releaseGuildLock; __return gets Success(guild).
		/// </summary>
		public virtual void acquireGuildLock(string guildID, global::haxe.lang.Function __return)
		{
			if (( global::model.system.GuildSystem.m_instance == null ))
			{
				global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
			}
			
			global::model.system.GuildSystem.m_instance.getLockedGuild(guildID, new global::haxe.lang.Null<bool>(false, true), new global::model.service.session.SessionService_acquireGuildLock_Fun(this, __return));
		}
		
		
		/// <summary>
		/// Writes the locked guild back (GuildSystem.writeLockedGuild) and lets it go; when it is
		/// the session's guild, the written one becomes the session's guild. Without a lock held
		/// __return gets Nothing.Success at once.
		/// </summary>
		public virtual void releaseGuildLock(global::haxe.lang.Function __return)
		{
			global::model.entity.ModelEntity locked = this.m_lockedGuild;
			if (( locked == null ))
			{
				__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
				return;
			}
			
			if (( global::model.system.GuildSystem.m_instance == null ))
			{
				global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
			}
			
			global::model.system.GuildSystem.m_instance.writeLockedGuild(locked, new global::model.service.session.SessionService_releaseGuildLock_Fun(this, locked, __return));
		}
		
		
		/// <summary>
		/// Adds the session ID and the player ID (those that are known) to the record's arguments.
		/// </summary>
		public virtual void augmentLogging(global::logging.LogRecord record)
		{
			if (( record == null ))
			{
				return;
			}
			
			string playerID = this.get_playerID();
			if (( ( this.m_sessionID == null ) && ( playerID == null ) ))
			{
				return;
			}
			
			if (( record.arguments == null ))
			{
				record.arguments = new global::haxe.ds.StringMap<object>();
			}
			
			global::haxe.ds.StringMap<object> arguments = global::haxe.ds.StringMap<object>.__hx_cast<object>(record.arguments);
			if (( this.m_sessionID != null ))
			{
				arguments.@set("sessionID", this.m_sessionID);
			}
			
			if (( playerID != null ))
			{
				arguments.@set("playerID", playerID);
			}
			
		}
		
		
	}
	
	
	/// <summary>
	/// loadGuild's step after GuildSystem.getGuild and loadWorld's after WorldSystem.loadWorld: the
	/// loaded entity becomes the session's guild, or its world.
	/// </summary>
	public class SessionService_load_Fun : global::haxe.lang.Function
	{
		public SessionService_load_Fun(global::model.service.session.SessionService session, bool world, global::haxe.lang.Function __return) : base(1, 0)
		{
			this.session = session;
			this.world = world;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result result = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::model.Result) ((object) (__fn_float1) )) : ((global::model.Result) (__fn_dyn1) );
			switch (result.index)
			{
				case 0:
				{
					this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(result.@params[0])));
					break;
				}
				
				
				case 1:
				{
					if (this.world)
					{
						this.session.m_world = ((global::model.entity.ModelEntity) (result.@params[0]) );
					}
					else
					{
						this.session.m_guild = ((global::model.entity.ModelEntity) (result.@params[0]) );
					}
					
					this.__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public global::model.service.session.SessionService session;
		
		public bool world;
		
		public global::haxe.lang.Function __return;
		
	}
	
	
	/// <summary>
	/// acquireGuildLock's step after GuildSystem.getLockedGuild: keeps the locked guild and hands
	/// it on.
	/// </summary>
	public class SessionService_acquireGuildLock_Fun : global::haxe.lang.Function
	{
		public SessionService_acquireGuildLock_Fun(global::model.service.session.SessionService session, global::haxe.lang.Function __return) : base(1, 0)
		{
			this.session = session;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result result = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::model.Result) ((object) (__fn_float1) )) : ((global::model.Result) (__fn_dyn1) );
			switch (result.index)
			{
				case 0:
				{
					this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(result.@params[0])));
					break;
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity guild = ((global::model.entity.ModelEntity) (result.@params[0]) );
					this.session.m_lockedGuild = guild;
					this.__return.__hx_invoke1_o(0.0, global::model.Result.Success(((object) (guild) )));
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public global::model.service.session.SessionService session;
		
		public global::haxe.lang.Function __return;
		
	}
	
	
	/// <summary>
	/// releaseGuildLock's step after the locked guild is written: the lock is let go, and the
	/// written guild replaces the session's copy of the same guild.
	/// </summary>
	public class SessionService_releaseGuildLock_Fun : global::haxe.lang.Function
	{
		public SessionService_releaseGuildLock_Fun(global::model.service.session.SessionService session, global::model.entity.ModelEntity locked, global::haxe.lang.Function __return) : base(1, 0)
		{
			this.session = session;
			this.locked = locked;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result result = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::model.Result) ((object) (__fn_float1) )) : ((global::model.Result) (__fn_dyn1) );
			if (( this.session.m_lockedGuild == this.locked ))
			{
				this.session.m_lockedGuild = null;
			}
			
			switch (result.index)
			{
				case 0:
				{
					this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(result.@params[0])));
					break;
				}
				
				
				case 1:
				{
					if (( ( this.session.m_guild != null ) && string.Equals(this.session.m_guild.instanceID, this.locked.instanceID) ))
					{
						this.session.m_guild = this.locked;
					}
					
					this.__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public global::model.service.session.SessionService session;
		
		public global::model.entity.ModelEntity locked;
		
		public global::haxe.lang.Function __return;
		
	}
}
