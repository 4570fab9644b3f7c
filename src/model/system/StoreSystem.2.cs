/*
 * Continuation callbacks for the store purchase flow and for the unit consume, level-up, evolve
 * and perk-respec flows. Each callback receives a model.Result and branches on its index, where 0
 * is an error carrying a message and 1 is a success carrying a value. On error it forwards the
 * message to its captured __return callback; on success it performs the next step. Steps chain by
 * passing a new callback object into the next asynchronous call: in a purchase, the
 * removed-payment result leads to giveStoreReward, and the reward result may lead to a guild chat
 * post before tracking ends in a Success sent to __return. Single-element arrays such as rewards3,
 * entities1, bought and __continue_51 are cells shared by reference between the callbacks of one
 * flow, so a value written by one step is seen by the next. Several steps create a singleton
 * system or dispatcher on first use before calling it.
 */
using System;


namespace model.system
{
	/// <summary>
	/// Last step of a purchase whose reward goes to guild chat: it runs after the chat message is
	/// posted, and only then records the purchase for tracking and reports Success(true). A failed
	/// post reports the chat error, and no tracking is sent.
	/// </summary>
	public class StoreSystem_buy_252__Fun : haxe.lang.Function
	{
		/// <summary>
		/// Captures the purchase context passed on by StoreSystem_buy_241__Fun; rewards3 is the
		/// same cell that step filled, so rewards3[0] already holds the granted reward. The first
		/// base argument matches the one-argument invoke overridden below.
		/// </summary>
		public StoreSystem_buy_252__Fun(int @totalCost1, string @storeEntryID, model.component.store.StoreComponent @storeComponent, RewardsReturn[] @rewards3, haxe.lang.Function @__return) : base(1, 0)
		{
			this.totalCost1 = @totalCost1;
			this.storeEntryID = @storeEntryID;
			this.storeComponent = @storeComponent;
			this.rewards3 = @rewards3;
			this.__return = @__return;
		}
		
		
		public override object __hx_invoke1_o(double @__fn_float1, object @__fn_dyn1)
		{
			// The argument can arrive in either slot of the invoke pair. When the dynamic slot
			// holds Runtime.undefined, the value is taken from the numeric slot, boxed and cast to
			// model.Result.
			model.Result e = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.Result) (((object) (@__fn_float1) )) ) : ((model.Result) (__fn_dyn1) ) );
			// Index 0 is Error with its message in params[0], and index 1 is Success. Any other
			// index leaves through the default branch without calling __return.
			switch (e.index)
			{
				case 0:
				{
					string msg1 = ((string) (e.@params[0]) );
					// Errors are rewrapped as a new Result.Error carrying the same message, so the
					// caller sees the chat failure text unchanged.
					this.__return.__hx_invoke1_o(0.0, model.Result.Error(msg1));
					
					break;
				}
				
				
				case 1:
				{
					model.Nothing messageSent = ((model.Nothing) (e.@params[0]) );
					// A fresh transaction ID links the exchange record below to this purchase; the
					// BuyPack tracker is not given it.
					string transactionID = utils.UUID.generate();
					// The BuyPack record is dispatched before the currency entity is looked up, so
					// it is still sent when that lookup fails and the purchase is reported as an
					// error.
					model.service.tracking.BuyPackEconomyTracker economyTracker = new model.service.tracking.BuyPackEconomyTracker(rewards3[0], @storeEntryID, @totalCost1, this.storeComponent.costItemID, default(haxe.lang.Null<bool>));
					economyTracker.dispatch(model.service.tracking.TrackingFilter.ServerOnly, default(haxe.lang.Null<double>), default(string), default(string));
					model.entity.ModelEntity currency = null;
					// Resolves the cost currency as a singleton entity by costItemID; its
					// ItemComponent is passed to the exchange tracker along with the entity
					// itself.
					model.Result __temp_stmt1024 = model.entity.ModelEntity.getSingleton(this.storeComponent.costItemID, null);
					switch (__temp_stmt1024.index)
					{
						case 0:
						{
							string msg4 = ((string) (__temp_stmt1024.@params[0]) );
							this.__return.__hx_invoke1_o(0.0, model.Result.Error(msg4));
							
							break;
						}
						
						
						case 1:
						{
							model.entity.ModelEntity currency1 = ((model.entity.ModelEntity) (__temp_stmt1024.@params[0]) );
							model.entity.ModelEntity currencyResult = currency1;
							currency = currencyResult;
							model.component.item.ItemComponent itemComponent = null;
							model.component.item.ItemComponent __temp_stmt1025 = null;
							global::System.Type __temp_ctype1026 = typeof(model.component.item.ItemComponent);
							// The component is read from the entity's type map when an entry
							// exists, and otherwise fetched through getComponent_; both paths are
							// cast to ItemComponent.
							if (currency.m_componentTypeMap.exists(__temp_ctype1026))
							{
								__temp_stmt1025 = ((model.component.item.ItemComponent) (((object) (((model.component.ModelComponent) (currency.m_componentTypeMap.@get(__temp_ctype1026).value) )) )) );
							}
							else
							{
								__temp_stmt1025 = ((model.component.item.ItemComponent) (currency.getComponent_<object>(__temp_ctype1026)) );
							}
							
							itemComponent = __temp_stmt1025;
							model.service.tracking.ExchangeEconomyTracker exchangeTracker = new model.service.tracking.ExchangeEconomyTracker(rewards3[0], @storeEntryID, transactionID, @totalCost1, currency, itemComponent, default(haxe.lang.Null<bool>));
							exchangeTracker.dispatch(model.service.tracking.TrackingFilter.ServerOnly, default(haxe.lang.Null<double>), default(string), default(string));
							// Success carries true rather than the reward; the reward stays in the
							// shared rewards3 cell for anyone holding that array.
							this.__return.__hx_invoke1_o(0.0, model.Result.Success(((object) (true) )));
							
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
			
			return default(object);
		}
		
		
		/// <summary>
		/// Total cost of the purchase, passed unchanged to both trackers.
		/// </summary>
		public int totalCost1;
		
		public string storeEntryID;
		
		public model.component.store.StoreComponent storeComponent;
		
		/// <summary>
		/// One-slot cell shared with the earlier purchase steps; this step only reads slot 0.
		/// </summary>
		public RewardsReturn[] rewards3;
		
		/// <summary>
		/// Caller's continuation; exactly one Error or Success is sent to it on each path that
		/// reaches an Error or Success case.
		/// </summary>
		public haxe.lang.Function __return;
		
	}
}


namespace model.system
{
	/// <summary>
	/// Handles the result of giveStoreReward in a purchase. It stores the reward in the shared
	/// cell, then either posts a guild chat message first (guild-currency purchases) or goes
	/// straight to tracking and Success.
	/// </summary>
	public class StoreSystem_buy_241__Fun : haxe.lang.Function
	{
		public StoreSystem_buy_241__Fun(int @totalCost1, string @storeEntryID, model.component.store.StoreComponent @storeComponent, RewardsReturn[] @rewards3, haxe.lang.Function @__return) : base(1, 0)
		{
			this.totalCost1 = @totalCost1;
			this.storeEntryID = @storeEntryID;
			this.storeComponent = @storeComponent;
			this.rewards3 = @rewards3;
			this.__return = @__return;
		}
		
		
		public override object __hx_invoke1_o(double @__fn_float1, object @__fn_dyn1)
		{
			model.Result f = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.Result) (((object) (@__fn_float1) )) ) : ((model.Result) (__fn_dyn1) ) );
			switch (f.index)
			{
				case 0:
				{
					string msg4 = ((string) (f.@params[0]) );
					this.__return.__hx_invoke1_o(0.0, model.Result.Error(msg4));
					
					break;
				}
				
				
				case 1:
				{
					RewardsReturn rewardsReturn2 = ((RewardsReturn) (f.@params[0]) );
					// Writing into the shared cell makes the reward visible to
					// StoreSystem_buy_252__Fun, which is built with the same array.
					rewards3[0] = rewardsReturn2;
					bool __temp_iftmp1027 = false;
					// Only a Player store inspects the reward contents; for any other store type
					// isGuildCurrency stays false.
					if (( this.storeComponent.store == model.component.store.StoreType.Player ))
					{
						// Only the first reward item is checked. For example, items
						// [item_currency_guild, x] count as guild currency, [x,
						// item_currency_guild] do not, and an empty list gives false without
						// indexing.
						__temp_iftmp1027 = ( (rewards3[0].items.length > 0) ? string.Equals(((RewardsReturnItemEntry) (rewards3[0].items[0]) ).item.templateID, "item_currency_guild") : default(bool) );
					}
					
					bool isGuildCurrency = __temp_iftmp1027;
					// A GuildCurrency store always takes the chat path whatever was rewarded; a
					// Player store takes it only when its first reward item is guild currency.
					if (( ( ( this.storeComponent.store == model.component.store.StoreType.GuildCurrency ) || isGuildCurrency ) ))
					{
						string playerName = null;
						system.PlayerSystem __temp_stmt1030 = null;
						if (( model.system.PlayerSystem.m_instance == null ))
						{
							model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
						}
						
						__temp_stmt1030 = model.system.PlayerSystem.m_instance;
						// The user name and guild ID are read synchronously, one after the other.
						// An error from either is forwarded, and the chat post and tracking are
						// skipped.
						model.Result playerNameResult2 = __temp_stmt1030.getUserName();
						switch (playerNameResult2.index)
						{
							case 0:
							{
								string msg5 = ((string) (playerNameResult2.@params[0]) );
								this.__return.__hx_invoke1_o(0.0, model.Result.Error(msg5));
								
								break;
							}
							
							
							case 1:
							{
								string playerName1 = ((string) (playerNameResult2.@params[0]) );
								string playerNameResult = playerName1;
								playerName = playerNameResult;
								string guildID = null;
								system.GuildSystem __temp_stmt1031 = null;
								if (( model.system.GuildSystem.m_instance == null ))
								{
									model.system.GuildSystem.m_instance = new model.system.GuildSystem();
								}
								
								__temp_stmt1031 = model.system.GuildSystem.m_instance;
								model.Result guildIDResult2 = __temp_stmt1031.getPlayerGuildID();
								switch (guildIDResult2.index)
								{
									case 0:
									{
										string msg6 = ((string) (guildIDResult2.@params[0]) );
										this.__return.__hx_invoke1_o(0.0, model.Result.Error(msg6));
										
										break;
									}
									
									
									case 1:
									{
										string guildID1 = ((string) (guildIDResult2.@params[0]) );
										string guildIDResult = guildID1;
										guildID = guildIDResult;
										// The chat message names the buyer and the store. Tracking
										// and the final Success are left to
										// StoreSystem_buy_252__Fun, which is handed to
										// chatService.addMessage as its callback.
										model.chat.GuildCurrencyBuyMessageData message = new model.chat.GuildCurrencyBuyMessageData(playerName, this.storeComponent.name);
										model.service.chat.IChatService chatService = ((model.service.chat.IChatService) (model.service.ServiceLocator.getService<object>(typeof(model.service.chat.IChatService))) );
										// The continuation is built with the same rewards3 cell
										// and __return, so the later step reports to the original
										// caller.
										chatService.addMessage(ChatChannel.Guild(guildID), message, new StoreSystem_buy_252__Fun(@totalCost1, @storeEntryID, @storeComponent, @rewards3, @__return));
										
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
					else
					{
						// Non-guild purchases repeat the tail of StoreSystem_buy_252__Fun inline,
						// so changes to tracking or to the result value have to be made in both
						// places.
						string transactionID = utils.UUID.generate();
						model.service.tracking.BuyPackEconomyTracker economyTracker = new model.service.tracking.BuyPackEconomyTracker(rewards3[0], @storeEntryID, @totalCost1, this.storeComponent.costItemID, default(haxe.lang.Null<bool>));
						economyTracker.dispatch(model.service.tracking.TrackingFilter.ServerOnly, default(haxe.lang.Null<double>), default(string), default(string));
						model.entity.ModelEntity currency = null;
						model.Result __temp_stmt1033 = model.entity.ModelEntity.getSingleton(this.storeComponent.costItemID, null);
						switch (__temp_stmt1033.index)
						{
							case 0:
							{
								string msg7 = ((string) (__temp_stmt1033.@params[0]) );
								this.__return.__hx_invoke1_o(0.0, model.Result.Error(msg7));
								
								break;
							}
							
							
							case 1:
							{
								model.entity.ModelEntity currency1 = ((model.entity.ModelEntity) (__temp_stmt1033.@params[0]) );
								model.entity.ModelEntity currencyResult = currency1;
								currency = currencyResult;
								model.component.item.ItemComponent itemComponent = null;
								model.component.item.ItemComponent __temp_stmt1034 = null;
								global::System.Type __temp_ctype1035 = typeof(model.component.item.ItemComponent);
								if (currency.m_componentTypeMap.exists(__temp_ctype1035))
								{
									__temp_stmt1034 = ((model.component.item.ItemComponent) (((object) (((model.component.ModelComponent) (currency.m_componentTypeMap.@get(__temp_ctype1035).value) )) )) );
								}
								else
								{
									__temp_stmt1034 = ((model.component.item.ItemComponent) (currency.getComponent_<object>(__temp_ctype1035)) );
								}
								
								itemComponent = __temp_stmt1034;
								// The exchange record gets the transaction ID, cost, currency
								// entity and its ItemComponent; the BuyPack record above gets the
								// costItemID instead.
								model.service.tracking.ExchangeEconomyTracker exchangeTracker = new model.service.tracking.ExchangeEconomyTracker(rewards3[0], @storeEntryID, transactionID, @totalCost1, currency, itemComponent, default(haxe.lang.Null<bool>));
								exchangeTracker.dispatch(model.service.tracking.TrackingFilter.ServerOnly, default(haxe.lang.Null<double>), default(string), default(string));
								this.__return.__hx_invoke1_o(0.0, model.Result.Success(((object) (true) )));
								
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
			
			return default(object);
		}
		
		
		public int totalCost1;
		
		public string storeEntryID;
		
		public model.component.store.StoreComponent storeComponent;
		
		public RewardsReturn[] rewards3;
		
		public haxe.lang.Function __return;
		
	}
}


namespace model.system
{
	/// <summary>
	/// First continuation of a purchase. It receives the list of entities removed as payment and
	/// fails if that list is null. Otherwise it asks giveStoreReward for the reward, passing a
	/// fresh reward cell and a continuation that finishes the purchase.
	/// </summary>
	public class StoreSystem_buy_226__Fun : haxe.lang.Function
	{
		public StoreSystem_buy_226__Fun(int @totalCost1, string @storeEntryID, model.component.store.StoreComponent @storeComponent, haxe.root.Array<object>[] @entities1, StoreSystem @_g4, haxe.lang.Null<bool> @__temp_shouldUpdatePlayer997, haxe.lang.Null<double> @__temp_amountMult995, haxe.lang.Function @__return) : base(1, 0)
		{
			this.totalCost1 = @totalCost1;
			this.storeEntryID = @storeEntryID;
			this.storeComponent = @storeComponent;
			this.entities1 = @entities1;
			this._g4 = @_g4;
			this.__temp_shouldUpdatePlayer997 = @__temp_shouldUpdatePlayer997;
			this.__temp_amountMult995 = @__temp_amountMult995;
			this.__return = @__return;
		}
		
		
		public override object __hx_invoke1_o(double @__fn_float1, object @__fn_dyn1)
		{
			model.Result c = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.Result) (((object) (@__fn_float1) )) ) : ((model.Result) (__fn_dyn1) ) );
			switch (c.index)
			{
				case 0:
				{
					string msg3 = ((string) (c.@params[0]) );
					this.__return.__hx_invoke1_o(0.0, model.Result.Error(msg3));
					
					break;
				}
				
				
				case 1:
				{
					// The success payload is recast to Array<object> and stored in the shared
					// entities1 cell, where any other holder of that array can read it.
					haxe.root.Array<object> result = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (c.@params[0]) ))) );
					entities1[0] = result;
					// Only a null list counts as a failed payment here; an empty, non-null list
					// passes the check and the reward is still granted.
					if (( entities1[0] == null ))
					{
						this.__return.__hx_invoke1_o(0.0, model.Result.Error("Cannot buy item, removeItemByID removed no items"));
						
					}
					else
					{
						// When the flag is set, the current player is fetched first; an error
						// there is forwarded before any reward is requested.
						if (this.__temp_shouldUpdatePlayer997.@value)
						{
							model.entity.ModelEntity player = null;
							model.Result __temp_stmt1038 = null;
							system.PlayerSystem __temp_stmt1039 = null;
							if (( model.system.PlayerSystem.m_instance == null ))
							{
								model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
							}
							
							__temp_stmt1039 = model.system.PlayerSystem.m_instance;
							// The player entity comes from ISessionService; the PlayerSystem
							// singleton above is created if missing but is not queried.
							__temp_stmt1038 = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
							model.Result playerResult2 = __temp_stmt1038;
							switch (playerResult2.index)
							{
								case 0:
								{
									string msg4 = ((string) (playerResult2.@params[0]) );
									this.__return.__hx_invoke1_o(0.0, model.Result.Error(msg4));
									
									break;
								}
								
								
								case 1:
								{
									model.entity.ModelEntity playerModelResult2 = ((model.entity.ModelEntity) (playerResult2.@params[0]) );
									model.entity.ModelEntity playerModelResult = playerModelResult2;
									player = playerModelResult;
									model.network.ServerEvent serverEvent = model.network.ServerEvent.PlayerUpdated(player);
									object __temp_serverDispatcher1040 = null;
									// A new one-slot cell is made for each purchase. The
									// continuation receives it and fills slot 0 with the granted
									// reward for the steps after it.
									RewardsReturn[] rewardsReturn = new RewardsReturn[]{default(RewardsReturn)};
									{
										RewardsReturn[] rr = rewardsReturn;
										// This branch passes StoreSystem_buy_241__Fun_0 as the
										// continuation. The other branch passes
										// StoreSystem_buy_241__Fun, and both receive the same
										// captured arguments.
										_g4.giveStoreReward(@storeComponent, @__temp_amountMult995, new StoreSystem_buy_241__Fun_0(@totalCost1, @storeEntryID, @storeComponent, @rr, @__return));
										
									}
									
									break;
								}
								
								
								default:
								{
									break;
								}
								
							}
							
						}
						else
						{
							RewardsReturn[] rewardsReturn = new RewardsReturn[]{default(RewardsReturn)};
							{
								RewardsReturn[] rr = rewardsReturn;
								// Without the player step, the reward result goes straight to
								// StoreSystem_buy_241__Fun.
								_g4.giveStoreReward(@storeComponent, @__temp_amountMult995, new StoreSystem_buy_241__Fun(@totalCost1, @storeEntryID, @storeComponent, @rr, @__return));
								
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
			
			return default(object);
		}
		
		
		public int totalCost1;
		
		public string storeEntryID;
		
		public model.component.store.StoreComponent storeComponent;
		
		/// <summary>
		/// One-slot cell that receives the removed entities for sharing with other holders of the
		/// array.
		/// </summary>
		public haxe.root.Array<object>[] entities1;
		
		/// <summary>
		/// The StoreSystem whose giveStoreReward continues the flow.
		/// </summary>
		public StoreSystem _g4;
		
		public haxe.lang.Null<bool> __temp_shouldUpdatePlayer997;
		
		/// <summary>
		/// Amount multiplier forwarded to giveStoreReward unchanged, whether or not it holds a
		/// value.
		/// </summary>
		public haxe.lang.Null<double> __temp_amountMult995;
		
		public haxe.lang.Function __return;
		
	}
}


namespace model.system
{
	/// <summary>
	/// Completes giveStoreReward. On success it stores the reward in the shared cell, announces
	/// PurchaseComplete on the StoreSystem's signaler and returns Success with the reward itself.
	/// </summary>
	public class StoreSystem_giveStoreReward_288__Fun : haxe.lang.Function
	{
		public StoreSystem_giveStoreReward_288__Fun(string @storeEntryID, RewardsReturn[] @rewards, StoreSystem @_g, haxe.lang.Function @__return) : base(1, 0)
		{
			this.storeEntryID = @storeEntryID;
			this.rewards = @rewards;
			this._g = @_g;
			this.__return = @__return;
		}
		
		
		public override object __hx_invoke1_o(double @__fn_float1, object @__fn_dyn1)
		{
			model.Result d = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.Result) (((object) (@__fn_float1) )) ) : ((model.Result) (__fn_dyn1) ) );
			switch (d.index)
			{
				case 0:
				{
					string msg2 = ((string) (d.@params[0]) );
					this.__return.__hx_invoke1_o(0.0, model.Result.Error(msg2));
					
					break;
				}
				
				
				case 1:
				{
					RewardsReturn rewardsReturn1 = ((RewardsReturn) (d.@params[0]) );
					RewardsReturn rewardsReturn = rewardsReturn1;
					// The cell is written before the event is built, so the event, the shared cell
					// and the returned Success all refer to the same reward.
					rewards[0] = rewardsReturn;
					// The local event wraps the reward as PurchaseCompleteReturn.Purchased under
					// this store entry ID, and is dispatched before __return is called.
					_g.signaler.dispatch(new haxe.lang.Null<object>(model.system.@event.StoreEvent.PurchaseComplete(storeEntryID, PurchaseCompleteReturn.Purchased(rewards[0])), true), default(haxe.lang.Null<double>));
					model.network.ServerEvent serverEvent = model.network.ServerEvent.PurchaseComplete(storeEntryID, PurchaseCompleteReturn.Purchased(rewards[0]));
					object __temp_serverDispatcher1016 = null;
					// Unlike the purchase continuations, this Success carries the RewardsReturn
					// itself, which is what StoreSystem_buy_241__Fun casts params[0] to.
					this.__return.__hx_invoke1_o(0.0, model.Result.Success(rewards[0]));
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			return default(object);
		}
		
		
		public string storeEntryID;
		
		public RewardsReturn[] rewards;
		
		public StoreSystem _g;
		
		public haxe.lang.Function __return;
		
	}
}


namespace model.system
{
	/// <summary>
	/// Last step of consuming a unit. Once the unit's item has been removed from inventory, it
	/// sends a UnitConsume request to the server and reports Nothing.Success.
	/// </summary>
	public class UnitAdvancementSystem_consume_103__Fun : haxe.lang.Function
	{
		public UnitAdvancementSystem_consume_103__Fun(string @unitID, haxe.lang.Function @__return) : base(1, 0)
		{
			this.unitID = @unitID;
			this.__return = @__return;
		}
		
		
		public override object __hx_invoke1_o(double @__fn_float1, object @__fn_dyn1)
		{
			model.Result j = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.Result) (((object) (@__fn_float1) )) ) : ((model.Result) (__fn_dyn1) ) );
			model.Result e = j;
			switch (e.index)
			{
				case 0:
				{
					string msg5 = ((string) (e.@params[0]) );
					this.__return.__hx_invoke1_o(0.0, model.Result.Error(msg5));
					
					break;
				}
				
				
				case 1:
				{
					model.entity.ModelEntity removedItem2 = ((model.entity.ModelEntity) (e.@params[0]) );
					model.entity.ModelEntity removedItem = removedItem2;
					// The server is told only after the local removal succeeds; a removal error is
					// forwarded, and no request is sent.
					model.network.ServerRequest req = model.network.ServerRequest.UnitConsume(@unitID);
					bool __temp_waitForRefTimeout1092 = true;
					model.network.ServerDispatcher __temp_stmt1093 = null;
					if (( model.network.ServerDispatcher.m_instance == null ))
					{
						model.network.ServerDispatcher.m_instance = new model.network.ServerDispatcher();
					}
					
					__temp_stmt1093 = model.network.ServerDispatcher.m_instance;
					// waitForRefTimeout is passed as true, wrapped in a Null that has a value.
					__temp_stmt1093.dispatch(req, new haxe.lang.Null<bool>(__temp_waitForRefTimeout1092, true));
					this.__return.__hx_invoke1_o(0.0, model.Nothing.Success);
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			return default(object);
		}
		
		
		public string unitID;
		
		public haxe.lang.Function __return;
		
	}
}


namespace model.system
{
	/// <summary>
	/// Handles the reward from consuming a unit. It records the reward in the shared cell and
	/// dispatches both consume trackers, then removes the unit from inventory with
	/// UnitAdvancementSystem_consume_103__Fun as the next step.
	/// </summary>
	public class UnitAdvancementSystem_consume_94__Fun : haxe.lang.Function
	{
		public UnitAdvancementSystem_consume_94__Fun(string @unitID, model.entity.ModelEntity @unit, RewardsReturn[] @rewardReturn, haxe.lang.Function @__return) : base(1, 0)
		{
			this.unitID = @unitID;
			this.unit = @unit;
			this.rewardReturn = @rewardReturn;
			this.__return = @__return;
		}
		
		
		public override object __hx_invoke1_o(double @__fn_float1, object @__fn_dyn1)
		{
			model.Result b = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.Result) (((object) (@__fn_float1) )) ) : ((model.Result) (__fn_dyn1) ) );
			switch (b.index)
			{
				case 0:
				{
					string msg1 = ((string) (b.@params[0]) );
					this.__return.__hx_invoke1_o(0.0, model.Result.Error(msg1));
					
					break;
				}
				
				
				case 1:
				{
					RewardsReturn rewardsReturn1 = ((RewardsReturn) (b.@params[0]) );
					RewardsReturn rewardsReturn = rewardsReturn1;
					rewardReturn[0] = rewardsReturn;
					// Both trackers are built from the unit entity before removeItem runs, so they
					// see the unit as it was before removal.
					model.service.tracking.UnitConsumeEcononmyTracker unitConsumeEcononmyTracker = new model.service.tracking.UnitConsumeEcononmyTracker(@unit, rewardReturn[0]);
					unitConsumeEcononmyTracker.dispatch(model.service.tracking.TrackingFilter.ClientOrServer, default(haxe.lang.Null<double>), default(string), default(string));
					model.service.tracking.UnitConsumeTracker unitConsumeTracker = new model.service.tracking.UnitConsumeTracker(@unit);
					unitConsumeTracker.dispatch(model.service.tracking.TrackingFilter.ClientOrServer, default(haxe.lang.Null<double>), default(string), default(string));
					haxe.lang.Function collection = new UnitAdvancementSystem_consume_103__Fun(@unitID, @__return);
					system.InventorySystem __temp_stmt1091 = null;
					if (( model.system.InventorySystem.m_instance == null ))
					{
						model.system.InventorySystem.m_instance = new model.system.InventorySystem();
					}
					
					__temp_stmt1091 = model.system.InventorySystem.m_instance;
					// Removal is by unit ID, with the count and owner left without values. The
					// outcome goes to the next step, which holds the same __return.
					__temp_stmt1091.removeItem(@unitID, default(haxe.lang.Null<int>), default(model.system.InventoryOwner), ((haxe.lang.Function) (collection) ));
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			return default(object);
		}
		
		
		public string unitID;
		
		public model.entity.ModelEntity unit;
		
		public RewardsReturn[] rewardReturn;
		
		public haxe.lang.Function __return;
		
	}
}


namespace model.system
{
	/// <summary>
	/// Runs after the level-up cost purchase. If the purchase went through, it upgrades the unit in
	/// its slot, starts the upgrade on the unit's advancement component and tracks the cost. It
	/// then bumps the upgrade stamp, notifies the unit system and the server, signals
	/// UpgradeStarted and reports Nothing.Success.
	/// </summary>
	public class UnitAdvancementSystem_levelStart_136__Fun : haxe.lang.Function
	{
		public UnitAdvancementSystem_levelStart_136__Fun(int @unitSlotIndex, string @unitID, model.component.unitadvancement.UnitAdvancementComponent @unitAC, model.entity.ModelEntity @unit, string @storeEntryID, double @costMult, bool[] @bought, UnitAdvancementSystem @_g3, haxe.lang.Function @__return) : base(1, 0)
		{
			this.unitSlotIndex = @unitSlotIndex;
			this.unitID = @unitID;
			this.unitAC = @unitAC;
			this.unit = @unit;
			this.storeEntryID = @storeEntryID;
			this.costMult = @costMult;
			this.bought = @bought;
			this._g3 = @_g3;
			this.__return = @__return;
		}
		
		
		public override object __hx_invoke1_o(double @__fn_float1, object @__fn_dyn1)
		{
			model.Result b = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.Result) (((object) (@__fn_float1) )) ) : ((model.Result) (__fn_dyn1) ) );
			switch (b.index)
			{
				case 0:
				{
					string msg3 = ((string) (b.@params[0]) );
					this.__return.__hx_invoke1_o(0.0, model.Result.Error(msg3));
					
					break;
				}
				
				
				case 1:
				{
					bool boughtResult = haxe.lang.Runtime.toBool(b.@params[0]);
					bought[0] = boughtResult;
					// A purchase that returns false is its own error, distinct from an Error
					// result, and the message includes the store entry ID.
					if (( !( bought[0] ) ))
					{
						string msg4 = "Could not level unit, Cannot buy item " + storeEntryID;
						this.__return.__hx_invoke1_o(0.0, model.Result.Error(msg4));
						
					}
					else
					{
						// Each later step stops the chain on its first error. Steps already done
						// before it, such as upgradeUnitInSlot or startUpgrade, are not undone
						// here.
						model.Result __temp_stmt1055 = _g3.upgradeUnitInSlot(@unitSlotIndex, @unitID);
						switch (__temp_stmt1055.index)
						{
							case 0:
							{
								string msg5 = ((string) (__temp_stmt1055.@params[0]) );
								this.__return.__hx_invoke1_o(0.0, model.Result.Error(msg5));
								
								break;
							}
							
							
							case 1:
							{
								model.Nothing success = ((model.Nothing) (__temp_stmt1055.@params[0]) );
								model.Result __temp_stmt1056 = this.unitAC.startUpgrade();
								switch (__temp_stmt1056.index)
								{
									case 0:
									{
										string msg6 = ((string) (__temp_stmt1056.@params[0]) );
										this.__return.__hx_invoke1_o(0.0, model.Result.Error(msg6));
										
										break;
									}
									
									
									case 1:
									{
										model.Nothing success1 = ((model.Nothing) (__temp_stmt1056.@params[0]) );
										// The cost entity is looked up by the store entry ID and
										// passed with costMult to the level-up tracker.
										model.Result __temp_stmt1057 = model.entity.ModelEntity.getSingleton(@storeEntryID, null);
										switch (__temp_stmt1057.index)
										{
											case 0:
											{
												string msg7 = ((string) (__temp_stmt1057.@params[0]) );
												this.__return.__hx_invoke1_o(0.0, model.Result.Error(msg7));
												
												break;
											}
											
											
											case 1:
											{
												model.entity.ModelEntity costEntity2 = ((model.entity.ModelEntity) (__temp_stmt1057.@params[0]) );
												model.entity.ModelEntity costEntity = costEntity2;
												model.service.tracking.UnitLevelUpEconomyTracker unitUpgradeEconomyTracker = new model.service.tracking.UnitLevelUpEconomyTracker(@unit, costEntity, @costMult);
												unitUpgradeEconomyTracker.dispatch(model.service.tracking.TrackingFilter.ClientOrServer, default(haxe.lang.Null<double>), default(string), default(string));
												model.component.unitadvancement.UnitAdvancementComponent __temp_stmt1058 = this.unitAC;
												// This is a post-increment, so the event carries the
												// stamp from before the bump. For example, a stamp
												// of 4 sends UpgradeStateUpdated with 4 and leaves
												// the component at 5.
												int __temp_stmt1059 = __temp_stmt1058.upgradeUpdateStamp;
												__temp_stmt1058.upgradeUpdateStamp = ( __temp_stmt1059 + 1 );
												model.system.@event.UnitUpdateType updateMsg = model.system.@event.UnitUpdateType.UpgradeStateUpdated(__temp_stmt1059, this.unitAC.getLevel(), this.unitAC.getSelectedPerks(), this.unitAC.upgradeCompleteOverride, this.unitAC.upgradeStartTime);
												system.UnitSystem __temp_stmt1060 = null;
												if (( model.system.UnitSystem.m_instance == null ))
												{
													model.system.UnitSystem.m_instance = new model.system.UnitSystem();
												}
												
												__temp_stmt1060 = model.system.UnitSystem.m_instance;
												__temp_stmt1060.sendUnitUpdatedEvent(@unitID, ((model.system.@event.UnitUpdateType) (updateMsg) ));
												system.UnitSystem __temp_stmt1061 = null;
												if (( model.system.UnitSystem.m_instance == null ))
												{
													model.system.UnitSystem.m_instance = new model.system.UnitSystem();
												}
												
												__temp_stmt1061 = model.system.UnitSystem.m_instance;
												// Update stamps are gathered only after the
												// increment and the local unit update event above.
												object updateStamps = __temp_stmt1061.makeUpdateStamps(this.unit);
												model.network.ServerRequest req = model.network.ServerRequest.UnitLevelStart(@unitSlotIndex, @unitID, updateStamps, @storeEntryID);
												bool __temp_waitForRefTimeout1062 = true;
												model.network.ServerDispatcher __temp_stmt1063 = null;
												if (( model.network.ServerDispatcher.m_instance == null ))
												{
													model.network.ServerDispatcher.m_instance = new model.network.ServerDispatcher();
												}
												
												__temp_stmt1063 = model.network.ServerDispatcher.m_instance;
												__temp_stmt1063.dispatch(req, new haxe.lang.Null<bool>(__temp_waitForRefTimeout1062, true));
												// UpgradeStarted is signalled after the server
												// request is dispatched and before __return is
												// called.
												this._g3.signaler.dispatch(new haxe.lang.Null<object>(UnitAdvancementEvent.UpgradeStarted(@unitID), true), default(haxe.lang.Null<double>));
												this.__return.__hx_invoke1_o(0.0, model.Nothing.Success);
												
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
			
			return default(object);
		}
		
		
		public int unitSlotIndex;
		
		public string unitID;
		
		public model.component.unitadvancement.UnitAdvancementComponent unitAC;
		
		public model.entity.ModelEntity unit;
		
		public string storeEntryID;
		
		public double costMult;
		
		/// <summary>
		/// One-slot cell that receives the purchase outcome, shared with whatever else holds the
		/// array.
		/// </summary>
		public bool[] bought;
		
		public UnitAdvancementSystem _g3;
		
		public haxe.lang.Function __return;
		
	}
}


namespace model.system
{
	/// <summary>
	/// Per-item continuation of the evolve consume loop. After a successful item removal, it
	/// re-enters the loop through the shared __continue_51 cell; after an error, it reports to
	/// __return and the loop does not continue.
	/// </summary>
	public class UnitAdvancementSystem_evolveStart_268__Fun : haxe.lang.Function
	{
		public UnitAdvancementSystem_evolveStart_268__Fun(haxe.lang.Function @__return, haxe.lang.Function[] @__continue_51) : base(1, 0)
		{
			this.__return = @__return;
			this.__continue_51 = @__continue_51;
		}
		
		
		public override object __hx_invoke1_o(double @__fn_float1, object @__fn_dyn1)
		{
			model.Result j = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.Result) (((object) (@__fn_float1) )) ) : ((model.Result) (__fn_dyn1) ) );
			model.Result e = j;
			switch (e.index)
			{
				case 0:
				{
					string msg8 = ((string) (e.@params[0]) );
					this.__return.__hx_invoke1_o(0.0, model.Result.Error(msg8));
					
					break;
				}
				
				
				case 1:
				{
					model.entity.ModelEntity removedItem2 = ((model.entity.ModelEntity) (e.@params[0]) );
					model.entity.ModelEntity removedItem = removedItem2;
					// Calling through the cell lets the loop step be stored after this callback's
					// array is created. The cell must hold the step before any removal completes.
					this.__continue_51[0].__hx_invoke0_o();
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			return default(object);
		}
		
		
		public haxe.lang.Function __return;
		
		public haxe.lang.Function[] __continue_51;
		
	}
}


namespace model.system
{
	/// <summary>
	/// Handles the evolve cost purchase. If the item was bought, it tracks the units being
	/// consumed, then starts a loop over their IDs; completion of that loop is handed to
	/// UnitAdvancementSystem_evolveStart_377__Fun.
	/// </summary>
	public class UnitAdvancementSystem_evolveStart_256__Fun : haxe.lang.Function
	{
		public UnitAdvancementSystem_evolveStart_256__Fun(int @unitSlotIndex, string @storeEntryID, string @evolvingUnitID, model.entity.ModelEntity @evolvingUnit, model.component.unitadvancement.UnitAdvancementComponent @evolvingAC, double @costMult, haxe.root.Array<object> @consumedUnits, haxe.root.Array<object> @consumedUnitIDs, bool[] @bought, UnitAdvancementSystem @_g5, haxe.lang.Function @__return) : base(1, 0)
		{
			this.unitSlotIndex = @unitSlotIndex;
			this.storeEntryID = @storeEntryID;
			this.evolvingUnitID = @evolvingUnitID;
			this.evolvingUnit = @evolvingUnit;
			this.evolvingAC = @evolvingAC;
			this.costMult = @costMult;
			this.consumedUnits = @consumedUnits;
			this.consumedUnitIDs = @consumedUnitIDs;
			this.bought = @bought;
			this._g5 = @_g5;
			this.__return = @__return;
		}
		
		
		public override object __hx_invoke1_o(double @__fn_float1, object @__fn_dyn1)
		{
			model.Result c = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.Result) (((object) (@__fn_float1) )) ) : ((model.Result) (__fn_dyn1) ) );
			switch (c.index)
			{
				case 0:
				{
					string msg7 = ((string) (c.@params[0]) );
					this.__return.__hx_invoke1_o(0.0, model.Result.Error(msg7));
					
					break;
				}
				
				
				case 1:
				{
					bool boughtResult = haxe.lang.Runtime.toBool(c.@params[0]);
					bought[0] = boughtResult;
					// A false purchase result becomes an error naming the store entry, and nothing
					// is consumed.
					if (( !( bought[0] ) ))
					{
						string msg8 = "Could not evolve, Cannot buy item " + @storeEntryID;
						this.__return.__hx_invoke1_o(0.0, model.Result.Error(msg8));
						
					}
					else
					{
						model.service.tracking.UnitEvolveConsumeType consumeType = default(model.service.tracking.UnitEvolveConsumeType);
						// The consume type depends on the count alone: exactly one consumed unit
						// gives MatchingTemplate, and any other count, such as zero or three,
						// gives MatchingRarity.
						if (( @consumedUnits.length == 1 ))
						{
							consumeType = model.service.tracking.UnitEvolveConsumeType.MatchingTemplate;
						}
						else
						{
							consumeType = model.service.tracking.UnitEvolveConsumeType.MatchingRarity;
						}
						
						model.service.tracking.UnitEvolveDestroyUnitTracker consumeUnitTracker = new model.service.tracking.UnitEvolveDestroyUnitTracker(@consumedUnits, ((model.service.tracking.UnitEvolveConsumeType) (consumeType) ));
						consumeUnitTracker.dispatch(model.service.tracking.TrackingFilter.ClientOrServer, default(haxe.lang.Null<double>), default(string), default(string));
						object __temp_stmt1079 = null;
						// A null ID list yields a null iterator, which is passed to the loop step
						// unchanged.
						if (( this.consumedUnitIDs != null ))
						{
							__temp_stmt1079 = this.consumedUnitIDs.iterator();
						}
						else
						{
							__temp_stmt1079 = null;
						}
						
						object consumedIt = __temp_stmt1079;
						haxe.lang.Function __temp_onResult1082 = new UnitAdvancementSystem_evolveStart_377__Fun(@unitSlotIndex, @storeEntryID, @evolvingUnitID, evolvingUnit, evolvingAC, @costMult, @consumedUnitIDs, @_g5, @__return);
						// One-slot cell so that the loop step can be reached both from itself and
						// from the per-item callback.
						haxe.lang.Function[] __temp_continue_511084 = new haxe.lang.Function[]{default(haxe.lang.Function)};
						{
							haxe.lang.Function[] __continue_51 = __temp_continue_511084;
							// The loop step receives its own cell, the iterator and the final
							// handler; the cell is filled before the first call below.
							__continue_51[0] = new UnitAdvancementSystem_evolveStart_382__Fun(@__return, ((object) (consumedIt) ), __continue_51, ((haxe.lang.Function) (__temp_onResult1082) ));
							__continue_51[0].__hx_invoke0_o();
							
						}
						
					}
					
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			return default(object);
		}
		
		
		public int unitSlotIndex;
		
		public string storeEntryID;
		
		public string evolvingUnitID;
		
		public model.entity.ModelEntity evolvingUnit;
		
		public model.component.unitadvancement.UnitAdvancementComponent evolvingAC;
		
		public double costMult;
		
		public haxe.root.Array<object> consumedUnits;
		
		public haxe.root.Array<object> consumedUnitIDs;
		
		public bool[] bought;
		
		public UnitAdvancementSystem _g5;
		
		public haxe.lang.Function __return;
		
	}
}


namespace model.system
{
	/// <summary>
	/// Handles purchase of the perk respec entry. On success, it tracks the purchase, applies
	/// respecPerk to the unit locally and then sends BuyUnitRespecPerk to the server.
	/// </summary>
	public class UnitAdvancementSystem_buyRespec_432__Fun : haxe.lang.Function
	{
		public UnitAdvancementSystem_buyRespec_432__Fun(model.component.unitadvancement.UnitAdvancementComponent @unitAC, bool[] @successfulBuy, string @perkID, haxe.lang.Function @__return) : base(1, 0)
		{
			this.unitAC = @unitAC;
			this.successfulBuy = @successfulBuy;
			this.perkID = @perkID;
			this.__return = @__return;
		}
		
		
		public override object __hx_invoke1_o(double @__fn_float1, object @__fn_dyn1)
		{
			model.Result b = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.Result) (((object) (@__fn_float1) )) ) : ((model.Result) (__fn_dyn1) ) );
			switch (b.index)
			{
				case 0:
				{
					string msg1 = ((string) (b.@params[0]) );
					this.__return.__hx_invoke1_o(0.0, model.Result.Error(msg1));
					
					break;
				}
				
				
				case 1:
				{
					bool boughtResult = haxe.lang.Runtime.toBool(b.@params[0]);
					successfulBuy[0] = boughtResult;
					if (( !( successfulBuy[0] ) ))
					{
						// The message names the fixed store entry, not the perk being reset.
						string msg2 = "Could not purchase " + "store_unit_perk_respec";
						this.__return.__hx_invoke1_o(0.0, model.Result.Error(msg2));
						
					}
					else
					{
						// The StoreComponent is fetched by the same fixed ID, so the tracker
						// receives the entry that was bought.
						model.Result __temp_stmt1095 = model.entity.ModelEntity.getSingletonComponent<object>("store_unit_perk_respec", null, typeof(model.component.store.StoreComponent));
						switch (__temp_stmt1095.index)
						{
							case 0:
							{
								string msg3 = ((string) (__temp_stmt1095.@params[0]) );
								this.__return.__hx_invoke1_o(0.0, model.Result.Error(msg3));
								
								break;
							}
							
							
							case 1:
							{
								model.component.store.StoreComponent storeComponent2 = ((model.component.store.StoreComponent) (__temp_stmt1095.@params[0]) );
								model.component.store.StoreComponent storeComponent = storeComponent2;
								model.service.tracking.UnitRespecPurchaseEconomyTracker unitRespecPurchaseEconomyTracker = new model.service.tracking.UnitRespecPurchaseEconomyTracker(this.unitAC.entity, storeComponent);
								unitRespecPurchaseEconomyTracker.dispatch(model.service.tracking.TrackingFilter.ClientOrServer, default(haxe.lang.Null<double>), default(string), default(string));
								// The perk is reset locally before the server request, and the
								// request identifies the unit by its entity's instanceID.
								this.unitAC.respecPerk(@perkID);
								model.network.ServerRequest req = model.network.ServerRequest.BuyUnitRespecPerk(this.unitAC.entity.instanceID, @perkID);
								bool __temp_waitForRefTimeout1096 = true;
								model.network.ServerDispatcher __temp_stmt1097 = null;
								if (( model.network.ServerDispatcher.m_instance == null ))
								{
									model.network.ServerDispatcher.m_instance = new model.network.ServerDispatcher();
								}
								
								__temp_stmt1097 = model.network.ServerDispatcher.m_instance;
								__temp_stmt1097.dispatch(req, new haxe.lang.Null<bool>(__temp_waitForRefTimeout1096, true));
								this.__return.__hx_invoke1_o(0.0, model.Nothing.Success);
								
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
			
			return default(object);
		}
		
		
		public model.component.unitadvancement.UnitAdvancementComponent unitAC;
		
		public bool[] successfulBuy;
		
		public string perkID;
		
		public haxe.lang.Function __return;
		
	}
}
