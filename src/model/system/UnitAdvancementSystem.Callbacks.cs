/*
 * Continuation callbacks carry three unit flows forward: consuming a unit, starting a level-up and
 * starting an evolution. Each class stores what it needs in fields and, when invoked, switches on
 * a Result's index. Index 0 holds an error string, which is passed to the stored __return callback
 * as Result.Error; index 1 moves to the next step. Consume runs from the first removal result,
 * through trackers and InventorySystem.removeItem, to a UnitConsume server request. Level start
 * and evolve start both run from a buy result, through upgradeUnitInSlot and startUpgrade, to a
 * stamp bump, unit event, server request and signal; evolve first removes each consumed unit ID,
 * one at a time. One-element arrays (bought, rewardReturn, __continue_76) serve as mutable cells
 * shared by reference between callbacks.
 */
namespace model.system {
    using model.component.unitadvancement;
    using model.entity;
    using model.network;
    using model.service.tracking;
    using model.system.@event;
    using haxe.lang;
    using haxe.root;
    
    /// <summary>
    /// Final step of the consume flow: reacts to the inventory removal of the consumed unit and, if
    /// it succeeded, tells the server.
    /// </summary>
    public class UnitAdvancementSystem_consume_102__Fun : Function {
        public UnitAdvancementSystem_consume_102__Fun(string unitID, Function __return) : base(1, 0) {
            this.unitID = unitID;
            this.__return = __return;
        }
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // Reads the single argument from the dynamic slot, unless that slot holds
            // Runtime.undefined, in which case the float slot is cast to Result instead.
            Result removeItemResult = ((Result) (((object) (__fn_dyn1 == Runtime.undefined ? ((Result) (object) __fn_float1) : ((Result) __fn_dyn1)))) );
            
            Result __temp_stmt1 = removeItemResult;
            // A Result whose index is neither 0 nor 1 matches no case, so __return is not called
            // for it.
            switch (__temp_stmt1.index) {
                case 0:
                    {
                        string err = Runtime.toString(__temp_stmt1.@params[0]);
                        this.__return.__hx_invoke1_o(0.0, Result.Error(err));
                        break;
                    }
                
                
                case 1:
                    {
                        ServerRequest request = ServerRequest.UnitConsume(this.unitID);
                        // The UnitConsume request is built and sent only after removeItem reported
                        // success; success goes to the caller only after the dispatch call
                        // returns.
                        ServerDispatcher.get_instance().dispatch(request, new Null<bool>(true, true));
                        this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                        break;
                    }
                
                
            }
            
            return null;
        }
        
        
        /// <summary>
        /// ID passed to ServerRequest.UnitConsume once the inventory removal succeeds.
        /// </summary>
        public string unitID;
        
