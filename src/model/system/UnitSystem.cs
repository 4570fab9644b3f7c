/*
 * Provides a shared unit service: it reads and updates unit entities held by InventorySystem,
 * applies unit changes sent by the server, and picks teams from lists of units. Most methods fetch
 * an entity through InventorySystem, take its UnitComponent from the entity's component-type map
 * (or from getComponent_ when the type is not in the map), and report the outcome as a Result. In
 * that Result, index 0 carries an error string and index 1 the value. Stamina refills and server
 * updates end by dispatching a UnitEvent on the instance's signaler. Server updates are applied
 * only when their stamp is negative or not older than the stamp stored on the component. The
 * team-building methods sort or copy their inputs, and the two fit methods pad their result with
 * null up to the team size.
 */
namespace model.system {
    using hsl;
    using haxe.root;
    using haxe.ds;
    using utils;
    using model.entity;
    using model.network;
    using model.service;
    using model.service.session;
    using model.system.@event;
    using model.component.unit;
    using model.component.inventory;
    using model.component.unitadvancement;
    using model.component.player;

    /// <summary>
    /// Represents a single systemic process and provides library functions
    /// for manipulating unit components
    /// </summary>
    public class UnitSystem : System, continuation.Async, haxe.lang.IHxObject {

        /// <summary>
        /// Cap on how many units calculateMaximumTeamPowerForPlayer adds up. With 10 units, only
        /// the first 7 after sorting count; with 4 units, all 4 count. The static constructor
        /// assigns the same value again.
        /// </summary>
        public static int TEAM_POWER_SIZE = 7;
        
        /// <summary>
        /// Starts at 0 and grows by 2000 on each onNewPlayerBlob call, so it reads 0, 2000, 4000
        /// and so on.
        /// </summary>
        public static int updateStampBase = 0;

        /// <summary>
        /// Public backing field for the shared instance. reset() sets it to null, and getInstance
        /// or the instance property then builds a new object on the next access. The other systems
        /// used here are reached the same way, through their own m_instance fields, each created on
        /// demand when null.
        /// </summary>
        public static UnitSystem m_instance;

        /// <summary>
        /// The shared instance, created on first use like every m_instance read does.
        /// </summary>
        public static global::model.system.UnitSystem getInstance() {
            if (( global::model.system.UnitSystem.m_instance == null )) {
                global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
            }
            
            return global::model.system.UnitSystem.m_instance;
        }
        
        /// <summary>
        /// Same lazy creation as getInstance, so both entry points return one shared object until
        /// reset() clears it.
        /// </summary>
        public static global::model.system.UnitSystem instance {
            get {
                if (( global::model.system.UnitSystem.m_instance == null )) {
                    global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
                }
                
                return global::model.system.UnitSystem.m_instance;
            }
        }

        /// <summary>
        /// Channel for UnitEvent notifications, written to by sendUnitUpdatedEvent. Only the
        /// constructor helper sets it, so an object made through the EmptyObject constructor has it
        /// null until __hx_setField assigns it.
        /// </summary>
        public hsl.Signaler<object> signaler;

        /// <summary>
        /// Skips __hx_ctor_model_system_UnitSystem, so signaler stays unset. __hx_createEmpty uses
        /// this path.
        /// </summary>
        public UnitSystem( haxe.lang.EmptyObject empty ) : base( haxe.lang.EmptyObject.EMPTY ) {

        }

        /// <summary>
        /// Ordinary construction path; all field setup is done by the static helper below.
        /// </summary>
        public UnitSystem() {
            UnitSystem.__hx_ctor_model_system_UnitSystem( this );
        }

        public static void __hx_ctor_model_system_UnitSystem( UnitSystem self ) {
            // Creates a DirectSignaler owned by this object and passes an empty Null<bool> as the
            // second argument.
            self.signaler = new hsl.DirectSignaler<object>( self, default(haxe.lang.Null<bool>) );
        }

        /// <summary>
        /// After this call, the next getInstance builds a new object with a new signaler. Listeners
        /// attached to the old signaler do not receive events dispatched by the new instance.
        /// </summary>
        public static void reset() {
            m_instance = default(UnitSystem);
        }
        /// <summary>
        /// Adds a fixed step of 2000 per call. Two calls after startup leave updateStampBase at
        /// 4000.
        /// </summary>
        public virtual void onNewPlayerBlob() {
            UnitSystem.updateStampBase = UnitSystem.updateStampBase + 2000;
        }

        /// <summary>
        /// Returns the recharge time stored on the player's inventory entity. getInventory(null)
        /// supplies the entity, its InventoryComponent is looked up, and
        /// nextTimeUnitsFullyRecharged is wrapped in Success. Nothing is computed from unit stamina
        /// here. An error from the inventory lookup is passed back as an Error with the same text.
        /// </summary>
        public virtual  Result getNextTimeUnitsAreFullyRecharged() {
            ModelEntity player = null;
            
            {
                // Builds InventorySystem on demand so the lookup works even if nothing else has
                // created it yet.
                if (InventorySystem.m_instance == null) {
                    InventorySystem.m_instance = new InventorySystem();
                }
                InventorySystem inventorySystem = InventorySystem.m_instance;
                Result result = inventorySystem.getInventory( null );
                // In every Result handled in this class, index 0 is failure and index 1 is
                // success; params[0] holds the error text or the value.
                switch( result.index ) {
                    case 0: 
                        string error = haxe.lang.Runtime.toString( result.@params[0] );
            
                        return Result.Error( error );
                    case 1: 
                        ModelEntity playerInventory = ((ModelEntity) result.@params[0] );
                        player = playerInventory;
                        break;
                }
            }
            InventoryComponent inventoryComponent;
            
            {
                global::System.Type type = typeof( InventoryComponent );
                InventoryComponent component = default(InventoryComponent);
                global::System.Type key = type;
                // Component lookup repeated throughout this class: if the entity's type map
                // already holds the type, its stored value is cast and used. Only when the type is
                // absent is getComponent_ asked to resolve it.
                if (player.m_componentTypeMap.exists( key )) {
                    component = ((InventoryComponent) (player.m_componentTypeMap.@get( key ).value ));
                }
                else {
                    component = ((InventoryComponent) player.getComponent_<object>( type ));
                }
                inventoryComponent = component;
            }
            return Result.Success( inventoryComponent.nextTimeUnitsFullyRecharged );
        }

        /// <summary>
        /// Performs checks only. The unit must be found, must have a UnitComponent and must not be
        /// harvesting. No field of the unit changes in this method, so Nothing.Success only tells
        /// the caller that deployment may go ahead.
        /// </summary>
        public virtual  Result deploy( string unitInstanceID ) {
            ModelEntity unit = null;
            
            {
                Result result = this.getUnit( unitInstanceID );
                switch( result.index ) {
                    case 0: 
                        string error = haxe.lang.Runtime.toString( result.@params[0] );
            
                        return Result.Error( error );
                    case 1: 
                        ModelEntity foundUnit = ((ModelEntity) result.@params[0] );
                        unit = foundUnit;
                        break;
                }
            }
            UnitComponent unitComponent;
            
            {
                global::System.Type type = typeof( UnitComponent );
                UnitComponent component = default(UnitComponent);
                global::System.Type key = type;
                if (unit.m_componentTypeMap.exists( key )) {
                    component = ((UnitComponent) (unit.m_componentTypeMap.@get( key ).value ));
                }
                else {
                    component = ((UnitComponent) unit.getComponent_<object>( type ));
                }
                unitComponent = component;
            }
            // A null component, whichever lookup path produced it, becomes an error here instead
            // of being dereferenced.
            if (unitComponent == null) {
                return Result.Error( "Cannot Deploy Unit : Unit has no UnitComponent" );
            }
            // A non-null harvestableID means the unit is busy harvesting, so deployment is
            // refused.
            if (unitComponent.harvestableID != null) {
                return Result.Error( "Cannot Deploy Unit : Unit is harvesting" );
            }

            return Nothing.Success;
        }

