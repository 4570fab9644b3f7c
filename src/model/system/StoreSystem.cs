/*
 * Continuation callbacks for the store's asynchronous buy and reward flow, each a one-argument
 * haxe.lang.Function whose __hx_invoke1_o takes a model.Result (index 0 is an error with its
 * message in params[0], index 1 a success with its payload). Each one either passes an error to
 * the captured __return callback or starts the next step with another continuation. A buy runs
 * from item removal (buy_228) to reward granting (buy_244), then an optional guild-lock release
 * (buy_245) and guild chat post (buy_256), and ends with economy tracking and Success(true). Steps
 * share state through one-element arrays, so a value written by one step is read by later ones.
 */
using haxe.lang;
using haxe.root;


namespace model.system {
using haxe.lang;
using haxe.root;
    /// <summary>
    /// Final step of a reward grant: on success it records the rewards, signals PurchaseComplete to
    /// store listeners, and completes __return with the rewards. An error is passed through
    /// unchanged as Result.Error.
    /// </summary>
    public class StoreSystem_giveStoreReward_292__Fun : haxe.lang.Function {
		
		/// <summary>
		/// The base(1, 0) arguments, as used by every class here, pair with the one-argument
		/// __hx_invoke1_o override.
		/// </summary>
		public StoreSystem_giveStoreReward_292__Fun(string storeEntryID, model.system.RewardsReturn[] rewards, model.system.StoreSystem _g, haxe.lang.Function __return) : base(1, 0) {
			this.storeEntryID = storeEntryID;
			this.rewards = rewards;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public   string storeEntryID;
		
		/// <summary>
		/// One-element array used as a shared mutable slot; index 0 is filled on success and then
		/// read back for the event and the returned value.
		/// </summary>
		public   model.system.RewardsReturn[] rewards;
		
		/// <summary>
		/// The owning StoreSystem, used only for its signaler.
		/// </summary>
		public   model.system.StoreSystem _g;
		
		/// <summary>
		/// Caller's completion callback, invoked exactly once per branch below with a Result.
		/// </summary>
		public   haxe.lang.Function __return;
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				// When the dynamic argument is Runtime.undefined, the value came through the float
				// slot and is boxed before the cast; otherwise the dynamic argument is the Result
				// itself.
				model.Result rewardsReturn = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((model.Result) (((object) (__fn_float1) )) )) : (((model.Result) (__fn_dyn1) )) );
				{
					// Index 0 is the error case and index 1 the success case; no other index is
					// handled, so any other value returns without calling __return.
					int resultIndex = rewardsReturn.index;
					switch (resultIndex) {
						case 0:
						{
							// The error text is converted to a string and rewrapped so the caller
							// always receives a model.Result.
							string e = global::haxe.lang.Runtime.toString(rewardsReturn.@params[0]);
							this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(((string) (e) ))) ));
							break;
						}
						
						
						case 1:
						{
							unchecked {
								// Writing into rewards[0] rather than a local lets every holder of
								// the same array see the granted rewards.
								model.system.RewardsReturn ret = ((model.system.RewardsReturn) (rewardsReturn.@params[0]) );
								this.rewards[0] = ret;
								// Listeners are notified before __return runs, so they see
								// PurchaseComplete before the caller continues.
								this._g.signaler.dispatch(new haxe.lang.Null<object>(((model.system.@event.StoreEvent) (model.system.@event.StoreEvent.PurchaseComplete(this.storeEntryID, ((model.system.PurchaseCompleteReturn) (model.system.PurchaseCompleteReturn.Purchased(((model.system.RewardsReturn) (this.rewards[0]) ))) )))) , true), null);
								model.network.ServerEvent serverEvent = ((model.network.ServerEvent) (model.network.ServerEvent.PurchaseComplete(this.storeEntryID, ((model.system.PurchaseCompleteReturn) (model.system.PurchaseCompleteReturn.Purchased(((model.system.RewardsReturn) (this.rewards[0]) ))) ))) );
								// Unlike the buy flow, which finishes with Success(true), this
								// path returns the RewardsReturn itself as the success payload.
								this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Success(((model.system.RewardsReturn) (this.rewards[0]) ))) ));
							}
							
							break;
						}
						
						
					}
					
				}
				
			}
			
			// The result travels through __return; the return value of the invocation carries
			// nothing.
			return default(object);
		}
		
		
	}
	
	
}


