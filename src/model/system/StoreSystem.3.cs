/*
 * Carries one store purchase through its asynchronous steps, using continuation objects that each
 * receive a Result. Each one either forwards an error to the shared __return callback or starts
 * the next step. StoreSystem_buy_214__Fun checks canBuy, computes the total cost and asks
 * InventorySystem to remove that many cost items. StoreSystem_buy_226__Fun_0 then may raise
 * PlayerUpdated, and it requests the store reward. The 241 classes record the reward, then either
 * post a guild chat message or dispatch economy tracking, and the 252 classes dispatch the same
 * tracking once the chat message returns. State moves through constructor fields, and one-element
 * arrays act as shared boxes so a later step reads what an earlier step stored.
 */
using haxe.lang;
using haxe.root;
using model;
using model.entity;
using utils;
using model.component.store;
using model.component.inventory;
using model.service;
using model.service.session;
using model.chat;

namespace model.system {
/// <summary>
/// Last step of the guild chat path started by StoreSystem_buy_241__Fun_2. It runs once the chat
/// service has tried to add the guild message, and on success it dispatches the buy-pack and
/// exchange tracking before reporting Success(true).
/// </summary>
public class StoreSystem_buy_252__Fun_2 : Function {
	/// <summary>
	/// Takes its state from the 241 step. rewards is the same one-element array that step filled,
	/// so rewards[0] already holds the granted RewardsReturn.
	/// </summary>
	public StoreSystem_buy_252__Fun_2(int totalCost,string storeEntryID,StoreComponent storeComponent,RewardsReturn[] rewards,Function __return):base(1, 0) {
		this.totalCost = totalCost;
		this.storeEntryID = storeEntryID;
		this.storeComponent = storeComponent;
		this.rewards = rewards;
		this.__return = __return;
	}
	/// <summary>
	/// Called with the outcome of addMessage. The return value is always null, and the purchase
	/// outcome goes only through __return.
	/// </summary>
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		// A Result can arrive in either argument slot. When the object slot holds
		// Runtime.undefined, the value came through the double slot and is boxed back to object
		// before the cast.
		Result __temp_e671 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((Result) (((object) (__fn_float1) ))) : ((Result) (__fn_dyn1) ) );
		switch (((int) (__temp_e671.index) )) {
			case 0:
			{
				// Index 0 carries a message that is forwarded as Result.Error. By this point the
				// inventory removal and the reward grant have already happened, and nothing in
				// this step reverses them.
				string e = Runtime.toString(__temp_e671.@params[0]);
				this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e));
				break;
			}
			
			
			case 1:
			{
				// The success payload is Nothing and carries no data; reaching this case is what
				// matters.
				Nothing e2 = ((Nothing) (__temp_e671.@params[0]) );
				Nothing e3 = ((Nothing) (e2) );
				// A new id is made on each call, and it is passed only to the exchange tracker,
				// not to the buy-pack tracker.
				string uuid = utils.UUID.generate();
				global::model.service.tracking.BuyPackEconomyTracker tracker = new global::model.service.tracking.BuyPackEconomyTracker(this.rewards[0], this.storeEntryID, this.totalCost, this.storeComponent.costItemID, default(global::haxe.lang.Null<bool>));
				// This is dispatched before the cost item lookup. If getSingleton then fails, the
				// buy-pack event has already gone out, the exchange event never does, and Error is
				// reported.
				tracker.dispatch(global::model.service.tracking.TrackingFilter.ServerOnly, default(global::haxe.lang.Null<double>), null, null);
				model.entity.ModelEntity item = ((global::model.entity.ModelEntity) (default(global::model.entity.ModelEntity)) );
				// Looks up the single entity for the item that was spent, so the exchange event
				// can describe the currency used.
				Result __temp_e672 = global::model.entity.ModelEntity.getSingleton(this.storeComponent.costItemID, default(global::haxe.lang.Null<int>));
				switch (((int) (__temp_e672.index) )) {
					case 0:
					{
						string e4 = Runtime.toString(__temp_e672.@params[0]);
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e4));
						break;
					}
					
					
					case 1:
					{
						model.entity.ModelEntity e5 = ((model.entity.ModelEntity) (__temp_e672.@params[0]) );
						item = ((model.entity.ModelEntity) (e5) );
						model.component.item.ItemComponent itemComponent = default(model.component.item.ItemComponent);
						global::System.Type componentType = typeof(model.component.item.ItemComponent);
						// Takes ItemComponent straight from the entity's type map when it is
						// present there, and otherwise asks getComponent_ for it.
						if (item.m_componentTypeMap.exists(componentType)) {
							itemComponent = ((model.component.item.ItemComponent) (((object) (item.m_componentTypeMap.@get(componentType).value) )) );
						}
						else {
							itemComponent = ((model.component.item.ItemComponent) (item.getComponent_<object>(componentType)) );
						}
						
						// The exchange event pairs the granted rewards[0] with the amount spent,
						// the cost item entity and its ItemComponent, under the uuid made above.
						global::model.service.tracking.ExchangeEconomyTracker tracker1 = new global::model.service.tracking.ExchangeEconomyTracker(this.rewards[0], this.storeEntryID, uuid, this.totalCost, item, itemComponent, default(global::haxe.lang.Null<bool>));
						tracker1.dispatch(global::model.service.tracking.TrackingFilter.ServerOnly, default(global::haxe.lang.Null<double>), null, null);
						// Success(true) is the only success value this step reports. A refused
						// purchase is reported earlier as Success(false) by
						// StoreSystem_buy_214__Fun.
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(true));
						break;
					}
					
					
				}
				
				
				break;
			}
			
			
		}
		
		
		return default(object);
	}
	/// <summary>
	/// The amount already removed from inventory: costAmount times both multipliers, truncated to
	/// int by StoreSystem_buy_214__Fun.
	/// </summary>
	public int totalCost;
	public string storeEntryID;
	public StoreComponent storeComponent;
	/// <summary>
	/// Shared one-element box in which only index 0 is used.
	/// </summary>
	public RewardsReturn[] rewards;
	/// <summary>
	/// Callback of the buy call, which receives the final Result from whichever step ends the
	/// chain.
	/// </summary>
	public Function __return;
}
/// <summary>
/// Reward step on the path where StoreSystem_buy_226__Fun_0 first raised PlayerUpdated. It receives
/// the RewardsReturn from giveStoreReward and decides whether the purchase counts as guild
/// currency. It then either posts a guild chat message and continues in StoreSystem_buy_252__Fun_2,
/// or dispatches tracking and finishes here.
/// </summary>
public class StoreSystem_buy_241__Fun_2 : Function {
	public StoreSystem_buy_241__Fun_2(int totalCost,string storeEntryID,StoreComponent storeComponent,RewardsReturn[] rewards,Function __return):base(1, 0) {
		this.totalCost = totalCost;
		this.storeEntryID = storeEntryID;
		this.storeComponent = storeComponent;
		this.rewards = rewards;
		this.__return = __return;
	}
	/// <summary>
	/// Called by giveStoreReward with a Result that holds either the RewardsReturn or an error
	/// message.
	/// </summary>
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		Result __temp_e673 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((Result) (((object) (__fn_float1) ))) : ((Result) (__fn_dyn1) ) );
		switch (((int) (__temp_e673.index) )) {
			case 0:
			{
				string e = Runtime.toString(__temp_e673.@params[0]);
				// An error from giveStoreReward ends the chain even though the cost item has
				// already been removed.
				this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e));
				break;
			}
			
			
			case 1:
			{
				RewardsReturn rr = ((RewardsReturn) (__temp_e673.@params[0]) );
				// Storing into the shared box before branching lets StoreSystem_buy_252__Fun_2
				// read the same rewards after the chat round trip.
				this.rewards[0] = rr;
				bool isGuildCurrencyPack = false;
				// A Player store purchase counts as guild currency only when its first reward item
				// has the guild currency template. The length check keeps items[0] from being read
				// on an empty list, which leaves the flag false, and only the first entry is
				// inspected.
				if ((( this.storeComponent.store == model.component.store.StoreType.Player )) && ( this.rewards[0].items.length > 0 )) {
					isGuildCurrencyPack = string.Equals(((RewardsReturnItemEntry) (this.rewards[0].items[0]) ).item.templateID, "item_currency_guild");
				}
				
				// Purchases from the GuildCurrency store always take the chat path; Player store
				// purchases take it only when the flag above is set.
				if ((( this.storeComponent.store == model.component.store.StoreType.GuildCurrency )) || isGuildCurrencyPack) {
					string playerName = default(string);
					// PlayerSystem is created on first use if no instance exists yet, and
					// GuildSystem below follows the same lazy pattern.
					if (( PlayerSystem.m_instance == default(PlayerSystem) )) {
						PlayerSystem.m_instance = new PlayerSystem();
					}
					
					PlayerSystem playerSystem = PlayerSystem.m_instance;
					// getUserName is synchronous. On error the chain ends with that message, and
					// no tracking is dispatched.
					Result __temp_e674 = playerSystem.getUserName();
					switch (((int) (__temp_e674.index) )) {
						case 0:
						{
							string e2 = Runtime.toString(__temp_e674.@params[0]);
							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e2));
							break;
						}
						
						
						case 1:
						{
							string name = Runtime.toString(__temp_e674.@params[0]);
							playerName = name;
							string guildID = default(string);
							if (( GuildSystem.m_instance == default(GuildSystem) )) {
								GuildSystem.m_instance = new GuildSystem();
							}
							
							GuildSystem guildSystem = GuildSystem.m_instance;
							// Any error from getPlayerGuildID also ends the chain, after the
							// reward has been granted and before any tracking or chat message.
							Result __temp_e675 = guildSystem.getPlayerGuildID();
							switch (((int) (__temp_e675.index) )) {
								case 0:
								{
									string e3 = Runtime.toString(__temp_e675.@params[0]);
									this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e3));
									break;
								}
								
								
								case 1:
								{
									string id = Runtime.toString(__temp_e675.@params[0]);
									guildID = id;
									// The message names the buyer and the store component's name,
									// not the reward item.
									model.chat.GuildCurrencyBuyMessageData data = new model.chat.GuildCurrencyBuyMessageData(playerName, this.storeComponent.name);
									// The chat service is resolved through ServiceLocator at call
									// time rather than kept as a field.
									global::model.service.chat.IChatService chatService = ((global::model.service.chat.IChatService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.chat.IChatService))) );
									// Tracking and the final Success are passed to the
									// continuation, so they happen only after addMessage reports
									// back.
									chatService.addMessage(ChatChannel.Guild(guildID), data, ((Function) (new StoreSystem_buy_252__Fun_2(this.totalCost, this.storeEntryID, this.storeComponent, this.rewards, this.__return)) ));
									break;
								}
								
								
							}
							
							
							break;
						}
						
						
					}
					
					
				}
				else {
					// Non-guild path. It runs the same tracking as StoreSystem_buy_252__Fun_2,
					// straight away, because no chat message is sent.
					string uuid = utils.UUID.generate();
					global::model.service.tracking.BuyPackEconomyTracker tracker = new global::model.service.tracking.BuyPackEconomyTracker(this.rewards[0], this.storeEntryID, this.totalCost, this.storeComponent.costItemID, default(global::haxe.lang.Null<bool>));
					tracker.dispatch(global::model.service.tracking.TrackingFilter.ServerOnly, default(global::haxe.lang.Null<double>), null, null);
					model.entity.ModelEntity item = ((global::model.entity.ModelEntity) (default(global::model.entity.ModelEntity)) );
					// If this lookup fails, Error is reported after the reward grant and the
					// buy-pack event, with no exchange event.
					Result __temp_e676 = global::model.entity.ModelEntity.getSingleton(this.storeComponent.costItemID, default(global::haxe.lang.Null<int>));
					switch (((int) (__temp_e676.index) )) {
						case 0:
						{
							string e4 = Runtime.toString(__temp_e676.@params[0]);
							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e4));
							break;
						}
						
						
						case 1:
						{
							model.entity.ModelEntity e5 = ((model.entity.ModelEntity) (__temp_e676.@params[0]) );
							item = ((model.entity.ModelEntity) (e5) );
							model.component.item.ItemComponent itemComponent = default(model.component.item.ItemComponent);
							global::System.Type componentType = typeof(model.component.item.ItemComponent);
							if (item.m_componentTypeMap.exists(componentType)) {
								itemComponent = ((model.component.item.ItemComponent) (((object) (item.m_componentTypeMap.@get(componentType).value) )) );
							}
							else {
								itemComponent = ((model.component.item.ItemComponent) (item.getComponent_<object>(componentType)) );
							}
							
							global::model.service.tracking.ExchangeEconomyTracker tracker1 = new global::model.service.tracking.ExchangeEconomyTracker(this.rewards[0], this.storeEntryID, uuid, this.totalCost, item, itemComponent, default(global::haxe.lang.Null<bool>));
							tracker1.dispatch(global::model.service.tracking.TrackingFilter.ServerOnly, default(global::haxe.lang.Null<double>), null, null);
							// The purchase completes without a chat step.
							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(true));
							break;
						}
						
						
					}
					
					
				}
				
				
				break;
			}
			
			
		}
		
		
		return default(object);
	}
	public int totalCost;
	public string storeEntryID;
	public StoreComponent storeComponent;
	/// <summary>
	/// Box created by StoreSystem_buy_226__Fun_0; it holds null until this step fills index 0.
	/// </summary>
	public RewardsReturn[] rewards;
	public Function __return;
}
/// <summary>
/// Counterpart of StoreSystem_buy_252__Fun_2 for the chain in which no PlayerUpdated event was
/// raised. It finishes the guild chat path started by StoreSystem_buy_241__Fun_1 with the same
/// tracking and Success(true).
/// </summary>
public class StoreSystem_buy_252__Fun_1 : Function {
	public StoreSystem_buy_252__Fun_1(int totalCost,string storeEntryID,StoreComponent storeComponent,RewardsReturn[] rewards1,Function __return):base(1, 0) {
		this.totalCost = totalCost;
		this.storeEntryID = storeEntryID;
		this.storeComponent = storeComponent;
		this.rewards1 = rewards1;
		this.__return = __return;
	}
	/// <summary>
	/// Receives the addMessage outcome and forwards an Error message unchanged.
	/// </summary>
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		Result __temp_e677 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((Result) (((object) (__fn_float1) ))) : ((Result) (__fn_dyn1) ) );
		switch (((int) (__temp_e677.index) )) {
			case 0:
			{
				string e = Runtime.toString(__temp_e677.@params[0]);
				this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e));
				break;
			}
			
			
			case 1:
			{
				Nothing e2 = ((Nothing) (__temp_e677.@params[0]) );
				Nothing e3 = ((Nothing) (e2) );
				// Because a new id is made on each invocation, each completed purchase gets a
				// distinct exchange event id.
				string uuid = utils.UUID.generate();
				// rewards1[0] was set by StoreSystem_buy_241__Fun_1 before this object was
				// constructed.
				global::model.service.tracking.BuyPackEconomyTracker tracker = new global::model.service.tracking.BuyPackEconomyTracker(this.rewards1[0], this.storeEntryID, this.totalCost, this.storeComponent.costItemID, default(global::haxe.lang.Null<bool>));
				tracker.dispatch(global::model.service.tracking.TrackingFilter.ServerOnly, default(global::haxe.lang.Null<double>), null, null);
				model.entity.ModelEntity item = ((global::model.entity.ModelEntity) (default(global::model.entity.ModelEntity)) );
				Result __temp_e678 = global::model.entity.ModelEntity.getSingleton(this.storeComponent.costItemID, default(global::haxe.lang.Null<int>));
				switch (((int) (__temp_e678.index) )) {
					case 0:
					{
						string e4 = Runtime.toString(__temp_e678.@params[0]);
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e4));
						break;
					}
					
					
					case 1:
					{
						model.entity.ModelEntity e5 = ((model.entity.ModelEntity) (__temp_e678.@params[0]) );
						item = ((model.entity.ModelEntity) (e5) );
						model.component.item.ItemComponent itemComponent = default(model.component.item.ItemComponent);
						global::System.Type componentType = typeof(model.component.item.ItemComponent);
						// This is the same map-first component lookup used in the other final
						// steps.
						if (item.m_componentTypeMap.exists(componentType)) {
							itemComponent = ((model.component.item.ItemComponent) (((object) (item.m_componentTypeMap.@get(componentType).value) )) );
						}
						else {
							itemComponent = ((model.component.item.ItemComponent) (item.getComponent_<object>(componentType)) );
						}
						
						global::model.service.tracking.ExchangeEconomyTracker tracker1 = new global::model.service.tracking.ExchangeEconomyTracker(this.rewards1[0], this.storeEntryID, uuid, this.totalCost, item, itemComponent, default(global::haxe.lang.Null<bool>));
						tracker1.dispatch(global::model.service.tracking.TrackingFilter.ServerOnly, default(global::haxe.lang.Null<double>), null, null);
						// Reached only after the chat post, both tracking dispatches and the cost
						// item lookup have all succeeded.
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(true));
						break;
					}
					
					
				}
				
				
				break;
			}
			
			
		}
		
		
		return default(object);
	}
	public int totalCost;
	public string storeEntryID;
	public StoreComponent storeComponent;
	/// <summary>
	/// Same one-slot contract as rewards in the _2 classes; the name rewards1 matches the box made
	/// by StoreSystem_buy_226__Fun_0.
	/// </summary>
	public RewardsReturn[] rewards1;
	public Function __return;
}
/// <summary>
/// Reward step used when StoreSystem_buy_226__Fun_0 skips the player update. Its branching matches
/// StoreSystem_buy_241__Fun_2, and on the guild path it continues to StoreSystem_buy_252__Fun_1.
/// </summary>
public class StoreSystem_buy_241__Fun_1 : Function {
	public StoreSystem_buy_241__Fun_1(int totalCost,string storeEntryID,StoreComponent storeComponent,RewardsReturn[] rewards1,Function __return):base(1, 0) {
		this.totalCost = totalCost;
		this.storeEntryID = storeEntryID;
		this.storeComponent = storeComponent;
		this.rewards1 = rewards1;
		this.__return = __return;
	}
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		Result __temp_e679 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((Result) (((object) (__fn_float1) ))) : ((Result) (__fn_dyn1) ) );
		switch (((int) (__temp_e679.index) )) {
			case 0:
			{
				string e = Runtime.toString(__temp_e679.@params[0]);
				this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e));
				break;
			}
			
			
			case 1:
			{
				RewardsReturn rr = ((RewardsReturn) (__temp_e679.@params[0]) );
				// Filled before the guild check, so both branches below and the chat continuation
				// read the same reward.
				this.rewards1[0] = rr;
				bool isGuildCurrencyPack = false;
				// For example, a Player store pack whose first item carries the guild currency
				// template sets the flag, while a pack with an empty items list leaves it false
				// and takes the tracking branch.
				if ((( this.storeComponent.store == model.component.store.StoreType.Player )) && ( this.rewards1[0].items.length > 0 )) {
					isGuildCurrencyPack = string.Equals(((RewardsReturnItemEntry) (this.rewards1[0].items[0]) ).item.templateID, "item_currency_guild");
				}
				
				if ((( this.storeComponent.store == model.component.store.StoreType.GuildCurrency )) || isGuildCurrencyPack) {
					string playerName = default(string);
					if (( PlayerSystem.m_instance == default(PlayerSystem) )) {
						PlayerSystem.m_instance = new PlayerSystem();
					}
					
					PlayerSystem playerSystem = PlayerSystem.m_instance;
					// A user name failure stops the purchase before any guild lookup.
					Result __temp_e680 = playerSystem.getUserName();
					switch (((int) (__temp_e680.index) )) {
						case 0:
						{
							string e2 = Runtime.toString(__temp_e680.@params[0]);
							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e2));
							break;
						}
						
						
						case 1:
						{
							string name = Runtime.toString(__temp_e680.@params[0]);
							playerName = name;
							string guildID = default(string);
							if (( GuildSystem.m_instance == default(GuildSystem) )) {
								GuildSystem.m_instance = new GuildSystem();
							}
							
							GuildSystem guildSystem = GuildSystem.m_instance;
							Result __temp_e681 = guildSystem.getPlayerGuildID();
							switch (((int) (__temp_e681.index) )) {
								case 0:
								{
									string e3 = Runtime.toString(__temp_e681.@params[0]);
									this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e3));
									break;
								}
								
								
								case 1:
								{
									string id = Runtime.toString(__temp_e681.@params[0]);
									guildID = id;
									// Built only after both the user name and the guild ID have
									// succeeded; if either fails, the purchase ends with Error and
									// no chat message.
									model.chat.GuildCurrencyBuyMessageData data = new model.chat.GuildCurrencyBuyMessageData(playerName, this.storeComponent.name);
									global::model.service.chat.IChatService chatService = ((global::model.service.chat.IChatService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.chat.IChatService))) );
									// Passes on the same rewards1 box, not a copy of its contents.
									chatService.addMessage(ChatChannel.Guild(guildID), data, ((Function) (new StoreSystem_buy_252__Fun_1(this.totalCost, this.storeEntryID, this.storeComponent, this.rewards1, this.__return)) ));
									break;
								}
								
								
							}
							
							
							break;
						}
						
						
					}
					
					
				}
				else {
					string uuid = utils.UUID.generate();
					// The buy-pack event goes out before the cost item lookup, so a lookup failure
					// still leaves it dispatched.
					global::model.service.tracking.BuyPackEconomyTracker tracker = new global::model.service.tracking.BuyPackEconomyTracker(this.rewards1[0], this.storeEntryID, this.totalCost, this.storeComponent.costItemID, default(global::haxe.lang.Null<bool>));
					tracker.dispatch(global::model.service.tracking.TrackingFilter.ServerOnly, default(global::haxe.lang.Null<double>), null, null);
					model.entity.ModelEntity item = ((global::model.entity.ModelEntity) (default(global::model.entity.ModelEntity)) );
					Result __temp_e682 = global::model.entity.ModelEntity.getSingleton(this.storeComponent.costItemID, default(global::haxe.lang.Null<int>));
					switch (((int) (__temp_e682.index) )) {
						case 0:
						{
							string e4 = Runtime.toString(__temp_e682.@params[0]);
							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e4));
							break;
						}
						
						
						case 1:
						{
							model.entity.ModelEntity e5 = ((model.entity.ModelEntity) (__temp_e682.@params[0]) );
							item = ((model.entity.ModelEntity) (e5) );
							model.component.item.ItemComponent itemComponent = default(model.component.item.ItemComponent);
							global::System.Type componentType = typeof(model.component.item.ItemComponent);
							if (item.m_componentTypeMap.exists(componentType)) {
								itemComponent = ((model.component.item.ItemComponent) (((object) (item.m_componentTypeMap.@get(componentType).value) )) );
							}
							else {
								itemComponent = ((model.component.item.ItemComponent) (item.getComponent_<object>(componentType)) );
							}
							
							global::model.service.tracking.ExchangeEconomyTracker tracker1 = new global::model.service.tracking.ExchangeEconomyTracker(this.rewards1[0], this.storeEntryID, uuid, this.totalCost, item, itemComponent, default(global::haxe.lang.Null<bool>));
							tracker1.dispatch(global::model.service.tracking.TrackingFilter.ServerOnly, default(global::haxe.lang.Null<double>), null, null);
							// Final success on the non-guild branch of this chain.
							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(true));
							break;
						}
						
						
					}
					
					
				}
				
				
				break;
			}
			
			
		}
		
		
		return default(object);
	}
	public int totalCost;
	public string storeEntryID;
	public StoreComponent storeComponent;
	public RewardsReturn[] rewards1;
	public Function __return;
}
/// <summary>
/// Runs after InventorySystem.removeItemByID and stores the removed entities; a null result counts
/// as a failed purchase. It then may raise PlayerUpdated and asks StoreSystem.giveStoreReward for
/// the reward, continuing in StoreSystem_buy_241__Fun_2 or StoreSystem_buy_241__Fun_1.
/// </summary>
public class StoreSystem_buy_226__Fun_0 : Function {
	/// <summary>
	/// _g4 is the StoreSystem that started the purchase. The nullable wrappers are read later
	/// through .value.
	/// </summary>
	public StoreSystem_buy_226__Fun_0(int totalCost,string storeEntryID,StoreComponent storeComponent,haxe.root.Array<object>[] entities,StoreSystem _g4,haxe.lang.Null<bool> __temp_shouldUpdatePlayer997,haxe.lang.Null<double> __temp_amountMult995,Function __return):base(1, 0) {
		this.totalCost = totalCost;
		this.storeEntryID = storeEntryID;
		this.storeComponent = storeComponent;
		this.entities = entities;
		this._g4 = _g4;
		this.__temp_shouldUpdatePlayer997 = __temp_shouldUpdatePlayer997;
		this.__temp_amountMult995 = __temp_amountMult995;
		this.__return = __return;
	}
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		Result __temp_e683 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((Result) (((object) (__fn_float1) ))) : ((Result) (__fn_dyn1) ) );
		switch (((int) (__temp_e683.index) )) {
			case 0:
			{
				string e = Runtime.toString(__temp_e683.@params[0]);
				this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e));
				break;
			}
			
			
			case 1:
			{
				// The success payload is cast to an array of removed entities and stored in the
				// box created by StoreSystem_buy_214__Fun.
				haxe.root.Array<object> item1 = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (__temp_e683.@params[0]) ))) );
				this.entities[0] = ((haxe.root.Array<object>) (item1) );
				// Only a null array is rejected. An empty non-null array passes this check, and
				// the purchase continues.
				if (( this.entities[0] == default(haxe.root.Array<object>) )) {
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error("Cannot buy item, removeItemByID removed no items"));
				}
				else if (this.__temp_shouldUpdatePlayer997.@value) {
					model.entity.ModelEntity player = ((global::model.entity.ModelEntity) (default(global::model.entity.ModelEntity)) );
					if (( PlayerSystem.m_instance == default(PlayerSystem) )) {
						PlayerSystem.m_instance = new PlayerSystem();
					}
					
					// The player entity comes from ISessionService via ServiceLocator. An error
					// here ends the purchase after the cost was already removed.
					Result __temp_e684 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
					switch (((int) (__temp_e684.index) )) {
						case 0:
						{
							string e2 = Runtime.toString(__temp_e684.@params[0]);
							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e2));
							break;
						}
						
						
						case 1:
						{
							model.entity.ModelEntity item = ((model.entity.ModelEntity) (__temp_e684.@params[0]) );
							player = ((model.entity.ModelEntity) (item) );
							// Raised after the cost removal and before giveStoreReward is called.
							model.network.ServerEvent.PlayerUpdated(player);
							// A fresh one-slot box for each purchase: the 241 step fills it and
							// the 252 step reads it.
							RewardsReturn[] rewards1 = new RewardsReturn[] {default(RewardsReturn)};
							// amountMult goes to giveStoreReward as well as having scaled
							// totalCost, while costMult only affected the cost.
							this._g4.giveStoreReward(this.storeComponent, this.__temp_amountMult995, ((Function) (new StoreSystem_buy_241__Fun_2(this.totalCost, this.storeEntryID, this.storeComponent, rewards1, this.__return)) ));
							break;
						}
						
						
					}
					
					
				}
				else {
					// Same reward request as the branch above, without the session lookup or
					// PlayerUpdated.
					RewardsReturn[] rewards1 = new RewardsReturn[] {default(RewardsReturn)};
					this._g4.giveStoreReward(this.storeComponent, this.__temp_amountMult995, ((Function) (new StoreSystem_buy_241__Fun_1(this.totalCost, this.storeEntryID, this.storeComponent, rewards1, this.__return)) ));
				}
				
				
				break;
			}
			
			
		}
		
		
		return default(object);
	}
	public int totalCost;
	public string storeEntryID;
	public StoreComponent storeComponent;
	/// <summary>
	/// One-slot box that StoreSystem_buy_214__Fun created empty.
	/// </summary>
	public haxe.root.Array<object>[] entities;
	public StoreSystem _g4;
	public haxe.lang.Null<bool> __temp_shouldUpdatePlayer997;
	public haxe.lang.Null<double> __temp_amountMult995;
	public Function __return;
}
/// <summary>
/// Starts the purchase chain. Given an entity Result, it asks StoreSystem.canBuy, computes the
/// total cost and has InventorySystem remove that many of the cost item from inventoryOwner,
/// continuing in StoreSystem_buy_226__Fun_0.
/// </summary>
public class StoreSystem_buy_214__Fun : Function {
	public StoreSystem_buy_214__Fun(string storeEntryID,StoreComponent storeComponent,global::model.component.store.AppStoreType store,InventoryOwner inventoryOwner,StoreSystem _g4,haxe.lang.Null<bool> __temp_shouldUpdatePlayer997,haxe.lang.Null<double> __temp_costMult996,haxe.lang.Null<double> __temp_amountMult995,Function __return):base(1, 0) {
		this.storeEntryID = storeEntryID;
		this.storeComponent = storeComponent;
		this.store = store;
		this.inventoryOwner = inventoryOwner;
		this._g4 = _g4;
		this.__temp_shouldUpdatePlayer997 = __temp_shouldUpdatePlayer997;
		this.__temp_costMult996 = __temp_costMult996;
		this.__temp_amountMult995 = __temp_amountMult995;
		this.__return = __return;
	}
	/// <summary>
	/// An incoming Error is forwarded before canBuy is consulted.
	/// </summary>
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		Result __temp_e685 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((Result) (((object) (__fn_float1) ))) : ((Result) (__fn_dyn1) ) );
		switch (((int) (__temp_e685.index) )) {
			case 0:
			{
				string e = Runtime.toString(__temp_e685.@params[0]);
				this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e));
				break;
			}
			
			
			case 1:
			{
				model.entity.ModelEntity item = ((global::model.entity.ModelEntity) (__temp_e685.@params[0]) );
				model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (item) );
				bool canBuy = false;
				// canBuy is synchronous, and its Error ends the chain before any inventory change.
				Result __temp_e686 = this._g4.canBuy(this.storeEntryID, this.__temp_amountMult995, this.__temp_costMult996, this.store);
				switch (((int) (__temp_e686.index) )) {
					case 0:
					{
						string e2 = Runtime.toString(__temp_e686.@params[0]);
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(e2));
						break;
					}
					
					
					case 1:
					{
						bool item1 = Runtime.toBool(__temp_e686.@params[0]);
						canBuy = item1;
						// A refusal is reported as Success(false), not Error, so callers must
						// check the bool as well as the Result kind.
						if ((!( canBuy ))) {
							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(false));
						}
						else {
							// The multipliers are applied as doubles and the product is truncated
							// toward zero. For example, costAmount 7 with amountMult 1 and
							// costMult 0.5 gives 3.5, so 3 items are removed; costAmount 10 with 2
							// and 0.75 gives 15.
							int totalCost = ((int) (( this.storeComponent.costAmount * ( this.__temp_amountMult995.@value * this.__temp_costMult996.@value ) )) );
							// Empty box that StoreSystem_buy_226__Fun_0 fills once removeItemByID
							// reports back.
							haxe.root.Array<object>[] entities = new haxe.root.Array<object>[] {default(haxe.root.Array<object>)};
							// The continuation is built before the removal call and holds the
							// truncated totalCost, so later tracking reports the same amount that
							// was requested for removal.
							haxe.lang.Function _hx_fn = ((haxe.lang.Function) (new StoreSystem_buy_226__Fun_0(totalCost, this.storeEntryID, this.storeComponent, entities, this._g4, this.__temp_shouldUpdatePlayer997, this.__temp_amountMult995, this.__return)) );
							// Lazy singleton creation, the same pattern used for PlayerSystem and
							// GuildSystem.
							if (( InventorySystem.m_instance == default(InventorySystem) )) {
								InventorySystem.m_instance = new InventorySystem();
							}
							
							InventorySystem inventorySystem = InventorySystem.m_instance;
							// The count is wrapped as Null<int> with hasValue true, and the
							// removal outcome goes to the continuation built above.
							inventorySystem.removeItemByID(this.storeComponent.costItemID, new haxe.lang.Null<int>(totalCost, true), this.inventoryOwner, ((Function) (_hx_fn) ));
						}
						
						
						break;
					}
					
					
				}
				
				
				break;
			}
			
			
		}
		
		
		return default(object);
	}
	public string storeEntryID;
	public StoreComponent storeComponent;
	/// <summary>
	/// App store type, passed through to canBuy only.
	/// </summary>
	public global::model.component.store.AppStoreType store;
	public InventoryOwner inventoryOwner;
	public StoreSystem _g4;
	public haxe.lang.Null<bool> __temp_shouldUpdatePlayer997;
	/// <summary>
	/// Used only to compute totalCost; it is not carried into later steps.
	/// </summary>
	public haxe.lang.Null<double> __temp_costMult996;
	public haxe.lang.Null<double> __temp_amountMult995;
	public Function __return;
}
/// <summary>
/// Last step after StoreSystem_buy_241__Fun_0 posts the guild message. It forwards any chat error,
/// or else dispatches the buy-pack and exchange tracking with totalCost1 and the rewards2 box and
/// reports Success(true).
/// </summary>
public class StoreSystem_buy_252__Fun_0 : Function {
	public StoreSystem_buy_252__Fun_0(int totalCost1,string storeEntryID,StoreComponent storeComponent,RewardsReturn[] rewards2,Function __return):base(1, 0) {
		this.totalCost1 = totalCost1;
		this.storeEntryID = storeEntryID;
		this.storeComponent = storeComponent;
		this.rewards2 = rewards2;
		this.__return = __return;
	}
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		// Same dual-slot unpacking as the other steps: Runtime.undefined in the object slot means
		// the value came through the double slot.
		Result result = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((Result) (((object) (__fn_float1) ))) : ((Result) (__fn_dyn1) ) );
		switch (((int) (result.index) )) {
			case 0:
			{
				string error = Runtime.toString(result.@params[0]);
				this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
				break;
			}
			
			
			case 1:
			{
				Nothing nothing = ((Nothing) (result.@params[0]) );
				string uuid = utils.UUID.generate();
				// The buy-pack event records the reward, the store entry, the amount spent and the
				// cost item id.
				global::model.service.tracking.BuyPackEconomyTracker buyTracker = new global::model.service.tracking.BuyPackEconomyTracker(this.rewards2[0], this.storeEntryID, this.totalCost1, this.storeComponent.costItemID, default(global::haxe.lang.Null<bool>));
				buyTracker.dispatch(global::model.service.tracking.TrackingFilter.ServerOnly, default(global::haxe.lang.Null<double>), null, null);
				Result costItemResult = global::model.entity.ModelEntity.getSingleton(this.storeComponent.costItemID, default(global::haxe.lang.Null<int>));
				switch (((int) (costItemResult.index) )) {
					case 0:
					{
						string costItemError = Runtime.toString(costItemResult.@params[0]);
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(costItemError));
						break;
					}
					
					
					case 1:
					{
						model.entity.ModelEntity costItem = ((model.entity.ModelEntity) (costItemResult.@params[0]) );
						global::System.Type componentType = typeof(model.component.item.ItemComponent);
						model.component.item.ItemComponent itemComponent = default(model.component.item.ItemComponent);
						// Uses the component map when it has an ItemComponent entry, and otherwise
						// falls back to getComponent_.
						if (costItem.m_componentTypeMap.exists(componentType)) {
							itemComponent = ((model.component.item.ItemComponent) (((object) (costItem.m_componentTypeMap.@get(componentType).value) )) );
						}
						else {
							itemComponent = ((model.component.item.ItemComponent) (costItem.getComponent_<object>(componentType)) );
						}
						
						// Tied to this completed purchase by the uuid created at the start of this
						// case.
						global::model.service.tracking.ExchangeEconomyTracker exchangeTracker = new global::model.service.tracking.ExchangeEconomyTracker(this.rewards2[0], this.storeEntryID, uuid, this.totalCost1, costItem, itemComponent, default(global::haxe.lang.Null<bool>));
						exchangeTracker.dispatch(global::model.service.tracking.TrackingFilter.ServerOnly, default(global::haxe.lang.Null<double>), null, null);
						this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(true));
						break;
					}
					
					
				}
				
				
				break;
			}
			
			
		}
		
		
		return default(object);
	}
	/// <summary>
	/// Amount spent, already truncated to int by StoreSystem_buy_214__Fun.
	/// </summary>
	public int totalCost1;
	public string storeEntryID;
	public StoreComponent storeComponent;
	public RewardsReturn[] rewards2;
	public Function __return;
}
/// <summary>
/// Reward step with the same branching as StoreSystem_buy_241__Fun_1 and _2, continuing to
/// StoreSystem_buy_252__Fun_0 on the guild path; its fields are named totalCost1 and rewards2.
/// </summary>
public class StoreSystem_buy_241__Fun_0 : Function {
	public StoreSystem_buy_241__Fun_0(int totalCost1,string storeEntryID,StoreComponent storeComponent,RewardsReturn[] rewards2,Function __return):base(1, 0) {
		this.totalCost1 = totalCost1;
		this.storeEntryID = storeEntryID;
		this.storeComponent = storeComponent;
		this.rewards2 = rewards2;
		this.__return = __return;
	}
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		Result result = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((Result) (((object) (__fn_float1) ))) : ((Result) (__fn_dyn1) ) );
		switch (((int) (result.index) )) {
			case 0:
			{
				string error = Runtime.toString(result.@params[0]);
				this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
				break;
			}
			
			
			case 1:
			{
				// The payload is stored straight into the shared box, so
				// StoreSystem_buy_252__Fun_0 sees it after the chat call.
				this.rewards2[0] = ((RewardsReturn) (result.@params[0]) );
				bool isGuildCurrencyPack = false;
				if ((( this.storeComponent.store == model.component.store.StoreType.Player )) && ( this.rewards2[0].items.length > 0 )) {
					// Read only when the list is non-empty, so an empty reward list never reaches
					// items[0].
					RewardsReturnItemEntry firstEntry = ((RewardsReturnItemEntry) (this.rewards2[0].items[0]) );
					isGuildCurrencyPack = string.Equals(firstEntry.item.templateID, "item_currency_guild");
				}
				
				// Either condition sends the purchase through the user name, guild ID and chat
				// steps before any tracking.
				if ((( this.storeComponent.store == model.component.store.StoreType.GuildCurrency )) || isGuildCurrencyPack) {
					if (( PlayerSystem.m_instance == default(PlayerSystem) )) {
						PlayerSystem.m_instance = new PlayerSystem();
					}
					
					// Read through m_instance right after the lazy creation check, so it is not
					// null here.
					Result userNameResult = PlayerSystem.m_instance.getUserName();
					switch (((int) (userNameResult.index) )) {
						case 0:
						{
							string userNameError = Runtime.toString(userNameResult.@params[0]);
							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(userNameError));
							break;
						}
						
						
						case 1:
						{
							string playerName = Runtime.toString(userNameResult.@params[0]);
							if (( GuildSystem.m_instance == default(GuildSystem) )) {
								GuildSystem.m_instance = new GuildSystem();
							}
							
							// Its error, like the user name error, ends the chain after the reward
							// was granted.
							Result guildIDResult = GuildSystem.m_instance.getPlayerGuildID();
							switch (((int) (guildIDResult.index) )) {
								case 0:
								{
									string guildIDError = Runtime.toString(guildIDResult.@params[0]);
									this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(guildIDError));
									break;
								}
								
								
								case 1:
								{
									string guildID = Runtime.toString(guildIDResult.@params[0]);
									// Carries the buyer name and the store component name for the
									// guild channel.
									model.chat.GuildCurrencyBuyMessageData message = new model.chat.GuildCurrencyBuyMessageData(playerName, this.storeComponent.name);
									global::model.service.chat.IChatService chatService = ((global::model.service.chat.IChatService) (global::model.service.ServiceLocator.getService<object>(typeof(model.service.chat.IChatService))) );
									// Hands over the same rewards2 box and __return so the
									// continuation can finish the purchase.
									chatService.addMessage(ChatChannel.Guild(guildID), message, ((Function) (new StoreSystem_buy_252__Fun_0(this.totalCost1, this.storeEntryID, this.storeComponent, this.rewards2, this.__return)) ));
									break;
								}
								
								
							}
							
							
							break;
						}
						
						
					}
					
					
				}
				else {
					// Non-guild purchases skip chat and finish here with tracking.
					string uuid = utils.UUID.generate();
					global::model.service.tracking.BuyPackEconomyTracker buyTracker = new global::model.service.tracking.BuyPackEconomyTracker(this.rewards2[0], this.storeEntryID, this.totalCost1, this.storeComponent.costItemID, default(global::haxe.lang.Null<bool>));
					buyTracker.dispatch(global::model.service.tracking.TrackingFilter.ServerOnly, default(global::haxe.lang.Null<double>), null, null);
					Result costItemResult = global::model.entity.ModelEntity.getSingleton(this.storeComponent.costItemID, default(global::haxe.lang.Null<int>));
					switch (((int) (costItemResult.index) )) {
						case 0:
						{
							string costItemError = Runtime.toString(costItemResult.@params[0]);
							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(costItemError));
							break;
						}
						
						
						case 1:
						{
							model.entity.ModelEntity costItem = ((model.entity.ModelEntity) (costItemResult.@params[0]) );
							global::System.Type componentType = typeof(model.component.item.ItemComponent);
							model.component.item.ItemComponent itemComponent = default(model.component.item.ItemComponent);
							if (costItem.m_componentTypeMap.exists(componentType)) {
								itemComponent = ((model.component.item.ItemComponent) (((object) (costItem.m_componentTypeMap.@get(componentType).value) )) );
							}
							else {
								itemComponent = ((model.component.item.ItemComponent) (costItem.getComponent_<object>(componentType)) );
							}
							
							// Sent only after the cost item lookup succeeds; the buy-pack event
							// above has already been dispatched by then.
							global::model.service.tracking.ExchangeEconomyTracker exchangeTracker = new global::model.service.tracking.ExchangeEconomyTracker(this.rewards2[0], this.storeEntryID, uuid, this.totalCost1, costItem, itemComponent, default(global::haxe.lang.Null<bool>));
							exchangeTracker.dispatch(global::model.service.tracking.TrackingFilter.ServerOnly, default(global::haxe.lang.Null<double>), null, null);
							// Final success on the non-guild branch.
							this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Success(true));
							break;
						}
						
						
					}
					
					
				}
				
				
				break;
			}
			
			
		}
		
		
		return default(object);
	}
	public int totalCost1;
	public string storeEntryID;
	public StoreComponent storeComponent;
	/// <summary>
	/// One-slot box filled by this step before branching.
	/// </summary>
	public RewardsReturn[] rewards2;
	public Function __return;
}
}
