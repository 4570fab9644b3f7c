/*
 * Holds the callbacks for UnitSystem's heal flow, its unit sorts and its power-fit search, written
 * as continuation-passing function objects. For a heal, the step class pulls one {unitID,
 * storeEntryID} entry at a time from a dynamic iterator, checks the unit, and either buys a
 * recharge item through StoreSystem (finishing in the purchase callback) or restores stamina at
 * once; then it invokes the shared continue cell to go on. Any error goes to __return as
 * Result.Error, and no further step is invoked from these classes. A separate step sends one
 * UnitHeal request with update stamps for the collected units and reports success. The fit search
 * recurses over types; each type's generator hands candidate index sets to a continuation that
 * commits them, recurses and undoes them. One-element arrays serve as shared mutable cells
 * throughout.
 */
using System;
using System.Runtime.CompilerServices;
using haxe.lang;
namespace model.system{
	public class UnitSystem_heal_377__Fun : global::haxe.lang.Function
	{
		public UnitSystem_heal_377__Fun(global::haxe.root.Array<object> units, global::haxe.root.Array<object> unitHealEntries, global::model.system.UnitSystem _g3, global::haxe.lang.Function __return) : base(0, 0)
		{
			this.units = units;
			this.unitHealEntries = unitHealEntries;
			this._g3 = _g3;
			this.__return = __return;
		}
		
		
		/// <summary>
		/// Builds one UnitHeal server request from the stored heal entries plus a stamp per unit,
		/// sends it, then reports Nothing.Success to __return.
		/// </summary>
		public override object __hx_invoke0_o()
		{
			// Keyed by instanceID, so a unit listed twice contributes a single stamp, the later
			// write replacing the earlier.
			global::haxe.ds.StringMap<object> unitStamps = new global::haxe.ds.StringMap<object>();
			{
				int index = 0;
				global::haxe.root.Array<object> unitList = this.units;
				while (index < unitList.length)
				{
					global::model.entity.ModelEntity unit = ( (global::model.entity.ModelEntity) (unitList[index]) );
					index = index + 1;
					object unitStamp = this._g3.makeUpdateStamps(unit);
					unitStamps.@set(unit.instanceID, unitStamp);
				}
			}
			
			global::model.network.ServerRequest unitHealRequest = global::model.network.ServerRequest.UnitHeal(this.unitHealEntries, unitStamps);
			bool dispatchImmediately = true;
			{
				// The dispatcher singleton is created on first use if nothing has set it yet.
				if (global::model.network.ServerDispatcher.m_instance == null)
				{
					global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
				}
				
				global::model.network.ServerDispatcher dispatcher = global::model.network.ServerDispatcher.m_instance;
				// The flag passed is true, wrapped in a haxe Null so that the parameter counts as
				// supplied.
				dispatcher.dispatch(unitHealRequest, new global::haxe.lang.Null<bool>(dispatchImmediately, true));
			}
			
			// Success is reported right after dispatch returns; the dispatcher gives back nothing
			// that is checked here.
			this.__return.__hx_invoke1_o(default(double), global::model.Nothing.Success);
			return default(object);
		}
		
		
		public global::haxe.root.Array<object> units;
		
		public global::haxe.root.Array<object> unitHealEntries;
		
		public global::model.system.UnitSystem _g3;
		
		public global::haxe.lang.Function __return;
		
	}
	