namespace model.system {
using haxe.lang;
using haxe.root;
    /// <summary>
    /// First continuation of a buy, run with the result of removing the purchased items. It stops
    /// when nothing was removed, optionally looks up the player, and then grants the store reward
    /// with a buy_244 continuation.
    /// </summary>
    public class StoreSystem_buy_228__Fun : haxe.lang.Function {
		
		/// <summary>
		/// The __temp_ parameters carry the buy's optional settings, whether to refresh the player
		/// and a reward amount multiplier, forward into this callback.
		/// </summary>
		public StoreSystem_buy_228__Fun(int totalCost1, string storeEntryID, model.component.store.StoreComponent storeComponent, model.service.session.ISessionService sessionService, bool[] guildLocked, Array<object>[] entities1, model.system.StoreSystem _g4, haxe.lang.Null<bool> __temp_shouldUpdatePlayer995, haxe.lang.Null<double> __temp_amountMult993, haxe.lang.Function __return) : base(1, 0) {
			this.totalCost1 = totalCost1;
			this.storeEntryID = storeEntryID;
			this.storeComponent = storeComponent;
			this.sessionService = sessionService;
			this.guildLocked = guildLocked;
			this.entities1 = entities1;
			this._g4 = _g4;
			this.__temp_shouldUpdatePlayer995 = __temp_shouldUpdatePlayer995;
			this.__temp_amountMult993 = __temp_amountMult993;
			this.__return = __return;
		}
		
		
		public   int totalCost1;
		
		public   string storeEntryID;
		
		public   model.component.store.StoreComponent storeComponent;
		
		public   model.service.session.ISessionService sessionService;
		
		/// <summary>
		/// Shared one-element flag telling whether a guild lock is held; every step that may end
		/// the buy checks it so the lock is released.
		/// </summary>
		public   bool[] guildLocked;
		
		/// <summary>
		/// Shared slot for the removed items, filled from the success payload.
		/// </summary>
		public   Array<object>[] entities1;
		
		public   model.system.StoreSystem _g4;
		
		/// <summary>
		/// Read through .@value to choose between the player-refresh path and the direct reward
		/// path.
		/// </summary>
		public   haxe.lang.Null<bool> __temp_shouldUpdatePlayer995;
		
		/// <summary>
		/// Passed unchanged to giveStoreReward as its multiplier argument.
		/// </summary>
		public   haxe.lang.Null<double> __temp_amountMult993;
		
