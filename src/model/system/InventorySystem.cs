/*
 * Keeps item inventories for the current player or their guild, using one shared instance that is
 * created on first use. Read queries resolve the inventory entity from the session's player,
 * through the inventory ID on its PlayerComponent, or from the player's guild entity. They then
 * read ContainerComponent and InventoryComponent data and return a Result at once. addItem,
 * removeItem and removeItemByID first obtain the inventory through getLockedInventory, which takes
 * a guild lock for guild inventories, and then do the work in the matching underscore method
 * inside a continuation that reports through a __return callback. _addItem and _removeItem
 * announce changed items on the instance's signaler and keep the player's unit bookkeeping current
 * through PlayerComponent and PlayerSystem.
 */
namespace model.system {
    /// <summary>
    /// The class holds one per-instance field, signaler, and is reached through the static
    /// m_instance. PlayerSystem, GuildSystem and StoreSystem are reached the same way: the inline
    /// blocks below create each one if its m_instance is null and then read that m_instance.
    /// </summary>
    public class InventorySystem : global::model.system.System, global::continuation.Async, global::haxe.lang.IHxObject {
        
        /// <summary>
        /// Skips __hx_ctor_model_system_InventorySystem, so signaler stays null. __hx_createEmpty
        /// uses this constructor, and an instance built with it can dispatch no events until a
        /// signaler is assigned, for example through __hx_setField.
        /// </summary>
        public InventorySystem(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        /// <summary>
        /// Moves all setup into a static routine that takes the instance as an argument. The
        /// routine can therefore run on any InventorySystem object, not only one being built by
        /// this constructor.
        /// </summary>
        public InventorySystem() {
            global::model.system.InventorySystem.__hx_ctor_model_system_InventorySystem(this);
        }
        
        
        public static void __hx_ctor_model_system_InventorySystem(global::model.system.InventorySystem __temp_me976) {
            {
                // The signaler is a DirectSignaler whose target is this instance, with its
                // optional flag left unset. dispatchItemAdd and dispatchItemRemove send every
                // inventory event through this object.
                global::hsl.DirectSignaler<object> _this = new global::hsl.DirectSignaler<object>(((object) (__temp_me976) ), default(global::haxe.lang.Null<bool>));
                __temp_me976.signaler = _this;
            }
        }
        
        
        /// <summary>
        /// Clearing m_instance makes the next getInstance call or instance read build a new
        /// InventorySystem with a new signaler. Listeners attached to the old signaler get no
        /// events from the new instance.
        /// </summary>
        public static void reset() {
            global::model.system.InventorySystem.m_instance = default(global::model.system.InventorySystem);
        }
        
        
        /// <summary>
        /// Returns three item template IDs, and the faction chooses the first two. Example: Human
        /// gives rations, supplies, cash. Any other faction, including null, fails the reference
        /// comparison and gives brains, dna, cash. The cash ID is always third.
        /// </summary>
        public static global::haxe.root.Array<object> getCurrencies(global::model.Faction faction) {
            return new global::haxe.root.Array<object>(new object[]{((faction == global::model.Faction.Human) ? "item_currency_human_rations" : "item_currency_zombie_brains"), ((faction == global::model.Faction.Human) ? "item_currency_human_supplies" : "item_currency_zombie_dna"), "item_currency_cash"});
        }
        
        
        /// <summary>
        /// Builds a blank instance through the EmptyObject constructor, with no signaler, for
        /// runtime code that creates objects without running the normal constructor.
        /// </summary>
        public static object __hx_createEmpty() {
            return new global::model.system.InventorySystem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        /// <summary>
        /// The argument array is ignored: the result is the same as calling the parameterless
        /// constructor, signaler included.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            return new global::model.system.InventorySystem();
        }
        
        
        /// <summary>
        /// Reading this public field directly returns null before the first getInstance call or
        /// instance read, and again after reset. Only those two accessors create the object.
        /// </summary>
        public static global::model.system.InventorySystem m_instance;

        /// <summary>
        /// The shared instance, created on first use like every m_instance read does.
        /// </summary>
        public static global::model.system.InventorySystem getInstance() {
            // Builds the instance when none exists, for example on first use or after reset. Later
            // calls return the same object until reset clears it again.
            if (( global::model.system.InventorySystem.m_instance == null )) {
                global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
            }
            
            return global::model.system.InventorySystem.m_instance;
        }
        
        /// <summary>
        /// Performs the same lazy creation as getInstance, so a caller can use either one and gets
        /// the same object.
        /// </summary>
        public static global::model.system.InventorySystem instance {
            get {
                if (( global::model.system.InventorySystem.m_instance == null )) {
                    global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
                }
                
                return global::model.system.InventorySystem.m_instance;
            }
        }
        
        /// <summary>
        /// Carries InventoryAdd and InventoryRemove events. It is set by the normal constructor and
        /// can be replaced through __hx_setField.
        /// </summary>
        public global::hsl.Signaler<object> signaler;
        
        /// <summary>
        /// Adds an item through getLockedInventory, so a guild inventory is locked before the work
        /// runs. The continuation receives the owner, the item, a one-slot inventory cell, this
        /// instance, the amount and __return, and the outcome reaches the caller through __return,
        /// not a return value.
        /// </summary>
        public virtual void addItem(global::model.entity.ModelEntity itemInstance, global::haxe.lang.Null<int> amount, global::model.system.InventoryOwner owner, global::haxe.lang.Function __return) {
            // A missing amount becomes 0 here, whereas removeItem, removeItemByID and hasItem
            // default to 1. The 0 is passed on to addAndStackItem as it is.
            global::haxe.lang.Null<int> final_amount = ( ( ! (amount.hasValue) ) ? (new global::haxe.lang.Null<int>(0, true)) : amount );
            global::model.system.InventorySystem _hx_local_1 = this;
            // A one-element array gives the continuation a writable cell that this frame also
            // holds. A plain local variable could not be shared by reference that way.
            global::model.entity.ModelEntity[] inventory = new global::model.entity.ModelEntity[1];
            _hx_local_1.getLockedInventory(owner, new global::model.system.InventorySystem_addItem_116__Fun(owner, itemInstance, inventory, _hx_local_1, final_amount, __return));
        }
        
        
        /// <summary>
        /// Adds itemInstance to inventoryEntity and returns Success with the resulting entity: the
        /// last entry of newItems, or the original itemInstance when newItems is empty. A missing
        /// ItemComponent, a disallowed owner, a missing InventoryComponent or a failed
        /// addAndStackItem returns an Error before any event is dispatched.
        /// </summary>
        public virtual global::model.Result _addItem(global::model.entity.ModelEntity inventoryEntity, global::model.entity.ModelEntity itemInstance, global::haxe.lang.Null<int> amount, global::model.system.InventoryOwner owner) {
            global::haxe.lang.Null<int> final_amount = ( ( ! (amount.hasValue) ) ? (new global::haxe.lang.Null<int>(0, true)) : amount );
            // A null owner is treated as Player. Here the owner is used only to check
            // allowedInventoryOwners; the item always goes to the inventoryEntity argument,
            // whatever owner says.
            if ((owner == default(global::model.system.InventoryOwner))) {
                owner = global::model.system.InventoryOwner.Player;
            }
            global::model.component.item.ItemComponent item_component = default(global::model.component.item.ItemComponent);
            global::System.Type mapKey = typeof(global::model.component.item.ItemComponent);
            global::model.component.item.ItemComponent ret = default(global::model.component.item.ItemComponent);
            global::System.Type key = mapKey;
            // Component lookup used throughout this file: if the entity's m_componentTypeMap has
            // an entry for the component Type, that entry's value is cast and used, otherwise
            // getComponent_ is asked. A null result means the entity lacks the component.
            if (itemInstance.m_componentTypeMap.exists(key)) {
                ret = ((global::model.component.item.ItemComponent) (((object) (global::model.component.ModelComponent)(object)itemInstance.m_componentTypeMap.get(key).value )) );
            }
            else {
                ret = ((global::model.component.item.ItemComponent) (itemInstance.getComponent_<object>(mapKey)) );
            }
            item_component = ret;
            // An item without an ItemComponent cannot be added, and the Error names its
            // templateID. Example: templateID "x" gives "Cannot add item x because it has no
            // ItemComponent".
            if ((item_component == default(global::model.component.item.ItemComponent))) {
                return global::model.Result.Error((("Cannot add item " + itemInstance.templateID) + " because it has no ItemComponent"));
            }
            bool isValidOwner = false;
            global::haxe.root.Array<object> p = item_component.allowedInventoryOwners;
            int _g = p.length;
            bool r = false;
            int _g1 = 0;
            // Scans allowedInventoryOwners one by one with reference equality on the enum values
            // and stops at the first match. Example: a list holding only Guild, checked against
            // Player, leaves r false.
            while ((_g1 < _g)) {
                int i = _g1++;
                if ((((object) (((global::model.system.InventoryOwner) (p[i]) )) ) == ((object) (owner) ))) {
                    r = true;
                    break;
                }
            }
            isValidOwner = r;
            // A disallowed owner stops the add with an Error that names the templateID and the
            // owner's string form. The inventory and the signaler are not touched.
            if ( ! (isValidOwner) ) {
                return global::model.Result.Error(((("Item type " + itemInstance.templateID) + " can not be added to inventory owner ") + global::haxe.root.Std.@string(((object) (owner) ))));
            }
            global::model.component.inventory.InventoryComponent inventory_component = default(global::model.component.inventory.InventoryComponent);
            global::System.Type mapKey1 = typeof(global::model.component.inventory.InventoryComponent);
            global::model.component.inventory.InventoryComponent ret1 = default(global::model.component.inventory.InventoryComponent);
            global::System.Type key1 = mapKey1;
            if (inventoryEntity.m_componentTypeMap.exists(key1)) {
                ret1 = ((global::model.component.inventory.InventoryComponent) (((object) (global::model.component.ModelComponent)(object)inventoryEntity.m_componentTypeMap.get(key1).value )) );
            }
            else {
                ret1 = ((global::model.component.inventory.InventoryComponent) (inventoryEntity.getComponent_<object>(mapKey1)) );
            }
            inventory_component = ret1;
            // The destination must carry an InventoryComponent, because addAndStackItem on that
            // component does the stacking and the placing.
            if ((inventory_component == default(global::model.component.inventory.InventoryComponent))) {
                return global::model.Result.Error("Inventory does not have an inventory component");
            }
            object added_items = default(object);
            // Stacking and placing are done by the InventoryComponent. This method only reacts to
            // the two lists it reports back.
            global::model.Result _g2 = inventory_component.addAndStackItem(itemInstance, final_amount);
            // Index 0 carries an error value, which is turned into text and returned as Error.
            // Index 1 carries a dynamic record whose addEntries and newItems fields are read by
            // name below.
            switch (((int) (_g2.index) )) {
                case 0:
                {
                    object item = ((object) (_g2.@params[0]) );
                    return global::model.Result.Error(global::haxe.lang.Runtime.toString(item));
                }
                
                case 1:
                {
                    object new_items = ((object) (_g2.@params[0]) );
                    added_items = new_items;
                    break;
                }
                
            }
            {
                int _g11 = 0;
                // Each addEntries element pairs an item with an amount, and that exact pair is
                // dispatched. Example: an entry for an existing stack with amount 3 produces an
                // InventoryAdd event carrying that stack's item and 3.
                global::haxe.root.Array<object> _g3 = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(added_items, "addEntries", 1625905455, true)) ))) );
                while ((_g11 < _g3.length)) {
                    global::model.component.inventory.InventoryAddEntry newItem = ((global::model.component.inventory.InventoryAddEntry) (_g3[_g11]) );
                    _g11 = (_g11 + 1);
                    this.dispatchItemAdd(newItem.item, newItem.amount);
                }
            }
            bool dirtyUnitAggregates = false;
            {
                int _g12 = 0;
                // newItems lists entities newly placed in the inventory. Each one is announced
                // with amount 0, then checked for unit bookkeeping.
                global::haxe.root.Array<object> _g4 = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(added_items, "newItems", 1700196224, true)) ))) );
                while ((_g12 < _g4.length)) {
                    global::model.entity.ModelEntity item_instance = ((global::model.entity.ModelEntity) (_g4[_g12]) );
                    _g12 = (_g12 + 1);
                    // A new entity is dispatched before the unit checks below. Listeners therefore
                    // see it before PlayerComponent.onAddUnit runs for it.
                    this.dispatchItemAdd(item_instance, 0);
                    global::model.component.unit.UnitComponent unit_component = default(global::model.component.unit.UnitComponent);
                    global::System.Type mapKey2 = typeof(global::model.component.unit.UnitComponent);
                    global::model.component.unit.UnitComponent ret2 = default(global::model.component.unit.UnitComponent);
                    global::System.Type key2 = mapKey2;
                    if (item_instance.m_componentTypeMap.exists(key2)) {
                        ret2 = ((global::model.component.unit.UnitComponent) (((object) (global::model.component.ModelComponent)(object)item_instance.m_componentTypeMap.get(key2).value )) );
                    }
                    else {
                        ret2 = ((global::model.component.unit.UnitComponent) (item_instance.getComponent_<object>(mapKey2)) );
                    }
                    unit_component = ret2;
                    global::model.component.stackable.StackableComponent stackable_component = default(global::model.component.stackable.StackableComponent);
                    global::System.Type mapKey3 = typeof(global::model.component.stackable.StackableComponent);
                    global::model.component.stackable.StackableComponent ret3 = default(global::model.component.stackable.StackableComponent);
                    global::System.Type key3 = mapKey3;
                    if (item_instance.m_componentTypeMap.exists(key3)) {
                        ret3 = ((global::model.component.stackable.StackableComponent) (((object) (global::model.component.ModelComponent)(object)item_instance.m_componentTypeMap.get(key3).value )) );
                    }
                    else {
                        ret3 = ((global::model.component.stackable.StackableComponent) (item_instance.getComponent_<object>(mapKey3)) );
                    }
                    stackable_component = ret3;
                    // Unit bookkeeping runs only for a non-stackable entity with a UnitComponent
                    // in an inventory that has a parent entity. It also needs the parent to carry
                    // a PlayerComponent. A stackable unit, or a unit in a parentless inventory
                    // such as a guild entity without a parent, skips onAddUnit.
                    if (((stackable_component == default(global::model.component.stackable.StackableComponent)) && ( (unit_component != default(global::model.component.unit.UnitComponent)) && ! ((inventoryEntity.parent == default(global::model.entity.ModelEntity))) ))) {
                        global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
                        global::model.entity.ModelEntity this3 = inventoryEntity.parent;
                        global::System.Type mapKey4 = typeof(global::model.component.player.PlayerComponent);
                        global::model.component.player.PlayerComponent ret4 = default(global::model.component.player.PlayerComponent);
                        global::System.Type key4 = mapKey4;
                        if (this3.m_componentTypeMap.exists(key4)) {
                            ret4 = ((global::model.component.player.PlayerComponent) (((object) (global::model.component.ModelComponent)(object)this3.m_componentTypeMap.get(key4).value )) );
                        }
                        else {
                            ret4 = ((global::model.component.player.PlayerComponent) (this3.getComponent_<object>(mapKey4)) );
                        }
                        playerComponent = ret4;
                        if ((playerComponent != default(global::model.component.player.PlayerComponent))) {
                            playerComponent.onAddUnit(item_instance);
                            // The flag makes updateBestUnitsForPlayer run once after the loop, not
                            // once per unit. Example: two new unit entities call onAddUnit twice
                            // but update the best units once.
                            dirtyUnitAggregates = true;
                        }
                    }
                    // Each pass replaces itemInstance, so the Success below carries the last new
                    // entity. When newItems is empty it carries the item the caller passed in.
                    itemInstance = item_instance;
                }
            }
            // Runs only when at least one unit reached a PlayerComponent. Stacking onto existing
            // entities alone never triggers it.
            if (dirtyUnitAggregates) {
                global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
                // PlayerSystem is created on demand the same way InventorySystem is, so this call
                // also builds PlayerSystem if it does not yet exist.
                if ((global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem))) {
                    global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                }
                playerSystem = global::model.system.PlayerSystem.m_instance;
                // The update targets the inventory's parent player, not the session player. If it
                // fails, the Error is returned although the items were already added and their
                // events dispatched.
                global::model.Result _g3 = playerSystem.updateBestUnitsForPlayer(inventoryEntity.parent);
                switch (((int) (_g3.index) )) {
                    case 0:
                    {
                        object error = ((object) (_g3.@params[0]) );
                        return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
                    }
                    
                    case 1:
                    {
                        object nothing = ((object) (_g3.@params[0]) );
                        global::model.Nothing _g13 = ((global::model.Nothing) (nothing) );
                        global::model.Nothing nothing1 = _g13;
                        break;
                    }
                    
                }
            }
            // The caller receives an entity, not the addEntries and newItems record. Amounts that
            // were merged into existing stacks show up only in the dispatched events.
            return global::model.Result.Success(itemInstance);
        }
        
        
        /// <summary>
        /// Removes an amount of a template from the owner's inventory by way of getLockedInventory.
        /// A missing amount means 1, and the continuation receives the templateID, owner, a
        /// one-slot inventory cell, this instance, the amount and __return.
        /// </summary>
        public virtual void removeItemByID(string templateID, global::haxe.lang.Null<int> amount, global::model.system.InventoryOwner owner, global::haxe.lang.Function __return) {
            global::haxe.lang.Null<int> final_amount = ( ( ! (amount.hasValue) ) ? (new global::haxe.lang.Null<int>(1, true)) : amount );
            global::model.system.InventorySystem _hx_local_1 = this;
            global::model.entity.ModelEntity[] inventory = new global::model.entity.ModelEntity[1];
            _hx_local_1.getLockedInventory(owner, new global::model.system.InventorySystem_removeItemByID_199__Fun(templateID, owner, inventory, _hx_local_1, final_amount, __return));
        }
        
        
        /// <summary>
        /// Checks the amount, the components and the total held before removing anything. Stacks
        /// are then removed through a self-referencing iteration function. Each early outcome goes
        /// to __return, after which the method simply returns.
        /// </summary>
        public virtual void _removeItemByID(global::model.entity.ModelEntity inventory, string templateID, global::haxe.lang.Null<int> amount, global::model.system.InventoryOwner owner, global::haxe.lang.Function __return) {
            global::haxe.lang.Null<int> final_amount = ( ( ! (amount.hasValue) ) ? (new global::haxe.lang.Null<int>(1, true)) : amount );
            global::model.system.InventorySystem _hx_local_1 = this;
            // A negative amount is refused with an Error naming it. Example: -2 gives "Tried to
            // remove a negative amount (-2)".
            if ((final_amount.value < 0)) {
                ((global::haxe.lang.Function) (__return) ).__hx_invoke1_o(((double) (0) ), global::model.Result.Error((((("Tried to remove a negative amount (" + global::haxe.lang.Runtime.toString(final_amount.toDynamic())) + ")")))));
            }
            else {
                // Asking to remove zero succeeds at once with an empty array, without touching
                // either component or the stored count.
                if (global::haxe.lang.Runtime.eq(final_amount.toDynamic(), ((object) (((int) (0) )) ))) {
                    ((global::haxe.lang.Function) (__return) ).__hx_invoke1_o(((double) (0) ), global::model.Result.Success(new global::haxe.root.Array<object>(new object[]{})));
                }
                else {
                    global::model.component.container.ContainerComponent container_component = default(global::model.component.container.ContainerComponent);
                    global::System.Type mapKey = typeof(global::model.component.container.ContainerComponent);
                    global::model.component.container.ContainerComponent ret = default(global::model.component.container.ContainerComponent);
                    global::System.Type key = mapKey;
                    if (inventory.m_componentTypeMap.exists(key)) {
                        ret = ((global::model.component.container.ContainerComponent) (((object) (global::model.component.ModelComponent)(object)inventory.m_componentTypeMap.get(key).value )) );
                    }
                    else {
                        ret = ((global::model.component.container.ContainerComponent) (inventory.getComponent_<object>(mapKey)) );
                    }
                    container_component = ret;
                    // The container is required because it is the source of the entities matching
                    // templateID.
                    if ((container_component == default(global::model.component.container.ContainerComponent))) {
                        ((global::haxe.lang.Function) (__return) ).__hx_invoke1_o(((double) (0) ), global::model.Result.Error("Inventory does not have container component"));
                    }
                    else {
                        global::model.component.inventory.InventoryComponent inventory_component = default(global::model.component.inventory.InventoryComponent);
                        global::System.Type mapKey1 = typeof(global::model.component.inventory.InventoryComponent);
                        global::model.component.inventory.InventoryComponent ret1 = default(global::model.component.inventory.InventoryComponent);
                        global::System.Type key1 = mapKey1;
                        if (inventory.m_componentTypeMap.exists(key1)) {
                            ret1 = ((global::model.component.inventory.InventoryComponent) (((object) (global::model.component.ModelComponent)(object)inventory.m_componentTypeMap.get(key1).value )) );
                        }
                        else {
                            ret1 = ((global::model.component.inventory.InventoryComponent) (inventory.getComponent_<object>(mapKey1)) );
                        }
                        inventory_component = ret1;
                        // Both components must exist before any removal starts. A missing
                        // InventoryComponent reports its own Error even though the container was
                        // found.
                        if ((inventory_component == default(global::model.component.inventory.InventoryComponent))) {
                            ((global::haxe.lang.Function) (__return) ).__hx_invoke1_o(((double) (0) ), global::model.Result.Error("Inventory does not have an inventory component"));
                        }
                        else {
                            // The held total comes from getAmountByTemplateID, which resolves the
                            // owner's inventory again through getInventory. It is not read from
                            // the inventory argument.
                            global::model.Result _g = _hx_local_1.getAmountByTemplateID(templateID, owner);
                            switch (((int) (_g.index) )) {
                                case 0:
                                {
                                    object item = ((object) (_g.@params[0]) );
                                    ((global::haxe.lang.Function) (__return) ).__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(item)));
                                    break;
                                }
                                
                                case 1:
                                {
                                    object item1 = ((object) (_g.@params[0]) );
                                    int item_amount = global::haxe.lang.Runtime.toInt(((object) (item1) ));
                                    // The request is refused when the total held is too small.
                                    // Example: removing 5 of a template when 3 are held gives an
                                    // Error ending "but only found 3", and nothing is changed.
                                    if ((item_amount < final_amount.value)) {
                                        ((global::haxe.lang.Function) (__return) ).__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((((("Tried to remove " + global::haxe.lang.Runtime.toString(final_amount.toDynamic())) + " ") + templateID) + " but only found ") + global::haxe.lang.Runtime.toString(((object) (item_amount) )))));
                                    }
                                    else {
                                        global::model.Result _g1 = container_component.getEntitiesByTemplateID(templateID);
                                        global::haxe.root.Array<object> entities = default(global::haxe.root.Array<object>);
                                        switch (((int) (_g1.index) )) {
                                            case 0:
                                            {
                                                object error = ((object) (_g1.@params[0]) );
                                                ((global::haxe.lang.Function) (__return) ).__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(error)));
                                                break;
                                            }
                                            
                                            case 1:
                                            {
                                                object temp_entities = ((object) (_g1.@params[0]) );
                                                // The matching entities are sorted in place by
                                                // sortItemsByStackSize before removal, so the
                                                // comparator there decides which stacks are drawn
                                                // down first.
                                                entities = _hx_local_1.sortItemsByStackSize(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (temp_entities) ))) ));
                                                // A one-element array holds the amount so the
                                                // iteration functions share one writable value
                                                // seeded with final_amount. removed starts empty,
                                                // collects its entries across those functions, and
                                                // is handed to the callback built below.
                                                global::haxe.lang.Null<int>[] amount_to_remove = new global::haxe.lang.Null<int>[]{final_amount};
                                                global::haxe.root.Array<object> removed = new global::haxe.root.Array<object>();
                                                object iter = default(object);
                                                // A null entity list gives a null iterator, and the
                                                // iteration function receives it as it is.
                                                if ((entities != default(global::haxe.root.Array<object>))) {
                                                    iter = ((object) (entities.iterator()) );
                                                }
                                                else {
                                                    iter = null;
                                                }
                                                // The callback gets the removed list and __return,
                                                // so the final outcome of the iterative removal is
                                                // delivered through that object.
                                                global::haxe.lang.Function callback = new global::model.system.InventorySystem__removeItemByID_377__Fun(removed, __return);
                                                global::haxe.lang.Function[] doIteration = new global::haxe.lang.Function[1];
                                                // The iteration function is stored in a one-slot
                                                // array that is also passed to it, so it can reach
                                                // itself through that slot. It is invoked once on
                                                // the next line to start the loop.
                                                doIteration[0] = new global::model.system.InventorySystem__removeItemByID_382__Fun(owner, amount_to_remove, removed, _hx_local_1, __return, iter, doIteration, callback);
                                                ((global::haxe.lang.Function) (((global::haxe.lang.Function) (doIteration[0]) )) ).__hx_invoke0_o();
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
            }
        }
        
        
        /// <summary>
        /// Removes an amount from one specific entity, since itemID is looked up as an instance ID.
        /// A missing amount means 1, and the work runs in _removeItem inside the getLockedInventory
        /// continuation.
        /// </summary>
        public virtual void removeItem(string itemID, global::haxe.lang.Null<int> amount, global::model.system.InventoryOwner owner, global::haxe.lang.Function __return) {
            global::haxe.lang.Null<int> final_amount = ( ( ! (amount.hasValue) ) ? (new global::haxe.lang.Null<int>(1, true)) : amount );
            global::model.system.InventorySystem _hx_local_1 = this;
            global::model.entity.ModelEntity[] inventory = new global::model.entity.ModelEntity[1];
            _hx_local_1.getLockedInventory(owner, new global::model.system.InventorySystem_removeItem_270__Fun(owner, itemID, inventory, _hx_local_1, final_amount, __return));
        }
        
        
        /// <summary>
        /// Removes final_amount from the single entity with instance ID itemID. A stackable entity
        /// is reduced and is taken out of the container only when it reaches zero; a non-stackable
        /// one counts as one and is taken out whole. Every branch dispatches an InventoryRemove
        /// event before any container removal.
        /// </summary>
        public virtual void _removeItem(global::model.entity.ModelEntity inventoryEntity, string itemID, global::haxe.lang.Null<int> amount, global::model.system.InventoryOwner owner, global::haxe.lang.Function __return) {
            global::haxe.lang.Null<int> final_amount = ( ( ! (amount.hasValue) ) ? (new global::haxe.lang.Null<int>(1, true)) : amount );
            // Zero or any smaller amount is refused with an Error before any lookup. This is
            // stricter than _removeItemByID, which treats zero as a successful no-op.
            if ((final_amount.value <= 0)) {
                ((global::haxe.lang.Function) (__return) ).__hx_invoke1_o(((double) (0) ), global::model.Result.Error((((("Tried to remove a negative amount (" + global::haxe.lang.Runtime.toString(final_amount.toDynamic())) + ")")))));
            }
            else {
                global::model.component.container.ContainerComponent container_component = default(global::model.component.container.ContainerComponent);
                global::System.Type mapKey = typeof(global::model.component.container.ContainerComponent);
                global::model.component.container.ContainerComponent ret = default(global::model.component.container.ContainerComponent);
                global::System.Type key = mapKey;
                if (inventoryEntity.m_componentTypeMap.exists(key)) {
                    ret = ((global::model.component.container.ContainerComponent) (((object) (global::model.component.ModelComponent)(object)inventoryEntity.m_componentTypeMap.get(key).value )) );
                }
                else {
                    ret = ((global::model.component.container.ContainerComponent) (inventoryEntity.getComponent_<object>(mapKey)) );
                }
                container_component = ret;
                // Both components must exist, as in _removeItemByID. The container is then used to
                // find the entity and to take it out.
                if ((container_component == default(global::model.component.container.ContainerComponent))) {
                    ((global::haxe.lang.Function) (__return) ).__hx_invoke1_o(((double) (0) ), global::model.Result.Error("Inventory does not have container component"));
                }
                else {
                    global::model.component.inventory.InventoryComponent inventory_component = default(global::model.component.inventory.InventoryComponent);
                    global::System.Type mapKey1 = typeof(global::model.component.inventory.InventoryComponent);
                    global::model.component.inventory.InventoryComponent ret1 = default(global::model.component.inventory.InventoryComponent);
                    global::System.Type key1 = mapKey1;
                    if (inventoryEntity.m_componentTypeMap.exists(key1)) {
                        ret1 = ((global::model.component.inventory.InventoryComponent) (((object) (global::model.component.ModelComponent)(object)inventoryEntity.m_componentTypeMap.get(key1).value )) );
                    }
                    else {
                        ret1 = ((global::model.component.inventory.InventoryComponent) (inventoryEntity.getComponent_<object>(mapKey1)) );
                    }
                    inventory_component = ret1;
                    if ((inventory_component == default(global::model.component.inventory.InventoryComponent))) {
                        ((global::haxe.lang.Function) (__return) ).__hx_invoke1_o(((double) (0) ), global::model.Result.Error("Inventory does not have an inventory component"));
                    }
                    else {
                        global::model.entity.ModelEntity item = default(global::model.entity.ModelEntity);
                        // A missing instance ID makes the container return an error, which is
                        // passed to __return as text.
                        global::model.Result _g = container_component.getEntityByInstanceID(itemID);
                        switch (((int) (_g.index) )) {
                            case 0:
                            {
                                object error = ((object) (_g.@params[0]) );
                                ((global::haxe.lang.Function) (__return) ).__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(error)));
                                break;
                            }
                            
                            case 1:
                            {
                                object new_item = ((object) (_g.@params[0]) );
                                item = ((global::model.entity.ModelEntity) (new_item) );
                                global::model.component.stackable.StackableComponent itemStackableCmp = default(global::model.component.stackable.StackableComponent);
                                global::System.Type mapKey2 = typeof(global::model.component.stackable.StackableComponent);
                                global::model.component.stackable.StackableComponent ret2 = default(global::model.component.stackable.StackableComponent);
                                global::System.Type key2 = mapKey2;
                                if (item.m_componentTypeMap.exists(key2)) {
                                    ret2 = ((global::model.component.stackable.StackableComponent) (((object) (global::model.component.ModelComponent)(object)item.m_componentTypeMap.get(key2).value )) );
                                }
                                else {
                                    ret2 = ((global::model.component.stackable.StackableComponent) (item.getComponent_<object>(mapKey2)) );
                                }
                                itemStackableCmp = ret2;
                                // The stackable branch compares against the entity's
                                // currentStackSize. Example: a stack of 10 minus 4 leaves 6 and
                                // succeeds. A request for 12 is refused with "but only found 10"
                                // and the stack is left unchanged.
                                if ((itemStackableCmp != default(global::model.component.stackable.StackableComponent))) {
                                    if ((itemStackableCmp.currentStackSize < final_amount.value)) {
                                        ((global::haxe.lang.Function) (__return) ).__hx_invoke1_o(((double) (0) ), global::model.Result.Error(((((("Tried to remove " + global::haxe.lang.Runtime.toString(final_amount.toDynamic())) + " from ") + item.instanceID) + " but only found ") + global::haxe.lang.Runtime.toString(((object) (itemStackableCmp.currentStackSize) )))));
                                    }
                                    else {
                                        // The stack size is lowered before the event is dispatched
                                        // and before any removal. Listeners therefore already see
                                        // the reduced size.
                                        itemStackableCmp.currentStackSize = (itemStackableCmp.currentStackSize - final_amount.value);
                                        // Any remainder keeps the entity in the container, and
                                        // __return gets Success with that same entity. Example: 10
                                        // minus 4 dispatches a remove of 4 and returns the entity,
                                        // which now holds 6.
                                        if ((itemStackableCmp.currentStackSize > 0)) {
                                            this.dispatchItemRemove(item, final_amount.value);
                                            ((global::haxe.lang.Function) (__return) ).__hx_invoke1_o(((double) (0) ), global::model.Result.Success(item));
                                        }
                                        else {
                                            // An emptied stack is announced first. Then, if it is
                                            // a Unit-type item, PlayerSystem.updateBestUnits runs
                                            // before removeEntity, and an error from that update
                                            // is passed to __return without calling removeEntity.
                                            this.dispatchItemRemove(item, final_amount.value);
                                            global::model.component.item.ItemComponent item_component = default(global::model.component.item.ItemComponent);
                                            global::System.Type mapKey3 = typeof(global::model.component.item.ItemComponent);
                                            global::model.component.item.ItemComponent ret3 = default(global::model.component.item.ItemComponent);
                                            global::System.Type key3 = mapKey3;
                                            if (item.m_componentTypeMap.exists(key3)) {
                                                ret3 = ((global::model.component.item.ItemComponent) (((object) (global::model.component.ModelComponent)(object)item.m_componentTypeMap.get(key3).value )) );
                                            }
                                            else {
                                                ret3 = ((global::model.component.item.ItemComponent) (item.getComponent_<object>(mapKey3)) );
                                            }
                                            item_component = ret3;
                                            // The item's inventoryType decides whether the unit
                                            // rankings need refreshing before removal. Other types
                                            // go straight to removeEntity.
                                            if (( item_component.inventoryType == global::model.system.InventoryType.Unit )) {
                                                global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
                                                if ((global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem))) {
                                                    global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                                                }
                                                playerSystem = global::model.system.PlayerSystem.m_instance;
                                                global::model.Result _g1 = playerSystem.updateBestUnits();
                                                switch (((int) (_g1.index) )) {
                                                    case 0:
                                                    {
                                                        object error1 = ((object) (_g1.@params[0]) );
                                                        ((global::haxe.lang.Function) (__return) ).__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(error1)));
                                                        break;
                                                    }
                                                    
                                                    case 1:
                                                    {
                                                        object nothing = ((object) (_g1.@params[0]) );
                                                        global::model.Nothing _g11 = ((global::model.Nothing) (nothing) );
                                                        global::model.Nothing nothing1 = _g11;
                                                        // removeEntity is called with its optional flag
                                                        // unset. Its continuation holds the item and
                                                        // __return, so the final Result comes from there.
                                                        container_component.removeEntity(item.instanceID, default(global::haxe.lang.Null<bool>), new global::model.system.InventorySystem__removeItem_330__Fun_2(item, __return));
                                                        break;
                                                    }
                                                    
                                                }
                                            }
                                            else {
                                                container_component.removeEntity(item.instanceID, default(global::haxe.lang.Null<bool>), new global::model.system.InventorySystem__removeItem_330__Fun_1(item, __return));
                                            }
                                        }
                                    }
                                }
                                else {
                                    // A non-stackable entity counts as exactly one. Example:
                                    // asking for 2 gives "Tried to remove 2 from <instanceID> but
                                    // only found 1", while 1 continues.
                                    if ((final_amount.value > 1)) {
                                        ((global::haxe.lang.Function) (__return) ).__hx_invoke1_o(((double) (0) ), global::model.Result.Error((((("Tried to remove " + global::haxe.lang.Runtime.toString(final_amount.toDynamic())) + " from ") + item.instanceID) + " but only found 1")));
                                    }
                                    else {
                                        global::model.component.unit.UnitComponent unitCmp = default(global::model.component.unit.UnitComponent);
                                        global::System.Type mapKey4 = typeof(global::model.component.unit.UnitComponent);
                                        global::model.component.unit.UnitComponent ret4 = default(global::model.component.unit.UnitComponent);
                                        global::System.Type key4 = mapKey4;
                                        if (item.m_componentTypeMap.exists(key4)) {
                                            ret4 = ((global::model.component.unit.UnitComponent) (((object) (global::model.component.ModelComponent)(object)item.m_componentTypeMap.get(key4).value )) );
                                        }
                                        else {
                                            ret4 = ((global::model.component.unit.UnitComponent) (item.getComponent_<object>(mapKey4)) );
                                        }
                                        unitCmp = ret4;
                                        // A unit in an inventory with a parent that carries a
                                        // PlayerComponent is first detached from the player
                                        // through onRemoveUnit. This happens before the remove
                                        // event and before the container removal.
                                        if (((unitCmp != default(global::model.component.unit.UnitComponent)) && ! ((inventoryEntity.parent == default(global::model.entity.ModelEntity))) )) {
                                            global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
                                            global::model.entity.ModelEntity this3 = inventoryEntity.parent;
                                            global::System.Type mapKey5 = typeof(global::model.component.player.PlayerComponent);
                                            global::model.component.player.PlayerComponent ret5 = default(global::model.component.player.PlayerComponent);
                                            global::System.Type key5 = mapKey5;
                                            if (this3.m_componentTypeMap.exists(key5)) {
                                                ret5 = ((global::model.component.player.PlayerComponent) (((object) (global::model.component.ModelComponent)(object)this3.m_componentTypeMap.get(key5).value )) );
                                            }
                                            else {
                                                ret5 = ((global::model.component.player.PlayerComponent) (this3.getComponent_<object>(mapKey5)) );
                                            }
                                            playerComponent = ret5;
                                            if ((playerComponent != default(global::model.component.player.PlayerComponent))) {
                                                playerComponent.onRemoveUnit(item);
                                            }
                                        }
                                        // The event uses final_amount, which in this branch can
                                        // only be 1.
                                        this.dispatchItemRemove(item, final_amount.value);
                                        global::model.component.item.ItemComponent item_component1 = default(global::model.component.item.ItemComponent);
                                        global::System.Type mapKey6 = typeof(global::model.component.item.ItemComponent);
                                        global::model.component.item.ItemComponent ret6 = default(global::model.component.item.ItemComponent);
                                        global::System.Type key6 = mapKey6;
                                        if (item.m_componentTypeMap.exists(key6)) {
                                            ret6 = ((global::model.component.item.ItemComponent) (((object) (global::model.component.ModelComponent)(object)item.m_componentTypeMap.get(key6).value )) );
                                        }
                                        else {
                                            ret6 = ((global::model.component.item.ItemComponent) (item.getComponent_<object>(mapKey6)) );
                                        }
                                        item_component1 = ret6;
                                        // As in the stackable branch, Unit-type items refresh the
                                        // player's best units before the entity leaves the
                                        // container. An update error reaches __return and the
                                        // entity stays.
                                        if (( item_component1.inventoryType == global::model.system.InventoryType.Unit )) {
                                            global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
                                            if ((global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem))) {
                                                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                                            }
                                            playerSystem = global::model.system.PlayerSystem.m_instance;
                                            global::model.Result _g2 = playerSystem.updateBestUnits();
                                            switch (((int) (_g2.index) )) {
                                                case 0:
                                                {
                                                    object error2 = ((object) (_g2.@params[0]) );
                                                    ((global::haxe.lang.Function) (__return) ).__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(error2)));
                                                    break;
                                                }
                                                
                                                case 1:
                                                {
                                                    object nothing1 = ((object) (_g2.@params[0]) );
                                                    global::model.Nothing _g12 = ((global::model.Nothing) (nothing1) );
                                                    global::model.Nothing nothing2 = _g12;
                                                    container_component.removeEntity(item.instanceID, default(global::haxe.lang.Null<bool>), new global::model.system.InventorySystem__removeItem_330__Fun_0(item, __return));
                                                    break;
                                                }
                                                
                                            }
                                        }
                                        else {
                                            // Non-unit items are removed directly, with a
                                            // continuation that holds the item and __return.
                                            container_component.removeEntity(item.instanceID, default(global::haxe.lang.Null<bool>), new global::model.system.InventorySystem__removeItem_330__Fun(item, __return));
                                        }
                                    }
                                }
                                break;
                            }
                            
                        }
                    }
                }
            }
        }
        
        
        /// <summary>
        /// Resolves the owner's inventory and delegates to _hasItem. A missing amount means 1, and
        /// a failed inventory lookup is returned as Error.
        /// </summary>
        public virtual global::model.Result hasItem(string templateID, global::haxe.lang.Null<int> amount, global::model.system.InventoryOwner owner) {
            global::haxe.lang.Null<int> final_amount = ( ( ! (amount.hasValue) ) ? (new global::haxe.lang.Null<int>(1, true)) : amount );
            global::model.entity.ModelEntity inventory = default(global::model.entity.ModelEntity);
            global::model.Result _g = this.getInventory(owner);
            switch (((int) (_g.index) )) {
                case 0:
                {
                    object error = ((object) (_g.@params[0]) );
                    return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
                }
                
                case 1:
                {
                    object new_inventory = ((object) (_g.@params[0]) );
                    inventory = ((global::model.entity.ModelEntity) (new_inventory) );
                    break;
                }
                
            }
            return this._hasItem(inventory, templateID, final_amount);
        }
        
        
        /// <summary>
        /// Answers Success(true or false) by comparing the held count with the amount. Example: 3
        /// held and 2 asked gives true; 3 held and 4 asked gives false.
        /// </summary>
        public virtual global::model.Result _hasItem(global::model.entity.ModelEntity inventory, string templateID, global::haxe.lang.Null<int> amount) {
            global::haxe.lang.Null<int> final_amount = ( ( ! (amount.hasValue) ) ? (new global::haxe.lang.Null<int>(1, true)) : amount );
            // A negative amount is an Error, not false, and the message names both the amount and
            // the templateID.
            if ((final_amount.value < 0)) {
                return global::model.Result.Error(((("hasItem takes amount >= 0, " + global::haxe.lang.Runtime.toString(final_amount.toDynamic())) + " ") + templateID));
            }
            // Zero always succeeds as true without counting, even when the template is absent.
            if (global::haxe.lang.Runtime.eq(final_amount.toDynamic(), ((object) (((int) (0) )) ))) {
                return global::model.Result.Success(((object) (true) ));
            }
            int item_amount = 0;
            global::model.Result _g = this.getAmountByTemplateIDFromInventory(inventory, templateID);
            switch (((int) (_g.index) )) {
                case 0:
                {
                    object error = ((object) (_g.@params[0]) );
                    return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
                }
                
                case 1:
                {
                    object new_amount = ((object) (_g.@params[0]) );
                    int _hx_tmp = global::haxe.lang.Runtime.toInt(((object) (new_amount) ));
                    item_amount = _hx_tmp;
                    break;
                }
                
            }
            // The comparison is inclusive, so holding exactly the requested amount counts as
            // having it.
            return global::model.Result.Success(((object) ((item_amount >= final_amount.value)) ));
        }
        
        
        /// <summary>
        /// Resolves the owner's inventory first. A null owner becomes Player inside getInventory.
        /// </summary>
        public virtual global::model.Result getAmountByTemplateID(string templateID, global::model.system.InventoryOwner owner) {
            global::model.entity.ModelEntity inventory = default(global::model.entity.ModelEntity);
            global::model.Result _g = this.getInventory(owner);
            switch (((int) (_g.index) )) {
                case 0:
                {
                    object error = ((object) (_g.@params[0]) );
                    return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
                }
                
                case 1:
                {
                    object new_inventory = ((object) (_g.@params[0]) );
                    inventory = ((global::model.entity.ModelEntity) (new_inventory) );
                    break;
                }
                
            }
            return this.getAmountByTemplateIDFromInventory(inventory, templateID);
        }
        
        
        /// <summary>
        /// Counts a template by collecting its entities from the container and passing the list to
        /// InventoryUtils.getCount. A container lookup error comes back as Error.
        /// </summary>
        public virtual global::model.Result getAmountByTemplateIDFromInventory(global::model.entity.ModelEntity inventory, string templateID) {
            global::haxe.root.Array<object> byTemplateID = default(global::haxe.root.Array<object>);
            global::model.Result _g = this._getItemsByTemplateID(inventory, templateID);
            switch (((int) (_g.index) )) {
                case 0:
                {
                    object error = ((object) (_g.@params[0]) );
                    return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
                }
                
                case 1:
                {
                    object new_byTemplateID = ((object) (_g.@params[0]) );
                    byTemplateID = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (new_byTemplateID) ))) );
                    break;
                }
                
            }
            int amount = global::utils.InventoryUtils.getCount(byTemplateID);
            return global::model.Result.Success(((object) (amount) ));
        }
        
        
        /// <summary>
        /// Resolves the owner's inventory and counts items of one InventoryType in it.
        /// </summary>
        public virtual global::model.Result getAmountByType(global::model.system.InventoryType type, global::model.system.InventoryOwner owner) {
            global::model.entity.ModelEntity inventory = default(global::model.entity.ModelEntity);
            global::model.Result _g = this.getInventory(owner);
            switch (((int) (_g.index) )) {
                case 0:
                {
                    object error = ((object) (_g.@params[0]) );
                    return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
                }
                
                case 1:
                {
                    object new_inventory = ((object) (_g.@params[0]) );
                    inventory = ((global::model.entity.ModelEntity) (new_inventory) );
                    break;
                }
                
            }
            return this._getAmountByType(inventory, type);
        }
        
        
        /// <summary>
        /// Unlike the template count, this reads the list from InventoryComponent.getItemsByType,
        /// not from the container. The list's count comes from InventoryUtils.getCount.
        /// </summary>
        public virtual global::model.Result _getAmountByType(global::model.entity.ModelEntity inventory, global::model.system.InventoryType type) {
            global::haxe.root.Array<object> byType = default(global::haxe.root.Array<object>);
            global::model.Result _g = this._getItemsByType(inventory, type);
            switch (((int) (_g.index) )) {
                case 0:
                {
                    object error = ((object) (_g.@params[0]) );
                    return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
                }
                
                case 1:
                {
                    object new_byType = ((object) (_g.@params[0]) );
                    byType = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (new_byType) ))) );
                    break;
                }
                
            }
            int count = global::utils.InventoryUtils.getCount(byType);
            return global::model.Result.Success(((object) (count) ));
        }
        
        
        /// <summary>
        /// Uses the current player's inventory component whatever the owner, and asks it for the
        /// next upgrade of the type.
        /// </summary>
        public virtual global::model.Result getNextUpgradeByType(global::model.system.InventoryType type) {
            global::model.component.inventory.InventoryComponent inventoryComponent = default(global::model.component.inventory.InventoryComponent);
            global::model.Result _g = this.getInventoryComponentForCurrentPlayer();
            switch (((int) (_g.index) )) {
                case 0:
                {
                    object error = ((object) (_g.@params[0]) );
                    return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
                }
                
                case 1:
                {
                    object new_inventoryComponent = ((object) (_g.@params[0]) );
                    inventoryComponent = ((global::model.component.inventory.InventoryComponent) (new_inventoryComponent) );
                    break;
                }
                
            }
            global::model.component.inventory.InventoryUpgradeEntry upgradeEntry = default(global::model.component.inventory.InventoryUpgradeEntry);
            global::model.Result _g1 = inventoryComponent.getNextUpgradeByType(type);
            switch (((int) (_g1.index) )) {
                case 0:
                {
                    object error1 = ((object) (_g1.@params[0]) );
                    return global::model.Result.Error(global::haxe.lang.Runtime.toString(error1));
                }
                
                case 1:
                {
                    object new_upgradeEntry = ((object) (_g1.@params[0]) );
                    upgradeEntry = ((global::model.component.inventory.InventoryUpgradeEntry) (new_upgradeEntry) );
                    break;
                }
                
            }
            // A successful lookup that yields a null entry is still turned into an Error naming
            // the type. Callers therefore get either a real entry or an Error.
            if ((upgradeEntry == default(global::model.component.inventory.InventoryUpgradeEntry))) {
                return global::model.Result.Error(("Upgrade could not be found for type " + global::haxe.root.Std.@string(((object) (type) ))));
            }
            return global::model.Result.Success(upgradeEntry);
        }
        
        
        /// <summary>
        /// Reports whether the owner's count of a type has reached its soft limit. A type with no
        /// soft limit gives Success(false), not an Error.
        /// </summary>
        public virtual global::model.Result hasReachedSoftLimit(global::model.system.InventoryType type, global::model.system.InventoryOwner owner) {
            global::model.entity.ModelEntity inventoryEntity = default(global::model.entity.ModelEntity);
            global::model.Result _g = this.getInventory(owner);
            switch (((int) (_g.index) )) {
                case 0:
                {
                    object error = ((object) (_g.@params[0]) );
                    return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
                }
                
                case 1:
                {
                    object new_inventoryEntity = ((object) (_g.@params[0]) );
                    inventoryEntity = ((global::model.entity.ModelEntity) (new_inventoryEntity) );
                    break;
                }
                
            }
            global::model.component.inventory.InventoryComponent inventoryComponent = default(global::model.component.inventory.InventoryComponent);
            global::System.Type mapKey = typeof(global::model.component.inventory.InventoryComponent);
            global::model.component.inventory.InventoryComponent ret = default(global::model.component.inventory.InventoryComponent);
            global::System.Type key = mapKey;
            if (inventoryEntity.m_componentTypeMap.exists(key)) {
                ret = ((global::model.component.inventory.InventoryComponent) (((object) (global::model.component.ModelComponent)(object)inventoryEntity.m_componentTypeMap.get(key).value )) );
            }
            else {
                ret = ((global::model.component.inventory.InventoryComponent) (inventoryEntity.getComponent_<object>(mapKey)) );
            }
            inventoryComponent = ret;
            // The InventoryComponent is required because it holds the soft-limit data.
            if ((inventoryComponent == default(global::model.component.inventory.InventoryComponent))) {
                return global::model.Result.Error("Inventory ${inventory.instanceID} has no InventoryComponent");
            }
            if (inventoryComponent.hasSoftLimitByType(type)) {
                int amount = 0;
                // The count is fetched through getAmountByType, which resolves the owner's
                // inventory a second time.
                global::model.Result _g1 = this.getAmountByType(type, owner);
                switch (((int) (_g1.index) )) {
                    case 0:
                    {
                        object error1 = ((object) (_g1.@params[0]) );
                        return global::model.Result.Error(global::haxe.lang.Runtime.toString(error1));
                    }
                    
                    case 1:
                    {
                        object new_amount = ((object) (_g1.@params[0]) );
                        int _hx_tmp = global::haxe.lang.Runtime.toInt(((object) (new_amount) ));
                        amount = _hx_tmp;
                        break;
                    }
                    
                }
                // The limit counts as reached at equality. Example: limit 20 and 20 held gives
                // true; 19 held gives false.
                return global::model.Result.Success(((object) ((amount >= inventoryComponent.getSoftLimitByType(type))) ));
            }
            return global::model.Result.Success(((object) (false) ));
        }
        
        
        /// <summary>
        /// Returns the owner's soft limit for a type. A type without one is an Error here, while
        /// hasReachedSoftLimit answers false for it.
        /// </summary>
        public virtual global::model.Result getSoftLimitByType(global::model.system.InventoryType type, global::model.system.InventoryOwner owner) {
            global::model.entity.ModelEntity inventoryEntity = default(global::model.entity.ModelEntity);
            global::model.Result _g = this.getInventory(owner);
            switch (((int) (_g.index) )) {
                case 0:
                {
                    object error = ((object) (_g.@params[0]) );
                    return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
                }
                
                case 1:
                {
                    object new_inventoryEntity = ((object) (_g.@params[0]) );
                    inventoryEntity = ((global::model.entity.ModelEntity) (new_inventoryEntity) );
                    break;
                }
                
            }
            global::model.component.inventory.InventoryComponent inventoryComponent = default(global::model.component.inventory.InventoryComponent);
            global::System.Type mapKey = typeof(global::model.component.inventory.InventoryComponent);
            global::model.component.inventory.InventoryComponent ret = default(global::model.component.inventory.InventoryComponent);
            global::System.Type key = mapKey;
            if (inventoryEntity.m_componentTypeMap.exists(key)) {
                ret = ((global::model.component.inventory.InventoryComponent) (((object) (global::model.component.ModelComponent)(object)inventoryEntity.m_componentTypeMap.get(key).value )) );
            }
            else {
                ret = ((global::model.component.inventory.InventoryComponent) (inventoryEntity.getComponent_<object>(mapKey)) );
            }
            inventoryComponent = ret;
            if ((inventoryComponent == default(global::model.component.inventory.InventoryComponent))) {
                return global::model.Result.Error("Inventory ${inventory.instanceID} has no InventoryComponent");
            }
            if ( ! (inventoryComponent.hasSoftLimitByType(type)) ) {
                return global::model.Result.Error(("inventory has no soft limit for InventoryType " + global::haxe.root.Std.@string(((object) (type) ))));
            }
            return global::model.Result.Success(((object) (inventoryComponent.getSoftLimitByType(type)) ));
        }
        
        
        /// <summary>
        /// Looks the inventory up from the given player entity, not from the session. The answer
        /// comes straight from the container's hasEntityInstanceID.
        /// </summary>
        public virtual global::model.Result hasItemByInstanceIDForPlayer(global::model.entity.ModelEntity player, string instanceID) {
            global::model.entity.ModelEntity inventoryEntity = default(global::model.entity.ModelEntity);
            global::model.Result _g = this.getInventoryForPlayer(player);
            switch (((int) (_g.index) )) {
                case 0:
                {
                    object error = ((object) (_g.@params[0]) );
                    return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
                }
                
                case 1:
                {
                    object new_inventoryEntity = ((object) (_g.@params[0]) );
                    inventoryEntity = ((global::model.entity.ModelEntity) (new_inventoryEntity) );
                    break;
                }
                
            }
            global::model.component.container.ContainerComponent containerComponent = default(global::model.component.container.ContainerComponent);
            global::System.Type mapKey = typeof(global::model.component.container.ContainerComponent);
            global::model.component.container.ContainerComponent ret = default(global::model.component.container.ContainerComponent);
            global::System.Type key = mapKey;
            if (inventoryEntity.m_componentTypeMap.exists(key)) {
                ret = ((global::model.component.container.ContainerComponent) (((object) (global::model.component.ModelComponent)(object)inventoryEntity.m_componentTypeMap.get(key).value )) );
            }
            else {
                ret = ((global::model.component.container.ContainerComponent) (inventoryEntity.getComponent_<object>(mapKey)) );
            }
            containerComponent = ret;
            return containerComponent.hasEntityInstanceID(instanceID);
        }
        
        
        /// <summary>
        /// Same instance-ID check as the player-entity version, but the inventory comes from
        /// getInventory for the owner, so a null owner means the session player.
        /// </summary>
        public virtual global::model.Result hasItemByInstanceID(string instanceID, global::model.system.InventoryOwner owner) {
            global::model.entity.ModelEntity inventoryEntity = default(global::model.entity.ModelEntity);
            global::model.Result _g = this.getInventory(owner);
            switch (((int) (_g.index) )) {
                case 0:
                {
                    object error = ((object) (_g.@params[0]) );
                    return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
                }
                
                case 1:
                {
                    object new_inventoryEntity = ((object) (_g.@params[0]) );
                    inventoryEntity = ((global::model.entity.ModelEntity) (new_inventoryEntity) );
                    break;
                }
                
            }
            global::model.component.container.ContainerComponent containerComponent = default(global::model.component.container.ContainerComponent);
            global::System.Type mapKey = typeof(global::model.component.container.ContainerComponent);
            global::model.component.container.ContainerComponent ret = default(global::model.component.container.ContainerComponent);
            global::System.Type key = mapKey;
            if (inventoryEntity.m_componentTypeMap.exists(key)) {
                ret = ((global::model.component.container.ContainerComponent) (((object) (global::model.component.ModelComponent)(object)inventoryEntity.m_componentTypeMap.get(key).value )) );
            }
            else {
                ret = ((global::model.component.container.ContainerComponent) (inventoryEntity.getComponent_<object>(mapKey)) );
            }
            containerComponent = ret;
            return containerComponent.hasEntityInstanceID(instanceID);
        }
        
        
        /// <summary>
        /// Resolves the owner's inventory and asks its container for the entity with this instance
        /// ID. Success or error comes from the container as it is.
        /// </summary>
        public virtual global::model.Result getItemByInstanceID(string instanceID, global::model.system.InventoryOwner owner) {
            global::model.entity.ModelEntity inventoryEntity = default(global::model.entity.ModelEntity);
            global::model.Result _g = this.getInventory(owner);
            switch (((int) (_g.index) )) {
                case 0:
                {
                    object error = ((object) (_g.@params[0]) );
                    return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
                }
                
                case 1:
                {
                    object new_inventoryEntity = ((object) (_g.@params[0]) );
                    inventoryEntity = ((global::model.entity.ModelEntity) (new_inventoryEntity) );
                    break;
                }
                
            }
            global::model.component.container.ContainerComponent containerComponent = default(global::model.component.container.ContainerComponent);
            global::System.Type mapKey = typeof(global::model.component.container.ContainerComponent);
            global::model.component.container.ContainerComponent ret = default(global::model.component.container.ContainerComponent);
            global::System.Type key = mapKey;
            if (inventoryEntity.m_componentTypeMap.exists(key)) {
                ret = ((global::model.component.container.ContainerComponent) (((object) (global::model.component.ModelComponent)(object)inventoryEntity.m_componentTypeMap.get(key).value )) );
            }
            else {
                ret = ((global::model.component.container.ContainerComponent) (inventoryEntity.getComponent_<object>(mapKey)) );
            }
            containerComponent = ret;
            return containerComponent.getEntityByInstanceID(instanceID);
        }
        
        
        /// <summary>
        /// Fetches an entity by instance ID from the inventory of an explicitly given player, not
        /// the session player.
        /// </summary>
        public virtual global::model.Result getItemByInstanceIDForPlayer(global::model.entity.ModelEntity player, string instanceID) {
            global::model.entity.ModelEntity inventoryEntity = default(global::model.entity.ModelEntity);
            global::model.Result _g = this.getInventoryForPlayer(player);
            switch (((int) (_g.index) )) {
                case 0:
                {
                    object error = ((object) (_g.@params[0]) );
                    return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
                }
                
                case 1:
                {
                    object new_inventoryEntity = ((object) (_g.@params[0]) );
                    inventoryEntity = ((global::model.entity.ModelEntity) (new_inventoryEntity) );
                    break;
                }
                
            }
            global::model.component.container.ContainerComponent containerComponent = default(global::model.component.container.ContainerComponent);
            global::System.Type mapKey = typeof(global::model.component.container.ContainerComponent);
            global::model.component.container.ContainerComponent ret = default(global::model.component.container.ContainerComponent);
            global::System.Type key = mapKey;
            if (inventoryEntity.m_componentTypeMap.exists(key)) {
                ret = ((global::model.component.container.ContainerComponent) (((object) (global::model.component.ModelComponent)(object)inventoryEntity.m_componentTypeMap.get(key).value )) );
            }
            else {
                ret = ((global::model.component.container.ContainerComponent) (inventoryEntity.getComponent_<object>(mapKey)) );
            }
            containerComponent = ret;
            return containerComponent.getEntityByInstanceID(instanceID);
        }
        
        
        /// <summary>
        /// Resolves the owner's inventory and lists the entities with this templateID.
        /// </summary>
        public virtual global::model.Result getItemsByTemplateID(string templateID, global::model.system.InventoryOwner owner) {
            global::model.entity.ModelEntity inventoryEntity = default(global::model.entity.ModelEntity);
            global::model.Result _g = this.getInventory(owner);
            switch (((int) (_g.index) )) {
                case 0:
                {
                    object error = ((object) (_g.@params[0]) );
                    return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
                }
                
                case 1:
                {
                    object new_inventoryEntity = ((object) (_g.@params[0]) );
                    inventoryEntity = ((global::model.entity.ModelEntity) (new_inventoryEntity) );
                    break;
                }
                
            }
            return this._getItemsByTemplateID(inventoryEntity, templateID);
        }
        
        
        /// <summary>
        /// Template lookups go through the ContainerComponent, whereas type lookups go through the
        /// InventoryComponent. getAmountByTemplateIDFromInventory and _removeItemByID both build on
        /// this container query.
        /// </summary>
        public virtual global::model.Result _getItemsByTemplateID(global::model.entity.ModelEntity inventory, string templateID) {
            global::model.component.container.ContainerComponent containerComponent = default(global::model.component.container.ContainerComponent);
            global::System.Type mapKey = typeof(global::model.component.container.ContainerComponent);
            global::model.component.container.ContainerComponent ret = default(global::model.component.container.ContainerComponent);
            global::System.Type key = mapKey;
            if (inventory.m_componentTypeMap.exists(key)) {
                ret = ((global::model.component.container.ContainerComponent) (((object) (global::model.component.ModelComponent)(object)inventory.m_componentTypeMap.get(key).value )) );
            }
            else {
                ret = ((global::model.component.container.ContainerComponent) (inventory.getComponent_<object>(mapKey)) );
            }
            containerComponent = ret;
            return containerComponent.getEntitiesByTemplateID(templateID);
        }
        
        
        /// <summary>
        /// Resolves the owner's inventory and lists its items of one InventoryType.
        /// </summary>
        public virtual global::model.Result getItemsByType(global::model.system.InventoryType inventoryType, global::model.system.InventoryOwner owner) {
            global::model.entity.ModelEntity inventoryEntity = default(global::model.entity.ModelEntity);
            global::model.Result _g = this.getInventory(owner);
            switch (((int) (_g.index) )) {
                case 0:
                {
                    object error = ((object) (_g.@params[0]) );
                    return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
                }
                
                case 1:
                {
                    object new_inventoryEntity = ((object) (_g.@params[0]) );
                    inventoryEntity = ((global::model.entity.ModelEntity) (new_inventoryEntity) );
                    break;
                }
                
            }
            return this._getItemsByType(inventoryEntity, inventoryType);
        }
        
        
        /// <summary>
        /// Type listing for an explicitly given player entity, bypassing the session lookup in
        /// getInventory.
        /// </summary>
        public virtual global::model.Result getItemsByTypeForPlayer(global::model.entity.ModelEntity playerEntity, global::model.system.InventoryType inventoryType) {
            global::model.entity.ModelEntity inventoryEntity = default(global::model.entity.ModelEntity);
            global::model.Result _g = this.getInventoryForPlayer(playerEntity);
            switch (((int) (_g.index) )) {
                case 0:
                {
                    object error = ((object) (_g.@params[0]) );
                    return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
                }
                
                case 1:
                {
                    object new_inventoryEntity = ((object) (_g.@params[0]) );
                    inventoryEntity = ((global::model.entity.ModelEntity) (new_inventoryEntity) );
                    break;
                }
                
            }
            return this._getItemsByType(inventoryEntity, inventoryType);
        }
        
        
        /// <summary>
        /// Every type query ends here: getAmountByType, getItemsByType, getItemsByTypeForPlayer and
        /// getMaxUnitLevel. The list comes from InventoryComponent.getItemsByType.
        /// </summary>
        public virtual global::model.Result _getItemsByType(global::model.entity.ModelEntity inventory, global::model.system.InventoryType inventoryType) {
            global::model.component.inventory.InventoryComponent inventoryComponent = default(global::model.component.inventory.InventoryComponent);
            global::System.Type mapKey = typeof(global::model.component.inventory.InventoryComponent);
            global::model.component.inventory.InventoryComponent ret = default(global::model.component.inventory.InventoryComponent);
            global::System.Type key = mapKey;
            if (inventory.m_componentTypeMap.exists(key)) {
                ret = ((global::model.component.inventory.InventoryComponent) (((object) (global::model.component.ModelComponent)(object)inventory.m_componentTypeMap.get(key).value )) );
            }
            else {
                ret = ((global::model.component.inventory.InventoryComponent) (inventory.getComponent_<object>(mapKey)) );
            }
            inventoryComponent = ret;
            return inventoryComponent.getItemsByType(inventoryType);
        }
        
        
        /// <summary>
        /// Maps an owner to an inventory entity without any locking. Player uses the session's
        /// player; Guild uses GuildSystem's guild for that player.
        /// </summary>
        public virtual global::model.Result getInventory(global::model.system.InventoryOwner owner) {
            // A null owner means Player, so after this step the switch always has a value to
            // match.
            if ((owner == default(global::model.system.InventoryOwner))) {
                owner = global::model.system.InventoryOwner.Player;
            }
            global::model.Result result = default(global::model.Result);
            if ((owner != default(global::model.system.InventoryOwner))) {
                // Case 0 is the player branch and case 1 the guild branch, as their bodies show.
                // An owner matching neither leaves result null.
                switch (((int) (((global::model.system.InventoryOwner) (owner) ).index) )) {
                    case 0:
                    {
                        global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
                        global::model.Result _g = default(global::model.Result);
                        global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
                        // Creates PlayerSystem on demand, the same way the other systems are
                        // reached in this file.
                        if ((global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem))) {
                            global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                        }
                        playerSystem = global::model.system.PlayerSystem.m_instance;
                        // The session service comes from the ServiceLocator by its ISessionService
                        // type. Its getPlayer result decides which player's inventory is returned.
                        _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
                        switch (((int) (_g.index) )) {
                            case 0:
                            {
                                object error = ((object) (_g.@params[0]) );
                                return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
                            }
                            
                            case 1:
                            {
                                object new_player = ((object) (_g.@params[0]) );
                                player = ((global::model.entity.ModelEntity) (new_player) );
                                break;
                            }
                            
                        }
                        // The player's inventory is looked up through getInventoryForPlayer, so
                        // the container check there applies here too.
                        result = this.getInventoryForPlayer(player);
                        break;
                    }
                    
                    case 1:
                    {
                        global::model.entity.ModelEntity guild = default(global::model.entity.ModelEntity);
                        global::model.system.GuildSystem guildSystem = default(global::model.system.GuildSystem);
                        if ((global::model.system.GuildSystem.m_instance == default(global::model.system.GuildSystem))) {
                            global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
                        }
                        guildSystem = global::model.system.GuildSystem.m_instance;
                        // GuildSystem is created on demand and asked for the player's guild. An
                        // error there is returned as Error.
                        global::model.Result _g1 = guildSystem.getPlayerGuild();
                        switch (((int) (_g1.index) )) {
                            case 0:
                            {
                                object error1 = ((object) (_g1.@params[0]) );
                                return global::model.Result.Error(global::haxe.lang.Runtime.toString(error1));
                            }
                            
                            case 1:
                            {
                                object new_guild = ((object) (_g1.@params[0]) );
                                guild = ((global::model.entity.ModelEntity) (new_guild) );
                                break;
                            }
                            
                        }
                        // The guild entity serves as its own inventory, so container and inventory
                        // components are read from the guild itself.
                        result = this.getInventoryForGuild(guild);
                        break;
                    }
                    
                }
            }
            return result;
        }
        
        
        /// <summary>
        /// Delivers the owner's inventory Result to __return. A player inventory needs no lock and
        /// is delivered at once through getInventory. A guild inventory is delivered only after the
        /// session service grants a lock for the player's guild, and callers pair this with
        /// releaseLockedInventory.
        /// </summary>
        public virtual void getLockedInventory(global::model.system.InventoryOwner owner, global::haxe.lang.Function __return) {
            global::model.system.InventorySystem _hx_local_0 = this;
            global::model.system.InventoryOwner owner1 = owner;
            if ((owner1 == default(global::model.system.InventoryOwner))) {
                owner1 = global::model.system.InventoryOwner.Player;
            }
            if ((owner1 != default(global::model.system.InventoryOwner))) {
                // As in getInventory, case 0 is the player branch and case 1 the guild branch. A
                // null owner was already turned into Player.
                switch (((int) (((global::model.system.InventoryOwner) (owner1) ).index) )) {
                    case 0:
                    {
                        ((global::haxe.lang.Function) (__return) ).__hx_invoke1_o(((double) (0) ), _hx_local_0.getInventory(global::model.system.InventoryOwner.Player));
                        break;
                    }
                    
                    // The guild branch needs the session player first, because the lock is keyed
                    // by the guildID on the player's PlayerComponent.
                    case 1:
                    {
                        global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
                        global::model.Result _g = default(global::model.Result);
                        global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
                        if ((global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem))) {
                            global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                        }
                        playerSystem = global::model.system.PlayerSystem.m_instance;
                        _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
                        switch (((int) (_g.index) )) {
                            case 0:
                            {
                                object error = ((object) (_g.@params[0]) );
                                ((global::haxe.lang.Function) (__return) ).__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(error)));
                                break;
                            }
                            
                            case 1:
                            {
                                object new_player = ((object) (_g.@params[0]) );
                                player = ((global::model.entity.ModelEntity) (new_player) );
                                global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
                                global::System.Type mapKey = typeof(global::model.component.player.PlayerComponent);
                                global::model.component.player.PlayerComponent ret = default(global::model.component.player.PlayerComponent);
                                global::System.Type key = mapKey;
                                if (player.m_componentTypeMap.exists(key)) {
                                    ret = ((global::model.component.player.PlayerComponent) (((object) (global::model.component.ModelComponent)(object)player.m_componentTypeMap.get(key).value )) );
                                }
                                else {
                                    ret = ((global::model.component.player.PlayerComponent) (player.getComponent_<object>(mapKey)) );
                                }
                                playerComponent = ret;
                                // A player with no guildID gets an Error, and no lock is
                                // requested.
                                if (global::haxe.lang.Runtime.eq(((object) ((playerComponent.guildID == default(string)))) , ((object) (true) ))) {
                                    ((global::haxe.lang.Function) (__return) ).__hx_invoke1_o(((double) (0) ), global::model.Result.Error("Player is not in a guild"));
                                }
                                else {
                                    // acquireGuildLock receives the guildID and a continuation
                                    // holding a one-slot guild cell, this instance and __return.
                                    // The inventory Result reaches __return from inside that
                                    // continuation.
                                    global::model.service.session.ISessionService sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
                                    global::model.entity.ModelEntity[] guild = new global::model.entity.ModelEntity[1];
                                    sessionService.acquireGuildLock(playerComponent.guildID, new global::model.system.InventorySystem_getLockedInventory_571__Fun(guild, _hx_local_0, __return));
                                }
                                break;
                            }
                            
                        }
                        break;
                    }
                    
                }
            }
        }
        
        
        /// <summary>
        /// Releases what getLockedInventory took, and what happens depends only on the owner.
        /// Player releases nothing and calls __return with Nothing.Success at once. Guild asks the
        /// session service to release the guild lock.
        /// </summary>
        public virtual void releaseLockedInventory(global::model.entity.ModelEntity inventory, global::model.system.InventoryOwner owner, global::haxe.lang.Function __return) {
            if ((owner == default(global::model.system.InventoryOwner))) {
                owner = global::model.system.InventoryOwner.Player;
            }
            if ((owner != default(global::model.system.InventoryOwner))) {
                switch (((int) (((global::model.system.InventoryOwner) (owner) ).index) )) {
                    // The player branch passes Nothing.Success directly to __return, not wrapped
                    // in a Result.
                    case 0:
                    {
                        ((global::haxe.lang.Function) (__return) ).__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                        break;
                    }
                    
                    case 1:
                    {
                        global::model.service.session.ISessionService sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
                        // The release outcome is delivered by the continuation handed to
                        // releaseGuildLock, which holds __return.
                        sessionService.releaseGuildLock(new global::model.system.InventorySystem_releaseLockedInventory_582__Fun(__return));
                        break;
                    }
                    
                }
            }
        }
        
        
        /// <summary>
        /// Finds a player's inventory as the entity named by the inventory ID on the player's
        /// PlayerComponent, looked up through that component. The entity must also carry a
        /// ContainerComponent, or an Error is returned.
        /// </summary>
        public virtual global::model.Result getInventoryForPlayer(global::model.entity.ModelEntity playerEntity) {
            global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
            global::System.Type mapKey = typeof(global::model.component.player.PlayerComponent);
            global::model.component.player.PlayerComponent ret = default(global::model.component.player.PlayerComponent);
            global::System.Type key = mapKey;
            if (playerEntity.m_componentTypeMap.exists(key)) {
                ret = ((global::model.component.player.PlayerComponent) (((object) (global::model.component.ModelComponent)(object)playerEntity.m_componentTypeMap.get(key).value )) );
            }
            else {
                ret = ((global::model.component.player.PlayerComponent) (playerEntity.getComponent_<object>(mapKey)) );
            }
            playerComponent = ret;
            global::model.entity.ModelEntity inventoryEntity = default(global::model.entity.ModelEntity);
            global::model.Result _g = playerComponent.getEntityByInstanceID(playerComponent.get_inventoryID());
            switch (((int) (_g.index) )) {
                case 0:
                {
                    object error = ((object) (_g.@params[0]) );
                    return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
                }
                
                case 1:
                {
                    object new_inventoryEntity = ((object) (_g.@params[0]) );
                    inventoryEntity = ((global::model.entity.ModelEntity) (new_inventoryEntity) );
                    break;
                }
                
            }
            // Only the container is checked here. An inventory without an InventoryComponent still
            // passes, and later callers check for that themselves.
            if ( ! (inventoryEntity.hasComponent(typeof(global::model.component.container.ContainerComponent))) ) {
                return global::model.Result.Error("Inventory does not have container component");
            }
            return global::model.Result.Success(inventoryEntity);
        }
        
        
        /// <summary>
        /// Returns the guild entity unchanged, so the guild entity doubles as its own inventory.
        /// </summary>
        public virtual global::model.Result getInventoryForGuild(global::model.entity.ModelEntity guildEntity) {
            return global::model.Result.Success(guildEntity);
        }
        
        
        /// <summary>
        /// Resolves the session player's inventory and returns its InventoryComponent.
        /// getNextUpgradeByType and buyInventoryUpgradeOfType build on it.
        /// </summary>
        public virtual global::model.Result getInventoryComponentForCurrentPlayer() {
            global::model.entity.ModelEntity inventoryEntity = default(global::model.entity.ModelEntity);
            global::model.Result _g = this.getInventory(global::model.system.InventoryOwner.Player);
            switch (((int) (_g.index) )) {
                case 0:
                {
                    object error = ((object) (_g.@params[0]) );
                    return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
                }
                
                case 1:
                {
                    object new_inventoryEntity = ((object) (_g.@params[0]) );
                    inventoryEntity = ((global::model.entity.ModelEntity) (new_inventoryEntity) );
                    break;
                }
                
            }
            global::model.component.inventory.InventoryComponent inventoryComponent = default(global::model.component.inventory.InventoryComponent);
            global::System.Type mapKey = typeof(global::model.component.inventory.InventoryComponent);
            global::model.component.inventory.InventoryComponent ret = default(global::model.component.inventory.InventoryComponent);
            global::System.Type key = mapKey;
            if (inventoryEntity.m_componentTypeMap.exists(key)) {
                ret = ((global::model.component.inventory.InventoryComponent) (((object) (global::model.component.ModelComponent)(object)inventoryEntity.m_componentTypeMap.get(key).value )) );
            }
            else {
                ret = ((global::model.component.inventory.InventoryComponent) (inventoryEntity.getComponent_<object>(mapKey)) );
            }
            inventoryComponent = ret;
            return global::model.Result.Success(inventoryComponent);
        }
        
        
        /// <summary>
        /// Buys the next inventory upgrade of a type through StoreSystem. The purchase continuation
        /// receives the upgrade entry, the type, a success cell, the player's InventoryComponent
        /// and __return, and reports through __return.
        /// </summary>
        public virtual void buyInventoryUpgradeOfType(global::model.system.InventoryType type, global::haxe.lang.Function __return) {
            global::model.system.InventorySystem _hx_local_0 = this;
            global::model.component.inventory.InventoryComponent inventoryComponent = default(global::model.component.inventory.InventoryComponent);
            global::model.Result _g = this.getInventoryComponentForCurrentPlayer();
            switch (((int) (_g.index) )) {
                case 0:
                {
                    object error = ((object) (_g.@params[0]) );
                    ((global::haxe.lang.Function) (__return) ).__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(error)));
                    break;
                }
                
                case 1:
                {
                    object new_inventoryComponent = ((object) (_g.@params[0]) );
                    inventoryComponent = ((global::model.component.inventory.InventoryComponent) (new_inventoryComponent) );
                    global::model.component.inventory.InventoryUpgradeEntry upgradeEntry = default(global::model.component.inventory.InventoryUpgradeEntry);
                    // getNextUpgradeByType resolves the player's inventory component again, and
                    // turns a missing entry into an Error before any purchase starts.
                    global::model.Result _g1 = _hx_local_0.getNextUpgradeByType(type);
                    switch (((int) (_g1.index) )) {
                        case 0:
                        {
                            object error1 = ((object) (_g1.@params[0]) );
                            ((global::haxe.lang.Function) (__return) ).__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(error1)));
                            break;
                        }
                        
                        case 1:
                        {
                            object new_upgradeEntry = ((object) (_g1.@params[0]) );
                            upgradeEntry = ((global::model.component.inventory.InventoryUpgradeEntry) (new_upgradeEntry) );
                            // One-element bool array that gives the purchase continuation a
                            // writable flag shared with this frame.
                            bool[] success = new bool[1];
                            global::haxe.lang.Function onPurchase = new global::model.system.InventorySystem_buyInventoryUpgradeOfType_616__Fun(upgradeEntry, type, success, inventoryComponent, __return);
                            global::model.system.StoreSystem inst = default(global::model.system.StoreSystem);
                            if ((global::model.system.StoreSystem.m_instance == default(global::model.system.StoreSystem))) {
                                global::model.system.StoreSystem.m_instance = new global::model.system.StoreSystem();
                            }
                            inst = global::model.system.StoreSystem.m_instance;
                            // StoreSystem is created on demand. buy is asked for the upgrade's
                            // templateID with 1 as its first numeric argument and its other
                            // optional arguments unset.
                            inst.buy(upgradeEntry.templateID, new global::haxe.lang.Null<double>(1, true), default(global::haxe.lang.Null<double>), default(global::model.component.store.AppStoreType), default(global::haxe.lang.Null<bool>), onPurchase);
                            break;
                        }
                        
                    }
                    break;
                }
                
            }
        }
        
        
        /// <summary>
        /// Sorts the given array in place with a shared comparator instance and returns that same
        /// array, not a copy.
        /// </summary>
        public virtual global::haxe.root.Array<object> sortItemsByStackSize(global::haxe.root.Array<object> items) {
            {
                global::haxe.root.Array<object> this1 = items;
                // The comparator is built once and kept in its static __hx_current slot. Later
                // sorts reuse it instead of allocating a new one.
                global::model.system.InventorySystem_sortItemsByStackSize_629__Fun f = global::model.system.InventorySystem_sortItemsByStackSize_629__Fun.__hx_current;
                if ((f == default(global::model.system.InventorySystem_sortItemsByStackSize_629__Fun))) {
                    f = new global::model.system.InventorySystem_sortItemsByStackSize_629__Fun();
                    global::model.system.InventorySystem_sortItemsByStackSize_629__Fun.__hx_current = f;
                }
                this1.sort(f);
            }
            return items;
        }
        
        
        /// <summary>
        /// Returns the highest level among the player's Unit-type items that carry a
        /// UnitAdvancementComponent. Example: units at levels 3 and 7 give 7. No units, or none
        /// with advancement data, give 1.
        /// </summary>
        public virtual global::model.Result getMaxUnitLevel() {
            global::model.entity.ModelEntity inventoryEntity = default(global::model.entity.ModelEntity);
            global::model.Result _g = this.getInventory(global::model.system.InventoryOwner.Player);
            switch (((int) (_g.index) )) {
                case 0:
                {
                    object error = ((object) (_g.@params[0]) );
                    return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
                }
                
                case 1:
                {
                    object new_inventoryEntity = ((object) (_g.@params[0]) );
                    inventoryEntity = ((global::model.entity.ModelEntity) (new_inventoryEntity) );
                    break;
                }
                
            }
            global::haxe.root.Array<object> units = default(global::haxe.root.Array<object>);
            global::model.Result _g1 = this._getItemsByType(inventoryEntity, global::model.system.InventoryType.Unit);
            switch (((int) (_g1.index) )) {
                case 0:
                {
                    object error1 = ((object) (_g1.@params[0]) );
                    return global::model.Result.Error(global::haxe.lang.Runtime.toString(error1));
                }
                
                case 1:
                {
                    object new_units = ((object) (_g1.@params[0]) );
                    units = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (new_units) ))) );
                    break;
                }
                
            }
            // Starts at 1, so levels below 1 never lower the result.
            int highest_level = 1;
            int _g2 = 0;
            while ((_g2 < units.length)) {
                global::model.entity.ModelEntity unit = ((global::model.entity.ModelEntity) (units[_g2]) );
                _g2 = (_g2 + 1);
                // Units without a UnitAdvancementComponent are skipped and do not count as level
                // 0.
                if (unit.hasComponent(typeof(global::model.component.unitadvancement.UnitAdvancementComponent))) {
                    global::model.component.unitadvancement.UnitAdvancementComponent unitAdvancementComponent = default(global::model.component.unitadvancement.UnitAdvancementComponent);
                    global::System.Type mapKey = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
                    global::model.component.unitadvancement.UnitAdvancementComponent ret = default(global::model.component.unitadvancement.UnitAdvancementComponent);
                    global::System.Type key = mapKey;
                    if (unit.m_componentTypeMap.exists(key)) {
                        ret = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((object) (global::model.component.ModelComponent)(object)unit.m_componentTypeMap.get(key).value )) );
                    }
                    else {
                        ret = ((global::model.component.unitadvancement.UnitAdvancementComponent) (unit.getComponent_<object>(mapKey)) );
                    }
                    unitAdvancementComponent = ret;
                    int level = unitAdvancementComponent.getLevel();
                    // Only a strictly higher level replaces the running maximum. Example: levels
                    // 4, 4, 2 give 4.
                    if ((highest_level < level)) {
                        highest_level = level;
                    }
                }
            }
            return global::model.Result.Success(((object) (highest_level) ));
        }
        
        
        /// <summary>
        /// Picks the owner for an item template from its ItemComponent. The answer is Player when
        /// allowedInventoryOwners lists Player, and Guild in every other case.
        /// </summary>
        public virtual global::model.Result getDefaultOwnerForItemType(string type) {
            global::model.component.item.ItemComponent item_component = default(global::model.component.item.ItemComponent);
            // The ItemComponent comes from getSingletonComponent, keyed by the template string
            // with a null second argument, so no item instance is needed.
            global::model.Result _g = global::model.entity.ModelEntity.getSingletonComponent<object>(type, null, typeof(global::model.component.item.ItemComponent));
            switch (((int) (_g.index) )) {
                case 0:
                {
                    object error = ((object) (_g.@params[0]) );
                    return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
                }
                
                case 1:
                {
                    object new_item_component = ((object) (_g.@params[0]) );
                    item_component = ((global::model.component.item.ItemComponent) (new_item_component) );
                    break;
                }
                
            }
            global::model.system.InventoryOwner inventory_owner = default(global::model.system.InventoryOwner);
            bool isValidOwner = false;
            global::haxe.root.Array<object> a = item_component.allowedInventoryOwners;
            global::model.system.InventoryOwner player_inventory_owner = global::model.system.InventoryOwner.Player;
            int _g2 = a.length;
            bool r = false;
            int _g1 = 0;
            // Scans the allowed owners with reference equality, looking only for Player.
            while ((_g1 < _g2)) {
                int i = _g1++;
                if ((((object) (((global::model.system.InventoryOwner) (a[i]) )) ) == ((object) (player_inventory_owner) ))) {
                    r = true;
                    break;
                }
            }
            isValidOwner = r;
            // Example: allowed owners Guild and Player give Player. An empty list gives Guild,
            // because the fallback does not check whether Guild is listed.
            if (isValidOwner) {
                inventory_owner = global::model.system.InventoryOwner.Player;
            }
            else {
                inventory_owner = global::model.system.InventoryOwner.Guild;
            }
            return global::model.Result.Success(inventory_owner);
        }
        
        
        /// <summary>
        /// Sends an InventoryAdd event for the item and amount, wrapped as a present nullable
        /// value, with no second dispatch argument. _addItem uses amount 0 for newly created
        /// entities.
        /// </summary>
        public virtual void dispatchItemAdd(global::model.entity.ModelEntity item, int amount) {
            this.signaler.dispatch(new global::haxe.lang.Null<object>(global::model.system.@event.InventoryEvent.InventoryAdd(item, amount), true), null);
        }
        
        
        /// <summary>
        /// Sends an InventoryRemove event with the removed amount. _removeItem calls this before
        /// the entity leaves the container.
        /// </summary>
        public virtual void dispatchItemRemove(global::model.entity.ModelEntity item, int amount) {
            this.signaler.dispatch(new global::haxe.lang.Null<object>(global::model.system.@event.InventoryEvent.InventoryRemove(item, amount), true), null);
        }
        
        
        /// <summary>
        /// Handles dynamic writes to signaler by casting the value to a Signaler. Any other field
        /// goes to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            int _hx_local_0 = hash;
            // Matches the hash paired with signaler here and in __hx_getField. A different hash
            // falls through even if the field name matches.
            if ((_hx_local_0 == 87879893)) {
                this.signaler = ((global::hsl.Signaler<object>) (global::hsl.Signaler__Statics_.__hx_cast<object>(((global::hsl.Signaler) (value) ))) );
                return value;
            }
            else {
                return base.__hx_setField(field, hash, value, handleProperties);
            }
        }
        
        
        /// <summary>
        /// Resolves hashed field names for dynamic access. signaler returns its current value, and
        /// each listed instance method returns a Closure bound to this instance. Unknown hashes go
        /// to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            {
                int _hx_local_0 = hash;
                switch (_hx_local_0) {
                    case 33359828:
                    {
                        // A Closure keeps this instance, the method name and the hash, so a later
                        // invocation is routed through __hx_invokeField.
                        return new global::haxe.lang.Closure(this, "addItem", 33359828);
                    }
                    
                    case 87879893:
                    {
                        return ((object) (this.signaler) );
                    }
                    
                    case 389289780:
                    {
                        return new global::haxe.lang.Closure(this, "dispatchItemAdd", 389289780);
                    }
                    
                    case 491955473:
                    {
                        return new global::haxe.lang.Closure(this, "dispatchItemRemove", 491955473);
                    }
                    
                    case 631347888:
                    {
                        return new global::haxe.lang.Closure(this, "sortItemsByStackSize", 631347888);
                    }
                    
                    case 733205202:
                    {
                        return new global::haxe.lang.Closure(this, "getMaxUnitLevel", 733205202);
                    }
                    
                    case 792593910:
                    {
                        return new global::haxe.lang.Closure(this, "getItemsByTemplateID", 792593910);
                    }
                    
                    case 797386192:
                    {
                        return new global::haxe.lang.Closure(this, "getItemByInstanceID", 797386192);
                    }
                    
                    case 836105512:
                    {
                        return new global::haxe.lang.Closure(this, "_removeItemByID", 836105512);
                    }
                    
                    case 893752342:
                    {
                        return new global::haxe.lang.Closure(this, "hasItemByInstanceIDForPlayer", 893752342);
                    }
                    
                    case 1001742677:
                    {
                        return new global::haxe.lang.Closure(this, "_addItem", 1001742677);
                    }
                    
                    case 1006947140:
                    {
                        return new global::haxe.lang.Closure(this, "getInventoryForPlayer", 1006947140);
                    }
                    
                    case 1121910647:
                    {
                        return new global::haxe.lang.Closure(this, "removeItem", 1121910647);
                    }
                    
                    case 1137558520:
                    {
                        return new global::haxe.lang.Closure(this, "getAmountByTemplateIDFromInventory", 1137558520);
                    }
                    
                    case 1157801608:
                    {
                        return new global::haxe.lang.Closure(this, "getInventoryComponentForCurrentPlayer", 1157801608);
                    }
                    
                    case 1239941180:
                    {
                        return new global::haxe.lang.Closure(this, "getLockedInventory", 1239941180);
                    }
                    
                    case 221149739:
                    {
                        return new global::haxe.lang.Closure(this, "releaseLockedInventory", 221149739);
                    }
                    
                    case 1320959758:
                    {
                        return new global::haxe.lang.Closure(this, "_hasItem", 1320959758);
                    }
                    
                    case 1358412896:
                    {
                        return new global::haxe.lang.Closure(this, "_getAmountByType", 1358412896);
                    }
                    
                    case 1455450106:
                    {
                        return new global::haxe.lang.Closure(this, "_getItemsByType", 1455450106);
                    }
                    
                    case 1460645680:
                    {
                        return new global::haxe.lang.Closure(this, "getInventoryForGuild", 1460645680);
                    }
                    
                    case 1477251878:
                    {
                        return new global::haxe.lang.Closure(this, "getInventory", 1477251878);
                    }
                    
                    case 1540186327:
                    {
                        return new global::haxe.lang.Closure(this, "buyInventoryUpgradeOfType", 1540186327);
                    }
                    
                    case 1590107002:
                    {
                        return new global::haxe.lang.Closure(this, "getAmountByTemplateID", 1590107002);
                    }
                    
                    case 1600795918:
                    {
                        return new global::haxe.lang.Closure(this, "getDefaultOwnerForItemType", 1600795918);
                    }
                    
                    case 1712880095:
                    {
                        return new global::haxe.lang.Closure(this, "getAmountByType", 1712880095);
                    }
                    
                    case 1745923220:
                    {
                        return new global::haxe.lang.Closure(this, "hasItemByInstanceID", 1745923220);
                    }
                    
                    case 1752542345:
                    {
                        return new global::haxe.lang.Closure(this, "removeItemByID", 1752542345);
                    }
                    
                    case 1779947396:
                    {
                        return new global::haxe.lang.Closure(this, "getNextUpgradeByType", 1779947396);
                    }
                    
                    case 23549049:
                    {
                        return new global::haxe.lang.Closure(this, "hasReachedSoftLimit", 23549049);
                    }
                    
                    case 224403291:
                    {
                        return new global::haxe.lang.Closure(this, "getItemsByType", 224403291);
                    }
                    
                    case 291180655:
                    {
                        return new global::haxe.lang.Closure(this, "getItemsByTypeForPlayer", 291180655);
                    }
                    
                    case 321655642:
                    {
                        return new global::haxe.lang.Closure(this, "getItemByInstanceIDForPlayer", 321655642);
                    }
                    
                    case 352576909:
                    {
                        return new global::haxe.lang.Closure(this, "hasItem", 352576909);
                    }
                    
                    case 359189654:
                    {
                        return new global::haxe.lang.Closure(this, "_removeItem", 359189654);
                    }
                    
                    case 500764629:
                    {
                        return new global::haxe.lang.Closure(this, "_getItemsByTemplateID", 500764629);
                    }
                    
                    case 605596940:
                    {
                        return new global::haxe.lang.Closure(this, "getSoftLimitByType", 605596940);
                    }
                    
                    default:
                    {
                        // Names not matched here, such as base-class members, are resolved by
                        // System's own lookup.
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Calls a method by hash with arguments taken from dynargs in declaration order.
        /// InventoryType arguments arrive as numbers and are converted with Runtime.toInt, and
        /// optional ints are rebuilt as nullable values.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            {
                int _hx_local_0 = hash;
                switch (_hx_local_0) {
                    case 33359828:
                    {
                        // Methods that report through __return break out of the switch, so a
                        // dynamic call to them returns null from the final return.
                        this.addItem(((global::model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]), ((global::model.system.InventoryOwner) (dynargs[2]) ), ((global::haxe.lang.Function) (dynargs[3]) ));
                        break;
                    }
                    
                    case 352576909:
                    {
                        return this.hasItem(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]), ((global::model.system.InventoryOwner) (dynargs[2]) ));
                    }
                    
                    case 359189654:
                    {
                        this._removeItem(((global::model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[2]), ((global::model.system.InventoryOwner) (dynargs[3]) ), ((global::haxe.lang.Function) (dynargs[4]) ));
                        break;
                    }
                    
                    case 389289780:
                    {
                        this.dispatchItemAdd(((global::model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]));
                        break;
                    }
                    
                    case 491955473:
                    {
                        this.dispatchItemRemove(((global::model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]));
                        break;
                    }
                    
                    case 500764629:
                    {
                        return this._getItemsByTemplateID(((global::model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]));
                    }
                    
                    case 605596940:
                    {
                        return this.getSoftLimitByType(((global::model.system.InventoryType) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::model.system.InventoryOwner) (dynargs[1]) ));
                    }
                    
                    case 631347888:
                    {
                        return this.sortItemsByStackSize(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ));
                    }
                    
                    case 733205202:
                    {
                        return this.getMaxUnitLevel();
                    }
                    
                    case 792593910:
                    {
                        return this.getItemsByTemplateID(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.system.InventoryOwner) (dynargs[1]) ));
                    }
                    
                    case 797386192:
                    {
                        return this.getItemByInstanceID(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.system.InventoryOwner) (dynargs[1]) ));
                    }
                    
                    case 836105512:
                    {
                        this._removeItemByID(((global::model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[2]), ((global::model.system.InventoryOwner) (dynargs[3]) ), ((global::haxe.lang.Function) (dynargs[4]) ));
                        break;
                    }
                    
                    case 893752342:
                    {
                        return this.hasItemByInstanceIDForPlayer(((global::model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]));
                    }
                    
                    case 1001742677:
                    {
                        return this._addItem(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.entity.ModelEntity) (dynargs[1]) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[2]), ((global::model.system.InventoryOwner) (dynargs[3]) ));
                    }
                    
                    case 1006947140:
                    {
                        return this.getInventoryForPlayer(((global::model.entity.ModelEntity) (dynargs[0]) ));
                    }
                    
                    case 1121910647:
                    {
                        this.removeItem(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]), ((global::model.system.InventoryOwner) (dynargs[2]) ), ((global::haxe.lang.Function) (dynargs[3]) ));
                        break;
                    }
                    
                    case 1137558520:
                    {
                        return this.getAmountByTemplateIDFromInventory(((global::model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]));
                    }
                    
                    case 1157801608:
                    {
                        return this.getInventoryComponentForCurrentPlayer();
                    }
                    
                    case 1239941180:
                    {
                        this.getLockedInventory(((global::model.system.InventoryOwner) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
                        break;
                    }
                    
                    case 221149739:
                    {
                        this.releaseLockedInventory(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.system.InventoryOwner) (dynargs[1]) ), ((global::haxe.lang.Function) (dynargs[2]) ));
                        break;
                    }
                    
                    case 1320959758:
                    {
                        return this._hasItem(((global::model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[2]));
                    }
                    
                    case 1358412896:
                    {
                        return this._getAmountByType(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.system.InventoryType) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
                    }
                    
                    case 1455450106:
                    {
                        return this._getItemsByType(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.system.InventoryType) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
                    }
                    
                    case 1460645680:
                    {
                        return this.getInventoryForGuild(((global::model.entity.ModelEntity) (dynargs[0]) ));
                    }
                    
                    case 1477251878:
                    {
                        return this.getInventory(((global::model.system.InventoryOwner) (dynargs[0]) ));
                    }
                    
                    case 1540186327:
                    {
                        this.buyInventoryUpgradeOfType(((global::model.system.InventoryType) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::haxe.lang.Function) (dynargs[1]) ));
                        break;
                    }
                    
                    case 1590107002:
                    {
                        return this.getAmountByTemplateID(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.system.InventoryOwner) (dynargs[1]) ));
                    }
                    
                    case 1600795918:
                    {
                        return this.getDefaultOwnerForItemType(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }
                    
                    case 1712880095:
                    {
                        return this.getAmountByType(((global::model.system.InventoryType) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::model.system.InventoryOwner) (dynargs[1]) ));
                    }
                    
                    case 1745923220:
                    {
                        return this.hasItemByInstanceID(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.system.InventoryOwner) (dynargs[1]) ));
                    }
                    
                    case 1752542345:
                    {
                        this.removeItemByID(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]), ((global::model.system.InventoryOwner) (dynargs[2]) ), ((global::haxe.lang.Function) (dynargs[3]) ));
                        break;
                    }
                    
                    case 1779947396:
                    {
                        return this.getNextUpgradeByType(((global::model.system.InventoryType) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                    }
                    
                    case 23549049:
                    {
                        return this.hasReachedSoftLimit(((global::model.system.InventoryType) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::model.system.InventoryOwner) (dynargs[1]) ));
                    }
                    
                    case 224403291:
                    {
                        return this.getItemsByType(((global::model.system.InventoryType) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::model.system.InventoryOwner) (dynargs[1]) ));
                    }
                    
                    case 291180655:
                    {
                        return this.getItemsByTypeForPlayer(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.system.InventoryType) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
                    }
                    
                    case 321655642:
                    {
                        return this.getItemByInstanceIDForPlayer(((global::model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]));
                    }
                    
                    default:
                    {
                        // Unmatched hashes are passed to the base class together with the same
                        // argument array.
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                
            }
            // Reached only by the void branches that break out of the switch. Value-returning
            // branches return earlier.
            return default(object);
        }
        
        
        /// <summary>
        /// Adds signaler to the reported field names and then lets the base class append its own.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("signaler");
            {
                base.__hx_getFields(baseArr);
            }
        }
        
    }
}
