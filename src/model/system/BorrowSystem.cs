/*
 * Handles lending and borrowing units between guild members on the client: it checks the session
 * player's state, updates local borrow data, queues server requests through ServerDispatcher and
 * reports outcomes as Result values. Nearly every method first gets the player from the
 * ISessionService found through ServiceLocator. It then reads PlayerComponent for guild
 * membership, PlayerBorrowUnitComponent for the borrowable list, request timers, selection and
 * lend cooldown, or a unit's UnitComponent for its last lend time. requestToBorrow, requestBump
 * and lend pass their Result to a callback and report the server-bound case as pending. Lend
 * results from the server come back through handleBorrowLendResults, which records lend times and
 * announces them on signaler.
 */
using haxe.lang;
using model.service;
using model.service.session;
using System;
using hsl;
using haxe.root;

#pragma warning disable 109

namespace model.system {
	/// <summary>
	/// Its only own field is signaler; every piece of borrow data it reads or writes lives on
	/// player and unit components, so separate instances act on the same data but keep separate
	/// signalers. The __hx_ overrides below let the runtime get, set and call members by a name
	/// hash.
	/// </summary>
	public class BorrowSystem : global::model.system.System, global::continuation.Async, global::haxe.lang.IHxObject {
		/// <summary>
		/// Empty-object constructor: it skips __hx_ctor_model_system_BorrowSystem, so signaler
		/// stays null until something assigns it, for example through __hx_setField.
		/// </summary>
		public BorrowSystem(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Normal construction runs the static constructor body, which is where the signaler is
		/// created.
		/// </summary>
		public BorrowSystem() {
			unchecked {
				global::model.system.BorrowSystem.__hx_ctor_model_system_BorrowSystem(((global::model.system.BorrowSystem) (this) ));
			}
		}
		
		
		public static void __hx_ctor_model_system_BorrowSystem(global::model.system.BorrowSystem __temp_me951) {
			unchecked {
				// The signaler gets this instance as its owner; the second option is passed as an
				// empty Null<bool> rather than an explicit true or false.
				__temp_me951.signaler = new global::hsl.DirectSignaler<object>(((object) (__temp_me951) ), default(global::haxe.lang.Null<bool>));
			}
		}
		
		
		/// <summary>
		/// Returns an instance built through the empty constructor, so the signaler is not created
		/// on this path.
		/// </summary>
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::model.system.BorrowSystem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// arr is ignored; the object comes from the normal constructor and so has a fresh
		/// signaler.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.system.BorrowSystem();
			}
		}
		
		
		/// <summary>
		/// Shared instance. Both getInstance and lend create it when it is null, but an object made
		/// with new BorrowSystem() is a different instance with its own signaler, so events it
		/// dispatches do not reach listeners of this one.
		/// </summary>
		public static global::model.system.BorrowSystem m_instance;

		/// <summary>
		/// The shared instance, created on first use like every m_instance read does.
		/// </summary>
		public static global::model.system.BorrowSystem getInstance() {
			if (( global::model.system.BorrowSystem.m_instance == null )) {
				global::model.system.BorrowSystem.m_instance = new global::model.system.BorrowSystem();
			}
			
			return global::model.system.BorrowSystem.m_instance;
		}
		
		/// <summary>
		/// Event channel for borrow changes: clearNewFlag dispatches BorrowableUnitNewFlagUpdated
		/// and handleBorrowLendResults dispatches BorrowLendResults. Listeners must subscribe on
		/// the same instance that makes those calls.
		/// </summary>
		public global::hsl.Signaler<object> signaler;
		
