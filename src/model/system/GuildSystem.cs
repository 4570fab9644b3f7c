/*
 * Manages the session player's guild. It checks guild text fields and limits, loads guild entities
 * from storage by a key built from the guild ID, and starts membership changes by first loading
 * the caller's guild through getGuildForUser and handing the remaining work to callback objects.
 * Asynchronous methods report a Result once through their haxe Function callback, and the first
 * failed step ends the chain. Purchases and gifts are only checked locally, then sent to the
 * server as ServerRequests and reported as Pending. One shared instance lives in m_instance,
 * created lazily and cleared by reset; player and session data always come from ServiceLocator
 * rather than instance fields.
 */
using System;
using model.service.session;
using hsl;
using model.component;
using model.service;
using logging;
using model.db;
using utils;
using model.network;
using haxe.root;
using haxe.lang;
using model.component.guild;
using model.entity;
using model.component.player;
using model.component.store;
using model.component.item;
namespace model.system
{
	/// <summary>
	/// Guild system kept as a lazily created shared instance. Apart from the static m_instance, its
	/// only state is the signaler field; every other value is fetched from the session service, the
	/// data store or PlayerSystem on each call.
	/// </summary>
	public class GuildSystem : global::model.system.System, global::continuation.Async, global::haxe.lang.IHxObject
	{
		
		/// <summary>
		/// Builds an instance without running __hx_ctor_model_system_GuildSystem, so signaler stays
		/// null until something assigns it, for example through __hx_setField.
		/// </summary>
		public GuildSystem(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Normal construction path, also used by __hx_create and by the lazy creation in
		/// getInstance and the instance property.
		/// </summary>
		public GuildSystem()
		{
			global::model.system.GuildSystem.__hx_ctor_model_system_GuildSystem(this);
		}
		
		
		public static void __hx_ctor_model_system_GuildSystem(global::model.system.GuildSystem __temp_me965)
		{
			// Gives each instance its own DirectSignaler owned by this object; the Null<bool>
			// without a value leaves that signaler option at its default.
			__temp_me965.signaler = new global::hsl.DirectSignaler<object>(__temp_me965, default(global::haxe.lang.Null<bool>));
		}
		
		
		/// <summary>
		/// Drops the shared instance. The next getInstance or instance access builds a new
		/// GuildSystem with a new signaler, so listeners on the old signaler are not carried over.
		/// </summary>
		public static void reset()
		{
			global::model.system.GuildSystem.m_instance = null;
		}
		
		
		/// <summary>
		/// Accepts or rejects a field only through StringUtils.isValidInputString. The Error text
		/// embeds the rejected string, for example "guild field &lt;value&gt; has invalid input
		/// characters". The callers here treat Result index 0 as Error, with the message in
		/// params[0], and index 1 as Success.
		/// </summary>
		public static global::model.Result validateGuildInput(string @string)
		{
			if (!( global::utils.StringUtils.isValidInputString(@string) ))
			{
				return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("guild field ", @string), " has invalid input characters"));
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Checks a description in a fixed order: null passes at once, then the character check
		/// runs, then the length limit. A 100-character description passes and a 101-character one
		/// fails.
		/// </summary>
		public static global::model.Result validateGuildDescription(string description)
		{
			// Only a null description takes this early success. An empty string goes on to the
			// character and length checks, which is why updateGuild turns empty strings into null
			// first.
			if (string.Equals(description, default(string)))
			{
				return global::model.Nothing.Success;
			}
			
			global::model.Result _g1 = global::model.system.GuildSystem.validateGuildInput(description);
			// Unpacks the character check. On Error, the message is copied into a new Error and
			// returned. On Success, control falls through to the length check.
			switch (((global::model.Result) (_g1) ).index)
			{
				case 0:
				{
					string str = global::haxe.lang.Runtime.toString(((global::model.Result) (_g1) ).@params[0]);
					return global::model.Result.Error(str);
				}
				
				
				case 1:
				{
					global::model.Nothing _g = ((global::model.Nothing) (((global::model.Result) (_g1) ).@params[0]) );
					
					break;
				}
				
				
			}
			
			// The double negation reduces to description.Length > 100, so exactly 100 characters
			// is still accepted.
			if (!( !(( description.Length > 100 ))))
			{
				return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("guild description ", description), " has invalid length"));
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Same sequence as validateGuildDescription (null passes, then the character check, then
		/// the length check), with a limit of 200 characters instead of 100.
		/// </summary>
		public static global::model.Result validateGuildMOTD(string motd)
		{
			if (string.Equals(motd, default(string)))
			{
				return global::model.Nothing.Success;
			}
			
			global::model.Result _g1 = global::model.system.GuildSystem.validateGuildInput(motd);
			// Passes on a character-check Error as a new Error carrying the same message; a
			// Success continues to the length check.
			switch (((global::model.Result) (_g1) ).index)
			{
				case 0:
				{
					string str = global::haxe.lang.Runtime.toString(((global::model.Result) (_g1) ).@params[0]);
					return global::model.Result.Error(str);
				}
				
				
				case 1:
				{
					global::model.Nothing _g = ((global::model.Nothing) (((global::model.Result) (_g1) ).@params[0]) );
					
					break;
				}
				
				
			}
			
			// Reduces to motd.Length > 200, so 200 characters passes and 201 characters fails.
			if (!( !(( motd.Length > 200 ))))
			{
				return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("guild motd ", motd), " has invalid length"));
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Accepts minimum member levels from 1 to 50, both ends included. For example, 0 gives
		/// "guild minLevel 0 cannot be less than 1", 51 gives "guild minLevel 51 cannot be greater
		/// than 50", and 1 or 50 succeeds.
		/// </summary>
		public static global::model.Result validateGuildMinLevel(int minLevel)
		{
			if (( minLevel < 1 ))
			{
				return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("guild minLevel ", global::haxe.lang.Runtime.toString(((object) (minLevel) ))), " cannot be less than "), global::haxe.lang.Runtime.toString(((object) (1) ))));
			}
			
