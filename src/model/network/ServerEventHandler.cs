/*
 * Applies server events to the client's model. handleEvent switches on the event's index and reads
 * its params by position. It then does one of three things: dispatches a typed event through a
 * system's signaler, calls a system or component method, or starts an asynchronous chain such as
 * awakening entities, storing blobs, reloading the guild or applying rewards. The outcome goes to
 * the caller through the __return function as a model.Result, not as a return value. Services come
 * from ServiceLocator by interface type, while systems are static m_instance singletons created on
 * first use. applyRewards, wakeUp, updateBlob and updateGuild are standalone versions of steps
 * that handleEvent also repeats inline.
 */
using System;
using haxe.lang;
using haxe.root;

namespace model.network
{
	/// <summary>
	/// Has no fields; apart from two constructors every member is static, so handleEvent and the
	/// helpers below need no instance and share no per-object state.
	/// </summary>
	public class ServerEventHandler : HxObject, continuation.Async
	{
		
		/// <summary>
		/// Body is empty and never calls __hx_ctor_model_network_ServerEventHandler;
		/// __hx_createEmpty uses this constructor to get an instance without the normal
		/// construction step.
		/// </summary>
		public    ServerEventHandler(EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Routes construction through the static __hx_ctor_model_network_ServerEventHandler, whose
		/// body is empty, so a new instance has nothing set up on it.
		/// </summary>
		public    ServerEventHandler(){
			model.network.ServerEventHandler.__hx_ctor_model_network_ServerEventHandler(this);
		}
		
		
		/// <summary>
		/// Static construction body that receives the new instance as __temp_me747 and leaves it
		/// untouched, since the class has no fields to initialise.
		/// </summary>
		public static    void __hx_ctor_model_network_ServerEventHandler(model.network.ServerEventHandler __temp_me747){
		}
		
		
		public static    void handleEvent(ServerEvent @event, haxe.lang.Function __return){
			// Cases appear out of numeric order, but every index from 0 to 70 has exactly one
			// branch, and no branch falls through into another.
			switch (@event.index){
				case 0:
				{
					// params[0] is passed on untyped. It is wrapped in ClientEvent.ClientConfig
					// and then in a haxe.lang.Null<object> whose second argument is true; that is
					// the form every signaler.dispatch call in this method receives.
					object @config = @event.@params[0];
					haxe.lang.Null<object> __temp_stmt747 = new haxe.lang.Null<object>(model.system.@event.ClientEvent.ClientConfig(@config), true);
					
					model.system.ClientSystem _g = null;
					// Create-on-first-use: if no ClientSystem exists yet, one is built and stored
					// in the static m_instance, so later events reuse it. The same
					// check-then-create step recurs for each system below, so handling an event
					// can be what first constructs a system.
					if (( model.system.ClientSystem.m_instance == null )) 
					{
						model.system.ClientSystem.m_instance = new model.system.ClientSystem();
					}
					
					_g = model.system.ClientSystem.m_instance;
					// Listeners on the ClientSystem signaler receive the wrapped event, and null
					// is passed as the second dispatch argument. Success is reported as soon as
					// dispatch returns, so __return does not reflect anything the listeners did.
					_g.signaler.dispatch(__temp_stmt747, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 1:
				{
					// Params are read from the highest index down: params[1] is the content and
					// params[0] the title. ClientServiceMessage takes them as (title, content).
					// Runtime.toString turns whatever object is in each slot into a string.
					string content = haxe.lang.Runtime.toString(@event.@params[1]);
					string title = haxe.lang.Runtime.toString(@event.@params[0]);
					haxe.lang.Null<object> __temp_stmt748 = new haxe.lang.Null<object>(model.system.@event.ClientEvent.ClientServiceMessage(title, content), true);
					
					model.system.ClientSystem _g1 = null;
					if (( model.system.ClientSystem.m_instance == null )) 
					{
						model.system.ClientSystem.m_instance = new model.system.ClientSystem();
					}
					
					_g1 = model.system.ClientSystem.m_instance;
					_g1.signaler.dispatch(__temp_stmt748, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 2:
				{
					// params[0] is the API token. AccountManager.apiTokenGranted returns its
					// Result directly, so this branch finishes within the call.
					string apiToken = haxe.lang.Runtime.toString(@event.@params[0]);
					account.AccountManager _g2 = null;
					if (( account.AccountManager.m_instance == null )) 
					{
						account.AccountManager.m_instance = new account.AccountManager();
					}
					
					_g2 = account.AccountManager.m_instance;
					model.Result _g3 = _g2.apiTokenGranted(apiToken);
					// Result index 0 carries an error string in params[0], and index 1 carries the
					// success value; every Result switch in this method follows that layout. Here
					// the error is re-wrapped in a fresh Result.Error. The Nothing success value
					// is replaced by Nothing.Success for __return.
					switch (_g3.index){
						case 0:
						{
							string error = haxe.lang.Runtime.toString(_g3.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error));
							break;
						}
						
						
						case 1:
						{
							model.Nothing _ = ((model.Nothing) (_g3.@params[0]) );
							model.Nothing _g4 = _;
							__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 4:
				{
					// params[0] becomes a double ban end value. It is carried unchanged in
					// AccountBanned to AccountManager's listeners and is not inspected here.
					double banEnd = haxe.lang.Runtime.toDouble(@event.@params[0]);
					haxe.lang.Null<object> __temp_stmt749 = new haxe.lang.Null<object>(account.AccountEvent.AccountBanned(banEnd), true);
					
					account.AccountManager _g5 = null;
					if (( account.AccountManager.m_instance == null )) 
					{
						account.AccountManager.m_instance = new account.AccountManager();
					}
					
					_g5 = account.AccountManager.m_instance;
					_g5.signaler.dispatch(__temp_stmt749, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 5:
				{
					// Login data: loginTime at params[0], the player entity at params[1] and salt
					// at params[2]. The player is awakened before anything else, and that Result
					// decides the path.
					string salt = haxe.lang.Runtime.toString(@event.@params[2]);
					model.entity.ModelEntity player = ((model.entity.ModelEntity) (@event.@params[1]) );
					double loginTime = haxe.lang.Runtime.toDouble(@event.@params[0]);
					model.Result _g6 = player.awaken(false);
					switch (_g6.index){
						// On an awaken failure the error text is wrapped in a new Result.Error and
						// switched on again. That Result has index 0, so __return receives the
						// same error text.
						case 0:
						{
							string error1 = haxe.lang.Runtime.toString(_g6.@params[0]);
							model.Result _g7 = model.Result.Error(error1);
							model.Result _g8 = _g7;
							switch (_g8.index){
								case 0:
								{
									string error2 = haxe.lang.Runtime.toString(_g8.@params[0]);
									__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error2));
									break;
								}
								
								
								case 1:
								{
									model.Nothing _ = ((model.Nothing) (_g8.@params[0]) );
									model.Nothing _g9 = _;
									((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).get_context().encryptSalt = salt;
									model.service.account.AccountService accountService = ((model.service.account.AccountService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.account.IAccountService))) );
									accountService.account = player;
									
									haxe.lang.Null<object> __temp_stmt750 = new haxe.lang.Null<object>(account.AccountEvent.AccountLogin(loginTime, player), true);
									
									account.AccountManager _g10 = null;
									if (( account.AccountManager.m_instance == null )) 
									{
										account.AccountManager.m_instance = new account.AccountManager();
									}
									
									_g10 = account.AccountManager.m_instance;
									_g10.signaler.dispatch(__temp_stmt750, null);
									__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
									break;
								}
								
								
							}
							
							break;
						}
						
						
						// Awaken succeeded. The player is written to IDataStore with setBlob,
						// keyed by its instanceID, with false as the third argument.
						// ServerEventHandler_handleEvent_81__Fun keeps loginTime, salt, player and
						// __return, so reporting for this login happens inside that callback when
						// setBlob invokes it.
						case 1:
						{
							model.Nothing _1 = ((model.Nothing) (_g6.@params[0]) );
							model.Nothing _g11 = _1;
							((model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(model.db.IDataStore))) ).setBlob(player.instanceID, player, false, new model.network.ServerEventHandler_handleEvent_81__Fun(loginTime, salt, player, __return));
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 3:
				{
					// Same pattern as the apiTokenGranted branch. params[0] goes to
					// apiTokenAliased, and the directly returned Result is mapped onto __return
					// the same way.
					string aliasedApiToken = haxe.lang.Runtime.toString(@event.@params[0]);
					account.AccountManager _g12 = null;
					if (( account.AccountManager.m_instance == null )) 
					{
						account.AccountManager.m_instance = new account.AccountManager();
					}
					
					_g12 = account.AccountManager.m_instance;
					model.Result _g13 = _g12.apiTokenAliased(aliasedApiToken);
					switch (_g13.index){
						case 0:
						{
							string error3 = haxe.lang.Runtime.toString(_g13.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error3));
							break;
						}
						
						
						case 1:
						{
							model.Nothing _2 = ((model.Nothing) (_g13.@params[0]) );
							model.Nothing _g14 = _2;
							__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 19:
				{
					// params[0] is an entity that must awaken before anything else. On success it
					// is stored under its instanceID, and ServerEventHandler_handleEvent_91__Fun,
					// holding the entity and __return, continues from the setBlob result.
					model.entity.ModelEntity player2 = ((model.entity.ModelEntity) (@event.@params[0]) );
					model.Result _g15 = player2.awaken(false);
					switch (_g15.index){
						case 0:
						{
							// An awaken error is re-wrapped and reported to __return; nothing is
							// written to the store in that case.
							string error4 = haxe.lang.Runtime.toString(_g15.@params[0]);
							model.Result _g16 = model.Result.Error(error4);
							model.Result _g17 = _g16;
							switch (_g17.index){
								case 0:
								{
									string error5 = haxe.lang.Runtime.toString(_g17.@params[0]);
									__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error5));
									break;
								}
								
								
								case 1:
								{
									model.Nothing _ = ((model.Nothing) (_g17.@params[0]) );
									model.Nothing _g18 = _;
									((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).loadWorld(new model.network.ServerEventHandler_handleEvent_92__Fun_0(player2, __return));
									break;
								}
								
								
							}
							
							break;
						}
						
						
						case 1:
						{
							model.Nothing _1 = ((model.Nothing) (_g15.@params[0]) );
							model.Nothing _g19 = _1;
							((model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(model.db.IDataStore))) ).setBlob(player2.instanceID, player2, false, new model.network.ServerEventHandler_handleEvent_91__Fun(player2, __return));
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 6:
				{
					// params[0] is a time value forwarded unchanged inside PlayerLocked to
					// PlayerSystem listeners.
					double time = haxe.lang.Runtime.toDouble(@event.@params[0]);
					haxe.lang.Null<object> __temp_stmt751 = new haxe.lang.Null<object>(model.system.@event.PlayerEvent.PlayerLocked(time), true);
					
					model.system.PlayerSystem _g20 = null;
					if (( model.system.PlayerSystem.m_instance == null )) 
					{
						model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
					}
					
					_g20 = model.system.PlayerSystem.m_instance;
					_g20.signaler.dispatch(__temp_stmt751, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 17:
				{
					// params[0] must already be a CreatePlayerReturn. The direct cast throws
					// InvalidCastException if the slot holds an incompatible object.
					model.system.CreatePlayerReturn reason = ((model.system.CreatePlayerReturn) (@event.@params[0]) );
					haxe.lang.Null<object> __temp_stmt752 = new haxe.lang.Null<object>(model.system.@event.PlayerEvent.PlayerCreationDenied(reason), true);
					
					model.system.PlayerSystem _g21 = null;
					if (( model.system.PlayerSystem.m_instance == null )) 
					{
						model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
					}
					
					_g21 = model.system.PlayerSystem.m_instance;
					_g21.signaler.dispatch(__temp_stmt752, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 7:
				{
					// New player blob: UnitSystem.onNewPlayerBlob runs before the entity is
					// awakened, so it has already run even when the awaken below fails.
					model.entity.ModelEntity player4 = ((model.entity.ModelEntity) (@event.@params[0]) );
					model.system.UnitSystem _g22 = null;
					if (( model.system.UnitSystem.m_instance == null )) 
					{
						model.system.UnitSystem.m_instance = new model.system.UnitSystem();
					}
					
					_g22 = model.system.UnitSystem.m_instance;
					_g22.onNewPlayerBlob();
					// The entity from params[0] is awakened. An error goes to __return; on success
					// the entity is stored and ServerEventHandler_handleEvent_103__Fun continues
					// with it and __return.
					model.Result _g23 = player4.awaken(false);
					switch (_g23.index){
						case 0:
						{
							string error6 = haxe.lang.Runtime.toString(_g23.@params[0]);
							model.Result _g24 = model.Result.Error(error6);
							model.Result _g25 = _g24;
							switch (_g25.index){
								case 0:
								{
									string error7 = haxe.lang.Runtime.toString(_g25.@params[0]);
									__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error7));
									break;
								}
								
								
								case 1:
								{
									model.Nothing _ = ((model.Nothing) (_g25.@params[0]) );
									model.Nothing _g26 = _;
									model.Result _g27 = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).setPlayer(player4);
									switch (_g27.index){
										case 0:
										{
											string error8 = haxe.lang.Runtime.toString(_g27.@params[0]);
											__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error8));
											break;
										}
										
										
										case 1:
										{
											model.Nothing _1 = ((model.Nothing) (_g27.@params[0]) );
											model.Nothing _g28 = _1;
											haxe.lang.Function onGuildUpdated = new model.network.ServerEventHandler_handleEvent_105__Fun_6(player4, __return);
											model.service.session.ISessionService __g = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) );
											if (__g.isPlayerLoaded()) 
											{
												model.entity.ModelEntity player5 = default(model.entity.ModelEntity);
												model.Result _g29 = __g.getPlayer();
												switch (_g29.index){
													case 0:
													{
														string error9 = haxe.lang.Runtime.toString(_g29.@params[0]);
														onGuildUpdated.__hx_invoke1_o(((double) (0) ), model.Result.Error(error9));
														break;
													}
													
													
													case 1:
													{
														model.entity.ModelEntity player6 = ((model.entity.ModelEntity) (_g29.@params[0]) );
														player5 = player6;
														string guildID = default(string);
														model.component.player.PlayerComponent _2 = default(model.component.player.PlayerComponent);
														model.component.player.PlayerComponent _3 = default(model.component.player.PlayerComponent);
														System.Type _c = typeof(model.component.player.PlayerComponent);
														model.component.player.PlayerComponent _4 = default(model.component.player.PlayerComponent);
														System.Type _1_1 = _c;
														if (player5.m_componentTypeMap.exists(_1_1)) 
														{
															_4 = ((model.component.player.PlayerComponent) (((model.component.ModelComponent) (player5.m_componentTypeMap.@get(_1_1).value) )) );
														}
														else 
														{
															_4 = ((model.component.player.PlayerComponent) (player5.getComponent_<object>(_c)) );
														}
														
														_3 = _4;
														_2 = _3;
														guildID = _2.guildID;
														bool[] _i = new bool[]{true};
														if (( !(string.Equals(guildID, null))  )) 
														{
															bool[] _isGuildDownloaded = new bool[1];
															((model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(model.db.IDataStore))) ).hasBlob(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("", haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("", "wz"), ":{guild:id:"), guildID), "}")), ":data"), new model.network.ServerEventHandler_handleEvent_105__Fun_4(__g, _i, _isGuildDownloaded, guildID, onGuildUpdated));
														}
														else if (_i[0]) 
														{
															__g.loadGuild(guildID, false, new model.network.ServerEventHandler_handleEvent_105__Fun_3(onGuildUpdated));
														}
														else 
														{
															onGuildUpdated.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
														}
														
														break;
													}
													
													
												}
												
											}
											else 
											{
												onGuildUpdated.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
											}
											
											break;
										}
										
										
									}
									
									break;
								}
								
								
							}
							
							break;
						}
						
						
						case 1:
						{
							model.Nothing _1 = ((model.Nothing) (_g23.@params[0]) );
							model.Nothing _g30 = _1;
							((model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(model.db.IDataStore))) ).setBlob(player4.instanceID, player4, false, new model.network.ServerEventHandler_handleEvent_103__Fun(player4, __return));
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 8:
				{
					// params[1] is the flag value and params[0] its name. The flag is applied
					// through PlayerSystem.setFlagFromMessage only when a player is loaded, but
					// success is reported either way. A flag event that arrives before the player
					// loads therefore changes nothing here.
					bool pfValue = haxe.lang.Runtime.toBool(@event.@params[1]);
					string pfFlag = haxe.lang.Runtime.toString(@event.@params[0]);
					if (((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).isPlayerLoaded()) 
					{
						model.system.PlayerSystem _g31 = null;
						if (( model.system.PlayerSystem.m_instance == null )) 
						{
							model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
						}
						
						_g31 = model.system.PlayerSystem.m_instance;
						_g31.setFlagFromMessage(pfFlag, pfValue);
					}
					
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 11:
				{
					// params[0] is cast first to the untyped haxe.root.Array and then through
					// Array<object>.__hx_cast to a typed Array<object>. The same two-step cast is
					// used for the other typed array params below.
					haxe.root.Array<object> abilities = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (@event.@params[0]) )))  );
					model.system.PlayerSystem _g32 = null;
					if (( model.system.PlayerSystem.m_instance == null )) 
					{
						model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
					}
					
					_g32 = model.system.PlayerSystem.m_instance;
					// onServerChangedTeam returns a Result directly. Its error becomes
					// Result.Error for __return, and its success becomes Nothing.Success.
					model.Result _g33 = _g32.onServerChangedTeam(abilities);
					switch (_g33.index){
						case 0:
						{
							string error10 = haxe.lang.Runtime.toString(_g33.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error10));
							break;
						}
						
						
						case 1:
						{
							model.Nothing _ = ((model.Nothing) (_g33.@params[0]) );
							model.Nothing _g34 = _;
							__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 9:
				{
					// params[0] is the perk key, params[1] a PerkAttribution and params[2] the
					// amount as a double. addPerk takes them as (key, attribution, amount), and
					// its Result is mapped straight onto __return.
					double amount = haxe.lang.Runtime.toDouble(@event.@params[2]);
					model.component.perk.PerkAttribution attribution = ((model.component.perk.PerkAttribution) (@event.@params[1]) );
					string perkKey = haxe.lang.Runtime.toString(@event.@params[0]);
					model.system.PlayerSystem _g35 = null;
					if (( model.system.PlayerSystem.m_instance == null )) 
					{
						model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
					}
					
					_g35 = model.system.PlayerSystem.m_instance;
					model.Result _g36 = _g35.addPerk(perkKey, attribution, amount);
					switch (_g36.index){
						case 0:
						{
							string error11 = haxe.lang.Runtime.toString(_g36.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error11));
							break;
						}
						
						
						case 1:
						{
							model.Nothing _ = ((model.Nothing) (_g36.@params[0]) );
							model.Nothing _g37 = _;
							__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 10:
				{
					// removePerk needs only the perk key from params[0]. Its error text reaches
					// __return unchanged inside a new Result.Error.
					string perkKey1 = haxe.lang.Runtime.toString(@event.@params[0]);
					model.system.PlayerSystem _g38 = null;
					if (( model.system.PlayerSystem.m_instance == null )) 
					{
						model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
					}
					
					_g38 = model.system.PlayerSystem.m_instance;
					model.Result _g39 = _g38.removePerk(perkKey1);
					switch (_g39.index){
						case 0:
						{
							string error12 = haxe.lang.Runtime.toString(_g39.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error12));
							break;
						}
						
						
						case 1:
						{
							model.Nothing _ = ((model.Nothing) (_g39.@params[0]) );
							model.Nothing _g40 = _;
							__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 12:
				{
					// params[0] holds a StringMap of player info. It is cast to StringMap<object>
					// and passed in PlayerInfo to listeners without being read here.
					haxe.ds.StringMap<object> playerInfo = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (@event.@params[0]) )))  );
					haxe.lang.Null<object> __temp_stmt753 = new haxe.lang.Null<object>(model.system.@event.PlayerEvent.PlayerInfo(playerInfo), true);
					
					model.system.PlayerSystem _g41 = null;
					if (( model.system.PlayerSystem.m_instance == null )) 
					{
						model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
					}
					
					_g41 = model.system.PlayerSystem.m_instance;
					_g41.signaler.dispatch(__temp_stmt753, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 13:
				{
					// An ErrorGameMode of type IdleError is built with null as its first argument.
					// Its onResult member is wrapped as a haxe.lang.Closure on the ErrorGameMode
					// type, to be handed to pushMode as the continuation.
					controller.gamemode.ErrorGameMode gameMode = new controller.gamemode.ErrorGameMode(null, controller.gamemode.ErrorType.IdleError);
					haxe.lang.Function onContinue = new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140);
					controller.gamemode.GameModeController _g42 = null;
					// GameModeController keeps its singleton in s_instance rather than m_instance,
					// but follows the same create-on-first-use rule.
					if (( controller.gamemode.GameModeController.s_instance == null )) 
					{
						controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
					}
					
					_g42 = controller.gamemode.GameModeController.s_instance;
					// pushMode receives the mode, null and the continuation. Success is reported
					// right after the push, not when the pushed mode finishes.
					_g42.pushMode(gameMode, null, onContinue);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 14:
				{
					// Solo campaign stats: poiID at params[0], SoloCampaignType at params[1], then
					// totalUnitsDeployed, secondsSurvived and DPS at params[2] to params[4]. The
					// three counts are converted with Runtime.toInt.
					int DPS = haxe.lang.Runtime.toInt(@event.@params[4]);
					int secondsSurvived = haxe.lang.Runtime.toInt(@event.@params[3]);
					int totalUnitsDeployed = haxe.lang.Runtime.toInt(@event.@params[2]);
					SoloCampaignType type = ((SoloCampaignType) (@event.@params[1]) );
					string poiID = haxe.lang.Runtime.toString(@event.@params[0]);
					model.entity.ModelEntity player = default(model.entity.ModelEntity);
					model.Result _g43 = default(model.Result);
					model.system.PlayerSystem _6 = default(model.system.PlayerSystem);
					if (( model.system.PlayerSystem.m_instance == null )) 
					{
						model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
					}
					
					_6 = model.system.PlayerSystem.m_instance;
					// The current player comes from ISessionService.getPlayer. If that returns an
					// error, the error goes to __return and no stats are written.
					_g43 = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
					switch (_g43.index){
						case 0:
						{
							string error13 = haxe.lang.Runtime.toString(_g43.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error13));
							break;
						}
						
						
						case 1:
						{
							model.entity.ModelEntity player1 = ((model.entity.ModelEntity) (_g43.@params[0]) );
							player = player1;
							model.component.player.PlayerProgressionStatsComponent _2 = default(model.component.player.PlayerProgressionStatsComponent);
							model.component.player.PlayerProgressionStatsComponent _3 = default(model.component.player.PlayerProgressionStatsComponent);
							System.Type _c = typeof(model.component.player.PlayerProgressionStatsComponent);
							model.component.player.PlayerProgressionStatsComponent _4 = default(model.component.player.PlayerProgressionStatsComponent);
							System.Type _1 = _c;
							// Component lookup: the entity's m_componentTypeMap is checked for the
							// component's System.Type, and the stored value is used when present;
							// otherwise getComponent_ is asked for it. Either way the result is
							// cast to the expected component class, so a component of another type
							// throws InvalidCastException. The same two-step lookup is used for
							// every component read in this method.
							if (player.m_componentTypeMap.exists(_1)) 
							{
								_4 = ((model.component.player.PlayerProgressionStatsComponent) (((model.component.ModelComponent) (player.m_componentTypeMap.@get(_1).value) )) );
							}
							else 
							{
								_4 = ((model.component.player.PlayerProgressionStatsComponent) (player.getComponent_<object>(_c)) );
							}
							
							_3 = _4;
							_2 = _3;
							// setSoloStats takes (poiID, type, units, seconds, DPS), the reverse
							// of the order the params were read. Its Result is mapped onto
							// __return.
							model.Result statsResult = _2.setSoloStats(poiID, type, totalUnitsDeployed, secondsSurvived, DPS);
							switch (statsResult.index){
								case 0:
								{
									string error14 = haxe.lang.Runtime.toString(statsResult.@params[0]);
									__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error14));
									break;
								}
								
								
								case 1:
								{
									model.Nothing _ = ((model.Nothing) (statsResult.@params[0]) );
									model.Nothing _5 = _;
									__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
									break;
								}
								
								
							}
							
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 15:
				{
					// params[0] is the event id and params[1] a quest index. Both are forwarded in
					// PlayerLocationCompleted without any range check here.
					int questIndex = haxe.lang.Runtime.toInt(@event.@params[1]);
					string eventId = haxe.lang.Runtime.toString(@event.@params[0]);
					haxe.lang.Null<object> __temp_stmt755 = new haxe.lang.Null<object>(model.system.@event.PlayerEvent.PlayerLocationCompleted(eventId, questIndex), true);
					
					model.system.PlayerSystem _g44 = null;
					if (( model.system.PlayerSystem.m_instance == null )) 
					{
						model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
					}
					
					_g44 = model.system.PlayerSystem.m_instance;
					_g44.signaler.dispatch(__temp_stmt755, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 16:
				{
					model.system.PlayerSystem _g45 = null;
					if (( model.system.PlayerSystem.m_instance == null )) 
					{
						model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
					}
					
					_g45 = model.system.PlayerSystem.m_instance;
					// PlayerAddedToAccount carries no params, so the same event value is wrapped
					// and dispatched each time this index arrives.
					_g45.signaler.dispatch(new haxe.lang.Null<object>(model.system.@event.PlayerEvent.PlayerAddedToAccount, true), null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 18:
				{
					// params[0] is the full list of outstanding rewards, cast to a typed
					// Array<object>.
					haxe.root.Array<object> rewards = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (@event.@params[0]) )))  );
					model.entity.ModelEntity player = default(model.entity.ModelEntity);
					model.Result _g46 = default(model.Result);
					model.system.PlayerSystem _9 = default(model.system.PlayerSystem);
					if (( model.system.PlayerSystem.m_instance == null )) 
					{
						model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
					}
					
					_9 = model.system.PlayerSystem.m_instance;
					_g46 = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
					switch (_g46.index){
						case 0:
						{
							string error15 = haxe.lang.Runtime.toString(_g46.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error15));
							break;
						}
						
						
						case 1:
						{
							model.entity.ModelEntity player1 = ((model.entity.ModelEntity) (_g46.@params[0]) );
							player = player1;
							model.component.player.PlayerComponent _2 = default(model.component.player.PlayerComponent);
							model.component.player.PlayerComponent _3 = default(model.component.player.PlayerComponent);
							System.Type _c = typeof(model.component.player.PlayerComponent);
							model.component.player.PlayerComponent _4 = default(model.component.player.PlayerComponent);
							System.Type _1 = _c;
							if (player.m_componentTypeMap.exists(_1)) 
							{
								_4 = ((model.component.player.PlayerComponent) (((model.component.ModelComponent) (player.m_componentTypeMap.@get(_1).value) )) );
							}
							else 
							{
								_4 = ((model.component.player.PlayerComponent) (player.getComponent_<object>(_c)) );
							}
							
							_3 = _4;
							_2 = _3;
							// The list replaces outstandingRewards outright rather than being
							// merged with the rewards already held.
							_2.outstandingRewards = rewards;
							model.system.PlayerSystem _g47 = null;
							if (( model.system.PlayerSystem.m_instance == null )) 
							{
								model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
							}
							
							_g47 = model.system.PlayerSystem.m_instance;
							// Listeners are notified only after the assignment, so a listener
							// reading outstandingRewards sees the new list.
							_g47.signaler.dispatch(new haxe.lang.Null<object>(model.system.@event.PlayerEvent.PlayerOutstandingRewardsUpdated, true), null);
							__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 20:
				{
					// Same shape as the branch for index 19. The entity at params[0] is awakened
					// and stored, and ServerEventHandler_handleEvent_146__Fun, holding the entity
					// and __return, handles the setBlob result.
					model.entity.ModelEntity player2 = ((model.entity.ModelEntity) (@event.@params[0]) );
					model.Result _g48 = player2.awaken(false);
					switch (_g48.index){
						case 0:
						{
							string error16 = haxe.lang.Runtime.toString(_g48.@params[0]);
							model.Result _g49 = model.Result.Error(error16);
							model.Result _g50 = _g49;
							switch (_g50.index){
								case 0:
								{
									string error17 = haxe.lang.Runtime.toString(_g50.@params[0]);
									__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error17));
									break;
								}
								
								
								case 1:
								{
									model.Nothing _ = ((model.Nothing) (_g50.@params[0]) );
									model.Nothing _g51 = _;
									haxe.lang.Function _1 = new model.network.ServerEventHandler_handleEvent_147__Fun_6(player2, __return);
									model.service.session.ISessionService __g1 = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) );
									if (__g1.isPlayerLoaded()) 
									{
										model.entity.ModelEntity player3 = default(model.entity.ModelEntity);
										model.Result _g52 = __g1.getPlayer();
										switch (_g52.index){
											case 0:
											{
												string error18 = haxe.lang.Runtime.toString(_g52.@params[0]);
												_1.__hx_invoke1_o(((double) (0) ), model.Result.Error(error18));
												break;
											}
											
											
											case 1:
											{
												model.entity.ModelEntity player4 = ((model.entity.ModelEntity) (_g52.@params[0]) );
												player3 = player4;
												string guildID = default(string);
												model.component.player.PlayerComponent _2 = default(model.component.player.PlayerComponent);
												model.component.player.PlayerComponent _3 = default(model.component.player.PlayerComponent);
												System.Type _c = typeof(model.component.player.PlayerComponent);
												model.component.player.PlayerComponent _4 = default(model.component.player.PlayerComponent);
												System.Type _1_1 = _c;
												if (player3.m_componentTypeMap.exists(_1_1)) 
												{
													_4 = ((model.component.player.PlayerComponent) (((model.component.ModelComponent) (player3.m_componentTypeMap.@get(_1_1).value) )) );
												}
												else 
												{
													_4 = ((model.component.player.PlayerComponent) (player3.getComponent_<object>(_c)) );
												}
												
												_3 = _4;
												_2 = _3;
												guildID = _2.guildID;
												bool[] _i = new bool[]{true};
												if (( !(string.Equals(guildID, null))  )) 
												{
													bool[] _isGuildDownloaded = new bool[1];
													((model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(model.db.IDataStore))) ).hasBlob(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("", haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("", "wz"), ":{guild:id:"), guildID), "}")), ":data"), new model.network.ServerEventHandler_handleEvent_147__Fun_4(__g1, _i, _isGuildDownloaded, guildID, _1));
												}
												else if (_i[0]) 
												{
													__g1.loadGuild(guildID, false, new model.network.ServerEventHandler_handleEvent_147__Fun_3(_1));
												}
												else 
												{
													_1.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
												}
												
												break;
											}
											
											
										}
										
									}
									else 
									{
										_1.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
									}
									
									break;
								}
								
								
							}
							
							break;
						}
						
						
						case 1:
						{
							model.Nothing _1 = ((model.Nothing) (_g48.@params[0]) );
							model.Nothing _g53 = _1;
							((model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(model.db.IDataStore))) ).setBlob(player2.instanceID, player2, false, new model.network.ServerEventHandler_handleEvent_146__Fun(player2, __return));
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 21:
				{
					// Raid start: params[0] is the player entity and params[1] a RaidStartReturn.
					// The entity is awakened and stored first. The RaidStartReturn travels inside
					// the setBlob callback, so it is acted on only after the store call reports
					// back.
					model.system.RaidStartReturn raidStartReturn = ((model.system.RaidStartReturn) (@event.@params[1]) );
					model.entity.ModelEntity player = ((model.entity.ModelEntity) (@event.@params[0]) );
					model.Result _g54 = player.awaken(false);
					switch (_g54.index){
						case 0:
						{
							string error19 = haxe.lang.Runtime.toString(_g54.@params[0]);
							model.Result _g55 = model.Result.Error(error19);
							model.Result _g56 = _g55;
							switch (_g56.index){
								case 0:
								{
									string error20 = haxe.lang.Runtime.toString(_g56.@params[0]);
									__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error20));
									break;
								}
								
								
								case 1:
								{
									model.Nothing _ = ((model.Nothing) (_g56.@params[0]) );
									model.Nothing _g57 = _;
									haxe.lang.Function _1 = new model.network.ServerEventHandler_handleEvent_152__Fun_6(raidStartReturn, __return);
									model.service.session.ISessionService __g1 = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) );
									if (__g1.isPlayerLoaded()) 
									{
										model.entity.ModelEntity player1 = default(model.entity.ModelEntity);
										model.Result _g58 = __g1.getPlayer();
										switch (_g58.index){
											case 0:
											{
												string error21 = haxe.lang.Runtime.toString(_g58.@params[0]);
												_1.__hx_invoke1_o(((double) (0) ), model.Result.Error(error21));
												break;
											}
											
											
											case 1:
											{
												model.entity.ModelEntity player2 = ((model.entity.ModelEntity) (_g58.@params[0]) );
												player1 = player2;
												string guildID = default(string);
												model.component.player.PlayerComponent _2 = default(model.component.player.PlayerComponent);
												model.component.player.PlayerComponent _3 = default(model.component.player.PlayerComponent);
												System.Type _c = typeof(model.component.player.PlayerComponent);
												model.component.player.PlayerComponent _4 = default(model.component.player.PlayerComponent);
												System.Type _1_1 = _c;
												if (player1.m_componentTypeMap.exists(_1_1)) 
												{
													_4 = ((model.component.player.PlayerComponent) (((model.component.ModelComponent) (player1.m_componentTypeMap.@get(_1_1).value) )) );
												}
												else 
												{
													_4 = ((model.component.player.PlayerComponent) (player1.getComponent_<object>(_c)) );
												}
												
												_3 = _4;
												_2 = _3;
												guildID = _2.guildID;
												bool[] _i = new bool[]{true};
												if (( !(string.Equals(guildID, null))  )) 
												{
													bool[] _isGuildDownloaded = new bool[1];
													((model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(model.db.IDataStore))) ).hasBlob(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("", haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("", "wz"), ":{guild:id:"), guildID), "}")), ":data"), new model.network.ServerEventHandler_handleEvent_152__Fun_4(__g1, _i, _isGuildDownloaded, guildID, _1));
												}
												else if (_i[0]) 
												{
													__g1.loadGuild(guildID, false, new model.network.ServerEventHandler_handleEvent_152__Fun_3(_1));
												}
												else 
												{
													_1.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
												}
												
												break;
											}
											
											
										}
										
									}
									else 
									{
										_1.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
									}
									