		public   haxe.lang.Function __return;
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				// Same undefined check as the other continuations: a Runtime.undefined dynamic
				// argument means the Result arrived in the float slot.
				model.Result entities = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((model.Result) (((object) (__fn_float1) )) )) : (((model.Result) (__fn_dyn1) )) );
				{
					int entitiesIndex = entities.index;
					switch (entitiesIndex) {
						case 0:
						{
							string e = global::haxe.lang.Runtime.toString(entities.@params[0]);
							this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(((string) (e) ))) ));
							break;
						}
						
						
						case 1:
						{
							// The success payload is a Haxe array of removed items, cast to
							// Array<object> before it is stored.
							haxe.root.Array<object> removedItems = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (entities.@params[0]) ))) );
							this.entities1[0] = removedItems;
							// A success that carries a null array counts as a failed buy: with a
							// guild lock held, the lock is released and __return goes to
							// StoreSystem_buy_230__Fun; otherwise an error is reported directly.
							if (this.entities1[0] == null) {
								if (this.guildLocked[0]) {
									this.sessionService.releaseGuildLock(new model.system.StoreSystem_buy_230__Fun(this.__return));
								}
								else {
									this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(((string) ("Cannot buy item, removeItemByID removed no items")) )) ));
								}
								
							}
							else if ((((haxe.lang.Null<bool>) (this.__temp_shouldUpdatePlayer995) ).@value)) {
								// Player-refresh path: the PlayerSystem singleton is created on
								// first use, though the player itself comes from the session
								// service found through ServiceLocator.
								model.entity.ModelEntity player = default(model.entity.ModelEntity);
								if (PlayerSystem.m_instance == null) {
									PlayerSystem.m_instance = new PlayerSystem();
								}
								
								// getPlayer returns synchronously here; its Result uses the same 0
								// error / 1 success layout as the callback argument.
								model.Result playerEntityResult = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
								{
									int playerIndex = playerEntityResult.index;
									switch (playerIndex) {
										case 0:
										{
											string e1 = global::haxe.lang.Runtime.toString(playerEntityResult.@params[0]);
											this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(((string) (e1) ))) ));
											break;
										}
										
										
										case 1:
										{
											unchecked {
												model.entity.ModelEntity playerEntity = ((model.entity.ModelEntity) (playerEntityResult.@params[0]) );
												unchecked {
													player = playerEntity;
												}
												
												unchecked {
													// A PlayerUpdated server event is built from the
													// player entity fetched just above.
													model.network.ServerEvent serverEvent = model.network.ServerEvent.PlayerUpdated(player);
												}
												
												// A fresh one-element rewards slot is created for
												// each grant and shared with the continuation that
												// fills it.
												model.system.RewardsReturn[] rewards1 = new model.system.RewardsReturn[]{((model.system.RewardsReturn) (default(model.system.RewardsReturn)) )};
												// The player-refresh path continues with
												// StoreSystem_buy_244__Fun_0; the plain path below
												// continues with StoreSystem_buy_244__Fun.
												this._g4.giveStoreReward(this.storeComponent, ((haxe.lang.Null<double>) (this.__temp_amountMult993) ), new model.system.StoreSystem_buy_244__Fun_0(this.totalCost1, this.storeEntryID, this.storeComponent, this.sessionService, rewards1, this.guildLocked, this.__return));
											}
											
											break;
										}
										
										
									}
									
								}
								
							}
							else {
								// Plain path without a player refresh: the reward is granted at
								// once with the same multiplier.
								model.system.RewardsReturn[] rewards = new model.system.RewardsReturn[]{((model.system.RewardsReturn) (default(model.system.RewardsReturn)) )};
								this._g4.giveStoreReward(this.storeComponent, ((haxe.lang.Null<double>) (this.__temp_amountMult993) ), new model.system.StoreSystem_buy_244__Fun(this.totalCost1, this.storeEntryID, this.storeComponent, this.sessionService, rewards, this.guildLocked, this.__return));
							}
							
							break;
						}
						
						
					}
					
				}
				
			}
			
			// As with the other continuations, the outcome is reported through __return and the
			// return value is empty.
			return default(object);
		}
		
		
	}
	
	
}


namespace model.system {
using haxe.lang;
using haxe.root;
    /// <summary>
    /// Runs with the result of giveStoreReward. It releases a held guild lock first, then, for
    /// guild-currency purchases, posts a guild chat message, and finally dispatches economy
    /// tracking and completes the buy with Success(true).
    /// </summary>
    public class StoreSystem_buy_244__Fun : haxe.lang.Function {
		
		/// <summary>
		/// totalCost1, storeEntryID and the store component are carried only so the tracking step
		/// can report cost, entry and cost item.
		/// </summary>
		public StoreSystem_buy_244__Fun(int totalCost1, string storeEntryID, model.component.store.StoreComponent storeComponent, model.service.session.ISessionService sessionService, model.system.RewardsReturn[] rewards3, bool[] guildLocked, haxe.lang.Function __return) : base(1, 0) {
			this.totalCost1 = totalCost1;
			this.storeEntryID = storeEntryID;
			this.storeComponent = storeComponent;
			this.sessionService = sessionService;
			this.rewards3 = rewards3;
			this.guildLocked = guildLocked;
			this.__return = __return;
		}
		
		
		public   int totalCost1;
		
