/*
 * Holds the game's player-versus-player rules: Elo-style rating changes, season status and
 * completion, season timing, the defense log's new-attack flag, and league ordering and point
 * ranges. Each method first gets the player or world entity from the session service found through
 * ServiceLocator, then reads a component from it, checking the entity's component type map before
 * falling back to getComponent_. Failures come back as an Error Result rather than as exceptions.
 * completeSeason is the one asynchronous method and reports only through its callback. State is
 * shared through the lazily created m_instance, the signaler that raises PVPEvent notifications,
 * and the rating template looked up by PVP_RATING_TEMPLATE_ID.
 */
using System;
using haxe.lang;
using haxe.root;



namespace model.system
{
	
	/// <summary>
	/// A single shared object reached through instance. It works only on state held by the
	/// session's entities and by singleton components, and adds no per-call fields of its own
	/// beyond signaler.
	/// </summary>
	public class PVPSystem : global::model.system.System, global::continuation.Async, global::haxe.lang.IHxObject
	{
		/// <summary>
		/// Builds the object without running __hx_ctor_model_system_PVPSystem, so signaler stays
		/// null. __hx_createEmpty uses this path, and the caller must set the fields afterwards.
		/// </summary>
		public    PVPSystem(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// The normal constructor. It runs the shared initializer, so an instance made this way
		/// always has a signaler.
		/// </summary>
		public    PVPSystem()
		{
			global::model.system.PVPSystem.__hx_ctor_model_system_PVPSystem(this);
		}
		
		
		/// <summary>
		/// Initializer shared by the constructor. It creates the signaler with this instance passed
		/// as its owner, which lets events from clearDefenseLogNewFlag be dispatched.
		/// </summary>
		public static    void __hx_ctor_model_system_PVPSystem(global::model.system.PVPSystem self)
		{
			unchecked 
			{
				self.signaler = new global::hsl.DirectSignaler<object>(self, default(global::haxe.lang.Null<bool>));
			}
		}
		
		
		/// <summary>
		/// Factory for an uninitialized instance, made through the empty-object constructor, so
		/// signaler is not set.
		/// </summary>
		public static    object __hx_createEmpty()
		{
			unchecked 
			{
				return new global::model.system.PVPSystem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Factory that ignores arr and always returns a fully constructed instance.
		/// </summary>
		public static    object __hx_create(global::haxe.root.Array arr)
		{
			unchecked 
			{
				return new global::model.system.PVPSystem();
			}
		}
		
		
		/// <summary>
		/// Template ID used to fetch the singleton PVPRatingComponent. It holds the league list,
		/// the K factor and the inflation factor, and the static constructor assigns it.
		/// </summary>
		public static   string PVP_RATING_TEMPLATE_ID;
		
		/// <summary>
		/// Backing field for instance. It is public, so callers can read it while it is still null
		/// or replace it outright.
		/// </summary>
		public static   global::model.system.PVPSystem m_instance;

		/// <summary>
		/// The shared instance, created on first use like every m_instance read does.
		/// </summary>
		public static global::model.system.PVPSystem instance {
			get {
				if (( global::model.system.PVPSystem.m_instance == null )) {
					global::model.system.PVPSystem.m_instance = new global::model.system.PVPSystem();
				}
				
				return global::model.system.PVPSystem.m_instance;
			}
		}
		
		/// <summary>
		/// Raises PVPEvent notifications to listeners. clearDefenseLogNewFlag is the only place
		/// here that dispatches through it.
		/// </summary>
		public    global::hsl.Signaler<object> signaler;
		
		
		/// <summary>
		/// Returns a Success Result holding the current season ID, read from the world entity's
		/// PVPSeasonComponent. If the world lookup fails, its error message is passed through
		/// instead.
		/// </summary>
		public virtual   global::model.Result getSeason()
		{
			unchecked 
			{
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				// Makes sure the WorldSystem singleton exists before the world entity is requested
				// from the session service.
				if (( global::model.system.WorldSystem.m_instance == null ))
				{
					global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
				}
				
				global::model.Result wrappedPlayer = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getWorld();
				{
					global::model.Result _g1 = ((global::model.Result) (wrappedPlayer) );
					
					// In a Result, index 0 is Error, carrying a message in params[0], and index 1
					// is Success, carrying the value in params[0]. Any error returns at once, and
					// success stores the entity for the code below.
					switch (_g1.index)
					{
						case 0:
						{
							string msg = global::haxe.lang.Runtime.toString(_g1.@params[0]);
							
							return global::model.Result.Error(msg);
						}
						
						
						case 1:
						{
							global::model.entity.ModelEntity _player = ((global::model.entity.ModelEntity) (_g1.@params[0]) );
							
							player = ((global::model.entity.ModelEntity) (_player) );
							break;
						}
						
					}
				}
				
				global::System.Type seasonComponentType = typeof(global::model.component.pvp.PVPSeasonComponent);
				// Uses the entity's component type map as a cache when it already has this
				// component type, and otherwise asks the entity for it through getComponent_.
				global::model.component.pvp.PVPSeasonComponent pvpComp = (( player.m_componentTypeMap.exists(seasonComponentType) )) ? ((global::model.component.pvp.PVPSeasonComponent) (((object) (player.m_componentTypeMap.@get(seasonComponentType).value) )) ) : ((global::model.component.pvp.PVPSeasonComponent) (player.getComponent_<object>(seasonComponentType)) );
				
				// The season ID is boxed as object, so callers must convert it back to an int.
				return global::model.Result.Success(((object) (pvpComp.getSeasonID()) ));
			}
		}
		
		
		/*
					Calculates the new rating for the attacker and defender
					
					@return 	Dynamic object with fields for newAttackerRating and newDefenderRating
								containing their corresponding new ratings.
		*/
		
		public virtual   global::model.Result calculateRating(int attackerRating, int defenderRating, double percentComplete, bool didWin, global::model.component.pvp.PVPRatingComponent pvpRatingComponent)
		{
			unchecked 
			{
				// Elo-style strength of each side: 10 raised to rating/400. For example, 1200
				// gives 10^3 = 1000, and 1600 gives 10^4 = 10000.
				double attackerChanceToWin = global::System.Math.Pow(10, ((double) (((double) (attackerRating) ) / 400.0) ));
				
				double defenderChanceToWin = global::System.Math.Pow(10, ((double) (((double) (defenderRating) ) / 400.0) ));
				
				// The attacker's expected chance of winning, clamped to at least 0.2. For 800
				// against 1600 the raw share is 100 / (100 + 10000) ≈ 0.0099, which becomes 0.2,
				// so a heavy underdog gains less from a win. Equal ratings give 0.5.
				double attackerPercentChanceToWin = global::System.Math.Max(( 0.2 ), ((attackerChanceToWin) / ((attackerChanceToWin) + (defenderChanceToWin))) );
				
				// percentComplete is subtracted directly from a 0-to-1 probability, so the two are
				// compared on the same scale. A full result of 1.0 against a 0.5 expectation gives
				// +0.5, and 0 gives −0.5.
				double percentDiff = ((double) (percentComplete) - attackerPercentChanceToWin );
				
				double cRating = default(double);
				
				// The raw change scales the difference by the K factor that the rating component
				// picks for the attacker's rating. With K = 32, a difference of +0.5 gives +16.
				double unflooredRating = ((percentDiff) * ( pvpRatingComponent.getKFactor(attackerRating) ) );
				
				double inflatedRating = unflooredRating;
				
				// Only gains are inflated. With an inflation factor of 0.1, +16 becomes 17.6,
				// while −16 stays −16.
				if (( unflooredRating > 0 ))
				{
					inflatedRating += ( inflatedRating * pvpRatingComponent.inflationFactor );
				}
				
				cRating = ((double) (inflatedRating) );
				
				int rating = 0;
				
				// Rounding depends on the sign. Gains round up (17.6 → 18, 0.2 → 1), and losses
				// below −1 round toward zero (−3.4 → −3). Values from −1 to 0 take the floor path
				// instead.
				if (( ( cRating < -1 ) || ( cRating > 0 ) ))
				{
					double result = global::System.Math.Ceiling(cRating);
					
					rating = ((int) (result) );
				}
				else
				{
					// This branch takes cRating from −1 to 0 inclusive. The floor turns any
					// fractional loss such as −0.64 into −1, while exactly 0 stays 0 and exactly
					// −1 stays −1.
					double result1 = global::System.Math.Floor(cRating);
					
					rating = ((int) (result1) );
				}
				
				//always at least a -1 for attacker loss
				
				if (( didWin && ( rating < 0 ) ))
				{
					// A winning attacker never loses rating: a negative result after a win is
					// clamped to 0, while a positive result after a loss is left as it is.
					rating = 0;
				}
				
				// The defender's change is always the exact negation of the attacker's. In the
				// example, the attacker gets +18 and the defender −18.
				int ratingMagOppositeSign = ( -1 * rating );
				
				// Builds a dynamic object with two float fields identified by their hashes. The
				// first holds the attacker's change and the second its negation, so both are
				// deltas rather than new absolute ratings.
				return global::model.Result.Success(new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{1188393528, 1647380390}, new double[]{((double) (rating) ), ((double) (ratingMagOppositeSign) )}));
			}
		}
		
		
		/// <summary>
		/// Success holds true only when the player has an active season, meaning activeSeasonID is
		/// not −1, and the world's current season ID is greater than it. For example, player 3 and
		/// world 4 gives true; player 4 and world 4 gives false; player −1 gives false. Either
		/// failed lookup returns its error.
		/// </summary>
		public virtual   global::model.Result hasCompletedSeason()
		{
			unchecked 
			{
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				if (( global::model.system.PlayerSystem.m_instance == null ))
				{
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.Result wrappedPlayer = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				{
					global::model.Result _g1 = ((global::model.Result) (wrappedPlayer) );
					
					switch (_g1.index)
					{
						case 0:
						{
							string msg = global::haxe.lang.Runtime.toString(_g1.@params[0]);
							
							return global::model.Result.Error(msg);
						}
						
						
						case 1:
						{
							global::model.entity.ModelEntity _player = ((global::model.entity.ModelEntity) (_g1.@params[0]) );
							
							player = ((global::model.entity.ModelEntity) (_player) );
							break;
						}
						
					}
				}
				
				int playerSeason = 0;
				
				global::System.Type playerPVPComponentType = typeof(global::model.component.player.PlayerPVPComponent);
				global::model.component.player.PlayerPVPComponent pvpComp = (( player.m_componentTypeMap.exists(playerPVPComponentType) )) ? ((global::model.component.player.PlayerPVPComponent) (((object) (player.m_componentTypeMap.@get(playerPVPComponentType).value) )) ) : ((global::model.component.player.PlayerPVPComponent) (player.getComponent_<object>(playerPVPComponentType)) );
				
				// An activeSeasonID of −1 marks a player with no season to complete.
				// completeSeason sets this value once it finishes.
				playerSeason = pvpComp.activeSeasonID;
				
				if (( global::model.system.WorldSystem.m_instance == null ))
				{
					global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
				}
				
				global::model.Result wrappedCurrentSeason = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getWorld();
				
				global::model.entity.ModelEntity currentSeason = default(global::model.entity.ModelEntity);
				{
					global::model.Result _g11 = ((global::model.Result) (wrappedCurrentSeason) );
					
					switch (_g11.index)
					{
						case 0:
						{
							string msg1 = global::haxe.lang.Runtime.toString(_g11.@params[0]);
							
							return global::model.Result.Error(msg1);
						}
						
						
						case 1:
						{
							global::model.entity.ModelEntity _season = ((global::model.entity.ModelEntity) (_g11.@params[0]) );
							
							currentSeason = ((global::model.entity.ModelEntity) (_season) );
							break;
						}
						
					}
				}
				
				global::System.Type seasonComponentType = typeof(global::model.component.pvp.PVPSeasonComponent);
				global::model.component.pvp.PVPSeasonComponent seasonComp = (( currentSeason.m_componentTypeMap.exists(seasonComponentType) )) ? ((global::model.component.pvp.PVPSeasonComponent) (((object) (currentSeason.m_componentTypeMap.@get(seasonComponentType).value) )) ) : ((global::model.component.pvp.PVPSeasonComponent) (currentSeason.getComponent_<object>(seasonComponentType)) );
				
				// A player whose recorded season is newer than the world's also gets false,
				// because only a strictly greater world season counts.
				return global::model.Result.Success(((object) (( ( playerSeason != -1 ) && ( seasonComp.getSeasonID() > playerSeason ) )) ));
			}
		}
		
		
		/// <summary>
		/// Asynchronous: the result is delivered only through __return, called with a Result on
		/// every exit path followed by an immediate return. On success it closes the player's
		/// finished season, notifies the server and moves the player to the league matching their
		/// arena points.
		/// </summary>
		public virtual   void completeSeason(global::haxe.lang.Function __return)
		{
			unchecked 
			{
				bool complete = default(bool);
				
				// A lookup error is forwarded through the callback unchanged. A false result
				// becomes its own error, so the steps below run only for a player with a finished
				// season.
				global::model.Result wrappedComplete = ((global::model.Result) (this.hasCompletedSeason()) );
				{
					global::model.Result _g = ((global::model.Result) (wrappedComplete) );
					
					switch (_g.index)
					{
						case 0:
						{
							string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
							
							__return.__hx_invoke1_o(default(double), ((global::model.Result) (global::model.Result.Error(msg)) ));
							return ;
						}
						
						
						case 1:
						{
							bool _complete = global::haxe.lang.Runtime.toBool(_g.@params[0]);
							
							complete = _complete;
							// Stops before any state changes when there is no finished season.
							if (( ! (complete) ))
							{
								__return.__hx_invoke1_o(default(double), ((global::model.Result) (global::model.Result.Error("No complete season found for player")) ));
								return ;
							}
							
							if (( global::model.system.PlayerSystem.m_instance == null ))
							{
								global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
							}
							
							string playerID = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
							
							if (( global::model.system.PlayerSystem.m_instance == null ))
							{
								global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
							}
							
							global::model.Result wrappedPlayer1 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
							
							global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
							{
								global::model.Result _g1 = ((global::model.Result) (wrappedPlayer1) );
								
								switch (_g1.index)
								{
									case 0:
									{
										string msg1 = global::haxe.lang.Runtime.toString(_g1.@params[0]);
										
										__return.__hx_invoke1_o(default(double), ((global::model.Result) (global::model.Result.Error(msg1)) ));
										return ;
									}
									
									
									case 1:
									{
										global::model.entity.ModelEntity _player = ((global::model.entity.ModelEntity) (_g1.@params[0]) );
										
										player = ((global::model.entity.ModelEntity) (_player) );
										global::System.Type playerPVPComponentType = typeof(global::model.component.player.PlayerPVPComponent);
										global::model.component.player.PlayerPVPComponent playerPVPComponent = (( player.m_componentTypeMap.exists(playerPVPComponentType) )) ? ((global::model.component.player.PlayerPVPComponent) (((object) (player.m_componentTypeMap.@get(playerPVPComponentType).value) )) ) : ((global::model.component.player.PlayerPVPComponent) (player.getComponent_<object>(playerPVPComponentType)) );
										
										global::model.component.pvp.PVPSeasonComponent currentSeasonComponent = null;
										
										int playerSeasonID = playerPVPComponent.activeSeasonID;
										
										if (( global::model.system.WorldSystem.m_instance == null ))
										{
											global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
										}
										
										global::model.Result wrappedCurrentSeason = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getWorld();
										
										global::model.entity.ModelEntity currentSeasonEntity = default(global::model.entity.ModelEntity);
										{
											global::model.Result _g11 = ((global::model.Result) (wrappedCurrentSeason) );
											
											switch (_g11.index)
											{
												case 0:
												{
													string msg2 = global::haxe.lang.Runtime.toString(_g11.@params[0]);
													
													__return.__hx_invoke1_o(default(double), ((global::model.Result) (global::model.Result.Error(msg2)) ));
													return ;
												}
												
												
												case 1:
												{
													global::model.entity.ModelEntity _currentSeasonEntity = ((global::model.entity.ModelEntity) (_g11.@params[0]) );
													
													currentSeasonEntity = ((global::model.entity.ModelEntity) (_currentSeasonEntity) );
													global::System.Type seasonComponentType = typeof(global::model.component.pvp.PVPSeasonComponent);
													currentSeasonComponent = (( currentSeasonEntity.m_componentTypeMap.exists(seasonComponentType) )) ? ((global::model.component.pvp.PVPSeasonComponent) (((object) (currentSeasonEntity.m_componentTypeMap.@get(seasonComponentType).value) )) ) : ((global::model.component.pvp.PVPSeasonComponent) (currentSeasonEntity.getComponent_<object>(seasonComponentType)) );
													// The season is marked done and the server request
													// is sent before the rating component and league are
													// resolved. If a later lookup fails, the callback
													// reports an error, but this reset and the dispatch
													// have already happened.
													playerPVPComponent.activeSeasonID = -1;
													bool dispatchImmediately = true;
													
													if (( global::model.network.ServerDispatcher.m_instance == null ))
													{
														global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
													}
													
													// Sent with dispatchImmediately set to true, so the
													// completion is handed to the server dispatcher at
													// once.
													global::model.network.ServerDispatcher.m_instance.dispatch(global::model.network.ServerRequest.PVPSeasonComplete, new global::haxe.lang.Null<bool>(dispatchImmediately, true));
													
													// Loads the shared rating template. Its leagues list
													// orders the leagues from lowest to highest by
													// index, and getLeague maps a point total onto one
													// of them.
													global::model.Result wrappedPlayerRatingComponent = ((global::model.Result) (global::model.entity.ModelEntity.getSingletonComponent<object>(global::model.system.PVPSystem.PVP_RATING_TEMPLATE_ID, null, typeof(global::model.component.pvp.PVPRatingComponent))) );
													
													global::model.component.pvp.PVPRatingComponent pvpRatingComponent = default(global::model.component.pvp.PVPRatingComponent);
													{
														global::model.Result _g2 = ((global::model.Result) (wrappedPlayerRatingComponent) );
														
														switch (_g2.index)
														{
															case 0:
															{
																string msg3 = global::haxe.lang.Runtime.toString(_g2.@params[0]);
																
																__return.__hx_invoke1_o(default(double), ((global::model.Result) (global::model.Result.Error(msg3)) ));
																return ;
															}
															
															
															case 1:
															{
																global::model.component.pvp.PVPRatingComponent _pvpRatingComponent = ((global::model.component.pvp.PVPRatingComponent) (_g2.@params[0]) );
																
																pvpRatingComponent = ((global::model.component.pvp.PVPRatingComponent) (_pvpRatingComponent) );
																string league = default(string);
																
																// The new league is taken from the player's
																// arenaPoints at the moment the season closes.
																global::model.Result wrappedLeague = ((global::model.Result) (pvpRatingComponent.getLeague(playerPVPComponent.arenaPoints)) );
																{
																	global::model.Result _g21 = ((global::model.Result) (wrappedLeague) );
																	
																	switch (_g21.index)
																	{
																		case 0:
																		{
																			string msg4 = global::haxe.lang.Runtime.toString(_g21.@params[0]);
																			
																			__return.__hx_invoke1_o(default(double), ((global::model.Result) (global::model.Result.Error(msg4)) ));
																			return ;
																		}
																		
																		
																		case 1:
																		{
																			string _league = global::haxe.lang.Runtime.toString(_g21.@params[0]);
																			
																			league = _league;
																			string oldLeague = playerPVPComponent.league;
																			
																			// The current league is always overwritten, even
																			// when the player drops to a lower one.
																			playerPVPComponent.league = league;
																			// highestAchievedLeague only moves up, judged by
																			// position in the leagues list. Since indexOf gives
																			// −1 for a missing or unset value, any listed league
																			// replaces it.
																			if (( pvpRatingComponent.leagues.indexOf(league, default(global::haxe.lang.Null<int>)) > pvpRatingComponent.leagues.indexOf(playerPVPComponent.highestAchievedLeague, default(global::haxe.lang.Null<int>)) ))
																			{
																				playerPVPComponent.highestAchievedLeague = league;
																			}
																			
																			// Success carries Nothing.Success, because the
																			// callers need the changed components, not a value.
																			__return.__hx_invoke1_o(default(double), ((global::model.Result) (global::model.Nothing.Success) ));
																			return ;
																		}
																		
																	}
																}
																
																break;
															}
															
														}
													}
													
													break;
												}
												
											}
										}
										
										break;
									}
									
								}
							}
							
							break;
						}
						
					}
				}
			}
		}
		
		
		/// <summary>
		/// Returns the milliseconds left as a double, for the player's active season or, when they
		/// have none, for the world's current season. Either failed lookup returns its error first.
		/// </summary>
		public virtual   global::model.Result getSeasonTimeLeft()
		{
			unchecked 
			{
				global::model.entity.ModelEntity season = default(global::model.entity.ModelEntity);
				if (( global::model.system.WorldSystem.m_instance == null ))
				{
					global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
				}
				
				global::model.Result wrappedSeason = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getWorld();
				{
					global::model.Result _g = ((global::model.Result) (wrappedSeason) );
					
					switch (_g.index)
					{
						case 0:
						{
							string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
							
							return global::model.Result.Error(msg);
						}
						
						
						case 1:
						{
							global::model.entity.ModelEntity _season = ((global::model.entity.ModelEntity) (_g.@params[0]) );
							
							season = ((global::model.entity.ModelEntity) (_season) );
							break;
						}
						
					}
				}
				
				global::System.Type seasonComponentType = typeof(global::model.component.pvp.PVPSeasonComponent);
				global::model.component.pvp.PVPSeasonComponent seasonComponent = (( season.m_componentTypeMap.exists(seasonComponentType) )) ? ((global::model.component.pvp.PVPSeasonComponent) (((object) (season.m_componentTypeMap.@get(seasonComponentType).value) )) ) : ((global::model.component.pvp.PVPSeasonComponent) (season.getComponent_<object>(seasonComponentType)) );
				
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				if (( global::model.system.PlayerSystem.m_instance == null ))
				{
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.Result wrappedPlayer = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				{
					global::model.Result _g1 = ((global::model.Result) (wrappedPlayer) );
					
					switch (_g1.index)
					{
						case 0:
						{
							string msg1 = global::haxe.lang.Runtime.toString(_g1.@params[0]);
							
							return global::model.Result.Error(msg1);
						}
						
						
						case 1:
						{
							global::model.entity.ModelEntity _player = ((global::model.entity.ModelEntity) (_g1.@params[0]) );
							
							player = ((global::model.entity.ModelEntity) (_player) );
							break;
						}
						
					}
				}
				
				global::System.Type playerPVPComponentType = typeof(global::model.component.player.PlayerPVPComponent);
				global::model.component.player.PlayerPVPComponent pvp = (( player.m_componentTypeMap.exists(playerPVPComponentType) )) ? ((global::model.component.player.PlayerPVPComponent) (((object) (player.m_componentTypeMap.@get(playerPVPComponentType).value) )) ) : ((global::model.component.player.PlayerPVPComponent) (player.getComponent_<object>(playerPVPComponentType)) );
				
				// The player's own season ID is preferred, so a player still in a season that has
				// ended on the world side gets that season's remaining time.
				int fetchSeasonID = global::System.Convert.ToInt32(pvp.activeSeasonID);
				
				// −1 means no active season, so the world's current season is used instead.
				if (( fetchSeasonID == -1 ))
				{
					fetchSeasonID = seasonComponent.getSeasonID();
				}
				
				// The season ID is passed as a nullable int wrapper. The season component computes
				// the remaining time for that particular ID.
				double timeLeft = seasonComponent.getSeasonTimeRemainingMs(new global::haxe.lang.Null<int>(fetchSeasonID, true));
				
				return global::model.Result.Success(((object) (timeLeft) ));
			}
		}
		
		
		/// <summary>
		/// Converts the world season's configured length from hours to milliseconds and returns it
		/// as a double in a Success Result.
		/// </summary>
		public virtual   global::model.Result getSeasonDuration()
		{
			unchecked 
			{
				global::model.entity.ModelEntity season = default(global::model.entity.ModelEntity);
				if (( global::model.system.WorldSystem.m_instance == null ))
				{
					global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
				}
				
				global::model.Result wrappedSeason = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getWorld();
				{
					global::model.Result _g = ((global::model.Result) (wrappedSeason) );
					
					switch (_g.index)
					{
						case 0:
						{
							string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
							
							return global::model.Result.Error(msg);
						}
						
						
						case 1:
						{
							global::model.entity.ModelEntity _season = ((global::model.entity.ModelEntity) (_g.@params[0]) );
							
							season = ((global::model.entity.ModelEntity) (_season) );
							break;
						}
						
					}
				}
				
				global::System.Type seasonComponentType = typeof(global::model.component.pvp.PVPSeasonComponent);
				global::model.component.pvp.PVPSeasonComponent seasonComponent = (( season.m_componentTypeMap.exists(seasonComponentType) )) ? ((global::model.component.pvp.PVPSeasonComponent) (((object) (season.m_componentTypeMap.@get(seasonComponentType).value) )) ) : ((global::model.component.pvp.PVPSeasonComponent) (season.getComponent_<object>(seasonComponentType)) );
				
				int durationInHours = seasonComponent.getSeasonDurationInHours();
				
				// Computed in double arithmetic, so a large hour count cannot overflow int. For
				// example, 168 hours becomes 168 × 60 × 60 × 1000 = 604,800,000 ms.
				double durationInMilliseconds = ((double) (((double) (((double) (((double) (durationInHours) ) * 60.0) ) ) * 60.0) ) * 1000.0 );
				
				return global::model.Result.Success(((object) (durationInMilliseconds) ));
			}
		}
		
		
		/// <summary>
		/// Resets the player's count of new defense log attacks. The server is told and listeners
		/// are signalled only when the count was above zero, so repeated calls send nothing extra.
		/// </summary>
		public virtual   global::model.Result clearDefenseLogNewFlag()
		{
			unchecked 
			{
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				if (( global::model.system.PlayerSystem.m_instance == null ))
				{
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.Result wrappedPlayer = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				{
					global::model.Result _g = ((global::model.Result) (wrappedPlayer) );
					
					switch (_g.index)
					{
						case 0:
						{
							string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
							
							return global::model.Result.Error(msg);
						}
						
						
						case 1:
						{
							global::model.entity.ModelEntity _player = ((global::model.entity.ModelEntity) (_g.@params[0]) );
							
							player = ((global::model.entity.ModelEntity) (_player) );
							break;
						}
						
					}
				}
				
				global::System.Type playerPVPComponentType = typeof(global::model.component.player.PlayerPVPComponent);
				global::model.component.player.PlayerPVPComponent pvpComp = (( player.m_componentTypeMap.exists(playerPVPComponentType) )) ? ((global::model.component.player.PlayerPVPComponent) (((object) (player.m_componentTypeMap.@get(playerPVPComponentType).value) )) ) : ((global::model.component.player.PlayerPVPComponent) (player.getComponent_<object>(playerPVPComponentType)) );
				
				if (( pvpComp.numNewAttacks > 0 ))
				{
					// Cleared locally first, so anything that reads the component after the event
					// sees 0.
					pvpComp.numNewAttacks = 0;
					bool dispatchImmediately = true;
					
					if (( global::model.network.ServerDispatcher.m_instance == null ))
					{
						global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
					}
					
					// Sends the reset to the server immediately.
					global::model.network.ServerDispatcher.m_instance.dispatch(global::model.network.ServerRequest.PVPClearNewDefenseLogFlag, new global::haxe.lang.Null<bool>(dispatchImmediately, true));
					
					// Tells listeners the defense log flag changed. The event is wrapped as a
					// nullable object, and no extra payload is sent.
					this.signaler.dispatch(new global::haxe.lang.Null<object>(global::model.system.@event.PVPEvent.PVPNewDefenseLogFlagUpdated, true), null);
				}
				
				// Reports success whether or not anything was cleared.
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Orders two leagues by their position in the rating template's leagues list. The Success
		/// value is negative, zero or positive, like a standard comparison. A league not in the
		/// list gets index −1, so it ranks below every listed league, and two unknown leagues
		/// compare as equal.
		/// </summary>
		public virtual   global::model.Result compareLeagues(string league1, string league2)
		{
			unchecked 
			{
				global::model.component.pvp.PVPRatingComponent pvpRatingComponent = default(global::model.component.pvp.PVPRatingComponent);
				global::model.Result wrappedPlayerRatingComponent = ((global::model.Result) (global::model.entity.ModelEntity.getSingletonComponent<object>(global::model.system.PVPSystem.PVP_RATING_TEMPLATE_ID, null, typeof(global::model.component.pvp.PVPRatingComponent))) );
				{
					global::model.Result _g = ((global::model.Result) (wrappedPlayerRatingComponent) );
					
					switch (_g.index)
					{
						case 0:
						{
							string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
							
							return global::model.Result.Error(msg);
						}
						
						
						case 1:
						{
							global::model.component.pvp.PVPRatingComponent _pvpRatingComponent = ((global::model.component.pvp.PVPRatingComponent) (_g.@params[0]) );
							
							pvpRatingComponent = ((global::model.component.pvp.PVPRatingComponent) (_pvpRatingComponent) );
							break;
						}
						
					}
				}
				
				int league1Value = pvpRatingComponent.leagues.indexOf(league1, default(global::haxe.lang.Null<int>));
				
				int league2Value = pvpRatingComponent.leagues.indexOf(league2, default(global::haxe.lang.Null<int>));
				
				return global::model.Result.Success(((object) (global::haxe.root.Reflect.compare<int>(league1Value, league2Value)) ));
			}
		}
		
		
		/// <summary>
		/// Builds a display string of the points a league covers: "min - max" when a higher league
		/// with a positive threshold follows, and just "min" otherwise. Every component lookup can
		/// return an error instead.
		/// </summary>
		public virtual   global::model.Result getLeaguePointRange(string league)
		{
			unchecked 
			{
				global::model.component.pvp.PVPLeagueComponent cLeague = default(global::model.component.pvp.PVPLeagueComponent);
				// The league name itself is used as the template ID for that league's
				// PVPLeagueComponent.
				global::model.Result wrappedPlayerLeagueComponent = ((global::model.Result) (global::model.entity.ModelEntity.getSingletonComponent<object>(league, null, typeof(global::model.component.pvp.PVPLeagueComponent))) );
				{
					global::model.Result _g = ((global::model.Result) (wrappedPlayerLeagueComponent) );
					
					switch (_g.index)
					{
						case 0:
						{
							string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
							
							return global::model.Result.Error(msg);
						}
						
						
						case 1:
						{
							global::model.component.pvp.PVPLeagueComponent _cLeague = ((global::model.component.pvp.PVPLeagueComponent) (_g.@params[0]) );
							
							cLeague = ((global::model.component.pvp.PVPLeagueComponent) (_cLeague) );
							break;
						}
						
					}
				}
				
				global::model.component.pvp.PVPRatingComponent pvpRatingComponent = default(global::model.component.pvp.PVPRatingComponent);
				global::model.Result wrappedPlayerRatingComponent = ((global::model.Result) (global::model.entity.ModelEntity.getSingletonComponent<object>(global::model.system.PVPSystem.PVP_RATING_TEMPLATE_ID, null, typeof(global::model.component.pvp.PVPRatingComponent))) );
				{
					global::model.Result _g1 = ((global::model.Result) (wrappedPlayerRatingComponent) );
					
					switch (_g1.index)
					{
						case 0:
						{
							string msg1 = global::haxe.lang.Runtime.toString(_g1.@params[0]);
							
							return global::model.Result.Error(msg1);
						}
						
						
						case 1:
						{
							global::model.component.pvp.PVPRatingComponent _pvpRatingComponent = ((global::model.component.pvp.PVPRatingComponent) (_g1.@params[0]) );
							
							pvpRatingComponent = ((global::model.component.pvp.PVPRatingComponent) (_pvpRatingComponent) );
							break;
						}
						
					}
				}
				
				// The next league is the one after this league in the template's ordered list. If
				// league is absent, indexOf gives −1, so the index becomes 0 and the first listed
				// league is used as the next.
				int nextLeagueIndex = ( pvpRatingComponent.leagues.indexOf(league, default(global::haxe.lang.Null<int>)) + 1 );
				
				int nextLeaguePointReq = -1;
				// For the highest league there is no next entry, so the requirement stays −1 and
				// only the minimum is shown.
				if (( nextLeagueIndex < pvpRatingComponent.leagues.length ))
				{
					string nextLeague = global::haxe.lang.Runtime.toString(pvpRatingComponent.leagues[nextLeagueIndex]);
					
					global::model.component.pvp.PVPLeagueComponent nextLeagueComponent = default(global::model.component.pvp.PVPLeagueComponent);
					global::model.Result wrappedPlayerLeagueComponent1 = ((global::model.Result) (global::model.entity.ModelEntity.getSingletonComponent<object>(nextLeague, null, typeof(global::model.component.pvp.PVPLeagueComponent))) );
					{
						global::model.Result _g2 = ((global::model.Result) (wrappedPlayerLeagueComponent1) );
						
						switch (_g2.index)
						{
							case 0:
							{
								string msg2 = global::haxe.lang.Runtime.toString(_g2.@params[0]);
								
								return global::model.Result.Error(msg2);
							}
							
							
							case 1:
							{
								global::model.component.pvp.PVPLeagueComponent _nextLeagueComponent = ((global::model.component.pvp.PVPLeagueComponent) (_g2.@params[0]) );
								
								nextLeagueComponent = ((global::model.component.pvp.PVPLeagueComponent) (_nextLeagueComponent) );
								break;
							}
							
						}
					}
					
					nextLeaguePointReq = global::System.Convert.ToInt32(nextLeagueComponent.minPointsRequired);
				}
				
				// A next threshold of 0 or less is treated like having no next league.
				if (( nextLeaguePointReq > 0 ))
				{
					// The upper bound is one below the next league's minimum. For example, a
					// minimum of 100 with a next league at 200 gives "100 - 199".
					string result = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, global::haxe.lang.Runtime.toString(cLeague.minPointsRequired)), " - "), global::haxe.lang.Runtime.toString((nextLeaguePointReq - 1)));
					
					return global::model.Result.Success(((object) (result) ));
				}
				else
				{
					// Open-ended form for the top league. For example, 100 gives "100".
					string result1 = global::haxe.lang.Runtime.concat(string.Empty, global::haxe.lang.Runtime.toString(cLeague.minPointsRequired));
					
					return global::model.Result.Success(((object) (result1) ));
				}
			}
		}
		
		
		/// <summary>
		/// Runs once before the type is first used, so PVP_RATING_TEMPLATE_ID is set before any
		/// method looks up the rating template.
		/// </summary>
		static PVPSystem() {
			global::model.system.PVPSystem.PVP_RATING_TEMPLATE_ID = "pvp_rating";
		}
		
		
		/// <summary>
		/// Dynamic field write. Only the hash that getField maps to signaler is handled here; it
		/// casts the value to a Signaler before storing it. Every other field is passed to the base
		/// class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked 
			{
				if (( hash == 87879893 )) 
				{
					this.signaler = ((global::hsl.Signaler<object>) (global::hsl.Signaler__Statics_.__hx_cast<object>(((global::hsl.Signaler) (value) ))) );
					
					return value;
				}
				else 
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic field read. Each method name's hash returns a Closure bound to this instance,
		/// and signaler's hash returns the field itself. Unknown hashes go to the base class, which
		/// decides what happens based on throwErrors and isCheck.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked 
			{
				switch (hash)
				{
					case 2091453586:
					{
						return new global::haxe.lang.Closure(this, "getLeaguePointRange", 2091453586);
					}
					
					
					case 480544703:
					{
						return new global::haxe.lang.Closure(this, "compareLeagues", 480544703);
					}
					
					
					case 311161179:
					{
						return new global::haxe.lang.Closure(this, "clearDefenseLogNewFlag", 311161179);
					}
					
					
					case 720978381:
					{
						return new global::haxe.lang.Closure(this, "getSeasonDuration", 720978381);
					}
					
					
					case 2122104109:
					{
						return new global::haxe.lang.Closure(this, "getSeasonTimeLeft", 2122104109);
					}
					
					
					case 710390204:
					{
						return new global::haxe.lang.Closure(this, "completeSeason", 710390204);
					}
					
					
					case 650500564:
					{
						return new global::haxe.lang.Closure(this, "hasCompletedSeason", 650500564);
					}
					
					
					case 1890864675:
					{
						return new global::haxe.lang.Closure(this, "calculateRating", 1890864675);
					}
					
					
					case 1599010137:
					{
						return new global::haxe.lang.Closure(this, "getSeason", 1599010137);
					}
					
					
					case 87879893:
					{
						return this.signaler;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Dynamic call by hash. It converts each element of dynargs to the parameter's type in
		/// order, so a call with too few arguments or the wrong types fails during conversion or
		/// casting.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked 
			{
				switch (hash)
				{
					case 1599010137:
					{
						return this.getSeason();
					}
					
					
					case 1890864675:
					{
						return this.calculateRating(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), global::haxe.lang.Runtime.toDouble(dynargs[2]), global::haxe.lang.Runtime.toBool(dynargs[3]), ((global::model.component.pvp.PVPRatingComponent) (dynargs[4]) ));
					}
					
					
					case 650500564:
					{
						return this.hasCompletedSeason();
					}
					
					
					case 710390204:
					{
						this.completeSeason(((global::haxe.lang.Function) (dynargs[0]) ));
						// completeSeason returns void, so this case leaves the switch and the
						// method returns null. The real result arrives later through the callback.
						break;
					}
					
					
					case 2122104109:
					{
						return this.getSeasonTimeLeft();
					}
					
					
					case 720978381:
					{
						return this.getSeasonDuration();
					}
					
					
					case 311161179:
					{
						return this.clearDefenseLogNewFlag();
					}
					
					
					case 480544703:
					{
						return this.compareLeagues(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
					}
					
					
					case 2091453586:
					{
						return this.getLeaguePointRange(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's only stored field name to the list before the base class adds its own,
		/// so reflection sees signaler along with the inherited fields.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked 
			{
				{
					baseArr.push("signaler");
				}
				
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
	
	
}
