/*
 * Keeps an entity container sorted into inventory types, each with an optional hard size cap, a
 * soft limit and a list of size upgrades, and adds items while merging them into existing stacks.
 * The per-type settings are parallel arrays matched by position in inventoryTypes; soft-limit
 * overrides live in softLimitByType, and itemsByType maps a type's string form to the instance IDs
 * held under it. addEntity and removeEntity keep itemsByType current, and onAwaken rebuilds it
 * from the base container when it is absent. addAndStackItem works through incrementStacks, the
 * type queries and the entity-count check before it calls addEntity for each new entity. Stored
 * records are brought to the current shape by _upgrade_version before use.
 */
using System;

namespace model.component.inventory
{
    public class InventoryComponent : model.component.container.ContainerComponent
    {
        /// <summary>
        /// Metadata object built once in the static constructor and read through the dynamic
        /// runtime; nothing else in this class reads it.
        /// </summary>
        public static object __meta__;
        /// <summary>
        /// Configured starting entries; validate casts each one to StartingItemEntry and requires
        /// its itemAmount to be above zero.
        /// </summary>
        public haxe.root.Array<object> startingItemEntries;
        /// <summary>
        /// Hard cap on the number of entities held; addAndStackItem compares it with this.size plus
        /// the entities it is about to add, and validate requires it to be above zero.
        /// </summary>
        public int maxEntities;
        /// <summary>
        /// Defines the index used by every parallel per-type array: position i here pairs with
        /// maxSizeByType[i], startingSoftLimitByType[i] and inventoryUpgrades[i]. Lookups use
        /// indexOf, so with a duplicate type only the first position is ever read.
        /// </summary>
        public haxe.root.Array<model.system.InventoryType> inventoryTypes;
        /// <summary>
        /// Hard size cap per type, read by position. A value of -1 means the type has no cap, as
        /// hasMaxSizeByType reports.
        /// </summary>
        public haxe.root.Array<int> maxSizeByType;
        /// <summary>
        /// Default soft limit per type, used by getSoftLimitByType only when softLimitByType has no
        /// override for that type.
        /// </summary>
        public haxe.root.Array<int> startingSoftLimitByType;
        /// <summary>
        /// One array of InventoryUpgradeEntry per type, in the same order as inventoryTypes;
        /// validate requires each array's inventorySize values to be non-decreasing. It is the only
        /// configured field set to a value (an empty array) by the constructor.
        /// </summary>
        public haxe.root.Array<object> inventoryUpgrades;
        /// <summary>
        /// Soft-limit overrides keyed by the type's string form. setInventorySizeOfType writes here
        /// and getSoftLimitByType reads here first, so an entry hides the starting value for that
        /// type.
        /// </summary>
        public haxe.ds.StringMap<int> softLimitByType;
        /// <summary>
        /// Index from a type's string form to an array of instance IDs of the held entities whose
        /// ItemComponent has that type. Entities without an ItemComponent are never listed, and
        /// removeEntity deletes a key once its array is empty.
        /// </summary>
        public haxe.ds.StringMap<object> itemsByType;
        /// <summary>
        /// Starts at 0 in the constructor; in this class it is otherwise only read and written
        /// through the dynamic field accessors.
        /// </summary>
        public double nextTimeUnitsFullyRecharged;
        