        /// <summary>
        /// Refills a unit's stamina to staminaMax as of the current time, advances its stamina
        /// stamp and dispatches a StaminaUpdated event. A failure in the lookup or in updateStamina
        /// returns that error, and no event is sent.
        /// </summary>
        public virtual  Result rechargeStamina( string unitInstanceID ) {
            ModelEntity unit = null;
            
            {
                Result result = this.getUnit( unitInstanceID );
                switch( result.index ) {
                    case 0: 
                        string error = haxe.lang.Runtime.toString( result.@params[0] );
            
                        return Result.Error( error );
                    case 1: 
                        ModelEntity foundUnit = ((ModelEntity) result.@params[0] );
                        unit = foundUnit;
                        break;
                }
            }
            UnitComponent unitComponent;
            
            {
                global::System.Type type = typeof( UnitComponent );
                UnitComponent component = default(UnitComponent);
                global::System.Type key = type;
                if (unit.m_componentTypeMap.exists( key )) {
                    component = ((UnitComponent) (unit.m_componentTypeMap.@get( key ).value ));
                }
                else {
                    component = ((UnitComponent) unit.getComponent_<object>( type ));
                }
                unitComponent = component;
            }
            if (unitComponent == null) {
                return Result.Error( "Cannot Recharge Unit : Unit has no UnitComponent" );
            }

            {
                // updateStamina runs before the stamp changes, so a failed update leaves
                // staminaUpdateStamp as it was.
                Result result1 = unitComponent.updateStamina( unitComponent.staminaMax, utils.DateUtils.now() );
                switch( result1.index ) {
                    case 0: 
                        string error = haxe.lang.Runtime.toString( result1.@params[0] );
            
                        return Result.Error( error );
                    case 1: 
                        break;
                }
            }
            int newUpdateStamp;
            int staminaAmount;
            // Post-increment: the event carries the old stamp while the component keeps the next
            // one. For example, stamp 4 sends 4 and leaves the component at 5.
            newUpdateStamp = unitComponent.staminaUpdateStamp++;
            // regenStamina runs before m_staminaCurrent is read, so the event reports the amount
            // after regeneration is applied to the refill.
            unitComponent.regenStamina();
            staminaAmount = unitComponent.m_staminaCurrent;
            // The event carries the stamp, the current stamina and the component's
            // staminaUpdateTime, in that order.
            this.sendUnitUpdatedEvent( unitInstanceID, UnitUpdateType.StaminaUpdated( newUpdateStamp, staminaAmount, unitComponent.staminaUpdateTime ) );
            return Nothing.Success;
        }