		public   string storeEntryID;
		
		public   model.component.store.StoreComponent storeComponent;
		
		public   model.service.session.ISessionService sessionService;
		
		/// <summary>
		/// Shared rewards slot created by buy_228; filled here and read by buy_245 or buy_256.
		/// </summary>
		public   model.system.RewardsReturn[] rewards3;
		
		/// <summary>
		/// Shared flag from the start of the buy; true means the guild lock has to be released
		/// before the buy ends.
		/// </summary>
		public   bool[] guildLocked;
		
		public   haxe.lang.Function __return;
		
		/// <summary>
		/// Each Error in this method goes straight to __return, except a reward-grant error while
		/// the lock is held, which waits until the lock is released.
		/// </summary>
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				model.Result rewardsReturn = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((model.Result) (((object) (__fn_float1) )) )) : (((model.Result) (__fn_dyn1) )) );
				{
					int rewardsIndex = rewardsReturn.index;
					switch (rewardsIndex) {
						case 0:
						{
							// The message is captured before any lock release so
							// StoreSystem_buy_244__Fun_1.StoreSystem_buy_244__ErrorAfterRelease
							// can report it later.
							string e = global::haxe.lang.Runtime.toString(rewardsReturn.@params[0]);
							// A held guild lock is released before the error is reported.
							if (this.guildLocked[0]) {
								this.sessionService.releaseGuildLock(new model.system.StoreSystem_buy_244__Fun_1.StoreSystem_buy_244__ErrorAfterRelease(e, this.__return));
								break;
							}
							
							// Without a lock to release, the reward error is reported immediately.
							this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(((string) (e) ))) ));
							break;
						}
						
						
						case 1:
						{
							model.system.RewardsReturn rewards = ((model.system.RewardsReturn) (rewardsReturn.@params[0]) );
							// Stored in the shared slot so later continuations, which receive only
							// rewards3, can read the granted rewards.
							this.rewards3[0] = rewards;
							// With a lock held, the guild-chat and tracking logic continues in
							// StoreSystem_buy_245__Fun after the release; otherwise it runs inline
							// below.
							if (this.guildLocked[0]) {
								this.sessionService.releaseGuildLock(new model.system.StoreSystem_buy_245__Fun(this.totalCost1, this.storeEntryID, this.storeComponent, this.rewards3, this.__return));
							}
							else {
								bool firstRewardIsGuildCurrency = false;
								// The first-item check applies only to Player stores; for any
								// other store type the flag stays false.
								if (this.storeComponent.store == model.component.store.StoreType.Player) {
									// Short-circuit order matters: the length test keeps items[0]
									// from being read on an empty item list. For example, a Player
									// store whose first reward has templateID
									// "item_currency_guild" sets the flag to true.
									firstRewardIsGuildCurrency = this.rewards3[0].items.length > 0 && global::haxe.lang.Runtime.eq(((model.system.RewardsReturnItemEntry) (this.rewards3[0].items[0]) ).item.templateID, "item_currency_guild");
								}
								
								// GuildCurrency stores, and Player stores whose first reward is
								// guild currency, announce the purchase in guild chat before
								// tracking.
								if (this.storeComponent.store == model.component.store.StoreType.GuildCurrency || firstRewardIsGuildCurrency) {
									string playerName = null;
									if (PlayerSystem.m_instance == null) {
										PlayerSystem.m_instance = new PlayerSystem();
									}
									
									// Player name and guild ID are fetched one after the other;
									// either failing ends the buy with its error and posts no
									// message.
									model.Result guard2 = PlayerSystem.m_instance.getUserName();
									{
										int userNameIndex = guard2.index;
										switch (userNameIndex) {
											case 0:
											{
												string e1 = global::haxe.lang.Runtime.toString(guard2.@params[0]);
												this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(((string) (e1) ))) ));
												break;
											}
											
											
											case 1:
											{
												// playerName is declared before the switch and only
												// set on success, so it is non-null when the message
												// data is built.
												string value = global::haxe.lang.Runtime.toString(guard2.@params[0]);
												playerName = value;
												string guildID = null;
												if (GuildSystem.m_instance == null) {
													GuildSystem.m_instance = new GuildSystem();
												}
												
												model.Result guard3 = GuildSystem.m_instance.getPlayerGuildID();
												{
													int guildIDIndex = guard3.index;
													switch (guildIDIndex) {
														case 0:
														{
															string e2 = global::haxe.lang.Runtime.toString(guard3.@params[0]);
															this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(((string) (e2) ))) ));
															break;
														}
														
														
														case 1:
														{
															string value1 = global::haxe.lang.Runtime.toString(guard3.@params[0]);
															guildID = value1;
															// The message is sent to the player's guild channel,
															// and tracking continues in StoreSystem_buy_256__Fun
															// once the chat service reports back.
															model.chat.GuildCurrencyBuyMessageData guildCurrencyBuyMessageData = new model.chat.GuildCurrencyBuyMessageData(playerName, this.storeComponent.name);
															((model.service.chat.IChatService) (model.service.ServiceLocator.getService<object>(typeof(model.service.chat.IChatService))) ).addMessage(ChatChannel.Guild(guildID), guildCurrencyBuyMessageData, new model.system.StoreSystem_buy_256__Fun(this.totalCost1, this.storeEntryID, this.storeComponent, this.rewards3, this.__return));
															break;
														}
														
														
													}
													
												}
												
												break;
											}
											
											
										}
										
									}
									
								}
								else {
									// Non-guild path: the transaction ID created here is shared by
									// the exchange tracker below.
									string transactionUID = utils.UUID.generate();
									// The buy-pack event is dispatched before the cost item
									// lookup, so it is already sent even when that lookup later
									// fails.
									model.service.tracking.BuyPackEconomyTracker buyPackTracker = new model.service.tracking.BuyPackEconomyTracker(this.rewards3[0], this.storeEntryID, this.totalCost1, this.storeComponent.costItemID, default(haxe.lang.Null<bool>));
									buyPackTracker.dispatch(model.service.tracking.TrackingFilter.ServerOnly, default(haxe.lang.Null<double>), null, null);
									model.entity.ModelEntity paidWithItem = default(model.entity.ModelEntity);
									// The entity for the cost item is looked up by its item ID; a
									// lookup error ends the buy with that error.
									model.Result paidWithItemResult = model.entity.ModelEntity.getSingleton(this.storeComponent.costItemID, default(string));
									{
										int paidWithIndex = paidWithItemResult.index;
										switch (paidWithIndex) {
											case 0:
											{
												string e3 = global::haxe.lang.Runtime.toString(paidWithItemResult.@params[0]);
												this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(((string) (e3) ))) ));
												break;
											}
											
											
											case 1:
											{
												model.entity.ModelEntity value2 = ((model.entity.ModelEntity) (paidWithItemResult.@params[0]) );
												paidWithItem = value2;
												model.component.item.ItemComponent itemComponent = default(model.component.item.ItemComponent);
												global::System.Type componentType = typeof(model.component.item.ItemComponent);
												// The entity's component type map is checked first,
												// and getComponent_ is used only when ItemComponent
												// is not there.
												if (paidWithItem.m_componentTypeMap.exists(componentType)) {
													itemComponent = ((model.component.item.ItemComponent) (((object) (((model.component.ModelComponent) (paidWithItem.m_componentTypeMap.@get(componentType).@value) )) )) );
												}
												else {
													itemComponent = ((model.component.item.ItemComponent) (paidWithItem.getComponent_<object>(componentType)) );
												}
												
												// The exchange event links rewards, entry, the
												// transaction ID, cost and the paying item with its
												// component.
												model.service.tracking.ExchangeEconomyTracker exchangeTracker = new model.service.tracking.ExchangeEconomyTracker(this.rewards3[0], this.storeEntryID, transactionUID, this.totalCost1, paidWithItem, itemComponent, default(haxe.lang.Null<bool>));
												exchangeTracker.dispatch(model.service.tracking.TrackingFilter.ServerOnly, default(haxe.lang.Null<double>), null, null);
												// The buy completes with Success(true) rather than
												// the rewards; callers needing the rewards get them
												// from the PurchaseComplete signal.
												this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Success(((bool) (true) ))) ));
												break;
											}
											
											
										}
										
									}
									
								}
								
							}
							
							break;
						}
						
						
					}
					
				}
				
			}
			
			return default(object);
		}
		
		
	}
	
	
}


