/*
 * Keeps the session player's client-side state: flags, tutorial step and tooltips, guild, perks,
 * team loadout and power, popups, promotions and outstanding rewards, mostly read from components
 * on the player entity. Most public methods start the same way. They ask the session service,
 * found through ServiceLocator, for the player entity and turn a failure into an Error result.
 * Then they fetch a component from that entity and act on it. Changes the server must learn about
 * are written to the component first and then sent as a ServerRequest through the lazily created
 * ServerDispatcher singleton, and several changes are also announced to listeners through the
 * signaler field. Team handling is the densest path: getTeamForPlayer repairs and refills the
 * loadout, and _setTeam stores it, fires tracking events, recomputes power through
 * updateTeamPowerForPlayer and signals, while the __hx_ members let the Haxe runtime read fields
 * and call methods by hash.
 */
namespace model.system
{
	using model.component.mission;
	using model.component.perk;
	using model.component.player;
	using model.component.ui;
	using model.component.unit;
	using model.entity;
	using model.network;
	using model.service;
	using model.service.session;
	using model.service.tracking;
	using utils;
	using haxe.lang;
	
	/// <summary>
	/// Singleton whose only declared field is signaler; every query goes to components of a player
	/// entity. Methods return model.Result values, where index 0 carries an error message and index
	/// 1 the success value, and they pass errors from deeper calls straight up rather than
	/// replacing them. The three asynchronous methods, loadPlayer, upgradePlayer and
	/// collectOutstandingRewards, return nothing and report through a __return Function instead.
	/// </summary>
	public class PlayerSystem : System, continuation.Async, haxe.lang.IHxObject
	{
		
		/// <summary>
		/// Runs once before the type is first used, so both name-length limits hold 1 and 20 before
		/// any code can read them.
		/// </summary>
		static PlayerSystem()
		{
			global::model.system.PlayerSystem.PLAYER_NAME_MIN_LENGTH = 1;
			global::model.system.PlayerSystem.PLAYER_NAME_MAX_LENGTH = 20;
		}
		
		
		/// <summary>
		/// Builds an instance without running __hx_ctor_model_system_PlayerSystem, so signaler
		/// stays null. Any method that dispatches on signaler needs it assigned first, for example
		/// through __hx_setField with the signaler hash. __hx_createEmpty uses this constructor.
		/// </summary>
		public PlayerSystem(haxe.lang.EmptyObject empty) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// All setup is delegated to the static __hx_ctor_model_system_PlayerSystem, which is where
		/// this class creates its signaler.
		/// </summary>
		public PlayerSystem()
		{
			unchecked
			{
				global::model.system.PlayerSystem.__hx_ctor_model_system_PlayerSystem(this);
			}
		}
		
		
		/// <summary>
		/// Creates a DirectSignaler with this instance as its first argument and a Null&lt;bool&gt;
		/// holding no value as its second. Every event this class raises (PlayerFlagChanged,
		/// PlayerUpdated and PlayerTeamChanged) goes through this signaler, so listeners have to
		/// subscribe on the instance that is current when the event fires.
		/// </summary>
		public static   void __hx_ctor_model_system_PlayerSystem(global::model.system.PlayerSystem self)
		{
			unchecked
			{
				self.signaler = new global::hsl.DirectSignaler<object>(((object) (self) ), default(global::haxe.lang.Null<bool>));
			}
		}
		
		/// <summary>
		/// Lower name-length limit, given the value 1 by the static constructor.
		/// </summary>
		public static  int PLAYER_NAME_MIN_LENGTH;

		/// <summary>
		/// Upper name-length limit, given the value 20 by the static constructor.
		/// </summary>
		public static  int PLAYER_NAME_MAX_LENGTH;

		/// <summary>
		/// Backing field of the singleton. It is null until getInstance, the instance property or
		/// one of the inline null checks later in this class creates it, and null again after
		/// reset. Those inline checks use the same create-if-null pattern, so every path ends up
		/// sharing one object.
		/// </summary>
		public static  global::model.system.PlayerSystem m_instance;

		/// <summary>
		/// The shared instance, created on first use like every m_instance read does.
		/// </summary>
		public static global::model.system.PlayerSystem getInstance() {
			if (( global::model.system.PlayerSystem.m_instance == null )) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			return global::model.system.PlayerSystem.m_instance;
		}
		
		/// <summary>
		/// Same lazy creation as getInstance, exposed as a property. Both share m_instance, so they
		/// hand back the same object until reset clears it.
		/// </summary>
		public static global::model.system.PlayerSystem instance {
			get {
				if (( global::model.system.PlayerSystem.m_instance == null )) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				return global::model.system.PlayerSystem.m_instance;
			}
		}
		
