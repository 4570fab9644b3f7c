/*
 * Handles the same incoming Result with the same branching as StoreSystem_buy_244__Fun_1, but
 * keeps the rewards in a field named rewards. It continues through StoreSystem_buy_245__Fun_2
 * after a guild lock release, or through StoreSystem_buy_256__Fun_5 after a guild chat post. It
 * reuses StoreSystem_buy_244__Fun_1.StoreSystem_buy_244__ErrorAfterRelease to report a grant error
 * once a held lock is released. On the unlocked path it decides between the guild chat notice and
 * direct economy tracking. Each handled branch calls __return once, with Result.Error or
 * Result.Success(true).
 */
namespace model.system {
	using global::System;
	using utils;
	public class StoreSystem_buy_244__Fun_2 : haxe.lang.Function {
		
		public StoreSystem_buy_244__Fun_2(int totalCost, string storeEntryID, model.component.store.StoreComponent storeComponent, model.service.session.ISessionService sessionService, RewardsReturn[] rewards, bool[] guildLocked, haxe.lang.Function __return) : base(1, 0) {
			this.totalCost = totalCost;
			this.storeEntryID = storeEntryID;
			this.storeComponent = storeComponent;
			this.sessionService = sessionService;
			this.rewards = rewards;
			this.guildLocked = guildLocked;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// When the object slot holds the undefined marker the value came through the numeric
			// slot, which is boxed and cast so either route yields a model.Result.
			global::model.Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? (( global::model.Result )((object)(__fn_float1)) ) : ((global::model.Result) (__fn_dyn1) ));
			switch (result.index) {
				case 0:
				{
					string message = haxe.lang.Runtime.toString(result.@params[0]);
					// A failed reward grant reports the error as is, after the guild lock is
					// released if one was taken.
					if (guildLocked[0]) {
						// The nested callback ignores whether the release succeeded and always
						// returns this grant error.
						this.sessionService.releaseGuildLock(new model.system.StoreSystem_buy_244__Fun_1.StoreSystem_buy_244__ErrorAfterRelease(message, this.__return));
					}
					else {
						this.__return.__hx_invoke1_o(( (double)(0) ), Result.Error(message));
					}
					break;
				}
				
				
				case 1:
				{
					RewardsReturn rewardsReturn = ((RewardsReturn) (result.@params[0]) );
					// Filled before branching, because the continuations below get this same array
					// and read slot 0 when they run.
					rewards[0] = rewardsReturn;
					if (guildLocked[0]) {
						// With the lock held the guild check and tracking are deferred;
						// StoreSystem_buy_245__Fun_2 performs them only if the release succeeds.
						this.sessionService.releaseGuildLock(new StoreSystem_buy_245__Fun_2(this.totalCost, this.storeEntryID, this.storeComponent, this.rewards, this.__return));
					}
					else {
						// Only the first granted item is checked. A Player store whose items start
						// with "item_currency_guild" sets result1, while an empty item list or
						// that template in a later position leaves it false.
						bool result1 = false;
						if ((object)(this.storeComponent.store) == (object)(model.component.store.StoreType.Player)) {
							if ((this.rewards[0].items.length > 0)) {
								result1 = global::System.String.Equals(((RewardsReturnItemEntry) (this.rewards[0].items[0]) ).item.templateID, "item_currency_guild");
							}
						}
						
						// GuildCurrency stores always post the chat notice; Player stores do so
						// only when result1 is true.
						if ((((object)(this.storeComponent.store) == (object)(model.component.store.StoreType.GuildCurrency)) || result1)) {
							PlayerSystem playerSystem = null;
							// The shared PlayerSystem is created on first use and stored in its
							// static m_instance.
							if (PlayerSystem.m_instance == null) {
								PlayerSystem.m_instance = new PlayerSystem();
							}
							
							playerSystem = PlayerSystem.m_instance;
							// On a name lookup error the purchase ends with no chat post and no
							// tracking.
							global::model.Result userNameResult = playerSystem.getUserName();
							switch (userNameResult.index) {
								case 0:
								{
									string message2 = haxe.lang.Runtime.toString(userNameResult.@params[0]);
									this.__return.__hx_invoke1_o(( (double)(0) ), Result.Error(message2));
									break;
								}
								
								
								case 1:
								{
									string userName = haxe.lang.Runtime.toString(userNameResult.@params[0]);
									GuildSystem guildSystem = null;
									if (GuildSystem.m_instance == null) {
										GuildSystem.m_instance = new GuildSystem();
									}
									
									guildSystem = GuildSystem.m_instance;
									// A guild ID error likewise ends the purchase before any chat
									// post or tracking.
									global::model.Result guildIDResult = guildSystem.getPlayerGuildID();
									switch (guildIDResult.index) {
										case 0:
										{
											string message3 = haxe.lang.Runtime.toString(guildIDResult.@params[0]);
											this.__return.__hx_invoke1_o(( (double)(0) ), Result.Error(message3));
											break;
										}
										
										
										case 1:
										{
											string guildID = haxe.lang.Runtime.toString(guildIDResult.@params[0]);
											// Posts the player name and store name to the guild's
											// channel; StoreSystem_buy_256__Fun_5 dispatches
											// tracking and reports success once the post answers.
											model.chat.GuildCurrencyBuyMessageData messageData = new model.chat.GuildCurrencyBuyMessageData(userName, this.storeComponent.name);
											((model.service.chat.IChatService) (model.service.ServiceLocator.getService<object>(typeof(model.service.chat.IChatService))) ).addMessage(ChatChannel.Guild(guildID), messageData, new StoreSystem_buy_256__Fun_5(this.totalCost, this.storeEntryID, this.storeComponent, this.rewards, this.__return));
											break;
										}
										
										
										default:
										{
											break;
										}
										
									}
									
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						else {
							// This ID is passed only to the exchange tracker, not to the buy-pack
							// tracker.
							string id = utils.UUID.generate();
							model.service.tracking.BuyPackEconomyTracker tracker = new model.service.tracking.BuyPackEconomyTracker(this.rewards[0], this.storeEntryID, this.totalCost, this.storeComponent.costItemID, default(haxe.lang.Null<bool> ));
							// Sent before the cost item lookup, so the buy-pack event goes out
							// even when that lookup fails.
							tracker.dispatch(model.service.tracking.TrackingFilter.ServerOnly, default(haxe.lang.Null<double> ), null, null);
							global::model.Result result5 = model.entity.ModelEntity.getSingleton(this.storeComponent.costItemID, default(haxe.lang.Null<int> ));
							global::model.Result result6 = ((global::model.Result) (result5) );
							switch (result6.index) {
								case 0:
								{
									string message1 = haxe.lang.Runtime.toString(result6.@params[0]);
									this.__return.__hx_invoke1_o(( (double)(0) ), Result.Error(message1));
									break;
								}
								
								
								case 1:
								{
									model.entity.ModelEntity player = ((model.entity.ModelEntity) (result6.@params[0]) );
									model.entity.ModelEntity item = player;
									model.component.item.ItemComponent itemComponent;
									global::System.Type key = typeof(model.component.item.ItemComponent);
									// Uses the cached component from the type map when it has the
									// key, and falls back to getComponent_ otherwise.
									if (item.m_componentTypeMap.exists(key)) {
										itemComponent = ( (model.component.item.ItemComponent)((object)(( (model.component.ModelComponent)(item.m_componentTypeMap.@get(key).value) ))) );
									}
									else {
										itemComponent = ( (model.component.item.ItemComponent)(item.getComponent_<object>(typeof(model.component.item.ItemComponent))) );
									}
									
									model.service.tracking.ExchangeEconomyTracker tracker1 = new model.service.tracking.ExchangeEconomyTracker(this.rewards[0], this.storeEntryID, id, this.totalCost, item, itemComponent, default(haxe.lang.Null<bool> ));
									tracker1.dispatch(model.service.tracking.TrackingFilter.ServerOnly, default(haxe.lang.Null<double> ), null, null);
									// Reached only after both tracking events are dispatched.
									this.__return.__hx_invoke1_o(( (double)(0) ), Result.Success(true));
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						
					}
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			return null;
		}
		
		
		public int totalCost;
		
		public string storeEntryID;
		
		public model.component.store.StoreComponent storeComponent;
		
		public model.service.session.ISessionService sessionService;
		
		/// <summary>
		/// One-slot array shared with the continuations; slot 0 is written on success before any of
		/// them is built.
		/// </summary>
		public RewardsReturn[] rewards;
		
		/// <summary>
		/// Read at invoke time, so the creator can still set slot 0 after constructing this
		/// callback.
		/// </summary>
		public bool[] guildLocked;
		
		public haxe.lang.Function __return;
		
	}
}