namespace model.system {
using haxe.lang;
using haxe.root;
    /// <summary>
    /// Continues a buy after the guild lock has been released, repeating buy_244's guild-chat and
    /// tracking logic. A failed release ends the buy with that error before any chat message or
    /// tracking.
    /// </summary>
    public class StoreSystem_buy_245__Fun : haxe.lang.Function {
		
		public StoreSystem_buy_245__Fun(int totalCost1, string storeEntryID, model.component.store.StoreComponent storeComponent, model.system.RewardsReturn[] rewards3, haxe.lang.Function __return) : base(1, 0) {
			this.totalCost1 = totalCost1;
			this.storeEntryID = storeEntryID;
			this.storeComponent = storeComponent;
			this.rewards3 = rewards3;
			this.__return = __return;
		}
		
		
		public   int totalCost1;
		
		public   string storeEntryID;
		
		public   model.component.store.StoreComponent storeComponent;
		
		public   model.system.RewardsReturn[] rewards3;
		
		public   haxe.lang.Function __return;
		
		/// <summary>
		/// The argument is the result of releasing the guild lock; only its index and error message
		/// are used.
		/// </summary>
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				model.Result guildLockReleased = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((model.Result) (((object) (__fn_float1) )) )) : (((model.Result) (__fn_dyn1) )) );
				{
					int lockIndex = guildLockReleased.index;
					switch (lockIndex) {
						case 0:
						{
							string e = global::haxe.lang.Runtime.toString(guildLockReleased.@params[0]);
							this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(((string) (e) ))) ));
							break;
						}
						
						
						case 1:
						{
							// Same rule as buy_244: only Player stores test the first reward, and
							// the length test guards the items[0] read.
							bool firstRewardIsGuildCurrency = false;
							if (this.storeComponent.store == model.component.store.StoreType.Player) {
								firstRewardIsGuildCurrency = this.rewards3[0].items.length > 0 && global::haxe.lang.Runtime.eq(((model.system.RewardsReturnItemEntry) (this.rewards3[0].items[0]) ).item.templateID, "item_currency_guild");
							}
							
							// Guild-currency purchases post to guild chat and continue in
							// StoreSystem_buy_256__Fun_0; all others are tracked immediately
							// below.
							if (this.storeComponent.store == model.component.store.StoreType.GuildCurrency || firstRewardIsGuildCurrency) {
								string playerName = null;
								if (PlayerSystem.m_instance == null) {
									PlayerSystem.m_instance = new PlayerSystem();
								}
								
								model.Result guard2 = PlayerSystem.m_instance.getUserName();
								{
									int userNameIndex = guard2.index;
									switch (userNameIndex) {
										case 0:
										{
											string e1 = global::haxe.lang.Runtime.toString(guard2.@params[0]);
											this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(((string) (e1) ))) ));
											break;
										}
										
										
										case 1:
										{
											string value1 = global::haxe.lang.Runtime.toString(guard2.@params[0]);
											playerName = value1;
											string guildID = null;
											if (GuildSystem.m_instance == null) {
												GuildSystem.m_instance = new GuildSystem();
											}
											
											model.Result guard3 = GuildSystem.m_instance.getPlayerGuildID();
											{
												int guildIDIndex = guard3.index;
												switch (guildIDIndex) {
													case 0:
													{
														string e2 = global::haxe.lang.Runtime.toString(guard3.@params[0]);
														this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(((string) (e2) ))) ));
														break;
													}
													
													
													case 1:
													{
														string value2 = global::haxe.lang.Runtime.toString(guard3.@params[0]);
														guildID = value2;
														model.chat.GuildCurrencyBuyMessageData guildCurrencyBuyMessageData = new model.chat.GuildCurrencyBuyMessageData(playerName, this.storeComponent.name);
														((model.service.chat.IChatService) (model.service.ServiceLocator.getService<object>(typeof(model.service.chat.IChatService))) ).addMessage(ChatChannel.Guild(guildID), guildCurrencyBuyMessageData, new model.system.StoreSystem_buy_256__Fun_0(this.totalCost1, this.storeEntryID, this.storeComponent, this.rewards3, this.__return));
														break;
													}
													
													
												}
												
											}
											
											break;
										}
										
										
									}
									
								}
								
							}
							else {
								// Tracking order matches buy_244: buy-pack event first, then cost
								// item lookup, then exchange event, then Success(true).
								string transactionUID = utils.UUID.generate();
								model.service.tracking.BuyPackEconomyTracker buyPackTracker = new model.service.tracking.BuyPackEconomyTracker(this.rewards3[0], this.storeEntryID, this.totalCost1, this.storeComponent.costItemID, default(haxe.lang.Null<bool>));
								buyPackTracker.dispatch(model.service.tracking.TrackingFilter.ServerOnly, default(haxe.lang.Null<double>), null, null);
								model.entity.ModelEntity paidWithItem = default(model.entity.ModelEntity);
								model.Result paidWithItemResult = model.entity.ModelEntity.getSingleton(this.storeComponent.costItemID, default(string));
								{
									int paidWithIndex = paidWithItemResult.index;
									switch (paidWithIndex) {
										case 0:
										{
											string e3 = global::haxe.lang.Runtime.toString(paidWithItemResult.@params[0]);
											this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(((string) (e3) ))) ));
											break;
										}
										
										
										case 1:
										{
											model.entity.ModelEntity value3 = ((model.entity.ModelEntity) (paidWithItemResult.@params[0]) );
											paidWithItem = value3;
											model.component.item.ItemComponent itemComponent = default(model.component.item.ItemComponent);
											global::System.Type componentType = typeof(model.component.item.ItemComponent);
											// Same ItemComponent lookup as buy_244: the component
											// type map first, getComponent_ as fallback.
											if (paidWithItem.m_componentTypeMap.exists(componentType)) {
												itemComponent = ((model.component.item.ItemComponent) (((object) (((model.component.ModelComponent) (paidWithItem.m_componentTypeMap.@get(componentType).@value) )) )) );
											}
											else {
												itemComponent = ((model.component.item.ItemComponent) (paidWithItem.getComponent_<object>(componentType)) );
											}
											
											model.service.tracking.ExchangeEconomyTracker exchangeTracker = new model.service.tracking.ExchangeEconomyTracker(this.rewards3[0], this.storeEntryID, transactionUID, this.totalCost1, paidWithItem, itemComponent, default(haxe.lang.Null<bool>));
											exchangeTracker.dispatch(model.service.tracking.TrackingFilter.ServerOnly, default(haxe.lang.Null<double>), null, null);
											// Last call of a successful buy on this path; __return
											// receives a boolean success, not the rewards.
											this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Success(((bool) (true) ))) ));
											break;
										}
										
										
									}
									
								}
								
							}
							
							break;
						}
						
						
					}
					
				}
				
			}
			
			return default(object);
		}
		
		
	}
	
	
}