		/// <summary>
		/// Drops the singleton so the next getInstance or instance read builds a new PlayerSystem
		/// with a new signaler. Subscriptions made on the old signaler do not carry over to the new
		/// instance.
		/// </summary>
		public static   void reset()
		{
			unchecked
			{
				global::model.system.PlayerSystem.m_instance = null;
			}
		}
		
		
		/// <summary>
		/// Builds an instance through the EmptyObject constructor, so the object it returns has no
		/// signaler until one is assigned.
		/// </summary>
		public static   object __hx_createEmpty()
		{
			unchecked
			{
				return new global::model.system.PlayerSystem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Ignores the argument array and runs the normal constructor, so the returned instance
		/// does get a signaler.
		/// </summary>
		public static   object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::model.system.PlayerSystem();
			}
		}
		
		
		/// <summary>
		/// Asynchronous: the outcome goes to __return, not to a return value. Unlike most methods
		/// here, it takes the player entity as an argument and does not consult the session. When a
		/// PlayerUpgradeComponent is present, the upgrade itself is left to that component's
		/// upgrade method, and so is the eventual call to __return through the wrapper callback.
		/// </summary>
		public virtual   void upgradePlayer(global::model.entity.ModelEntity player, global::haxe.lang.Function __return)
		{
			unchecked
			{
				global::model.component.player.PlayerUpgradeComponent upgradeComponent = default(global::model.component.player.PlayerUpgradeComponent);
				global::System.Type tmp = typeof(global::model.component.player.PlayerUpgradeComponent);
				global::model.component.player.PlayerUpgradeComponent tmp1 = default(global::model.component.player.PlayerUpgradeComponent);
				global::System.Type t = tmp;
				// Component lookup used throughout the class. The entity's m_componentTypeMap is
				// tried first, keyed by the component's Type, and only on a miss does the code
				// fall back to getComponent_. The result of either path is cast to the requested
				// component type. The same two-step lookup repeats for each component fetched
				// below.
				if (player.m_componentTypeMap.exists(t))
				{
					tmp1 = ((global::model.component.player.PlayerUpgradeComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp1 = ((global::model.component.player.PlayerUpgradeComponent) (player.getComponent_<object>(tmp)) );
				}
				
				upgradeComponent = tmp1;
				// A null component here still produces a callback: __return receives an Error with
				// the text "No PlayerUpgradeComponent found". The caller therefore hears back on
				// both branches.
				if (upgradeComponent != null)
				{
					upgradeComponent.upgrade(new global::model.system.PlayerSystem_upgradePlayer_178__Fun(__return));
				}
				else
				{
					// The Error is delivered synchronously, inside this call, while the success
					// path may call back later from the component.
					__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Result.Error(((string) ("No PlayerUpgradeComponent found")) )) ));
				}
				
			}
		}
		
		
		/// <summary>
		/// Loads a player's data entity by id, asynchronously. The entity key is built from fixed
		/// pieces around playerID. The callback object receives playerID, a one-slot result array,
		/// this instance, the lock flag and __return, and handling the loaded entity is its job.
		/// </summary>
		public virtual   void loadPlayer(string playerID, global::haxe.lang.Null<bool> lockPlayer, global::haxe.lang.Function __return)
		{
			unchecked
			{
				// A lockPlayer with no value becomes an explicit false (value false, hasValue
				// true), so tmp.value below always holds a defined boolean.
				global::haxe.lang.Null<bool> tmp = ((global::haxe.lang.Null<bool>) (( ( ! (lockPlayer.hasValue ) ) ? (new global::haxe.lang.Null<bool>(false, true)) : lockPlayer )) );
				global::model.system.PlayerSystem _gthis = this;
				global::model.db.IDataStore dataStore = ((global::model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.db.IDataStore))) );
				// One-element array used as a shared, mutable slot. The callback object receives
				// the array itself, so anything stored in element 0 is visible to every holder of
				// the array.
				global::model.entity.ModelEntity[] playerEntityResult = new global::model.entity.ModelEntity[]{default(global::model.entity.ModelEntity)};
				// The key comes from nested concatenation. For playerID "abc" it is
				// "wz:{player:id:abc}:data", and the empty strings at both ends add nothing.
				// tmp.value is passed to ModelEntity.get as its second argument.
				global::model.entity.ModelEntity.get(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", "wz"), ":{player:id:"), playerID), "}")), ":data"), tmp.value, new global::model.system.PlayerSystem_loadPlayer_302__Fun(playerID, playerEntityResult, _gthis, tmp, __return));
			}
		}
		
		
		/// <summary>
		/// Reads displayName from the session player's PlayerComponent and wraps it in Success. An
		/// Error is produced only by a failed session lookup.
		/// </summary>
		public virtual   global::model.Result getUserName()
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				// Session lookup shared by most methods below. ISessionService is fetched from
				// ServiceLocator on every call, and getPlayer returns a Result. In case 0 the
				// message is converted to a string and passed up as a new Error. In case 1 the
				// player entity is taken for the rest of the method.
				global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::model.component.player.PlayerComponent tmp = default(global::model.component.player.PlayerComponent);
				global::System.Type tmp1 = typeof(global::model.component.player.PlayerComponent);
				global::model.component.player.PlayerComponent tmp2 = default(global::model.component.player.PlayerComponent);
				global::System.Type t = tmp1;
				if (playerEntity.m_componentTypeMap.exists(t))
				{
					tmp2 = ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp2 = ((global::model.component.player.PlayerComponent) (playerEntity.getComponent_<object>(tmp1)) );
				}
				
				tmp = tmp2;
				return global::model.Result.Success(((object) (tmp.displayName) ));
			}
		}
		
		
		/// <summary>
		/// Same path as getUserName, but it returns the faction field of PlayerComponent.
		/// </summary>
		public virtual   global::model.Result getFaction()
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::model.component.player.PlayerComponent tmp = default(global::model.component.player.PlayerComponent);
				global::System.Type tmp1 = typeof(global::model.component.player.PlayerComponent);
				global::model.component.player.PlayerComponent tmp2 = default(global::model.component.player.PlayerComponent);
				global::System.Type t = tmp1;
				if (playerEntity.m_componentTypeMap.exists(t))
				{
					tmp2 = ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp2 = ((global::model.component.player.PlayerComponent) (playerEntity.getComponent_<object>(tmp1)) );
				}
				
				tmp = tmp2;
				return global::model.Result.Success(((object) (tmp.faction) ));
			}
		}
		
		
		/// <summary>
		/// Looks a named flag up in PlayerFlagsComponent.flags. A name that was never set reads as
		/// false, not as an error. A caller therefore cannot tell an unset flag from one explicitly
		/// set to false.
		/// </summary>
		public virtual   global::model.Result getFlag(string name)
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::model.component.player.PlayerFlagsComponent tmp = default(global::model.component.player.PlayerFlagsComponent);
				global::System.Type tmp1 = typeof(global::model.component.player.PlayerFlagsComponent);
				global::model.component.player.PlayerFlagsComponent tmp2 = default(global::model.component.player.PlayerFlagsComponent);
				global::System.Type t = tmp1;
				if (playerEntity.m_componentTypeMap.exists(t))
				{
					tmp2 = ((global::model.component.player.PlayerFlagsComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp2 = ((global::model.component.player.PlayerFlagsComponent) (playerEntity.getComponent_<object>(tmp1)) );
				}
				
				tmp = tmp2;
				// The map stores nullable booleans, and the stored value is unwrapped through
				// .value only after exists has confirmed the key. Example: with flags holding only
				// "seenIntro" = true, "seenIntro" gives true and any other name gives false.
				bool value = ( (tmp.flags.exists(name)) ? (((bool) (((global::haxe.lang.Null<bool>) (tmp.flags.get(name)) ).value) )) : (false) );
				return global::model.Result.Success(((object) (value) ));
			}
		}
		
		
		/// <summary>
		/// Client-side flag change. setFlagFromMessage updates the component and signals. Only when
		/// it reports a real change is a PlayerSetFlag request sent, so writing a value the flag
		/// already has causes no network traffic. A failed session lookup inside setFlagFromMessage
		/// comes back here as an Error.
		/// </summary>
		public virtual   global::model.Result setFlag(string name, bool value)
		{
			unchecked
			{
				// string.Equals against null is true only for a null name. A null name skips
				// everything and still returns Nothing.Success, while an empty string passes this
				// check and is treated as an ordinary flag name.
				if ( ! (string.Equals(name, ((string) (null) ))) )
				{
					bool shouldSendRequest = false;
					// The local update always happens first, so the request below is sent only for
					// a value already stored on the client.
					global::model.Result result = this.setFlagFromMessage(name, value);
					switch (result.index)
					{
						case 0:
						{
							string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
							return global::model.Result.Error(((string) (message) ));
						}
						
						
						case 1:
						{
							bool success = global::haxe.lang.Runtime.toBool(((object) (result.@params[0]) ));
							shouldSendRequest = success;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
					// Example: flag absent and value false, setFlagFromMessage compares false with
					// false, returns Success(false) and nothing is sent. Flag absent and value
					// true, the map changes, Success(true) comes back and the request goes out.
					if (shouldSendRequest)
					{
						global::model.network.ServerRequest raw = global::model.network.ServerRequest.PlayerSetFlag(name, value);
						global::model.network.ServerDispatcher tmp = default(global::model.network.ServerDispatcher);
						if (global::model.network.ServerDispatcher.m_instance == null)
						{
							global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
						}
						
						tmp = global::model.network.ServerDispatcher.m_instance;
						// The second dispatch argument is a Null<bool> holding false here.
						// setFTUEStep, setFTUETooltipShown, the team methods and the popup and
						// promotion methods pass true through a local named dispatchImmediately.
						tmp.dispatch(((global::model.network.ServerRequest) (raw) ), new global::haxe.lang.Null<bool>(false, true));
						global::model.network.ServerEvent raw1 = global::model.network.ServerEvent.PlayerSetFlag(name, value);
						object data = default(object);
					}
					
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Writes a flag locally and sends nothing to the server, which is why setFlag is built on
		/// it. Returns Success(true) when the stored value changed and Success(false) when it
		/// already matched. PlayerFlagChanged is dispatched only in the first case.
		/// </summary>
		public virtual   global::model.Result setFlagFromMessage(string name, bool value)
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::model.component.player.PlayerFlagsComponent tmp = default(global::model.component.player.PlayerFlagsComponent);
				global::System.Type tmp1 = typeof(global::model.component.player.PlayerFlagsComponent);
				global::model.component.player.PlayerFlagsComponent tmp2 = default(global::model.component.player.PlayerFlagsComponent);
				global::System.Type t = tmp1;
				if (playerEntity.m_componentTypeMap.exists(t))
				{
					tmp2 = ((global::model.component.player.PlayerFlagsComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp2 = ((global::model.component.player.PlayerFlagsComponent) (playerEntity.getComponent_<object>(tmp1)) );
				}
				
				tmp = tmp2;
				// Same absent-means-false reading as getFlag, so the two methods always agree on a
				// flag's current value.
				bool currentValue = ( (tmp.flags.exists(name)) ? (((bool) (((global::haxe.lang.Null<bool>) (tmp.flags.get(name)) ).value) )) : (false) );
				// Because missing keys count as false, writing false to a missing key is no
				// change, and the map is left without that key.
				if (currentValue != value)
				{
					// The map is updated before the event is dispatched. A listener that calls
					// getFlag from its handler therefore already sees the new value.
					tmp.flags.set(name, value);
					bool changed = value;
					this.signaler.dispatch(new global::haxe.lang.Null<object>(global::model.system.@event.PlayerEvent.PlayerFlagChanged(name, value), true), default(object));
					return global::model.Result.Success(((object) (true) ));
				}
				
				return global::model.Result.Success(((object) (false) ));
			}
		}
		
		
		/// <summary>
		/// Returns whatever PlayerFTUEStateComponent.getTooltipShownFlag gives for the tooltip
		/// type, wrapped in Success. How the shown state is stored is up to that component.
		/// </summary>
		public virtual   global::model.Result getFTUETooltipShown(global::model.component.player.FTUETooltipType type)
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::model.component.player.PlayerFTUEStateComponent tmp = default(global::model.component.player.PlayerFTUEStateComponent);
				global::System.Type tmp1 = typeof(global::model.component.player.PlayerFTUEStateComponent);
				global::model.component.player.PlayerFTUEStateComponent tmp2 = default(global::model.component.player.PlayerFTUEStateComponent);
				global::System.Type t = tmp1;
				if (playerEntity.m_componentTypeMap.exists(t))
				{
					tmp2 = ((global::model.component.player.PlayerFTUEStateComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp2 = ((global::model.component.player.PlayerFTUEStateComponent) (playerEntity.getComponent_<object>(tmp1)) );
				}
				
				tmp = tmp2;
				// No lookup of the tooltip type happens here. Any type value is passed straight to
				// the component.
				return global::model.Result.Success(((object) (tmp.getTooltipShownFlag(type)) ));
			}
		}
		
		
		/// <summary>
		/// Marks a tooltip as shown in PlayerFTUEStateComponent and sends
		/// PlayerSetFTUETooltipShown. The current value is not checked first, so calling it for a
		/// tooltip already marked sends the request again. No signal is raised.
		/// </summary>
		public virtual   global::model.Result setFTUETooltipShown(global::model.component.player.FTUETooltipType type)
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::model.component.player.PlayerFTUEStateComponent tmp = default(global::model.component.player.PlayerFTUEStateComponent);
				global::System.Type tmp1 = typeof(global::model.component.player.PlayerFTUEStateComponent);
				global::model.component.player.PlayerFTUEStateComponent tmp2 = default(global::model.component.player.PlayerFTUEStateComponent);
				global::System.Type t = tmp1;
				if (playerEntity.m_componentTypeMap.exists(t))
				{
					tmp2 = ((global::model.component.player.PlayerFTUEStateComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp2 = ((global::model.component.player.PlayerFTUEStateComponent) (playerEntity.getComponent_<object>(tmp1)) );
				}
				
				tmp = tmp2;
				tmp.setTooltipShownFlag(type);
				// The request carries only the tooltip type, no time or player id.
				global::model.network.ServerRequest raw = global::model.network.ServerRequest.PlayerSetFTUETooltipShown(type);
				// The tooltip flag is set locally before the request goes out, so the local change
				// does not wait on the server.
				bool dispatchImmediately = true;
				global::model.network.ServerDispatcher tmp3 = default(global::model.network.ServerDispatcher);
				if (global::model.network.ServerDispatcher.m_instance == null)
				{
					global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
				}
				
				tmp3 = global::model.network.ServerDispatcher.m_instance;
				tmp3.dispatch(((global::model.network.ServerRequest) (raw) ), new global::haxe.lang.Null<bool>(dispatchImmediately, true));
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Stores guildID on PlayerComponent through setGuildID and reports Success(true). It sends
		/// no request and raises no signal, which sets it apart from setRequestedGuild.
		/// </summary>
		public virtual   global::model.Result setGuild(string guildID)
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::model.component.player.PlayerComponent tmp = default(global::model.component.player.PlayerComponent);
				global::System.Type tmp1 = typeof(global::model.component.player.PlayerComponent);
				global::model.component.player.PlayerComponent tmp2 = default(global::model.component.player.PlayerComponent);
				global::System.Type t = tmp1;
				if (playerEntity.m_componentTypeMap.exists(t))
				{
					tmp2 = ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp2 = ((global::model.component.player.PlayerComponent) (playerEntity.getComponent_<object>(tmp1)) );
				}
				
				tmp = tmp2;
				tmp.setGuildID(guildID);
				return global::model.Result.Success(((object) (true) ));
			}
		}
		
		
		/// <summary>
		/// Asks PlayerComponent.requestToJoinGuild to record a join request. An Error from that
		/// call is passed up, and then no event fires. On success the string it returns is dropped
		/// and PlayerUpdated is dispatched with the player entity.
		/// </summary>
		public virtual   global::model.Result setRequestedGuild(string guildID)
		{
			unchecked
			{
				global::model.entity.ModelEntity activeEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						activeEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::model.component.player.PlayerComponent tmp = default(global::model.component.player.PlayerComponent);
				global::System.Type tmp1 = typeof(global::model.component.player.PlayerComponent);
				global::model.component.player.PlayerComponent tmp2 = default(global::model.component.player.PlayerComponent);
				global::System.Type t = tmp1;
				if (activeEntity.m_componentTypeMap.exists(t))
				{
					tmp2 = ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (activeEntity.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp2 = ((global::model.component.player.PlayerComponent) (activeEntity.getComponent_<object>(tmp1)) );
				}
				
				tmp = tmp2;
				global::model.Result result2 = tmp.requestToJoinGuild(guildID);
				// Only the error branch affects control flow. The success value is read into a
				// local and not used further.
				switch (result2.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result2.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						string body = global::haxe.lang.Runtime.toString(((object) (result2.@params[0]) ));
						string ignoredRawValue = body;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				// Listeners receive the whole player entity, not the guild id, so they must read
				// whatever they need from its components.
				this.signaler.dispatch(new global::haxe.lang.Null<object>(global::model.system.@event.PlayerEvent.PlayerUpdated(activeEntity), true), default(object));
				return global::model.Result.Success(((object) (true) ));
			}
		}
		
		
		/// <summary>
		/// Empties PlayerComponent.newUnits and tells the server with PlayerClearNewUnits. While
		/// the list is already empty neither step happens, so calls made then send nothing. It
		/// returns Nothing.Success in both cases.
		/// </summary>
		public virtual   global::model.Result clearNewUnits()
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::model.component.player.PlayerComponent tmp = default(global::model.component.player.PlayerComponent);
				global::System.Type tmp1 = typeof(global::model.component.player.PlayerComponent);
				global::model.component.player.PlayerComponent tmp2 = default(global::model.component.player.PlayerComponent);
				global::System.Type t = tmp1;
				if (playerEntity.m_componentTypeMap.exists(t))
				{
					tmp2 = ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp2 = ((global::model.component.player.PlayerComponent) (playerEntity.getComponent_<object>(tmp1)) );
				}
				
				tmp = tmp2;
				// The length check comes before both the local clear and the request. A later
				// change to this condition decides how many requests reach the server.
				if (tmp.newUnits.length > 0)
				{
					tmp.clearNewUnits();
					global::model.network.ServerDispatcher tmp3 = default(global::model.network.ServerDispatcher);
					if (global::model.network.ServerDispatcher.m_instance == null)
					{
						global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
					}
					
					tmp3 = global::model.network.ServerDispatcher.m_instance;
					// The request is a fixed value, not one built from arguments. It goes out with
					// false as the second dispatch argument, as in setFlag.
					tmp3.dispatch(((global::model.network.ServerRequest) (global::model.network.ServerRequest.PlayerClearNewUnits) ), new global::haxe.lang.Null<bool>(false, true));
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Session-player wrapper around updateBestUnitsForPlayer.
		/// </summary>
		public virtual   global::model.Result updateBestUnits()
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = default(global::model.Result);
				global::model.system.PlayerSystem tmp = default(global::model.system.PlayerSystem);
				if (global::model.system.PlayerSystem.m_instance == null)
				{
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				tmp = global::model.system.PlayerSystem.m_instance;
				result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				// Everything after the session lookup is done by the ForPlayer variant, so both
				// entry points behave the same for the session player.
				return this.updateBestUnitsForPlayer(playerEntity);
			}
		}
		
		
		/// <summary>
		/// Recomputes the team power figures by calling updateTeamPowerForPlayer. An Error from it
		/// is passed up; otherwise the method returns Nothing.Success, whatever that call returned
		/// on success.
		/// </summary>
		public virtual   global::model.Result updateBestUnitsForPlayer(global::model.entity.ModelEntity playerEntity)
		{
			unchecked
			{
				global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
				global::System.Type tmp = typeof(global::model.component.player.PlayerComponent);
				global::model.component.player.PlayerComponent tmp1 = default(global::model.component.player.PlayerComponent);
				global::System.Type t = tmp;
				if (playerEntity.m_componentTypeMap.exists(t))
				{
					tmp1 = ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp1 = ((global::model.component.player.PlayerComponent) (playerEntity.getComponent_<object>(tmp)) );
				}
				
				playerComponent = tmp1;
				string activeGuildId = playerComponent.guildID;
				// This call also runs getTeamForPlayer with populate false. If the stored loadout
				// holds ids that no longer resolve, it can therefore store and send a cleaned
				// team.
				global::model.Result result = this.updateTeamPowerForPlayer(playerEntity);
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.Nothing updateResult = ((global::model.Nothing) (result.@params[0]) );
						global::model.Nothing ignoredRawValue = updateResult;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Adds a perk, with its attribution and time, through PlayerPerksComponent.addPerk. An
		/// Error from the component is passed up with its message. The method sends no
		/// ServerRequest through the dispatcher and raises no signal.
		/// </summary>
		public virtual   global::model.Result addPerk(string perk, global::model.component.perk.PerkAttribution attrib, double when)
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::model.component.player.PlayerPerksComponent playerPerksComponent = default(global::model.component.player.PlayerPerksComponent);
				global::System.Type tmp = typeof(global::model.component.player.PlayerPerksComponent);
				global::model.component.player.PlayerPerksComponent tmp1 = default(global::model.component.player.PlayerPerksComponent);
				global::System.Type t = tmp;
				if (playerEntity.m_componentTypeMap.exists(t))
				{
					tmp1 = ((global::model.component.player.PlayerPerksComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp1 = ((global::model.component.player.PlayerPerksComponent) (playerEntity.getComponent_<object>(tmp)) );
				}
				
				playerPerksComponent = tmp1;
				// Validation of the perk, such as duplicates, is the component's business. This
				// method only relays the component's error.
				global::model.Result result2 = playerPerksComponent.addPerk(perk, attrib, when);
				switch (result2.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result2.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.Nothing addResult = ((global::model.Nothing) (result2.@params[0]) );
						global::model.Nothing ignoredRawValue = addResult;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::model.network.ServerEvent raw = global::model.network.ServerEvent.PlayerAddPerk(perk, attrib, when);
				object data = default(object);
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Removes a perk through PlayerPerksComponent.removePerk and passes up any Error. As with
		/// addPerk, nothing goes through the dispatcher and no signal is raised.
		/// </summary>
		public virtual   global::model.Result removePerk(string perk)
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::model.component.player.PlayerPerksComponent playerPerksComponent = default(global::model.component.player.PlayerPerksComponent);
				global::System.Type tmp = typeof(global::model.component.player.PlayerPerksComponent);
				global::model.component.player.PlayerPerksComponent tmp1 = default(global::model.component.player.PlayerPerksComponent);
				global::System.Type t = tmp;
				if (playerEntity.m_componentTypeMap.exists(t))
				{
					tmp1 = ((global::model.component.player.PlayerPerksComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp1 = ((global::model.component.player.PlayerPerksComponent) (playerEntity.getComponent_<object>(tmp)) );
				}
				
				playerPerksComponent = tmp1;
				// Whether removing an absent perk counts as an error is decided by the component;
				// its Result is relayed unchanged.
				global::model.Result result2 = playerPerksComponent.removePerk(perk);
				switch (result2.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result2.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.Nothing removeResult = ((global::model.Nothing) (result2.@params[0]) );
						global::model.Nothing ignoredRawValue = removeResult;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::model.network.ServerEvent raw = global::model.network.ServerEvent.PlayerRemovePerk(perk);
				object data = default(object);
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Writes the tutorial step into PlayerFTUEStateComponent through its setter and sends
		/// PlayerSetFTUEStep. Nothing checks that the step moves forward, so a lower step is stored
		/// and sent just like a higher one.
		/// </summary>
		public virtual   global::model.Result setFTUEStep(global::model.component.player.FTUEStepType step)
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::model.component.player.PlayerFTUEStateComponent tmp = default(global::model.component.player.PlayerFTUEStateComponent);
				global::System.Type tmp1 = typeof(global::model.component.player.PlayerFTUEStateComponent);
				global::model.component.player.PlayerFTUEStateComponent tmp2 = default(global::model.component.player.PlayerFTUEStateComponent);
				global::System.Type t = tmp1;
				if (playerEntity.m_componentTypeMap.exists(t))
				{
					tmp2 = ((global::model.component.player.PlayerFTUEStateComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp2 = ((global::model.component.player.PlayerFTUEStateComponent) (playerEntity.getComponent_<object>(tmp1)) );
				}
				
				tmp = tmp2;
				// The step is written locally first and then the request is sent, the
				// same order used for tooltips and popups.
				tmp.set_ftueStep(step);
				global::model.network.ServerRequest raw = global::model.network.ServerRequest.PlayerSetFTUEStep(step);
				bool dispatchImmediately = true;
				global::model.network.ServerDispatcher tmp3 = default(global::model.network.ServerDispatcher);
				if (global::model.network.ServerDispatcher.m_instance == null)
				{
					global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
				}
				
				tmp3 = global::model.network.ServerDispatcher.m_instance;
				// Sent with true as the second argument, like the tooltip request above.
				tmp3.dispatch(((global::model.network.ServerRequest) (raw) ), new global::haxe.lang.Null<bool>(dispatchImmediately, true));
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Returns the current step from get_ftueStep wrapped in Success. hasReachedFTUEStep and
		/// pastFTUEStep both build on it, so a session failure here becomes their Error too.
		/// </summary>
		public virtual   global::model.Result getFTUEStep()
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::model.component.player.PlayerFTUEStateComponent tmp = default(global::model.component.player.PlayerFTUEStateComponent);
				global::System.Type tmp1 = typeof(global::model.component.player.PlayerFTUEStateComponent);
				global::model.component.player.PlayerFTUEStateComponent tmp2 = default(global::model.component.player.PlayerFTUEStateComponent);
				global::System.Type t = tmp1;
				if (playerEntity.m_componentTypeMap.exists(t))
				{
					tmp2 = ((global::model.component.player.PlayerFTUEStateComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp2 = ((global::model.component.player.PlayerFTUEStateComponent) (playerEntity.getComponent_<object>(tmp1)) );
				}
				
				tmp = tmp2;
				return global::model.Result.Success(((object) (tmp.get_ftueStep()) ));
			}
		}
		
		
		/// <summary>
		/// Compares steps by the index of their FTUEStepType constructors, so declaration order is
		/// the tutorial order. Returns true when the current step is at or after the given one.
		/// With a current index of 3, step index 3 gives true and step index 4 gives false.
		/// </summary>
		public virtual   global::model.Result hasReachedFTUEStep(global::model.component.player.FTUEStepType step)
		{
			unchecked
			{
				global::model.component.player.FTUEStepType ftueStep = default(global::model.component.player.FTUEStepType);
				global::model.Result result = this.getFTUEStep();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.component.player.FTUEStepType step2 = ((global::model.component.player.FTUEStepType) (result.@params[0]) );
						ftueStep = step2;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				return global::model.Result.Success(((object) (( ( ((int) (ftueStep.index) ) >= ((int) (step.index) ) )) )) );
			}
		}
		
		
		/// <summary>
		/// Strict form of hasReachedFTUEStep. With a current index of 3, step index 3 gives false,
		/// and only a current index of 4 or more gives true.
		/// </summary>
		public virtual   global::model.Result pastFTUEStep(global::model.component.player.FTUEStepType step)
		{
			unchecked
			{
				global::model.component.player.FTUEStepType ftueStep = default(global::model.component.player.FTUEStepType);
				global::model.Result result = this.getFTUEStep();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.component.player.FTUEStepType step2 = ((global::model.component.player.FTUEStepType) (result.@params[0]) );
						ftueStep = step2;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				// Only the constructor index takes part in the comparison, so any arguments
				// carried by a step are ignored.
				return global::model.Result.Success(((object) (( ( ((int) (ftueStep.index) ) > ((int) (step.index) ) )) )) );
			}
		}
		
		
		/// <summary>
		/// Session-player wrapper around getTeamPowerForPlayer.
		/// </summary>
		public virtual   global::model.Result getTeamPower(global::model.component.unit.UnitPowerType type)
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				return this.getTeamPowerForPlayer(playerEntity, type);
			}
		}
		
		
		/// <summary>
		/// A null type asks for total power and is answered from cachedTeamPower without reading
		/// the team. That value is only as current as the last updateTeamPowerForPlayer call. Any
		/// other type sums the power of the team units whose powerType is that same object.
		/// </summary>
		public virtual   global::model.Result getTeamPowerForPlayer(global::model.entity.ModelEntity player, global::model.component.unit.UnitPowerType type)
		{
			unchecked
			{
				global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
				global::System.Type tmp = typeof(global::model.component.player.PlayerComponent);
				global::model.component.player.PlayerComponent tmp1 = default(global::model.component.player.PlayerComponent);
				global::System.Type t = tmp;
				if (player.m_componentTypeMap.exists(t))
				{
					tmp1 = ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp1 = ((global::model.component.player.PlayerComponent) (player.getComponent_<object>(tmp)) );
				}
				
				playerComponent = tmp1;
				// default(UnitPowerType) is null for a reference type, so this branch is the
				// no-type case.
				if (type == default(global::model.component.unit.UnitPowerType))
				{
					return global::model.Result.Success(((object) (playerComponent.cachedTeamPower) ));
				}
				
				global::haxe.root.Array<object> team = default(global::haxe.root.Array<object>);
				// populate is false, so power is computed for the stored team after cleanup,
				// without filling empty slots.
				global::model.Result result = this.getTeamForPlayer(player, new global::haxe.lang.Null<bool>(false, true));
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::haxe.root.Array<object> team2 = ((global::haxe.root.Array<object>) (result.@params[0]) );
						team = team2;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				// The sum starts at 0, so an empty team, or one with no unit of the given type,
				// yields Success(0).
				int teamPower = default(int);
				{
					int _g = 0;
					while (_g < team.length)
					{
						string instanceID = global::haxe.lang.Runtime.toString(team[_g]);
						++_g;
						global::model.entity.ModelEntity unit = default(global::model.entity.ModelEntity);
						global::model.system.InventorySystem tmp2 = default(global::model.system.InventorySystem);
						if (global::model.system.InventorySystem.m_instance == null)
						{
							global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
						}
						
						tmp2 = global::model.system.InventorySystem.m_instance;
						// Each team entry is resolved through InventorySystem for this player. An
						// id it cannot resolve ends the whole calculation with its Error.
						global::model.Result result2 = tmp2.getItemByInstanceIDForPlayer(player, instanceID);
						switch (result2.index)
						{
							case 0:
							{
								string message = global::haxe.lang.Runtime.toString(((object) (result2.@params[0]) ));
								return global::model.Result.Error(((string) (message) ));
							}
							
							
							case 1:
							{
								global::model.entity.ModelEntity item = ((global::model.entity.ModelEntity) (result2.@params[0]) );
								unit = item;
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
						global::model.component.unit.UnitComponent unitComponent = default(global::model.component.unit.UnitComponent);
						global::System.Type tmp3 = typeof(global::model.component.unit.UnitComponent);
						global::model.component.unit.UnitComponent tmp4 = default(global::model.component.unit.UnitComponent);
						global::System.Type t1 = tmp3;
						if (unit.m_componentTypeMap.exists(t1))
						{
							tmp4 = ((global::model.component.unit.UnitComponent) (((global::model.component.ModelComponent) (unit.m_componentTypeMap.get(t1).value) )) );
						}
						else
						{
							tmp4 = ((global::model.component.unit.UnitComponent) (unit.getComponent_<object>(tmp3)) );
						}
						
						unitComponent = tmp4;
						// Compared as objects, that is by reference. Example: units of power 100
						// (type A), 200 (type B) and 50 (type A), asked for type A, give 150.
						if (((object) (unitComponent.powerType) ) == ((object) (type) ))
						{
							teamPower = teamPower + unitComponent.power;
						}
						
					}
					
				}
				
				return global::model.Result.Success(((object) (teamPower) ));
			}
		}
		
		
		/// <summary>
		/// Session-player wrapper around getAchievedTeamPowerForPlayer.
		/// </summary>
		public virtual   global::model.Result getAchievedTeamPower()
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				return this.getAchievedTeamPowerForPlayer(playerEntity);
			}
		}
		
		
		/// <summary>
		/// Returns the stored achievedTeamPower as it is. It is not recomputed here, so it reflects
		/// the last updateTeamPowerForPlayer call.
		/// </summary>
		public virtual   global::model.Result getAchievedTeamPowerForPlayer(global::model.entity.ModelEntity player)
		{
			unchecked
			{
				global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
				global::System.Type tmp = typeof(global::model.component.player.PlayerComponent);
				global::model.component.player.PlayerComponent tmp1 = default(global::model.component.player.PlayerComponent);
				global::System.Type t = tmp;
				if (player.m_componentTypeMap.exists(t))
				{
					tmp1 = ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp1 = ((global::model.component.player.PlayerComponent) (player.getComponent_<object>(tmp)) );
				}
				
				playerComponent = tmp1;
				// No range check: whatever integer the component holds is returned.
				return global::model.Result.Success(((object) (playerComponent.achievedTeamPower) ));
			}
		}
		
		
		/// <summary>
		/// Recalculates two figures. cachedTeamPower is the plain sum of power over every team
		/// unit, whatever its powerType. achievedTeamPower is replaced only when
		/// UnitSystem.calculateMaximumTeamPowerForPlayer reports at least as much, so this method
		/// never lowers it. Lookup failures return early as an Error.
		/// </summary>
		public virtual   global::model.Result updateTeamPowerForPlayer(global::model.entity.ModelEntity playerEntity)
		{
			unchecked
			{
				global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
				global::System.Type tmp = typeof(global::model.component.player.PlayerComponent);
				global::model.component.player.PlayerComponent tmp1 = default(global::model.component.player.PlayerComponent);
				global::System.Type t = tmp;
				if (playerEntity.m_componentTypeMap.exists(t))
				{
					tmp1 = ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp1 = ((global::model.component.player.PlayerComponent) (playerEntity.getComponent_<object>(tmp)) );
				}
				
				playerComponent = tmp1;
				global::haxe.root.Array<object> team = default(global::haxe.root.Array<object>);
				// populate false keeps this method from adding units. If the stored loadout needs
				// cleaning, getTeamForPlayer still stores and sends the cleaned team.
				global::model.Result result = this.getTeamForPlayer(playerEntity, new global::haxe.lang.Null<bool>(false, true));
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::haxe.root.Array<object> result2 = ((global::haxe.root.Array<object>) (result.@params[0]) );
						team = result2;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				int teamPower = default(int);
				{
					int _g = 0;
					while (_g < team.length)
					{
						string instanceID = global::haxe.lang.Runtime.toString(team[_g]);
						++_g;
						global::model.entity.ModelEntity unit = default(global::model.entity.ModelEntity);
						global::model.system.InventorySystem tmp2 = default(global::model.system.InventorySystem);
						if (global::model.system.InventorySystem.m_instance == null)
						{
							global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
						}
						
						tmp2 = global::model.system.InventorySystem.m_instance;
						global::model.Result result3 = tmp2.getItemByInstanceIDForPlayer(playerEntity, instanceID);
						switch (result3.index)
						{
							case 0:
							{
								string message = global::haxe.lang.Runtime.toString(((object) (result3.@params[0]) ));
								return global::model.Result.Error(((string) (message) ));
							}
							
							
							case 1:
							{
								global::model.entity.ModelEntity result4 = ((global::model.entity.ModelEntity) (result3.@params[0]) );
								unit = result4;
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
						global::model.component.unit.UnitComponent unitComponent = default(global::model.component.unit.UnitComponent);
						global::System.Type tmp3 = typeof(global::model.component.unit.UnitComponent);
						global::model.component.unit.UnitComponent tmp4 = default(global::model.component.unit.UnitComponent);
						global::System.Type t1 = tmp3;
						if (unit.m_componentTypeMap.exists(t1))
						{
							tmp4 = ((global::model.component.unit.UnitComponent) (((global::model.component.ModelComponent) (unit.m_componentTypeMap.get(t1).value) )) );
						}
						else
						{
							tmp4 = ((global::model.component.unit.UnitComponent) (unit.getComponent_<object>(tmp3)) );
						}
						
						unitComponent = tmp4;
						// No powerType filter, unlike getTeamPowerForPlayer: units of 100, 200 and
						// 50 give 350.
						teamPower = teamPower + unitComponent.power;
					}
					
				}
				
				// Written before the maximum is fetched. An Error from UnitSystem below therefore
				// returns after cachedTeamPower has already changed.
				playerComponent.cachedTeamPower = teamPower;
				int maxTeamPower = default(int);
				global::model.system.UnitSystem tmp5 = default(global::model.system.UnitSystem);
				if (global::model.system.UnitSystem.m_instance == null)
				{
					global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
				}
				
				tmp5 = global::model.system.UnitSystem.m_instance;
				// The maximum comes from UnitSystem and is not derived from teamPower.
				global::model.Result result5 = tmp5.calculateMaximumTeamPowerForPlayer(playerEntity);
				switch (result5.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result5.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						int maxTeamPower2 = global::haxe.lang.Runtime.toInt(((object) (result5.@params[0]) ));
						maxTeamPower = maxTeamPower2;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				// Keeps the larger of the old achievedTeamPower and maxTeamPower. Old 900 with a
				// maximum of 1200 stores 1200, and old 1500 with a maximum of 1200 keeps 1500.
				// Equal values take the else branch, which stores the same number.
				int achievedTeamPower = playerComponent.achievedTeamPower;
				if (achievedTeamPower > maxTeamPower)
				{
					playerComponent.achievedTeamPower = achievedTeamPower;
				}
				else
				{
					playerComponent.achievedTeamPower = maxTeamPower;
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Session-player wrapper for getTeamForPlayer. populate defaults to true here, so a plain
		/// getTeam() may fill empty slots and, as a side effect, store and send the changed team.
		/// </summary>
		public virtual   global::model.Result getTeam(global::haxe.lang.Null<bool> populate)
		{
			unchecked
			{
				// A populate with no value means true; an explicit false is kept.
				bool populateBackRow = ( ( ! (populate.hasValue ) ) ? (true) : ((bool) (populate.value) ) );
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				// The resolved boolean is wrapped again as a Null<bool> with a value, so
				// getTeamForPlayer never sees a missing flag from this path.
				return this.getTeamForPlayer(playerEntity, new global::haxe.lang.Null<bool>(populateBackRow, true));
			}
		}
		
		
		/// <summary>
		/// Returns the team as an array of unit instance ids, repairing it on the way. On a copy of
		/// currentLoadout it drops ids the inventory no longer holds and units with a
		/// harvestableID. When populate is true or absent, it fills up to seven from units not on
		/// the team, and it always cuts the list to seven. If anything changed, the result is
		/// stored through _setTeam and sent as PlayerSetTeam before it is returned.
		/// </summary>
		public virtual   global::model.Result getTeamForPlayer(global::model.entity.ModelEntity playerEntity, global::haxe.lang.Null<bool> populate)
		{
			unchecked
			{
				// Same default as getTeam: absent means populate.
				bool populateBackRow = ( ( ! (populate.hasValue ) ) ? (true) : ((bool) (populate.value) ) );
				global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
				global::System.Type tmp = typeof(global::model.component.player.PlayerComponent);
				global::model.component.player.PlayerComponent tmp1 = default(global::model.component.player.PlayerComponent);
				global::System.Type t = tmp;
				if (playerEntity.m_componentTypeMap.exists(t))
				{
					tmp1 = ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp1 = ((global::model.component.player.PlayerComponent) (playerEntity.getComponent_<object>(tmp)) );
				}
				
				playerComponent = tmp1;
				bool hasChanged = false;
				// copy() lets entries be spliced out without altering the stored loadout; the
				// stored one is replaced only through _setTeam further down.
				global::haxe.root.Array<object> team = playerComponent.currentLoadout.copy();
				{
					int i = 0;
					// i advances only when an entry is kept. After a splice the next entry has
					// moved into slot i, so continue re-checks the same index. Example: in
					// [a,b,c], if b is gone from the inventory the list becomes [a,c], and c is
					// checked at index 1.
					while (i < team.length)
					{
						string resultID = global::haxe.lang.Runtime.toString(team[i]);
						bool exists = false;
						global::model.system.InventorySystem tmp2 = default(global::model.system.InventorySystem);
						if (global::model.system.InventorySystem.m_instance == null)
						{
							global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
						}
						
						tmp2 = global::model.system.InventorySystem.m_instance;
						// Existence is checked before the fetch so that a missing unit leads to
						// removal rather than to an Error from getItemByInstanceIDForPlayer.
						global::model.Result result = tmp2.hasItemByInstanceIDForPlayer(playerEntity, resultID);
						switch (result.index)
						{
							case 0:
							{
								string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
								return global::model.Result.Error(((string) (message) ));
							}
							
							
							case 1:
							{
								bool result2 = global::haxe.lang.Runtime.toBool(((object) (result.@params[0]) ));
								exists = result2;
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
						if (exists)
						{
							global::model.entity.ModelEntity unit = default(global::model.entity.ModelEntity);
							global::model.system.InventorySystem tmp3 = default(global::model.system.InventorySystem);
							if (global::model.system.InventorySystem.m_instance == null)
							{
								global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
							}
							
							tmp3 = global::model.system.InventorySystem.m_instance;
							global::model.Result result3 = tmp3.getItemByInstanceIDForPlayer(playerEntity, resultID);
							switch (result3.index)
							{
								case 0:
								{
									string message = global::haxe.lang.Runtime.toString(((object) (result3.@params[0]) ));
									return global::model.Result.Error(((string) (message) ));
								}
								
								
								case 1:
								{
									global::model.entity.ModelEntity _unit = ((global::model.entity.ModelEntity) (result3.@params[0]) );
									unit = _unit;
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
							global::model.component.unit.UnitComponent unitComponent = default(global::model.component.unit.UnitComponent);
							global::System.Type tmp4 = typeof(global::model.component.unit.UnitComponent);
							global::model.component.unit.UnitComponent tmp5 = default(global::model.component.unit.UnitComponent);
							global::System.Type t1 = tmp4;
							if (unit.m_componentTypeMap.exists(t1))
							{
								tmp5 = ((global::model.component.unit.UnitComponent) (((global::model.component.ModelComponent) (unit.m_componentTypeMap.get(t1).value) )) );
							}
							else
							{
								tmp5 = ((global::model.component.unit.UnitComponent) (unit.getComponent_<object>(tmp4)) );
							}
							
							unitComponent = tmp5;
							// A unit whose harvestableID is not null is taken off the team even
							// though the inventory still holds it.
							if ( ! (string.Equals(unitComponent.harvestableID, ((string) (null) ))) )
							{
								team.splice(i, 1);
								hasChanged = true;
								continue;
							}
							
						}
						else
						{
							team.splice(i, 1);
							hasChanged = true;
							continue;
						}
						
						// Reached only when the entry stays on the team.
						++i;
					}
					
				}
				
				// Seven is the team size used throughout this class; _setTeam rejects anything
				// larger.
				if ((team.length < 7) && populateBackRow)
				{
					global::haxe.root.Array<object> validUnits = default(global::haxe.root.Array<object>);
					// This runs getTeamForPlayer again with populate false, reading the stored
					// loadout afresh. If that loadout needed removals, the inner call stores and
					// sends the cleaned team before this call adds units. With populate false the
					// inner call does not come back here, so the recursion stops after one level.
					global::model.Result result = this.getValidUnitsNotOnTeamForPlayer(playerEntity);
					switch (result.index)
					{
						case 0:
						{
							string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
							return global::model.Result.Error(((string) (message) ));
						}
						
						
						case 1:
						{
							global::haxe.root.Array<object> result2 = ((global::haxe.root.Array<object>) (result.@params[0]) );
							validUnits = result2;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
					// With no candidates the team simply stays short. This is not an error.
					if (validUnits.length > 0)
					{
						while ((team.length < 7) && (validUnits.length > 0))
						{
							// pop takes the last unit of the sorted candidate list each time, so
							// the order from UnitSort decides which units join. Each id is
							// inserted at the middle by integer division. A team of 4 gets the new
							// id at index 2, a team of 5 also at index 2, and a team of 6 at index
							// 3.
							global::model.entity.ModelEntity randomUnit = ((global::model.entity.ModelEntity) (validUnits.pop().value) );
							team.insert(team.length / 2, ((object) (randomUnit.instanceID) ));
							hasChanged = true;
						}
						
					}
					
				}
				
				// Trims from the end: with nine stored ids, the last two are dropped.
				while (team.length > 7)
				{
					team.pop();
					hasChanged = true;
				}
				
				// hasChanged is set by each removal, insertion and trim. A team that was already
				// valid and full returns without any write or request.
				if (hasChanged)
				{
					// _setTeam stores the team before the request goes out. If it returns an
					// Error, that Error is passed up and nothing is sent.
					global::model.Result result = this._setTeam(playerEntity, team);
					switch (result.index)
					{
						case 0:
						{
							string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
							return global::model.Result.Error(((string) (message) ));
						}
						
						
						case 1:
						{
							global::model.Nothing updateResult = ((global::model.Nothing) (result.@params[0]) );
							global::model.Nothing ignoredRawValue = updateResult;
							break;
						}
						
						
						default:
						{
							break;
						}
						
					}
					
					// The request carries the repaired team, so the server receives the same list
					// the caller gets back.
					global::model.network.ServerRequest raw = global::model.network.ServerRequest.PlayerSetTeam(team);
					bool dispatchImmediately = true;
					global::model.network.ServerDispatcher tmp2 = default(global::model.network.ServerDispatcher);
					if (global::model.network.ServerDispatcher.m_instance == null)
					{
						global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
					}
					
					tmp2 = global::model.network.ServerDispatcher.m_instance;
					tmp2.dispatch(((global::model.network.ServerRequest) (raw) ), new global::haxe.lang.Null<bool>(dispatchImmediately, true));
					if (string.Equals(playerComponent.playerID, ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID()))
					{
						global::model.network.ServerEvent raw2 = global::model.network.ServerEvent.PlayerTeamChanged(team);
						object data = default(object);
					}
					
				}
				
				return global::model.Result.Success(((object) (team) ));
			}
		}
		
		
		/// <summary>
		/// Session-player wrapper around getValidUnitsNotOnTeamForPlayer.
		/// </summary>
		public virtual   global::model.Result getValidUnitsNotOnTeam()
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				return this.getValidUnitsNotOnTeamForPlayer(playerEntity);
			}
		}
		
		
		/// <summary>
		/// Lists the unit entities the player owns that pass a predicate built from the current
		/// team, sorted by UnitSort.sortForPlayer. Errors from the team read, the inventory query
		/// or the sort are passed up. getTeamForPlayer fills empty team slots from the end of this
		/// list.
		/// </summary>
		public virtual   global::model.Result getValidUnitsNotOnTeamForPlayer(global::model.entity.ModelEntity playerEntity)
		{
			unchecked
			{
				global::haxe.root.Array<object> currentTeam = default(global::haxe.root.Array<object>);
				// populate must stay false here. With true, getTeamForPlayer would call back into
				// this method whenever the team has fewer than seven ids, and the calls would
				// never end.
				global::model.Result result = this.getTeamForPlayer(playerEntity, new global::haxe.lang.Null<bool>(false, true));
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::haxe.root.Array<object> team = ((global::haxe.root.Array<object>) (result.@params[0]) );
						currentTeam = team;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::haxe.root.Array<object> allUnits = default(global::haxe.root.Array<object>);
				global::model.system.InventorySystem tmp = default(global::model.system.InventorySystem);
				if (global::model.system.InventorySystem.m_instance == null)
				{
					global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
				}
				
				tmp = global::model.system.InventorySystem.m_instance;
				// Every unit-type item of this player is fetched, including those already on the
				// team; the filter below narrows the list.
				global::model.Result result2 = tmp.getItemsByTypeForPlayer(playerEntity, global::model.system.InventoryType.Unit);
				switch (result2.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result2.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::haxe.root.Array<object> units = ((global::haxe.root.Array<object>) (result2.@params[0]) );
						allUnits = units;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				// Keeps the entries for which the predicate built from currentTeam returns true.
				// allUnits holds entities, while currentTeam holds instance ids.
				global::haxe.root.Array<object> validUnits = allUnits.filter(new global::model.system.PlayerSystem_getValidUnitsNotOnTeamForPlayer_766__Fun(currentTeam));
				// The third and fourth arguments are left at their defaults. The sorted array then
				// replaces validUnits.
				global::model.Result result3 = global::model.component.unit.UnitSort.sortForPlayer(playerEntity, validUnits, default(global::haxe.root.Array<object>), default(global::haxe.lang.Null<bool>));
				switch (result3.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result3.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::haxe.root.Array<object> result4 = ((global::haxe.root.Array<object>) (result3.@params[0]) );
						validUnits = result4;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				return global::model.Result.Success(((object) (validUnits) ));
			}
		}
		
		
		/// <summary>
		/// Returns Success(true) when every team unit has at least mission.staminaCost stamina, and
		/// Success(false) at the first unit below it. The team comes from getTeam with populate
		/// absent, so empty slots may first be filled, stored and sent. An empty team gives true.
		/// </summary>
		public virtual   global::model.Result checkTeamStaminaForMission(global::model.component.mission.MissionComponent mission)
		{
			unchecked
			{
				global::haxe.root.Array<object> team = default(global::haxe.root.Array<object>);
				// Passing a Null<bool> with no value is the same as populate true.
				global::model.Result result = this.getTeam(default(global::haxe.lang.Null<bool>));
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::haxe.root.Array<object> result2 = ((global::haxe.root.Array<object>) (result.@params[0]) );
						team = result2;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				{
					int _g = 0;
					while (_g < team.length)
					{
						string unitID = global::haxe.lang.Runtime.toString(team[_g]);
						++_g;
						global::model.entity.ModelEntity unitEntity = default(global::model.entity.ModelEntity);
						global::model.system.InventorySystem tmp = default(global::model.system.InventorySystem);
						if (global::model.system.InventorySystem.m_instance == null)
						{
							global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
						}
						
						tmp = global::model.system.InventorySystem.m_instance;
						// Looked up with getItemByInstanceID and a null second argument, not with
						// the ForPlayer variant that the other team methods use.
						global::model.Result result3 = tmp.getItemByInstanceID(unitID, null);
						switch (result3.index)
						{
							case 0:
							{
								string message = global::haxe.lang.Runtime.toString(((object) (result3.@params[0]) ));
								return global::model.Result.Error(((string) (message) ));
							}
							
							
							case 1:
							{
								global::model.entity.ModelEntity result4 = ((global::model.entity.ModelEntity) (result3.@params[0]) );
								unitEntity = result4;
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
						global::model.component.unit.UnitComponent unitComponent = default(global::model.component.unit.UnitComponent);
						global::System.Type tmp1 = typeof(global::model.component.unit.UnitComponent);
						global::model.component.unit.UnitComponent tmp2 = default(global::model.component.unit.UnitComponent);
						global::System.Type t = tmp1;
						if (unitEntity.m_componentTypeMap.exists(t))
						{
							tmp2 = ((global::model.component.unit.UnitComponent) (((global::model.component.ModelComponent) (unitEntity.m_componentTypeMap.get(t).value) )) );
						}
						else
						{
							tmp2 = ((global::model.component.unit.UnitComponent) (unitEntity.getComponent_<object>(tmp1)) );
						}
						
						unitComponent = tmp2;
						int usedStamina = default(int);
						// regenStamina is called before m_staminaCurrent is read, so the
						// comparison uses the value as that method leaves it. Units checked before
						// an early return have already had regenStamina called.
						unitComponent.regenStamina();
						usedStamina = unitComponent.m_staminaCurrent;
						// Example: with a cost of 10, a unit at 12 passes and the loop goes on,
						// while a unit at 9 returns false at once without checking the rest.
						if (usedStamina < mission.staminaCost)
						{
							return global::model.Result.Success(((object) (false) ));
						}
						
					}
					
				}
				
				// Reached only when no unit fell short, including when the team is empty.
				return global::model.Result.Success(((object) (true) ));
			}
		}
		
		
		/// <summary>
		/// Counts team units whose stamina is exactly zero after regenStamina. The team source is
		/// the same as in checkTeamStaminaForMission, so this method can also fill, store and send
		/// the team.
		/// </summary>
		public virtual   global::model.Result getNumTeamExhausted()
		{
			unchecked
			{
				global::haxe.root.Array<object> team = default(global::haxe.root.Array<object>);
				global::model.Result result = this.getTeam(default(global::haxe.lang.Null<bool>));
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::haxe.root.Array<object> result2 = ((global::haxe.root.Array<object>) (result.@params[0]) );
						team = result2;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				int numExhausted = 0;
				{
					int _g = 0;
					while (_g < team.length)
					{
						string unitID = global::haxe.lang.Runtime.toString(team[_g]);
						++_g;
						global::model.entity.ModelEntity unitEntity = default(global::model.entity.ModelEntity);
						global::model.system.InventorySystem tmp = default(global::model.system.InventorySystem);
						if (global::model.system.InventorySystem.m_instance == null)
						{
							global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
						}
						
						tmp = global::model.system.InventorySystem.m_instance;
						global::model.Result result3 = tmp.getItemByInstanceID(unitID, null);
						switch (result3.index)
						{
							case 0:
							{
								string message = global::haxe.lang.Runtime.toString(((object) (result3.@params[0]) ));
								return global::model.Result.Error(((string) (message) ));
							}
							
							
							case 1:
							{
								global::model.entity.ModelEntity result4 = ((global::model.entity.ModelEntity) (result3.@params[0]) );
								unitEntity = result4;
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
						global::model.component.unit.UnitComponent unitComponent = default(global::model.component.unit.UnitComponent);
						global::System.Type tmp1 = typeof(global::model.component.unit.UnitComponent);
						global::model.component.unit.UnitComponent tmp2 = default(global::model.component.unit.UnitComponent);
						global::System.Type t = tmp1;
						if (unitEntity.m_componentTypeMap.exists(t))
						{
							tmp2 = ((global::model.component.unit.UnitComponent) (((global::model.component.ModelComponent) (unitEntity.m_componentTypeMap.get(t).value) )) );
						}
						else
						{
							tmp2 = ((global::model.component.unit.UnitComponent) (unitEntity.getComponent_<object>(tmp1)) );
						}
						
						unitComponent = tmp2;
						int usedStamina = default(int);
						unitComponent.regenStamina();
						usedStamina = unitComponent.m_staminaCurrent;
						// Equality with 0, not <= 0: stamina values 0, 3 and 0 give 2, and a
						// negative value would not be counted.
						if (usedStamina == 0)
						{
							numExhausted = numExhausted + 1;
						}
						
					}
					
				}
				
				return global::model.Result.Success(((object) (numExhausted) ));
			}
		}
		
		
		/// <summary>
		/// Player-driven team change. It stores the team through _setTeam, marks every id as seen
		/// with UnitSystem.markUnitInstanceSeen, then sends PlayerSetTeam. Any Error stops the
		/// sequence at its step, so a failure while marking leaves the team stored locally but not
		/// sent.
		/// </summary>
		public virtual   global::model.Result setTeam(global::haxe.root.Array<object> teammates)
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				// _setTeam runs first, so a team of more than seven ids is rejected before any
				// unit is marked seen or anything is sent.
				global::model.Result result2 = this._setTeam(playerEntity, teammates);
				switch (result2.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result2.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.Nothing updateResult = ((global::model.Nothing) (result2.@params[0]) );
						global::model.Nothing ignoredRawValue = updateResult;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				{
					int _g = 0;
					while (_g < teammates.length)
					{
						string teammate = global::haxe.lang.Runtime.toString(teammates[_g]);
						++_g;
						global::model.system.UnitSystem tmp = default(global::model.system.UnitSystem);
						if (global::model.system.UnitSystem.m_instance == null)
						{
							global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
						}
						
						tmp = global::model.system.UnitSystem.m_instance;
						// Every listed id is marked, including ids that were already on the
						// previous team.
						global::model.Result result3 = tmp.markUnitInstanceSeen(teammate);
						switch (result3.index)
						{
							case 0:
							{
								string message = global::haxe.lang.Runtime.toString(((object) (result3.@params[0]) ));
								return global::model.Result.Error(((string) (message) ));
							}
							
							
							case 1:
							{
								global::model.Nothing updateResult = ((global::model.Nothing) (result3.@params[0]) );
								global::model.Nothing ignoredRawValue = updateResult;
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
					}
					
				}
				
				// The caller's array itself is what the request carries.
				global::model.network.ServerRequest raw = global::model.network.ServerRequest.PlayerSetTeam(teammates);
				bool dispatchImmediately = true;
				global::model.network.ServerDispatcher dispatcher = default(global::model.network.ServerDispatcher);
				if (global::model.network.ServerDispatcher.m_instance == null)
				{
					global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
				}
				
				dispatcher = global::model.network.ServerDispatcher.m_instance;
				dispatcher.dispatch(((global::model.network.ServerRequest) (raw) ), new global::haxe.lang.Null<bool>(dispatchImmediately, true));
				global::model.network.ServerEvent raw1 = global::model.network.ServerEvent.PlayerTeamChanged(teammates);
				object data = default(object);
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Applies a team without sending it. Only _setTeam runs, with no marking of units as seen
		/// and no PlayerSetTeam request.
		/// </summary>
		public virtual   global::model.Result onServerChangedTeam(global::haxe.root.Array<object> teammates)
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				// The size check, tracking, power update and PlayerTeamChanged signal in _setTeam
				// all still apply.
				global::model.Result result2 = this._setTeam(playerEntity, teammates);
				switch (result2.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result2.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.Nothing updateResult = ((global::model.Nothing) (result2.@params[0]) );
						global::model.Nothing ignoredRawValue = updateResult;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Core team store shared by setTeam, onServerChangedTeam and getTeamForPlayer. It checks
		/// the new list against the old one in both directions to send tracking events, replaces
		/// currentLoadout, recomputes power and dispatches PlayerTeamChanged. It sends no request
		/// to the server itself.
		/// </summary>
		public virtual   global::model.Result _setTeam(global::model.entity.ModelEntity player, global::haxe.root.Array<object> teammates)
		{
			unchecked
			{
				// Rejected before anything is touched, so an oversized list leaves loadout, power
				// and listeners unchanged.
				if (teammates.length > 7)
				{
					return global::model.Result.Error(((string) ("Too many units on team") ));
				}
				
				global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
				global::System.Type tmp = typeof(global::model.component.player.PlayerComponent);
				global::model.component.player.PlayerComponent tmp1 = default(global::model.component.player.PlayerComponent);
				global::System.Type t = tmp;
				if (player.m_componentTypeMap.exists(t))
				{
					tmp1 = ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp1 = ((global::model.component.player.PlayerComponent) (player.getComponent_<object>(tmp)) );
				}
				
				playerComponent = tmp1;
				{
					int _g = 0;
					// Additions: each incoming id is searched linearly in the current loadout, and
					// only ids not found there count as joining. Example: old [a,b,c] and new
					// [b,c,d] give one join, for d. An id listed twice in teammates is checked
					// twice.
					while (_g < teammates.length)
					{
						string unitID = global::haxe.lang.Runtime.toString(teammates[_g]);
						++_g;
						bool found = false;
						global::haxe.root.Array<object> _g2 = playerComponent.currentLoadout;
						int _g11 = _g2.length;
						bool found1 = false;
						int _g3 = 0;
						while (_g3 < _g11)
						{
							int i = _g3++;
							if (string.Equals(global::haxe.lang.Runtime.toString(_g2[i]), unitID))
							{
								found1 = true;
								break;
							}
							
						}
						
						found = found1;
						if ( ! (found) )
						{
							bool wasAdded = false;
							global::model.system.InventorySystem tmp2 = default(global::model.system.InventorySystem);
							if (global::model.system.InventorySystem.m_instance == null)
							{
								global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
							}
							
							tmp2 = global::model.system.InventorySystem.m_instance;
							// wasAdded holds the result of hasItemByInstanceIDForPlayer. Ids the
							// inventory does not hold produce neither a tracking event nor an
							// error.
							global::model.Result result = tmp2.hasItemByInstanceIDForPlayer(player, unitID);
							switch (result.index)
							{
								case 0:
								{
									string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
									return global::model.Result.Error(((string) (message) ));
								}
								
								
								case 1:
								{
									bool result2 = global::haxe.lang.Runtime.toBool(((object) (result.@params[0]) ));
									wasAdded = result2;
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
							if (wasAdded)
							{
								global::model.entity.ModelEntity unitEntity = default(global::model.entity.ModelEntity);
								global::model.system.InventorySystem tmp3 = default(global::model.system.InventorySystem);
								if (global::model.system.InventorySystem.m_instance == null)
								{
									global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
								}
								
								tmp3 = global::model.system.InventorySystem.m_instance;
								global::model.Result result3 = tmp3.getItemByInstanceIDForPlayer(player, unitID);
								switch (result3.index)
								{
									case 0:
									{
										string message = global::haxe.lang.Runtime.toString(((object) (result3.@params[0]) ));
										return global::model.Result.Error(((string) (message) ));
									}
									
									
									case 1:
									{
										global::model.entity.ModelEntity result4 = ((global::model.entity.ModelEntity) (result3.@params[0]) );
										unitEntity = result4;
										break;
									}
									
									
									default:
									{
										break;
									}
									
								}
								
								// The true argument marks a unit joining the team. It is sent with
								// the ClientOrServer filter and default values for the other three
								// dispatch arguments.
								global::model.service.tracking.UnitTeamTracker unitTeamTracker = new global::model.service.tracking.UnitTeamTracker(unitEntity, true);
								unitTeamTracker.dispatch(((global::model.service.tracking.TrackingFilter) (global::model.service.tracking.TrackingFilter.ClientOrServer) ), default(global::haxe.lang.Null<double>), default(string), default(string));
							}
							
						}
						
					}
					
				}
				
				{
					// Removals: the reverse check over the old loadout. With old [a,b,c] and new
					// [b,c,d], a is reported as leaving through a tracker built with false.
					int _g = 0;
					global::haxe.root.Array<object> _g1 = playerComponent.currentLoadout;
					while (_g < _g1.length)
					{
						string prevTeammate = global::haxe.lang.Runtime.toString(_g1[_g]);
						++_g;
						bool found = false;
						int _g3 = teammates.length;
						bool found1 = false;
						int _g2 = 0;
						while (_g2 < _g3)
						{
							int j = _g2++;
							if (string.Equals(global::haxe.lang.Runtime.toString(teammates[j]), prevTeammate))
							{
								found1 = true;
								break;
							}
							
						}
						
						found = found1;
						// As with additions, a leaving id the inventory no longer holds is skipped
						// silently.
						if ( ! (found) )
						{
							bool wasAdded = false;
							global::model.system.InventorySystem tmp4 = default(global::model.system.InventorySystem);
							if (global::model.system.InventorySystem.m_instance == null)
							{
								global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
							}
							
							tmp4 = global::model.system.InventorySystem.m_instance;
							global::model.Result result = tmp4.hasItemByInstanceIDForPlayer(player, prevTeammate);
							switch (result.index)
							{
								case 0:
								{
									string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
									return global::model.Result.Error(((string) (message) ));
								}
								
								
								case 1:
								{
									bool result2 = global::haxe.lang.Runtime.toBool(((object) (result.@params[0]) ));
									wasAdded = result2;
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
							if (wasAdded)
							{
								global::model.entity.ModelEntity unitEntity = default(global::model.entity.ModelEntity);
								global::model.system.InventorySystem tmp5 = default(global::model.system.InventorySystem);
								if (global::model.system.InventorySystem.m_instance == null)
								{
									global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
								}
								
								tmp5 = global::model.system.InventorySystem.m_instance;
								global::model.Result result7 = tmp5.getItemByInstanceIDForPlayer(player, prevTeammate);
								switch (result7.index)
								{
									case 0:
									{
										string message = global::haxe.lang.Runtime.toString(((object) (result7.@params[0]) ));
										return global::model.Result.Error(((string) (message) ));
									}
									
									
									case 1:
									{
										global::model.entity.ModelEntity result8 = ((global::model.entity.ModelEntity) (result7.@params[0]) );
										unitEntity = result8;
										break;
									}
									
									
									default:
									{
										break;
									}
									
								}
								
								global::model.service.tracking.UnitTeamTracker unitTeamTracker = new global::model.service.tracking.UnitTeamTracker(unitEntity, false);
								unitTeamTracker.dispatch(((global::model.service.tracking.TrackingFilter) (global::model.service.tracking.TrackingFilter.ClientOrServer) ), default(global::haxe.lang.Null<double>), default(string), default(string));
							}
							
						}
						
					}
					
				}
				
				// The new list has to be stored before updateTeamPowerForPlayer runs, because that
				// method reads the team back through getTeamForPlayer. Storing it later would
				// compute power for the old team.
				playerComponent.currentLoadout = teammates;
				global::model.Result result9 = this.updateTeamPowerForPlayer(player);
				switch (result9.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result9.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.Nothing updateResult = ((global::model.Nothing) (result9.@params[0]) );
						global::model.Nothing ignoredRawValue = updateResult;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				// Listeners are told only after power has been updated, so a handler reading
				// cachedTeamPower or achievedTeamPower sees the new figures.
				this.signaler.dispatch(new global::haxe.lang.Null<object>(global::model.system.@event.PlayerEvent.PlayerTeamChanged(player), true), default(object));
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Builds the list of popups that may be shown now. For each template id in
		/// PlayerPopupComponent.validPopups it loads the PopupComponent singleton and checks the
		/// popup's requirements through RequirementSystem. It skips popups that have reached their
		/// view count or are still inside their cooldown, and it keeps only the highest priority
		/// seen. Any lookup error aborts with that error.
		/// </summary>
		public virtual   global::model.Result getReadyPopups()
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::model.component.player.PlayerPopupComponent popupComponent = default(global::model.component.player.PlayerPopupComponent);
				global::System.Type tmp = typeof(global::model.component.player.PlayerPopupComponent);
				global::model.component.player.PlayerPopupComponent tmp1 = default(global::model.component.player.PlayerPopupComponent);
				global::System.Type t = tmp;
				if (playerEntity.m_componentTypeMap.exists(t))
				{
					tmp1 = ((global::model.component.player.PlayerPopupComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp1 = ((global::model.component.player.PlayerPopupComponent) (playerEntity.getComponent_<object>(tmp)) );
				}
				
				popupComponent = tmp1;
				// Starts empty, so a player with no valid popups gets Success with an empty array.
				global::haxe.root.Array<object> readyPopups = new global::haxe.root.Array<object>(new object[]{});
				{
					int _g = 0;
					global::haxe.root.Array<object> _g1 = popupComponent.validPopups;
					while (_g < _g1.length)
					{
						string popupTID = global::haxe.lang.Runtime.toString(_g1[_g]);
						++_g;
						global::model.component.ui.PopupComponent popup = default(global::model.component.ui.PopupComponent);
						// getSingletonComponent looks up the PopupComponent by template id, with
						// no array passed.
						global::model.Result result2 = global::model.entity.ModelEntity.getSingletonComponent<object>(popupTID, default(global::haxe.root.Array<object>), typeof(global::model.component.ui.PopupComponent));
						switch (result2.index)
						{
							case 0:
							{
								string message = global::haxe.lang.Runtime.toString(((object) (result2.@params[0]) ));
								return global::model.Result.Error(((string) (message) ));
							}
							
							
							case 1:
							{
								global::model.component.ui.PopupComponent _popup = ((global::model.component.ui.PopupComponent) (result2.@params[0]) );
								popup = _popup;
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
						global::model.system.RequirementCheck check = default(global::model.system.RequirementCheck);
						global::model.system.RequirementSystem tmp2 = default(global::model.system.RequirementSystem);
						if (global::model.system.RequirementSystem.m_instance == null)
						{
							global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
						}
						
						tmp2 = global::model.system.RequirementSystem.m_instance;
						// The popup's own requirements list goes to RequirementSystem.check. An
						// Error from it aborts the whole scan, not just this popup.
						global::model.Result result3 = tmp2.check(popup.requirements);
						switch (result3.index)
						{
							case 0:
							{
								string message = global::haxe.lang.Runtime.toString(((object) (result3.@params[0]) ));
								return global::model.Result.Error(((string) (message) ));
							}
							
							
							case 1:
							{
								global::model.system.RequirementCheck _check = ((global::model.system.RequirementCheck) (result3.@params[0]) );
								check = _check;
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
						global::model.system.RequirementCheck _g2 = check;
						// Only the RequirementCheck constructor with index 0 lets a popup go
						// further. Every other outcome leaves it out without an error.
						switch (_g2.index)
						{
							case 0:
							{
								global::model.component.player.PopupState state = popupComponent.getPopupState(popupTID);
								// A popup never seen has no state and skips this test. Otherwise
								// it is dropped when count has reached maxViewCount, or when less
								// than hoursBetweenViews has passed since state.time, with hours
								// converted to milliseconds. At 24 hours that is 86,400,000, so a
								// popup seen 3,600,000 earlier is still held back.
								if ((state != default(global::model.component.player.PopupState)) && (((state.count >= popup.maxViewCount) || ((global::utils.DateUtils.now() - state.time) < (((popup.hoursBetweenViews * 60d) * 60d) * 1000d)))))
								{
									continue;
								}
								
								// Keeps only the top priority. With priorities 2, 5, 5 and 3 met
								// in that order, the list is [2], is reset to [5], becomes [5,5],
								// and the 3 is skipped, leaving two popups. Equal priorities
								// accumulate.
								if (readyPopups.length > 0)
								{
									if (((global::model.component.ui.PopupComponent) (readyPopups[0]) ).priority > popup.priority)
									{
										continue;
									}
									else
									{
										if (((global::model.component.ui.PopupComponent) (readyPopups[0]) ).priority < popup.priority)
										{
											readyPopups = new global::haxe.root.Array<object>(new object[]{});
										}
										
									}
									
								}
								
								// readyPopups holds PopupComponent objects, not template ids, and
								// getReadyPopup returns one of them.
								readyPopups.push(popup);
								break;
							}
							
							
							default:
							{
								break;
							}
							
						}
						
					}
					
				}
				
				return global::model.Result.Success(((object) (readyPopups) ));
			}
		}
		
		
		/// <summary>
		/// Picks one popup from getReadyPopups by index, or returns Success(null) when none are
		/// ready. With an RNG, its random() value is scaled to the list length. Without one,
		/// Std.random is used.
		/// </summary>
		public virtual   global::model.Result getReadyPopup(global::utils.RNG rng)
		{
			unchecked
			{
				global::haxe.root.Array<object> readyPopups = default(global::haxe.root.Array<object>);
				global::model.Result result = this.getReadyPopups();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::haxe.root.Array<object> popups = ((global::haxe.root.Array<object>) (result.@params[0]) );
						readyPopups = popups;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				// An empty list is a success carrying null, not an error, so a caller has to test
				// the value before using it.
				if (readyPopups.length < 1)
				{
					return global::model.Result.Success(((object) (null) ));
				}
				
				int rand = default(int);
				// rng is optional. When it is null, Std.random(n) returns an integer from 0 up to,
				// but not including, n.
				if (rng == null)
				{
					rand = ((int) (global::haxe.root.Std.random(readyPopups.length)) );
				}
				else
				{
					// random() times the length, truncated by the int cast. With 3 popups a value
					// of 0.7 gives 2.1, which is index 2.
					double idx = rng.random() * readyPopups.length;
					rand = ((int) (idx) );
				}
				
				return global::model.Result.Success(((object) (((global::model.component.ui.PopupComponent) (readyPopups[rand]) )) ));
			}
		}
		
		
		/// <summary>
		/// Records a popup view locally and sends PlayerSawPopup with the same time. A missing time
		/// and an explicit 0 are both replaced with DateUtils.now(), so 0 can never be stored as a
		/// real view time.
		/// </summary>
		public virtual   global::model.Result setPopupSeen(string popupTID, global::haxe.lang.Null<double> time)
		{
			unchecked
			{
				// A time with no value becomes 0, which the now() substitution below then
				// replaces.
				double unixTime = ( ( ! (time.hasValue ) ) ? 0 : ((double) (time.value) ) );
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::model.component.player.PlayerPopupComponent popupComponent = default(global::model.component.player.PlayerPopupComponent);
				global::System.Type tmp = typeof(global::model.component.player.PlayerPopupComponent);
				global::model.component.player.PlayerPopupComponent tmp1 = default(global::model.component.player.PlayerPopupComponent);
				global::System.Type t = tmp;
				if (playerEntity.m_componentTypeMap.exists(t))
				{
					tmp1 = ((global::model.component.player.PlayerPopupComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp1 = ((global::model.component.player.PlayerPopupComponent) (playerEntity.getComponent_<object>(tmp)) );
				}
				
				popupComponent = tmp1;
				// This test also catches a caller who passed 0 explicitly, not only a missing
				// time.
				if (unixTime == 0)
				{
					unixTime = global::utils.DateUtils.now();
				}
				
				// The resolved unixTime goes to both the component and the request, so local state
				// and the server message carry the same value, which the cooldown check in
				// getReadyPopups later compares against.
				popupComponent.setPopupSeen(popupTID, unixTime);
				global::model.network.ServerRequest raw = global::model.network.ServerRequest.PlayerSawPopup(popupTID, unixTime);
				bool dispatchImmediately = true;
				global::model.network.ServerDispatcher tmp2 = default(global::model.network.ServerDispatcher);
				if (global::model.network.ServerDispatcher.m_instance == null)
				{
					global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
				}
				
				tmp2 = global::model.network.ServerDispatcher.m_instance;
				tmp2.dispatch(((global::model.network.ServerRequest) (raw) ), new global::haxe.lang.Null<bool>(dispatchImmediately, true));
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Stores the current time against the promotion type in PlayerMissionLoadingComponent and
		/// sends PlayerSawLoading.
		/// </summary>
		public virtual   global::model.Result setPromoLoadingSeen(global::model.component.player.PromotionType promoType)
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::model.component.player.PlayerMissionLoadingComponent missionLoadingComponent = default(global::model.component.player.PlayerMissionLoadingComponent);
				global::System.Type tmp = typeof(global::model.component.player.PlayerMissionLoadingComponent);
				global::model.component.player.PlayerMissionLoadingComponent tmp1 = default(global::model.component.player.PlayerMissionLoadingComponent);
				global::System.Type t = tmp;
				if (playerEntity.m_componentTypeMap.exists(t))
				{
					tmp1 = ((global::model.component.player.PlayerMissionLoadingComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp1 = ((global::model.component.player.PlayerMissionLoadingComponent) (playerEntity.getComponent_<object>(tmp)) );
				}
				
				missionLoadingComponent = tmp1;
				// The time is always now; this method has no way to record an earlier time.
				missionLoadingComponent.setPromoLoadingSeen(promoType, global::utils.DateUtils.now());
				// The request carries only the promotion type. The time stored locally is not part
				// of it.
				global::model.network.ServerRequest raw = global::model.network.ServerRequest.PlayerSawLoading(promoType);
				bool dispatchImmediately = true;
				global::model.network.ServerDispatcher tmp2 = default(global::model.network.ServerDispatcher);
				if (global::model.network.ServerDispatcher.m_instance == null)
				{
					global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
				}
				
				tmp2 = global::model.network.ServerDispatcher.m_instance;
				tmp2.dispatch(((global::model.network.ServerRequest) (raw) ), new global::haxe.lang.Null<bool>(dispatchImmediately, true));
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// True when getOutstandingRewardsToCollect yields a non-empty array. Its errors, such as a
		/// failed session lookup, pass through unchanged.
		/// </summary>
		public virtual   global::model.Result hasOutstandingRewardsToCollect()
		{
			unchecked
			{
				global::haxe.root.Array<object> rewardsToCollect = default(global::haxe.root.Array<object>);
				global::model.Result result = this.getOutstandingRewardsToCollect();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::haxe.root.Array<object> rewards = ((global::haxe.root.Array<object>) (result.@params[0]) );
						rewardsToCollect = rewards;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				// Only the length matters: one reward or many both give true.
				return global::model.Result.Success(((object) (((rewardsToCollect.length > 0))) ));
			}
		}
		
		
		/// <summary>
		/// Returns PlayerComponent.outstandingRewards as stored, wrapped in Success, with no
		/// filtering.
		/// </summary>
		public virtual   global::model.Result getOutstandingRewardsToCollect()
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::model.component.player.PlayerComponent rewardComponent = default(global::model.component.player.PlayerComponent);
				global::System.Type tmp = typeof(global::model.component.player.PlayerComponent);
				global::model.component.player.PlayerComponent tmp1 = default(global::model.component.player.PlayerComponent);
				global::System.Type t = tmp;
				if (playerEntity.m_componentTypeMap.exists(t))
				{
					tmp1 = ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp1 = ((global::model.component.player.PlayerComponent) (playerEntity.getComponent_<object>(tmp)) );
				}
				
				rewardComponent = tmp1;
				global::haxe.root.Array<object> outstandingRewards = rewardComponent.outstandingRewards;
				return global::model.Result.Success(((object) (outstandingRewards) ));
			}
		}
		
		
		/// <summary>
		/// Asynchronous reward collection that reports through __return. A failed session lookup
		/// calls __return with an Error and returns. Otherwise the method sets up a self-calling
		/// step function and starts it. What each step does, and when cb and __return fire, is
		/// decided by the two callback objects.
		/// </summary>
		public virtual   void collectOutstandingRewards(int numToCollect, global::haxe.lang.Function __return)
		{
			unchecked
			{
				global::model.system.PlayerSystem _gthis = this;
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						// The error is delivered through the callback, not returned, because the
						// method has no return value.
						__return.__hx_invoke1_o(((double) (0) ), ((global::model.Result) (global::model.Result.Error(((string) (message) ))) ));
						break;
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						global::model.component.player.PlayerComponent rewardComponent = default(global::model.component.player.PlayerComponent);
						global::System.Type tmp = typeof(global::model.component.player.PlayerComponent);
						global::model.component.player.PlayerComponent tmp1 = default(global::model.component.player.PlayerComponent);
						global::System.Type t = tmp;
						if (playerEntity.m_componentTypeMap.exists(t))
						{
							tmp1 = ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.get(t).value) )) );
						}
						else
						{
							tmp1 = ((global::model.component.player.PlayerComponent) (playerEntity.getComponent_<object>(tmp)) );
						}
						
						rewardComponent = tmp1;
						// A one-slot array, so the count that starts at numToCollect can be
						// changed by the step function and seen by every later step.
						int[] numCollected = new int[]{numToCollect};
						// cb is built with the plain numToCollect integer, passed by value. It
						// keeps the requested count even after the steps change numCollected.
						global::haxe.lang.Function cb = new global::model.system.PlayerSystem_collectOutstandingRewards_377__Fun(playerEntity, numToCollect, __return);
						// The function is stored in an array it also receives, so each step can
						// call recursivePopReward[0] again. The slot is filled before the first
						// invoke, so the self-reference is in place when it is first used.
						global::haxe.lang.Function[] recursivePopReward = new global::haxe.lang.Function[]{default(global::haxe.lang.Function)};
						recursivePopReward[0] = new global::model.system.PlayerSystem_collectOutstandingRewards_382__Fun(rewardComponent, playerEntity, numCollected, __return, recursivePopReward, cb);
						// Starts the chain synchronously, inside this call.
						recursivePopReward[0].__hx_invoke0_o();
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the campaign type reported by PlayerProgressionStatsComponent.getCurrentCampaign
		/// for the session player.
		/// </summary>
		public virtual   global::model.Result getCurrentSoloCampaignType()
		{
			unchecked
			{
				global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
				global::model.Result result = default(global::model.Result);
				global::model.system.PlayerSystem tmp = default(global::model.system.PlayerSystem);
				if (global::model.system.PlayerSystem.m_instance == null)
				{
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				tmp = global::model.system.PlayerSystem.m_instance;
				result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				switch (result.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						playerEntity = entity;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				global::model.component.player.PlayerProgressionStatsComponent playerScores = default(global::model.component.player.PlayerProgressionStatsComponent);
				global::System.Type tmp1 = typeof(global::model.component.player.PlayerProgressionStatsComponent);
				global::model.component.player.PlayerProgressionStatsComponent tmp2 = default(global::model.component.player.PlayerProgressionStatsComponent);
				global::System.Type t = tmp1;
				if (playerEntity.m_componentTypeMap.exists(t))
				{
					tmp2 = ((global::model.component.player.PlayerProgressionStatsComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.get(t).value) )) );
				}
				else
				{
					tmp2 = ((global::model.component.player.PlayerProgressionStatsComponent) (playerEntity.getComponent_<object>(tmp1)) );
				}
				
				playerScores = tmp2;
				// The value is passed through as given. This method does not check which campaign
				// types are valid.
				global::model.SoloCampaignType mode = playerScores.getCurrentCampaign();
				return global::model.Result.Success(((object) (mode) ));
			}
		}
		
		
		/// <summary>
		/// Dynamic write by hash. Only the signaler field is handled here, cast from a plain
		/// Signaler to Signaler&lt;object&gt;. Every other hash goes to the base class.
		/// </summary>
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				int tmp = hash;
				if (( tmp == 87879893 ))
				{
					// The assigned value is returned unchanged, matching the base class contract
					// of returning what was set.
					this.signaler = ((global::hsl.Signaler<object>) (global::hsl.Signaler__Statics_.__hx_cast< object >(((global::hsl.Signaler) (value) ))) );
					return value;
				}
				
				// All other hashes, including those matching method names in __hx_getField, are
				// left to the base class.
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Dynamic read by hash. A method hash returns a new Closure bound to this instance and
		/// that method's name, so every read creates a fresh closure object. The signaler hash
		/// returns the field itself, and unknown hashes fall to the base class.
		/// </summary>
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				int tmp = hash;
				switch (tmp)
				{
					case 337421068:
					{
						return new global::haxe.lang.Closure(this, "getCurrentSoloCampaignType", 337421068);
					}
					
					
					case 2105279796:
					{
						return new global::haxe.lang.Closure(this, "collectOutstandingRewards", 2105279796);
					}
					
					
					case 1231441455:
					{
						return new global::haxe.lang.Closure(this, "getOutstandingRewardsToCollect", 1231441455);
					}
					
					
					case 1164867051:
					{
						return new global::haxe.lang.Closure(this, "hasOutstandingRewardsToCollect", 1164867051);
					}
					
					
					case 142451018:
					{
						return new global::haxe.lang.Closure(this, "setPromoLoadingSeen", 142451018);
					}
					
					
					case 1744634309:
					{
						return new global::haxe.lang.Closure(this, "setPopupSeen", 1744634309);
					}
					
					
					case 1548414719:
					{
						return new global::haxe.lang.Closure(this, "getReadyPopup", 1548414719);
					}
					
					
					case 1699098772:
					{
						return new global::haxe.lang.Closure(this, "getReadyPopups", 1699098772);
					}
					
					
					case 1278628576:
					{
						return new global::haxe.lang.Closure(this, "_setTeam", 1278628576);
					}
					
					
					case 1165711759:
					{
						return new global::haxe.lang.Closure(this, "onServerChangedTeam", 1165711759);
					}
					
					
					case 310245727:
					{
						return new global::haxe.lang.Closure(this, "setTeam", 310245727);
					}
					
					
					case 1436189372:
					{
						return new global::haxe.lang.Closure(this, "getNumTeamExhausted", 1436189372);
					}
					
					
					case 119896333:
					{
						return new global::haxe.lang.Closure(this, "checkTeamStaminaForMission", 119896333);
					}
					
					
					case 2005781476:
					{
						return new global::haxe.lang.Closure(this, "getValidUnitsNotOnTeamForPlayer", 2005781476);
					}
					
					
					case 807839366:
					{
						return new global::haxe.lang.Closure(this, "getValidUnitsNotOnTeam", 807839366);
					}
					
					
					case 362408055:
					{
						return new global::haxe.lang.Closure(this, "getTeamForPlayer", 362408055);
					}
					
					
					case 528246867:
					{
						return new global::haxe.lang.Closure(this, "getTeam", 528246867);
					}
					
					
					case 1459102827:
					{
						return new global::haxe.lang.Closure(this, "updateTeamPowerForPlayer", 1459102827);
					}
					
					
					case 1610568203:
					{
						return new global::haxe.lang.Closure(this, "getAchievedTeamPowerForPlayer", 1610568203);
					}
					
					
					case 1832550719:
					{
						return new global::haxe.lang.Closure(this, "getAchievedTeamPower", 1832550719);
					}
					
					
					case 1346094648:
					{
						return new global::haxe.lang.Closure(this, "getTeamPowerForPlayer", 1346094648);
					}
					
					
					case 1710311090:
					{
						return new global::haxe.lang.Closure(this, "getTeamPower", 1710311090);
					}
					
					
					case 1172633692:
					{
						return new global::haxe.lang.Closure(this, "pastFTUEStep", 1172633692);
					}
					
					
					case 1218505698:
					{
						return new global::haxe.lang.Closure(this, "hasReachedFTUEStep", 1218505698);
					}
					
					
					case 55113760:
					{
						return new global::haxe.lang.Closure(this, "getFTUEStep", 55113760);
					}
					
					
					case 230031148:
					{
						return new global::haxe.lang.Closure(this, "setFTUEStep", 230031148);
					}
					
					
					case 1198794578:
					{
						return new global::haxe.lang.Closure(this, "removePerk", 1198794578);
					}
					
					
					case 110243759:
					{
						return new global::haxe.lang.Closure(this, "addPerk", 110243759);
					}
					
					
					case 1555202184:
					{
						return new global::haxe.lang.Closure(this, "updateBestUnitsForPlayer", 1555202184);
					}
					
					
					case 1786451554:
					{
						return new global::haxe.lang.Closure(this, "updateBestUnits", 1786451554);
					}
					
					
					case 2106503068:
					{
						return new global::haxe.lang.Closure(this, "clearNewUnits", 2106503068);
					}
					
					
					case 1419305127:
					{
						return new global::haxe.lang.Closure(this, "setRequestedGuild", 1419305127);
					}
					
					
					case 706751153:
					{
						return new global::haxe.lang.Closure(this, "setGuild", 706751153);
					}
					
					
					case 1221343406:
					{
						return new global::haxe.lang.Closure(this, "setFTUETooltipShown", 1221343406);
					}
					
					
					case 204424610:
					{
						return new global::haxe.lang.Closure(this, "getFTUETooltipShown", 204424610);
					}
					
					
					case 89030575:
					{
						return new global::haxe.lang.Closure(this, "setFlagFromMessage", 89030575);
					}
					
					
					case 155339886:
					{
						return new global::haxe.lang.Closure(this, "setFlag", 155339886);
					}
					
					
					case 373341026:
					{
						return new global::haxe.lang.Closure(this, "getFlag", 373341026);
					}
					
					
					case 1999966886:
					{
						return new global::haxe.lang.Closure(this, "getFaction", 1999966886);
					}
					
					
					case 834172140:
					{
						return new global::haxe.lang.Closure(this, "getUserName", 834172140);
					}
					
					
					case 1826888231:
					{
						return new global::haxe.lang.Closure(this, "loadPlayer", 1826888231);
					}
					
					
					case 953315613:
					{
						return new global::haxe.lang.Closure(this, "upgradePlayer", 953315613);
					}
					
					
					case 87879893:
					{
						// Returns the live signaler, which is null on an instance built through
						// the EmptyObject constructor.
						return this.signaler;
					}
					
					
					default:
					{
						// throwErrors, isCheck and handleProperties are not read here; they only
						// matter in the base class.
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic call by hash. Arguments are read from dynargs in declaration order and converted
		/// with the runtime helpers. Methods that return a Result hand it back, while the three
		/// callback methods break out of the switch, and their outcome arrives through the Function
		/// argument.
		/// </summary>
		public override   object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
			{
				int tmp = hash;
				switch (tmp)
				{
					case 337421068:
					{
						return this.getCurrentSoloCampaignType();
					}
					
					
					case 2105279796:
					{
						// No return value: the result arrives through the Function in dynargs[1],
						// and control falls to the null return at the end.
						this.collectOutstandingRewards(global::haxe.lang.Runtime.toInt(dynargs[0]), ((global::haxe.lang.Function) (dynargs[1]) ));
						break;
					}
					
					
					case 1231441455:
					{
						return this.getOutstandingRewardsToCollect();
					}
					
					
					case 1164867051:
					{
						return this.hasOutstandingRewardsToCollect();
					}
					
					
					case 142451018:
					{
						return this.setPromoLoadingSeen(((global::model.component.player.PromotionType) (dynargs[0]) ));
					}
					
					
					case 1744634309:
					{
						return this.setPopupSeen(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[1]));
					}
					
					
					case 1548414719:
					{
						return this.getReadyPopup(((global::utils.RNG) (dynargs[0]) ));
					}
					
					
					case 1699098772:
					{
						return this.getReadyPopups();
					}
					
					
					case 1278628576:
					{
						return this._setTeam(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[1]) ))) ));
					}
					
					
					case 1165711759:
					{
						return this.onServerChangedTeam(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ));
					}
					
					
					case 310245727:
					{
						return this.setTeam(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ));
					}
					
					
					case 1436189372:
					{
						return this.getNumTeamExhausted();
					}
					
					
					case 119896333:
					{
						return this.checkTeamStaminaForMission(((global::model.component.mission.MissionComponent) (dynargs[0]) ));
					}
					
					
					case 2005781476:
					{
						return this.getValidUnitsNotOnTeamForPlayer(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					case 807839366:
					{
						return this.getValidUnitsNotOnTeam();
					}
					
					
					case 362408055:
					{
						return this.getTeamForPlayer(((global::model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
					}
					
					
					case 528246867:
					{
						return this.getTeam(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
					}
					
					
					case 1459102827:
					{
						return this.updateTeamPowerForPlayer(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					case 1610568203:
					{
						return this.getAchievedTeamPowerForPlayer(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					case 1832550719:
					{
						return this.getAchievedTeamPower();
					}
					
					
					case 1346094648:
					{
						return this.getTeamPowerForPlayer(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.component.unit.UnitPowerType) (dynargs[1]) ));
					}
					
					
					case 1710311090:
					{
						return this.getTeamPower(((global::model.component.unit.UnitPowerType) (dynargs[0]) ));
					}
					
					
					case 1172633692:
					{
						return this.pastFTUEStep(((global::model.component.player.FTUEStepType) (dynargs[0]) ));
					}
					
					
					case 1218505698:
					{
						return this.hasReachedFTUEStep(((global::model.component.player.FTUEStepType) (dynargs[0]) ));
					}
					
					
					case 55113760:
					{
						return this.getFTUEStep();
					}
					
					
					case 230031148:
					{
						return this.setFTUEStep(((global::model.component.player.FTUEStepType) (dynargs[0]) ));
					}
					
					
					case 1198794578:
					{
						return this.removePerk(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 110243759:
					{
						return this.addPerk(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.component.perk.PerkAttribution) (dynargs[1]) ), global::haxe.lang.Runtime.toDouble(dynargs[2]));
					}
					
					
					case 1555202184:
					{
						return this.updateBestUnitsForPlayer(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					case 1786451554:
					{
						return this.updateBestUnits();
					}
					
					
					case 2106503068:
					{
						return this.clearNewUnits();
					}
					
					
					case 1419305127:
					{
						return this.setRequestedGuild(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 706751153:
					{
						return this.setGuild(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1221343406:
					{
						return this.setFTUETooltipShown(((global::model.component.player.FTUETooltipType) (dynargs[0]) ));
					}
					
					
					case 204424610:
					{
						return this.getFTUETooltipShown(((global::model.component.player.FTUETooltipType) (dynargs[0]) ));
					}
					
					
					case 89030575:
					{
						return this.setFlagFromMessage(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toBool(dynargs[1]));
					}
					
					
					case 155339886:
					{
						return this.setFlag(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toBool(dynargs[1]));
					}
					
					
					case 373341026:
					{
						return this.getFlag(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1999966886:
					{
						return this.getFaction();
					}
					
					
					case 834172140:
					{
						return this.getUserName();
					}
					
					
					case 1826888231:
					{
						this.loadPlayer(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]), ((global::haxe.lang.Function) (dynargs[2]) ));
						break;
					}
					
					
					case 953315613:
					{
						this.upgradePlayer(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				// Reached only from the three callback cases, collectOutstandingRewards,
				// loadPlayer and upgradePlayer; every other case returns inside its own block.
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds signaler to the field list before the base class adds its own names.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("signaler");
				base.__hx_getFields(baseArr);
			}
		}
		/// <summary>
		/// Event channel of this system: the methods in this class dispatch PlayerFlagChanged,
		/// PlayerUpdated and PlayerTeamChanged on it. It is created by the normal constructor and
		/// stays null on instances built through the EmptyObject constructor until something
		/// assigns it.
		/// </summary>
		public  hsl.Signaler<object> signaler;
	}
}