        /// <summary>
        /// The caller's completion callback; it receives either Result.Error with the failure text
        /// or Nothing.Success.
        /// </summary>
        public Function __return;
        
    }
    
    
    /// <summary>
    /// Middle step of the consume flow: takes the reward from the first removal result, dispatches
    /// both consume trackers, then starts the inventory removal handled by
    /// UnitAdvancementSystem_consume_102__Fun.
    /// </summary>
    public class UnitAdvancementSystem_consume_93__Fun : Function {
        public UnitAdvancementSystem_consume_93__Fun(string unitID, ModelEntity unit, RewardsReturn[] rewardReturn, Function __return) : base(1, 0) {
            this.unitID = unitID;
            this.unit = unit;
            this.rewardReturn = rewardReturn;
            this.__return = __return;
        }
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            Result removeResult = ((Result) (((object) (__fn_dyn1 == Runtime.undefined ? ((Result) (object) __fn_float1) : ((Result) __fn_dyn1)))) );
            
            Result __temp_stmt1 = removeResult;
            switch (__temp_stmt1.index) {
                case 0:
                    {
                        string err = Runtime.toString(__temp_stmt1.@params[0]);
                        // An error here stops the flow before any tracker is dispatched or
                        // removeItem is called.
                        this.__return.__hx_invoke1_o(0.0, Result.Error(err));
                        break;
                    }
                
                
                case 1:
                    {
                        RewardsReturn reward = ((RewardsReturn) (__temp_stmt1.@params[0]) );
                        // Storing the reward in slot 0 of the shared array lets any other holder
                        // of the same array reference read it after this call.
                        this.rewardReturn[0] = reward;
                        {
                            // Both trackers are dispatched before removeItem runs, so they fire
                            // even if the later removal reports an error.
                            new UnitConsumeEcononmyTracker(this.unit, this.rewardReturn[0]).dispatch(TrackingFilter.ClientOrServer, default(Null<double>), null, null);
                            {
                                new UnitConsumeTracker(this.unit).dispatch(TrackingFilter.ClientOrServer, default(Null<double>), null, null);
                                // Passes unitID and the same __return on to the next callback, so
                                // the final success or error reaches the original caller.
                                InventorySystem.getInstance().removeItem(this.unitID, default(Null<int>), null, new UnitAdvancementSystem_consume_102__Fun(this.unitID, this.__return));
                            }
                            
                        }
                        
                        break;
                    }
                
                
            }
            
            return null;
        }
        
        
        public string unitID;
        
        public ModelEntity unit;
        
        /// <summary>
        /// One-element array used as a shared cell; slot 0 is written with the reward from the
        /// removal result and read by the economy tracker.
        /// </summary>
        public RewardsReturn[] rewardReturn;
        
        public Function __return;
        
    }
    
    
    /// <summary>
    /// Continuation of the level-start flow, run with the result of buying the store entry. It
    /// chains several synchronous steps, each run only if the one before returned index 1, and
    /// finishes with server and local notifications.
    /// </summary>
    public class UnitAdvancementSystem_levelStart_135__Fun : Function {
        public UnitAdvancementSystem_levelStart_135__Fun(int unitSlotIndex, string unitID, UnitAdvancementComponent unitAC, ModelEntity unit, string storeEntryID, double costMult, bool[] bought, UnitAdvancementSystem _g3, Function __return) : base(1, 0) {
            this.unitSlotIndex = unitSlotIndex;
            this.unitID = unitID;
            this.unitAC = unitAC;
            this.unit = unit;
            this.storeEntryID = storeEntryID;
            this.costMult = costMult;
            this.bought = bought;
            this._g3 = _g3;
            this.__return = __return;
        }
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            Result buyItemResult = ((Result) (((object) (__fn_dyn1 == Runtime.undefined ? ((Result) (object) __fn_float1) : ((Result) __fn_dyn1)))) );
            Result __temp_stmt1 = buyItemResult;
            switch (__temp_stmt1.index) {
                case 0:
                    {
                        string err = Runtime.toString(__temp_stmt1.@params[0]);
                        this.__return.__hx_invoke1_o(0.0, Result.Error(err));
                        break;
                    }
                
                
                case 1:
                    {
                        // On index 1 the payload is a boolean saying whether the purchase
                        // happened, separate from the error case.
                        bool bought2 = Runtime.toBool(__temp_stmt1.@params[0]);
                        // Slot 0 of the shared bought array is written so other holders of that
                        // array see the outcome.
                        this.bought[0] = bought2;
                        if (!this.bought[0]) {
                            // A buy that succeeded as a call but returned false is still an error.
                            // For storeEntryID "X" the message reads "Could not level unit, Cannot
                            // buy item X".
                            this.__return.__hx_invoke1_o(0.0, Result.Error(Runtime.concat("Could not level unit, Cannot buy item ", this.storeEntryID)));
                        }
                        else {
                            // Upgrades the unit in the given slot through the captured system; its
                            // error text is forwarded unchanged.
                            Result itemResult = this._g3.upgradeUnitInSlot(this.unitSlotIndex, this.unitID);
                            Result itemResult2 = itemResult;
                            switch (itemResult2.index) {
                                case 0:
                                    {
                                        string err1 = Runtime.toString(itemResult2.@params[0]);
                                        this.__return.__hx_invoke1_o(0.0, Result.Error(err1));
                                        break;
                                    }
                                
                                
                                case 1:
                                    {
                                        // Runs only after upgradeUnitInSlot succeeded; an error
                                        // here is reported without further action in this
                                        // callback.
                                        Result startUpgradeResult = this.unitAC.startUpgrade();
                                        Result __temp_stmt2 = startUpgradeResult;
                                        switch (__temp_stmt2.index) {
                                            case 0:
                                                {
                                                    string err2 = Runtime.toString(__temp_stmt2.@params[0]);
                                                    this.__return.__hx_invoke1_o(0.0, Result.Error(err2));
                                                    break;
                                                }
                                            
                                            
                                            case 1:
                                                {
                                                    // The store entry ID is resolved to its singleton
                                                    // entity, which is needed only as input to
                                                    // UnitLevelUpEconomyTracker.
                                                    Result getResult = ModelEntity.getSingleton(this.storeEntryID, null);
                                                    Result __temp_stmt3 = getResult;
                                                    switch (__temp_stmt3.index) {
                                                        case 0:
                                                            {
                                                                string err3 = Runtime.toString(__temp_stmt3.@params[0]);
                                                                this.__return.__hx_invoke1_o(0.0, Result.Error(err3));
                                                                break;
                                                            }
                                                        
                                                        
                                                        case 1:
                                                            {
                                                                ModelEntity storeUnit = ((ModelEntity) (__temp_stmt3.@params[0]) );
                                                                {
                                                                    new UnitLevelUpEconomyTracker(this.unit, storeUnit, this.costMult).dispatch(TrackingFilter.ClientOrServer, default(Null<double>), null, null);
                                                                    {
                                                                        UnitAdvancementComponent advancement = this.unitAC;
                                                                        // The stamp is read before it is incremented, so the
                                                                        // update carries the old value. If
                                                                        // upgradeUpdateStamp was 4, the event carries 4 and
                                                                        // the component now holds 5.
                                                                        int stamp = advancement.upgradeUpdateStamp;
                                                                        advancement.upgradeUpdateStamp = stamp + 1;
                                                                        // The update carries level, selected perks,
                                                                        // completion override and start time, read from the
                                                                        // component after startUpgrade has run.
                                                                        UnitUpdateType changes = UnitUpdateType.UpgradeStateUpdated(stamp, this.unitAC.getLevel(), this.unitAC.getSelectedPerks(), this.unitAC.upgradeCompleteOverride, this.unitAC.upgradeStartTime);
                                                                        UnitSystem unitSystem = UnitSystem.getInstance();
                                                                        unitSystem.sendUnitUpdatedEvent(this.unitID, changes);
                                                                        // The local unit event goes out before the
                                                                        // UnitLevelStart request; the request includes
                                                                        // update stamps built from the unit entity.
                                                                        ServerRequest request = ServerRequest.UnitLevelStart(this.unitSlotIndex, this.unitID, UnitSystem.getInstance().makeUpdateStamps(this.unit), this.storeEntryID);
                                                                        ServerDispatcher.get_instance().dispatch(request, new Null<bool>(true, true));
                                                                        // The UpgradeStarted signal follows the server
                                                                        // dispatch, and Nothing.Success is reported last.
                                                                        this._g3.signaler.dispatch(new Null<object>(UnitAdvancementEvent.UpgradeStarted(this.unitID), true), null);
                                                                        this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                                    }
                                                                    
                                                                }
                                                                
                                                                break;
                                                            }
                                                        
                                                        
                                                    }
                                                    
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
            
            return null;
        }
        
        
        public int unitSlotIndex;
        
        public string unitID;
        
        public UnitAdvancementComponent unitAC;
        
        public ModelEntity unit;
        
        public string storeEntryID;
        
        /// <summary>
        /// Cost multiplier passed only to UnitLevelUpEconomyTracker.
        /// </summary>
        public double costMult;
        
        /// <summary>
        /// One-element array shared by reference; slot 0 receives the buy outcome.
        /// </summary>
        public bool[] bought;
        
        /// <summary>
        /// The UnitAdvancementSystem instance whose upgradeUnitInSlot and signaler are used in the
        /// final steps.
        /// </summary>
        public UnitAdvancementSystem _g3;
        
        public Function __return;
        
    }
    
    
    /// <summary>
    /// Final step of the evolve flow, invoked with no arguments once every consumed unit ID has
    /// been removed. It does the same work as the end of level start, in a different order.
    /// </summary>
    public class UnitAdvancementSystem_evolveStart_377__Fun : Function {
        public UnitAdvancementSystem_evolveStart_377__Fun(int unitSlotIndex, string storeEntryID, string evolvingUnitID, ModelEntity evolvingUnit, UnitAdvancementComponent evolvingAC, double costMult, Array<object> consumedUnitIDs, UnitAdvancementSystem _g5, Function __return) : base(0, 0) {
            this.unitSlotIndex = unitSlotIndex;
            this.storeEntryID = storeEntryID;
            this.evolvingUnitID = evolvingUnitID;
            this.evolvingUnit = evolvingUnit;
            this.evolvingAC = evolvingAC;
            this.costMult = costMult;
            this.consumedUnitIDs = consumedUnitIDs;
            this._g5 = _g5;
            this.__return = __return;
        }
        
        public override object __hx_invoke0_o() {
            // Unlike level start, the store entity lookup and the evolve economy tracker come
            // before upgradeUnitInSlot, so the tracker fires even if the upgrade later fails.
            Result getResult = ModelEntity.getSingleton(this.storeEntryID, null);
            Result __temp_stmt1 = getResult;
            switch (__temp_stmt1.index) {
                case 0:
                    {
                        string err = Runtime.toString(__temp_stmt1.@params[0]);
                        this.__return.__hx_invoke1_o(0.0, Result.Error(err));
                        break;
                    }
                
                
                case 1:
                    {
                        ModelEntity storeUnit = ((ModelEntity) (__temp_stmt1.@params[0]) );
                        {
                            new UnitEvolveEconomyTracker(this.evolvingUnit, storeUnit, this.costMult).dispatch(TrackingFilter.ClientOrServer, default(Null<double>), null, null);
                            {
                                Result itemResult = this._g5.upgradeUnitInSlot(this.unitSlotIndex, this.evolvingUnitID);
                                Result itemResult2 = itemResult;
                                switch (itemResult2.index) {
                                    case 0:
                                        {
                                            string err1 = Runtime.toString(itemResult2.@params[0]);
                                            this.__return.__hx_invoke1_o(0.0, Result.Error(err1));
                                            break;
                                        }
                                    
                                    
                                    case 1:
                                        {
                                            Result startUpgradeResult = this.evolvingAC.startUpgrade();
                                            Result __temp_stmt2 = startUpgradeResult;
                                            switch (__temp_stmt2.index) {
                                                case 0:
                                                    {
                                                        string err2 = Runtime.toString(__temp_stmt2.@params[0]);
                                                        this.__return.__hx_invoke1_o(0.0, Result.Error(err2));
                                                        break;
                                                    }
                                                
                                                
                                                case 1:
                                                    {
                                                        UnitAdvancementComponent advancement = this.evolvingAC;
                                                        // Same stamp handling as level start: the event
                                                        // carries the value read, and the component keeps
                                                        // that value plus one.
                                                        int stamp = advancement.upgradeUpdateStamp;
                                                        advancement.upgradeUpdateStamp = stamp + 1;
                                                        UnitUpdateType changes = UnitUpdateType.UpgradeStateUpdated(stamp, this.evolvingAC.getLevel(), this.evolvingAC.getSelectedPerks(), this.evolvingAC.upgradeCompleteOverride, this.evolvingAC.upgradeStartTime);
                                                        UnitSystem unitSystem = UnitSystem.getInstance();
                                                        unitSystem.sendUnitUpdatedEvent(this.evolvingUnitID, changes);
                                                        // The request also carries the list of consumed unit
                                                        // IDs that were removed by the loop before this
                                                        // step.
                                                        ServerRequest request = ServerRequest.UnitEvolveStart(this.unitSlotIndex, this.evolvingUnitID, UnitSystem.getInstance().makeUpdateStamps(this.evolvingUnit), this.consumedUnitIDs, this.storeEntryID);
                                                        ServerDispatcher.get_instance().dispatch(request, new Null<bool>(true, true));
                                                        // EvolveStarted is signalled after the server
                                                        // dispatch, and success is reported to the caller
                                                        // last.
                                                        this._g5.signaler.dispatch(new Null<object>(UnitAdvancementEvent.EvolveStarted(this.evolvingUnitID), true), null);
                                                        this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                        break;
                                                    }
                                                
                                                
                                            }
                                            
                                            break;
                                        }
                                    
                                    
                                }
                                
                            }
                            
                        }
                        
                        break;
                    }
                
                
            }
            
            return null;
        }
        
        
        public int unitSlotIndex;
        
        public string storeEntryID;
        
        public string evolvingUnitID;
        
        public ModelEntity evolvingUnit;
        
        public UnitAdvancementComponent evolvingAC;
        
        public double costMult;
        
        /// <summary>
        /// IDs of the consumed units; passed unchanged into the UnitEvolveStart request.
        /// </summary>
        public Array<object> consumedUnitIDs;
        
        public UnitAdvancementSystem _g5;
        
        public Function __return;
        
    }
    
    
    /// <summary>
    /// Handles the removal result for one consumed unit inside the evolve loop.
    /// </summary>
    public class UnitAdvancementSystem_evolveStart_267__Fun : Function {
        public UnitAdvancementSystem_evolveStart_267__Fun(Function __return, Function[] __continue_76) : base(1, 0) {
            this.__return = __return;
            this.__continue_76 = __continue_76;
        }
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            Result removeItemResult = ((Result) (((object) (__fn_dyn1 == Runtime.undefined ? ((Result) (object) __fn_float1) : ((Result) __fn_dyn1)))) );
            
            Result __temp_stmt1 = removeItemResult;
            switch (__temp_stmt1.index) {
                case 0:
                    {
                        string err = Runtime.toString(__temp_stmt1.@params[0]);
                        // On error the loop ends here: __return gets the error and the continue
                        // step is not invoked again, so later IDs and the final step are skipped.
                        this.__return.__hx_invoke1_o(0.0, Result.Error(err));
                        break;
                    }
                
                
                case 1:
                    {
                        // On success the loop step stored in the shared array is invoked again to
                        // take the next ID.
                        this.__continue_76[0].__hx_invoke0_o();
                        break;
                    }
                
                
            }
            
            return null;
        }
        
        
        public Function __return;
        
        /// <summary>
        /// Shared one-element array holding the loop step; reading it at call time gets the step
        /// that UnitAdvancementSystem_evolveStart_255__Fun stored.
        /// </summary>
        public Function[] __continue_76;
        
    }
    
    
    /// <summary>
    /// One iteration of the evolve removal loop. Each call takes the next consumed unit ID from the
    /// iterator and removes it, and the removal callback re-enters this step, so items are handled
    /// strictly one after another.
    /// </summary>
    public class UnitAdvancementSystem_evolveStart_382__Fun : Function {
        public UnitAdvancementSystem_evolveStart_382__Fun(Function __return, object __iterator, Function[] __continue_76, Function __break_77) : base(0, 0) {
            this.__return = __return;
            this.__iterator = __iterator;
            this.__continue_76 = __continue_76;
            this.__break_77 = __break_77;
        }
        
        public override object __hx_invoke0_o() {
            // hasNext and next are called dynamically through Runtime.callField because the
            // iterator is held as a plain object.
            if (Runtime.toBool(Runtime.callField(this.__iterator, "hasNext", 407283053, (Array) null))) {
                string consumeID = Runtime.toString(Runtime.callField(this.__iterator, "next", 1224901875, (Array) null));
                // The next ID is fetched only after the previous removal reported success. With
                // IDs A and B, the calls run: remove A, success, this step, remove B, success,
                // this step, then the break step.
                InventorySystem.getInstance().removeItem(consumeID, default(Null<int>), null, new UnitAdvancementSystem_evolveStart_267__Fun(this.__return, this.__continue_76));
            }
            else {
                // When no IDs remain, the break step runs the final evolve work; an empty list
                // goes straight here on the first call.
                this.__break_77.__hx_invoke0_o();
            }
            
            return null;
        }
        
        
        public Function __return;
        
        /// <summary>
        /// Iterator over consumedUnitIDs; it advances on each call, so this object holds the loop
        /// position between removals.
        /// </summary>
        public object __iterator;
        
        public Function[] __continue_76;
        
        /// <summary>
        /// The final evolve step, run once the iterator is exhausted.
        /// </summary>
        public Function __break_77;
        
    }
    
    
    /// <summary>
    /// Entry continuation of the evolve flow, run with the result of buying the store entry. On a
    /// successful buy it records a destroy tracker, then builds and starts the asynchronous loop
    /// that removes each consumed unit before the final evolve step.
    /// </summary>
    public class UnitAdvancementSystem_evolveStart_255__Fun : Function {
        public UnitAdvancementSystem_evolveStart_255__Fun(int unitSlotIndex, string storeEntryID, string evolvingUnitID, ModelEntity evolvingUnit, UnitAdvancementComponent evolvingAC, double costMult, Array<object> consumedUnits, Array<object> consumedUnitIDs, bool[] bought, UnitAdvancementSystem _g5, Function __return) : base(1, 0) {
            this.unitSlotIndex = unitSlotIndex;
            this.storeEntryID = storeEntryID;
            this.evolvingUnitID = evolvingUnitID;
            this.evolvingUnit = evolvingUnit;
            this.evolvingAC = evolvingAC;
            this.costMult = costMult;
            this.consumedUnits = consumedUnits;
            this.consumedUnitIDs = consumedUnitIDs;
            this.bought = bought;
            this._g5 = _g5;
            this.__return = __return;
        }
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            Result buyItemResult = ((Result) (((object) (__fn_dyn1 == Runtime.undefined ? ((Result) (object) __fn_float1) : ((Result) __fn_dyn1)))) );
            Result __temp_stmt1 = buyItemResult;
            switch (__temp_stmt1.index) {
                case 0:
                    {
                        string err = Runtime.toString(__temp_stmt1.@params[0]);
                        this.__return.__hx_invoke1_o(0.0, Result.Error(err));
                        break;
                    }
                
                
                case 1:
                    {
                        bool bought2 = Runtime.toBool(__temp_stmt1.@params[0]);
                        this.bought[0] = bought2;
                        if (!this.bought[0]) {
                            // A false purchase is reported as an error. For storeEntryID "X" the
                            // text reads "Could not evolve, Cannot buy item X".
                            this.__return.__hx_invoke1_o(0.0, Result.Error(Runtime.concat("Could not evolve, Cannot buy item ", this.storeEntryID)));
                        }
                        else {
                            UnitEvolveConsumeType consumeType = null;
                            // Exactly one consumed unit is tracked as MatchingTemplate; any other
                            // count, including zero or two or more, is tracked as MatchingRarity.
                            if (this.consumedUnits.length == 1) {
                                consumeType = UnitEvolveConsumeType.MatchingTemplate;
                            }
                            else {
                                consumeType = UnitEvolveConsumeType.MatchingRarity;
                            }
                            
                            {
                                // The destroy tracker is dispatched before any unit is removed, so
                                // it fires even if a removal later fails.
                                new UnitEvolveDestroyUnitTracker(this.consumedUnits, consumeType).dispatch(TrackingFilter.ClientOrServer, default(Null<double>), null, null);
                                {
                                    object __iterator = default(object);
                                    // A null consumedUnitIDs leaves the iterator null instead of
                                    // calling iterator() on it.
                                    if (!(object.ReferenceEquals(this.consumedUnitIDs, default(object)))) {
                                        __iterator = this.consumedUnitIDs.iterator();
                                    }
                                    else {
                                        __iterator = default(object);
                                    }
                                    
                                    Function[] __continue_76 = default(Function[]);
                                    Function __break_77 = default(Function);
                                    // The array is created before the loop step so that step can
                                    // hold a reference to the array, and through it to itself,
                                    // once slot 0 is filled.
                                    __continue_76 = new Function[1];
                                    // The break step takes every value the final evolve work
                                    // needs, since it runs later with no arguments.
                                    __break_77 = new UnitAdvancementSystem_evolveStart_377__Fun(this.unitSlotIndex, this.storeEntryID, this.evolvingUnitID, this.evolvingUnit, this.evolvingAC, this.costMult, this.consumedUnitIDs, this._g5, this.__return);
                                    __continue_76[0] = new UnitAdvancementSystem_evolveStart_382__Fun(this.__return, __iterator, __continue_76, __break_77);
                                    // Starts the loop; all further progress is driven by the
                                    // removal callbacks.
                                    __continue_76[0].__hx_invoke0_o();
                                }
                                
                            }
                            
                        }
                        
                        break;
                    }
                
                
            }
            
            return null;
        }
        
        
        public int unitSlotIndex;
        
        public string storeEntryID;
        
        public string evolvingUnitID;
        
        public ModelEntity evolvingUnit;
        
        public UnitAdvancementComponent evolvingAC;
        
        public double costMult;
        
        /// <summary>
        /// Consumed unit entities; their count picks the consume type and they are passed to the
        /// destroy tracker.
        /// </summary>
        public Array<object> consumedUnits;
        
        public Array<object> consumedUnitIDs;
        
        /// <summary>
        /// One-element array shared by reference; slot 0 receives the buy outcome.
        /// </summary>
        public bool[] bought;
        
        public UnitAdvancementSystem _g5;
        
        public Function __return;
        
    }
}