		/// <summary>
		/// Checks in this order: session player, guild membership, request cooldown and free
		/// borrowable slots. If all pass, it updates the local request state, sends
		/// BorrowRequestUnits and reports RequestPending. Refusals for being outside a guild come
		/// back as Success(NotInGuild); cooldown and full-slot refusals come back as Error results.
		/// Nothing is returned directly; every handled branch calls __return with the Result.
		/// </summary>
		public virtual void requestToBorrow(string message, global::model.system.BorrowRequestTrackingType trackingType, global::haxe.lang.Function __return) {
			unchecked {
				global::System.Type requestTimeStampComponentClass = typeof(global::model.component.player.PlayerComponent);
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				
				if (global::model.system.PlayerSystem.m_instance == null) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				// getPlayer yields a Result whose index 1 carries the player entity and whose
				// index 0 carries an error message, which is the convention every switch in this
				// class follows.
				global::model.Result _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				
				// Only indexes 1 and 0 are handled. A Result with any other index leaves the
				// switch without calling __return.
				switch (_g.index) {
					case 1:
					{
						global::model.entity.ModelEntity playerModel = ((global::model.entity.ModelEntity) (_g.@params[0]) );
						
						player = playerModel;
						
						global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
						// Component lookup goes to the entity's m_componentTypeMap cache first and
						// falls back to getComponent_ on a miss. The same pattern is repeated for
						// each component type below.
						if (player.m_componentTypeMap.exists(requestTimeStampComponentClass)) {
							playerComponent = ((global::model.component.player.PlayerComponent) (((object) (player.m_componentTypeMap.@get(requestTimeStampComponentClass).value) )) );
						}
						else {
							playerComponent = ((global::model.component.player.PlayerComponent) (player.getComponent_<object>(requestTimeStampComponentClass)) );
						}
						
						// Only a null guildID counts as "no guild". That case is reported as a
						// Success carrying NotInGuild, so callers must inspect the
						// BorrowRequestResult value and not just the success or error index.
						if (string.Equals(playerComponent.guildID, default(string))) {
							__return.__hx_invoke1_o(default(double), global::model.Result.Success(global::model.system.BorrowRequestResult.NotInGuild));
						}
						else {
							global::System.Type borrowComponentClass = typeof(global::model.component.player.PlayerBorrowUnitComponent);
							global::model.component.player.PlayerBorrowUnitComponent req = default(global::model.component.player.PlayerBorrowUnitComponent);
							if (player.m_componentTypeMap.exists(borrowComponentClass)) {
								req = ((global::model.component.player.PlayerBorrowUnitComponent) (((object) (player.m_componentTypeMap.@get(borrowComponentClass).value) )) );
							}
							else {
								req = ((global::model.component.player.PlayerBorrowUnitComponent) (player.getComponent_<object>(borrowComponentClass)) );
							}
							
							// A positive getTimeUntilNextRequest means the previous request is
							// still in its cooldown, and the request is refused. Zero or a
							// negative value lets it through.
							if (( req.getTimeUntilNextRequest() > default(double) )) {
								__return.__hx_invoke1_o(default(double), global::model.Result.Error("player trying to borrow before enough time has passed"));
							}
							else {
								// Expired borrowables are culled before the slot count, so units
								// that have timed out free their slots for this request.
								req.cullExpiredBorrowables();
								
								// The player has three slots. For example, two held units give 3 -
								// 2 = 1 free slot and the request goes ahead, while three or more
								// give zero or less and it is refused.
								if (( ( 3 - req.borrowableUnits.length ) <= 0 )) {
									__return.__hx_invoke1_o(default(double), global::model.Result.Error("player has no available borrowable unit slots"));
								}
								else {
									// The local timestamps are written before the server request
									// is sent. getTimeUntilNextRequest can therefore block a
									// repeat request right away, even though the server has not
									// answered yet.
									req.timeAtLastBorrowRequest = global::utils.DateUtils.now();
									
									// A new request resets the bump time and the count of borrows
									// received since the request, so requestBump and later borrow
									// tracking start fresh from this request.
									req.timeAtLastRequestBump = default(double);
									
									req.borrowsSinceRequest = default(int);
									
									// A null message is stored as null. Any other message is cut
									// to at most 80 characters by substr(0, 80); for example, a
									// 100-character message keeps its first 80.
									if (string.Equals(message, default(string))) {
										req.lastRequestMessage = default(string);
									}
									else {
										req.lastRequestMessage = global::haxe.lang.StringExt.substr(message, default(int), new global::haxe.lang.Null<int>(80, true));
									}
									
									// The server request carries message as passed in, not the
									// 80-character copy stored on the component.
									global::model.network.ServerRequest req2 = global::model.network.ServerRequest.BorrowRequestUnits(message, trackingType);
									
									bool dispatchImmediately = true;
									
									if (global::model.network.ServerDispatcher.m_instance == null) {
										global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
									}
									
									// dispatchImmediately is always true here; the same flag is
									// passed to every dispatch call in this class.
									global::model.network.ServerDispatcher.m_instance.dispatch(req2, new global::haxe.lang.Null<bool>(dispatchImmediately, true));
									
									// Success(RequestPending) only means the request was queued;
									// the server's outcome is not known at this point.
									__return.__hx_invoke1_o(default(double), global::model.Result.Success(global::model.system.BorrowRequestResult.RequestPending));
								}
							}
						}
						
						break;
					}
					
					
					case 0:
					{
						// A session lookup failure is passed to the callback as an Error carrying
						// the message text.
						string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
						__return.__hx_invoke1_o(default(double), global::model.Result.Error(err));
						
						break;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Bumps an open borrow request. Outside a guild the callback gets Success(NotInGuild), and
		/// when no request is open it gets Success(NoOpenRequest). A bump made before
		/// getTimeUntilNextBump reaches zero gets an Error. Otherwise the bump time is stamped,
		/// BorrowRequestBump is sent and the callback gets Success(BumpPending).
		/// </summary>
		public virtual void requestBump(global::haxe.lang.Function __return) {
			unchecked {
				global::System.Type guildRequestTimestampClass = ((global::System.Type) (typeof(global::model.component.player.PlayerComponent)) );
				
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				
				if (global::model.system.PlayerSystem.m_instance == null) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.Result _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				
				switch (_g.index) {
					case 1:
					{
						global::model.entity.ModelEntity playerModel = ((global::model.entity.ModelEntity) (_g.@params[0]) );
						
						player = playerModel;
						
						global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
						if (player.m_componentTypeMap.exists(guildRequestTimestampClass)) {
							playerComponent = ((global::model.component.player.PlayerComponent) (((object) (player.m_componentTypeMap.@get(guildRequestTimestampClass).value) )) );
						}
						else {
							playerComponent = ((global::model.component.player.PlayerComponent) (player.getComponent_<object>(guildRequestTimestampClass)) );
						}
						
						if (string.Equals(playerComponent.guildID, default(string))) {
							__return.__hx_invoke1_o(default(double), global::model.Result.Success(global::model.system.BorrowBumpResult.NotInGuild));
						}
						else {
							global::System.Type borrowComponentClass = typeof(global::model.component.player.PlayerBorrowUnitComponent);
							global::model.component.player.PlayerBorrowUnitComponent req = default(global::model.component.player.PlayerBorrowUnitComponent);
							if (player.m_componentTypeMap.exists(borrowComponentClass)) {
								req = ((global::model.component.player.PlayerBorrowUnitComponent) (((object) (player.m_componentTypeMap.@get(borrowComponentClass).value) )) );
							}
							else {
								req = ((global::model.component.player.PlayerBorrowUnitComponent) (player.getComponent_<object>(borrowComponentClass)) );
							}
							
							// A request counts as open only while its request cooldown is still
							// running. Once getTimeUntilNextRequest drops to zero or below, there
							// is nothing to bump.
							if (( req.getTimeUntilNextRequest() <= default(double) )) {
								__return.__hx_invoke1_o(default(double), global::model.Result.Success(global::model.system.BorrowBumpResult.NoOpenRequest));
							}
							else if (( req.getTimeUntilNextBump() > default(double) )) {
								__return.__hx_invoke1_o(default(double), global::model.Result.Error("player trying to bump request without enough time passing from initial request"));
							}
							else {
								// The bump time is stamped locally before dispatch, so a second
								// bump right after this one is gated by getTimeUntilNextBump
								// without waiting for the server.
								req.timeAtLastRequestBump = global::utils.DateUtils.now();
								
								bool dispatchImmediately = true;
								
								if (global::model.network.ServerDispatcher.m_instance == null) {
									global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
								}
								
								// BorrowRequestBump is used as a value, not a call, so this
								// request carries no arguments.
								global::model.network.ServerDispatcher.m_instance.dispatch(global::model.network.ServerRequest.BorrowRequestBump, new global::haxe.lang.Null<bool>(dispatchImmediately, true));
								
								__return.__hx_invoke1_o(default(double), global::model.Result.Success(global::model.system.BorrowBumpResult.BumpPending));
							}
						}
						
						break;
					}
					
					
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
						__return.__hx_invoke1_o(default(double), global::model.Result.Error(err));
						
						break;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Gets the session player and hands off to getModifiedUnitLevelForPlayer. A session error
		/// is returned as is, without computing a level.
		/// </summary>
		public virtual global::model.Result getModifiedUnitLevel(int lenderUnitLevel) {
			unchecked {
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				
				if (global::model.system.PlayerSystem.m_instance == null) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.Result _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				
				switch (_g.index) {
					case 1:
					{
						global::model.entity.ModelEntity playerModel = ((global::model.entity.ModelEntity) (_g.@params[0]) );
						
						player = playerModel;
						break;
					}
					
					
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return global::model.Result.Error(err);
					}
					
				}
				
				// player holds the entity from the index 1 branch; the index 0 branch has already
				// returned.
				return this.getModifiedUnitLevelForPlayer(lenderUnitLevel, player);
			}
		}
		
		
		/// <summary>
		/// Clamps a lender's unit level into a band set by the borrowing player's level. The upper
		/// bound is ceil(level * multiplier + 1), with multiplier taken from PerkSystem. The lower
		/// bound is max(1, floor(level / 2)) and is applied last. The Success payload is the
		/// resulting int; only a PerkSystem error produces an Error.
		/// </summary>
		public virtual global::model.Result getModifiedUnitLevelForPlayer(int lenderUnitLevel, global::model.entity.ModelEntity player) {
			unchecked {
				global::System.Type advancementComponentClass = typeof(global::model.component.advancement.AdvancementComponent);
				global::model.component.advancement.AdvancementComponent advancement = default(global::model.component.advancement.AdvancementComponent);
				if (player.m_componentTypeMap.exists(advancementComponentClass)) {
					advancement = ((global::model.component.advancement.AdvancementComponent) (((object) (player.m_componentTypeMap.@get(advancementComponentClass).value) )) );
				}
				else {
					advancement = ((global::model.component.advancement.AdvancementComponent) (player.getComponent_<object>(advancementComponentClass)) );
				}
				
				// The borrower's level comes from this player's AdvancementComponent, not from the
				// lender.
				int playerLevel = advancement.getLevel();
				
				double multiplier = default(double);
				
				if (global::model.system.PerkSystem.m_instance == null) {
					global::model.system.PerkSystem.m_instance = new global::model.system.PerkSystem();
				}
				
				// PerkSystem receives 0.5 as the base multiplier and returns the value actually
				// used, so perks can widen or narrow the cap. An error from it aborts the
				// calculation.
				global::model.Result _g = global::model.system.PerkSystem.m_instance.modifyBorrowableMaxLevelMultiplier(0.5, player);
				
				switch (_g.index) {
					case 1:
					{
						double modifiedMultiplier = global::haxe.lang.Runtime.toDouble(_g.@params[0]);
						
						multiplier = modifiedMultiplier;
						
						break;
					}
					
					
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return global::model.Result.Error(err);
					}
					
				}
				
				int finalValue = default(int);
				
				// Upper bound worked example: level 10 with multiplier 0.5 gives ceil(10 * 0.5 +
				// 1) = 6. Level 1 gives ceil(1.5) = 2.
				int max = ((int) (global::System.Math.Ceiling(( ((double) (playerLevel) ) * multiplier + 1 ))) );
				
				// Takes the smaller of the lender's level and the cap. With a cap of 6, a lender
				// level of 9 becomes 6 and a lender level of 4 stays 4.
				if (( lenderUnitLevel < max )) {
					finalValue = lenderUnitLevel;
				}
				else {
					finalValue = max;
				}
				
				// Lower bound is half the player's level, rounded down; level 10 gives 5 and level
				// 1 gives 0.
				int min = ((int) (global::System.Math.Floor(( 0.5 * ((double) (playerLevel) ) ))) );
				
				// The lower bound never drops below 1, so a low-level player always gets at least
				// level 1 units.
				if (( 1 > min )) {
					min = 1;
				}
				
				// The lower bound wins over the cap. For example, level 10 with a perk multiplier
				// of 0.3 gives cap ceil(4) = 4 but floor 5, so every lender level maps to 5. In
				// the 0.5 example, a lender level of 3 becomes 5 and a level of 9 becomes 6.
				return global::model.Result.Success(((object) (( (( finalValue < min )) ? (min) : (finalValue) )) ));
			}
		}
		
		
		/// <summary>
		/// Builds the list a player can pick from. It returns an empty array when the player has no
		/// guild. Otherwise it returns the unexpired borrowables followed by the default borrowable
		/// as the last element. The array is a new one from concat, so pushing onto it does not
		/// change the component's list.
		/// </summary>
		public virtual global::model.Result getBorrowableUnits() {
			unchecked {
				// Starts empty so that a player without a guild still gets Success with an empty
				// array, not an error.
				global::haxe.root.Array<object> borrowables = new global::haxe.root.Array<object>(new object[]{});
				
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				
				if (global::model.system.PlayerSystem.m_instance == null) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.Result _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				
				switch (_g.index) {
					case 1:
					{
						global::model.entity.ModelEntity playerModel = ((global::model.entity.ModelEntity) (_g.@params[0]) );
						
						player = playerModel;
						
						break;
					}
					
					
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return global::model.Result.Error(err);
					}
					
				}
				
				global::System.Type playerComponentClass = typeof(global::model.component.player.PlayerComponent);
				global::model.component.player.PlayerComponent allianceComponent = default(global::model.component.player.PlayerComponent);
				if (player.m_componentTypeMap.exists(playerComponentClass)) {
					allianceComponent = ((global::model.component.player.PlayerComponent) (((object) (player.m_componentTypeMap.@get(playerComponentClass).value) )) );
				}
				else {
					allianceComponent = ((global::model.component.player.PlayerComponent) (player.getComponent_<object>(playerComponentClass)) );
				}
				
				if (( ! (string.Equals(allianceComponent.guildID, default(string))) )) {
					global::System.Type borrowComponentClass = typeof(global::model.component.player.PlayerBorrowUnitComponent);
					global::model.component.player.PlayerBorrowUnitComponent borrow = default(global::model.component.player.PlayerBorrowUnitComponent);
					if (player.m_componentTypeMap.exists(borrowComponentClass)) {
						borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (((object) (player.m_componentTypeMap.@get(borrowComponentClass).value) )) );
					}
					else {
						borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (player.getComponent_<object>(borrowComponentClass)) );
					}
					
					// Culling here also removes the expired entries from the component's own list,
					// not just from the returned copy.
					borrow.cullExpiredBorrowables();
					
					// concat returns a new array holding the component's units; the default entry
					// is then pushed onto that copy only.
					borrowables = borrowables.concat(borrow.borrowableUnits);
					
					global::model.component.player.BorrowableUnit unitToBorrow = default(global::model.component.player.BorrowableUnit);
					
					// An error from getDefaultBorrowable aborts the whole call, even though the
					// guild's borrowables were already gathered.
					global::model.Result _g1 = borrow.getDefaultBorrowable();
					
					switch (_g1.index) {
						case 1:
						{
							global::model.component.player.BorrowableUnit unit = ((global::model.component.player.BorrowableUnit) (_g1.@params[0]) );
							
							unitToBorrow = unit;
							
							break;
						}
						
						
						case 0:
						{
							string err = global::haxe.lang.Runtime.toString(_g1.@params[0]);
							return global::model.Result.Error(err);
						}
						
					}
					
					// The default borrowable always goes last, after any unexpired borrowed units.
					borrowables.push(((object) (unitToBorrow) ));
				}
				
				return global::model.Result.Success(borrowables);
			}
		}
		
		
		/// <summary>
		/// Counts unexpired borrowables still flagged isNew. It does not check guild membership.
		/// Culling runs first, so an expired unit is never counted, and culling also removes
		/// expired units from the component's list.
		/// </summary>
		public virtual global::model.Result getNumNewBorrowables() {
			unchecked {
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				
				if (global::model.system.PlayerSystem.m_instance == null) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.Result _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				
				switch (_g.index) {
					case 1:
					{
						global::model.entity.ModelEntity playerModel = ((global::model.entity.ModelEntity) (_g.@params[0]) );
						
						player = playerModel;
						
						break;
					}
					
					
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return global::model.Result.Error(err);
					}
					
				}
				
				global::System.Type borrowComponentClass = typeof(global::model.component.player.PlayerBorrowUnitComponent);
				global::model.component.player.PlayerBorrowUnitComponent borrow = default(global::model.component.player.PlayerBorrowUnitComponent);
				if (player.m_componentTypeMap.exists(borrowComponentClass)) {
					borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (((object) (player.m_componentTypeMap.@get(borrowComponentClass).value) )) );
				}
				else {
					borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (player.getComponent_<object>(borrowComponentClass)) );
				}
				
				borrow.cullExpiredBorrowables();
				
				int numberOfNewBorrowables = 0;
				
				global::haxe.root.Array<object> borrowables = borrow.borrowableUnits;
				
				{
					int _g2 = 0;
					
					int _g3 = borrowables.length;
					
					// Plain index loop over the culled list; an empty list gives Success(0).
					while (( _g2 < _g3 )) {
						int i = _g2++;
						
						if (((global::model.component.player.BorrowableUnit) (borrowables[i]) ).isNew) {
							numberOfNewBorrowables++;
						}
					}
				}
				
				return global::model.Result.Success(((object) (numberOfNewBorrowables) ));
			}
		}
		
		
		/// <summary>
		/// Clears the isNew flag on one borrowable, tells the server and announces the change. An
		/// unknown ID that getBorrowableFromID reports as an error is returned as that error. A
		/// null unit, or a unit that is already not new, makes this a no-op that still returns
		/// Nothing.Success.
		/// </summary>
		public virtual global::model.Result clearNewFlag(string borrowableID) {
			unchecked {
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				
				if (global::model.system.PlayerSystem.m_instance == null) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.Result _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				
				switch (_g.index) {
					case 1:
					{
						global::model.entity.ModelEntity playerModel = ((global::model.entity.ModelEntity) (_g.@params[0]) );
						
						player = playerModel;
						
						break;
					}
					
					
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return global::model.Result.Error(err);
					}
					
				}
				
				global::System.Type borrowComponentClass = typeof(global::model.component.player.PlayerBorrowUnitComponent);
				global::model.component.player.PlayerBorrowUnitComponent borrow = default(global::model.component.player.PlayerBorrowUnitComponent);
				if (player.m_componentTypeMap.exists(borrowComponentClass)) {
					borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (((object) (player.m_componentTypeMap.@get(borrowComponentClass).value) )) );
				}
				else {
					borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (player.getComponent_<object>(borrowComponentClass)) );
				}
				
				global::model.component.player.BorrowableUnit unitToClear = default(global::model.component.player.BorrowableUnit);
				
				// The lookup goes by ID in this player's borrowable list. Its Error result is
				// passed on unchanged.
				global::model.Result _g1 = borrow.getBorrowableFromID(borrowableID);
				
				switch (_g1.index) {
					case 1:
					{
						global::model.component.player.BorrowableUnit unit = ((global::model.component.player.BorrowableUnit) (_g1.@params[0]) );
						
						unitToClear = unit;
						
						break;
					}
					
					
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(_g1.@params[0]);
						return global::model.Result.Error(err);
					}
					
				}
				
				// The isNew check keeps repeat calls from sending duplicate server requests and
				// events for a flag that is already cleared.
				if (( ( unitToClear != null ) && unitToClear.isNew )) {
					unitToClear.clearNewFlag();
					
					bool dispatchImmediately = true;
					
					if (global::model.network.ServerDispatcher.m_instance == null) {
						global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
					}
					
					// The local flag is cleared before the server request, so the UI sees the
					// change immediately.
					global::model.network.ServerDispatcher.m_instance.dispatch(global::model.network.ServerRequest.BorrowClearNewFlag(unitToClear.id), new global::haxe.lang.Null<bool>(dispatchImmediately, true));
					
					// Listeners receive only the unit ID in BorrowableUnitNewFlagUpdated, and must
					// look the unit up again if they need its state.
					this.signaler.dispatch(new global::haxe.lang.Null<object>(global::model.system.BorrowEvent.BorrowableUnitNewFlagUpdated(unitToClear.id), true), null);
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Lends the unit with instance ID unitIID to borrowerPID for requestID. A lender outside a
		/// guild gets Success(LenderNotInGuild). Inventory lookup errors, a missing unit and a unit
		/// still in its lend cooldown produce Error results. Otherwise BorrowLend is sent and the
		/// callback gets Success(LendPending). The unit's lastLendTime is not changed here;
		/// handleBorrowLendResults records it when the server answers.
		/// </summary>
		public virtual void lend(string borrowerPID, string unitIID, string requestID, global::haxe.lang.Function __return) {
			unchecked {
				global::model.entity.ModelEntity lender = default(global::model.entity.ModelEntity);
				
				if (global::model.system.PlayerSystem.m_instance == null) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.Result _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				
				switch (_g.index) {
					case 1:
					{
						global::model.entity.ModelEntity lenderModel = ((global::model.entity.ModelEntity) (_g.@params[0]) );
						
						lender = lenderModel;
						
						global::System.Type playerComponentClass = typeof(global::model.component.player.PlayerComponent);
						global::model.component.player.PlayerComponent lenderComponent = default(global::model.component.player.PlayerComponent);
						if (lender.m_componentTypeMap.exists(playerComponentClass)) {
							lenderComponent = ((global::model.component.player.PlayerComponent) (((object) (lender.m_componentTypeMap.@get(playerComponentClass).value) )) );
						}
						else {
							lenderComponent = ((global::model.component.player.PlayerComponent) (lender.getComponent_<object>(playerComponentClass)) );
						}
						
						// The guild check uses the session player, who is the lender here.
						if (string.Equals(lenderComponent.guildID, default(string))) {
							__return.__hx_invoke1_o(default(double), global::model.Result.Success(global::model.system.BorrowLendResult.LenderNotInGuild));
						}
						else {
							global::model.entity.ModelEntity unitToLend = default(global::model.entity.ModelEntity);
							
							if (global::model.system.InventorySystem.m_instance == null) {
								global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
							}
							
							// The inventory is searched by instance ID. A lookup that succeeds can
							// still return null, which is handled next.
							global::model.Result _g1 = global::model.system.InventorySystem.m_instance.getItemByInstanceID(unitIID, null);
							
							switch (_g1.index) {
								case 1:
								{
									global::model.entity.ModelEntity unit = ((global::model.entity.ModelEntity) (_g1.@params[0]) );
									
									unitToLend = unit;
									
									// The error message embeds unitIID, for example "unit abc not
									// in inventory".
									if (( unitToLend == null )) {
										__return.__hx_invoke1_o(default(double), global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("unit ", unitIID), " not in inventory")));
									}
									else {
										global::System.Type unitComponentClass = typeof(global::model.component.unit.UnitComponent);
										global::model.component.unit.UnitComponent unitComponent = default(global::model.component.unit.UnitComponent);
										if (unitToLend.m_componentTypeMap.exists(unitComponentClass)) {
											unitComponent = ((global::model.component.unit.UnitComponent) (((object) (unitToLend.m_componentTypeMap.@get(unitComponentClass).value) )) );
										}
										else {
											unitComponent = ((global::model.component.unit.UnitComponent) (unitToLend.getComponent_<object>(unitComponentClass)) );
										}
										
										// A lastLendTime of 0 means the unit was never lent, so
										// the cooldown check is skipped and the lend goes straight
										// to the else branch below.
										if (( unitComponent.lastLendTime > default(double) )) {
											double remainingCooldown = default(double);
											
											if (global::model.system.BorrowSystem.m_instance == null) {
												global::model.system.BorrowSystem.m_instance = new global::model.system.BorrowSystem();
											}
											
											// The cooldown is read through the shared m_instance,
											// which is created first if missing, not through this
											// object.
											global::model.Result _g2 = global::model.system.BorrowSystem.m_instance.getLendCooldownRemaining(unitToLend);
											
											switch (_g2.index) {
												case 1:
												{
													double remaining = global::haxe.lang.Runtime.toDouble(_g2.@params[0]);
													
													remainingCooldown = remaining;
													
													// Any remaining time above zero refuses the lend.
													// The message includes DateUtils.formatTimeRemaining
													// of that wait.
													if (( remainingCooldown > default(double) )) {
														string timeStr = global::utils.DateUtils.formatTimeRemaining(remainingCooldown, null, null);
														
														__return.__hx_invoke1_o(default(double), global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("unit ", unitIID), " needs "), timeStr), " before it can be lent again.")));
													}
													else {
														// Same request as the never-lent branch below; both
														// report LendPending once it is queued.
														global::model.network.ServerRequest req2 = global::model.network.ServerRequest.BorrowLend(borrowerPID, unitIID, requestID);
														
														bool dispatchImmediately = true;
														
														if (global::model.network.ServerDispatcher.m_instance == null) {
															global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
														}
														
														global::model.network.ServerDispatcher.m_instance.dispatch(req2, new global::haxe.lang.Null<bool>(dispatchImmediately, true));
														
														__return.__hx_invoke1_o(default(double), global::model.Result.Success(global::model.system.BorrowLendResult.LendPending));
													}
													
													break;
												}
												
												
												case 0:
												{
													string err = global::haxe.lang.Runtime.toString(_g2.@params[0]);
													__return.__hx_invoke1_o(default(double), global::model.Result.Error(err));
													
													break;
												}
												
											}
										}
										else {
											global::model.network.ServerRequest req1 = global::model.network.ServerRequest.BorrowLend(borrowerPID, unitIID, requestID);
											
											bool dispatchImmediately1 = true;
											
											if (global::model.network.ServerDispatcher.m_instance == null) {
												global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
											}
											
											global::model.network.ServerDispatcher.m_instance.dispatch(req1, new global::haxe.lang.Null<bool>(dispatchImmediately1, true));
											
											__return.__hx_invoke1_o(default(double), global::model.Result.Success(global::model.system.BorrowLendResult.LendPending));
										}
									}
									
									break;
								}
								
								
								case 0:
								{
									string err = global::haxe.lang.Runtime.toString(_g1.@params[0]);
									__return.__hx_invoke1_o(default(double), global::model.Result.Error(err));
									
									break;
								}
								
							}
						}
						
						break;
					}
					
					
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
						__return.__hx_invoke1_o(default(double), global::model.Result.Error(err));
						
						break;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the cooldown time still left on a unit as a double, in DateUtils.now units. The
		/// value is 0 when the unit was never lent or its cooldown has passed. The cooldown length
		/// comes from the session player's PlayerBorrowUnitComponent, not from the unit.
		/// </summary>
		public virtual global::model.Result getLendCooldownRemaining(global::model.entity.ModelEntity unit) {
			unchecked {
				global::System.Type unitComponentClass = typeof(global::model.component.unit.UnitComponent);
				global::model.component.unit.UnitComponent unitComponent = default(global::model.component.unit.UnitComponent);
				if (unit.m_componentTypeMap.exists(unitComponentClass)) {
					unitComponent = ((global::model.component.unit.UnitComponent) (((object) (unit.m_componentTypeMap.@get(unitComponentClass).value) )) );
				}
				else {
					unitComponent = ((global::model.component.unit.UnitComponent) (unit.getComponent_<object>(unitComponentClass)) );
				}
				
				// An exact 0 lastLendTime is the never-lent marker and returns 0 without reading
				// the session player.
				if (( unitComponent.lastLendTime == default(double) )) {
					return global::model.Result.Success(((object) (default(double)) ));
				}
				
				double now = global::utils.DateUtils.now();
				
				// delta is how long ago the unit was lent. A clock that reads earlier than
				// lastLendTime gives a negative delta and so more than a full cooldown left.
				double delta = ( now - unitComponent.lastLendTime );
				
				global::model.entity.ModelEntity lender = default(global::model.entity.ModelEntity);
				
				if (global::model.system.PlayerSystem.m_instance == null) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				// The cooldown setting belongs to the session player, so this assumes the unit is
				// being lent by that player.
				global::model.Result _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				
				switch (_g.index) {
					case 1:
					{
						global::model.entity.ModelEntity lenderModel = ((global::model.entity.ModelEntity) (_g.@params[0]) );
						
						lender = lenderModel;
						
						break;
					}
					
					
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return global::model.Result.Error(err);
					}
					
				}
				
				global::System.Type borrowComponentClass = typeof(global::model.component.player.PlayerBorrowUnitComponent);
				global::model.component.player.PlayerBorrowUnitComponent borrow = default(global::model.component.player.PlayerBorrowUnitComponent);
				if (lender.m_componentTypeMap.exists(borrowComponentClass)) {
					borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (((object) (lender.m_componentTypeMap.@get(borrowComponentClass).value) )) );
				}
				else {
					borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (lender.getComponent_<object>(borrowComponentClass)) );
				}
				
				// Minutes converted to milliseconds; for example, 30 minutes gives 30 * 60 * 1000
				// = 1,800,000.
				double cooldown = ( ( borrow.unitLendCooldownMins * 60.0 ) * 1000.0 );
				
				// With a 1,800,000 ms cooldown and a lend made 600,000 ms ago, 1,200,000 remains.
				// Once delta reaches the cooldown, the result is 0.0 and never negative.
				return global::model.Result.Success(((object) ((( ( delta >= cooldown ) ) ? (0.0) : (( cooldown - delta ))) )) );
			}
		}
		
		
		/// <summary>
		/// Asks the server for fresh borrowables when the player can take one. Success(false) means
		/// nothing was sent, either because the player has no guild or because all three slots are
		/// held. Success(true) means BorrowGetBorrowables was queued.
		/// </summary>
		public virtual global::model.Result getLatestBorrowedUnits() {
			unchecked {
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				
				if (global::model.system.PlayerSystem.m_instance == null) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.Result _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				
				switch (_g.index) {
					case 1:
					{
						global::model.entity.ModelEntity playerModel = ((global::model.entity.ModelEntity) (_g.@params[0]) );
						
						player = playerModel;
						
						break;
					}
					
					
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return global::model.Result.Error(err);
					}
					
				}
				
				global::System.Type playerComponentClass = typeof(global::model.component.player.PlayerComponent);
				global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
				if (player.m_componentTypeMap.exists(playerComponentClass)) {
					playerComponent = ((global::model.component.player.PlayerComponent) (((object) (player.m_componentTypeMap.@get(playerComponentClass).value) )) );
				}
				else {
					playerComponent = ((global::model.component.player.PlayerComponent) (player.getComponent_<object>(playerComponentClass)) );
				}
				
				if (string.Equals(playerComponent.guildID, default(string))) {
					return global::model.Result.Success(((object) (false) ));
				}
				
				global::System.Type borrowComponentClass = typeof(global::model.component.player.PlayerBorrowUnitComponent);
				global::model.component.player.PlayerBorrowUnitComponent borrow = default(global::model.component.player.PlayerBorrowUnitComponent);
				if (player.m_componentTypeMap.exists(borrowComponentClass)) {
					borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (((object) (player.m_componentTypeMap.@get(borrowComponentClass).value) )) );
				}
				else {
					borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (player.getComponent_<object>(borrowComponentClass)) );
				}
				
				// Unlike requestToBorrow, nothing is culled before this count, so expired units
				// that are still listed count against the three slots.
				if (( ( 3 - borrow.borrowableUnits.length ) <= 0 )) {
					return global::model.Result.Success(((object) (false) ));
				}
				
				bool dispatchImmediately = true;
				
				if (global::model.network.ServerDispatcher.m_instance == null) {
					global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
				}
				
				global::model.network.ServerDispatcher.m_instance.dispatch(global::model.network.ServerRequest.BorrowGetBorrowables, new global::haxe.lang.Null<bool>(dispatchImmediately, true));
				
				// The true result only means the fetch was queued; the borrowables arrive through
				// the server's reply.
				return global::model.Result.Success(((object) (true) ));
			}
		}
		
		
		/// <summary>
		/// Sets the selected borrowable ID, which may be null to clear the selection, and syncs it
		/// to the server. It always returns Nothing.Success once the player is found.
		/// </summary>
		public virtual global::model.Result setLastBorrowable(string borrowableID) {
			unchecked {
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				
				if (global::model.system.PlayerSystem.m_instance == null) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.Result _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				
				switch (_g.index) {
					case 1:
					{
						global::model.entity.ModelEntity playerModel = ((global::model.entity.ModelEntity) (_g.@params[0]) );
						
						player = playerModel;
						
						break;
					}
					
					
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return global::model.Result.Error(err);
					}
					
				}
				
				global::System.Type borrowComponentClass = typeof(global::model.component.player.PlayerBorrowUnitComponent);
				global::model.component.player.PlayerBorrowUnitComponent borrow = default(global::model.component.player.PlayerBorrowUnitComponent);
				if (player.m_componentTypeMap.exists(borrowComponentClass)) {
					borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (((object) (player.m_componentTypeMap.@get(borrowComponentClass).value) )) );
				}
				else {
					borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (player.getComponent_<object>(borrowComponentClass)) );
				}
				
				// string.Equals treats two nulls as equal. Setting the same value again, including
				// null to null, sends nothing.
				if (( ! (string.Equals(borrowableID, borrow.selectedBorrowableID)) )) {
					borrow.selectedBorrowableID = borrowableID;
					
					bool dispatchImmediately = true;
					
					if (global::model.network.ServerDispatcher.m_instance == null) {
						global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
					}
					
					// The server is told only when the selection actually changes.
					global::model.network.ServerDispatcher.m_instance.dispatch(global::model.network.ServerRequest.BorrowSetSelected(borrowableID), new global::haxe.lang.Null<bool>(dispatchImmediately, true));
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Passes the borrowable straight to the session player's PlayerBorrowUnitComponent and
		/// wraps its answer in Success. This is not limited to units held by that component.
		/// </summary>
		public virtual global::model.Result getBorrowableTimeLeft(global::model.component.player.BorrowableUnit borrowable) {
			unchecked {
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				
				if (global::model.system.PlayerSystem.m_instance == null) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.Result _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				
				switch (_g.index) {
					case 1:
					{
						global::model.entity.ModelEntity playerModel = ((global::model.entity.ModelEntity) (_g.@params[0]) );
						
						player = playerModel;
						
						break;
					}
					
					
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return global::model.Result.Error(err);
					}
					
				}
				
				global::System.Type borrowComponentClass = typeof(global::model.component.player.PlayerBorrowUnitComponent);
				global::model.component.player.PlayerBorrowUnitComponent borrow = default(global::model.component.player.PlayerBorrowUnitComponent);
				if (player.m_componentTypeMap.exists(borrowComponentClass)) {
					borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (((object) (player.m_componentTypeMap.@get(borrowComponentClass).value) )) );
				}
				else {
					borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (player.getComponent_<object>(borrowComponentClass)) );
				}
				
				return global::model.Result.Success(((object) (borrow.getBorrowableTimeLeft(borrowable)) ));
			}
		}
		
		
		/// <summary>
		/// Re-checks the saved selection. It looks up selectedBorrowableID, decides whether to keep
		/// it, writes the outcome through setLastBorrowable and returns the kept unit, or null when
		/// the selection is cleared. Errors from the lookup or from setLastBorrowable are returned
		/// as is.
		/// </summary>
		public virtual global::model.Result updateSelectedBorrowable() {
			unchecked {
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				
				if (global::model.system.PlayerSystem.m_instance == null) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.Result _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				
				switch (_g.index) {
					case 1:
					{
						global::model.entity.ModelEntity playerModel = ((global::model.entity.ModelEntity) (_g.@params[0]) );
						
						player = playerModel;
						
						break;
					}
					
					
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return global::model.Result.Error(err);
					}
					
				}
				
				global::System.Type borrowComponentClass = typeof(global::model.component.player.PlayerBorrowUnitComponent);
				global::model.component.player.PlayerBorrowUnitComponent borrow = default(global::model.component.player.PlayerBorrowUnitComponent);
				if (player.m_componentTypeMap.exists(borrowComponentClass)) {
					borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (((object) (player.m_componentTypeMap.@get(borrowComponentClass).value) )) );
				}
				else {
					borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (player.getComponent_<object>(borrowComponentClass)) );
				}
				
				global::model.component.player.BorrowableUnit unit = default(global::model.component.player.BorrowableUnit);
				
				// selectedBorrowableID can be null, so the result depends on how
				// getBorrowableFromID handles a null ID. An Error from it stops this method.
				global::model.Result _g1 = borrow.getBorrowableFromID(borrow.selectedBorrowableID);
				
				switch (_g1.index) {
					case 1:
					{
						global::model.component.player.BorrowableUnit unit1 = ((global::model.component.player.BorrowableUnit) (_g1.@params[0]) );
						
						unit = unit1;
						
						break;
					}
					
					
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(_g1.@params[0]);
						return global::model.Result.Error(err);
					}
					
				}
				
				// Despite its name, this flag is true when a unit was found.
				bool currentSelectionNotFound = ( unit != null );
				
				bool currentSelectionIsDefault = default(bool);
				
				bool currentSelectionIsTemporaryUnit = false;
				
				if (currentSelectionNotFound) {
					global::model.component.player.BorrowableUnitType __temp_switchHoisted_007 = unit.type;
					
					// BorrowableUnitType index 0 marks the selection as the default borrowable and
					// index 1 as anything else. Other indexes leave the flag false.
					switch (__temp_switchHoisted_007.index) {
						case 0:
						{
							currentSelectionIsDefault = true;
							
							break;
						}
						
						
						case 1:
						{
							currentSelectionIsDefault = false;
							
							break;
						}
						
					}
					
					if (currentSelectionIsDefault) {
						// A default selection is marked for clearing when the player also holds at
						// least one borrowed unit.
						currentSelectionIsTemporaryUnit = ( borrow.borrowableUnits.length > 0 );
					}
				}
				
				// Example: the default unit is selected and two borrowed units are held, so the
				// selection is cleared to null. With no borrowed units, the default selection
				// stays. A non-default selection that is found always stays.
				bool shouldDefaultToClosest = ( ( currentSelectionNotFound && currentSelectionIsDefault ) && currentSelectionIsTemporaryUnit );
				
				if (shouldDefaultToClosest) {
					unit = default(global::model.component.player.BorrowableUnit);
				}
				
				// Passing null clears the stored selection; passing the ID of a found unit
				// normally rewrites the same ID, which sends nothing.
				global::model.Result _g2 = this.setLastBorrowable(( (( unit == null )) ? (default(string)) : (unit.id) ));
				
				switch (_g2.index) {
					case 1:
					{
						global::model.Nothing r = ((global::model.Nothing) (_g2.@params[0]) );
						
						break;
					}
					
					
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(_g2.@params[0]);
						return global::model.Result.Error(err);
					}
					
				}
				
				return global::model.Result.Success(((object) (unit) ));
			}
		}
		
		
		/// <summary>
		/// Reports whether any unit in the inventory is outside its lend cooldown. It returns
		/// UnitsAvailable as soon as one is found. Otherwise it returns NextUnitAvailableIn with
		/// the wait until the earliest-lent unit is free.
		/// </summary>
		public virtual global::model.Result getUnitLendStatus() {
			unchecked {
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				
				if (global::model.system.PlayerSystem.m_instance == null) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.Result _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				
				switch (_g.index) {
					case 1:
					{
						global::model.entity.ModelEntity playerModel = ((global::model.entity.ModelEntity) (_g.@params[0]) );
						
						player = playerModel;
						
						break;
					}
					
					
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return global::model.Result.Error(err);
					}
					
				}
				
				global::System.Type borrowComponentClass = typeof(global::model.component.player.PlayerBorrowUnitComponent);
				global::model.component.player.PlayerBorrowUnitComponent borrow = default(global::model.component.player.PlayerBorrowUnitComponent);
				if (player.m_componentTypeMap.exists(borrowComponentClass)) {
					borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (((object) (player.m_componentTypeMap.@get(borrowComponentClass).value) )) );
				}
				else {
					borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (player.getComponent_<object>(borrowComponentClass)) );
				}
				
				// Converts the component's cooldown in minutes to milliseconds, the same
				// conversion getLendCooldownRemaining uses.
				double cooldownMs = ( ( borrow.unitLendCooldownMins * 60.0 ) * 1000.0 );
				
				// Any unit lent before cutOffTime has finished its cooldown. For example, with now
				// = 10,000,000 and a 3,600,000 cooldown, cutOffTime is 6,400,000.
				double cutOffTime = ( global::utils.DateUtils.now() - cooldownMs );
				
				global::haxe.root.Array<object> units = default(global::haxe.root.Array<object>);
				
				if (global::model.system.InventorySystem.m_instance == null) {
					global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
				}
				
				// Every Unit item in the inventory is checked; an inventory error is returned
				// unchanged.
				global::model.Result _g1 = global::model.system.InventorySystem.m_instance.getItemsByType(global::model.system.InventoryType.Unit, null);
				
				switch (_g1.index) {
					case 1:
					{
						global::haxe.root.Array<object> userUnits = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (_g1.@params[0]) ))) );
						
						units = userUnits;
						
						break;
					}
					
					
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(_g1.@params[0]);
						return global::model.Result.Error(err);
					}
					
				}
				
				double nextCooldown = default(double);
				
				int _g_current = 0;
				
				// With an empty inventory the loop never runs, and the wait returned is 0 minus
				// cutOffTime.
				while (( _g_current < units.length )) {
					global::model.entity.ModelEntity unit = ((global::model.entity.ModelEntity) (units[_g_current++]) );
					
					double lastLendTime = default(double);
					
					global::System.Type unitComponentClass = typeof(global::model.component.unit.UnitComponent);
					global::model.component.unit.UnitComponent unitComponent = default(global::model.component.unit.UnitComponent);
					if (unit.m_componentTypeMap.exists(unitComponentClass)) {
						unitComponent = ((global::model.component.unit.UnitComponent) (((object) (unit.m_componentTypeMap.@get(unitComponentClass).value) )) );
					}
					else {
						unitComponent = ((global::model.component.unit.UnitComponent) (unit.getComponent_<object>(unitComponentClass)) );
					}
					
					lastLendTime = unitComponent.lastLendTime;
					
					// A never-lent unit has lastLendTime 0, which is below any positive
					// cutOffTime, so it counts as available.
					if (( lastLendTime < cutOffTime )) {
						return global::model.Result.Success(global::model.system.BorrowLendUnitsStatus.UnitsAvailable);
					}
					
					// The loop keeps the earliest lendTime seen, because no unit is available at
					// this point. The returned wait time is that earliest lend minus the cutoff.
					// This is the time until the first unit is free again.
					if (( ( nextCooldown == default(double) ) || ( lastLendTime < nextCooldown ) )) {
						nextCooldown = lastLendTime;
					}
				}
				
				// Example: cutOffTime 6,400,000 and units lent at 7,000,000 and 8,000,000 give a
				// wait of 7,000,000 - 6,400,000 = 600,000.
				return global::model.Result.Success(global::model.system.BorrowLendUnitsStatus.NextUnitAvailableIn(( nextCooldown - cutOffTime )));
			}
		}
		
		
		/// <summary>
		/// Removes every borrowable whose id matches from the local list and asks the server to
		/// remove it. A null ID, or an ID that matches nothing, returns an Error and sends nothing.
		/// The list's order is not preserved.
		/// </summary>
		public virtual global::model.Result removeBorrowable(string borrowableID) {
			unchecked {
				if (string.Equals(borrowableID, default(string))) {
					return global::model.Result.Error("removeBorrowable passed a null borrowableID");
				}
				
				global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
				
				if (global::model.system.PlayerSystem.m_instance == null) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.Result _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
				
				switch (_g.index) {
					case 1:
					{
						global::model.entity.ModelEntity playerModel = ((global::model.entity.ModelEntity) (_g.@params[0]) );
						
						player = playerModel;
						
						break;
					}
					
					
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return global::model.Result.Error(err);
					}
					
				}
				
				global::System.Type borrowComponentClass = typeof(global::model.component.player.PlayerBorrowUnitComponent);
				global::model.component.player.PlayerBorrowUnitComponent borrow = default(global::model.component.player.PlayerBorrowUnitComponent);
				if (player.m_componentTypeMap.exists(borrowComponentClass)) {
					borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (((object) (player.m_componentTypeMap.@get(borrowComponentClass).value) )) );
				}
				else {
					borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (player.getComponent_<object>(borrowComponentClass)) );
				}
				
				// The starting length is the only way the method learns whether anything was
				// removed.
				int initialNumberOfBorrowables = borrow.borrowableUnits.length;
				
				int currentIndex = default(int);
				
				// Swap-remove: a match is replaced by the popped last element and the index does
				// not advance, so the moved element is checked too. Example: [A, B, C] removing A
				// pops C, writes it at 0 to give [C, B], then checks C and B in turn.
				while (( currentIndex < borrow.borrowableUnits.length )) {
					global::model.component.player.BorrowableUnit b = ((global::model.component.player.BorrowableUnit) (borrow.borrowableUnits[currentIndex]) );
					
					if (string.Equals(b.id, borrowableID)) {
						global::haxe.root.Array<object> arr = borrow.borrowableUnits;
						
						global::model.component.player.BorrowableUnit o = ((global::model.component.player.BorrowableUnit) (arr.pop().value) );
						
						// When the match was the last element, pop has already removed it and the
						// index now equals the length, so nothing is written back.
						if (( currentIndex != arr.length )) {
							arr[currentIndex] = ((object) (o) );
						}
					}
					else {
						currentIndex++;
					}
				}
				
				// Repeated IDs are all removed in one pass; this check only detects that none were
				// removed.
				if (( initialNumberOfBorrowables == borrow.borrowableUnits.length )) {
					return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("BorrowableUnit with ID ", borrowableID), " not found on player"));
				}
				
				bool dispatchImmediately = true;
				
				if (global::model.network.ServerDispatcher.m_instance == null) {
					global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
				}
				
				// The server request is sent only after a local removal, so local and server state
				// change together.
				global::model.network.ServerDispatcher.m_instance.dispatch(global::model.network.ServerRequest.BorrowRemoveBorrowable(borrowableID), new global::haxe.lang.Null<bool>(dispatchImmediately, true));
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Applies a lend result from the server. For case 0, whose params are the unit instance
		/// ID, the borrower's player ID and the lend time, it stamps the unit's lastLendTime when
		/// the unit is still in inventory and records the lend time for that borrower on the
		/// session player. Every result, any case, is then announced on signaler. Inventory or
		/// session errors return early, so no event is sent.
		/// </summary>
		public virtual global::model.Result handleBorrowLendResults(global::model.system.BorrowLendResult lendResult) {
			unchecked {
				// Only case 0 changes state; all other cases go straight to the event dispatch.
				switch (lendResult.index) {
					case 0:
					{
						// The params are read in reverse order: [2] is the lend time, [1] the
						// borrower's player ID and [0] the unit instance ID.
						double lastLendTime = global::haxe.lang.Runtime.toDouble(lendResult.@params[2]);
						
						string borrowerPlayerID = global::haxe.lang.Runtime.toString(lendResult.@params[1]);
						
						string unitInstanceID = global::haxe.lang.Runtime.toString(lendResult.@params[0]);
						
						bool unitExists = false;
						
						if (global::model.system.InventorySystem.m_instance == null) {
							global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
						}
						
						// Existence is checked first, so a unit that is no longer held only
						// triggers the warning below and does not fail the whole result.
						global::model.Result _g3 = global::model.system.InventorySystem.m_instance.hasItemByInstanceID(unitInstanceID, null);
						
						switch (_g3.index) {
							case 1:
							{
								bool exists = global::haxe.lang.Runtime.toBool(_g3.@params[0]);
								
								unitExists = exists;
								
								break;
							}
							
							
							case 0:
							{
								string err = global::haxe.lang.Runtime.toString(_g3.@params[0]);
								return global::model.Result.Error(err);
							}
							
						}
						
						if (unitExists) {
							global::model.entity.ModelEntity unit = default(global::model.entity.ModelEntity);
							
							if (global::model.system.InventorySystem.m_instance == null) {
								global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
							}
							
							global::model.Result _g4 = global::model.system.InventorySystem.m_instance.getItemByInstanceID(unitInstanceID, null);
							
							switch (_g4.index) {
								case 1:
								{
									global::model.entity.ModelEntity unit1 = ((global::model.entity.ModelEntity) (_g4.@params[0]) );
									
									unit = unit1;
									
									break;
								}
								
								
								case 0:
								{
									string err1 = global::haxe.lang.Runtime.toString(_g4.@params[0]);
									return global::model.Result.Error(err1);
								}
								
							}
							
							global::System.Type unitComponentClass = typeof(global::model.component.unit.UnitComponent);
							global::model.component.unit.UnitComponent unitComponent = default(global::model.component.unit.UnitComponent);
							if (unit.m_componentTypeMap.exists(unitComponentClass)) {
								unitComponent = ((global::model.component.unit.UnitComponent) (((object) (unit.m_componentTypeMap.@get(unitComponentClass).value) )) );
							}
							else {
								unitComponent = ((global::model.component.unit.UnitComponent) (unit.getComponent_<object>(unitComponentClass)) );
							}
							
							// This is the value getLendCooldownRemaining and getUnitLendStatus
							// later compare against the current time.
							unitComponent.lastLendTime = lastLendTime;
						}
						else {
							// The last argument is a position object carrying method, class and
							// file names plus a line value for the logger.
							global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Unit ", unitInstanceID), " not found in inventory, so lastLendTime cannot be updated."), default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"handleBorrowLendResults", "model.system.BorrowSystem", "BorrowSystem.hx"}, new int[]{1981972957}, new double[]{541}));
						}
						
						global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
						
						if (global::model.system.PlayerSystem.m_instance == null) {
							global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
						}
						
						global::model.Result _g1 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
						
						switch (_g1.index) {
							case 1:
							{
								global::model.entity.ModelEntity playerModel = ((global::model.entity.ModelEntity) (_g1.@params[0]) );
								
								player = playerModel;
								
								break;
							}
							
							
							case 0:
							{
								string err2 = global::haxe.lang.Runtime.toString(_g1.@params[0]);
								return global::model.Result.Error(err2);
							}
							
						}
						
						global::System.Type borrowComponentClass = typeof(global::model.component.player.PlayerBorrowUnitComponent);
						global::model.component.player.PlayerBorrowUnitComponent borrow = default(global::model.component.player.PlayerBorrowUnitComponent);
						if (player.m_componentTypeMap.exists(borrowComponentClass)) {
							borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (((object) (player.m_componentTypeMap.@get(borrowComponentClass).value) )) );
						}
						else {
							borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (player.getComponent_<object>(borrowComponentClass)) );
						}
						
						// The per-borrower lend time is set even when the unit was missing from
						// inventory.
						borrow.setTimeAtLastLend(borrowerPlayerID, lastLendTime);
						
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
				// The event wraps the whole lendResult, so listeners see the same data this method
				// received, whatever its case.
				this.signaler.dispatch(new global::haxe.lang.Null<object>(global::model.system.BorrowEvent.BorrowLendResults(lendResult), true), null);
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Writes a field by name hash; signaler is the only field this class handles, and any
		/// other hash goes to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 87879893:
					{
						// The incoming value is cast through Signaler__Statics_ to the typed
						// Signaler<object> that the rest of the class uses.
						this.signaler = ((global::hsl.Signaler<object>) (global::hsl.Signaler__Statics_.__hx_cast<object>(((global::hsl.Signaler) (value) ))) );
						
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reads a member by name hash. Method hashes return a Closure bound to this instance, the
		/// signaler hash returns the field itself, and any other hash falls back to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2082591178:
					{
						return new global::haxe.lang.Closure(this, "handleBorrowLendResults", 2082591178);
					}
					
					
					case 1888599731:
					{
						return new global::haxe.lang.Closure(this, "removeBorrowable", 1888599731);
					}
					
					
					case 480711259:
					{
						return new global::haxe.lang.Closure(this, "getUnitLendStatus", 480711259);
					}
					
					
					case 2076594163:
					{
						return new global::haxe.lang.Closure(this, "updateSelectedBorrowable", 2076594163);
					}
					
					
					case 1800327513:
					{
						return new global::haxe.lang.Closure(this, "getBorrowableTimeLeft", 1800327513);
					}
					
					
					case 1079033479:
					{
						return new global::haxe.lang.Closure(this, "setLastBorrowable", 1079033479);
					}
					
					
					case 775539518:
					{
						return new global::haxe.lang.Closure(this, "getLatestBorrowedUnits", 775539518);
					}
					
					
					case 1465206118:
					{
						return new global::haxe.lang.Closure(this, "getLendCooldownRemaining", 1465206118);
					}
					
					
					case 1202720495:
					{
						return new global::haxe.lang.Closure(this, "lend", 1202720495);
					}
					
					
					case 1326017055:
					{
						return new global::haxe.lang.Closure(this, "clearNewFlag", 1326017055);
					}
					
					
					case 49495860:
					{
						return new global::haxe.lang.Closure(this, "getNumNewBorrowables", 49495860);
					}
					
					
					case 943438250:
					{
						return new global::haxe.lang.Closure(this, "getBorrowableUnits", 943438250);
					}
					
					
					case 724695209:
					{
						return new global::haxe.lang.Closure(this, "getModifiedUnitLevelForPlayer", 724695209);
					}
					
					
					case 481240673:
					{
						return new global::haxe.lang.Closure(this, "getModifiedUnitLevel", 481240673);
					}
					
					
					case 1518431973:
					{
						return new global::haxe.lang.Closure(this, "requestBump", 1518431973);
					}
					
					
					case 814784383:
					{
						return new global::haxe.lang.Closure(this, "requestToBorrow", 814784383);
					}
					
					
					// The same hash as in __hx_setField, so the signaler field is both readable
					// and writable by name.
					case 87879893:
					{
						return this.signaler;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by name hash, converting dynargs to the declared parameter types. Methods
		/// that return a Result hand it back directly. The three callback-style methods break out
		/// of the switch and return null, so their outcome arrives only through the Function passed
		/// in dynargs.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 2082591178:
					{
						return this.handleBorrowLendResults(((global::model.system.BorrowLendResult) (dynargs[0]) ));
					}
					
					
					case 1888599731:
					{
						return this.removeBorrowable(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 480711259:
					{
						return this.getUnitLendStatus();
					}
					
					
					case 2076594163:
					{
						return this.updateSelectedBorrowable();
					}
					
					
					case 1800327513:
					{
						return this.getBorrowableTimeLeft(((global::model.component.player.BorrowableUnit) (dynargs[0]) ));
					}
					
					
					case 1079033479:
					{
						return this.setLastBorrowable(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 775539518:
					{
						return this.getLatestBorrowedUnits();
					}
					
					
					case 1465206118:
					{
						return this.getLendCooldownRemaining(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					case 1202720495:
					{
						// dynargs must hold four entries here: three strings, then the callback
						// Function.
						this.lend(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]), ((global::haxe.lang.Function) (dynargs[3]) ));
						
						break;
					}
					
					
					case 1326017055:
					{
						return this.clearNewFlag(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 49495860:
					{
						return this.getNumNewBorrowables();
					}
					
					
					case 943438250:
					{
						return this.getBorrowableUnits();
					}
					
					
					case 724695209:
					{
						return this.getModifiedUnitLevelForPlayer(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::model.entity.ModelEntity) (dynargs[1]) ));
					}
					
					
					case 481240673:
					{
						return this.getModifiedUnitLevel(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					
					case 1518431973:
					{
						this.requestBump(((global::haxe.lang.Function) (dynargs[0]) ));
						
						break;
					}
					
					
					case 814784383:
					{
						this.requestToBorrow(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.system.BorrowRequestTrackingType) (dynargs[1]) ), ((global::haxe.lang.Function) (dynargs[2]) ));
						
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				// Only the void methods reach this point; every other case has already returned.
				return null;
			}
		}
		
		
		/// <summary>
		/// Lists field names for reflection: this class adds signaler first and then appends the
		/// base class's fields.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("signaler");
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}