        /// <summary>
        /// Leaves every field at its default and skips the constructor body; __hx_createEmpty uses
        /// this path, so inventoryUpgrades stays null until it is set through __hx_setField.
        /// </summary>
        public InventoryComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }
        
        
        /// <summary>
        /// Normal construction: runs the shared constructor body, which sets up inventoryUpgrades,
        /// the base container and nextTimeUnitsFullyRecharged.
        /// </summary>
        public InventoryComponent() : base(haxe.lang.EmptyObject.EMPTY)
        {
            global::model.component.inventory.InventoryComponent.__hx_ctor_model_component_inventory_InventoryComponent(this);
        }
        
        
        /// <summary>
        /// Builds __meta__ from a class-level part and a field-level part. Each part is a dynamic
        /// object keyed by integer field hashes, holding nested objects or the string tags shown;
        /// the hashes are passed to the runtime unchanged.
        /// </summary>
        static InventoryComponent()
        {
            object classMeta = new haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new haxe.root.Array<object>(new object[]{3})}, new int[]{}, new double[]{});
            object fieldMeta = default(object);
            object startingItemEntriesMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[]{"Array"}, new int[]{}, new double[]{});
            object maxEntitiesMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[]{"Array"}, new int[]{}, new double[]{});
            object inventoryTypesMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[]{"Float"}, new int[]{}, new double[]{});
            object maxSizeByTypeMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[]{"Array"}, new int[]{}, new double[]{});
            object startingSoftLimitMeta = new haxe.lang.DynamicObject(new int[]{742910010}, new object[]{"Array"}, new int[]{}, new double[]{});
            object inventoryUpgradesMeta = new haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{startingItemEntriesMeta, maxEntitiesMeta}, new int[]{}, new double[]{});
            fieldMeta = new haxe.lang.DynamicObject(new int[]{37126931, 83561250, 140222725, 230880317, 1389857686, 1869092509}, new object[]{inventoryUpgradesMeta, startingSoftLimitMeta, maxEntitiesMeta, inventoryTypesMeta, maxSizeByTypeMeta, startingItemEntriesMeta}, new int[]{}, new double[]{});
            global::model.component.inventory.InventoryComponent.__meta__ = new haxe.lang.DynamicObject(new int[]{5541879, 9342585}, new object[]{classMeta, fieldMeta}, new int[]{}, new double[]{});
        }

        
        /// <summary>
        /// The empty upgrade array is assigned before the base constructor body runs, so base code
        /// never sees it as null. The recharge time is set to 0 after the base has finished.
        /// </summary>
        public static void __hx_ctor_model_component_inventory_InventoryComponent(model.component.inventory.InventoryComponent __temp_me502)
        {
            __temp_me502.inventoryUpgrades = new haxe.root.Array<object>(new object[]{});
            global::model.component.container.ContainerComponent.__hx_ctor_model_component_container_ContainerComponent(__temp_me502);
            __temp_me502.nextTimeUnitsFullyRecharged = ((double) (0) );
        }


        /// <summary>
        /// Migrates a stored field map in place from an older record version, running each step
        /// whose threshold is above the record's version. A version-0 record goes through all three
        /// steps in order, so the array written by the first step is the input of the third. After
        /// the third step, softLimitByType in the map is a string-keyed map, the shape the live
        /// field expects.
        /// </summary>
        public static void _upgrade_version(object instance, int version, haxe.ds.StringMap fieldsMap)
        {
            global::model.component.inventory.InventoryComponent inst = ((global::model.component.inventory.InventoryComponent) (instance) );
            // Version 1 adds a per-type soft-limit array: the Unit type is given 100 and every
            // other type copies its starting soft limit, in inventoryTypes order. For types [Unit,
            // other] with starting limits [50, 20], it writes [100, 20].
            if ((version < 1))
            {
                haxe.root.Array<int> unitLimit = new haxe.root.Array<int>(new int[]{});
                {
                    haxe.root.Array<model.system.InventoryType> types = inst.inventoryTypes;
                    int typeIndex = 0;
                    while (((typeIndex < types.length)))
                    {
                        int i = typeIndex++;
                        model.system.InventoryType inventoryType = types[i];
                        switch (inventoryType)
                        {
                            case model.system.InventoryType.Unit:
                            {
                                unitLimit.push(100);
                                break;
                            }
                            
                            default:
                            {
                                unitLimit.push(inst.startingSoftLimitByType[i]);
                                break;
                            }
                            
                        }
                        
                    }
                    
                }

                // Writes through the map's dynamic set method, so the key is the plain field name
                // "softLimitByType".
                haxe.lang.Runtime.callField(fieldsMap, "set", 5741474, ((haxe.root.Array) (new haxe.root.Array<object>(new object[]{((string) ("softLimitByType") ), unitLimit})) ));
            }

            if ((version < 2))
            {
                // Version 2 drops the stored currentSize value so it is not restored onto the
                // object.
                fieldsMap.remove("currentSize");
            }

            // Version 3 turns the positional soft-limit array into a map keyed by type string.
            // Continuing the example, [100, 20] against starting [50, 20] keeps only the Unit
            // entry with 100: 20 equals its starting value and is dropped, and zero or negative
            // values are dropped too. This leaves only real overrides, which getSoftLimitByType
            // checks before falling back to the starting array.
            if ((version < 3))
            {
                // Expects an array under softLimitByType, either from the version-1 step or from
                // the stored record.
                haxe.root.Array<int> softLimitByType = ((haxe.root.Array<int>) (haxe.root.Array<object>.__hx_cast<int>(((haxe.root.Array) (haxe.lang.Runtime.callField(fieldsMap, "get", 5144726, ((haxe.root.Array) (new haxe.root.Array<object>(new object[]{((string) ("softLimitByType") )})) )) )))) );
                haxe.ds.StringMap<int> softLimitMap = new haxe.ds.StringMap<int>();
                int i = ((int) (0) );
                int len = ((int) (softLimitByType.length) );
                while (((i < len)))
                {
                    int i1 = i++;
                    int softLimit = ((int) (softLimitByType[i1]) );
                    if (((softLimit > 0) && ((softLimit != inst.startingSoftLimitByType[i1])) && ((i1 < inst.inventoryTypes.length))))
                    {
                        string key = haxe.root.Std.@string(((object) (inst.inventoryTypes[i1]) ));
                        softLimitMap.set(key, softLimit);
                    }

                }

                haxe.lang.Runtime.callField(fieldsMap, "set", 5741474, ((haxe.root.Array) (new haxe.root.Array<object>(new object[]{((string) ("softLimitByType") ), softLimitMap})) ));
            }

        }
        
        
        /// <summary>
        /// Current record version. It must match the highest threshold handled in _upgrade_version
        /// (3) so that newly saved records skip every migration step.
        /// </summary>
        public static int ___deflatable_version()
        {
            return 3;
        }
    
        
        /// <summary>
        /// Creates an instance without running the constructor body, leaving fields to be filled
        /// afterwards, for example through __hx_setField.
        /// </summary>
        public static object __hx_createEmpty()
        {
            return new global::model.component.inventory.InventoryComponent(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        /// <summary>
        /// Ignores the argument array and runs the full parameterless constructor.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr)
        {
            return new global::model.component.inventory.InventoryComponent();
        }
        
        
        /// <summary>
        /// Checks the configuration and returns the first broken rule as a message, or null when
        /// all of them hold. The order is: maxEntities above zero, every starting entry amount
        /// above zero, inventoryTypes the same length as maxSizeByType and as
        /// startingSoftLimitByType, then each type's upgrade sizes non-decreasing. The length of
        /// inventoryUpgrades is not compared with inventoryTypes here.
        /// </summary>
        public virtual string validate()
        {
            if ((this.maxEntities <= 0))
            {
                return (("maxEntities ") + haxe.lang.Runtime.toString(this.maxEntities) + (" must be greater than 0."));
            }

            {
                int entryIndex = 0;
                haxe.root.Array<object> entries = this.startingItemEntries;
                while (((entryIndex < entries.length)))
                {
                    global::model.component.inventory.StartingItemEntry itemEntry = ((global::model.component.inventory.StartingItemEntry) (entries[entryIndex]) );
                    entryIndex++;
                    if ((itemEntry.itemAmount <= 0))
                    {
                        return (("ItemAmount ") + haxe.lang.Runtime.toString(itemEntry.itemAmount) + (" must be greater than 0."));
                    }

                }

            }

            if ((this.inventoryTypes.length != this.maxSizeByType.length))
            {
                return "inventoryTypes and maxSizeByType lengths do not match";
            }

            if ((this.inventoryTypes.length != this.startingSoftLimitByType.length))
            {
                return "inventoryTypes and startingSoftLimitByType lengths do not match";
            }

            // lastInventorySize starts again at -1 for each type, so each upgrade list is checked
            // on its own. The check uses a strict greater-than, so equal neighbours pass: sizes
            // [10, 20, 20] are accepted and [10, 5] is rejected. getNextUpgradeByType relies on
            // this order.
            if ((this.inventoryUpgrades.length > 0))
            {
                int upgradeIndex = 0;
                haxe.root.Array<object> upgrades = this.inventoryUpgrades;
                while (((upgradeIndex < upgrades.length)))
                {
                    haxe.root.Array<object> upgradeArr = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (upgrades[upgradeIndex]) ))) );
                    upgradeIndex++;
                    int lastInventorySize = ((int) (-1) );
                    int entryIndex = 0;
                    while (((entryIndex < upgradeArr.length)))
                    {
                        global::model.component.inventory.InventoryUpgradeEntry upgrade = ((global::model.component.inventory.InventoryUpgradeEntry) (upgradeArr[entryIndex]) );
                        entryIndex++;
                        if ((lastInventorySize > upgrade.inventorySize))
                        {
                            return "inventorySizes are not ascending for upgrades";
                        }

                        lastInventorySize = ((int) (upgrade.inventorySize) );
                    }

                }

            }

            return null;
        }
        
        
        /// <summary>
        /// An error from the base is passed on (index 0 carries the message; index 1 is success).
        /// Otherwise both lookup maps are replaced with empty maps, which clears any soft-limit
        /// overrides and type index held before this call.
        /// </summary>
        public override Result onInit()
        {
            Result result = base.onInit();
            switch (result.index) {
                case 0:
                {
                    string e = haxe.lang.Runtime.toString(result.@params[0]);
                    return Result.Error(e);
                }
                

                case 1:
                {
                    Nothing value = ((Nothing) (result.@params[0]) );
                    break;
                }
                
            }

            this.softLimitByType = new haxe.ds.StringMap<int>();
            this.itemsByType = new haxe.ds.StringMap<object>();
            return Nothing.Success;
        }
        
        
        /// <summary>
        /// After the base wakes successfully, rebuilds the type index only when itemsByType is
        /// null. When the map already exists it is trusted as is, so it must have been kept in step
        /// by addEntity and removeEntity.
        /// </summary>
        public override Result onAwaken()
        {
            Result result = base.onAwaken();
            switch (result.index) {
                case 0:
                {
                    string e = haxe.lang.Runtime.toString(result.@params[0]);
                    return Result.Error(e);
                }
                

                case 1:
                {
                    Nothing value = ((Nothing) (result.@params[0]) );
                    break;
                }
                
            }

            if ((this.itemsByType == null))
            {
                // The map is assigned before getEntities is called. If that call fails, the method
                // returns the error with an empty but non-null map, and a later onAwaken will not
                // rebuild it.
                this.itemsByType = new haxe.ds.StringMap<object>();
                haxe.ds.StringMap<object> entities = ((haxe.ds.StringMap<object>) (null) );

                Result result1 = this.getEntities();
                switch (result1.index) {
                    case 0:
                    {
                        string e1 = haxe.lang.Runtime.toString(result1.@params[0]);
                        return Result.Error(e1);
                    }
                    

                    case 1:
                    {
                        haxe.ds.StringMap<object> found = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result1.@params[0]) ))) );
                        entities = ((haxe.ds.StringMap<object>) (found) );
                        break;
                    }
                    
                }

                {
                    object iterator = new haxe.ds._StringMap.StringMapValueIterator<object>(entities);
                    // Walks every held entity. Those without an ItemComponent are skipped, and
                    // each of the others adds its instanceID to the array for its type string,
                    // creating the array on first use.
                    while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(iterator, "hasNext", 407283053, ((haxe.root.Array) (null) ))))
                    {
                        global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (haxe.lang.Runtime.callField(iterator, "next", 1224901875, ((haxe.root.Array) (null) ))) );
                        global::model.component.item.ItemComponent itemComp = default(global::model.component.item.ItemComponent);
                        System.Type itemType = ((System.Type) (typeof(global::model.component.item.ItemComponent)) );
                        // The component is read from the entity's type map directly when it is
                        // there, and getComponent_ is called only otherwise. addEntity,
                        // removeEntity and addAndStackItem use the same two-step lookup.
                        if (entity.m_componentTypeMap.exists(itemType))
                        {
                            itemComp = ((global::model.component.item.ItemComponent) ((object) ((ModelComponent) (entity.m_componentTypeMap.get(itemType).value)) ));
                        }
                        else
                        {
                            itemComp = ((global::model.component.item.ItemComponent) (entity.getComponent_<object>(itemType)) );
                        }

                        if ((itemComp != null))
                        {
                            string invType = ((string) (haxe.root.Std.@string(((object) (itemComp.inventoryType) ))) );
                            if ((((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (this.itemsByType.get(invType).value) ))) == null)))
                            {
                                haxe.root.Array<object> items = new haxe.root.Array<object>(new object[]{});
                                this.itemsByType.set(invType, items);
                            }

                            (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (this.itemsByType.get(invType).value) ))) )).push(entity.instanceID);
                        }

                    }

                }

            }

            return Nothing.Success;
        }
        
        
        /// <summary>
        /// Records the entity's instanceID under its item type before handing the entity to the
        /// base container, whose Result is returned unchanged. Entities without an ItemComponent go
        /// to the base without being indexed.
        /// </summary>
        public override Result addEntity(model.entity.ModelEntity entity)
        {
            global::model.component.item.ItemComponent itemComp = default(global::model.component.item.ItemComponent);
            System.Type itemType = ((System.Type) (typeof(global::model.component.item.ItemComponent)) );
            if (entity.m_componentTypeMap.exists(itemType))
            {
                itemComp = ((global::model.component.item.ItemComponent) ((object) ((ModelComponent) (entity.m_componentTypeMap.get(itemType).value)) ));
            }
            else
            {
                itemComp = ((global::model.component.item.ItemComponent) (entity.getComponent_<object>(itemType)) );
            }

            if ((itemComp != null))
            {
                string invType = ((string) (haxe.root.Std.@string(((object) (itemComp.inventoryType) ))) );
                if ((((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (this.itemsByType.get(invType).value) ))) == null)))
                {
                    haxe.root.Array<object> items = new haxe.root.Array<object>(new object[]{});
                    this.itemsByType.set(invType, items);
                }

                (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (this.itemsByType.get(invType).value) ))) )).push(entity.instanceID);
            }

            return base.addEntity(entity);
        }
        
        
        /// <summary>
        /// Reports its outcome through the __return callback instead of a return value, with a
        /// lookup failure delivered as an Error. destroy defaults to true when no value is given,
        /// and the resolved flag is passed explicitly to the base.
        /// </summary>
        public override  void removeEntity(string instanceID, haxe.lang.Null<bool> destroy, haxe.lang.Function __return)
        {
            bool destroyInstance = ((bool) ((!(destroy.hasValue) ? ((bool) (true) ) : destroy.value)) );

            model.entity.ModelEntity instance = default(model.entity.ModelEntity);
            Result result = this.getEntityByInstanceID(instanceID);
            switch (result.index) {
                case 0:
                {
                    string e = haxe.lang.Runtime.toString(result.@params[0]);
                    Result error = Result.Error(e);
                    __return.__hx_invoke1_o(((double) (0) ), error);
                    break;
                }
                

                case 1:
                {
                    model.entity.ModelEntity e1 = ((model.entity.ModelEntity) (result.@params[0]) );
                    instance = ((model.entity.ModelEntity) (e1) );
                    global::model.component.item.ItemComponent itemComp = default(global::model.component.item.ItemComponent);
                    System.Type itemType = ((System.Type) (typeof(global::model.component.item.ItemComponent)) );
                    if (instance.m_componentTypeMap.exists(itemType))
                    {
                        itemComp = ((global::model.component.item.ItemComponent) ((object) ((ModelComponent) (instance.m_componentTypeMap.get(itemType).value)) ));
                    }
                    else
                    {
                        itemComp = ((global::model.component.item.ItemComponent) (instance.getComponent_<object>(itemType)) );
                    }

                    // Removes the ID from its type's array and deletes the key when the array
                    // becomes empty. This keeps itemsByType free of empty arrays, so
                    // getItemsByType finds no entry rather than an empty list. The index is
                    // updated before the base removal runs.
                    if ((itemComp != null))
                    {
                        string invType = ((string) (haxe.root.Std.@string(((object) (itemComp.inventoryType) ))) );
                        if ((((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (this.itemsByType.get(invType).value) ))) != null)))
                        {
                            (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (this.itemsByType.get(invType).value) ))) )).remove(instance.instanceID);
                            if ((((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (this.itemsByType.get(invType).value) ))) ).length == 0))
                            {
                                this.itemsByType.remove(invType);
                            }

                        }

                    }

                    base.removeEntity(instanceID, new haxe.lang.Null<bool>(destroyInstance, true), __return);
                    break;
                }
                
            }
        }
        
        
        /// <summary>
        /// True only when the type is configured and its cap is not the -1 "no cap" marker. A type
        /// missing from inventoryTypes gives false, the same as an uncapped type.
        /// </summary>
        public virtual bool hasMaxSizeByType(model.system.InventoryType type)
        {
            int index = ((int) (this.inventoryTypes.indexOf(((model.system.InventoryType) (type) ), default(haxe.lang.Null<int>))) );
            if (((index == -1)))
            {
                return false;
            }

            return (!(((this.maxSizeByType[index] == -1))));
        }
        
        
        /// <summary>
        /// Returns -1 both for a type that is not configured and for a configured type whose cap is
        /// -1; call hasMaxSizeByType first to tell a real cap apart.
        /// </summary>
        public virtual int getMaxSizeByType(model.system.InventoryType type)
        {
            int index = ((int) (this.inventoryTypes.indexOf(((model.system.InventoryType) (type) ), default(haxe.lang.Null<int>))) );
            if (((index == -1)))
            {
                return -1;
            }

            return this.maxSizeByType[index];
        }
        
        
        /// <summary>
        /// False only when getSoftLimitByType returns -1, that is for an unknown type with no
        /// override, or a stored value of -1.
        /// </summary>
        public virtual bool hasSoftLimitByType(model.system.InventoryType type)
        {
            return (!((this.getSoftLimitByType(((model.system.InventoryType) (type) )) == -1)));
        }
        
        
        /// <summary>
        /// An override in softLimitByType takes priority over the starting value. Example: with
        /// starting limit 20 and an override of 40, the result is 40; with no override it is 20;
        /// for a type missing from inventoryTypes and with no override it is -1.
        /// </summary>
        public virtual int getSoftLimitByType(model.system.InventoryType type)
        {
            string key = ((string) (haxe.root.Std.@string(((object) (type) ))) );
            if (this.softLimitByType.exists(key))
            {
                return this.softLimitByType.get(key).value;
            }

            int index = ((int) (this.inventoryTypes.indexOf(((model.system.InventoryType) (type) ), default(haxe.lang.Null<int>))) );
            if (((index == -1)))
            {
                return -1;
            }

            return this.startingSoftLimitByType[index];
        }
        
        
        /// <summary>
        /// Finds the first upgrade whose inventorySize is larger than the current soft limit.
        /// Because validate keeps the sizes non-decreasing, this is the smallest step above the
        /// current limit. With sizes [20, 40, 60] and a soft limit of 40, it returns the 60 entry;
        /// with a limit of 60 or more it returns success carrying null, meaning no further upgrade.
        /// </summary>
        public virtual Result getNextUpgradeByType(model.system.InventoryType type)
        {
            int index = ((int) (this.inventoryTypes.indexOf(((model.system.InventoryType) (type) ), default(haxe.lang.Null<int>))) );
            if (((index == -1)))
            {
                string message = (("index does not exist for InventoryType ") + haxe.root.Std.@string(((object) (type) )));
                return Result.Error(message);
            }

            // inventoryUpgrades is read at the same position as inventoryTypes, so the two arrays
            // must stay in the same order.
            haxe.root.Array<object> currentUpgradeEntry = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (this.inventoryUpgrades[index]) ))) );
            int currentSoftLimit = ((int) (this.getSoftLimitByType(((model.system.InventoryType) (type) ))) );
            if ((((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (currentUpgradeEntry) ))) == null)))
            {
                string message1 = (("no upgrades found for InventoryType ") + haxe.root.Std.@string(((object) (type) )));
                return Result.Error(message1);
            }

            {
                int entryIndex = 0;
                haxe.root.Array<object> entries = currentUpgradeEntry;
                while (((entryIndex < entries.length)))
                {
                    global::model.component.inventory.InventoryUpgradeEntry entry = ((global::model.component.inventory.InventoryUpgradeEntry) (entries[entryIndex]) );
                    entryIndex++;
                    if ((entry.inventorySize > currentSoftLimit))
                    {
                        return Result.Success(entry);
                    }

                }

            }

            return Result.Success(((model.component.inventory.InventoryUpgradeEntry) (null) ));
        }
        
        
        /// <summary>
        /// Returns the last entry of the type's upgrade list, which under validate's ordering is
        /// the largest size. It fails when the type is unknown or its upgrade list is null.
        /// </summary>
        public virtual Result getFinalUpgradeByType(model.system.InventoryType type)
        {
            int index = ((int) (this.inventoryTypes.indexOf(((model.system.InventoryType) (type) ), default(haxe.lang.Null<int>))) );
            if (((index == -1)))
            {
                string message = (("index does not exist for InventoryType ") + haxe.root.Std.@string(((object) (type) )));
                return Result.Error(message);
            }

            if ((((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (this.inventoryUpgrades[index]) ))) == null)))
            {
                string message1 = (("no upgrades found for InventoryType ") + haxe.root.Std.@string(((object) (type) )));
                return Result.Error(message1);
            }

            global::model.component.inventory.InventoryUpgradeEntry result = ((global::model.component.inventory.InventoryUpgradeEntry) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (this.inventoryUpgrades[index]) ))) )[(((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (this.inventoryUpgrades[index]) ))) ).length - 1)]) );
            return Result.Success(((model.component.inventory.InventoryUpgradeEntry) (result) ));
        }
        
        
        /// <summary>
        /// Stores an override that getSoftLimitByType will return from now on, which also moves the
        /// point getNextUpgradeByType searches from. No range check is done, and writing -1 makes
        /// hasSoftLimitByType report false.
        /// </summary>
        public virtual  void setInventorySizeOfType(model.system.InventoryType type, int newValue)
        {
            this.softLimitByType.set(haxe.root.Std.@string(((object) (type) )), newValue);
        }
        
        
        /// <summary>
        /// Turns the IDs stored for the type back into entities in stored order. A type with no
        /// entry gives an empty array, not an error. If any one ID fails to resolve, the whole call
        /// returns that error and no partial list.
        /// </summary>
        public virtual Result getItemsByType(model.system.InventoryType inventoryType)
        {
            haxe.root.Array<object> itemIds = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (this.itemsByType.get(haxe.root.Std.@string(((object) (inventoryType) ))).value) ))) );
            haxe.root.Array<object> result = new haxe.root.Array<object>(new object[]{});
            if ((((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (itemIds) ))) != null)))
            {
                {
                    int idIndex = 0;
                    while (((idIndex < itemIds.length)))
                    {
                        string id = ((string) (haxe.lang.Runtime.toString(itemIds[idIndex])) );
                        idIndex++;
                        model.entity.ModelEntity entity = default(model.entity.ModelEntity);
                        
                        Result result1 = this.getEntityByInstanceID(id);
                        switch (result1.index) {
                            case 0:
                            {
                                string e = haxe.lang.Runtime.toString(result1.@params[0]);
                                return Result.Error(e);
                            }
                            

                            case 1:
                            {
                                model.entity.ModelEntity e1 = ((model.entity.ModelEntity) (result1.@params[0]) );
                                entity = ((model.entity.ModelEntity) (e1) );
                                break;
                            }
                            
                        }

                        result.push(entity);
                    }

                }

            }

            return Result.Success(result);
        }
        
        
        /// <summary>
        /// Fetches the type's entities and returns the value InventoryUtils.getCount gives for
        /// them. addAndStackItem treats this value as the type's used capacity when it compares
        /// against the hard cap.
        /// </summary>
        public virtual Result getCountByType(model.system.InventoryType type)
        {
            haxe.root.Array<object> items = default(haxe.root.Array<object>);
            Result result = this.getItemsByType(((model.system.InventoryType) (type) ));
            switch (result.index) {
                case 0:
                {
                    string e = haxe.lang.Runtime.toString(result.@params[0]);
                    return Result.Error(e);
                }
                

                case 1:
                {
                    haxe.root.Array<object> e1 = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (result.@params[0]) ))) );
                    items = ((haxe.root.Array<object>) (e1) );
                    break;
                }
                
            }

            int count = ((int) (global::utils.InventoryUtils.getCount(((haxe.root.Array<object>) (items) ))) );
            return Result.Success(((object) (count) ));
        }
        
        
        /// <summary>
        /// True when getEntitiesByTemplateID finds at least one held entity with this template ID.
        /// addAndStackItem uses it to enforce unique items.
        /// </summary>
        public virtual Result hasItem(string templateID)
        {
            haxe.root.Array<object> items = default(haxe.root.Array<object>);
            Result result = this.getEntitiesByTemplateID(templateID);
            switch (result.index) {
                case 0:
                {
                    string e = haxe.lang.Runtime.toString(result.@params[0]);
                    return Result.Error(e);
                }
                

                case 1:
                {
                    haxe.root.Array<object> e1 = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (result.@params[0]) ))) );
                    items = ((haxe.root.Array<object>) (e1) );
                    break;
                }
                
            }

            return Result.Success(((object) ((((haxe.root.Array<object>) (items) ).length > 0)) ));
        }
        
        
        /// <summary>
        /// Adds an item instance and, when it is stackable, merges the amount into existing stacks
        /// first. It returns a dynamic object whose addEntries list holds the amounts put onto
        /// existing stacks and whose newItems list holds the entities added to the container. A
        /// missing amount means 0, which stands for one item when the item is not stackable and for
        /// the instance's own stack size when it is. Entities are added only after the total entity
        /// count has been checked against maxEntities.
        /// </summary>
        public virtual Result addAndStackItem(model.entity.ModelEntity itemInstance, haxe.lang.Null<int> amount)
        {
            haxe.lang.Null<int> amount1 = ((!(amount.hasValue)) ? new haxe.lang.Null<int>(((int) (0) ), true) : amount);

            if (((amount1.value < 0)))
            {
                string message = (((("Can't add negative amounts of an item. ") + haxe.lang.Runtime.toString(amount1.toDynamic())) + (" ")) + itemInstance.templateID);
                return Result.Error(message);
            }

            string templateID = ((string) (itemInstance.templateID) );
            // newItems gathers entities to add at the end, including the incoming instance when it
            // is kept; addEntries is replaced with incrementStacks' entries in the stackable path.
            object result = new haxe.lang.DynamicObject(new int[]{1625905455, 1700196224}, new object[]{new haxe.root.Array<object>(new object[]{}), new haxe.root.Array<object>(new object[]{})}, new int[]{}, new double[]{});

            global::model.component.item.ItemComponent itemComp = default(global::model.component.item.ItemComponent);
            System.Type itemType = ((System.Type) (typeof(global::model.component.item.ItemComponent)) );
            if (itemInstance.m_componentTypeMap.exists(itemType))
            {
                itemComp = ((global::model.component.item.ItemComponent) ((object) ((ModelComponent) (itemInstance.m_componentTypeMap.get(itemType).value)) ));
            }
            else
            {
                itemComp = ((global::model.component.item.ItemComponent) (itemInstance.getComponent_<object>(itemType)) );
            }

            global::model.component.stackable.StackableComponent stackableComp = default(global::model.component.stackable.StackableComponent);
            System.Type stackableType = ((System.Type) (typeof(global::model.component.stackable.StackableComponent)) );
            if (itemInstance.m_componentTypeMap.exists(stackableType))
            {
                stackableComp = ((global::model.component.stackable.StackableComponent) ((object) ((ModelComponent) (itemInstance.m_componentTypeMap.get(stackableType).value)) ));
            }
            else
            {
                stackableComp = ((global::model.component.stackable.StackableComponent) (itemInstance.getComponent_<object>(stackableType)) );
            }

            int amountToCreate = ((int) (amount1.value) );
            // Non-stackable path. A unique item already held is rejected. Otherwise the full
            // amount must fit under the type's cap: with size 2, amount 3, current count 5 and cap
            // 10, 5 + 6 = 11 > 10 gives an error. The incoming instance then counts as one item,
            // and any remaining amount is created by the loop below.
            if (((stackableComp == null)))
            {
                if ((((itemComp != null) && itemComp.unique)))
                {
                    bool alreadyOwned = ((bool) (false) );
                    Result result2 = this.hasItem(itemInstance.templateID);
                    switch (result2.index) {
                        case 0:
                        {
                            string e = haxe.lang.Runtime.toString(result2.@params[0]);
                            return Result.Error(e);
                        }
                        

                        case 1:
                        {
                            bool e1 = haxe.lang.Runtime.toBool(result2.@params[0]);
                            alreadyOwned = ((bool) (e1) );
                            break;
                        }
                        
                    }

                    if (alreadyOwned)
                    {
                        string message1 = (("Inventory cannot have two of unique item ") + itemInstance.templateID);
                        return Result.Error(message1);
                    }

                }

                if (((amount1.value == 0)))
                {
                    amountToCreate = ((int) (1) );
                }

                if ((((itemComp != null) && this.hasMaxSizeByType(((model.system.InventoryType) (itemComp.inventoryType) )))))
                {
                    int amountSize = ((int) (itemComp.size * amountToCreate) );
                    int currentCapacity = default(int);
                    Result result3 = this.getCountByType(itemComp.inventoryType);
                    switch (result3.index) {
                        case 0:
                        {
                            string e = haxe.lang.Runtime.toString(result3.@params[0]);
                            return Result.Error(e);
                        }
                        

                        case 1:
                        {
                            int e1 = haxe.lang.Runtime.toInt(result3.@params[0]);
                            currentCapacity = ((int) (e1) );
                            break;
                        }
                        
                    }

                    if ((((currentCapacity + amountSize) > this.getMaxSizeByType(itemComp.inventoryType))))
                    {
                        string message2 = (((("Inventory does not have enough room for ") + haxe.lang.Runtime.toString(amountSize)) + (" of ")) + itemInstance.templateID);
                        return Result.Error(message2);
                    }

                }

                ((haxe.root.Array<object>) (haxe.lang.Runtime.getField(result, "newItems", 1700196224, true)) ).push(itemInstance);
                amountToCreate--;
            }
            else
            {
                // Stackable path: the requested amount is trimmed to fit the cap instead of being
                // rejected. The number of items removed is the overflow divided by the item size,
                // rounded up. With size 3, amount 4, count 5 and cap 10: 5 + 12 - 10 = 7 overflow,
                // ceil(7 / 3) = 3 removed, so 1 is added.
                if (((amount1.value == 0)))
                {
                    amountToCreate = ((int) (stackableComp.currentStackSize) );
                }

                if ((((itemComp != null) && this.hasMaxSizeByType(((model.system.InventoryType) (itemComp.inventoryType) )))))
                {
                    int itemTotalSize = ((int) (itemComp.size * amountToCreate) );
                    int currentCapacity1 = default(int);
                    Result result4 = this.getCountByType(itemComp.inventoryType);
                    switch (result4.index) {
                        case 0:
                        {
                            string e = haxe.lang.Runtime.toString(result4.@params[0]);
                            return Result.Error(e);
                        }
                        

                        case 1:
                        {
                            int e1 = haxe.lang.Runtime.toInt(result4.@params[0]);
                            currentCapacity1 = ((int) (e1) );
                            break;
                        }
                        
                    }

                    int maxCapacity = ((int) (this.getMaxSizeByType(((model.system.InventoryType) (itemComp.inventoryType) ))) );
                    int overFlowSize = ((int) (((currentCapacity1 + itemTotalSize) - maxCapacity)) );
                    if ((overFlowSize > 0))
                    {
                        int itemsToRemove = 0;
                        int value = ((int) (System.Math.Ceiling(((double) ((((double) (overFlowSize) ) / ((double) (itemComp.size))))))) );
                        itemsToRemove = ((int) (value) );
                        amountToCreate = ((int) ((amountToCreate - itemsToRemove)) );
                        // Only reachable when the overflow needs more items removed than were
                        // requested, for example when the type is already over its cap; the call
                        // stops with an error instead of going on with a negative amount.
                        if ((amountToCreate < 0))
                        {
                            string message3 = (("addItem internal error: numStillToAdd is ") + haxe.lang.Runtime.toString(amountToCreate));
                            message3 = (message3 + ((", but should never be less than 0")));
                            return Result.Error(message3);
                        }

                    }

                }

                object incrementStackResult = default(object);
                // Fills existing stacks of the same template first; whatever totalCount they
                // absorbed is subtracted from the amount still to place.
                Result result5 = this.incrementStacks(templateID, amountToCreate);
                switch (result5.index) {
                    case 0:
                    {
                        string e = haxe.lang.Runtime.toString(result5.@params[0]);
                        return Result.Error(e);
                    }
                    

                    case 1:
                    {
                        object e1 = ((object) (result5.@params[0]) );
                        incrementStackResult = e1;
                        break;
                    }
                    
                }

                haxe.lang.Runtime.setField(result, "addEntries", 1625905455, ((object) (((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (haxe.lang.Runtime.getField(incrementStackResult, "itemEntries", 1466017917, true)) ))) )) ));
                amountToCreate -= ((int) (haxe.lang.Runtime.getField_f(incrementStackResult, "totalCount", 1359231595, true)) );
                // For a unique stackable item already held, nothing further is created, and the
                // incoming instance's stack size is set to 0 and it is not added. The check runs
                // after the existing stacks have been topped up.
                if ((itemComp != null && itemComp.unique))
                {
                    bool alreadyOwned1 = ((bool) (false) );
                    Result result6 = this.hasItem(itemInstance.templateID);
                    switch (result6.index) {
                        case 0:
                        {
                            string e2 = haxe.lang.Runtime.toString(result6.@params[0]);
                            return Result.Error(e2);
                        }
                        

                        case 1:
                        {
                            bool e3 = haxe.lang.Runtime.toBool(result6.@params[0]);
                            alreadyOwned1 = ((bool) (e3) );
                            break;
                        }
                        
                    }

                    if (alreadyOwned1)
                    {
                        amountToCreate = ((int) (0) );
                        stackableComp.currentStackSize = 0;
                    }

                }

                // The incoming instance becomes a new stack holding at most its maxStackSize. With
                // 25 left and a maximum of 10 it takes 10, leaving 15 for the creation loop.
                if ((amountToCreate > 0))
                {
                    int maxStack = ((int) (stackableComp.maxStackSize) );
                    if ((maxStack < amountToCreate))
                    {
                        stackableComp.currentStackSize = maxStack;
                    }
                    else
                    {
                        stackableComp.currentStackSize = amountToCreate;
                    }

                    ((haxe.root.Array<object>) (haxe.lang.Runtime.getField(result, "newItems", 1700196224, true)) ).push(itemInstance);
                    amountToCreate -= ((int) (stackableComp.currentStackSize) );
                }

            }

            // Creates more entities from the template until the amount is used up. A stackable one
            // takes min(maxStackSize, remaining), so 15 left with a maximum of 10 gives stacks of
            // 10 and 5. A non-stackable one counts as one item each.
            while (((amountToCreate > 0)))
            {
                model.entity.ModelEntity newEntity = default(model.entity.ModelEntity);
                Result result7 = model.entity.ModelEntity.createByID(((string) (templateID) ), null, null);
                switch (result7.index) {
                    case 0:
                    {
                        string e = haxe.lang.Runtime.toString(result7.@params[0]);
                        return Result.Error(e);
                    }
                    

                    case 1:
                    {
                        model.entity.ModelEntity e1 = ((model.entity.ModelEntity) (result7.@params[0]) );
                        newEntity = ((model.entity.ModelEntity) (e1) );
                        break;
                    }
                    
                }

                global::model.component.stackable.StackableComponent compStack = default(global::model.component.stackable.StackableComponent);
                System.Type newStackableType = ((System.Type) (typeof(global::model.component.stackable.StackableComponent)) );
                if (newEntity.m_componentTypeMap.exists(newStackableType))
                {
                    compStack = ((global::model.component.stackable.StackableComponent) ((object) ((ModelComponent) (newEntity.m_componentTypeMap.get(newStackableType).value)) ));
                }
                else
                {
                    compStack = ((global::model.component.stackable.StackableComponent) (newEntity.getComponent_<object>(newStackableType)) );
                }

                if ((compStack == null))
                {
                    amountToCreate--;
                }
                else
                {
                    if ((amountToCreate > compStack.maxStackSize))
                    {
                        compStack.currentStackSize = compStack.maxStackSize;
                        amountToCreate -= ((int) (compStack.maxStackSize) );
                    }
                    else
                    {
                        compStack.currentStackSize = amountToCreate;
                        amountToCreate = ((int) (0) );
                    }

                }

                ((haxe.root.Array<object>) (haxe.lang.Runtime.getField(result, "newItems", 1700196224, true)) ).push(newEntity);
            }

            // Checks the entity count only after all new entities exist. this.size plus the new
            // entities must not go over maxEntities, or the call returns an error without adding
            // any of them.
            int size = ((int) (((haxe.root.Array<object>) (haxe.lang.Runtime.getField(result, "newItems", 1700196224, true)) ).length + this.size) );
            int max = ((int) (this.maxEntities) );
            if ((((int) (max) < ((int) (size)))))
            {
                string message4 = (("Inventory does not have enough room for ") + itemInstance.templateID);
                return Result.Error(message4);
            }

            {
                // Adds each new entity through the overridden addEntity, which also records it in
                // itemsByType. The first failure ends the call with that error, and entities added
                // before it stay in the container.
                int itemIndex = 0;
                haxe.root.Array<object> newItems = ((haxe.root.Array<object>) (haxe.lang.Runtime.getField(result, "newItems", 1700196224, true)) );
                while (((itemIndex < newItems.length)))
                {
                    model.entity.ModelEntity ent = ((model.entity.ModelEntity) (newItems[itemIndex]) );
                    itemIndex++;
                    Result result8 = this.addEntity(ent);
                    switch (result8.index) {
                        case 0:
                        {
                            string e = haxe.lang.Runtime.toString(result8.@params[0]);
                            return Result.Error(e);
                        }
                        

                        case 1:
                        {
                            model.entity.ModelEntity e1 = ((model.entity.ModelEntity) (result8.@params[0]) );
                            break;
                        }
                        
                    }

                }

            }

            return Result.Success(((object) (result) ));
        }
    
        
        /// <summary>
        /// Tops up stacks of held entities that share the template, in the order
        /// getEntitiesByTemplateID returns them, until maxItems have been placed. It returns a
        /// dynamic object with itemEntries (one InventoryAddEntry per stack that grew, with the
        /// amount added) and totalCount. A maxItems of zero or less returns an empty list and 0
        /// without any lookup.
        /// </summary>
        public virtual Result incrementStacks(string templateID, int maxItems)
        {
            int count = ((int) (0) );
            haxe.root.Array<object> instanceEntries = new haxe.root.Array<object>(new object[]{});
            if ((maxItems <= 0))
            {
                return Result.Success(((object) (new haxe.lang.DynamicObject(new int[]{1466017917}, new object[]{instanceEntries}, new int[]{1359231595}, new double[]{((double) (count) )})) ));
            }

            haxe.root.Array<object> entities = default(haxe.root.Array<object>);
            Result result = this.getEntitiesByTemplateID(templateID);
            switch (result.index) {
                case 0:
                {
                    string e = haxe.lang.Runtime.toString(result.@params[0]);
                    return Result.Error(e);
                }
                

                case 1:
                {
                    haxe.root.Array<object> e1 = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (result.@params[0]) ))) );
                    entities = ((haxe.root.Array<object>) (e1) );
                    break;
                }
                
            }

            {
                int entityIndex = 0;
                haxe.root.Array<object> candidates = entities;
                while (((entityIndex < candidates.length)))
                {
                    model.entity.ModelEntity entity = ((model.entity.ModelEntity) (candidates[entityIndex]) );
                    entityIndex++;
                    global::model.component.stackable.StackableComponent stackableComp = default(global::model.component.stackable.StackableComponent);
                    System.Type stackableType = ((System.Type) (typeof(global::model.component.stackable.StackableComponent)) );
                    if (entity.m_componentTypeMap.exists(stackableType))
                    {
                        stackableComp = ((global::model.component.stackable.StackableComponent) ((object) ((ModelComponent) (entity.m_componentTypeMap.get(stackableType).value)) ));
                    }
                    else
                    {
                        stackableComp = ((global::model.component.stackable.StackableComponent) (entity.getComponent_<object>(stackableType)) );
                    }

                    // Any matching entity without a stackable component ends the call with an
                    // error, even if earlier stacks have already been raised.
                    if ((stackableComp == null))
                    {
                        return Result.Error("No stackable component found");
                    }

                    // Each stack takes the smaller of what is still wanted and its free space.
                    // With maxItems 7 and stacks at 8/10 and 5/10, the first takes 2 and the
                    // second takes 5; the count reaches 7 and the loop stops. Full stacks take 0
                    // and produce no entry.
                    int remaining = ((int) ((maxItems - count)) );
                    int available = ((int) ((stackableComp.maxStackSize - stackableComp.currentStackSize)) );
                    int shouldTake = default(int);
                    if ((remaining > available))
                    {
                        shouldTake = ((int) (available) );
                    }
                    else
                    {
                        shouldTake = ((int) (remaining) );
                    }

                    if ((shouldTake > 0))
                    {
                        stackableComp.currentStackSize = ((int) ((stackableComp.currentStackSize + shouldTake)) );
                        count = ((int) ((count + shouldTake)) );
                        instanceEntries.push(new InventoryAddEntry(((model.entity.ModelEntity) (entity) ), ((int) (shouldTake) )));
                    }

                    if ((count >= maxItems))
                    {
                        break;
                    }

                }

            }

            return Result.Success(((object) (new haxe.lang.DynamicObject(new int[]{1466017917}, new object[]{instanceEntries}, new int[]{1359231595}, new double[]{((double) (count) )})) ));
        }
        
        
        /// <summary>
        /// Numeric write path of the dynamic runtime; only fields stored as numbers are handled
        /// here. maxEntities is truncated to an int, and any other hash is passed to the base.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
        {
            switch (hash)
            {
                case 503716290:
                {
                    this.nextTimeUnitsFullyRecharged = value;
                    return value;
                }
                
                
                case 140222725:
                {
                    this.maxEntities = ((int) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Write path by hash for object values, used when fields are restored by name. Each case
        /// casts the value to the field's typed container, so an array of the wrong element type
        /// fails at the cast. Hashes not listed are passed to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            switch (hash)
            {
                case 503716290:
                {
                    this.nextTimeUnitsFullyRecharged = haxe.lang.Runtime.toDouble(value);
                    return value;
                }
                

                case 96586833:
                {
                    this.itemsByType = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (value) ))) );
                    return value;
                }
                

                case 1901268226:
                {
                    this.softLimitByType = ((haxe.ds.StringMap<int>) (haxe.ds.StringMap<object>.__hx_cast<int>(((haxe.ds.StringMap) (value) ))) );
                    return value;
                }
                

                case 37126931:
                {
                    this.inventoryUpgrades = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
                    return value;
                }
                

                case 83561250:
                {
                    this.startingSoftLimitByType = ((haxe.root.Array<int>) (haxe.root.Array<object>.__hx_cast<int>(((haxe.root.Array) (value) ))) );
                    return value;
                }
                

                case 1389857686:
                {
                    this.maxSizeByType = ((haxe.root.Array<int>) (haxe.root.Array<object>.__hx_cast<int>(((haxe.root.Array) (value) ))) );
                    return value;
                }
                

                case 230880317:
                {
                    this.inventoryTypes = ((haxe.root.Array<model.system.InventoryType>) (haxe.root.Array<object>.__hx_cast<model.system.InventoryType>(((haxe.root.Array) (value) ))) );
                    return value;
                }
                

                case 140222725:
                {
                    this.maxEntities = haxe.lang.Runtime.toInt(value);
                    return value;
                }
                

                case 1869092509:
                {
                    this.startingItemEntries = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
                    return value;
                }
                

                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Read path by hash. Method names return a Closure bound to this instance so they can be
        /// called dynamically later; field names return the stored value. Unknown hashes go to the
        /// base with the same error and check flags.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 419151802:
                {
                    return new haxe.lang.Closure(this, "incrementStacks", 419151802);
                }
                

                case 1594972773:
                {
                    return new haxe.lang.Closure(this, "addAndStackItem", 1594972773);
                }
                

                case 352576909:
                {
                    return new haxe.lang.Closure(this, "hasItem", 352576909);
                }
                

                case 1486077290:
                {
                    return new haxe.lang.Closure(this, "getCountByType", 1486077290);
                }
                

                case 224403291:
                {
                    return new haxe.lang.Closure(this, "getItemsByType", 224403291);
                }
                

                case 823145036:
                {
                    return new haxe.lang.Closure(this, "setInventorySizeOfType", 823145036);
                }
                

                case 1870049997:
                {
                    return new haxe.lang.Closure(this, "getFinalUpgradeByType", 1870049997);
                }
                

                case 1779947396:
                {
                    return new haxe.lang.Closure(this, "getNextUpgradeByType", 1779947396);
                }
                

                case 605596940:
                {
                    return new haxe.lang.Closure(this, "getSoftLimitByType", 605596940);
                }
                

                case 1669147336:
                {
                    return new haxe.lang.Closure(this, "hasSoftLimitByType", 1669147336);
                }
                

                case 1022899488:
                {
                    return new haxe.lang.Closure(this, "getMaxSizeByType", 1022899488);
                }
                

                case 1837927388:
                {
                    return new haxe.lang.Closure(this, "hasMaxSizeByType", 1837927388);
                }
                

                case 1950985863:
                {
                    return new haxe.lang.Closure(this, "removeEntity", 1950985863);
                }
                

                case 1027622948:
                {
                    return new haxe.lang.Closure(this, "addEntity", 1027622948);
                }
                

                case 1835612744:
                {
                    return new haxe.lang.Closure(this, "onAwaken", 1835612744);
                }
                

                case 1749369807:
                {
                    return new haxe.lang.Closure(this, "onInit", 1749369807);
                }
                

                case 82038934:
                {
                    return new haxe.lang.Closure(this, "validate", 82038934);
                }
                

                case 503716290:
                {
                    return this.nextTimeUnitsFullyRecharged;
                }
                

                case 96586833:
                {
                    return this.itemsByType;
                }
                

                case 1901268226:
                {
                    return this.softLimitByType;
                }
                

                case 37126931:
                {
                    return this.inventoryUpgrades;
                }
                

                case 83561250:
                {
                    return this.startingSoftLimitByType;
                }
                

                case 1389857686:
                {
                    return this.maxSizeByType;
                }
                

                case 230880317:
                {
                    return this.inventoryTypes;
                }
                

                case 140222725:
                {
                    return this.maxEntities;
                }
                

                case 1869092509:
                {
                    return this.startingItemEntries;
                }
                

                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Numeric read path, the counterpart of __hx_setField_f; maxEntities is widened to double.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            switch (hash)
            {
                case 503716290:
                {
                    return this.nextTimeUnitsFullyRecharged;
                }
                

                case 140222725:
                {
                    return ((double) (this.maxEntities) );
                }
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Calls a method by hash with arguments from a dynamic array. Arguments for inventory
        /// types are cast from int to the enum. setInventorySizeOfType has no result, so it breaks
        /// out of the switch and returns null at the end.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
        {
            switch (hash)
            {
                case 1027622948:
                case 1749369807:
                case 1835612744:
                case 1950985863:
                {
                    // The overridden lifecycle and container methods go through the runtime's
                    // name-based slow call instead of a direct typed call.
                    return haxe.lang.Runtime.slowCallField(this, field, dynargs);
                }
                

                case 419151802:
                {
                    return this.incrementStacks(haxe.lang.Runtime.toString(dynargs[0]), haxe.lang.Runtime.toInt(dynargs[1]));
                }
                

                case 1594972773:
                {
                    return this.addAndStackItem(((global::model.entity.ModelEntity) (dynargs[0]) ), haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
                }
                

                case 352576909:
                {
                    return this.hasItem(haxe.lang.Runtime.toString(dynargs[0]));
                }
                

                case 1486077290:
                {
                    return this.getCountByType(((model.system.InventoryType) ((int) (dynargs[0])) ));
                }
                

                case 224403291:
                {
                    return this.getItemsByType(((model.system.InventoryType) ((int) (dynargs[0])) ));
                }
                

                case 823145036:
                {
                    this.setInventorySizeOfType(((model.system.InventoryType) ((int) (dynargs[0])) ), haxe.lang.Runtime.toInt(dynargs[1]));
                    break;
                }
                
                
                case 1870049997:
                {
                    return this.getFinalUpgradeByType(((model.system.InventoryType) ((int) (dynargs[0])) ));
                }
                

                case 1779947396:
                {
                    return this.getNextUpgradeByType(((model.system.InventoryType) ((int) (dynargs[0])) ));
                }
                

                case 605596940:
                {
                    return this.getSoftLimitByType(((model.system.InventoryType) ((int) (dynargs[0])) ));
                }
                

                case 1669147336:
                {
                    return this.hasSoftLimitByType(((model.system.InventoryType) ((int) (dynargs[0])) ));
                }
                

                case 1022899488:
                {
                    return this.getMaxSizeByType(((model.system.InventoryType) ((int) (dynargs[0])) ));
                }
                

                case 1837927388:
                {
                    return this.hasMaxSizeByType(((model.system.InventoryType) ((int) (dynargs[0])) ));
                }
                

                case 82038934:
                {
                    return this.validate();
                }
                

                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }

            return null;
        }
        
        
        /// <summary>
        /// Lists this class's field names and then lets the base append its own. The names must
        /// match the hashes handled in the get and set paths above for reflection and record
        /// restore to reach them.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr)
        {
            baseArr.push("nextTimeUnitsFullyRecharged");
            baseArr.push("itemsByType");
            baseArr.push("softLimitByType");
            baseArr.push("inventoryUpgrades");
            baseArr.push("startingSoftLimitByType");
            baseArr.push("maxSizeByType");
            baseArr.push("inventoryTypes");
            baseArr.push("maxEntities");
            baseArr.push("startingItemEntries");
            base.__hx_getFields(baseArr);
        }

    }
}