namespace model.system {
using haxe.lang;
using haxe.root;
    /// <summary>
    /// Continues a guild-currency buy after the guild chat message has been posted, running economy
    /// tracking and completing the buy. A failed post ends the buy with that error and skips
    /// tracking.
    /// </summary>
    public class StoreSystem_buy_256__Fun : haxe.lang.Function {
		
		public StoreSystem_buy_256__Fun(int totalCost1, string storeEntryID, model.component.store.StoreComponent storeComponent, model.system.RewardsReturn[] rewards3, haxe.lang.Function __return) : base(1, 0) {
			this.totalCost1 = totalCost1;
			this.storeEntryID = storeEntryID;
			this.storeComponent = storeComponent;
			this.rewards3 = rewards3;
			this.__return = __return;
		}
		
		
		public   int totalCost1;
		
		public   string storeEntryID;
		
		public   model.component.store.StoreComponent storeComponent;
		
		public   model.system.RewardsReturn[] rewards3;
		
		public   haxe.lang.Function __return;
		
		/// <summary>
		/// The argument is the chat service's result for the posted message; only its index and
		/// error text are read.
		/// </summary>
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				model.Result messageSent = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((model.Result) (((object) (__fn_float1) )) )) : (((model.Result) (__fn_dyn1) )) );
				{
					int messageIndex = messageSent.index;
					switch (messageIndex) {
						case 0:
						{
							string e = global::haxe.lang.Runtime.toString(messageSent.@params[0]);
							this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(((string) (e) ))) ));
							break;
						}
						
						
						case 1:
						{
							// A fresh transaction ID is generated here, so the buy-pack and
							// exchange events of one purchase share it only through this local.
							string transactionUID = utils.UUID.generate();
							// rewards3[0] has been filled by buy_244 before this continuation is
							// created, so the tracker sees the granted rewards.
							model.service.tracking.BuyPackEconomyTracker buyPackTracker = new model.service.tracking.BuyPackEconomyTracker(this.rewards3[0], this.storeEntryID, this.totalCost1, this.storeComponent.costItemID, default(haxe.lang.Null<bool>));
							buyPackTracker.dispatch(model.service.tracking.TrackingFilter.ServerOnly, default(haxe.lang.Null<double>), null, null);
							model.entity.ModelEntity paidWithItem = default(model.entity.ModelEntity);
							// A missing cost item entity ends the buy with an error even though
							// the buy-pack event above has already been dispatched.
							model.Result paidWithItemResult = model.entity.ModelEntity.getSingleton(this.storeComponent.costItemID, default(string));
							{
								int paidWithIndex = paidWithItemResult.index;
								switch (paidWithIndex) {
									case 0:
									{
										string e1 = global::haxe.lang.Runtime.toString(paidWithItemResult.@params[0]);
										this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(((string) (e1) ))) ));
										break;
									}
									
									
									case 1:
									{
										model.entity.ModelEntity value1 = ((model.entity.ModelEntity) (paidWithItemResult.@params[0]) );
										paidWithItem = value1;
										model.component.item.ItemComponent itemComponent = default(model.component.item.ItemComponent);
										global::System.Type componentType = typeof(model.component.item.ItemComponent);
										// ItemComponent comes from the cached component type map
										// when present, otherwise from getComponent_.
										if (paidWithItem.m_componentTypeMap.exists(componentType)) {
											itemComponent = ((model.component.item.ItemComponent) (((object) (((model.component.ModelComponent) (paidWithItem.m_componentTypeMap.@get(componentType).@value) )) )) );
										}
										else {
											itemComponent = ((model.component.item.ItemComponent) (paidWithItem.getComponent_<object>(componentType)) );
										}
										
										model.service.tracking.ExchangeEconomyTracker exchangeTracker = new model.service.tracking.ExchangeEconomyTracker(this.rewards3[0], this.storeEntryID, transactionUID, this.totalCost1, paidWithItem, itemComponent, default(haxe.lang.Null<bool>));
										exchangeTracker.dispatch(model.service.tracking.TrackingFilter.ServerOnly, default(haxe.lang.Null<double>), null, null);
										// Completes the buy with Success(true), matching the other
										// tracking paths.
										this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Success(((bool) (true) ))) ));
										break;
									}
									
									
								}
								
							}
							
							break;
						}
						
						
					}
					
				}
				
			}
			
			// Nothing is returned directly; the caller learns the outcome only through __return.
			return default(object);
		}
		
		
	}
	
	
}