        /// <summary>
        /// Asynchronous. The outcome reaches the caller only through __return, invoked with 0.0 as
        /// its first argument and a Result as its second. The method gets the session player, asks
        /// PerkSystem for the recharge price multiplier, then hands the entries, the multiplier and
        /// __return to closure objects that carry out the per-entry work.
        /// </summary>
        public virtual  void heal( Array<object> unitHealEntries, haxe.lang.Function __return ) {
            UnitSystem self = this;
            if (PlayerSystem.m_instance == null) {
                PlayerSystem.m_instance = new PlayerSystem();
            }
            PlayerSystem playerSystem = PlayerSystem.m_instance;
            // The session service comes from ServiceLocator. If getting the player fails, the
            // error goes to __return and nothing else happens.
            Result result = ((ISessionService) ServiceLocator.getService<object>( typeof( ISessionService ) ) ).getPlayer();
            switch( result.index ) {
                case 0: 
                    string error = haxe.lang.Runtime.toString( result.@params[0] );
            
                    __return.__hx_invoke1_o( 0.0, Result.Error( error ) );
                    break;
                case 1: 
                    ModelEntity playerEntity = ((ModelEntity) result.@params[0] );
                    ModelEntity player;player = playerEntity;
                    double healingMultiplier = (default(double));
                    if (PerkSystem.m_instance == null) {
                        PerkSystem.m_instance = new PerkSystem();
                    }
                    PerkSystem perkSystem = PerkSystem.m_instance;
                    // The multiplier is looked up for this player. On error, the callback receives
                    // that error and no entry is processed.
                    Result result1 = perkSystem.getUnitRechargePriceMultiplier( player );
                    switch( result1.index ) {
                        case 0: 
                            string error1 = haxe.lang.Runtime.toString( result1.@params[0] );
                
                            __return.__hx_invoke1_o( 0.0, Result.Error( error1 ) );
                            break;
                        case 1: 
                            double healingMultiplier1 = haxe.lang.Runtime.toDouble( result1.@params[0] );
                            healingMultiplier = healingMultiplier1;
                            // Starts empty and is shared by both closures built below.
                            Array<object> succeededEntries = new Array<object>(new object[]{});
                            object entryIterator = default(object);
                            // A null unitHealEntries leaves the iterator null, and the closure
                            // below receives it as null.
                            if (unitHealEntries != null){
                                entryIterator = unitHealEntries.iterator();
                            }
                            else {
                                entryIterator = null;
                            }
                            // Built over the shared succeededEntries list, the original entries,
                            // this object and __return. It is not called here; it is handed to the
                            // iterating closure.
                            haxe.lang.Function countSuccesses = new UnitSystem_heal_377__Fun( succeededEntries, unitHealEntries, self, __return );
                            // One-slot holder, so the closure stored in slot 0 gets a reference to
                            // itself through its own constructor argument.
                            haxe.lang.Function[] proceedIterator = new haxe.lang.Function[1];
                            proceedIterator[0] = new UnitSystem_heal_382__Fun( succeededEntries, healingMultiplier, self, __return, entryIterator, proceedIterator, countSuccesses );
                            // Starts the work by invoking the stored closure with no arguments.
                            proceedIterator[0].__hx_invoke0_o();
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns Success(true) as soon as isNewUnit reports any unit in the inventory as new. An
        /// empty unit inventory gives false. An error from the inventory query or from any
        /// isNewUnit call ends the method with that error.
        /// </summary>
        public virtual  Result hasNewUnit() {
            Array<object> unitInventory = null;
            
            {
                if (InventorySystem.m_instance == null) {
                    InventorySystem.m_instance = new InventorySystem();
                }
                InventorySystem inventorySystem = InventorySystem.m_instance;
                // Asks for all Unit-type items and passes the default InventoryOwner value.
                Result result = inventorySystem.getItemsByType( InventoryType.Unit, default(global::model.system.InventoryOwner) );
                switch( result.index ) {
                    case 0: 
                        string error = haxe.lang.Runtime.toString( result.@params[0] );
            
                        return Result.Error( error );
                    case 1: 
                        Array<object> inventory = ((Array<object>) Array<object>.__hx_cast<object>( ((Array) result.@params[0]) ));
                        unitInventory = inventory;
                        break;
                }
            }
            bool hasNewUnit = (default(bool));
            {
                int index = 0;
                // The break on the first new unit means later units are never checked.
                while (index < unitInventory.length){
                    ModelEntity newUnit = ((ModelEntity) unitInventory[ index ] );
                    index = index + 1;
                    bool isNew;
                    bool isNew1 = false;

                    {
                        Result result = this.isNewUnit( newUnit.instanceID );
                        switch( result.index ) {
                            case 0: 
                                string error = haxe.lang.Runtime.toString( result.@params[0] );
                    
                                return Result.Error( error );
                            case 1: 
                                bool isNew2 = haxe.lang.Runtime.toBool( result.@params[0] );
                                isNew1 = isNew2;
                                break;
                        }
                    }
                    isNew = isNew1;
                    if (isNew){
                        hasNewUnit = true;
                        break;
                    }
                }
            }
            return Result.Success( hasNewUnit );
        }

        /// <summary>
        /// A unit counts as new when the seen flag read through PlayerSystem.getFlag is false. The
        /// success value is the negation of that flag: true gives false, false gives true.
        /// </summary>
        public virtual  Result isNewUnit( string instance ) {
            bool seenUnit;
            bool seenUnit1 = false;

            {
                // The flag ID is derived from the instance ID by PlayerFlags, and
                // markUnitInstanceSeen writes the same key.
                string idOfSeenFlag = PlayerFlags.getUnitInstanceSeenFlag( instance );
                if (PlayerSystem.m_instance == null) {
                    PlayerSystem.m_instance = new PlayerSystem();
                }
                PlayerSystem playerSystem = PlayerSystem.m_instance;
                Result result = playerSystem.getFlag( idOfSeenFlag );
                switch( result.index ) {
                    case 0: 
                        string error = haxe.lang.Runtime.toString( result.@params[0] );
            
                        return Result.Error( error );
                    case 1: 
                        bool flag = haxe.lang.Runtime.toBool( result.@params[0] );
            
                        seenUnit1 = flag;
                        break;
                }
            }
            seenUnit = seenUnit1;
            return Result.Success( !seenUnit );
        }

        /// <summary>
        /// Writes true into the same flag isNewUnit reads. Once setFlag succeeds, isNewUnit reports
        /// false for this instance. The method returns setFlag's Result.
        /// </summary>
        public virtual  Result markUnitInstanceSeen( string instance ) {
            string idOfSeenFlag = PlayerFlags.getUnitInstanceSeenFlag( instance );
            if (PlayerSystem.m_instance == null) {
                PlayerSystem.m_instance = new PlayerSystem();
            }
            PlayerSystem playerSystem = PlayerSystem.m_instance;
            return playerSystem.setFlag( idOfSeenFlag, true );
        }

        /// <summary>
        /// Divides the seconds left until staminaMax by staminaMax times the regen duration divided
        /// by 1000. For example, staminaMax 10, a regen duration of 60000 and 300 seconds left give
        /// 300 / (10 * 60) = 0.5. A unit already at staminaMax returns 0 before any division.
        /// </summary>
        public virtual  double getUnitRechargeMultiplier( ModelEntity unit ) {
            UnitComponent unitComponent;
            
            {
                global::System.Type type = typeof( UnitComponent );
                UnitComponent component = default(UnitComponent);
                global::System.Type key = type;
                if (unit.m_componentTypeMap.exists( key )) {
                    component = ((UnitComponent) (unit.m_componentTypeMap.@get( key ).value ));
                }
                else {
                    component = ((UnitComponent) unit.getComponent_<object>( type ));
                }
                unitComponent = component;
            }
            int timeToMax = unitComponent.getSecondsUntilStamina( unitComponent.staminaMax );
            // Zero seconds left means the unit is full, so 0 is returned at once.
            if (timeToMax == 0){
                return 0;
            }
            double regenSeconds = unitComponent.getStaminaRegenDuration();
            double staminaResonds = (0);
            // The regen duration is divided by 1000 before use; 60000 becomes 60.
            staminaResonds = regenSeconds / 1000;
            // An int divided by a double product gives a double, so fractions such as 0.5 are
            // kept.
            return timeToMax / (unitComponent.staminaMax * staminaResonds);
        }

        /// <summary>
        /// Seconds until the unit reaches staminaMax, taken directly from the component and not
        /// wrapped in a Result.
        /// </summary>
        public virtual  int getUnitRechargeTimeLeft( ModelEntity unit ) {
            UnitComponent unitComponent;
            
            {
                global::System.Type type = typeof( UnitComponent );
                UnitComponent component = default(UnitComponent);
                global::System.Type key = type;
                if (unit.m_componentTypeMap.exists( key )) {
                    component = ((UnitComponent) (unit.m_componentTypeMap.@get( key ).value ));
                }
                else {
                    component = ((UnitComponent) unit.getComponent_<object>( type ));
                }
                unitComponent = component;
            }
            return unitComponent.getSecondsUntilStamina( unitComponent.staminaMax );
        }

        /// <summary>
        /// Wrapper over InventorySystem.getItemByInstanceID with the default owner. deploy and
        /// rechargeStamina get their unit through it, and unitUpdatedFromServer makes the same
        /// call.
        /// </summary>
        public virtual  Result getUnit( string unitInstanceID ) {
            if (InventorySystem.m_instance == null) {
                InventorySystem.m_instance = new InventorySystem();
            }
            InventorySystem inventorySystem = InventorySystem.m_instance;
            return inventorySystem.getItemByInstanceID( unitInstanceID, default(global::model.system.InventoryOwner) );
        }

        /// <summary>
        /// Applies a server-sent UnitUpdateType to the local unit, then dispatches it as an event.
        /// Each kind of update has its own stamp field. An update whose stamp is older than the
        /// stored one is skipped, but it is still dispatched at the end. Any error returns early,
        /// and nothing is dispatched.
        /// </summary>
        public virtual  Result unitUpdatedFromServer( string instanceID, UnitUpdateType updateType ) {
            ModelEntity unitInstance = null;
            
            {
                if (InventorySystem.m_instance == null) {
                    InventorySystem.m_instance = new InventorySystem();
                }
                InventorySystem inventorySystem = InventorySystem.m_instance;
                Result result = inventorySystem.getItemByInstanceID( instanceID, default(global::model.system.InventoryOwner) );
                switch( result.index ) {
                    case 0: 
                        string error = haxe.lang.Runtime.toString( result.@params[0] );
            
                        return Result.Error( error );
                    case 1: 
                        ModelEntity inventory = ((ModelEntity) result.@params[0] );
                        unitInstance = inventory;
                        break;
                }
            }
            UnitComponent unitComponent;
            
            {
                global::System.Type type1 = typeof( UnitComponent );
                UnitComponent component = default(UnitComponent);
                global::System.Type key1 = type1;
                if (unitInstance.m_componentTypeMap.exists( key1 )) {
                    component = ((UnitComponent) (unitInstance.m_componentTypeMap.@get( key1 ).value ));
                }
                else {
                    component = ((UnitComponent) unitInstance.getComponent_<object>( type1 ));
                }
                unitComponent = component;
            }
            
            // Case 0 updates stamina (params: stamp, amount, time). Case 1 sets harvesting (stamp,
            // harvestable ID, time). Case 2 applies an upgrade (stamp, level, purchased upgrades,
            // override flag, complete time). Any other index changes nothing but is still
            // dispatched.
            switch( updateType.index ) {
                case 0: 
                    double lastStaminaUpdateTime = haxe.lang.Runtime.toDouble( updateType.@params[2] );
                    int currentStaminaAmountNow = haxe.lang.Runtime.toInt( updateType.@params[1] );
                    int updateStamp = haxe.lang.Runtime.toInt( updateType.@params[0] );
                    // Example: with stored stamp 5, an incoming 4 is ignored, while 5 or 7 is
                    // applied and stored. An incoming -1 is always applied and stored as -1, after
                    // which any non-negative stamp also passes.
                    if (updateStamp < 0 || unitComponent.staminaUpdateStamp <= updateStamp){
                        Result result1 = unitComponent.updateStamina( currentStaminaAmountNow, lastStaminaUpdateTime );
                        switch( result1.index ) {
                            case 0: 
                                string error1 = haxe.lang.Runtime.toString( result1.@params[0] );
                    
                                return Result.Error( error1 );
                            case 1: 
                                break;
                        }
                        // The stamp is stored only after updateStamina succeeds, so an update that
                        // failed can be applied again with the same stamp.
                        unitComponent.staminaUpdateStamp = updateStamp;
                    }
                    break;
                case 1: 
                    double updateTime = haxe.lang.Runtime.toDouble( updateType.@params[2] );
                    string harvestableInstanceID = haxe.lang.Runtime.toString( updateType.@params[1] );
                    int updateStamp1 = haxe.lang.Runtime.toInt( updateType.@params[0] );
                    // Uses harvestUpdateStamp, which is kept apart from the stamina stamp, so
                    // stamina and harvest updates do not block each other.
                    if (updateStamp1 < 0 || unitComponent.harvestUpdateStamp <= updateStamp1){
                        // setHarvesting returns no Result, so once the stamp check passes the new
                        // stamp is always stored.
                        unitComponent.setHarvesting( harvestableInstanceID, updateTime );
                        unitComponent.harvestUpdateStamp = updateStamp1;
                    }
                    break;
                case 2: 
                    double upgradeCompleteTime = haxe.lang.Runtime.toDouble( updateType.@params[4] );
                    bool upgradeCompleteOverride = haxe.lang.Runtime.toBool( updateType.@params[3] );
                    Array<object> upgradesPurchased = ((Array<object>) Array<object>.__hx_cast<object>( ((Array) updateType.@params[2]) ));
                    int level = haxe.lang.Runtime.toInt( updateType.@params[1] );
                    int updateStamp2 = haxe.lang.Runtime.toInt( updateType.@params[0] );
                    UnitAdvancementComponent unitAdvancementComponent;
                    
                    {
                        global::System.Type type2 = typeof( UnitAdvancementComponent );
                        UnitAdvancementComponent component = default(UnitAdvancementComponent);
                        global::System.Type key2 = type2;
                        if (unitInstance.m_componentTypeMap.exists( key2 )) {
                            component = ((UnitAdvancementComponent) (unitInstance.m_componentTypeMap.@get( key2 ).value ));
                        }
                        else {
                            component = ((UnitAdvancementComponent) unitInstance.getComponent_<object>( type2 ));
                        }
                        unitAdvancementComponent = component;
                    }
                    // Compares against the advancement component's own upgradeUpdateStamp, not the
                    // unit component's stamps.
                    if (updateStamp2 < 0 || unitAdvancementComponent.upgradeUpdateStamp <= updateStamp2){
                        // autoLevel receives the level and the purchased upgrades. If it fails, no
                        // upgrade field or stamp is written.
                        Result result2 = unitAdvancementComponent.autoLevel( level, upgradesPurchased );
                        switch( result2.index ) {
                            case 0: 
                                string error2 = haxe.lang.Runtime.toString( result2.@params[0] );
                    
                                return Result.Error( error2 );
                            case 1: 
                                break;
                        }
                        // params[4], the upgrade complete time, is stored in upgradeStartTime.
                        unitAdvancementComponent.upgradeStartTime = upgradeCompleteTime;
                        unitAdvancementComponent.upgradeCompleteOverride = upgradeCompleteOverride;
                        unitAdvancementComponent.upgradeUpdateStamp = updateStamp2;
                        if (PlayerSystem.m_instance == null) {
                            PlayerSystem.m_instance = new PlayerSystem();
                        }
                        PlayerSystem playerSystem = PlayerSystem.m_instance;
                        // Refreshes the player's best units after the level change. If this fails,
                        // the method returns before the dispatch, even though the advancement
                        // fields and stamp have already been written.
                        Result result3 = playerSystem.updateBestUnits();
                        switch( result3.index ) {
                            case 0: 
                                string error3 = haxe.lang.Runtime.toString( result3.@params[0] );
                    
                                return Result.Error( error3 );
                            case 1: 
                                break;
                        }
                    }
                    break;
            }
            this.sendUnitUpdatedEvent( instanceID, updateType );
            return Nothing.Success;
        }

        /// <summary>
        /// Returns a dynamic object with three numeric fields. In order, they hold the unit
        /// component's harvest stamp, its stamina stamp, and the advancement component's upgrade
        /// stamp, or -1 when the unit has no UnitAdvancementComponent. These are the same stamps
        /// that unitUpdatedFromServer compares incoming updates against.
        /// </summary>
        public virtual  object makeUpdateStamps( ModelEntity unit ) {
            UnitComponent unitComponent;
            
            {
                global::System.Type type = typeof( UnitComponent );
                UnitComponent component = default(UnitComponent);
                global::System.Type key = type;
                if (unit.m_componentTypeMap.exists( key )) {
                    component = ((UnitComponent) (unit.m_componentTypeMap.@get( key ).value ));
                }
                else {
                    component = ((UnitComponent) unit.getComponent_<object>( type ));
                }
                unitComponent = component;
            }
            UnitAdvancementComponent unitAdvancementComponent;
            
            {
                global::System.Type type1 = typeof( UnitAdvancementComponent );
                UnitAdvancementComponent component = default(UnitAdvancementComponent);
                global::System.Type key1 = type1;
                if (unit.m_componentTypeMap.exists( key1 )) {
                    component = ((UnitAdvancementComponent) (unit.m_componentTypeMap.@get( key1 ).value ));
                }
                else {
                    component = ((UnitAdvancementComponent) unit.getComponent_<object>( type1 ));
                }
                unitAdvancementComponent = component;
            }
            return new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{525374825, 834979631, 1664201884}, new double[]{unitComponent.harvestUpdateStamp, unitComponent.staminaUpdateStamp, (unitAdvancementComponent != null ? unitAdvancementComponent.upgradeUpdateStamp : -1)});
        }

        public virtual  void sendUnitUpdatedEvent( string id, UnitUpdateType updateType ) {
            // Wraps UnitEvent.UnitUpdated in a non-null Null<object> and dispatches it on this
            // instance's signaler, passing an empty Null<int> as the second argument.
            this.signaler.dispatch( new haxe.lang.Null<object>(UnitEvent.UnitUpdated( id, updateType ), true), default(haxe.lang.Null<int>) );
            ServerEvent serverEvent = ServerEvent.UnitUpdated( id, updateType );
        }

        /// <summary>
        /// Find Maximum Team Power for a player
        /// </summary>
        public virtual  Result calculateMaximumTeamPowerForPlayer( ModelEntity playerEntity ) {
            // Adds up UnitComponent.power for the first TEAM_POWER_SIZE units after the player's
            // unit list is sorted by the comparator closure. With units of power 50, 40 and 30 and
            // a cap of 7, the result is 120. An inventory error is passed through.
            Array<object> sortedInventory = null;
            
            {
                if (InventorySystem.m_instance == null) {
                    InventorySystem.m_instance = new InventorySystem();
                }
                InventorySystem inventorySystem = InventorySystem.m_instance;
                Result result = inventorySystem.getItemsByTypeForPlayer( playerEntity, InventoryType.Unit );
                switch( result.index ) {
                    case 0: 
                        string error = haxe.lang.Runtime.toString( result.@params[0] );
            
                        return Result.Error( error );
                    case 1: 
                        Array<object> inventory = ((Array<object>) Array<object>.__hx_cast<object>( ((Array) result.@params[0]) ));
                        sortedInventory = inventory;
                        break;
                }
            }
            Array<object> inventory1 = sortedInventory;
            // Sorts in place: inventory1 and sortedInventory refer to the same array, so the loop
            // below reads the sorted order.
            haxe.lang.Function comparePower = new UnitSystem_calculateMaximumTeamPowerForPlayer_301__Fun();
            inventory1.sort( comparePower );
            int availableUnits = 0;
            int teamSize;
            // Team size is the smaller of the unit count and TEAM_POWER_SIZE, so short lists are
            // never indexed past their end.
            if (sortedInventory.length < UnitSystem.TEAM_POWER_SIZE){
                teamSize = sortedInventory.length;
            }
            else {
                teamSize = UnitSystem.TEAM_POWER_SIZE;
            }
            {
                int index = 0;
                while (index < teamSize){
                    int i = index++;
                    UnitComponent unitComponent;
                    
                    {
                        ModelEntity unitEntity = ((ModelEntity) sortedInventory[i] );
                        global::System.Type type = typeof( UnitComponent );
                        UnitComponent component = default(UnitComponent);
                        global::System.Type key = type;
                        if (unitEntity.m_componentTypeMap.exists( key )) {
                            component = ((UnitComponent) (unitEntity.m_componentTypeMap.@get( key ).value ));
                        }
                        else {
                            component = ((UnitComponent) unitEntity.getComponent_<object>( type ));
                        }
                        unitComponent = component;
                    }
                    availableUnits = availableUnits + unitComponent.power;
                }
            }
            return Result.Success( availableUnits );
        }

        /// <summary>
        /// Returns the index of the highest-level entry whose templateID equals the argument, or -1
        /// when none does. The first match is taken whatever its level, and a later entry replaces
        /// it only with a strictly higher level. Levels [3, 5, 5] for the template give index 1.
        /// </summary>
        public virtual  int findIndexOfHighestLevel( Array<object> unitInfos, string templateID ) {
            int highestIndex = -1;
            int highestLevel = 0;
            {
                int _g1 = 0;
                int _g2 = unitInfos.length;
                while (_g1 < _g2){
                    int i = _g1++;
                    UnitMatchInfo currentUnit = ((UnitMatchInfo) unitInfos[i] );
                    if (string.Equals( currentUnit.templateID, templateID )){
                        if (highestIndex == -1 || highestLevel < currentUnit.level){
                            highestIndex = i;
                            highestLevel = currentUnit.level;
                        }
                    }
                }
            }
            return highestIndex;
        }

        /// <summary>
        /// Matches required units against available units, template by template, and returns one
        /// boolean per requirement in requiredUnits order. Null entries in either array produce an
        /// error before any matching starts. Matching removes entries only from copies of both
        /// arrays.
        /// </summary>
        public virtual  Result checkRequiredUnits( Array<object> units, Array<object> requiredUnits ) {
            {
                int _g = 0;
                while (_g < units.length){
                    UnitMatchInfo unitMatchInfo = ((UnitMatchInfo) units[ _g ] );
                    _g = _g + 1;
                    // For example, units [A1, null] fails on the second element, before
                    // requiredUnits is examined.
                    if (unitMatchInfo == null){
                        return Result.Error( "checkRequiredUnits passed a null unit in the units array" );
                    }
                }
            }
            {
                int _g = 0;
                while (_g < requiredUnits.length){
                    UnitMatchInfo unitMatchInfo = ((UnitMatchInfo) requiredUnits[ _g ] );
                    _g = _g + 1;
                    if (unitMatchInfo == null){
                        return Result.Error( "checkRequiredUnits passed a null unit in the requiredUnits array" );
                    }
                }
            }
            // Collects each distinct template ID once, writing the set's count and map directly.
            // Requirements A, A, B give two keys.
            StringSet reqs = new StringSet();
            {
                int _g = 0;
                while (_g < requiredUnits.length){
                    UnitMatchInfo unitMatchInfo = ((UnitMatchInfo) requiredUnits[ _g ] );
                    _g = _g + 1;
                    string templateID = unitMatchInfo.templateID;
                    if (!(reqs.m_map.exists( templateID ))){
                        reqs.m_count++;
                        reqs.m_map.@set( templateID, 0 );
                    }
                }
            }
            // These copies shrink through splice below. _reducedUnitsCopy collects requirements
            // that no unit covered.
            Array<object> _requiredUnitsCopy = requiredUnits.copy();
            Array<object> _unitsCopy = units.copy();
            Array<object> _reducedUnitsCopy = new Array<object>(new object[]{});
            // Templates are visited in StringMap key order. Only units of the same template are
            // paired with a requirement, so the order does not change the outcome for any
            // template.
            object keyIterator = new haxe.ds._StringMap.StringMapKeyIterator<int>( reqs.m_map );
            while (haxe.lang.Runtime.toBool( haxe.lang.Runtime.callField( keyIterator, "hasNext", 407283053, (Array) null ) )){
                string templateID = haxe.lang.Runtime.toString( haxe.lang.Runtime.callField( keyIterator, "next", 1224901875, (Array) null ) );
                // For one template, the highest remaining requirement is paired with the highest
                // remaining unit. Example: requirements A3 and A1 with unit A2. A3 against A2
                // fails, so A3 is recorded as uncovered and A2 stays available. A1 against A2 then
                // succeeds, and A2 is consumed.
                while (true){
                    int requiredUnitIndex = this.findIndexOfHighestLevel( _requiredUnitsCopy, templateID );
                    // The loop ends once every requirement of this template has been removed from
                    // the copy.
                    if (requiredUnitIndex < 0){
                        break;
                    }
                    int unitIndex = this.findIndexOfHighestLevel( _unitsCopy, templateID );
                    Array<object> remainingRequirements = _requiredUnitsCopy.splice( requiredUnitIndex, 1 );
                    // A requirement is uncovered when no unit of its template is left or its level
                    // exceeds that of the best remaining unit. Otherwise the unit is consumed.
                    if (unitIndex < 0 || ((UnitMatchInfo) remainingRequirements[0] ).level > ((UnitMatchInfo) _unitsCopy[ unitIndex ] ).level){
                        _reducedUnitsCopy.push( ((UnitMatchInfo) remainingRequirements[0] ) );
                    }
                    else {
                        _unitsCopy.splice( unitIndex, 1 );
                    }
                }
            }
            _reducedUnitsCopy.concat( _requiredUnitsCopy );
            // One flag per requirement, at the same positions as requiredUnits.
            Array<bool> unitsNotFoundOnGrid = new Array<bool>(new bool[]{});
            {
                int _g = 0;
                int _g1 = requiredUnits.length;
                while (_g < _g1){
                    int i = _g++;
                    // Walks requiredUnits from the end, so the first write lands on the last
                    // position and sizes the array. Each requirement removes at most one isEqualTo
                    // match from _reducedUnitsCopy, so duplicate requirements use separate
                    // records.
                    int backwardsIndex = requiredUnits.length - 1 - i;
                    UnitMatchInfo unitMatchInfo = ((UnitMatchInfo) requiredUnits[backwardsIndex] );
                    int reqIdx;
                    int reqIdx1;
                    
                    {
                        int i1 = 0;
                        int len = _reducedUnitsCopy.length;
                        int foundIndex = -1;
                        while (i1 < len){
                            int candidate = i1++;
                            if (((UnitMatchInfo) _reducedUnitsCopy[ candidate ] ).isEqualTo( unitMatchInfo )){
                                foundIndex = candidate;
                                break;
                            }
                        }
                        reqIdx1 = foundIndex;
                    }
                    reqIdx = reqIdx1;
                    // A matching record found in the uncovered list sets false at this position
                    // and is removed from the list; no match sets true.
                    if (reqIdx >= 0){
                        _reducedUnitsCopy.splice( reqIdx, 1 );
                        unitsNotFoundOnGrid[ backwardsIndex ] = false;
                    }
                    else {
                        unitsNotFoundOnGrid[ backwardsIndex ] = true;
                    }
                }
            }
            return Result.Success( unitsNotFoundOnGrid );
        }

        /// <summary>
        /// Chooses entities for power-type targets, where each key of powerTypes is a UnitPowerType
        /// name and each value is a required power total. A scan over the power-sorted units runs
        /// first. Unless that scan sets its flag, findBestFitForPowerReqs is tried. If no units
        /// came back from either step, units are taken from the end of the sorted list. The result
        /// is padded with null to teamSize.
        /// </summary>
        public virtual  Result fitUnitsToPowerTypes( Array<object> availUnits, int teamSize, StringMap<int> powerTypes ) {
            Array<object> sortedEntities = null;
            
            {
                // Sorts by power only. A sort error is passed back as the method's error.
                Result result = model.component.unit.UnitSort.sort( availUnits, new Array<object>(new object[]{UnitSortType.Power}), new haxe.lang.Null<bool>(true, true) );
                switch( result.index ) {
                    case 0: 
                        string error = haxe.lang.Runtime.toString( result.@params[0] );
            
                        return Result.Error( error );
                    case 1: 
                        Array<object> sortedEntities1 = ((Array<object>) Array<object>.__hx_cast<object>( ((Array) result.@params[0]) ));
                        sortedEntities = sortedEntities1;
                        break;
                }
            }
            Array<object> ar = sortedEntities;
            haxe.lang.Function toUnitComponent = new UnitSystem_fitUnitsToPowerTypes_389__Fun();
            // Index-aligned with sortedEntities: element i is the UnitComponent of
            // sortedEntities[i], so indices into either array refer to the same unit.
            Array<object> sortedUnitComs = ar.map<object>( toUnitComponent );
            Array<object> bestUnits = new Array<object>(new object[]{});
            bool haveEnoughOfEachPowerType = false;
            Array<object> autoResolveSpecifiedTypes = null;
            Array<object> powerTypeKeys = new Array<object>(new object[]{});
            object keyIterator = new haxe.ds._StringMap.StringMapKeyIterator<int>( powerTypes );
            while (haxe.lang.Runtime.toBool( haxe.lang.Runtime.callField( keyIterator, "hasNext", 407283053, (Array) null ) )){
                string powerTypeStr1 = haxe.lang.Runtime.toString( haxe.lang.Runtime.callField( keyIterator, "next", 1224901875, (Array) null ) );
                powerTypeKeys.push( powerTypeStr1 );
            }
            autoResolveSpecifiedTypes = powerTypeKeys;
            // Example: teamSize 5 and two power-type keys give 5 - (2 - 1) = 4.
            int unassignedPowerTypes = teamSize - (autoResolveSpecifiedTypes.length - 1);
            {
                int _g = 0;
                while (_g < autoResolveSpecifiedTypes.length){
                    string powerTypeStr1 = haxe.lang.Runtime.toString( autoResolveSpecifiedTypes[ _g ] );
                    _g = _g + 1;
                    // Every key must parse as a UnitPowerType. The first key that does not parse
                    // ends the method with an error that quotes the key.
                    UnitPowerType powerType1 = ((UnitPowerType) utils.TypeUtils.parseEnum<object>( typeof( UnitPowerType ), powerTypeStr1, null ));
                    if (powerType1 == null){
                        return Result.Error( haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("could not parse \"", powerTypeStr1), "\" as UnitPowerType") );
                    }
                    // Both values start at zero again for each key.
                    int powerForCurrentType = (default(int));
                    int switchedUnitCount = (default(int));
                    {
                        int _g1 = 0;
                        int _g2 = sortedUnitComs.length;
                        while (_g1 < _g2){
                            int i = _g1++;
                            // Walks from the last element backwards and adds up the power of units
                            // of this type. Reaching the target ends the scan for this type. Each
                            // matching unit that does not reach the target raises the counter.
                            // Once the counter exceeds unassignedPowerTypes, the flag is set and
                            // all scanning stops. Example with a target of 100 and powers 40, 30,
                            // 50: 40 gives count 1, 70 gives count 2, and 120 stops the scan.
                            UnitComponent unitComponent = ((UnitComponent) sortedUnitComs[((sortedUnitComs.length - 1) - i)] );
                            if (haxe.root.Type.enumEq<object>( unitComponent.powerType, powerType1 )){
                                powerForCurrentType = powerForCurrentType + unitComponent.power;
                                if (powerForCurrentType >= powerTypes.@get( powerTypeStr1 ).value){
                                    break;
                                }
                                if (( ( switchedUnitCount = switchedUnitCount + 1 )) > unassignedPowerTypes){
                                    haveEnoughOfEachPowerType = true;
                                    break;
                                }
                            }
                        }
                    }
                    if (haveEnoughOfEachPowerType){
                        break;
                    }
                }
            }
            // With the flag unset, the best-fit search is tried. With it set, bestUnits stays
            // empty and the fallback below runs.
            if (!(haveEnoughOfEachPowerType)){
                bestUnits = this.findBestFitForPowerReqs( sortedUnitComs, teamSize, powerTypes );
            }
            int numBestUnits = (default(int));
            // Fallback when nothing was chosen: units are taken backwards from the end of
            // sortedEntities until teamSize are picked or the list runs out.
            if (bestUnits.length == 0){
                int i = sortedEntities.length;
                while (i-- > 0){
                    if (numBestUnits >= teamSize){
                        break;
                    }
                    bestUnits[numBestUnits++] = ((ModelEntity) sortedEntities[i] );
                }
            }
            {
                // Pads with null while the array is shorter than teamSize. An array that is
                // already longer is left unchanged.
                int i = bestUnits.length;
                while (i < teamSize){
                    bestUnits[i++] = null;
                }
            }
            return Result.Success( bestUnits );
        }

        /// <summary>
        /// Searches, through closure objects built per power category, for unit indices that meet
        /// the power amounts in autoresolvePowerTypes. On success it builds a team from those
        /// indices, then fills up with unused units. Otherwise it returns an empty array, which the
        /// caller treats as a request for its fallback.
        /// </summary>
        public virtual  Array<object> findBestFitForPowerReqs( Array<object> sortedUnitComs, int teamSize, StringMap<int> autoresolvePowerTypes ) {
            Array<object> powerCategories;
            
            {
                Array<object> powerTypeKeys = new Array<object>(new object[]{});
                object keyIterator = new haxe.ds._StringMap.StringMapKeyIterator<int>( autoresolvePowerTypes );
                while (haxe.lang.Runtime.toBool( haxe.lang.Runtime.callField( keyIterator, "hasNext", 407283053, (Array) null ) )){
                    string powerTypeStr1 = haxe.lang.Runtime.toString( haxe.lang.Runtime.callField( keyIterator, "next", 1224901875, (Array) null ) );
                    powerTypeKeys.push( powerTypeStr1 );
                }
                powerCategories = powerTypeKeys;
            }
            // Categories are shuffled with an RNG seeded from Std.random, so identical inputs can
            // produce different teams on different calls.
            ArrayUtils.shuffle<object>( powerCategories, new utils.RNG(global::haxe.root.Std.random( int.MaxValue )) );
            int notFound = -1;
            StringMap<object> progressToExitByCategory = new StringMap<object>();
            int _g = 0;
            while (_g < powerCategories.length){
                string powerCategory = haxe.lang.Runtime.toString( powerCategories[ _g ] );
                _g = _g + 1;
                // Builds the enum value from the key string. fitUnitsToPowerTypes has already
                // checked that every key parses before calling here.
                UnitPowerType powerType = ((UnitPowerType) haxe.root.Type.createEnum<object>( typeof( UnitPowerType ), powerCategory, default(Array<object>) ));
                Array<int> availableUnitsOfPowerTypes = new Array<int>(new int[]{});
                int _g11 = 0;
                int _g2 = sortedUnitComs.length;
                while (_g11 < _g2){
                    int i = _g11++;
                    // Records the positions in sortedUnitComs of units whose powerType is the same
                    // object as this category's value.
                    if (object.ReferenceEquals( ((UnitComponent) sortedUnitComs[i] ).powerType, powerType )){
                        availableUnitsOfPowerTypes.push( i );
                    }
                }
                haxe.lang.Function reduceBest = null;
                haxe.lang.Function[] reduceBest1 = new haxe.lang.Function[1];
                // Like proceedIterator in heal, the holder array lets the closure reach itself.
                // notFound is -1.
                reduceBest1[0] = new UnitSystem_findBestFitForPowerReqs_473__Fun( sortedUnitComs, availableUnitsOfPowerTypes, reduceBest1, notFound );
                reduceBest = reduceBest1[0];
                haxe.lang.Null<int> powerAmount = autoresolvePowerTypes.@get( powerCategory );
                haxe.lang.Function progressToExit = null;
                haxe.lang.Function previousProgressToExit = reduceBest;
                int powerAmount1 = powerAmount.value;
                // Per category, a closure built from that category's reducer and its required
                // power amount is stored under the category key for the category iterator.
                progressToExit = new UnitSystem_findBestFitForPowerReqs_513__Fun( previousProgressToExit, powerAmount1 );
                progressToExitByCategory.@set( powerCategory, progressToExit );
            }
            haxe.lang.Function iteratePowerCategories = null;
            haxe.lang.Function[] iteratePowerCategories1 = new haxe.lang.Function[1];
            iteratePowerCategories1[0] = new UnitSystem_findBestFitForPowerReqs_517__Fun( iteratePowerCategories1, progressToExitByCategory, notFound );
            iteratePowerCategories = iteratePowerCategories1[0];
            Array<int> availMatchIndices = new Array<int>(new int[]{});
            // Passes 0, the list of match indices to fill, 0, a copy of the shuffled categories
            // and teamSize. The boolean result decides whether a team is built.
            bool foundMatch = haxe.lang.Runtime.toBool( iteratePowerCategories.__hx_invoke3_o( 0, availMatchIndices, 0, powerCategories.copy(), teamSize, haxe.lang.Runtime.undefined ) );
            Array<object> bestUnits = new Array<object>(new object[]{});
            // Units at the matched indices come first, in availMatchIndices order. Unused units
            // then follow in sortedUnitComs order until teamSize is reached.
            if (foundMatch){
                int idx = (default(int));
                Array<int> usedMatchIndices = new Array<int>(new int[]{});
                int _g12 = 0;
                while (_g12 < availMatchIndices.length){
                    int matchIdx = availMatchIndices[ _g12 ];
                    _g12 = _g12 + 1;
                    usedMatchIndices.push( matchIdx );
                    bestUnits[ idx++] = ((UnitComponent) sortedUnitComs[matchIdx] ).entity;
                }
                int i = 0;
                int len = sortedUnitComs.length;
                while (i < len){
                    int i1 = i++;
                    if (idx >= teamSize){
                        break;
                    }
                    bool used;
                    bool used1;
                    
                    {
                        int i11 = 0;
                        int len1 = usedMatchIndices.length;
                        bool isUsed = false;
                        while (i11 < len1){
                            // For each candidate, the list of used indices is scanned linearly, so
                            // a unit that has already been placed is not added twice.
                            if (usedMatchIndices[ i11++] == i1){
                                isUsed = true;
                                break;
                            }
                        }
                        used1 = isUsed;
                    }
                    used = used1;
                    if (!(used)){
                        bestUnits[ idx++] = ((UnitComponent) sortedUnitComs[i1] ).entity;
                    }
                }
            }
            return bestUnits;
        }

        /// <summary>
        /// Builds a team that first satisfies requiredUnits, minus any requirements that borrowed
        /// units cover, and then fills the remaining slots from the sorted units. The result is
        /// padded with null to teamSize. A sort error is passed back, and the caller's
        /// requiredUnits array is only copied, never spliced.
        /// </summary>
        public virtual  Result fitUnitsToRequiredUnits( Array<object> units, int teamSize, Array<object> borrowedUnits, Array<object> requiredUnits ) {
            Array<object> sortedUnits = null;
            
            {
                // Sorts by level, then by power. The resulting order decides which units fill the
                // requirements first.
                Result result = model.component.unit.UnitSort.sort( units, new Array<object>(new object[]{UnitSortType.Level, UnitSortType.Power}), new haxe.lang.Null<bool>(false, true) );
                switch( result.index ) {
                    case 0: 
                        string error = haxe.lang.Runtime.toString( result.@params[0] );
            
                        return Result.Error( error );
                    case 1: 
                        Array<object> sortedUnits1 = ((Array<object>) Array<object>.__hx_cast<object>( ((Array) result.@params[0]) ));
                        sortedUnits = sortedUnits1;
                        break;
                }
            }
            Array<object> ar = sortedUnits;
            haxe.lang.Function toUnitComponent = new UnitSystem_fitUnitsToRequiredUnits_582__Fun();
            Array<object> sortedUnitComs = ar.map<object>( toUnitComponent );
            Array<object> _requiredUnitsCopy = requiredUnits.copy();
            Array<object> requiredUnitsToSort = _requiredUnitsCopy;
            // requiredUnitsToSort is the same array as _requiredUnitsCopy, so this sort orders the
            // copy that the borrowed-unit pass scans.
            haxe.lang.Function compareRequiredUnits = new UnitSystem_fitUnitsToRequiredUnits_586__Fun();
            requiredUnitsToSort.sort( compareRequiredUnits );
            {
                int _g = 0;
                // Each borrowed unit cancels at most one requirement: the first one, in sorted
                // order, with the same templateID and a level no higher than the borrowed unit's.
                // The break ends the inner scan right after the splice, so shifted indices are
                // never read.
                while (_g < borrowedUnits.length){
                    UnitMatchInfo borrowedUnit = ((UnitMatchInfo) borrowedUnits[ _g ] );
                    _g = _g + 1;
                    {
                        int _g2 = 0;
                        int _g1 = _requiredUnitsCopy.length;
                        while (_g2 < _g1){
                            int j = _g2++;
                            if (string.Equals( ((UnitMatchInfo) _requiredUnitsCopy[j] ).templateID, borrowedUnit.templateID ) && ((UnitMatchInfo) _requiredUnitsCopy[j] ).level <= borrowedUnit.level){
                                _requiredUnitsCopy.splice( j, 1 );
                                break;
                            }
                        }
                    }
                }
            }
            // Counts the remaining requirements per templateID; [A, A, B] gives A:2 and B:1. A
            // missing key starts from 0.
            StringMap<int> map = new StringMap<int>();
            {
                int _g = 0;
                while (_g < _requiredUnitsCopy.length){
                    UnitMatchInfo requiredUnit = ((UnitMatchInfo) _requiredUnitsCopy[ _g ] );
                    _g = _g + 1;
                    haxe.lang.Null<int> num;
                    
                    {
                        num = default(haxe.lang.Null<int>);
                        if (map.exists( requiredUnit.templateID )){
                            num = map.@get( requiredUnit.templateID );
                        }
                        else {
                            num = new haxe.lang.Null<int>(0, true);
                        }
                    }
                    map.@set( requiredUnit.templateID, ((num).@value) + 1 );
                }
            }
            Array<int> deployedUnitsIndexes = new Array<int>(new int[]{});
            Array<object> entities = new Array<object>(new object[]{});
            int requiredUnitsCounter = 0;
            {
                int _g = 0;
                int _g1 = sortedUnits.length;
                // Walks sortedUnits in order and takes each unit whose template still has a
                // positive count, decrementing that count, so units earlier in the sort fill
                // requirements first. The indices taken are recorded so the fill step skips them.
                while (_g < _g1){
                    int i = _g++;
                    ModelEntity unitEntity = ((ModelEntity) sortedUnits[i] );
                    string templateID = unitEntity.templateID;
                    if (map.exists( templateID )){
                        haxe.lang.Null<int> value = map.@get( templateID );
                        if (((value).@value) > 0){
                            entities.push( unitEntity );
                            deployedUnitsIndexes.push( i );
                            map.@set( templateID, ((value).@value) - 1 );
                            // The counter is compared after the increment against the number of
                            // remaining requirements.
                            if (( ( requiredUnitsCounter = requiredUnitsCounter + 1 )) > _requiredUnitsCopy.length){
                                break;
                            }
                        }
                    }
                }
            }
            int unitIndex = 0;
            // Fills the remaining slots with units not yet taken, in sorted order, until teamSize
            // is reached or the list runs out.
            while (entities.length < teamSize && unitIndex < sortedUnits.length){
                int i = unitIndex++;
                bool found;
                bool found1;
                
                {
                    int i1 = 0;
                    int len = deployedUnitsIndexes.length;
                    bool isDeployed = false;
                    while (i1 < len){
                        if (deployedUnitsIndexes[ i1++] == i){
                            isDeployed = true;
                            break;
                        }
                    }
                    found1 = isDeployed;
                }
                found = found1;
                if (!(found)){
                    entities.push( ((ModelEntity) sortedUnits[i] ) );
                }
            }
            // Pads with null while fewer than teamSize entities were found.
            while (entities.length < teamSize){
                entities.push( null );
            }
            return Result.Success( entities );
        }

        /// <summary>
        /// Factory that skips the constructor helper, so the object's signaler is null.
        /// </summary>
        public static  object __hx_createEmpty() {
            return new UnitSystem( haxe.lang.EmptyObject.EMPTY );
        }

        /// <summary>
        /// Ignores arr and uses the ordinary constructor, so signaler is created.
        /// </summary>
        public static  object __hx_create( Array arr ) {
            return new UnitSystem();
        }

        /// <summary>
        /// Writes the same values as the field initializers: 7 and 0.
        /// </summary>
        static UnitSystem() {
            UnitSystem.TEAM_POWER_SIZE = 7;
            UnitSystem.updateStampBase = 0;
        }


        /// <summary>
        /// Dynamic field write. The signaler case casts value to Signaler&lt;object&gt; and assigns
        /// it; any other hash is handled by the base class. value is returned in both cases.
        /// </summary>
        public override  object __hx_setField( string field, int hash, object value, bool handleProperties ) {
            switch (hash) {
                case 87879893:
                {
                    this.signaler = ((hsl.Signaler<object>) hsl.Signaler__Statics_.__hx_cast<object>( ((hsl.Signaler) value) ));
                    return value;
                }
                default:
                {
                    return base.__hx_setField( field, hash, value, handleProperties );
                }
            }
        }


        /// <summary>
        /// Dynamic field read. Each method case returns a Closure bound to this object for the
        /// named method, the signaler case returns the field itself, and unknown hashes go to the
        /// base class.
        /// </summary>
        public override  object __hx_getField( string field, int hash, bool throwErrors, bool isCheck, bool handleProperties ) {
            switch (hash) {
                case 343587031:
                {
                    return new haxe.lang.Closure(this, "fitUnitsToRequiredUnits", 343587031);
                }
                case 160004517:
                {
                    return new haxe.lang.Closure(this, "findBestFitForPowerReqs", 160004517);
                }
                case 786536077:
                {
                    return new haxe.lang.Closure(this, "fitUnitsToPowerTypes", 786536077);
                }
                case 152029608:
                {
                    return new haxe.lang.Closure(this, "checkRequiredUnits", 152029608);
                }
                case 1198888560:
                {
                    return new haxe.lang.Closure(this, "findIndexOfHighestLevel", 1198888560);
                }
                case 6853052:
                {
                    return new haxe.lang.Closure(this, "calculateMaximumTeamPowerForPlayer", 6853052);
                }
                case 1054721515:
                {
                    return new haxe.lang.Closure(this, "sendUnitUpdatedEvent", 1054721515);
                }
                case 1946742023:
                {
                    return new haxe.lang.Closure(this, "makeUpdateStamps", 1946742023);
                }
                case 990195396:
                {
                    return new haxe.lang.Closure(this, "unitUpdatedFromServer", 990195396);
                }
                case 539785786:
                {
                    return new haxe.lang.Closure(this, "getUnit", 539785786);
                }
                case 1861727893:
                {
                    return new haxe.lang.Closure(this, "getUnitRechargeTimeLeft", 1861727893);
                }
                case 785026466:
                {
                    return new haxe.lang.Closure(this, "getUnitRechargeMultiplier", 785026466);
                }
                case 519131777:
                {
                    return new haxe.lang.Closure(this, "markUnitInstanceSeen", 519131777);
                }
                case 24441914:
                {
                    return new haxe.lang.Closure(this, "isNewUnit", 24441914);
                }
                case 136994506:
                {
                    return new haxe.lang.Closure(this, "hasNewUnit", 136994506);
                }
                case 1158359336:
                {
                    return new haxe.lang.Closure(this, "heal", 1158359336);
                }
                case 976376712:
                {
                    return new haxe.lang.Closure(this, "rechargeStamina", 976376712);
                }
                case 1837295143:
                {
                    return new haxe.lang.Closure(this, "deploy", 1837295143);
                }
                case 1095716782:
                {
                    return new haxe.lang.Closure(this, "getNextTimeUnitsAreFullyRecharged", 1095716782);
                }
                case 1924173119:
                {
                    return new haxe.lang.Closure(this, "onNewPlayerBlob", 1924173119);
                }
                case 87879893:
                {
                    return this.signaler;
                }
                default:
                {
                    return base.__hx_getField( field, hash, throwErrors, isCheck, handleProperties );
                }
            }
        }


        /// <summary>
        /// Dynamic call. Each case converts its dynargs entries with Runtime.toInt,
        /// Runtime.toString or a cast before calling the method. The void methods
        /// sendUnitUpdatedEvent, heal and onNewPlayerBlob break out and return null.
        /// </summary>
        public override  object __hx_invokeField( string field, int hash, Array dynargs ) {
            switch (hash) {
                case 343587031:
                {
                    return this.fitUnitsToRequiredUnits( ((Array<object>) Array<object>.__hx_cast<object>( ((Array) dynargs[0]) )), haxe.lang.Runtime.toInt( dynargs[1] ), ((Array<object>) Array<object>.__hx_cast<object>( ((Array) dynargs[2]) )), ((Array<object>) Array<object>.__hx_cast<object>( ((Array) dynargs[3]) )) );
                }
                case 160004517:
                {
                    return this.findBestFitForPowerReqs( ((Array<object>) Array<object>.__hx_cast<object>( ((Array) dynargs[0]) )), haxe.lang.Runtime.toInt( dynargs[1] ), ((StringMap<int>) StringMap<object>.__hx_cast<int>( ((StringMap) dynargs[2]) )) );
                }
                case 786536077:
                {
                    return this.fitUnitsToPowerTypes( ((Array<object>) Array<object>.__hx_cast<object>( ((Array) dynargs[0]) )), haxe.lang.Runtime.toInt( dynargs[1] ), ((StringMap<int>) StringMap<object>.__hx_cast<int>( ((StringMap) dynargs[2]) )) );
                }
                case 152029608:
                {
                    return this.checkRequiredUnits( ((Array<object>) Array<object>.__hx_cast<object>( ((Array) dynargs[0]) )), ((Array<object>) Array<object>.__hx_cast<object>( ((Array) dynargs[1]) )) );
                }
                case 1198888560:
                {
                    return this.findIndexOfHighestLevel( ((Array<object>) Array<object>.__hx_cast<object>( ((Array) dynargs[0]) )), haxe.lang.Runtime.toString( dynargs[1] ) );
                }
                case 6853052:
                {
                    return this.calculateMaximumTeamPowerForPlayer( ((ModelEntity) dynargs[0]) );
                }
                case 1054721515:
                {
                    this.sendUnitUpdatedEvent( haxe.lang.Runtime.toString( dynargs[0] ), ((UnitUpdateType) dynargs[1]) );
                    break;
                }
                case 1946742023:
                {
                    return this.makeUpdateStamps( ((ModelEntity) dynargs[0]) );
                }
                case 990195396:
                {
                    return this.unitUpdatedFromServer( haxe.lang.Runtime.toString( dynargs[0] ), ((UnitUpdateType) dynargs[1]) );
                }
                case 539785786:
                {
                    return this.getUnit( haxe.lang.Runtime.toString( dynargs[0] ) );
                }
                case 1861727893:
                {
                    return this.getUnitRechargeTimeLeft( ((ModelEntity) dynargs[0]) );
                }
                case 785026466:
                {
                    return this.getUnitRechargeMultiplier( ((ModelEntity) dynargs[0]) );
                }
                case 519131777:
                {
                    return this.markUnitInstanceSeen( haxe.lang.Runtime.toString( dynargs[0] ) );
                }
                case 24441914:
                {
                    return this.isNewUnit( haxe.lang.Runtime.toString( dynargs[0] ) );
                }
                case 136994506:
                {
                    return this.hasNewUnit();
                }
                case 1158359336:
                {
                    this.heal( ((Array<object>) Array<object>.__hx_cast<object>( ((Array) dynargs[0]) )), ((haxe.lang.Function) dynargs[1]) );
                    break;
                }
                case 976376712:
                {
                    return this.rechargeStamina( haxe.lang.Runtime.toString( dynargs[0] ) );
                }
                case 1837295143:
                {
                    return this.deploy( haxe.lang.Runtime.toString( dynargs[0] ) );
                }
                case 1095716782:
                {
                    return this.getNextTimeUnitsAreFullyRecharged();
                }
                case 1924173119:
                {
                    this.onNewPlayerBlob();
                    break;
                }
                default:
                {
                    return base.__hx_invokeField( field, hash, dynargs );
                }
            }
            return null;
        }


        /// <summary>
        /// Adds signaler to the field list, then lets the base class append its own fields.
        /// </summary>
        public override  void __hx_getFields( Array<object> baseArr ) {
            baseArr.push( "signaler" );
            {
                base.__hx_getFields( baseArr );
            }
        }


    }
}
