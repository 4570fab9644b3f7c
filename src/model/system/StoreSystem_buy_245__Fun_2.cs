/*
 * Runs when releaseGuildLock answers on behalf of StoreSystem_buy_244__Fun_2, which has already
 * placed the granted rewards in rewards[0]. A release error goes straight to __return. Otherwise
 * it checks whether the purchase involves guild currency. Guild purchases post a chat notice to
 * the player's guild and hand tracking to StoreSystem_buy_256__Fun_6. Other purchases dispatch the
 * buy-pack and exchange economy events here and report Result.Success(true). Each handled branch
 * calls __return exactly once.
 */
namespace model.system {
	using global::System;
	using utils;
	public class StoreSystem_buy_245__Fun_2 : haxe.lang.Function {
		
		public StoreSystem_buy_245__Fun_2(int totalCost, string storeEntryID, model.component.store.StoreComponent storeComponent, RewardsReturn[] rewards, haxe.lang.Function __return) : base(1, 0) {
			this.totalCost = totalCost;
			this.storeEntryID = storeEntryID;
			this.storeComponent = storeComponent;
			this.rewards = rewards;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// A value in the numeric slot is boxed and cast when the object slot holds the
			// undefined marker; either route yields the release Result.
			global::model.Result result = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? (( global::model.Result )((object)(__fn_float1)) ) : ((global::model.Result) (__fn_dyn1) ));
			global::model.Result result1 = ((global::model.Result) (result) );
			switch (result1.index) {
				case 0:
				{
					string message = haxe.lang.Runtime.toString(result1.@params[0]);
					// The rewards were already granted, but this release error is what the caller
					// sees, and no tracking is dispatched.
					this.__return.__hx_invoke1_o(( (double)(0) ), Result.Error(message));
					break;
				}
				
				
				case 1:
				{
					// Nothing carries no data; the success case only signals that the release went
					// through.
					Nothing x = ((Nothing) (result1.@params[0]) );
					Nothing nothing = x;
					// Only items[0] is inspected. In a Player store, [item_currency_guild, other]
					// sets result3, [other, item_currency_guild] does not, and an empty list keeps
					// it false.
					bool result3 = false;
					if ((object)(this.storeComponent.store) == (object)(model.component.store.StoreType.Player)) {
						if ((this.rewards[0].items.length > 0)) {
							result3 = global::System.String.Equals(((RewardsReturnItemEntry) (this.rewards[0].items[0]) ).item.templateID, "item_currency_guild");
						}
					}
					
					// GuildCurrency stores always go to the chat notice; Player stores do so only
					// when result3 is set.
					if ((((object)(this.storeComponent.store) == (object)(model.component.store.StoreType.GuildCurrency)) || result3)) {
						PlayerSystem playerSystem = null;
						// The shared PlayerSystem is created on first use and kept in m_instance.
						if (PlayerSystem.m_instance == null) {
							PlayerSystem.m_instance = new PlayerSystem();
						}
						
						playerSystem = PlayerSystem.m_instance;
						// A failed name lookup ends the purchase here, before the chat post and
						// before tracking.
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
								// A failed guild lookup ends it the same way.
								global::model.Result guildIDResult = guildSystem.getPlayerGuildID();
								switch (guildIDResult.index) {
									case 0:
									{
										string message4 = haxe.lang.Runtime.toString(guildIDResult.@params[0]);
										this.__return.__hx_invoke1_o(( (double)(0) ), Result.Error(message4));
										break;
									}
									
									
									case 1:
									{
										string guildID = haxe.lang.Runtime.toString(guildIDResult.@params[0]);
										// Posts the player name and store name to the guild's
										// channel, leaving tracking and success to
										// StoreSystem_buy_256__Fun_6 once the post answers.
										model.chat.GuildCurrencyBuyMessageData messageData = new model.chat.GuildCurrencyBuyMessageData(userName, this.storeComponent.name);
										((model.service.chat.IChatService) (model.service.ServiceLocator.getService<object>(typeof(model.service.chat.IChatService))) ).addMessage(ChatChannel.Guild(guildID), messageData, new StoreSystem_buy_256__Fun_6(this.totalCost, this.storeEntryID, this.storeComponent, this.rewards, this.__return));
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
						// Generated for the exchange tracker only.
						string id1 = utils.UUID.generate();
						model.service.tracking.BuyPackEconomyTracker tracker2 = new model.service.tracking.BuyPackEconomyTracker(this.rewards[0], this.storeEntryID, this.totalCost, this.storeComponent.costItemID, default(haxe.lang.Null<bool> ));
						// Sent before the cost item lookup, so a lookup failure comes after this
						// event is already out.
						tracker2.dispatch(model.service.tracking.TrackingFilter.ServerOnly, default(haxe.lang.Null<double> ), null, null);
						global::model.Result result8 = model.entity.ModelEntity.getSingleton(this.storeComponent.costItemID, default(haxe.lang.Null<int> ));
						global::model.Result result9 = ((global::model.Result) (result8) );
						switch (result9.index) {
							case 0:
							{
								string message3 = haxe.lang.Runtime.toString(result9.@params[0]);
								this.__return.__hx_invoke1_o(( (double)(0) ), Result.Error(message3));
								break;
							}
							
							
							case 1:
							{
								model.entity.ModelEntity player1 = ((model.entity.ModelEntity) (result9.@params[0]) );
								model.entity.ModelEntity item2 = player1;
								model.component.item.ItemComponent itemComponent1;
								global::System.Type key1 = typeof(model.component.item.ItemComponent);
								// The type map gives the ItemComponent directly when it holds the
								// key; otherwise getComponent_ is called.
								if (item2.m_componentTypeMap.exists(key1)) {
									itemComponent1 = ( (model.component.item.ItemComponent)((object)(( (model.component.ModelComponent)(item2.m_componentTypeMap.@get(key1).value) ))) );
								}
								else {
									itemComponent1 = ( (model.component.item.ItemComponent)(item2.getComponent_<object>(typeof(model.component.item.ItemComponent))) );
								}
								
								model.service.tracking.ExchangeEconomyTracker tracker3 = new model.service.tracking.ExchangeEconomyTracker(this.rewards[0], this.storeEntryID, id1, this.totalCost, item2, itemComponent1, default(haxe.lang.Null<bool> ));
								tracker3.dispatch(model.service.tracking.TrackingFilter.ServerOnly, default(haxe.lang.Null<double> ), null, null);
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
		
		/// <summary>
		/// Only read here; StoreSystem_buy_244__Fun_2 wrote slot 0 before creating this callback.
		/// </summary>
		public RewardsReturn[] rewards;
		
		public haxe.lang.Function __return;
		
	}
}