	public class UnitSystem_heal_166__Fun : global::haxe.lang.Function
	{
		public UnitSystem_heal_166__Fun(global::model.component.unit.UnitComponent unitUC, string unitInstanceID, global::model.entity.ModelEntity unit1, int timeLeft, string storeEntryID, double costMult, bool[] bought, double amountMult, global::model.system.UnitSystem _g3, global::haxe.lang.Function __return, global::haxe.lang.Function[] __continue_478) : base(1, 0)
		{
			this.unitUC = unitUC;
			this.unitInstanceID = unitInstanceID;
			this.unit1 = unit1;
			this.timeLeft = timeLeft;
			this.storeEntryID = storeEntryID;
			this.costMult = costMult;
			this.bought = bought;
			this.amountMult = amountMult;
			this._g3 = _g3;
			this.__return = __return;
			this.__continue_478 = __continue_478;
		}
		
		
		/// <summary>
		/// Purchase callback: receives the store's Result, and on a successful buy restores the
		/// unit to full stamina, records tracking, announces the change and resumes the entry loop.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// Haxe passes each argument in a float slot or an object slot; the object slot holds
			// the value unless it is Runtime.undefined, in which case the float slot is cast
			// instead.
			Result buyResult = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (Result) ((object) (__fn_float1)) ) : ( (Result) (__fn_dyn1) ) );
			switch (buyResult.index)
			{
				// Index 0 carries an error message, which is passed through unchanged; the loop is
				// not resumed.
				case 0:
				{
					string message = global::haxe.lang.Runtime.toString(buyResult.@params[0]);
					this.__return.__hx_invoke1_o(default(double), Result.Error(message));
					break;
				}
				
				case 1:
				{
					bool hasBought = global::haxe.lang.Runtime.toBool(buyResult.@params[0]);
					// Writes the outcome into the shared one-element cell, so whoever holds the
					// same array can read it after this call.
					this.bought[0] = hasBought;
					if ( ! (this.bought[0]) )
					{
						// A successful Result whose flag is false still ends the heal, with an
						// error naming the store entry.
						this.__return.__hx_invoke1_o(default(double), Result.Error(global::haxe.lang.Runtime.concat("Could not heal unit, Cannot buy item ", this.storeEntryID)));
					}
					else
					{
						// Stamina is set to staminaMax as of the current time; an error Result
						// from this aborts before any tracking is sent.
						Result staminaResult = this.unitUC.updateStamina(this.unitUC.staminaMax, global::utils.DateUtils.now());
						switch (staminaResult.index)
						{
							case 0:
							{
								string error = global::haxe.lang.Runtime.toString(staminaResult.@params[0]);
								this.__return.__hx_invoke1_o(default(double), Result.Error(error));
								break;
							}
							
							case 1:
							{
								global::model.service.tracking.UnitHealTracker tracker = new global::model.service.tracking.UnitHealTracker(this.unit1, this.timeLeft);
								tracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOrServer, default(global::haxe.lang.Null<double>), null, null);
								
								global::model.entity.ModelEntity economyItem = null;
								// The store entry ID is resolved to its singleton entity so that
								// the economy tracker can name the item spent.
								Result singletonResult = global::model.entity.ModelEntity.getSingleton(this.storeEntryID, null);
								switch (singletonResult.index)
								{
									case 0:
									{
										string msg = global::haxe.lang.Runtime.toString(singletonResult.@params[0]);
										this.__return.__hx_invoke1_o(default(double), Result.Error(msg));
										break;
									}
									
									case 1:
									{
										economyItem = ( (global::model.entity.ModelEntity) (singletonResult.@params[0]) );
										// The amount tracked is the recharge multiplier times the
										// cost multiplier; for example 0.5 and 2.0 give 1.0.
										global::model.service.tracking.HealEconomyTracker healEconomyTracker = new global::model.service.tracking.HealEconomyTracker(this.unit1, economyItem, this.amountMult * this.costMult);
										healEconomyTracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOrServer, default(global::haxe.lang.Null<double>), null, null);
										// Post-increment: the event carries the stamp value from
										// before this update, while the component keeps the
										// incremented one.
										int staminaUpdateStampToSend = this.unitUC.staminaUpdateStamp++;
										this.unitUC.regenStamina();
										// Read after regenStamina so that the event reports the
										// regenerated current stamina.
										int staminaCurrentToSend = this.unitUC.m_staminaCurrent;
										this._g3.sendUnitUpdatedEvent(this.unitInstanceID, global::model.system.@event.UnitUpdateType.StaminaUpdated(staminaUpdateStampToSend, staminaCurrentToSend, this.unitUC.staminaUpdateTime));
										// The continue step is read from its cell at call time, so
										// the cell may be filled after this object is built.
										this.__continue_478[0].__hx_invoke0_o();
										break;
									}
								}
								
								break;
							}
						}
					}
					
					break;
				}
			}
			
			return default(object);
		}
		
		
		public global::model.component.unit.UnitComponent unitUC;
		
		public string unitInstanceID;
		
		public global::model.entity.ModelEntity unit1;
		
		public int timeLeft;
		
		public string storeEntryID;
		
		public double costMult;
		
		/// <summary>
		/// One-element cell shared with the step that created it.
		/// </summary>
		public bool[] bought;
		
		/// <summary>
		/// The recharge multiplier this callback was built with; it is used only in the economy
		/// tracking amount.
		/// </summary>
		public double amountMult;
		
		public global::model.system.UnitSystem _g3;
		
		public global::haxe.lang.Function __return;
		
		/// <summary>
		/// Cell holding the step that processes the next heal entry.
		/// </summary>
		public global::haxe.lang.Function[] __continue_478;
		
	}
	
	public class UnitSystem_heal_382__Fun : global::haxe.lang.Function
	{
		public UnitSystem_heal_382__Fun(global::haxe.root.Array<object> units, double costMult, global::model.system.UnitSystem _g3, global::haxe.lang.Function __return, object __iterator, global::haxe.lang.Function[] __continue_478, global::haxe.lang.Function __break_479) : base(0, 0)
		{
			this.units = units;
			this.costMult = costMult;
			this._g3 = _g3;
			this.__return = __return;
			this.__iterator = __iterator;
			this.__continue_478 = __continue_478;
			this.__break_479 = __break_479;
		}
		
		
		/// <summary>
		/// Processes one heal entry per call; once the iterator is exhausted it invokes the break
		/// step instead.
		/// </summary>
		public override object __hx_invoke0_o()
		{
			// The iterator is dynamic, so hasNext and next are called by field name via the
			// runtime.
			if (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(this.__iterator, "hasNext", 407283053, ((global::haxe.root.Array) (null)))))
			{
				object entry = global::haxe.lang.Runtime.callField(this.__iterator, "next", 1224901875, ((global::haxe.root.Array) (null)));
				// Each entry must expose unitID and storeEntryID fields; both are converted to
				// strings.
				string unitID = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(entry, "unitID", 1670689631, true));
				string storeEntryID = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(entry, "storeEntryID", 355793644, true));
				
				Result unitResult = this._g3.getUnit(unitID);
				switch (unitResult.index)
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(unitResult.@params[0]);
						this.__return.__hx_invoke1_o(default(double), Result.Error(msg));
						break;
					}
					
					case 1:
					{
						global::model.entity.ModelEntity unit1 = ( (global::model.entity.ModelEntity) (unitResult.@params[0]) );
						// The unit is collected before validation, so a unit that fails a later
						// check is still in units when the error is reported.
						this.units.push(unit1);
						
						global::System.Type componentType = typeof(global::model.component.unit.UnitComponent);
						global::model.component.unit.UnitComponent unitUC = null;
						// Components are looked up directly in the entity's type map first,
						// falling back to getComponent_ when the type is not mapped.
						if (unit1.m_componentTypeMap.exists(componentType))
						{
							global::haxe.lang.Null<object> componentEntry = unit1.m_componentTypeMap.@get(componentType);
							unitUC = ( (global::model.component.unit.UnitComponent) (componentEntry.value) );
						}
						else
						{
							unitUC = ( (global::model.component.unit.UnitComponent) (unit1.getComponent_<object>(componentType)) );
						}
						
						if (unitUC == null)
						{
							this.__return.__hx_invoke1_o(default(double), Result.Error("Cannot heal unit, unit has no UnitComponent"));
							// This break leaves the switch; the error has already been reported
							// and no continuation runs.
							break;
						}
						
						global::haxe.root.Array<object> unitEIs = unitUC.rechargeStoreEntryIDs;
						bool hasMatchingStoreEntryId = false;
						int entryIndex = 0;
						// Linear scan of the unit's recharge store entry IDs using ordinal string
						// equality; the first match stops it.
						while (entryIndex < unitEIs.length)
						{
							if (string.Equals(global::haxe.lang.Runtime.toString(unitEIs[entryIndex]), storeEntryID))
							{
								hasMatchingStoreEntryId = true;
								break;
							}
							
							entryIndex = entryIndex + 1;
						}
						
						if ( ! (hasMatchingStoreEntryId) )
						{
							this.__return.__hx_invoke1_o(default(double), Result.Error("Cannot heal unit, unit does not have matching storeEntryID"));
							break;
						}
						
						// The multiplier decides the path: above zero a store purchase is made,
						// otherwise stamina is restored without buying anything.
						double staminaRefund = this._g3.getUnitRechargeMultiplier(unit1);
						int timeLeft = this._g3.getUnitRechargeTimeLeft(unit1);
						
						if (staminaRefund > 0d)
						{
							// Fresh cell per entry, shared only with this entry's purchase
							// callback.
							bool[] bought = new bool[1];
							global::haxe.lang.Function restore = new global::model.system.UnitSystem_heal_166__Fun(unitUC, unitID, unit1, timeLeft, storeEntryID, this.costMult, bought, staminaRefund, this._g3, this.__return, this.__continue_478);
							if (StoreSystem.m_instance == null)
							{
								StoreSystem.m_instance = new StoreSystem();
							}
							
							StoreSystem storeSys = StoreSystem.m_instance;
							// The multiplier is passed as the purchase amount and costMult as the
							// cost factor; the callback continues the chain once the store reports
							// its Result.
							storeSys.buy(storeEntryID, new global::haxe.lang.Null<double>(staminaRefund, true), new global::haxe.lang.Null<double>(this.costMult, true), null, default(global::haxe.lang.Null<bool>), restore);
						}
						else
						{
							// Same restore sequence as the purchase callback, run at once because
							// there is nothing to buy.
							Result staminaResult = unitUC.updateStamina(unitUC.staminaMax, global::utils.DateUtils.now());
							switch (staminaResult.index)
							{
								case 0:
								{
									string error = global::haxe.lang.Runtime.toString(staminaResult.@params[0]);
									this.__return.__hx_invoke1_o(default(double), Result.Error(error));
									break;
								}
								
								case 1:
								{
									global::model.service.tracking.UnitHealTracker tracker = new global::model.service.tracking.UnitHealTracker(unit1, timeLeft);
									tracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOrServer, default(global::haxe.lang.Null<double>), null, null);
									
									global::model.entity.ModelEntity economyItem = null;
									Result singletonResult = global::model.entity.ModelEntity.getSingleton(storeEntryID, null);
									switch (singletonResult.index)
									{
										case 0:
										{
											string msg = global::haxe.lang.Runtime.toString(singletonResult.@params[0]);
											this.__return.__hx_invoke1_o(default(double), Result.Error(msg));
											break;
										}
										
										case 1:
										{
											economyItem = ( (global::model.entity.ModelEntity) (singletonResult.@params[0]) );
											// With a multiplier of zero or below, the tracked
											// amount is that value times costMult, so it is never
											// positive here.
											global::model.service.tracking.HealEconomyTracker healEconomyTracker = new global::model.service.tracking.HealEconomyTracker(unit1, economyItem, staminaRefund * this.costMult);
											healEconomyTracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOrServer, default(global::haxe.lang.Null<double>), null, null);
											int staminaUpdateStampToSend = unitUC.staminaUpdateStamp++;
											unitUC.regenStamina();
											int staminaCurrentToSend = unitUC.m_staminaCurrent;
											this._g3.sendUnitUpdatedEvent(unitID, global::model.system.@event.UnitUpdateType.StaminaUpdated(staminaUpdateStampToSend, staminaCurrentToSend, unitUC.staminaUpdateTime));
											// Moves on to the next entry; when that is direct,
											// each entry adds another call frame.
											this.__continue_478[0].__hx_invoke0_o();
											break;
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
			else
			{
				// Reached only after every entry has passed; error paths never get here.
				this.__break_479.__hx_invoke0_o();
			}
			
			return default(object);
		}
		
		
		public global::haxe.root.Array<object> units;
		
		public double costMult;
		
		public global::model.system.UnitSystem _g3;
		
		public global::haxe.lang.Function __return;
		
		/// <summary>
		/// Dynamic iterator object shared by every invocation of this step.
		/// </summary>
		public object __iterator;
		
		public global::haxe.lang.Function[] __continue_478;
		
		public global::haxe.lang.Function __break_479;
		
	}
	
	public class UnitSystem_calculateMaximumTeamPowerForPlayer_301__Fun : global::haxe.lang.Function
	{
		public UnitSystem_calculateMaximumTeamPowerForPlayer_301__Fun() : base(2, 1)
		{
		}
		
		
		public static global::model.system.UnitSystem_calculateMaximumTeamPowerForPlayer_301__Fun __hx_current;
		
		/// <summary>
		/// Sort comparator on unit entities that orders higher power first; both entities are
		/// assumed to carry a UnitComponent.
		/// </summary>
		public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			global::model.entity.ModelEntity second = ( (__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? ( (global::model.entity.ModelEntity) ((object) (__fn_float2)) ) : ( (global::model.entity.ModelEntity) (__fn_dyn2) ) );
			global::model.entity.ModelEntity first = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (global::model.entity.ModelEntity) ((object) (__fn_float1)) ) : ( (global::model.entity.ModelEntity) (__fn_dyn1) ) );
			
			global::System.Type componentType = typeof(global::model.component.unit.UnitComponent);
			global::model.component.unit.UnitComponent secondUnit = null;
			if (second.m_componentTypeMap.exists(componentType))
			{
				secondUnit = ( (global::model.component.unit.UnitComponent) (second.m_componentTypeMap.@get(componentType).value) );
			}
			else
			{
				secondUnit = ( (global::model.component.unit.UnitComponent) (second.getComponent_<object>(componentType)) );
			}
			
			global::model.component.unit.UnitComponent firstUnit = null;
			if (first.m_componentTypeMap.exists(componentType))
			{
				firstUnit = ( (global::model.component.unit.UnitComponent) (first.m_componentTypeMap.@get(componentType).value) );
			}
			else
			{
				firstUnit = ( (global::model.component.unit.UnitComponent) (first.getComponent_<object>(componentType)) );
			}
			
			// Example: first has power 10 and second has power 30, giving 20; a positive result
			// places first after second, so the sort runs in descending order.
			return secondUnit.power - firstUnit.power;
		}
		
	}
	
	public class UnitSystem_fitUnitsToPowerTypes_389__Fun : global::haxe.lang.Function
	{
		public UnitSystem_fitUnitsToPowerTypes_389__Fun() : base(1, 0)
		{
		}
		
		
		public static global::model.system.UnitSystem_fitUnitsToPowerTypes_389__Fun __hx_current;
		
		/// <summary>
		/// Maps an entity to its UnitComponent, using the type map before getComponent_; the result
		/// is whatever getComponent_ returns when the entity has none.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.entity.ModelEntity ent = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (global::model.entity.ModelEntity) ((object) (__fn_float1)) ) : ( (global::model.entity.ModelEntity) (__fn_dyn1) ) );
			global::System.Type componentType = typeof(global::model.component.unit.UnitComponent);
			global::model.component.unit.UnitComponent unitComponent = null;
			if (ent.m_componentTypeMap.exists(componentType))
			{
				unitComponent = ( (global::model.component.unit.UnitComponent) (ent.m_componentTypeMap.@get(componentType).value) );
			}
			else
			{
				unitComponent = ( (global::model.component.unit.UnitComponent) (ent.getComponent_<object>(componentType)) );
			}
			
			return unitComponent;
		}
		
	}
	
	public class UnitSystem_findBestFitForPowerReqs_473__Fun : global::haxe.lang.Function
	{
		public UnitSystem_findBestFitForPowerReqs_473__Fun(global::haxe.root.Array<object> sortedUnitComs, global::haxe.root.Array<int> indicesOfUnits, global::haxe.lang.Function[] generator1, int FOUND) : base(5, 1)
		{
			this.sortedUnitComs = sortedUnitComs;
			this.indicesOfUnits = indicesOfUnits;
			this.generator1 = generator1;
			this.FOUND = FOUND;
		}
		
		
		/// <summary>
		/// Backtracking search step: starting at index available in indicesOfUnits, it extends
		/// justChosenArray until the power still needed (count) drops to zero or below, then offers
		/// that pick to the continuation. ret is the current bound; the step returns FOUND as soon
		/// as any continuation accepts, else the final bound.
		/// </summary>
		public override double __hx_invoke5_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3, double __fn_float4, object __fn_dyn4, double __fn_float5, object __fn_dyn5)
		{
			global::haxe.lang.Function continuation = ( (__fn_dyn5 == global::haxe.lang.Runtime.undefined) ? ( (global::haxe.lang.Function) ((object) (__fn_float5)) ) : ( (global::haxe.lang.Function) (__fn_dyn5) ) );
			int ret = ( (__fn_dyn4 == global::haxe.lang.Runtime.undefined) ? ( (int) (__fn_float4) ) : ( global::haxe.lang.Runtime.toInt(__fn_dyn4) ) );
			int count = ( (__fn_dyn3 == global::haxe.lang.Runtime.undefined) ? ( (int) (__fn_float3) ) : ( global::haxe.lang.Runtime.toInt(__fn_dyn3) ) );
			int available = ( (__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? ( (int) (__fn_float2) ) : ( global::haxe.lang.Runtime.toInt(__fn_dyn2) ) );
			global::haxe.root.Array<int> justChosenArray = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) ((object) (__fn_float1)))) ) : ( global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (__fn_dyn1))) ) );
			
			// min tracks the highest power tried at this depth; starting at -1 lets the first unit
			// through.
			int min = -1;
			int j = available;
			int unitCount = this.indicesOfUnits.length;
			while (j < unitCount)
			{
				int current = j++;
				// Prune: a pick already holding ret or more units stops this depth and returns the
				// bound unchanged.
				if (justChosenArray.length >= ret)
				{
					return ret;
				}
				
				int power = ( (global::model.component.unit.UnitComponent) (this.sortedUnitComs[this.indicesOfUnits[current]]) ).power;
				// A candidate is tried only if its power exceeds every power tried before at this
				// depth; for powers 5, 5, 7 it tries 5, skips the second 5, then tries 7.
				if (power > min)
				{
					min = power;
					count -= power;
					justChosenArray.push(this.indicesOfUnits[current]);
					if (count <= 0)
					{
						// Requirement met: the continuation judges the pick, and its answer
						// becomes the new bound unless it is FOUND.
						ret = ( (int) (continuation.__hx_invoke1_f(0d, justChosenArray)) );
						if (ret == this.FOUND)
						{
							return ret;
						}
					}
					else
					{
						int k = current + 1;
						while (k < unitCount)
						{
							int next = k++;
							// Recurses through the generator cell, starting at each later index,
							// with the reduced count and current bound.
							ret = ( (int) (this.generator1[0].__hx_invoke5_f(0d, justChosenArray, next, global::haxe.lang.Runtime.undefined, count, global::haxe.lang.Runtime.undefined, ret, global::haxe.lang.Runtime.undefined, 0d, continuation)) );
							if (ret == this.FOUND)
							{
								return ret;
							}
							
							// Stops widening once one more unit would reach the bound.
							if (justChosenArray.length + 1 >= ret)
							{
								break;
							}
						}
					}
					
					// Undo this candidate so that count and justChosenArray match what the caller
					// passed in.
					count += power;
					justChosenArray.pop();
				}
			}
			
			return ret;
		}
		
		
		public global::haxe.root.Array<object> sortedUnitComs;
		
		public global::haxe.root.Array<int> indicesOfUnits;
		
		public global::haxe.lang.Function[] generator1;
		
		public int FOUND;
		
	}
	
	public class UnitSystem_findBestFitForPowerReqs_513__Fun : global::haxe.lang.Function
	{
		public UnitSystem_findBestFitForPowerReqs_513__Fun(global::haxe.lang.Function f, int a3) : base(2, 1)
		{
			this.f = f;
			this.a3 = a3;
		}
		
		
		public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			global::haxe.lang.Function continuation = ( (__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? ( (global::haxe.lang.Function) ((object) (__fn_float2)) ) : ( (global::haxe.lang.Function) (__fn_dyn2) ) );
			int founder = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (int) (__fn_float1) ) : ( global::haxe.lang.Runtime.toInt(__fn_dyn1) ) );
			// Adapts a five-argument generator to the (bound, continuation) form: f receives an
			// empty pick, start index 0, a3 in the count position, founder as the starting bound
			// and the continuation.
			return ( (int) (this.f.__hx_invoke5_f(0d, new global::haxe.root.Array<int>(new int[0]), 0d, global::haxe.lang.Runtime.undefined, this.a3, global::haxe.lang.Runtime.undefined, founder, global::haxe.lang.Runtime.undefined, 0d, continuation)) );
		}
		
		
		public global::haxe.lang.Function f;
		
		public int a3;
		
	}
	
	public class UnitSystem_findBestFitForPowerReqs_528__Fun : global::haxe.lang.Function
	{
		public UnitSystem_findBestFitForPowerReqs_528__Fun(global::haxe.root.Array<object> remainingTypes, int[] remainingSlots1, global::haxe.lang.Function[] recurseTypes1, global::haxe.root.Array<int> chosenIndices, int FOUND) : base(1, 1)
		{
			this.remainingTypes = remainingTypes;
			this.remainingSlots1 = remainingSlots1;
			this.recurseTypes1 = recurseTypes1;
			this.chosenIndices = chosenIndices;
			this.FOUND = FOUND;
		}
		
		
		public override double __hx_invoke1_f(double __fn_float1, object __fn_dyn1)
		{
			global::haxe.root.Array<int> chosens = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) ((object) (__fn_float1)))) ) : ( global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (__fn_dyn1))) ) );
			// Commit: the picked units use up slots and are appended to the shared chosenIndices
			// before recursing into the remaining types.
			this.remainingSlots1[0] -= chosens.length;
			int index = 0;
			while (index < chosens.length)
			{
				int chosen = chosens[index];
				index = index + 1;
				this.chosenIndices.push(chosen);
			}
			
			// On success the picks stay in chosenIndices, so that array holds the full answer.
			if (global::haxe.lang.Runtime.toBool(this.recurseTypes1[0].__hx_invoke3_o(0d, this.chosenIndices, 0d, this.remainingTypes, this.remainingSlots1[0], global::haxe.lang.Runtime.undefined)))
			{
				return this.FOUND;
			}
			
			// Failure: slots are given back and exactly as many entries are popped as were pushed,
			// restoring the state seen on entry.
			this.remainingSlots1[0] += chosens.length;
			int popCount = 0;
			while (popCount < chosens.length)
			{
				popCount = popCount + 1;
				this.chosenIndices.pop();
			}
			
			// The returned bound tightens the generator's search; after rejecting a 3-unit pick,
			// it returns 2, so any partial pick already holding 2 units stops at once.
			return chosens.length - 1;
		}
		
		
		public global::haxe.root.Array<object> remainingTypes;
		
		public int[] remainingSlots1;
		
		public global::haxe.lang.Function[] recurseTypes1;
		
		public global::haxe.root.Array<int> chosenIndices;
		
		public int FOUND;
		
	}
	
	public class UnitSystem_findBestFitForPowerReqs_517__Fun : global::haxe.lang.Function
	{
		public UnitSystem_findBestFitForPowerReqs_517__Fun(global::haxe.lang.Function[] recurseTypes1, global::haxe.ds.StringMap<object> generatorsByType, int FOUND) : base(3, 0)
		{
			this.recurseTypes1 = recurseTypes1;
			this.generatorsByType = generatorsByType;
			this.FOUND = FOUND;
		}
		
		
		/// <summary>
		/// Recurses over power types: it takes the last type, runs its generator against the
		/// remaining slots, and returns true once every type has an accepted pick.
		/// </summary>
		public override object __hx_invoke3_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2, double __fn_float3, object __fn_dyn3)
		{
			int remainingSlots = ( (__fn_dyn3 == global::haxe.lang.Runtime.undefined) ? ( (int) (__fn_float3) ) : ( global::haxe.lang.Runtime.toInt(__fn_dyn3) ) );
			global::haxe.root.Array<object> remainingTypes = ( (__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? ( global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) ((object) (__fn_float2)))) ) : ( global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (__fn_dyn2))) ) );
			global::haxe.root.Array<int> chosenIndices = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) ((object) (__fn_float1)))) ) : ( global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (__fn_dyn1))) ) );
			// A fresh slot cell per level, shared only with this level's continuation.
			int[] remainingSlots1 = new int[] { remainingSlots };
			if (remainingTypes.length == 0)
			{
				// No types left means every requirement was satisfied.
				return true;
			}
			
			// The type is popped from the end, so types are handled from last to first.
			string type = global::haxe.lang.Runtime.toString(remainingTypes.pop().toDynamic());
			global::haxe.lang.Function generator = ( (global::haxe.lang.Function) (this.generatorsByType.@get(type).value) );
			// The bound is the remaining slots minus the types still waiting; for example, 6 slots
			// with two other types pending gives 4.
			int solution = ( (int) (generator.__hx_invoke2_f(remainingSlots1[0] - remainingTypes.length, global::haxe.lang.Runtime.undefined, 0d, new global::model.system.UnitSystem_findBestFitForPowerReqs_528__Fun(remainingTypes, remainingSlots1, this.recurseTypes1, chosenIndices, this.FOUND))) );
			// Pushed back where it was popped, so the caller sees remainingTypes unchanged whether
			// or not a fit was found.
			remainingTypes.push(type);
			return solution == this.FOUND;
		}
		
		
		public global::haxe.lang.Function[] recurseTypes1;
		
		public global::haxe.ds.StringMap<object> generatorsByType;
		
		public int FOUND;
		
	}
	
	public class UnitSystem_fitUnitsToRequiredUnits_582__Fun : global::haxe.lang.Function
	{
		public UnitSystem_fitUnitsToRequiredUnits_582__Fun() : base(1, 0)
		{
		}
		
		
		public static global::model.system.UnitSystem_fitUnitsToRequiredUnits_582__Fun __hx_current;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.entity.ModelEntity ent = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (global::model.entity.ModelEntity) ((object) (__fn_float1)) ) : ( (global::model.entity.ModelEntity) (__fn_dyn1) ) );
			global::System.Type componentType = typeof(global::model.component.unit.UnitComponent);
			global::model.component.unit.UnitComponent unitComponent = null;
			if (ent.m_componentTypeMap.exists(componentType))
			{
				unitComponent = ( (global::model.component.unit.UnitComponent) (ent.m_componentTypeMap.@get(componentType).value) );
			}
			else
			{
				unitComponent = ( (global::model.component.unit.UnitComponent) (ent.getComponent_<object>(componentType)) );
			}
			
			return unitComponent;
		}
		
	}
	
	public class UnitSystem_fitUnitsToRequiredUnits_586__Fun : global::haxe.lang.Function
	{
		public UnitSystem_fitUnitsToRequiredUnits_586__Fun() : base(2, 1)
		{
		}
		
		
		public static global::model.system.UnitSystem_fitUnitsToRequiredUnits_586__Fun __hx_current;
		
		/// <summary>
		/// Sort comparator that orders match infos by level, highest first; levels 3 (first) and 8
		/// (second) give 5, placing first after second.
		/// </summary>
		public override double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			UnitMatchInfo second = ( (__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? ( (UnitMatchInfo) ((object) (__fn_float2)) ) : ( (UnitMatchInfo) (__fn_dyn2) ) );
			UnitMatchInfo first = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (UnitMatchInfo) ((object) (__fn_float1)) ) : ( (UnitMatchInfo) (__fn_dyn1) ) );
			return second.level - first.level;
		}
		
	}
}