									break;
								}
								
								
							}
							
							break;
						}
						
						
						case 1:
						{
							model.Nothing _1 = ((model.Nothing) (_g54.@params[0]) );
							model.Nothing _g59 = _1;
							((model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(model.db.IDataStore))) ).setBlob(player.instanceID, player, false, new model.network.ServerEventHandler_handleEvent_151__Fun(raidStartReturn, __return));
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 23:
				{
					// RaidExtendReturn is obtained by unboxing params[1] as int and casting to the
					// enum. The slot must hold a boxed int; a boxed long or double makes the
					// unboxing throw InvalidCastException.
					model.system.RaidExtendReturn raidExtendReturn = ((model.system.RaidExtendReturn) (((int) (@event.@params[1]) )) );
					model.entity.ModelEntity player = ((model.entity.ModelEntity) (@event.@params[0]) );
					model.Result _g60 = player.awaken(false);
					switch (_g60.index){
						case 0:
						{
							string error22 = haxe.lang.Runtime.toString(_g60.@params[0]);
							model.Result _g61 = model.Result.Error(error22);
							model.Result _g62 = _g61;
							switch (_g62.index){
								case 0:
								{
									string error23 = haxe.lang.Runtime.toString(_g62.@params[0]);
									__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error23));
									break;
								}
								
								
								case 1:
								{
									model.Nothing _ = ((model.Nothing) (_g62.@params[0]) );
									model.Nothing _g63 = _;
									haxe.lang.Function _1 = new model.network.ServerEventHandler_handleEvent_157__Fun_6(raidExtendReturn, __return);
									model.service.session.ISessionService __g1 = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) );
									if (__g1.isPlayerLoaded()) 
									{
										model.entity.ModelEntity player1 = default(model.entity.ModelEntity);
										model.Result _g64 = __g1.getPlayer();
										switch (_g64.index){
											case 0:
											{
												string error24 = haxe.lang.Runtime.toString(_g64.@params[0]);
												_1.__hx_invoke1_o(((double) (0) ), model.Result.Error(error24));
												break;
											}
											
											
											case 1:
											{
												model.entity.ModelEntity player2 = ((model.entity.ModelEntity) (_g64.@params[0]) );
												player1 = player2;
												string guildID = default(string);
												model.component.player.PlayerComponent _2 = default(model.component.player.PlayerComponent);
												model.component.player.PlayerComponent _3 = default(model.component.player.PlayerComponent);
												System.Type _c = typeof(model.component.player.PlayerComponent);
												model.component.player.PlayerComponent _4 = default(model.component.player.PlayerComponent);
												System.Type _1_1 = _c;
												if (player1.m_componentTypeMap.exists(_1_1)) 
												{
													_4 = ((model.component.player.PlayerComponent) (((model.component.ModelComponent) (player1.m_componentTypeMap.@get(_1_1).value) )) );
												}
												else 
												{
													_4 = ((model.component.player.PlayerComponent) (player1.getComponent_<object>(_c)) );
												}
												
												_3 = _4;
												_2 = _3;
												guildID = _2.guildID;
												bool[] _i = new bool[]{true};
												if (( !(string.Equals(guildID, null))  )) 
												{
													bool[] _isGuildDownloaded = new bool[1];
													((model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(model.db.IDataStore))) ).hasBlob(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("", haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("", "wz"), ":{guild:id:"), guildID), "}")), ":data"), new model.network.ServerEventHandler_handleEvent_157__Fun_4(__g1, _i, _isGuildDownloaded, guildID, _1));
												}
												else if (_i[0]) 
												{
													__g1.loadGuild(guildID, false, new model.network.ServerEventHandler_handleEvent_157__Fun_3(_1));
												}
												else 
												{
													_1.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
												}
												
												break;
											}
											
											
										}
										
									}
									else 
									{
										_1.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
									}
									
									break;
								}
								
								
							}
							
							break;
						}
						
						
						case 1:
						{
							model.Nothing _1 = ((model.Nothing) (_g60.@params[0]) );
							model.Nothing _g65 = _1;
							((model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(model.db.IDataStore))) ).setBlob(player.instanceID, player, false, new model.network.ServerEventHandler_handleEvent_156__Fun(raidExtendReturn, __return));
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 22:
				{
					// The cancel result uses the same int unboxing as the extend branch, so
					// params[1] must also hold a boxed int here.
					model.system.RaidCancelReturn raidCancelReturn = ((model.system.RaidCancelReturn) (((int) (@event.@params[1]) )) );
					model.entity.ModelEntity player = ((model.entity.ModelEntity) (@event.@params[0]) );
					model.Result _g66 = player.awaken(false);
					switch (_g66.index){
						case 0:
						{
							string error25 = haxe.lang.Runtime.toString(_g66.@params[0]);
							model.Result _g67 = model.Result.Error(error25);
							model.Result _g68 = _g67;
							switch (_g68.index){
								case 0:
								{
									string error26 = haxe.lang.Runtime.toString(_g68.@params[0]);
									__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error26));
									break;
								}
								
								
								case 1:
								{
									model.Nothing _ = ((model.Nothing) (_g68.@params[0]) );
									model.Nothing _g69 = _;
									haxe.lang.Function _1 = new model.network.ServerEventHandler_handleEvent_162__Fun_6(raidCancelReturn, __return);
									model.service.session.ISessionService __g1 = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) );
									if (__g1.isPlayerLoaded()) 
									{
										model.entity.ModelEntity player1 = default(model.entity.ModelEntity);
										model.Result _g70 = __g1.getPlayer();
										switch (_g70.index){
											case 0:
											{
												string error27 = haxe.lang.Runtime.toString(_g70.@params[0]);
												_1.__hx_invoke1_o(((double) (0) ), model.Result.Error(error27));
												break;
											}
											
											
											case 1:
											{
												model.entity.ModelEntity player2 = ((model.entity.ModelEntity) (_g70.@params[0]) );
												player1 = player2;
												string guildID = default(string);
												model.component.player.PlayerComponent _2 = default(model.component.player.PlayerComponent);
												model.component.player.PlayerComponent _3 = default(model.component.player.PlayerComponent);
												System.Type _c = typeof(model.component.player.PlayerComponent);
												model.component.player.PlayerComponent _4 = default(model.component.player.PlayerComponent);
												System.Type _1_1 = _c;
												if (player1.m_componentTypeMap.exists(_1_1)) 
												{
													_4 = ((model.component.player.PlayerComponent) (((model.component.ModelComponent) (player1.m_componentTypeMap.@get(_1_1).value) )) );
												}
												else 
												{
													_4 = ((model.component.player.PlayerComponent) (player1.getComponent_<object>(_c)) );
												}
												
												_3 = _4;
												_2 = _3;
												guildID = _2.guildID;
												bool[] _i = new bool[]{true};
												if (( !(string.Equals(guildID, null))  )) 
												{
													bool[] _isGuildDownloaded = new bool[1];
													((model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(model.db.IDataStore))) ).hasBlob(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("", haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("", "wz"), ":{guild:id:"), guildID), "}")), ":data"), new model.network.ServerEventHandler_handleEvent_162__Fun_4(__g1, _i, _isGuildDownloaded, guildID, _1));
												}
												else if (_i[0]) 
												{
													__g1.loadGuild(guildID, false, new model.network.ServerEventHandler_handleEvent_162__Fun_3(_1));
												}
												else 
												{
													_1.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
												}
												
												break;
											}
											
											
										}
										
									}
									else 
									{
										_1.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
									}
									
									break;
								}
								
								
							}
							
							break;
						}
						
						
						case 1:
						{
							model.Nothing _1 = ((model.Nothing) (_g66.@params[0]) );
							model.Nothing _g71 = _1;
							((model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(model.db.IDataStore))) ).setBlob(player.instanceID, player, false, new model.network.ServerEventHandler_handleEvent_161__Fun(raidCancelReturn, __return));
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 24:
				{
					// params[0] is forwarded inside GuildBuyResults to GuildSystem listeners. The
					// next branch does the same for a give result with GuildGiveResults.
					model.system.GuildBuyResult guildBuyResult = ((model.system.GuildBuyResult) (@event.@params[0]) );
					haxe.lang.Null<object> __temp_stmt758 = new haxe.lang.Null<object>(model.system.@event.GuildEvent.GuildBuyResults(guildBuyResult), true);
					
					model.system.GuildSystem _g72 = null;
					if (( model.system.GuildSystem.m_instance == null )) 
					{
						model.system.GuildSystem.m_instance = new model.system.GuildSystem();
					}
					
					_g72 = model.system.GuildSystem.m_instance;
					_g72.signaler.dispatch(__temp_stmt758, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 25:
				{
					model.system.GuildGiveResult guildGiveResult = ((model.system.GuildGiveResult) (@event.@params[0]) );
					haxe.lang.Null<object> __temp_stmt759 = new haxe.lang.Null<object>(model.system.@event.GuildEvent.GuildGiveResults(guildGiveResult), true);
					
					model.system.GuildSystem _g73 = null;
					if (( model.system.GuildSystem.m_instance == null )) 
					{
						model.system.GuildSystem.m_instance = new model.system.GuildSystem();
					}
					
					_g73 = model.system.GuildSystem.m_instance;
					_g73.signaler.dispatch(__temp_stmt759, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 46:
				{
					// Guild raid reward: itemId at params[0], poiId at params[1], instanceId at
					// params[2] and amount at params[3]. When no player is loaded nothing is
					// changed and success is still reported.
					int amount1 = haxe.lang.Runtime.toInt(@event.@params[3]);
					string instanceId = haxe.lang.Runtime.toString(@event.@params[2]);
					string poiId = haxe.lang.Runtime.toString(@event.@params[1]);
					string itemId = haxe.lang.Runtime.toString(@event.@params[0]);
					model.service.session.ISessionService __g = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) );
					if (__g.isPlayerLoaded()) 
					{
						model.entity.ModelEntity player7 = null;
						model.Result _g74 = default(model.Result);
						model.system.PlayerSystem _4 = default(model.system.PlayerSystem);
						if (( model.system.PlayerSystem.m_instance == null )) 
						{
							model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
						}
						
						_4 = model.system.PlayerSystem.m_instance;
						// The session is fetched from the locator again instead of reusing __g;
						// both lookups request ISessionService.
						_g74 = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
						switch (_g74.index){
							case 0:
							{
								string error28 = haxe.lang.Runtime.toString(_g74.@params[0]);
								__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error28));
								break;
							}
							
							
							case 1:
							{
								model.entity.ModelEntity player8 = ((model.entity.ModelEntity) (_g74.@params[0]) );
								player7 = player8;
								model.component.poiprogression.POIProgressionComponent _5 = default(model.component.poiprogression.POIProgressionComponent);
								model.component.poiprogression.POIProgressionComponent _6 = default(model.component.poiprogression.POIProgressionComponent);
								System.Type _c = typeof(model.component.poiprogression.POIProgressionComponent);
								model.component.poiprogression.POIProgressionComponent _9 = default(model.component.poiprogression.POIProgressionComponent);
								System.Type _8 = _c;
								if (player7.m_componentTypeMap.exists(_8)) 
								{
									_9 = ((model.component.poiprogression.POIProgressionComponent) (((model.component.ModelComponent) (player7.m_componentTypeMap.@get(_8).value) )) );
								}
								else 
								{
									_9 = ((model.component.poiprogression.POIProgressionComponent) (player7.getComponent_<object>(_c)) );
								}
								
								_6 = _9;
								_5 = _6;
								// The reward is added to the player's POIProgressionComponent in
								// (item, poi, instance, amount) order. No Result is returned to
								// check. PlayerUpdated, carrying the same player entity, is
								// dispatched after the change.
								_5.addGuildRaidReward(itemId, poiId, instanceId, amount1);
								haxe.lang.Null<object> __temp_stmt760 = new haxe.lang.Null<object>(model.system.@event.PlayerEvent.PlayerUpdated(player7), true);
								
								model.system.PlayerSystem _g75 = null;
								if (( model.system.PlayerSystem.m_instance == null )) 
								{
									model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
								}
								
								_g75 = model.system.PlayerSystem.m_instance;
								_g75.signaler.dispatch(__temp_stmt760, null);
								__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
								break;
							}
							
							
						}
						
					}
					else 
					{
						__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					}
					
					break;
				}
				
				
				case 47:
				{
					// Guild raid rank: raid instance id at params[0], player instance id at
					// params[1] and global rank at params[2]. All three are forwarded together in
					// GuildPlayerRank.
					int globalRank = haxe.lang.Runtime.toInt(@event.@params[2]);
					string playerInstanceId = haxe.lang.Runtime.toString(@event.@params[1]);
					string raidInstanceId = haxe.lang.Runtime.toString(@event.@params[0]);
					haxe.lang.Null<object> __temp_stmt761 = new haxe.lang.Null<object>(model.system.@event.GuildEvent.GuildPlayerRank(raidInstanceId, playerInstanceId, globalRank), true);
					
					model.system.GuildSystem _g76 = null;
					if (( model.system.GuildSystem.m_instance == null )) 
					{
						model.system.GuildSystem.m_instance = new model.system.GuildSystem();
					}
					
					_g76 = model.system.GuildSystem.m_instance;
					_g76.signaler.dispatch(__temp_stmt761, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 48:
				{
					// params[0] is a player instance id and params[1] a bool approval value. Both
					// go to listeners through GuildMemberApproved.
					bool isApproved = haxe.lang.Runtime.toBool(@event.@params[1]);
					string playerInstanceID = haxe.lang.Runtime.toString(@event.@params[0]);
					haxe.lang.Null<object> __temp_stmt762 = new haxe.lang.Null<object>(model.system.@event.GuildEvent.GuildMemberApproved(playerInstanceID, isApproved), true);
					
					model.system.GuildSystem _g77 = null;
					if (( model.system.GuildSystem.m_instance == null )) 
					{
						model.system.GuildSystem.m_instance = new model.system.GuildSystem();
					}
					
					_g77 = model.system.GuildSystem.m_instance;
					_g77.signaler.dispatch(__temp_stmt762, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 37:
				{
					// params[0] is an ActiveDailyQuest that becomes activeGuildQuest on the
					// player's PlayerDailyQuestComponent. No listener is notified, unlike the
					// daily quest update for index 69.
					model.component.player.ActiveDailyQuest quest = ((model.component.player.ActiveDailyQuest) (@event.@params[0]) );
					model.entity.ModelEntity player = default(model.entity.ModelEntity);
					model.Result _g78 = default(model.Result);
					model.system.PlayerSystem _2 = default(model.system.PlayerSystem);
					if (( model.system.PlayerSystem.m_instance == null )) 
					{
						model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
					}
					
					_2 = model.system.PlayerSystem.m_instance;
					_g78 = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
					switch (_g78.index){
						case 0:
						{
							string error29 = haxe.lang.Runtime.toString(_g78.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error29));
							break;
						}
						
						
						case 1:
						{
							model.entity.ModelEntity player1 = ((model.entity.ModelEntity) (_g78.@params[0]) );
							player = player1;
							model.component.player.PlayerDailyQuestComponent _3 = default(model.component.player.PlayerDailyQuestComponent);
							model.component.player.PlayerDailyQuestComponent _6 = default(model.component.player.PlayerDailyQuestComponent);
							System.Type _c = typeof(model.component.player.PlayerDailyQuestComponent);
							model.component.player.PlayerDailyQuestComponent _9 = default(model.component.player.PlayerDailyQuestComponent);
							System.Type _8 = _c;
							if (player.m_componentTypeMap.exists(_8)) 
							{
								_9 = ((model.component.player.PlayerDailyQuestComponent) (((model.component.ModelComponent) (player.m_componentTypeMap.@get(_8).value) )) );
							}
							else 
							{
								_9 = ((model.component.player.PlayerDailyQuestComponent) (player.getComponent_<object>(_c)) );
							}
							
							_6 = _9;
							_3 = _6;
							_3.activeGuildQuest = quest;
							__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 38:
				{
					model.entity.ModelEntity player = default(model.entity.ModelEntity);
					model.Result _g79 = default(model.Result);
					model.system.PlayerSystem _2 = default(model.system.PlayerSystem);
					if (( model.system.PlayerSystem.m_instance == null )) 
					{
						model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
					}
					
					_2 = model.system.PlayerSystem.m_instance;
					_g79 = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
					switch (_g79.index){
						case 0:
						{
							string error30 = haxe.lang.Runtime.toString(_g79.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error30));
							break;
						}
						
						
						case 1:
						{
							model.entity.ModelEntity player1 = ((model.entity.ModelEntity) (_g79.@params[0]) );
							player = player1;
							model.component.player.PlayerDailyQuestComponent _3 = default(model.component.player.PlayerDailyQuestComponent);
							model.component.player.PlayerDailyQuestComponent _6 = default(model.component.player.PlayerDailyQuestComponent);
							System.Type _c = typeof(model.component.player.PlayerDailyQuestComponent);
							model.component.player.PlayerDailyQuestComponent _9 = default(model.component.player.PlayerDailyQuestComponent);
							System.Type _8 = _c;
							if (player.m_componentTypeMap.exists(_8)) 
							{
								_9 = ((model.component.player.PlayerDailyQuestComponent) (((model.component.ModelComponent) (player.m_componentTypeMap.@get(_8).value) )) );
							}
							else 
							{
								_9 = ((model.component.player.PlayerDailyQuestComponent) (player.getComponent_<object>(_c)) );
							}
							
							_6 = _9;
							_3 = _6;
							// Clears the guild quest by assigning null. If getPlayer fails, its
							// error is reported and the component is left as it was.
							_3.activeGuildQuest = null;
							__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 30:
				{
					// params[0] is the XP total for AdvancementSystem.setXP. On success that
					// Result's params[0] holds a level int, which is read and then discarded,
					// because __return receives only Nothing.Success.
					int xp = haxe.lang.Runtime.toInt(@event.@params[0]);
					model.system.AdvancementSystem _g80 = null;
					if (( model.system.AdvancementSystem.m_instance == null )) 
					{
						model.system.AdvancementSystem.m_instance = new model.system.AdvancementSystem();
					}
					
					_g80 = model.system.AdvancementSystem.m_instance;
					model.Result _g81 = _g80.setXP(xp);
					switch (_g81.index){
						case 0:
						{
							string error31 = haxe.lang.Runtime.toString(_g81.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error31));
							break;
						}
						
						
						case 1:
						{
							int level = haxe.lang.Runtime.toInt(_g81.@params[0]);
							int _ = level;
							__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 31:
				{
					int newLevel = haxe.lang.Runtime.toInt(@event.@params[0]);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 26:
				{
					// Combat start: params[0] is the defender entity and params[1] a MapReturn.
					// The defender is awakened first; on failure the error is reported and no
					// start event is dispatched.
					MapReturn mapReturn = ((MapReturn) (@event.@params[1]) );
					model.entity.ModelEntity defenderEntity = ((model.entity.ModelEntity) (@event.@params[0]) );
					model.Result _g82 = defenderEntity.awaken(false);
					switch (_g82.index){
						case 0:
						{
							string error32 = haxe.lang.Runtime.toString(_g82.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error32));
							break;
						}
						
						
						case 1:
						{
							model.Nothing _ = ((model.Nothing) (_g82.@params[0]) );
							model.Nothing _g83 = _;
							// MapReturn index 1 carries an attacker entity in its params[0], and
							// that attacker must also awaken before dispatchStartEvent runs. Index
							// 0 carries none and goes straight to dispatchStartEvent. Both paths
							// pass the defender and the whole MapReturn, with a callback that
							// holds __return.
							switch (mapReturn.index){
								case 1:
								{
									model.entity.ModelEntity attackerEntity = ((model.entity.ModelEntity) (mapReturn.@params[0]) );
									model.Result _g84 = attackerEntity.awaken(false);
									switch (_g84.index){
										case 0:
										{
											string error33 = haxe.lang.Runtime.toString(_g84.@params[0]);
											__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error33));
											break;
										}
										
										
										case 1:
										{
											model.Nothing _1 = ((model.Nothing) (_g84.@params[0]) );
											model.Nothing _g85 = _1;
											// ServerEventHandler_handleEvent_208__Fun_0 wraps
											// __return for the attacker path, and the index 0 path
											// uses ServerEventHandler_handleEvent_208__Fun.
											// Completion of the start dispatch is reported through
											// whichever one was given.
											haxe.lang.Function _2 = new model.network.ServerEventHandler_handleEvent_208__Fun_0(__return);
											model.system.CombatSystem _g86 = null;
											if (( model.system.CombatSystem.m_instance == null )) 
											{
												model.system.CombatSystem.m_instance = new model.system.CombatSystem();
											}
											
											_g86 = model.system.CombatSystem.m_instance;
											_g86.dispatchStartEvent(defenderEntity, mapReturn, _2);
											break;
										}
										
										
									}
									
									break;
								}
								
								
								case 0:
								{
									haxe.lang.Function _2 = new model.network.ServerEventHandler_handleEvent_208__Fun(__return);
									model.system.CombatSystem _g87 = null;
									if (( model.system.CombatSystem.m_instance == null )) 
									{
										model.system.CombatSystem.m_instance = new model.system.CombatSystem();
									}
									
									_g87 = model.system.CombatSystem.m_instance;
									_g87.dispatchStartEvent(defenderEntity, mapReturn, _2);
									break;
								}
								
								
							}
							
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 27:
				{
					model.system.CombatSystem _g88 = null;
					if (( model.system.CombatSystem.m_instance == null )) 
					{
						model.system.CombatSystem.m_instance = new model.system.CombatSystem();
					}
					
					_g88 = model.system.CombatSystem.m_instance;
					// CombatStartFailed has no params. It is dispatched to CombatSystem listeners
					// and success is reported at once.
					_g88.signaler.dispatch(new haxe.lang.Null<object>(model.system.@event.CombatEvent.CombatStartFailed, true), null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 28:
				{
					// Combat end: defender at params[0], attacker monster count at params[1] and a
					// keep-fighting flag at params[2]. After the defender awakens,
					// dispatchEndEvent receives the count and flag, and
					// ServerEventHandler_handleEvent_215__Fun wraps __return for its completion.
					bool shouldKeepFighting = haxe.lang.Runtime.toBool(@event.@params[2]);
					int attackerMonsterCount = haxe.lang.Runtime.toInt(@event.@params[1]);
					model.entity.ModelEntity defenderEntity = ((model.entity.ModelEntity) (@event.@params[0]) );
					model.Result _g89 = defenderEntity.awaken(false);
					switch (_g89.index){
						case 0:
						{
							string error34 = haxe.lang.Runtime.toString(_g89.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error34));
							break;
						}
						
						
						case 1:
						{
							model.Nothing _ = ((model.Nothing) (_g89.@params[0]) );
							model.Nothing _g90 = _;
							haxe.lang.Function _1 = new model.network.ServerEventHandler_handleEvent_215__Fun(__return);
							model.system.CombatSystem _g91 = null;
							if (( model.system.CombatSystem.m_instance == null )) 
							{
								model.system.CombatSystem.m_instance = new model.system.CombatSystem();
							}
							
							_g91 = model.system.CombatSystem.m_instance;
							_g91.dispatchEndEvent(defenderEntity, attackerMonsterCount, shouldKeepFighting, _1);
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 29:
				{
					// blueTeamMilestones stays as the untyped Array here. It is converted to
					// Array<int> only when AutoresolveEnd is built.
					haxe.root.Array blueTeamMilestones = ((haxe.root.Array) (@event.@params[1]) );
					haxe.root.Array<object> battlefieldEntities = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (@event.@params[0]) )))  );
					{
						int _g92 = 0;
						// Battlefield entities are awakened in array order. The first failure
						// reports its error and returns from handleEvent, so later entities stay
						// unawakened and no AutoresolveEnd is dispatched. An empty array skips the
						// loop. Example: with three entities where the second fails, the first is
						// awakened, the error from the second goes to __return, and the third is
						// never touched.
						while (( _g92 < battlefieldEntities.length )) 
						{
							model.entity.ModelEntity unit = ((model.entity.ModelEntity) (battlefieldEntities[_g92]) );
							int _ = _g92++;
							model.Result _g93 = unit.awaken(false);
							switch (_g93.index){
								case 0:
								{
									string error35 = haxe.lang.Runtime.toString(_g93.@params[0]);
									__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error35));
									return;
								}
								
								
								case 1:
								{
									model.Nothing _1 = ((model.Nothing) (_g93.@params[0]) );
									model.Nothing _g94 = _1;
									break;
								}
								
								
							}
							
						}
						
					}
					
					// AutoresolveEnd carries the same array whose entities were just awakened,
					// plus the milestones cast to Array<int> through __hx_cast.
					haxe.lang.Null<object> __temp_stmt764 = new haxe.lang.Null<object>(model.system.@event.CombatEvent.AutoresolveEnd(battlefieldEntities, ((haxe.root.Array<int>) (haxe.root.Array<object>.__hx_cast<int>(blueTeamMilestones)) )), true);
					
					model.system.CombatSystem _g95 = null;
					if (( model.system.CombatSystem.m_instance == null )) 
					{
						model.system.CombatSystem.m_instance = new model.system.CombatSystem();
					}
					
					_g95 = model.system.CombatSystem.m_instance;
					_g95.signaler.dispatch(__temp_stmt764, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 34:
				{
					// Unit update: unit instance id at params[0] and UnitUpdateType at params[1].
					// UnitSystem applies it only when a player is loaded; otherwise it is dropped
					// and success is reported.
					model.system.@event.UnitUpdateType type = ((model.system.@event.UnitUpdateType) (@event.@params[1]) );
					string unitInstanceId = haxe.lang.Runtime.toString(@event.@params[0]);
					if (((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).isPlayerLoaded()) 
					{
						model.system.UnitSystem _g96 = null;
						if (( model.system.UnitSystem.m_instance == null )) 
						{
							model.system.UnitSystem.m_instance = new model.system.UnitSystem();
						}
						
						_g96 = model.system.UnitSystem.m_instance;
						// unitUpdatedFromServer returns a Result directly. Its error text is
						// passed on, and its Nothing success is reported as Nothing.Success.
						model.Result _g97 = _g96.unitUpdatedFromServer(unitInstanceId, type);
						switch (_g97.index){
							case 0:
							{
								string error36 = haxe.lang.Runtime.toString(_g97.@params[0]);
								__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error36));
								break;
							}
							
							
							case 1:
							{
								model.Nothing _ = ((model.Nothing) (_g97.@params[0]) );
								model.Nothing _g98 = _;
								__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
								break;
							}
							
							
						}
						
					}
					else 
					{
						__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					}
					
					break;
				}
				
				
				case 49:
				{
					// POI leaderboard rank: role key at params[0] and rank at params[1], forwarded
					// in POILeaderboardRankResponse to LeaderboardSystem listeners.
					int leaderboardRank = haxe.lang.Runtime.toInt(@event.@params[1]);
					string roleKey = haxe.lang.Runtime.toString(@event.@params[0]);
					haxe.lang.Null<object> __temp_stmt765 = new haxe.lang.Null<object>(model.system.@event.LeaderboardEvent.POILeaderboardRankResponse(roleKey, leaderboardRank), true);
					
					model.system.LeaderboardSystem _g99 = null;
					if (( model.system.LeaderboardSystem.m_instance == null )) 
					{
						model.system.LeaderboardSystem.m_instance = new model.system.LeaderboardSystem();
					}
					
					_g99 = model.system.LeaderboardSystem.m_instance;
					_g99.signaler.dispatch(__temp_stmt765, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 32:
				{
					// params[0] is the leaderboard id and params[1] its entries array. Both go
					// unchanged into LeaderboardUpdated.
					haxe.root.Array<object> entries = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (@event.@params[1]) )))  );
					string leaderboardId = haxe.lang.Runtime.toString(@event.@params[0]);
					haxe.lang.Null<object> __temp_stmt766 = new haxe.lang.Null<object>(model.system.@event.LeaderboardEvent.LeaderboardUpdated(leaderboardId, entries), true);
					
					model.system.LeaderboardSystem _g100 = null;
					if (( model.system.LeaderboardSystem.m_instance == null )) 
					{
						model.system.LeaderboardSystem.m_instance = new model.system.LeaderboardSystem();
					}
					
					_g100 = model.system.LeaderboardSystem.m_instance;
					_g100.signaler.dispatch(__temp_stmt766, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 33:
				{
					// Single-entry update: leaderboard id at params[0], player instance id at
					// params[1] and a LeaderboardEntry at params[2], dispatched as
					// LeaderboardEntryUpdated.
					model.db.LeaderboardEntry leaderboardEntry = ((model.db.LeaderboardEntry) (@event.@params[2]) );
					string playerInstanceId = haxe.lang.Runtime.toString(@event.@params[1]);
					string leaderboardId = haxe.lang.Runtime.toString(@event.@params[0]);
					haxe.lang.Null<object> __temp_stmt767 = new haxe.lang.Null<object>(model.system.@event.LeaderboardEvent.LeaderboardEntryUpdated(leaderboardId, playerInstanceId, leaderboardEntry), true);
					
					model.system.LeaderboardSystem _g101 = null;
					if (( model.system.LeaderboardSystem.m_instance == null )) 
					{
						model.system.LeaderboardSystem.m_instance = new model.system.LeaderboardSystem();
					}
					
					_g101 = model.system.LeaderboardSystem.m_instance;
					_g101.signaler.dispatch(__temp_stmt767, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 35:
				{
					// Purchase completion: store id at params[0] and a PurchaseCompleteReturn at
					// params[1]. Index 0 of that return carries a RewardsReturn that is applied
					// through applyRewards first. The callback keeps storeId, the result and
					// __return, so the completion is handled once the rewards are applied. Any
					// other index dispatches PurchaseComplete at once and reports success.
					model.system.PurchaseCompleteReturn result = ((model.system.PurchaseCompleteReturn) (@event.@params[1]) );
					string storeId = haxe.lang.Runtime.toString(@event.@params[0]);
					switch (result.index){
						case 0:
						{
							model.system.RewardsReturn rewards = ((model.system.RewardsReturn) (result.@params[0]) );
							model.network.ServerEventHandler.applyRewards(rewards, new model.network.ServerEventHandler_handleEvent_238__Fun(storeId, result, __return));
							break;
						}
						
						
						default:
						{
							haxe.lang.Null<object> __temp_stmt768 = new haxe.lang.Null<object>(model.system.@event.StoreEvent.PurchaseComplete(storeId, result), true);
							
							model.system.StoreSystem _g102 = null;
							if (( model.system.StoreSystem.m_instance == null )) 
							{
								model.system.StoreSystem.m_instance = new model.system.StoreSystem();
							}
							
							_g102 = model.system.StoreSystem.m_instance;
							_g102.signaler.dispatch(__temp_stmt768, null);
							__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
							break;
						}
						
					}
					
					break;
				}
				
				
				case 36:
				{
					// Completion is handed to IPurchaseService.completeTransaction with the
					// transaction id from params[0]. ServerEventHandler_handleEvent_244__Fun wraps
					// __return, so this branch reports nothing itself.
					string transactionId = haxe.lang.Runtime.toString(@event.@params[0]);
					((model.service.purchase.IPurchaseService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.purchase.IPurchaseService))) ).completeTransaction(transactionId, new model.network.ServerEventHandler_handleEvent_244__Fun(__return));
					break;
				}
				
				
				case 39:
				{
					// Guild search results from params[0] are cast to a typed array and forwarded
					// in GuildSearchResults.
					haxe.root.Array<object> array = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (@event.@params[0]) )))  );
					haxe.lang.Null<object> __temp_stmt769 = new haxe.lang.Null<object>(model.system.@event.GuildEvent.GuildSearchResults(array), true);
					
					model.system.GuildSystem _g103 = null;
					if (( model.system.GuildSystem.m_instance == null )) 
					{
						model.system.GuildSystem.m_instance = new model.system.GuildSystem();
					}
					
					_g103 = model.system.GuildSystem.m_instance;
					_g103.signaler.dispatch(__temp_stmt769, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 40:
				{
					// Recommended guilds arrive the same way as search results and go out as
					// GuildRecommendResults.
					haxe.root.Array<object> array1 = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (@event.@params[0]) )))  );
					haxe.lang.Null<object> __temp_stmt770 = new haxe.lang.Null<object>(model.system.@event.GuildEvent.GuildRecommendResults(array1), true);
					
					model.system.GuildSystem _g104 = null;
					if (( model.system.GuildSystem.m_instance == null )) 
					{
						model.system.GuildSystem.m_instance = new model.system.GuildSystem();
					}
					
					_g104 = model.system.GuildSystem.m_instance;
					_g104.signaler.dispatch(__temp_stmt770, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 41:
				{
					// params[0] must be a GuildInfo. It is forwarded in the GuildInfo event to
					// GuildSystem listeners.
					model.db.GuildInfo guildData = ((model.db.GuildInfo) (@event.@params[0]) );
					haxe.lang.Null<object> __temp_stmt771 = new haxe.lang.Null<object>(model.system.@event.GuildEvent.GuildInfo(guildData), true);
					
					model.system.GuildSystem _g105 = null;
					if (( model.system.GuildSystem.m_instance == null )) 
					{
						model.system.GuildSystem.m_instance = new model.system.GuildSystem();
					}
					
					_g105 = model.system.GuildSystem.m_instance;
					_g105.signaler.dispatch(__temp_stmt771, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 42:
				{
					// Joined guild: nothing happens unless a player is loaded. In that case
					// PlayerSystem.setGuild stores the guild id from params[0], and the guild data
					// is refreshed. Without a loaded player, success is reported directly.
					string guildInstanceID = haxe.lang.Runtime.toString(@event.@params[0]);
					model.service.session.ISessionService __g1 = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) );
					if (__g1.isPlayerLoaded()) 
					{
						model.system.PlayerSystem _g106 = null;
						if (( model.system.PlayerSystem.m_instance == null )) 
						{
							model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
						}
						
						_g106 = model.system.PlayerSystem.m_instance;
						model.Result _g107 = _g106.setGuild(guildInstanceID);
						switch (_g107.index){
							case 0:
							{
								string error37 = haxe.lang.Runtime.toString(_g107.@params[0]);
								__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error37));
								break;
							}
							
							
							case 1:
							{
								// setGuild reports a bool on success. It is read but does not
								// choose a path; the refresh runs whatever its value.
								bool success = haxe.lang.Runtime.toBool(_g107.@params[0]);
								bool _ = success;
								// Refresh outcomes go to
								// ServerEventHandler_handleEvent_257__Fun_2, which holds the guild
								// instance id and __return. Every error or success from the
								// refresh steps below is sent to it instead of straight to
								// __return.
								haxe.lang.Function _1 = new model.network.ServerEventHandler_handleEvent_257__Fun_2(guildInstanceID, __return);
								model.service.session.ISessionService __g2 = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) );
								if (__g2.isPlayerLoaded()) 
								{
									model.entity.ModelEntity player = default(model.entity.ModelEntity);
									model.Result _g108 = __g2.getPlayer();
									switch (_g108.index){
										case 0:
										{
											string error38 = haxe.lang.Runtime.toString(_g108.@params[0]);
											_1.__hx_invoke1_o(((double) (0) ), model.Result.Error(error38));
											break;
										}
										
										
										case 1:
										{
											model.entity.ModelEntity player1 = ((model.entity.ModelEntity) (_g108.@params[0]) );
											player = player1;
											string guildID = default(string);
											model.component.player.PlayerComponent _2 = default(model.component.player.PlayerComponent);
											model.component.player.PlayerComponent _3 = default(model.component.player.PlayerComponent);
											System.Type _c = typeof(model.component.player.PlayerComponent);
											model.component.player.PlayerComponent _4 = default(model.component.player.PlayerComponent);
											System.Type _1_1 = _c;
											if (player.m_componentTypeMap.exists(_1_1)) 
											{
												_4 = ((model.component.player.PlayerComponent) (((model.component.ModelComponent) (player.m_componentTypeMap.@get(_1_1).value) )) );
											}
											else 
											{
												_4 = ((model.component.player.PlayerComponent) (player.getComponent_<object>(_c)) );
											}
											
											_3 = _4;
											_2 = _3;
											// The guild id for the refresh comes from the player's
											// PlayerComponent, not from the event's params.
											guildID = _2.guildID;
											// _i is a one-element array starting true, and
											// _isGuildDownloaded one starting false. Because
											// arrays are references, the callback object given to
											// hasBlob shares their storage with this method.
											bool[] _i = new bool[]{true};
											if (( !(string.Equals(guildID, null))  )) 
											{
												bool[] _isGuildDownloaded = new bool[1];
												((model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(model.db.IDataStore))) ).hasBlob(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("", haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("", "wz"), ":{guild:id:"), guildID), "}")), ":data"), new model.network.ServerEventHandler_handleEvent_257__Fun_0(__g2, _i, _isGuildDownloaded, guildID, _1));
											}
											else if (_i[0]) 
											{
												// When guildID is null, _i[0] is still true, so
												// loadGuild is called with the null id and false.
												// Its callback forwards the outcome to the
												// completion function.
												__g2.loadGuild(guildID, false, new model.network.ServerEventHandler_handleEvent_257__Fun(_1));
											}
											else 
											{
												_1.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
											}
											
											break;
										}
										
										
									}
									
								}
								else 
								{
									_1.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
								}
								
								break;
							}
							
							
						}
						
					}
					else 
					{
						__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					}
					
					break;
				}
				
				
				case 43:
				{
					string guildInstanceID1 = haxe.lang.Runtime.toString(@event.@params[0]);
					model.service.session.ISessionService __g3 = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) );
					if (__g3.isPlayerLoaded()) 
					{
						model.system.PlayerSystem _g109 = null;
						if (( model.system.PlayerSystem.m_instance == null )) 
						{
							model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
						}
						
						_g109 = model.system.PlayerSystem.m_instance;
						// Leaving a guild: setGuild gets a null id, then the same refresh as in
						// the join branch runs. Completion goes through
						// ServerEventHandler_handleEvent_265__Fun_2, which holds the guild
						// instance id from params[0].
						model.Result _g110 = _g109.setGuild(default(string));
						switch (_g110.index){
							case 0:
							{
								string error39 = haxe.lang.Runtime.toString(_g110.@params[0]);
								__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error39));
								break;
							}
							
							
							case 1:
							{
								bool success = haxe.lang.Runtime.toBool(_g110.@params[0]);
								bool _ = success;
								haxe.lang.Function _1 = new model.network.ServerEventHandler_handleEvent_265__Fun_2(guildInstanceID1, __return);
								model.service.session.ISessionService __g4 = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) );
								if (__g4.isPlayerLoaded()) 
								{
									model.entity.ModelEntity player = default(model.entity.ModelEntity);
									model.Result _g111 = __g4.getPlayer();
									switch (_g111.index){
										case 0:
										{
											string error40 = haxe.lang.Runtime.toString(_g111.@params[0]);
											_1.__hx_invoke1_o(((double) (0) ), model.Result.Error(error40));
											break;
										}
										
										
										case 1:
										{
											model.entity.ModelEntity player1 = ((model.entity.ModelEntity) (_g111.@params[0]) );
											player = player1;
											string guildID = default(string);
											model.component.player.PlayerComponent _2 = default(model.component.player.PlayerComponent);
											model.component.player.PlayerComponent _3 = default(model.component.player.PlayerComponent);
											System.Type _c = typeof(model.component.player.PlayerComponent);
											model.component.player.PlayerComponent _4 = default(model.component.player.PlayerComponent);
											System.Type _1_1 = _c;
											if (player.m_componentTypeMap.exists(_1_1)) 
											{
												_4 = ((model.component.player.PlayerComponent) (((model.component.ModelComponent) (player.m_componentTypeMap.@get(_1_1).value) )) );
											}
											else 
											{
												_4 = ((model.component.player.PlayerComponent) (player.getComponent_<object>(_c)) );
											}
											
											_3 = _4;
											_2 = _3;
											guildID = _2.guildID;
											bool[] _i = new bool[]{true};
											if (( !(string.Equals(guildID, null))  )) 
											{
												bool[] _isGuildDownloaded = new bool[1];
												((model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(model.db.IDataStore))) ).hasBlob(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("", haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("", "wz"), ":{guild:id:"), guildID), "}")), ":data"), new model.network.ServerEventHandler_handleEvent_265__Fun_0(__g4, _i, _isGuildDownloaded, guildID, _1));
											}
											else if (_i[0]) 
											{
												// With the guild id just cleared, the player's
												// guildID read above is normally what takes this
												// path; loadGuild then reports through
												// ServerEventHandler_handleEvent_265__Fun.
												__g4.loadGuild(guildID, false, new model.network.ServerEventHandler_handleEvent_265__Fun(_1));
											}
											else 
											{
												_1.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
											}
											
											break;
										}
										
										
									}
									
								}
								else 
								{
									_1.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
								}
								
								break;
							}
							
							
						}
						
					}
					else 
					{
						__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					}
					
					break;
				}
				
				
				case 45:
				{
					// params[0] is a CreateGuildReturn carried in GuildCreationDenied to
					// GuildSystem listeners.
					model.system.CreateGuildReturn createGuildReturn = ((model.system.CreateGuildReturn) (@event.@params[0]) );
					haxe.lang.Null<object> __temp_stmt772 = new haxe.lang.Null<object>(model.system.@event.GuildEvent.GuildCreationDenied(createGuildReturn), true);
					
					model.system.GuildSystem _g112 = null;
					if (( model.system.GuildSystem.m_instance == null )) 
					{
						model.system.GuildSystem.m_instance = new model.system.GuildSystem();
					}
					
					_g112 = model.system.GuildSystem.m_instance;
					_g112.signaler.dispatch(__temp_stmt772, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 44:
				{
					// Requested guild: PlayerSystem.setRequestedGuild stores the id from
					// params[0]. GuildRequested is dispatched with that same id only if the call
					// succeeds.
					string requestedGuildInstanceId = haxe.lang.Runtime.toString(@event.@params[0]);
					model.system.PlayerSystem _g113 = null;
					if (( model.system.PlayerSystem.m_instance == null )) 
					{
						model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
					}
					
					_g113 = model.system.PlayerSystem.m_instance;
					model.Result _g114 = _g113.setRequestedGuild(requestedGuildInstanceId);
					switch (_g114.index){
						case 0:
						{
							string error41 = haxe.lang.Runtime.toString(_g114.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error41));
							break;
						}
						
						
						case 1:
						{
							bool success = haxe.lang.Runtime.toBool(_g114.@params[0]);
							bool _ = success;
							haxe.lang.Null<object> __temp_stmt773 = new haxe.lang.Null<object>(model.system.@event.GuildEvent.GuildRequested(requestedGuildInstanceId), true);
							
							model.system.GuildSystem _g115 = null;
							if (( model.system.GuildSystem.m_instance == null )) 
							{
								model.system.GuildSystem.m_instance = new model.system.GuildSystem();
							}
							
							_g115 = model.system.GuildSystem.m_instance;
							_g115.signaler.dispatch(__temp_stmt773, null);
							__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 50:
				{
					// Collected POI rewards: RewardsReturn at params[0] and a total count at
					// params[1], forwarded in POIRewardsCollected. Unlike the purchase and promo
					// branches, the rewards are not passed through applyRewards here.
					int totalRewardsCollected = haxe.lang.Runtime.toInt(@event.@params[1]);
					model.system.RewardsReturn rewardsReturn = ((model.system.RewardsReturn) (@event.@params[0]) );
					haxe.lang.Null<object> __temp_stmt774 = new haxe.lang.Null<object>(model.system.@event.POIRewardEvent.POIRewardsCollected(rewardsReturn, totalRewardsCollected), true);
					
					model.system.POISystem _g116 = null;
					if (( model.system.POISystem.m_instance == null )) 
					{
						model.system.POISystem.m_instance = new model.system.POISystem();
					}
					
					_g116 = model.system.POISystem.m_instance;
					_g116.signaler.dispatch(__temp_stmt774, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 52:
				{
					// params[0] is a ChatChannel and params[1] arbitrary update data kept as
					// object. Both go unchanged to ChatSystem listeners in ChatUpdated.
					ChatChannel channel = ((ChatChannel) (@event.@params[0]) );
					object updateData = ((object) (@event.@params[1]) );
					haxe.lang.Null<object> __temp_stmt775 = new haxe.lang.Null<object>(model.system.ChatEvent.ChatUpdated(channel, updateData), true);
					
					model.system.ChatSystem _g117 = null;
					if (( model.system.ChatSystem.m_instance == null )) 
					{
						model.system.ChatSystem.m_instance = new model.system.ChatSystem();
					}
					
					_g117 = model.system.ChatSystem.m_instance;
					_g117.signaler.dispatch(__temp_stmt775, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 53:
				{
					// Only the channel from params[0] is sent, inside ChatMessageSent.
					ChatChannel channel1 = ((ChatChannel) (@event.@params[0]) );
					haxe.lang.Null<object> __temp_stmt776 = new haxe.lang.Null<object>(model.system.ChatEvent.ChatMessageSent(channel1), true);
					
					model.system.ChatSystem _g118 = null;
					if (( model.system.ChatSystem.m_instance == null )) 
					{
						model.system.ChatSystem.m_instance = new model.system.ChatSystem();
					}
					
					_g118 = model.system.ChatSystem.m_instance;
					_g118.signaler.dispatch(__temp_stmt776, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 54:
				{
					// Harvest start: instance id at params[0] and timestamp at params[1]. The
					// harvestable is looked up only when a player is loaded. A lookup error goes
					// to __return; otherwise HarvestSystem.start gets the entity and the timestamp
					// as a present Null<double>.
					double timestamp = haxe.lang.Runtime.toDouble(@event.@params[1]);
					string instanceID = haxe.lang.Runtime.toString(@event.@params[0]);
					model.service.session.ISessionService __g2 = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) );
					if (__g2.isPlayerLoaded()) 
					{
						model.entity.ModelEntity harvestable = default(model.entity.ModelEntity);
						model.Result _g119 = default(model.Result);
						model.system.HarvestSystem _7 = default(model.system.HarvestSystem);
						if (( model.system.HarvestSystem.m_instance == null )) 
						{
							model.system.HarvestSystem.m_instance = new model.system.HarvestSystem();
						}
						
						_7 = model.system.HarvestSystem.m_instance;
						_g119 = _7.getHarvestableFromInstanceID(instanceID);
						switch (_g119.index){
							case 0:
							{
								string error42 = haxe.lang.Runtime.toString(_g119.@params[0]);
								__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error42));
								break;
							}
							
							
							case 1:
							{
								model.entity.ModelEntity unit = ((model.entity.ModelEntity) (_g119.@params[0]) );
								harvestable = unit;
								model.system.HarvestSystem _g120 = null;
								if (( model.system.HarvestSystem.m_instance == null )) 
								{
									model.system.HarvestSystem.m_instance = new model.system.HarvestSystem();
								}
								
								_g120 = model.system.HarvestSystem.m_instance;
								model.Result _g121 = _g120.start(harvestable, new haxe.lang.Null<double>(timestamp, true));
								switch (_g121.index){
									case 0:
									{
										string error43 = haxe.lang.Runtime.toString(_g121.@params[0]);
										__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error43));
										break;
									}
									
									
									case 1:
									{
										model.Nothing _ = ((model.Nothing) (_g121.@params[0]) );
										model.Nothing _g122 = _;
										__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
										break;
									}
									
									
								}
								
								break;
							}
							
							
						}
						
					}
					else 
					{
						__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					}
					
					break;
				}
				
				
				case 56:
				{
					// Harvestable removal: the entity found for params[0] goes to
					// removeHarvestable. ServerEventHandler_handleEvent_294__Fun wraps __return,
					// so completion is reported from that callback.
					string instanceID1 = haxe.lang.Runtime.toString(@event.@params[0]);
					model.service.session.ISessionService __g3 = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) );
					if (__g3.isPlayerLoaded()) 
					{
						model.entity.ModelEntity harvestable1 = default(model.entity.ModelEntity);
						model.Result _g123 = default(model.Result);
						model.system.HarvestSystem _5 = default(model.system.HarvestSystem);
						if (( model.system.HarvestSystem.m_instance == null )) 
						{
							model.system.HarvestSystem.m_instance = new model.system.HarvestSystem();
						}
						
						_5 = model.system.HarvestSystem.m_instance;
						_g123 = _5.getHarvestableFromInstanceID(instanceID1);
						switch (_g123.index){
							case 0:
							{
								string error44 = haxe.lang.Runtime.toString(_g123.@params[0]);
								__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error44));
								break;
							}
							
							
							case 1:
							{
								model.entity.ModelEntity unit = ((model.entity.ModelEntity) (_g123.@params[0]) );
								harvestable1 = unit;
								haxe.lang.Function _1 = new model.network.ServerEventHandler_handleEvent_294__Fun(__return);
								model.system.HarvestSystem _g124 = null;
								if (( model.system.HarvestSystem.m_instance == null )) 
								{
									model.system.HarvestSystem.m_instance = new model.system.HarvestSystem();
								}
								
								_g124 = model.system.HarvestSystem.m_instance;
								_g124.removeHarvestable(harvestable1, _1);
								break;
							}
							
							
						}
						
					}
					else 
					{
						__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					}
					
					break;
				}
				
				
				case 55:
				{
					// Collect with rewards: instance id at params[0], RewardsReturn at params[1]
					// and timestamp at params[2]. There is no isPlayerLoaded check before this
					// lookup, unlike the start and removal branches.
					double timestamp = haxe.lang.Runtime.toDouble(@event.@params[2]);
					model.system.RewardsReturn rewards = ((model.system.RewardsReturn) (@event.@params[1]) );
					string instanceID = haxe.lang.Runtime.toString(@event.@params[0]);
					model.entity.ModelEntity harvestable = null;
					model.Result _g125 = default(model.Result);
					model.system.HarvestSystem _9 = default(model.system.HarvestSystem);
					if (( model.system.HarvestSystem.m_instance == null )) 
					{
						model.system.HarvestSystem.m_instance = new model.system.HarvestSystem();
					}
					
					_9 = model.system.HarvestSystem.m_instance;
					_g125 = _9.getHarvestableFromInstanceID(instanceID);
					switch (_g125.index){
						case 0:
						{
							string error45 = haxe.lang.Runtime.toString(_g125.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error45));
							break;
						}
						
						
						case 1:
						{
							model.entity.ModelEntity unit = ((model.entity.ModelEntity) (_g125.@params[0]) );
							harvestable = unit;
							model.component.harvestable.HarvestableComponent _g126 = default(model.component.harvestable.HarvestableComponent);
							model.component.harvestable.HarvestableComponent _g127 = default(model.component.harvestable.HarvestableComponent);
							System.Type _c = typeof(model.component.harvestable.HarvestableComponent);
							model.component.harvestable.HarvestableComponent _10 = default(model.component.harvestable.HarvestableComponent);
							System.Type _9_1 = _c;
							if (harvestable.m_componentTypeMap.exists(_9_1)) 
							{
								_10 = ((model.component.harvestable.HarvestableComponent) (((model.component.ModelComponent) (harvestable.m_componentTypeMap.@get(_9_1).value) )) );
							}
							else 
							{
								_10 = ((model.component.harvestable.HarvestableComponent) (harvestable.getComponent_<object>(_c)) );
							}
							
							_g127 = _10;
							_g126 = _g127;
							// startCollecting runs before the rewards are applied, so the
							// harvestable's state has already changed if applyRewards then stops
							// on an item that fails to awaken.
							_g126.startCollecting(new haxe.lang.Null<double>(timestamp, true));
							// applyRewards hands its outcome to
							// ServerEventHandler_handleEvent_301__Fun, which keeps the rewards,
							// the instance id and __return for the follow-up.
							model.network.ServerEventHandler.applyRewards(rewards, new model.network.ServerEventHandler_handleEvent_301__Fun(rewards, instanceID, __return));
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 57:
				{
					// Collect without rewards: the harvestable is looked up by params[0],
					// startCollecting receives params[1] as a present Null<double>, and success is
					// reported.
					double timestamp = haxe.lang.Runtime.toDouble(@event.@params[1]);
					string instanceID = haxe.lang.Runtime.toString(@event.@params[0]);
					model.entity.ModelEntity harvestable = null;
					model.Result _g128 = default(model.Result);
					model.system.HarvestSystem _3 = default(model.system.HarvestSystem);
					if (( model.system.HarvestSystem.m_instance == null )) 
					{
						model.system.HarvestSystem.m_instance = new model.system.HarvestSystem();
					}
					
					_3 = model.system.HarvestSystem.m_instance;
					_g128 = _3.getHarvestableFromInstanceID(instanceID);
					switch (_g128.index){
						case 0:
						{
							string error46 = haxe.lang.Runtime.toString(_g128.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error46));
							break;
						}
						
						
						case 1:
						{
							model.entity.ModelEntity unit = ((model.entity.ModelEntity) (_g128.@params[0]) );
							harvestable = unit;
							model.component.harvestable.HarvestableComponent _g129 = default(model.component.harvestable.HarvestableComponent);
							model.component.harvestable.HarvestableComponent _g130 = default(model.component.harvestable.HarvestableComponent);
							System.Type _c = typeof(model.component.harvestable.HarvestableComponent);
							model.component.harvestable.HarvestableComponent _4 = default(model.component.harvestable.HarvestableComponent);
							System.Type _3_1 = _c;
							if (harvestable.m_componentTypeMap.exists(_3_1)) 
							{
								_4 = ((model.component.harvestable.HarvestableComponent) (((model.component.ModelComponent) (harvestable.m_componentTypeMap.@get(_3_1).value) )) );
							}
							else 
							{
								_4 = ((model.component.harvestable.HarvestableComponent) (harvestable.getComponent_<object>(_c)) );
							}
							
							_g130 = _4;
							_g129 = _g130;
							_g129.startCollecting(new haxe.lang.Null<double>(timestamp, true));
							__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 58:
				{
					// Borrowable units: the array at params[0] replaces borrowableUnits, and the
					// int at params[1] is written to borrowsSinceRequest. BorrowableUnitsUpdated
					// is dispatched after both assignments.
					int normalBorrowsLeftToday = haxe.lang.Runtime.toInt(@event.@params[1]);
					haxe.root.Array<object> borrowable = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (@event.@params[0]) )))  );
					model.entity.ModelEntity player = default(model.entity.ModelEntity);
					model.Result _g131 = default(model.Result);
					model.system.PlayerSystem _4 = default(model.system.PlayerSystem);
					if (( model.system.PlayerSystem.m_instance == null )) 
					{
						model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
					}
					
					_4 = model.system.PlayerSystem.m_instance;
					_g131 = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
					switch (_g131.index){
						case 0:
						{
							string error47 = haxe.lang.Runtime.toString(_g131.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error47));
							break;
						}
						
						
						case 1:
						{
							model.entity.ModelEntity player1 = ((model.entity.ModelEntity) (_g131.@params[0]) );
							player = player1;
							model.component.player.PlayerBorrowUnitComponent _5 = default(model.component.player.PlayerBorrowUnitComponent);
							model.component.player.PlayerBorrowUnitComponent _6 = default(model.component.player.PlayerBorrowUnitComponent);
							System.Type _c = typeof(model.component.player.PlayerBorrowUnitComponent);
							model.component.player.PlayerBorrowUnitComponent _7 = default(model.component.player.PlayerBorrowUnitComponent);
							System.Type _6_1 = _c;
							if (player.m_componentTypeMap.exists(_6_1)) 
							{
								_7 = ((model.component.player.PlayerBorrowUnitComponent) (((model.component.ModelComponent) (player.m_componentTypeMap.@get(_6_1).value) )) );
							}
							else 
							{
								_7 = ((model.component.player.PlayerBorrowUnitComponent) (player.getComponent_<object>(_c)) );
							}
							
							_6 = _7;
							_5 = _6;
							_5.borrowableUnits = borrowable;
							_5.borrowsSinceRequest = normalBorrowsLeftToday;
							model.system.BorrowSystem _g132 = null;
							if (( model.system.BorrowSystem.m_instance == null )) 
							{
								model.system.BorrowSystem.m_instance = new model.system.BorrowSystem();
							}
							
							_g132 = model.system.BorrowSystem.m_instance;
							_g132.signaler.dispatch(new haxe.lang.Null<object>(model.system.BorrowEvent.BorrowableUnitsUpdated, true), null);
							__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 59:
				{
					// params[0] is a BorrowBumpResult forwarded in BorrowBumpResults to
					// BorrowSystem listeners.
					model.system.BorrowBumpResult borrowBumpResult = ((model.system.BorrowBumpResult) (@event.@params[0]) );
					haxe.lang.Null<object> __temp_stmt778 = new haxe.lang.Null<object>(model.system.BorrowEvent.BorrowBumpResults(borrowBumpResult), true);
					
					model.system.BorrowSystem _g133 = null;
					if (( model.system.BorrowSystem.m_instance == null )) 
					{
						model.system.BorrowSystem.m_instance = new model.system.BorrowSystem();
					}
					
					_g133 = model.system.BorrowSystem.m_instance;
					_g133.signaler.dispatch(__temp_stmt778, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 60:
				{
					// Borrow request times: params[0] goes to timeAtLastBorrowRequest and
					// params[1] to timeAtLastRequestBump. Both are written to the player's
					// PlayerBorrowUnitComponent before BorrowRequestTimeUpdated goes out.
					double timeAtLastRequestBump = haxe.lang.Runtime.toDouble(@event.@params[1]);
					double timeAtLastBorrowRequest = haxe.lang.Runtime.toDouble(@event.@params[0]);
					model.entity.ModelEntity player = default(model.entity.ModelEntity);
					model.Result _g134 = default(model.Result);
					model.system.PlayerSystem _2 = default(model.system.PlayerSystem);
					if (( model.system.PlayerSystem.m_instance == null )) 
					{
						model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
					}
					
					_2 = model.system.PlayerSystem.m_instance;
					_g134 = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
					switch (_g134.index){
						case 0:
						{
							string error48 = haxe.lang.Runtime.toString(_g134.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error48));
							break;
						}
						
						
						case 1:
						{
							model.entity.ModelEntity player1 = ((model.entity.ModelEntity) (_g134.@params[0]) );
							player = player1;
							model.component.player.PlayerBorrowUnitComponent _3 = default(model.component.player.PlayerBorrowUnitComponent);
							model.component.player.PlayerBorrowUnitComponent _4 = default(model.component.player.PlayerBorrowUnitComponent);
							System.Type _c = typeof(model.component.player.PlayerBorrowUnitComponent);
							model.component.player.PlayerBorrowUnitComponent _5 = default(model.component.player.PlayerBorrowUnitComponent);
							System.Type _4_1 = _c;
							if (player.m_componentTypeMap.exists(_4_1)) 
							{
								_5 = ((model.component.player.PlayerBorrowUnitComponent) (((model.component.ModelComponent) (player.m_componentTypeMap.@get(_4_1).value) )) );
							}
							else 
							{
								_5 = ((model.component.player.PlayerBorrowUnitComponent) (player.getComponent_<object>(_c)) );
							}
							
							_4 = _5;
							_3 = _4;
							_3.timeAtLastBorrowRequest = timeAtLastBorrowRequest;
							_3.timeAtLastRequestBump = timeAtLastRequestBump;
							model.system.BorrowSystem _g135 = null;
							if (( model.system.BorrowSystem.m_instance == null )) 
							{
								model.system.BorrowSystem.m_instance = new model.system.BorrowSystem();
							}
							
							_g135 = model.system.BorrowSystem.m_instance;
							_g135.signaler.dispatch(new haxe.lang.Null<object>(model.system.BorrowEvent.BorrowRequestTimeUpdated, true), null);
							__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 61:
				{
					// params[0] is a BorrowRequestResult forwarded in BorrowRequestResults.
					model.system.BorrowRequestResult borrowRequestResult = ((model.system.BorrowRequestResult) (@event.@params[0]) );
					haxe.lang.Null<object> __temp_stmt780 = new haxe.lang.Null<object>(model.system.BorrowEvent.BorrowRequestResults(borrowRequestResult), true);
					
					model.system.BorrowSystem _g136 = null;
					if (( model.system.BorrowSystem.m_instance == null )) 
					{
						model.system.BorrowSystem.m_instance = new model.system.BorrowSystem();
					}
					
					_g136 = model.system.BorrowSystem.m_instance;
					_g136.signaler.dispatch(__temp_stmt780, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 62:
				{
					// Lend results are handed to BorrowSystem.handleBorrowLendResults. Its Result
					// is mapped onto __return, with no event dispatched here.
					model.system.BorrowLendResult borrowLendResult = ((model.system.BorrowLendResult) (@event.@params[0]) );
					model.system.BorrowSystem _g137 = null;
					if (( model.system.BorrowSystem.m_instance == null )) 
					{
						model.system.BorrowSystem.m_instance = new model.system.BorrowSystem();
					}
					
					_g137 = model.system.BorrowSystem.m_instance;
					model.Result _g138 = _g137.handleBorrowLendResults(borrowLendResult);
					switch (_g138.index){
						case 0:
						{
							string error49 = haxe.lang.Runtime.toString(_g138.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error49));
							break;
						}
						
						
						case 1:
						{
							model.Nothing _ = ((model.Nothing) (_g138.@params[0]) );
							model.Nothing _g139 = _;
							__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 51:
				{
					// Item removal with rewards: InventorySystem.removeItem gets the instance id
					// from params[0], a default Null<int> and null. The RewardsReturn at params[1]
					// is held by ServerEventHandler_handleEvent_333__Fun together with __return,
					// so anything done with it happens after removeItem calls back.
					model.system.RewardsReturn rewardsReturn = ((model.system.RewardsReturn) (@event.@params[1]) );
					string instanceID = haxe.lang.Runtime.toString(@event.@params[0]);
					haxe.lang.Function _ = new model.network.ServerEventHandler_handleEvent_333__Fun(rewardsReturn, __return);
					model.system.InventorySystem _g140 = null;
					if (( model.system.InventorySystem.m_instance == null )) 
					{
						model.system.InventorySystem.m_instance = new model.system.InventorySystem();
					}
					
					_g140 = model.system.InventorySystem.m_instance;
					_g140.removeItem(instanceID, default(haxe.lang.Null<int>), null, _);
					break;
				}
				
				
				case 63:
				{
					// Unit upgrade completion: the member instance id from params[0] goes to
					// PlayerComponent.completeUnitUpgrade. Its Result is mapped onto __return.
					string memberInstanceId = haxe.lang.Runtime.toString(@event.@params[0]);
					model.entity.ModelEntity player = default(model.entity.ModelEntity);
					model.Result _g141 = default(model.Result);
					model.system.PlayerSystem _4 = default(model.system.PlayerSystem);
					if (( model.system.PlayerSystem.m_instance == null )) 
					{
						model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
					}
					
					_4 = model.system.PlayerSystem.m_instance;
					_g141 = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
					switch (_g141.index){
						case 0:
						{
							string error50 = haxe.lang.Runtime.toString(_g141.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error50));
							break;
						}
						
						
						case 1:
						{
							model.entity.ModelEntity player1 = ((model.entity.ModelEntity) (_g141.@params[0]) );
							player = player1;
							model.component.player.PlayerComponent _5 = default(model.component.player.PlayerComponent);
							model.component.player.PlayerComponent _6 = default(model.component.player.PlayerComponent);
							System.Type _c = typeof(model.component.player.PlayerComponent);
							model.component.player.PlayerComponent _7 = default(model.component.player.PlayerComponent);
							System.Type _6_1 = _c;
							if (player.m_componentTypeMap.exists(_6_1)) 
							{
								_7 = ((model.component.player.PlayerComponent) (((model.component.ModelComponent) (player.m_componentTypeMap.@get(_6_1).value) )) );
							}
							else 
							{
								_7 = ((model.component.player.PlayerComponent) (player.getComponent_<object>(_c)) );
							}
							
							_6 = _7;
							_5 = _6;
							model.Result _g142 = _5.completeUnitUpgrade(memberInstanceId);
							switch (_g142.index){
								case 0:
								{
									string error51 = haxe.lang.Runtime.toString(_g142.@params[0]);
									__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error51));
									break;
								}
								
								
								case 1:
								{
									model.Nothing _ = ((model.Nothing) (_g142.@params[0]) );
									model.Nothing _g143 = _;
									__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
									break;
								}
								
								
							}
							
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 65:
				{
					// Reward bundle: primary reward at params[0], other rewards at params[1],
					// total gold at params[2] and failed items at params[3]. Only the primary
					// RewardsReturn is applied here. The callback keeps the rest and __return, so
					// the remaining values are handled after that application completes.
					haxe.root.Array<object> failedItems = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (@event.@params[3]) )))  );
					int totalGold = haxe.lang.Runtime.toInt(@event.@params[2]);
					model.system.RewardsReturn otherRewards = ((model.system.RewardsReturn) (@event.@params[1]) );
					model.system.RewardsReturn primaryRewardItem = ((model.system.RewardsReturn) (@event.@params[0]) );
					model.network.ServerEventHandler.applyRewards(primaryRewardItem, new model.network.ServerEventHandler_handleEvent_344__Fun(primaryRewardItem, totalGold, failedItems, otherRewards, __return));
					break;
				}
				
				
				case 64:
				{
					bool shouldAutoReject = haxe.lang.Runtime.toBool(@event.@params[1]);
					string userName = haxe.lang.Runtime.toString(@event.@params[0]);
					// PVP opponent: user name at params[0] and an auto-reject flag at params[1],
					// forwarded in PVPOpponent to PVPSystem listeners.
					haxe.lang.Null<object> __temp_stmt781 = new haxe.lang.Null<object>(model.system.@event.PVPEvent.PVPOpponent(userName, shouldAutoReject), true);
					
					model.system.PVPSystem _g144 = null;
					if (( model.system.PVPSystem.m_instance == null )) 
					{
						model.system.PVPSystem.m_instance = new model.system.PVPSystem();
					}
					
					_g144 = model.system.PVPSystem.m_instance;
					_g144.signaler.dispatch(__temp_stmt781, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 66:
				{
					// params[0] is the rank int, forwarded in PVPRank.
					int rank = haxe.lang.Runtime.toInt(@event.@params[0]);
					haxe.lang.Null<object> __temp_stmt782 = new haxe.lang.Null<object>(model.system.@event.PVPEvent.PVPRank(rank), true);
					
					model.system.PVPSystem _g145 = null;
					if (( model.system.PVPSystem.m_instance == null )) 
					{
						model.system.PVPSystem.m_instance = new model.system.PVPSystem();
					}
					
					_g145 = model.system.PVPSystem.m_instance;
					_g145.signaler.dispatch(__temp_stmt782, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 67:
				{
					// Activity update: the ActivityFeed at params[0] and its entries array at
					// params[1] go to ActivityFeedSystem listeners in ActivityUpdated.
					model.activity.ActivityFeed feed = ((model.activity.ActivityFeed) (@event.@params[0]) );
					haxe.root.Array<object> entries = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (@event.@params[1]) )))  );
					haxe.lang.Null<object> __temp_stmt783 = new haxe.lang.Null<object>(model.system.ActivityEvent.ActivityUpdated(feed, entries), true);
					
					model.system.ActivityFeedSystem _g146 = null;
					if (( model.system.ActivityFeedSystem.m_instance == null )) 
					{
						model.system.ActivityFeedSystem.m_instance = new model.system.ActivityFeedSystem();
					}
					
					_g146 = model.system.ActivityFeedSystem.m_instance;
					_g146.signaler.dispatch(__temp_stmt783, null);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 68:
				{
					// Research start: research type at params[0] and timestamp at params[1].
					// updateResearchStartFromServer returns nothing to check, so success follows
					// directly.
					double timestamp = haxe.lang.Runtime.toDouble(@event.@params[1]);
					string researchType = haxe.lang.Runtime.toString(@event.@params[0]);
					model.system.SkillSystem _g147 = null;
					if (( model.system.SkillSystem.m_instance == null )) 
					{
						model.system.SkillSystem.m_instance = new model.system.SkillSystem();
					}
					
					_g147 = model.system.SkillSystem.m_instance;
					_g147.updateResearchStartFromServer(researchType, timestamp);
					__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					break;
				}
				
				
				case 69:
				{
					// Daily quest reroll: quest index at params[0], new ActiveDailyQuest at
					// params[1] and timestamp at params[2].
					double timestamp = haxe.lang.Runtime.toDouble(@event.@params[2]);
					model.component.player.ActiveDailyQuest quest = ((model.component.player.ActiveDailyQuest) (@event.@params[1]) );
					int questIndex = haxe.lang.Runtime.toInt(@event.@params[0]);
					model.entity.ModelEntity player = default(model.entity.ModelEntity);
					model.Result _g148 = default(model.Result);
					model.system.PlayerSystem _6 = default(model.system.PlayerSystem);
					if (( model.system.PlayerSystem.m_instance == null )) 
					{
						model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
					}
					
					_6 = model.system.PlayerSystem.m_instance;
					_g148 = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
					switch (_g148.index){
						case 0:
						{
							string error52 = haxe.lang.Runtime.toString(_g148.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error52));
							break;
						}
						
						
						case 1:
						{
							model.entity.ModelEntity player1 = ((model.entity.ModelEntity) (_g148.@params[0]) );
							player = player1;
							model.component.player.PlayerDailyQuestComponent _7 = default(model.component.player.PlayerDailyQuestComponent);
							model.component.player.PlayerDailyQuestComponent _8 = default(model.component.player.PlayerDailyQuestComponent);
							System.Type _c = typeof(model.component.player.PlayerDailyQuestComponent);
							model.component.player.PlayerDailyQuestComponent _11 = default(model.component.player.PlayerDailyQuestComponent);
							System.Type _10 = _c;
							if (player.m_componentTypeMap.exists(_10)) 
							{
								_11 = ((model.component.player.PlayerDailyQuestComponent) (((model.component.ModelComponent) (player.m_componentTypeMap.@get(_10).value) )) );
							}
							else 
							{
								_11 = ((model.component.player.PlayerDailyQuestComponent) (player.getComponent_<object>(_c)) );
							}
							
							_8 = _11;
							_7 = _8;
							// The index is checked against activeQuests.length before the quest is
							// checked for null, so a bad index is reported even when the quest is
							// also null. Example: with three active quests, questIndex 3 produces
							// the error text "Cannot update daily quests from server. Quest index
							// 3 not set", and nothing is written.
							if (( questIndex >= _7.activeQuests.length )) 
							{
								__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Cannot update daily quests from server. Quest index ", haxe.lang.Runtime.toString(questIndex)), " not set")));
							}
							else if (( quest == null )) 
							{
								__return.__hx_invoke1_o(((double) (0) ), model.Result.Error("Cannot update daily quests. Quest data is null"));
							}
							else 
							{
								// With valid input, the quest replaces that slot in place and
								// timeAtLastReroll takes the server timestamp.
								// PlayerDailyQuestUpdated is dispatched only after both writes.
								_7.activeQuests[questIndex] = quest;
								_7.timeAtLastReroll = timestamp;
								model.system.PlayerSystem _g149 = null;
								if (( model.system.PlayerSystem.m_instance == null )) 
								{
									model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
								}
								
								_g149 = model.system.PlayerSystem.m_instance;
								_g149.signaler.dispatch(new haxe.lang.Null<object>(model.system.@event.PlayerEvent.PlayerDailyQuestUpdated, true), null);
								__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
							}
							
							break;
						}
						
						
					}
					
					break;
				}
				
				
				case 70:
				{
					// Promo code status: index 0 carries a RewardsReturn that is applied first,
					// with ServerEventHandler_handleEvent_375__Fun keeping the status and
					// __return. Any other index is dispatched as PlayerPromoCodeRedeemed
					// immediately and reported as success.
					model.service.promotion.CodeRedemptionStatus promoCodeStatus = ((model.service.promotion.CodeRedemptionStatus) (@event.@params[0]) );
					switch (promoCodeStatus.index){
						case 0:
						{
							model.system.RewardsReturn rewardsReturn = ((model.system.RewardsReturn) (promoCodeStatus.@params[0]) );
							model.network.ServerEventHandler.applyRewards(rewardsReturn, new model.network.ServerEventHandler_handleEvent_375__Fun(promoCodeStatus, __return));
							break;
						}
						
						
						default:
						{
							haxe.lang.Null<object> __temp_stmt785 = new haxe.lang.Null<object>(model.system.@event.PlayerEvent.PlayerPromoCodeRedeemed(promoCodeStatus), true);
							
							model.system.PlayerSystem _g150 = null;
							if (( model.system.PlayerSystem.m_instance == null )) 
							{
								model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
							}
							
							_g150 = model.system.PlayerSystem.m_instance;
							_g150.signaler.dispatch(__temp_stmt785, null);
							__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
							break;
						}
						
					}
					
					break;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// Awakens each reward item, then hands the rewards to TreasureSystem.apply. Items are
		/// awakened in list order. The first failure sends Result.Error to __return and returns, so
		/// later items are not awakened and apply is never called. An empty items array goes
		/// straight to apply. The outcome of apply reaches __return through
		/// ServerEventHandler_applyRewards_393__Fun.
		/// </summary>
		public static    void applyRewards(model.system.RewardsReturn rewards, haxe.lang.Function __return){
			{
				int _g = 0;
				haxe.root.Array<object> _g1 = rewards.items;
				while (( _g < _g1.length )) 
				{
					model.system.RewardsReturnItemEntry itemEntry = ((model.system.RewardsReturnItemEntry) (_g1[_g]) );
					_g++;
					// Only itemEntry.item is used here; the entry's other fields are left for
					// TreasureSystem.apply.
					model.Result _g2 = itemEntry.item.awaken(false);
					switch (_g2.index){
						case 0:
						{
							string error = haxe.lang.Runtime.toString(_g2.@params[0]);
							__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error));
							return;
						}
						
						
						case 1:
						{
							model.Nothing _ = ((model.Nothing) (_g2.@params[0]) );
							model.Nothing _1 = _;
							break;
						}
						
						
					}
					
				}
				
			}
			
			haxe.lang.Function onComplete = new model.network.ServerEventHandler_applyRewards_393__Fun(__return);
			model.system.TreasureSystem treasureSystem = null;
			if (( model.system.TreasureSystem.m_instance == null )) 
			{
				model.system.TreasureSystem.m_instance = new model.system.TreasureSystem();
			}
			
			treasureSystem = model.system.TreasureSystem.m_instance;
			// apply receives the rewards, null and the completion callback; nothing more is done
			// after it returns.
			treasureSystem.apply(rewards, null, onComplete);
		}
		
		
		/// <summary>
		/// Thin wrapper that returns the entity's awaken(false) Result unchanged.
		/// </summary>
		public static    model.Result wakeUp(model.entity.ModelEntity entity){
			return entity.awaken(false);
		}
		
		
		/// <summary>
		/// Awakens the entity, then writes it to IDataStore under its instanceID. __return is
		/// passed to setBlob as it is, so on success the caller receives whatever setBlob reports.
		/// If the awaken fails, setBlob is not called and __return gets the error.
		/// </summary>
		public static    void updateBlob(model.entity.ModelEntity entity, haxe.lang.Function __return){
			model.Result _g = entity.awaken(false);
			switch (_g.index){
				case 0:
				{
					string error = haxe.lang.Runtime.toString(_g.@params[0]);
					__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					model.Nothing _ = ((model.Nothing) (_g.@params[0]) );
					model.Nothing _1 = _;
					((model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(model.db.IDataStore))) ).setBlob(entity.instanceID, entity, false, __return);
					break;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// Refreshes the loaded player's guild data. With no loaded player, Nothing.Success is
		/// reported at once, and a getPlayer error is reported as Result.Error. Otherwise the guild
		/// id is read from PlayerComponent, and the blob check or guild load continues in callback
		/// objects that hold __return.
		/// </summary>
		public static    void updateGuild(haxe.lang.Function __return){
			model.service.session.ISessionService __g = ((model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) );
			if (__g.isPlayerLoaded()) 
			{
				model.entity.ModelEntity player = null;
				model.Result _g1 = __g.getPlayer();
				switch (_g1.index){
					case 0:
					{
						string error = haxe.lang.Runtime.toString(_g1.@params[0]);
						__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error));
						break;
					}
					
					
					case 1:
					{
						model.entity.ModelEntity player1 = ((model.entity.ModelEntity) (_g1.@params[0]) );
						player = player1;
						string guildID = default(string);
						model.component.player.PlayerComponent _2 = default(model.component.player.PlayerComponent);
						model.component.player.PlayerComponent _3 = default(model.component.player.PlayerComponent);
						System.Type _c = typeof(model.component.player.PlayerComponent);
						model.component.player.PlayerComponent _4 = default(model.component.player.PlayerComponent);
						System.Type _1 = _c;
						if (player.m_componentTypeMap.exists(_1)) 
						{
							_4 = ((model.component.player.PlayerComponent) (((model.component.ModelComponent) (player.m_componentTypeMap.@get(_1).value) )) );
						}
						else 
						{
							_4 = ((model.component.player.PlayerComponent) (player.getComponent_<object>(_c)) );
						}
						
						_3 = _4;
						_2 = _3;
						// guildID is read from the player's PlayerComponent; a null id takes the
						// loadGuild branch below instead of the blob check.
						guildID = _2.guildID;
						// _i starts true and _isGuildDownloaded false. Both are one-element
						// arrays, so ServerEventHandler_updateGuild_414__Fun works on the same
						// storage as this method.
						bool[] _i = new bool[]{true};
						// For a non-null id, the store is asked whether a blob exists under
						// "wz:{guild:id:" + guildID + "}:data". For guildID "g7" that key is
						// wz:{guild:id:g7}:data. The callback gets the session, both flags, the id
						// and __return, and decides from there.
						if (( !(string.Equals(guildID, null))  )) 
						{
							bool[] _isGuildDownloaded = new bool[1];
							((model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(model.db.IDataStore))) ).hasBlob(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("", haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("", "wz"), ":{guild:id:"), guildID), "}")), ":data"), new model.network.ServerEventHandler_updateGuild_414__Fun(__g, _i, _isGuildDownloaded, guildID, __return));
						}
						else if (_i[0]) 
						{
							// Reached with a null guildID because _i[0] is true. loadGuild
							// receives the null id and false, and
							// ServerEventHandler_updateGuild_420__Fun passes the outcome to
							// __return.
							__g.loadGuild(guildID, false, new model.network.ServerEventHandler_updateGuild_420__Fun(__return));
						}
						else 
						{
							__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
						}
						
						break;
					}
					
					
				}
				
			}
			else 
			{
				__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
			}
			
		}
		
		
		/// <summary>
		/// Builds an instance through the EmptyObject constructor, skipping
		/// __hx_ctor_model_network_ServerEventHandler. Declared with new, so it hides a same-named
		/// static inherited from HxObject.
		/// </summary>
		public static new object __hx_createEmpty(){
			return new model.network.ServerEventHandler(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Ignores arr and returns a default-constructed instance; declared with new for the same
		/// hiding reason as __hx_createEmpty.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr){
			return new model.network.ServerEventHandler();
		}
		
		
	}
}