			if (( minLevel > 50 ))
			{
				return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("guild minLevel ", global::haxe.lang.Runtime.toString(((object) (minLevel) ))), " cannot be greater than "), global::haxe.lang.Runtime.toString(((object) (50) ))));
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Reflection factory that uses the empty-object constructor, so the returned instance has
		/// no signaler yet.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			return new global::model.system.GuildSystem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Reflection factory that ignores the argument array and runs the normal constructor.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.system.GuildSystem();
		}
		
		
		/// <summary>
		/// Loads a guild with loadPlayerInfo defaulting to true, where getGuild on its own defaults
		/// it to false. The work after loading is done by the callback object, which receives the
		/// one-slot guild holder and the caller's __return.
		/// </summary>
		public virtual void getGuildAndUpdateClient(string guildID, global::haxe.lang.Null<bool> loadPlayerInfo, global::haxe.lang.Function __return)
		{
			// A Null<bool> whose hasValue is false counts as not supplied and is replaced by an
			// explicit true; any supplied value, including false, is kept.
			global::haxe.lang.Null<bool> loadCurrentPlayer = ( (! (loadPlayerInfo.hasValue)) ? (( (global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(true, true) ) )) : (loadPlayerInfo) );
			global::model.system.GuildSystem _gthis = this;
			// One-element array passed to the callback object as a writable holder for the loaded
			// guild entity.
			global::model.entity.ModelEntity[] guild = new global::model.entity.ModelEntity[]{default(global::model.entity.ModelEntity)};
			this.getGuild(guildID, loadCurrentPlayer, ( (global::haxe.lang.Function) (new global::model.system.GuildSystem_getGuildAndUpdateClient_170__Fun(guild, __return)) ));
		}
		
		
		/// <summary>
		/// Returns, without any storage read, whatever Result the session service's getGuild
		/// produces.
		/// </summary>
		public virtual global::model.Result getPlayerGuild()
		{
			return ( (global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getGuild();
		}
		
		
		/// <summary>
		/// Returns the session player's guild ID as a Success. The ID can be null, and buy, give
		/// and getCurrentGuildQuest read a null ID as "not in a guild". An Error from the session
		/// service is passed on unchanged.
		/// </summary>
		public virtual global::model.Result getPlayerGuildID()
		{
			global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
			global::model.Result _g = default(global::model.Result);
			if (( global::model.system.PlayerSystem.m_instance == null )) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.system.PlayerSystem _g1 = global::model.system.PlayerSystem.m_instance;
			
			_g = ( (global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			// Unwraps the session player. Index 0 returns the error text as a new Error; index 1
			// stores the entity for the component lookup below.
			switch (((global::model.Result) (_g) ).index)
			{
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(((global::model.Result) (_g) ).@params[0]);
					return global::model.Result.Error(err);
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity entity = ( (global::model.entity.ModelEntity) (((global::model.Result) (_g) ).@params[0]) );
					player = entity;
					break;
				}
				
				
			}
			
			global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
			// Component lookup used throughout: the entity's m_componentTypeMap is checked by type
			// first, and getComponent_ is called only when the map has no entry for that type.
			playerComponent = ( (player.m_componentTypeMap.exists(typeof(global::model.component.player.PlayerComponent)) ? ( (global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.@get(typeof(global::model.component.player.PlayerComponent)).value) )) ) : ( (global::model.component.player.PlayerComponent) (player.getComponent_<object>(typeof(global::model.component.player.PlayerComponent))) )) );
			return global::model.Result.Success(playerComponent.guildID);
		}
		
		
		/// <summary>
		/// Finds the guild of any player by ID. It first loads the player through
		/// PlayerSystem.loadPlayer, and the callback continues with the player ID, a one-slot
		/// player holder, this system, the loadPlayerInfo flag (defaulting to false) and __return.
		/// </summary>
		public virtual void getGuildForUser(string playerID, global::haxe.lang.Null<bool> loadPlayerInfo, global::haxe.lang.Function __return)
		{
			global::haxe.lang.Null<bool> loadCurrentPlayer = ( (! (loadPlayerInfo.hasValue)) ? (( (global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(false, true) ) )) : (loadPlayerInfo) );
			global::model.system.GuildSystem _gthis = this;
			global::model.entity.ModelEntity[] player = new global::model.entity.ModelEntity[]{default(global::model.entity.ModelEntity)};
			// PlayerSystem is created on first use, the same way this class creates m_instance.
			if (( global::model.system.PlayerSystem.m_instance == null )) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.system.PlayerSystem.m_instance.loadPlayer(playerID, default(global::haxe.lang.Null<bool>), ( (global::haxe.lang.Function) (new global::model.system.GuildSystem_getGuildForUser_187__Fun(playerID, player, _gthis, loadCurrentPlayer, __return)) ));
		}
		
		
		/// <summary>
		/// Loads a guild entity by ID with loadPlayerInfo defaulting to false. It passes false as
		/// the second argument to ModelEntity.get, where destroyGuild and getLockedGuild pass true,
		/// and writeLockedGuild only writes entities whose isLocked() is true.
		/// </summary>
		public virtual void getGuild(string guildID, global::haxe.lang.Null<bool> loadPlayerInfo, global::haxe.lang.Function __return)
		{
			global::haxe.lang.Null<bool> loadCurrentPlayer = ( (! (loadPlayerInfo.hasValue)) ? (( (global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(false, true) ) )) : (loadPlayerInfo) );
			global::model.entity.ModelEntity[] guild = new global::model.entity.ModelEntity[]{default(global::model.entity.ModelEntity)};
			// Builds the storage key from the guild ID. For guildID "g1", the key is
			// "wz:{guild:id:g1}:data"; the leading string.Empty concatenations add nothing to the
			// result.
			global::model.entity.ModelEntity.get(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, "wz"), ":{guild:id:"), guildID), "}")), ":data"), false, ( (global::haxe.lang.Function) (new global::model.system.GuildSystem_getGuild_214__Fun(guildID, guild, loadCurrentPlayer, __return)) ));
		}
		
		
		/// <summary>
		/// Validates the new guild settings and then hands the description to the profanity
		/// service. Checks run in this order: description, message of the day, minimum member
		/// level. The first failure reports its Error and stops. recruitmentStatus and language are
		/// not checked here and are passed straight to the callback object.
		/// </summary>
		public virtual void updateGuild(string description, string messageOfTheDay, int minMemberLevel, global::model.component.guild.GuildRecruitmentStatus recruitmentStatus, global::model.Language language, global::haxe.lang.Function __return)
		{
			// The message of the day and the description sit in one-element arrays so the callback
			// object receives them as shared, writable slots rather than as copies.
			string[] messageOfTheDay1 = new string[]{messageOfTheDay};
			string[] description1 = new string[]{description};
			global::model.system.GuildSystem _gthis = this;
			// Empty strings become null so the validators take their null branch and accept the
			// field as "not set".
			if (global::utils.StringUtils.isNullOrEmpty(description1[0])) {
				description1[0] = default(string);
			}
			 else {
				description1[0] = description1[0];
			}
			
			
			if (global::utils.StringUtils.isNullOrEmpty(messageOfTheDay1[0])) {
				messageOfTheDay1[0] = default(string);
			}
			 else {
				messageOfTheDay1[0] = messageOfTheDay1[0];
			}
			
			global::model.Result _g = global::model.system.GuildSystem.validateGuildDescription(description1[0]);
			switch (((global::model.Result) (_g) ).index)
			{
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(((global::model.Result) (_g) ).@params[0]);
					// The argument 0 goes in the callback's numeric parameter and the Result goes
					// in its object parameter; this same call shape is used for every __return in
					// this class. After an Error, each enclosing case only breaks, so no later
					// step runs.
					__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					global::model.Nothing v_gg12 = ((global::model.Nothing) (((global::model.Result) (_g) ).@params[0]) );
					// Runs only once the description is valid; the message of the day is checked
					// on its already-normalized value.
					global::model.Result _g2 = global::model.system.GuildSystem.validateGuildMOTD(messageOfTheDay1[0]);
					switch (((global::model.Result) (_g2) ).index)
					{
						case 0:
						{
							string error1 = global::haxe.lang.Runtime.toString(((global::model.Result) (_g2) ).@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error1));
							break;
						}
						
						
						case 1:
						{
							global::model.Nothing v_gg13 = ((global::model.Nothing) (((global::model.Result) (_g2) ).@params[0]) );
							// Runs only once both text fields are valid, so a bad level is
							// reported only when the description and message of the day pass.
							global::model.Result _g3 = global::model.system.GuildSystem.validateGuildMinLevel(minMemberLevel);
							switch (((global::model.Result) (_g3) ).index)
							{
								case 0:
								{
									string error2 = global::haxe.lang.Runtime.toString(((global::model.Result) (_g3) ).@params[0]);
									__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error2));
									break;
								}
								
								
								case 1:
								{
									global::model.Nothing v_gg14 = ((global::model.Nothing) (((global::model.Result) (_g3) ).@params[0]) );
									string playerID = default(string);
									global::model.service.session.ISessionService this1 = ( (global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
									if (( global::model.system.PlayerSystem.m_instance == null )) {
										global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
									}
									
									global::model.system.PlayerSystem _g4 = global::model.system.PlayerSystem.m_instance;
									
									// The session player's ID is read before the profanity
									// service's cleanString call that follows, and the callback
									// receives it together with every validated input, the holders
									// and __return.
									playerID = this1.get_playerID();
									((global::model.service.profanity.IProfanityService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.profanity.IProfanityService))) ).cleanString(description1[0], ( (global::haxe.lang.Function) (new global::model.system.GuildSystem_updateGuild_435__Fun(recruitmentStatus, playerID, minMemberLevel, messageOfTheDay1, language, description1, _gthis, __return)) ));
									break;
								}
								
								
							}
							
							break;
						}
						
						
					}
					
					break;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// Tests membership synchronously on a guild entity the caller has already loaded. A null
		/// playerID means the session player. The answer is true exactly when the GuildComponent's
		/// members map has that ID as a key. For example, members with keys "a" and "b" gives true
		/// for "a" and false for "c".
		/// </summary>
		public virtual bool isPlayerInGuild(global::model.entity.ModelEntity guild, string playerID)
		{
			// Only null triggers the session lookup; an empty string is looked up as a member key
			// unchanged.
			if (string.Equals(playerID, default(string)))
			{
				global::model.service.session.ISessionService this1 = ( (global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
				if (( global::model.system.PlayerSystem.m_instance == null )) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.system.PlayerSystem _g = global::model.system.PlayerSystem.m_instance;
				
				playerID = this1.get_playerID();
			}
			
			global::haxe.IMap<object, object> members = default(global::haxe.IMap<object, object>);
			global::model.component.guild.GuildComponent guildComponent = default(global::model.component.guild.GuildComponent);
			guildComponent = ( (guild.m_componentTypeMap.exists(typeof(global::model.component.guild.GuildComponent)) ? ( (global::model.component.guild.GuildComponent) (((global::model.component.ModelComponent) (guild.m_componentTypeMap.@get(typeof(global::model.component.guild.GuildComponent)).value) )) ) : ( (global::model.component.guild.GuildComponent) (guild.getComponent_<object>(typeof(global::model.component.guild.GuildComponent))) )) );
			// The members collection is cast to a generic IMap so the player ID can be tested with
			// the map's exists method.
			object hx_temp_ano = global::haxe.IMap__Statics_.__hx_cast<object, object>(guildComponent.members);
			members = ( ( global::haxe.IMap<object, object> ) (hx_temp_ano) );
			return members.exists(playerID);
		}
		
		
		/// <summary>
		/// Removes the session player from their guild. An Error from the session player lookup is
		/// reported at once. A player with a null guildID gets a logged warning and Success(true),
		/// so leaving without a guild counts as done. Otherwise the guild is loaded through
		/// getGuild and the callback performs the rest.
		/// </summary>
		public virtual void leaveGuild(global::haxe.lang.Function __return)
		{
			global::model.system.GuildSystem _gthis = this;
			string playerID = default(string);
			global::model.service.session.ISessionService this1 = ( (global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
			if (( global::model.system.PlayerSystem.m_instance == null )) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.system.PlayerSystem _g = global::model.system.PlayerSystem.m_instance;
			
			// The player ID comes from the session service, separately from the player entity
			// fetched just below.
			playerID = this1.get_playerID();
			global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
			global::model.Result _g2 = default(global::model.Result);
			if (( global::model.system.PlayerSystem.m_instance == null )) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.system.PlayerSystem _g1 = global::model.system.PlayerSystem.m_instance;
			
			_g2 = ( (global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			switch (((global::model.Result) (_g2) ).index)
			{
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(((global::model.Result) (_g2) ).@params[0]);
					__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(err));
					break;
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity entity = ( (global::model.entity.ModelEntity) (((global::model.Result) (_g2) ).@params[0]) );
					player = entity;
					global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
					playerComponent = ( (player.m_componentTypeMap.exists(typeof(global::model.component.player.PlayerComponent)) ? ( (global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.@get(typeof(global::model.component.player.PlayerComponent)).value) )) ) : ( (global::model.component.player.PlayerComponent) (player.getComponent_<object>(typeof(global::model.component.player.PlayerComponent))) )) );
					// A null guildID on the player component is the only test for "not in a
					// guild"; an empty string would go on to the guild load.
					if (string.Equals(playerComponent.guildID, default(string)))
					{
						// The DynamicObject carries the method, class and file names used as
						// position details for this warning.
						global::logging.Logging.getLogger(default(string)).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("User ", playerComponent.entity.instanceID), " called leaveGuild when they are not in a guild."), default(object), ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"leaveGuild", "model.system.GuildSystem", "GuildSystem.hx"}, new int[]{1981972957}, new double[]{583}) )));
						__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(true));
					}
					 else
					{
						string guildID = playerComponent.guildID;
						global::model.entity.ModelEntity[] guild = new global::model.entity.ModelEntity[]{default(global::model.entity.ModelEntity)};
						// getGuild runs with its default, so player info is not loaded. The
						// callback receives the player ID, component and entity, the guild ID, the
						// guild holder, this system and __return.
						this.getGuild(guildID, default(global::haxe.lang.Null<bool>), ( (global::haxe.lang.Function) (new global::model.system.GuildSystem_leaveGuild_588__Fun(playerID, playerComponent, player, guildID, guild, _gthis, __return)) ));
					}
					
					break;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// Loads the session player's guild through getGuildForUser, and the callback handles
		/// rejecting memberID. Unlike removeMember and the leader and rank methods, the callback
		/// receives only memberID, the holder and __return, not the caller's ID.
		/// </summary>
		public virtual void rejectMember(string memberID, global::haxe.lang.Function __return)
		{
			global::model.system.GuildSystem _gthis = this;
			string playerID = default(string);
			global::model.service.session.ISessionService this1 = ( (global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
			if (( global::model.system.PlayerSystem.m_instance == null )) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.system.PlayerSystem _g = global::model.system.PlayerSystem.m_instance;
			
			playerID = this1.get_playerID();
			global::model.entity.ModelEntity[] guild = new global::model.entity.ModelEntity[]{default(global::model.entity.ModelEntity)};
			this.getGuildForUser(playerID, default(global::haxe.lang.Null<bool>), ( (global::haxe.lang.Function) (new global::model.system.GuildSystem_rejectMember_685__Fun(memberID, guild, __return)) ));
		}
		
		
		/// <summary>
		/// Loads the session player's guild through getGuildForUser. The callback receives both the
		/// caller's ID and memberID, so it can relate the caller to the member being removed.
		/// </summary>
		public virtual void removeMember(string memberID, global::haxe.lang.Function __return)
		{
			global::model.system.GuildSystem _gthis = this;
			string playerID = default(string);
			global::model.service.session.ISessionService this1 = ( (global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
			if (( global::model.system.PlayerSystem.m_instance == null )) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.system.PlayerSystem _g = global::model.system.PlayerSystem.m_instance;
			
			playerID = this1.get_playerID();
			global::model.entity.ModelEntity[] guild = new global::model.entity.ModelEntity[]{default(global::model.entity.ModelEntity)};
			this.getGuildForUser(playerID, default(global::haxe.lang.Null<bool>), ( (global::haxe.lang.Function) (new global::model.system.GuildSystem_removeMember_710__Fun(playerID, memberID, guild, __return)) ));
		}
		
		
		/// <summary>
		/// Same setup as removeMember: the caller's guild is loaded and the leader change is left
		/// to the callback, which receives the caller's ID, memberID, the guild holder and
		/// __return.
		/// </summary>
		public virtual void switchLeader(string memberID, global::haxe.lang.Function __return)
		{
			global::model.system.GuildSystem _gthis = this;
			string playerID = default(string);
			global::model.service.session.ISessionService this1 = ( (global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
			if (( global::model.system.PlayerSystem.m_instance == null )) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.system.PlayerSystem _g = global::model.system.PlayerSystem.m_instance;
			
			playerID = this1.get_playerID();
			global::model.entity.ModelEntity[] guild = new global::model.entity.ModelEntity[]{default(global::model.entity.ModelEntity)};
			this.getGuildForUser(playerID, default(global::haxe.lang.Null<bool>), ( (global::haxe.lang.Function) (new global::model.system.GuildSystem_switchLeader_754__Fun(playerID, memberID, guild, __return)) ));
		}
		
		
		/// <summary>
		/// Same setup as removeMember; the rank increase for memberID happens in the callback after
		/// the caller's guild has loaded.
		/// </summary>
		public virtual void promote(string memberID, global::haxe.lang.Function __return)
		{
			global::model.system.GuildSystem _gthis = this;
			string playerID = default(string);
			global::model.service.session.ISessionService this1 = ( (global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
			if (( global::model.system.PlayerSystem.m_instance == null )) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.system.PlayerSystem _g = global::model.system.PlayerSystem.m_instance;
			
			playerID = this1.get_playerID();
			global::model.entity.ModelEntity[] guild = new global::model.entity.ModelEntity[]{default(global::model.entity.ModelEntity)};
			this.getGuildForUser(playerID, default(global::haxe.lang.Null<bool>), ( (global::haxe.lang.Function) (new global::model.system.GuildSystem_promote_779__Fun(playerID, memberID, guild, __return)) ));
		}
		
		
		/// <summary>
		/// Same setup as promote, with the callback handling the rank decrease for memberID.
		/// </summary>
		public virtual void demote(string memberID, global::haxe.lang.Function __return)
		{
			global::model.system.GuildSystem _gthis = this;
			string playerID = default(string);
			global::model.service.session.ISessionService this1 = ( (global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
			if (( global::model.system.PlayerSystem.m_instance == null )) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.system.PlayerSystem _g = global::model.system.PlayerSystem.m_instance;
			
			playerID = this1.get_playerID();
			global::model.entity.ModelEntity[] guild = new global::model.entity.ModelEntity[]{default(global::model.entity.ModelEntity)};
			this.getGuildForUser(playerID, default(global::haxe.lang.Null<bool>), ( (global::haxe.lang.Function) (new global::model.system.GuildSystem_demote_809__Fun(playerID, memberID, guild, __return)) ));
		}
		
		
		/// <summary>
		/// Loads the guild under the same key format as getGuild but with true as the second
		/// argument, and leaves the rest to the callback with the guild ID, holder and __return.
		/// The data store reference fetched here is not passed on.
		/// </summary>
		public virtual void destroyGuild(string guildID, global::haxe.lang.Function __return)
		{
			global::model.db.IDataStore tx = ( (global::model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.db.IDataStore))) );
			global::model.entity.ModelEntity[] guild = new global::model.entity.ModelEntity[]{default(global::model.entity.ModelEntity)};
			global::model.entity.ModelEntity.get(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, "wz"), ":{guild:id:"), guildID), "}")), ":data"), true, ( (global::haxe.lang.Function) (new global::model.system.GuildSystem_destroyGuild_870__Fun(guildID, guild, __return)) ));
		}
		
		
		/// <summary>
		/// Loads a guild with true as the second argument to ModelEntity.get, the form whose
		/// entities writeLockedGuild will save. loadPlayerInfo defaults to true here.
		/// </summary>
		public virtual void getLockedGuild(string guildID, global::haxe.lang.Null<bool> loadPlayerInfo, global::haxe.lang.Function __return)
		{
			// Unwraps the flag to a plain bool: no value gives true, otherwise the supplied value
			// is used.
			bool loadCurrentPlayer = ( (! (loadPlayerInfo.hasValue)) ? (true) : (loadPlayerInfo.value) );
			global::model.entity.ModelEntity[] guild = new global::model.entity.ModelEntity[]{default(global::model.entity.ModelEntity)};
			global::model.entity.ModelEntity.get(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, "wz"), ":{guild:id:"), guildID), "}")), ":data"), true, ( (global::haxe.lang.Function) (new global::model.system.GuildSystem_getLockedGuild_926__Fun(guild, loadCurrentPlayer, __return)) ));
		}
		
		
		/// <summary>
		/// Saves a guild entity only when it is non-null and reports isLocked() as true. Otherwise
		/// it reports Success immediately without writing, so an entity from getGuild is never
		/// saved here.
		/// </summary>
		public virtual void writeLockedGuild(global::model.entity.ModelEntity entity, global::haxe.lang.Function __return)
		{
			if (( ( entity != default(global::model.entity.ModelEntity) ) && entity.isLocked() )) {
				global::model.db.IDataStore ds = ( (global::model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.db.IDataStore))) );
				// Stores the entity under its own instanceID and passes __return straight to
				// setBlob, so the data store's result reaches the caller unchanged.
				ds.setBlob(( (global::model.entity.ModelEntity) (entity) ).instanceID, ( (global::model.entity.ModelEntity) (entity) ), true, __return);
			}
			 else {
				__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
			}
			
		}
		
		
		/// <summary>
		/// Adds guild XP for the session player synchronously. A player without a guild gets
		/// Success(0) and nothing changes. Otherwise the player component is credited first, then
		/// the guild component. The return value is the xp argument itself: addXP(25) in a guild
		/// returns Success(25).
		/// </summary>
		public virtual global::model.Result addXP(int xp)
		{
			string playerID = default(string);
			if (( global::model.system.PlayerSystem.m_instance == null )) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.system.PlayerSystem _g = global::model.system.PlayerSystem.m_instance;
			
			// The player ID is read from the session here, while the entity used below comes from
			// a separate getPlayer call.
			playerID = ( (global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
			global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
			global::model.Result _g1 = default(global::model.Result);
			if (( global::model.system.PlayerSystem.m_instance == null )) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.system.PlayerSystem _g2 = global::model.system.PlayerSystem.m_instance;
			
			_g1 = ( (global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			switch (((global::model.Result) (_g1) ).index)
			{
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(((global::model.Result) (_g1) ).@params[0]);
					return global::model.Result.Error(err);
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity entity = ( (global::model.entity.ModelEntity) (((global::model.Result) (_g1) ).@params[0]) );
					player = entity;
					break;
				}
				
				
			}
			
			global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
			playerComponent = ( (player.m_componentTypeMap.exists(typeof(global::model.component.player.PlayerComponent)) ? ( (global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.@get(typeof(global::model.component.player.PlayerComponent)).value) )) ) : ( (global::model.component.player.PlayerComponent) (player.getComponent_<object>(typeof(global::model.component.player.PlayerComponent))) )) );
			// A null guildID means no guild, so neither the player nor any guild is touched.
			if (string.Equals(playerComponent.guildID, default(string)))
			{
				return global::model.Result.Success(0);
			}
			
			// The player component is credited before the guild is fetched, so an Error from
			// getPlayerGuild or from the guild's addXP is returned after the player's guild XP has
			// already changed.
			playerComponent.earnGuildXP(xp);
			global::model.entity.ModelEntity guild = default(global::model.entity.ModelEntity);
			// The guild comes from the session's getGuild, not from storage by the player's
			// guildID.
			global::model.Result _g3 = this.getPlayerGuild();
			switch (((global::model.Result) (_g3) ).index)
			{
				case 0:
				{
					string err1 = global::haxe.lang.Runtime.toString(((global::model.Result) (_g3) ).@params[0]);
					return global::model.Result.Error(err1);
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity entity1 = ( (global::model.entity.ModelEntity) (((global::model.Result) (_g3) ).@params[0]) );
					guild = entity1;
					break;
				}
				
				
			}
			
			global::model.component.guild.GuildComponent guildComponent = default(global::model.component.guild.GuildComponent);
			guildComponent = ( (guild.m_componentTypeMap.exists(typeof(global::model.component.guild.GuildComponent)) ? ( (global::model.component.guild.GuildComponent) (((global::model.component.ModelComponent) (guild.m_componentTypeMap.@get(typeof(global::model.component.guild.GuildComponent)).value) )) ) : ( (global::model.component.guild.GuildComponent) (guild.getComponent_<object>(typeof(global::model.component.guild.GuildComponent))) )) );
			global::model.component.guild.GuildAdvancementComponent guildAdvancement = default(global::model.component.guild.GuildAdvancementComponent);
			guildAdvancement = ( (guild.m_componentTypeMap.exists(typeof(global::model.component.guild.GuildAdvancementComponent)) ? ( (global::model.component.guild.GuildAdvancementComponent) (((global::model.component.ModelComponent) (guild.m_componentTypeMap.@get(typeof(global::model.component.guild.GuildAdvancementComponent)).value) )) ) : ( (global::model.component.guild.GuildAdvancementComponent) (guild.getComponent_<object>(typeof(global::model.component.guild.GuildAdvancementComponent))) )) );
			int curLevel = guildAdvancement.getLevel();
			int updatedLevel = guildAdvancement.getLevelForXP(( guildAdvancement.getXP() + xp ));
			// Only an Error from the guild component stops the method; its message is returned as
			// a new Error.
			global::model.Result _g4 = guildComponent.addXP(xp);
			switch (((global::model.Result) (_g4) ).index)
			{
				case 0:
				{
					string err2 = global::haxe.lang.Runtime.toString(((global::model.Result) (_g4) ).@params[0]);
					return global::model.Result.Error(err2);
				}
				
				
				case 1:
				{
					global::model.Nothing v_gg = ((global::model.Nothing) (((global::model.Result) (_g4) ).@params[0]) );
					
					break;
				}
				
				
			}
			
			return global::model.Result.Success(xp);
		}
		
		
		/// <summary>
		/// Returns the guild creation cost for the session player's faction, read from the "Guild"
		/// singleton GuildComponent. A Zombie player gets costCreateZombie and a Human player gets
		/// costCreateHuman. An Error from either lookup is returned as is.
		/// </summary>
		public virtual global::model.Result getGuildCreationID()
		{
			global::model.component.guild.GuildComponent custom_control = default(global::model.component.guild.GuildComponent);
			// The singleton component is read before the player, so a missing singleton is
			// reported even when the player lookup would also fail.
			global::model.Result _g = global::model.entity.ModelEntity.getSingletonComponent<object>("Guild", default(global::model.entity.ModelEntity), typeof(global::model.component.guild.GuildComponent));
			switch (((global::model.Result) (_g) ).index)
			{
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(((global::model.Result) (_g) ).@params[0]);
					return global::model.Result.Error(error);
				}
				
				
				case 1:
				{
					global::model.component.guild.GuildComponent component = ( (global::model.component.guild.GuildComponent) (((global::model.Result) (_g) ).@params[0]) );
					custom_control = component;
					break;
				}
				
				
			}
			
			global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
			global::model.Result _g1 = default(global::model.Result);
			if (( global::model.system.PlayerSystem.m_instance == null )) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			global::model.system.PlayerSystem _g2 = global::model.system.PlayerSystem.m_instance;
			
			_g1 = ( (global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			switch (((global::model.Result) (_g1) ).index)
			{
				case 0:
				{
					string error1 = global::haxe.lang.Runtime.toString(((global::model.Result) (_g1) ).@params[0]);
					return global::model.Result.Error(error1);
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity entity = ( (global::model.entity.ModelEntity) (((global::model.Result) (_g1) ).@params[0]) );
					player = entity;
					break;
				}
				
				
			}
			
			global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
			playerComponent = ( (player.m_componentTypeMap.exists(typeof(global::model.component.player.PlayerComponent)) ? ( (global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.@get(typeof(global::model.component.player.PlayerComponent)).value) )) ) : ( (global::model.component.player.PlayerComponent) (player.getComponent_<object>(typeof(global::model.component.player.PlayerComponent))) )) );
			// The faction alone chooses the cost field; the player's guild membership is not
			// checked.
			global::model.Faction _g3 = playerComponent.faction;
			switch (_g3)
			{
				case global::model.Faction.Zombie:
				{
					return global::model.Result.Success(custom_control.costCreateZombie);
				}
				
				
				case global::model.Faction.Human:
				{
					return global::model.Result.Success(custom_control.costCreateHuman);
				}
				
				
				default:
				{
					return default(global::model.Result);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Buys a guild store entry for the session player's guild. The entry must exist as a
		/// singleton StoreComponent and belong to the guild store. A player without a guild gets
		/// Success(NotInGuild). Otherwise a GuildBuy request is sent and the callback gets
		/// Success(Pending), not the result of the purchase.
		/// </summary>
		public virtual void buy(string storeEntryID, global::haxe.lang.Function __return)
		{
			global::model.component.store.StoreComponent storeComponent = default(global::model.component.store.StoreComponent);
			// The store entry ID doubles as the singleton's name; a missing entry becomes an Error
			// through __return.
			global::model.Result _g = global::model.entity.ModelEntity.getSingletonComponent<object>(storeEntryID, default(global::model.entity.ModelEntity), typeof(global::model.component.store.StoreComponent));
			switch (((global::model.Result) (_g) ).index)
			{
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(((global::model.Result) (_g) ).@params[0]);
					__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					global::model.component.store.StoreComponent component = ( (global::model.component.store.StoreComponent) (((global::model.Result) (_g) ).@params[0]) );
					storeComponent = component;
					bool isGuildStoreItem = false;
					global::model.component.store.StoreType _g1 = storeComponent.store;
					// Only the StoreType constructor with index 2 counts as a guild store item;
					// every other store type is rejected.
					if (( _g1.index == 2 )) {
						isGuildStoreItem = true;
					}
					 else {
						isGuildStoreItem = false;
					}
					
					if (!( isGuildStoreItem )) {
						// The Error message is the entry ID followed by " is not a guild store
						// item".
						__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, storeEntryID), " is not a guild store item")));
					}
					 else {
						string guildID = default(string);
						// An Error here comes from the session player lookup and is reported
						// unchanged.
						global::model.Result _g2 = this.getPlayerGuildID();
						switch (((global::model.Result) (_g2) ).index)
						{
							case 0:
							{
								string error1 = global::haxe.lang.Runtime.toString(((global::model.Result) (_g2) ).@params[0]);
								__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error1));
								break;
							}
							
							
							case 1:
							{
								string guildID1 = global::haxe.lang.Runtime.toString(((global::model.Result) (_g2) ).@params[0]);
								guildID = guildID1;
								// Not being in a guild is reported as a Success carrying
								// NotInGuild, not as an Error.
								if (string.Equals(guildID, default(string)))
								{
									__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(global::model.system.GuildBuyResult.NotInGuild));
								}
								 else
								{
									global::model.network.ServerRequest request = model.network.ServerRequest.GuildBuy(storeEntryID);
									// The request is dispatched with immediate set to true, so
									// it goes out on the next update.
									bool dispatchImmediately = true;
									// The dispatcher is created on first use, the same way
									// PlayerSystem and this class are.
									if (( global::model.network.ServerDispatcher.m_instance == null )) {
										global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
									}
									
									global::model.network.ServerDispatcher this1 = ( (global::model.network.ServerDispatcher) (global::model.network.ServerDispatcher.m_instance) );
									// The Null<bool> is built with hasValue true, so immediate
									// dispatch is stated explicitly rather than left to the
									// dispatcher's default.
									this1.dispatch(request, new global::haxe.lang.Null<bool>(dispatchImmediately, true));
									__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(global::model.system.GuildBuyResult.Pending));
								}
								
								break;
							}
							
							
						}
						
					}
					
					break;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// Asks the server to hand out an item from the session player's guild. A null guild ID
		/// gives Success(NotInGuild), and an empty playerAmounts gives an Error. The item must
		/// exist as a singleton whose allowedInventoryOwners contain both the index 0 and index 1
		/// owners; only then is GuildGive sent and Pending reported. startingAmount and the
		/// individual playerAmounts entries are not checked here.
		/// </summary>
		public virtual void give(string itemTID, int startingAmount, global::haxe.root.Array<object> playerAmounts, global::haxe.lang.Function __return)
		{
			string guildID = default(string);
			global::model.Result _g = this.getPlayerGuildID();
			switch (((global::model.Result) (_g) ).index)
			{
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(((global::model.Result) (_g) ).@params[0]);
					__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(err));
					break;
				}
				
				
				case 1:
				{
					string guildID1 = global::haxe.lang.Runtime.toString(((global::model.Result) (_g) ).@params[0]);
					guildID = guildID1;
					if (string.Equals(guildID, default(string)))
					{
						__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(global::model.system.GuildGiveResult.NotInGuild));
					}
					 else if (( playerAmounts.length == 0 ))
					{
						// An empty list is rejected before the item lookup, so an unknown itemTID
						// with an empty list reports this error instead.
						__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error("passed empty playerAmounts array"));
					}
					 else
					{
						global::model.entity.ModelEntity item = default(global::model.entity.ModelEntity);
						// Called with a null callback and used synchronously through its returned
						// Result; a missing item becomes an Error through __return.
						global::model.Result _g1 = global::model.entity.ModelEntity.getSingleton(itemTID, default(global::haxe.lang.Function));
						switch (((global::model.Result) (_g1) ).index)
						{
							case 0:
							{
								string error = global::haxe.lang.Runtime.toString(((global::model.Result) (_g1) ).@params[0]);
								__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
								break;
							}
							
							
							case 1:
							{
								global::model.entity.ModelEntity entity = ( (global::model.entity.ModelEntity) (((global::model.Result) (_g1) ).@params[0]) );
								item = entity;
								global::model.component.item.ItemComponent itemComponent = default(global::model.component.item.ItemComponent);
								// The ItemComponent is read with the same map-first lookup, and
								// its owner list drives both scans below.
								itemComponent = ( (item.m_componentTypeMap.exists(typeof(global::model.component.item.ItemComponent)) ? ( (global::model.component.item.ItemComponent) (((global::model.component.ModelComponent) (item.m_componentTypeMap.@get(typeof(global::model.component.item.ItemComponent)).value) )) ) : ( (global::model.component.item.ItemComponent) (item.getComponent_<object>(typeof(global::model.component.item.ItemComponent))) )) );
								bool this1 = false;
								global::haxe.root.Array<object> _g_this = itemComponent.allowedInventoryOwners;
								bool found = false;
								int _g2 = _g_this.length;
								int _g3 = 0;
								// Scans for an owner whose constructor index is 0 and stops at the
								// first match. For owners [index 1, index 0], this scan matches at
								// position 1 and the next scan matches at position 0.
								while (( _g3 < _g2 ))
								{
									 int _g11 = _g3++;
									bool this2 = false;
									int _g4 = ((InventoryOwner) (_g_this[_g11]) ).index;
									if (( _g4 == 0 )) {
										this2 = true;
									}
									 else {
										this2 = false;
									}
									
									if (this2)
									{
										found = true;
										break;
									}
									
								}
								
								this1 = found;
								bool isPlayerItem = this1;
								bool this3 = false;
								global::haxe.root.Array<object> _g_this1 = itemComponent.allowedInventoryOwners;
								bool found1 = false;
								int _g5 = _g_this1.length;
								int _g6 = 0;
								// Second scan, identical except that it looks for index 1. An item
								// listing only index 0 ends with isGuildItem false.
								while (( _g6 < _g5 ))
								{
									 int _g12 = _g6++;
									bool this4 = false;
									int _g7 = ((InventoryOwner) (_g_this1[_g12]) ).index;
									if (( _g7 == 1 )) {
										this4 = true;
									}
									 else {
										this4 = false;
									}
									
									if (this4)
									{
										found1 = true;
										break;
									}
									
								}
								
								this3 = found1;
								bool isGuildItem = this3;
								// Both owners must be present; missing either one sends the Error
								// and nothing is dispatched.
								if (( !(isPlayerItem) || !(isGuildItem) ))
								{
									__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("item ", itemTID), " does have both Player and Guild in allowedInventoryOwners")));
								}
								 else
								{
									// The request carries itemTID, startingAmount and
									// playerAmounts exactly as the caller passed them.
									global::model.network.ServerRequest request = model.network.ServerRequest.GuildGive(itemTID, startingAmount, playerAmounts);
									bool dispatchImmediately = true;
									if (( global::model.network.ServerDispatcher.m_instance == null )) {
										global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
									}
									
									global::model.network.ServerDispatcher this5 = ( (global::model.network.ServerDispatcher) (global::model.network.ServerDispatcher.m_instance) );
									this5.dispatch(request, new global::haxe.lang.Null<bool>(dispatchImmediately, true));
									// Pending only means the request was queued; the outcome of
									// the gift is not reported through this callback.
									__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(global::model.system.GuildGiveResult.Pending));
								}
								
								break;
							}
							
							
						}
						
					}
					
					break;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// Reaches the current quest through the session player's guild. A player with no guild
		/// gets Success with a null entity rather than an Error. Otherwise the guild is loaded
		/// through getGuildAndUpdateClient, so player info loads by default, and the callback picks
		/// the quest.
		/// </summary>
		public virtual void getCurrentGuildQuest(global::haxe.lang.Function __return)
		{
			global::model.system.GuildSystem _gthis = this;
			string guildID = default(string);
			// An Error from the session player lookup is reported unchanged and nothing is loaded.
			global::model.Result _g = this.getPlayerGuildID();
			switch (((global::model.Result) (_g) ).index)
			{
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(((global::model.Result) (_g) ).@params[0]);
					__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					string guildID1 = global::haxe.lang.Runtime.toString(((global::model.Result) (_g) ).@params[0]);
					guildID = guildID1;
					if (string.Equals(guildID, default(string)))
					{
						__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(default(global::model.entity.ModelEntity)));
					}
					 else
					{
						global::model.entity.ModelEntity[] guild = new global::model.entity.ModelEntity[]{default(global::model.entity.ModelEntity)};
						// The callback receives the guild holder, this system and __return; this
						// method reports nothing more after this call.
						this.getGuildAndUpdateClient(guildID, default(global::haxe.lang.Null<bool>), ( (global::haxe.lang.Function) (new global::model.system.GuildSystem_getCurrentGuildQuest_1341__Fun(guild, _gthis, __return)) ));
					}
					
					break;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection write. signaler is the only field this class handles itself, matched by the
		/// same hash that __hx_getField maps to it. The value is cast to Signaler&lt;object&gt;,
		/// and every other hash goes to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			int signalerHash = ( 87879893 );
			if (( hash == signalerHash )) {
				// The value is first cast to the non-generic Signaler and then converted, so a
				// value of another type fails in these casts before the field is set.
				this.signaler = ( (global::hsl.Signaler<object>) (global::hsl.Signaler__Statics_.__hx_cast<object>(( (global::hsl.Signaler) (value) ))) );
				return value;
			}
			
			return base.__hx_setField(@field, hash, value, handleProperties);
		}
		
		
		/// <summary>
		/// Reflection read. Each method hash returns a Closure bound to this instance, with the
		/// method name and the same hash, for later calls through __hx_invokeField. The signaler
		/// hash returns the field's current value, and any other hash goes to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 847046994:
				{
					return new global::haxe.lang.Closure(this, "getCurrentGuildQuest", 847046994);
				}
				
				
				case 1147473361:
				{
					return new global::haxe.lang.Closure(this, "give", 1147473361);
				}
				
				
				case 4899654:
				{
					return new global::haxe.lang.Closure(this, "buy", 4899654);
				}
				
				
				case 42201431:
				{
					return new global::haxe.lang.Closure(this, "getGuildCreationID", 42201431);
				}
				
				
				case 474204505:
				{
					return new global::haxe.lang.Closure(this, "addXP", 474204505);
				}
				
				
				case 80400810:
				{
					return new global::haxe.lang.Closure(this, "writeLockedGuild", 80400810);
				}
				
				
				case 1408236371:
				{
					return new global::haxe.lang.Closure(this, "getLockedGuild", 1408236371);
				}
				
				
				case 233552473:
				{
					return new global::haxe.lang.Closure(this, "destroyGuild", 233552473);
				}
				
				
				case 1804176724:
				{
					return new global::haxe.lang.Closure(this, "demote", 1804176724);
				}
				
				
				case 2012109824:
				{
					return new global::haxe.lang.Closure(this, "promote", 2012109824);
				}
				
				
				case 848111645:
				{
					return new global::haxe.lang.Closure(this, "switchLeader", 848111645);
				}
				
				
				case 1944288702:
				{
					return new global::haxe.lang.Closure(this, "removeMember", 1944288702);
				}
				
				
				case 647592217:
				{
					return new global::haxe.lang.Closure(this, "rejectMember", 647592217);
				}
				
				
				case 1087348028:
				{
					return new global::haxe.lang.Closure(this, "leaveGuild", 1087348028);
				}
				
				
				case 119716835:
				{
					return new global::haxe.lang.Closure(this, "isPlayerInGuild", 119716835);
				}
				
				
				case 25438954:
				{
					return new global::haxe.lang.Closure(this, "updateGuild", 25438954);
				}
				
				
				case 2076365117:
				{
					return new global::haxe.lang.Closure(this, "getGuild", 2076365117);
				}
				
				
				case 1298064951:
				{
					return new global::haxe.lang.Closure(this, "getGuildForUser", 1298064951);
				}
				
				
				case 557815927:
				{
					return new global::haxe.lang.Closure(this, "getPlayerGuildID", 557815927);
				}
				
				
				case 711506332:
				{
					return new global::haxe.lang.Closure(this, "getPlayerGuild", 711506332);
				}
				
				
				case 1648247278:
				{
					return new global::haxe.lang.Closure(this, "getGuildAndUpdateClient", 1648247278);
				}
				
				
				case 87879893:
				{
					return this.signaler;
				}
				
				
				default:
				{
					// Fields and methods not declared in this class, including those of the System
					// base, are resolved by the base class.
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection call. dynargs are unpacked by position with runtime conversions. Methods with
		/// a result return it directly, and the others break to the final null return. Each hash
		/// matches the one __hx_getField uses for the same method, so adding a method means adding
		/// a case to both.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 847046994:
				{
					this.getCurrentGuildQuest(((global::haxe.lang.Function) (dynargs[0]) ));
					break;
				}
				
				
				case 1147473361:
				{
					// For give, the third argument must be a haxe Array so it can be cast to
					// Array<object>; the amount goes through Runtime.toInt.
					this.give(global::haxe.lang.Runtime.toString(dynargs[0]), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[2]) ))) ), ((global::haxe.lang.Function) (dynargs[3]) ));
					break;
				}
				
				
				case 4899654:
				{
					this.buy(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.lang.Function) (dynargs[1]) ));
					break;
				}
				
				
				case 42201431:
				{
					return this.getGuildCreationID();
				}
				
				
				case 474204505:
				{
					return this.addXP(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
				}
				
				
				case 80400810:
				{
					this.writeLockedGuild(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
					break;
				}
				
				
				case 1408236371:
				{
					// The flag is wrapped as Null<bool>, and getLockedGuild then falls back to
					// true whenever hasValue is false.
					this.getLockedGuild(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]), ((global::haxe.lang.Function) (dynargs[2]) ));
					break;
				}
				
				
				case 233552473:
				{
					this.destroyGuild(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.lang.Function) (dynargs[1]) ));
					break;
				}
				
				
				case 1804176724:
				{
					this.demote(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.lang.Function) (dynargs[1]) ));
					break;
				}
				
				
				case 2012109824:
				{
					this.promote(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.lang.Function) (dynargs[1]) ));
					break;
				}
				
				
				case 848111645:
				{
					this.switchLeader(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.lang.Function) (dynargs[1]) ));
					break;
				}
				
				
				case 1944288702:
				{
					this.removeMember(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.lang.Function) (dynargs[1]) ));
					break;
				}
				
				
				case 647592217:
				{
					this.rejectMember(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.lang.Function) (dynargs[1]) ));
					break;
				}
				
				
				case 1087348028:
				{
					this.leaveGuild(((global::haxe.lang.Function) (dynargs[0]) ));
					break;
				}
				
				
				case 119716835:
				{
					// The second argument goes through Runtime.toString before the call;
					// isPlayerInGuild looks up the session player only when the converted value is
					// null.
					return this.isPlayerInGuild(((global::model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]));
				}
				
				
				case 25438954:
				{
					// The recruitment status must arrive as a boxed int so the cast to the enum
					// succeeds; the language argument is cast directly.
					this.updateGuild(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ), ((global::model.component.guild.GuildRecruitmentStatus) ((int) (dynargs[3]) )), ((global::model.Language) (dynargs[4]) ), ((global::haxe.lang.Function) (dynargs[5]) ));
					break;
				}
				
				
				case 2076365117:
				{
					this.getGuild(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]), ((global::haxe.lang.Function) (dynargs[2]) ));
					break;
				}
				
				
				case 1298064951:
				{
					this.getGuildForUser(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]), ((global::haxe.lang.Function) (dynargs[2]) ));
					break;
				}
				
				
				case 557815927:
				{
					return this.getPlayerGuildID();
				}
				
				
				case 711506332:
				{
					return this.getPlayerGuild();
				}
				
				
				case 1648247278:
				{
					this.getGuildAndUpdateClient(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]), ((global::haxe.lang.Function) (dynargs[2]) ));
					break;
				}
				
				
				default:
				{
					// Unknown hashes go to the base class, whose return value is passed on
					// unchanged.
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			// Reached only by the methods without a result, which break out of the switch.
			return default(object);
		}
		
		
		/// <summary>
		/// Shared instance. It is null until getInstance or instance first reads it, and null again
		/// after reset; both accessors create it on demand.
		/// </summary>
		public static global::model.system.GuildSystem m_instance;

		/// <summary>
		/// The shared instance, created on first use like every m_instance read does.
		/// </summary>
		public static global::model.system.GuildSystem getInstance() {
			if (( global::model.system.GuildSystem.m_instance == null )) {
				global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
			}
			
			return global::model.system.GuildSystem.m_instance;
		}
		
		/// <summary>
		/// Property form of getInstance, with the same lazy creation on the same static field, so
		/// either accessor returns the same object until reset is called.
		/// </summary>
		public static global::model.system.GuildSystem instance {
			get {
				if (( global::model.system.GuildSystem.m_instance == null )) {
					global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
				}
				
				return global::model.system.GuildSystem.m_instance;
			}
		}
		
		/// <summary>
		/// Created in the static initializer. Instances built through __hx_createEmpty leave it
		/// null until __hx_setField assigns it.
		/// </summary>
		public hsl.Signaler<object> signaler;
		
		/// <summary>
		/// Lists "signaler" for reflection ahead of the field names added by the base class.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("signaler");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
