/*
 * Brings a saved player's data up to the current format by running a numbered chain of migration
 * steps, chosen by the version field. initializeSiblingReferences must run first. It caches six
 * sibling components of the same entity, and the steps read and change them. upgrade reports its
 * outcome only through a callback. At versions 0 to 3 it starts one asynchronous step, whose
 * continuation receives this component and the caller's callback. At versions 4 to 9 it runs
 * synchronous steps in order, and each step advances version only when it succeeds. After the
 * chain, players unseen for longer than STALE_PLAYER_TIME_MS have their entities reloaded.
 */
using haxe.lang;
using System.Runtime.CompilerServices;
using System;

namespace model.component.player
{
    /// <summary>
    /// Model component on the player entity. It passes its own entity as the player to the quest
    /// checks and reads that entity's lastUpdateTime and FTUE state.
    /// </summary>
    public class PlayerUpgradeComponent : model.component.ModelComponent
    {
        /// <summary>
        /// Runtime metadata built in the static constructor. It holds one entry per cached sibling
        /// field, keyed by the same hashes that the dynamic field accessors below use for those
        /// fields.
        /// </summary>
        public static object __meta__;
        /// <summary>
        /// Compare this to current timestamp (utils.DateUtils.now()) to see if the time elapsed since the server last saw the player is greater than 5 minutes. If so, we need to update all entities by calling playerComponent.getEntitiesRecursive()
        /// </summary>

        public static int STALE_PLAYER_TIME_MS;

        /// <summary>
        /// Set in the static constructor to the same location ID that updateFtuePoiProgress passes
        /// as a literal string.
        /// </summary>
        public static string FTUE_POI_TID;

        /// <summary>
        /// Migration counter. onInit sets it to 0, and each synchronous step in upgrade raises it
        /// by one only after that step succeeds, so a failed step is retried from the same point on
        /// the next call. It is also readable and writable through the dynamic field accessors.
        /// </summary>
        public int version;

        /// <summary>
        /// Sibling references set by initializeSiblingReferences and cleared by
        /// releaseSiblingReferences. The upgrade steps dereference them without null checks, so
        /// they must be filled before upgrade runs. This one's getLevel decides whether addBossUnit
        /// creates a boss unit.
        /// </summary>
        public model.component.advancement.AdvancementComponent advancementComponent;

        /// <summary>
        /// Supplies faction, which picks the boss template IDs and the quest list. It also supplies
        /// the inventory instance ID used to reach the separate inventory entity.
        /// </summary>
        public model.component.player.PlayerComponent playerComponent;

        /// <summary>
        /// updatePVPLeague reads activeSeasonID and arenaPoints from it and writes a recomputed
        /// league back to it.
        /// </summary>
        public model.component.player.PlayerPVPComponent playerPVPComponent;

        /// <summary>
        /// Its flags string map holds the FTUE mission completion flags and the seen_unit_instance_
        /// flags that two of the steps delete.
        /// </summary>
        public model.component.player.PlayerFlagsComponent flagsCom;

        /// <summary>
        /// Target of ensureMinStats, getLosses and setSoloStats, which hold per-location solo
        /// campaign progress.
        /// </summary>
        public model.component.player.PlayerProgressionStatsComponent statsCom;

        /// <summary>
        /// Provides activePackQuest, whose currentCount doublePackQuestProgress rewrites.
        /// </summary>
        public model.component.player.PlayerDailyQuestComponent dailyQuestComponent;

        /// <summary>
        /// Builds an instance without running __hx_ctor, so ModelComponent's construction logic is
        /// not performed. __hx_createEmpty uses this path.
        /// </summary>
        public PlayerUpgradeComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }


        /// <summary>
        /// Normal construction. The base is given the empty marker so its own body is skipped, and
        /// then the static __hx_ctor chain performs the base initialization exactly once.
        /// </summary>
        public PlayerUpgradeComponent() : base(haxe.lang.EmptyObject.EMPTY)
        {
            unchecked
            {
                model.component.player.PlayerUpgradeComponent.__hx_ctor_model_component_player_PlayerUpgradeComponent(this);
            }
        }


        /// <summary>
        /// Runs once before first use of the class. Each sibling field gets its own small metadata
        /// object, fieldsMeta pairs those objects with the field hashes used in the accessors, and
        /// the outer object wraps fieldsMeta. The two constants are assigned here too.
        /// </summary>
        static PlayerUpgradeComponent()
        {
            unchecked
            {
                object advancementComponentMeta = new haxe.lang.DynamicObject(new int[]{1586834690}, new object[]{null}, new int[]{}, new double[]{});
                object playerComponentMeta = new haxe.lang.DynamicObject(new int[]{1586834690}, new object[]{null}, new int[]{}, new double[]{});
                object playerPVPComponentMeta = new haxe.lang.DynamicObject(new int[]{1586834690}, new object[]{null}, new int[]{}, new double[]{});
                object flagsComMeta = new haxe.lang.DynamicObject(new int[]{1586834690}, new object[]{null}, new int[]{}, new double[]{});
                object statsComMeta = new haxe.lang.DynamicObject(new int[]{1586834690}, new object[]{null}, new int[]{}, new double[]{});
                object dailyQuestComponentMeta = new haxe.lang.DynamicObject(new int[]{1586834690}, new object[]{null}, new int[]{}, new double[]{});
                object fieldsMeta = new haxe.lang.DynamicObject(new int[]{735283380, 906376573, 943854394, 996193844, 1756569442, 2058350876}, new object[]{playerPVPComponentMeta, advancementComponentMeta, flagsComMeta, dailyQuestComponentMeta, statsComMeta, playerComponentMeta}, new int[]{}, new double[]{});
                model.component.player.PlayerUpgradeComponent.__meta__ = new haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[]{}, new double[]{});
                // Compared with a strict greater-than in upgrade, so an elapsed time of exactly
                // 300000 ms does not count as stale.
                model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS = 300000;
                model.component.player.PlayerUpgradeComponent.FTUE_POI_TID = "poi_seattle";
            }
        }


        /// <summary>
        /// Construction logic shared by the normal constructor. It only delegates to
        /// ModelComponent's, because this class's own state is set by onInit and
        /// initializeSiblingReferences.
        /// </summary>
        public static void __hx_ctor_model_component_player_PlayerUpgradeComponent(model.component.player.PlayerUpgradeComponent me)
        {
            unchecked
            {
                model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(me);
            }
        }


        /// <summary>
        /// Returns 0 in every case.
        /// </summary>
        public static int ___deflatable_version()
        {
            unchecked
            {
                return 0;
            }
        }


        public static object __hx_createEmpty()
        {
            unchecked
            {
                // Neither __hx_ctor nor onInit has run on the returned instance.
                return new model.component.player.PlayerUpgradeComponent(haxe.lang.EmptyObject.EMPTY);
            }
        }


        /// <summary>
        /// Ignores the argument array and builds the instance with the normal constructor.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr)
        {
            unchecked
            {
                return new model.component.player.PlayerUpgradeComponent();
            }
        }


        /// <summary>
        /// Resets the counter, so the first upgrade call on a freshly initialized player starts at
        /// the version 0 branch, replaceQuestUnits, and returns Success.
        /// </summary>
        public override model.Result onInit()
        {
            unchecked
            {
                this.version = 0;
                return ((model.Result) (model.Nothing.Success) );
            }
        }


        /// <summary>
        /// Entry point for migration. Its result goes only to __return, never as a return value.
        /// The branches for versions below 4 exclude each other. From version 4 up, independent if
        /// blocks fall through, so a player at version 4 runs all five remaining steps in one call,
        /// while a player at 10 goes straight to the staleness check.
        /// </summary>
        public virtual void upgrade(haxe.lang.Function __return)
        {
            unchecked
            {
                // Captured for the continuation objects, which receive this component alongside
                // the caller's callback.
                model.component.player.PlayerUpgradeComponent self = this;
                // At most one of these four branches runs per call, and upgrade returns right
                // after starting it. The step's own callback is the continuation object, not
                // __return directly.
                if (this.version < 1)
                {
                    this.replaceQuestUnits(new model.component.player.PlayerUpgradeComponent_upgrade_75__Fun(self, __return));
                }
                else if (this.version < 2)
                {
                    this.removeUnitTiers(new model.component.player.PlayerUpgradeComponent_upgrade_80__Fun(self, __return));
                }
                else if (this.version < 3)
                {
                    this.addBossUnit(new model.component.player.PlayerUpgradeComponent_upgrade_85__Fun(self, __return));
                }
                else if (this.version < 4)
                {
                    this.setFTUEFinal(new model.component.player.PlayerUpgradeComponent_upgrade_90__Fun(self, __return));
                }
                else
                {
                    // Synchronous tail. Each block reports an Error through __return and returns
                    // at once, leaving version at the failed step. Example: at version 6 the
                    // blocks for 5 and 6 are skipped, the block for 7 only bumps the counter, and
                    // the cleanup, league and pack steps then take it to 10.
                    if (this.version < 5)
                    {
                        model.Result ftueResult = this.updateFtuePoiProgress();
                        // index 0 marks an Error Result whose params[0] holds the message. The
                        // message is rewrapped as a new Error for the callback, and the same
                        // convention is used for every Result in this class.
                        if (ftueResult.index == 0)
                        {
                            __return.__hx_invoke1_o(0.0, model.Result.Error(global::haxe.lang.Runtime.toString(ftueResult.@params[0])));
                            return;
                        }

                        this.version++;
                    }

                    if (this.version < 6)
                    {
                        model.Result questPoiResult = this.updateQuestPoiProgress();
                        if (questPoiResult.index == 0)
                        {
                            __return.__hx_invoke1_o(0.0, model.Result.Error(global::haxe.lang.Runtime.toString(questPoiResult.@params[0])));
                            return;
                        }

                        this.version++;
                    }

                    // This step has no work; the counter only moves past it.
                    if (this.version < 7)
                    {
                        this.version++;
                    }

                    if (this.version < 8)
                    {
                        model.Result seenFlagsResult = this.cleanupOldUnitSeenFlags();
                        if (seenFlagsResult.index == 0)
                        {
                            __return.__hx_invoke1_o(0.0, model.Result.Error(global::haxe.lang.Runtime.toString(seenFlagsResult.@params[0])));
                            return;
                        }

                        this.version++;
                    }

                    if (this.version < 9)
                    {
                        model.Result leagueResult = this.updatePVPLeague();
                        if (leagueResult.index == 0)
                        {
                            __return.__hx_invoke1_o(0.0, model.Result.Error(global::haxe.lang.Runtime.toString(leagueResult.@params[0])));
                            return;
                        }

                        this.version++;
                    }

                    // Last step in the chain. Afterwards version is 10, and later calls do only
                    // the staleness check.
                    if (this.version < 10)
                    {
                        model.Result packQuestResult = this.doublePackQuestProgress();
                        if (packQuestResult.index == 0)
                        {
                            __return.__hx_invoke1_o(0.0, model.Result.Error(global::haxe.lang.Runtime.toString(packQuestResult.@params[0])));
                            return;
                        }

                        this.version++;
                    }

                    // Milliseconds since the owning entity's lastUpdateTime. Example: now
                    // 1,000,000 and last update 650,000 give 350,000, which is above 300,000, so
                    // the entities are reloaded.
                    double elapseTime = utils.DateUtils.now() - this.entity.lastUpdateTime.value;
                    bool isStale = elapseTime > ((double) (model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) );
                    if (isStale)
                    {
                        // Runs only for stale players. The callback receives Error for index 0 or
                        // plain Success for index 1, and the loaded entities themselves are not
                        // passed on.
                        model.Result entitiesResult = this.playerComponent.getEntitiesRecursive();
                        if (entitiesResult.index == 0)
                        {
                            __return.__hx_invoke1_o(0.0, model.Result.Error(global::haxe.lang.Runtime.toString(entitiesResult.@params[0])));
                        }
                        else if (entitiesResult.index == 1)
                        {
                            __return.__hx_invoke1_o(0.0, model.Nothing.Success);
                        }
                    }
                    else
                    {
                        // A player seen recently finishes without reloading any entities.
                        __return.__hx_invoke1_o(0.0, model.Nothing.Success);
                    }
                }
            }
        }


        /// <summary>
        /// Returns the new boss template for the player's faction, or null for any faction other
        /// than Human and Zombie. replaceQuestUnits, removeUnitTiers, addBossUnit and setFTUEFinal
        /// repeat this same switch inline instead of calling it.
        /// </summary>
        public string newBossUnitID()
        {
            unchecked
            {
                switch (this.playerComponent.faction)
                {
                    case model.Faction.Human:
                    {
                        return "item_unit_h_boss_zeta";
                    }


                    case model.Faction.Zombie:
                    {
                        return "item_unit_z_boss_zombiwitz";
                    }


                    default:
                    {
                        return null;
                    }

                }
            }
        }


        /// <summary>
        /// Returns the boss template being replaced for the player's faction, or null for factions
        /// other than Human and Zombie. The same IDs appear inline in replaceQuestUnits.
        /// </summary>
        public string oldBossUnitID()
        {
            unchecked
            {
                switch (this.playerComponent.faction)
                {
                    case model.Faction.Human:
                    {
                        return "item_unit_h_boss_destrucktor";
                    }


                    case model.Faction.Zombie:
                    {
                        return "item_unit_z_boss_aftershock";
                    }


                    default:
                    {
                        return null;
                    }

                }
            }
        }


        /// <summary>
        /// Version 0 step. It resolves the faction's old and new boss template IDs and hands them
        /// to replaceUnits, whose completion goes to a continuation built from __return alone.
        /// </summary>
        public virtual void replaceQuestUnits(haxe.lang.Function __return)
        {
            unchecked
            {
                string oldBossUnitID = default(string);
                // With no matching faction, both IDs stay null and are still passed on, so
                // replaceUnits then queries the inventory by a null template ID.
                switch (this.playerComponent.faction)
                {
                    case model.Faction.Human:
                    {
                        oldBossUnitID = "item_unit_h_boss_destrucktor";
                        break;
                    }


                    case model.Faction.Zombie:
                    {
                        oldBossUnitID = "item_unit_z_boss_aftershock";
                        break;
                    }

                }

                string newBossUnitID = default(string);
                switch (this.playerComponent.faction)
                {
                    case model.Faction.Human:
                    {
                        newBossUnitID = "item_unit_h_boss_zeta";
                        break;
                    }


                    case model.Faction.Zombie:
                    {
                        newBossUnitID = "item_unit_z_boss_zombiwitz";
                        break;
                    }

                }

                this.replaceUnits(oldBossUnitID, newBossUnitID, new model.component.player.PlayerUpgradeComponent_replaceQuestUnits_151__Fun(__return));
            }
        }


        /// <summary>
        /// Version 1 step. It hands an iterator of tier values together with the faction's new boss
        /// ID to a self-referencing step function. IntIterator excludes its upper bound, so with
        /// maxUnitTier 4 the values are 0, 1, 2 and 3.
        /// </summary>
        public virtual void removeUnitTiers(haxe.lang.Function __return)
        {
            unchecked
            {
                model.component.player.PlayerUpgradeComponent self = this;
                int maxUnitTier = 4;
                string newBossUnitID = default(string);
                switch (this.playerComponent.faction)
                {
                    case model.Faction.Human:
                    {
                        newBossUnitID = "item_unit_h_boss_zeta";
                        break;
                    }


                    case model.Faction.Zombie:
                    {
                        newBossUnitID = "item_unit_z_boss_zombiwitz";
                        break;
                    }

                }

                object tierIterator = new global::haxe.root.IntIterator(0, maxUnitTier);
                // onComplete wraps the caller's callback. It is given to the step function
                // together with the iterator, the boss ID, this component and __return.
                haxe.lang.Function onComplete = new model.component.player.PlayerUpgradeComponent_removeUnitTiers_377__Fun(__return);
                // One-element array that lets the step function hold a reference to itself. run[0]
                // must be assigned before the first invoke, because the array is passed to the
                // constructor while still holding null.
                haxe.lang.Function[] run = new haxe.lang.Function[]{null};
                run[0] = new model.component.player.PlayerUpgradeComponent_removeUnitTiers_382__Fun(newBossUnitID, self, __return, tierIterator, run, onComplete);
                // Starts the first step synchronously. This method then returns, and completion
                // reaches the caller only through the step function and onComplete.
                run[0].__hx_invoke0_o();
            }
        }


        /// <summary>
        /// Looks up the player's inventory, collects every entity with template oldUnitID in it,
        /// and drives an asynchronous step over them using newUnitID. Lookup and query failures are
        /// reported to __return immediately. Otherwise the outcome arrives through the step
        /// functions.
        /// </summary>
        public virtual void replaceUnits(string oldUnitID, string newUnitID, haxe.lang.Function __return)
        {
            unchecked
            {
                // The inventory is its own entity, reached through the instance ID stored on
                // PlayerComponent.
                model.Result inventoryResult = this.playerComponent.getEntityByInstanceID(this.playerComponent.get_inventoryID());
                if (inventoryResult.index == 0)
                {
                    __return.__hx_invoke1_o(0.0, model.Result.Error(global::haxe.lang.Runtime.toString(inventoryResult.@params[0])));
                    return;
                }

                model.entity.ModelEntity inventoryEntity = ((model.entity.ModelEntity) (inventoryResult.@params[0]) );
                System.Type inventoryType = typeof(model.component.inventory.InventoryComponent);
                ModelComponent inventoryComponent = default(ModelComponent);
                // Component lookup used throughout this class. A hit in the entity's
                // m_componentTypeMap is read directly; otherwise getComponent_ is asked for a
                // component of that type.
                if (inventoryEntity.m_componentTypeMap.exists(inventoryType))
                {
                    inventoryComponent = ((ModelComponent) (inventoryEntity.m_componentTypeMap.@get(inventoryType).value) );
                }
                else
                {
                    inventoryComponent = ((ModelComponent) (inventoryEntity.getComponent_<object>(inventoryType)) );
                }

                model.component.inventory.InventoryComponent inventoryCom = ((model.component.inventory.InventoryComponent) (inventoryComponent) );
                model.Result oldUnitsResult = inventoryCom.getEntitiesByTemplateID(oldUnitID);
                if (oldUnitsResult.index == 0)
                {
                    __return.__hx_invoke1_o(0.0, model.Result.Error(global::haxe.lang.Runtime.toString(oldUnitsResult.@params[0])));
                    return;
                }

                // Converts the untyped array in params[0] into a typed object array for iteration.
                global::haxe.root.Array<object> oldUnits = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (oldUnitsResult.@params[0]) ))) );
                object unitIterator = default(object);
                // A null result array yields a null iterator, which is passed to the step function
                // unchanged.
                if (!(object.ReferenceEquals(oldUnits, null)))
                {
                    unitIterator = oldUnits.iterator();
                }
                else
                {
                    unitIterator = null;
                }

                haxe.lang.Function onComplete = new model.component.player.PlayerUpgradeComponent_replaceUnits_377__Fun(__return);
                haxe.lang.Function[] run = new haxe.lang.Function[]{null};
                // Same pattern as removeUnitTiers. The step receives the new template ID, the
                // inventory component, the unit iterator and a reference to itself through run.
                run[0] = new model.component.player.PlayerUpgradeComponent_replaceUnits_382__Fun(newUnitID, inventoryCom, __return, unitIterator, run, onComplete);
                run[0].__hx_invoke0_o();
            }
        }


        /// <summary>
        /// Version 2 step. It gives the faction's new boss unit to players above level 1 who own
        /// none. Example: a level 1 player, or one who already owns the unit, gets Success with no
        /// change. A level 3 player with none gets a new entity from createByID added to the
        /// inventory.
        /// </summary>
        public virtual void addBossUnit(haxe.lang.Function __return)
        {
            unchecked
            {
                string bossUnitID = default(string);
                switch (this.playerComponent.faction)
                {
                    case model.Faction.Human:
                    {
                        bossUnitID = "item_unit_h_boss_zeta";
                        break;
                    }


                    case model.Faction.Zombie:
                    {
                        bossUnitID = "item_unit_z_boss_zombiwitz";
                        break;
                    }

                }

                // Inventory lookup and template query follow the same path as replaceUnits. Each
                // failure reports an Error through __return and stops the step.
                model.Result inventoryResult = this.playerComponent.getEntityByInstanceID(this.playerComponent.get_inventoryID());
                if (inventoryResult.index == 0)
                {
                    __return.__hx_invoke1_o(0.0, model.Result.Error(global::haxe.lang.Runtime.toString(inventoryResult.@params[0])));
                    return;
                }

                model.entity.ModelEntity inventoryEntity = ((model.entity.ModelEntity) (inventoryResult.@params[0]) );
                System.Type inventoryType = typeof(model.component.inventory.InventoryComponent);
                ModelComponent inventoryComponent = default(ModelComponent);
                if (inventoryEntity.m_componentTypeMap.exists(inventoryType))
                {
                    inventoryComponent = ((ModelComponent) (inventoryEntity.m_componentTypeMap.@get(inventoryType).value) );
                }
                else
                {
                    inventoryComponent = ((ModelComponent) (inventoryEntity.getComponent_<object>(inventoryType)) );
                }

                model.component.inventory.InventoryComponent inventoryCom = ((model.component.inventory.InventoryComponent) (inventoryComponent) );
                model.Result unitsResult = inventoryCom.getEntitiesByTemplateID(bossUnitID);
                if (unitsResult.index == 0)
                {
                    __return.__hx_invoke1_o(0.0, model.Result.Error(global::haxe.lang.Runtime.toString(unitsResult.@params[0])));
                    return;
                }

                global::haxe.root.Array<object> units = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (unitsResult.@params[0]) ))) );
                // Both conditions must hold. A player who already owns one or more boss units is
                // left alone, so repeating this step never adds a second unit.
                if (this.advancementComponent.getLevel() > 1 && units.length == 0)
                {
                    // The two optional string arguments are passed as null.
                    model.Result createResult = model.entity.ModelEntity.createByID(bossUnitID, default(string), default(string));
                    if (createResult.index == 0)
                    {
                        __return.__hx_invoke1_o(0.0, model.Result.Error(global::haxe.lang.Runtime.toString(createResult.@params[0])));
                        return;
                    }

                    model.entity.ModelEntity bossUnitEntity = ((model.entity.ModelEntity) (createResult.@params[0]) );
                    // Success is reported only after the new unit has been added to the inventory.
                    model.Result addResult = inventoryCom.addEntity(bossUnitEntity);
                    if (addResult.index == 0)
                    {
                        __return.__hx_invoke1_o(0.0, model.Result.Error(global::haxe.lang.Runtime.toString(addResult.@params[0])));
                    }
                    else if (addResult.index == 1)
                    {
                        __return.__hx_invoke1_o(0.0, model.Nothing.Success);
                    }
                }
                else
                {
                    __return.__hx_invoke1_o(0.0, model.Nothing.Success);
                }
            }
        }


        /// <summary>
        /// Version 3 step. If the inventory holds any unit of the faction's new boss template, it
        /// moves the player's FTUE state to the Final step. Players without such a unit are left
        /// unchanged, and both cases report Success.
        /// </summary>
        public virtual void setFTUEFinal(haxe.lang.Function __return)
        {
            unchecked
            {
                string bossUnitID = default(string);
                switch (this.playerComponent.faction)
                {
                    case model.Faction.Human:
                    {
                        bossUnitID = "item_unit_h_boss_zeta";
                        break;
                    }


                    case model.Faction.Zombie:
                    {
                        bossUnitID = "item_unit_z_boss_zombiwitz";
                        break;
                    }

                }

                model.Result inventoryResult = this.playerComponent.getEntityByInstanceID(this.playerComponent.get_inventoryID());
                if (inventoryResult.index == 0)
                {
                    __return.__hx_invoke1_o(0.0, model.Result.Error(global::haxe.lang.Runtime.toString(inventoryResult.@params[0])));
                    return;
                }

                model.entity.ModelEntity inventoryEntity = ((model.entity.ModelEntity) (inventoryResult.@params[0]) );
                System.Type inventoryType = typeof(model.component.inventory.InventoryComponent);
                ModelComponent inventoryComponent = default(ModelComponent);
                if (inventoryEntity.m_componentTypeMap.exists(inventoryType))
                {
                    inventoryComponent = ((ModelComponent) (inventoryEntity.m_componentTypeMap.@get(inventoryType).value) );
                }
                else
                {
                    inventoryComponent = ((ModelComponent) (inventoryEntity.getComponent_<object>(inventoryType)) );
                }

                model.component.inventory.InventoryComponent inventoryCom = ((model.component.inventory.InventoryComponent) (inventoryComponent) );
                model.Result unitsResult = inventoryCom.getEntitiesByTemplateID(bossUnitID);
                if (unitsResult.index == 0)
                {
                    __return.__hx_invoke1_o(0.0, model.Result.Error(global::haxe.lang.Runtime.toString(unitsResult.@params[0])));
                    return;
                }

                global::haxe.root.Array<object> units = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (unitsResult.@params[0]) ))) );
                // Any count above zero qualifies.
                if (units.length > 0)
                {
                    System.Type ftueStateType = typeof(model.component.player.PlayerFTUEStateComponent);
                    ModelComponent ftueStateComponent = default(ModelComponent);
                    // The FTUE state lives on the player entity itself, not on the inventory
                    // entity used above.
                    if (this.entity.m_componentTypeMap.exists(ftueStateType))
                    {
                        ftueStateComponent = ((ModelComponent) (this.entity.m_componentTypeMap.@get(ftueStateType).value) );
                    }
                    else
                    {
                        ftueStateComponent = ((ModelComponent) (this.entity.getComponent_<object>(ftueStateType)) );
                    }

                    model.component.player.PlayerFTUEStateComponent ftueStateCom = ((model.component.player.PlayerFTUEStateComponent) (ftueStateComponent) );
                    ftueStateCom.set_ftueStep(model.component.player.FTUEStepType.Final);
                }

                __return.__hx_invoke1_o(0.0, model.Nothing.Success);
            }
        }


        /// <summary>
        /// Version 4 step. It turns FTUE mission completion flags into solo campaign stats at the
        /// FTUE location, then deletes all six flags. Only the hardest completed difficulty is
        /// applied: hard is checked before medium and medium before easy, and each test accepts
        /// either faction's flag.
        /// </summary>
        public virtual model.Result updateFtuePoiProgress()
        {
            unchecked
            {
                model.Result statsResult = null;
                if (this.flagsCom.flags.exists("mission_complete_mission_ftue_h_hard") || this.flagsCom.flags.exists("mission_complete_mission_ftue_z_hard"))
                {
                    // The last two ensureMinStats arguments are 3 and 1 for hard, 2 and 0 for
                    // medium, and 1 and 0 for easy, all for the Normal campaign type.
                    statsResult = this.statsCom.ensureMinStats("poi_seattle", model.SoloCampaignType.Normal, 3, 1);
                }
                else if (this.flagsCom.flags.exists("mission_complete_mission_ftue_h_medium") || this.flagsCom.flags.exists("mission_complete_mission_ftue_z_medium"))
                {
                    statsResult = this.statsCom.ensureMinStats("poi_seattle", model.SoloCampaignType.Normal, 2, 0);
                }
                else if (this.flagsCom.flags.exists("mission_complete_mission_ftue_h_easy") || this.flagsCom.flags.exists("mission_complete_mission_ftue_z_easy"))
                {
                    statsResult = this.statsCom.ensureMinStats("poi_seattle", model.SoloCampaignType.Normal, 1, 0);
                }

                // statsResult stays null when no FTUE flag is set. That case and any successful
                // write both fall through to deleting the flags.
                if (statsResult != null && statsResult.index == 0)
                {
                    return model.Result.Error(global::haxe.lang.Runtime.toString(statsResult.@params[0]));
                }

                // Flags are removed only after the stats write has succeeded, so on error they
                // stay and the next upgrade call can apply them again. Removing a key that is
                // absent from the map just returns false, so all six are cleared unconditionally.
                this.flagsCom.flags.@remove("mission_complete_mission_ftue_h_hard");
                this.flagsCom.flags.@remove("mission_complete_mission_ftue_z_hard");
                this.flagsCom.flags.@remove("mission_complete_mission_ftue_h_medium");
                this.flagsCom.flags.@remove("mission_complete_mission_ftue_z_medium");
                this.flagsCom.flags.@remove("mission_complete_mission_ftue_h_easy");
                this.flagsCom.flags.@remove("mission_complete_mission_ftue_z_easy");
                return ((model.Result) (model.Nothing.Success) );
            }
        }


        /// <summary>
        /// Version 5 step. For each listed quest task the player has finished, it updates the solo
        /// campaign stats of that task's location through updateQuestTaskIfComplete. The first
        /// failing task aborts the rest, and stat writes already made are kept. Factions other than
        /// Human and Zombie run no tasks and succeed.
        /// </summary>
        public virtual model.Result updateQuestPoiProgress()
        {
            unchecked
            {
                model.Result taskResult = null;
                switch (this.playerComponent.faction)
                {
                    case model.Faction.Human:
                    {
                        // For a location that is listed twice, the Finale entry always comes
                        // before the Complete entry. Reordering them changes which of the two
                        // updates is applied last to that location's stats.
                        taskResult = this.updateQuestTaskIfComplete("qst_h_boss_zeta_1", "qt_h_boss_zeta_1_1", "poi_san_francisco", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Finale);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_h_boss_zeta_1", "qt_h_boss_zeta_1_2", "poi_san_francisco", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_h_boss_zeta_2", "qt_h_boss_zeta_2_1", "poi_vancouver", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_h_boss_zeta_2", "qt_h_boss_zeta_2_2", "poi_new_orleans", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_h_boss_zeta_2", "qt_h_boss_zeta_2_3", "poi_mexico_city", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Finale);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_h_boss_zeta_2", "qt_h_boss_zeta_2_4", "poi_mexico_city", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_h_boss_zeta_3", "qt_h_boss_zeta_3_1", "poi_lima", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_h_boss_zeta_3", "qt_h_boss_zeta_3_2", "poi_rio_de_janeiro", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Finale);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_h_boss_zeta_3", "qt_h_boss_zeta_3_3", "poi_rio_de_janeiro", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_h_boss_zeta_4", "qt_h_boss_zeta_4_1", "poi_cape_town", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_h_boss_zeta_4", "qt_h_boss_zeta_4_3", "poi_nairobi", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_h_boss_zeta_4", "qt_h_boss_zeta_4_4", "poi_dakar", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_h_boss_zeta_4", "qt_h_boss_zeta_4_5", "poi_cairo", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Finale);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_h_boss_zeta_4", "qt_h_boss_zeta_4_6", "poi_cairo", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_h_boss_zeta_5", "qt_h_boss_zeta_5_1", "poi_istanbul", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_h_boss_zeta_5", "qt_h_boss_zeta_5_3", "poi_moscow", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_h_boss_zeta_5", "qt_h_boss_zeta_5_4", "poi_mumbai", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_h_boss_zeta_5", "qt_h_boss_zeta_5_5", "poi_bangkok", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_h_boss_zeta_5", "qt_h_boss_zeta_5_7", "poi_jakarta", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Finale);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_h_boss_zeta_5", "qt_h_boss_zeta_5_8", "poi_jakarta", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_h_boss_zeta_6", "qt_h_boss_zeta_6_1", "poi_manila", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        break;
                    }


                    // Same locations, in the same order and with the same update types, as the
                    // Human list, using the Zombie faction's quest and task IDs.
                    case model.Faction.Zombie:
                    {
                        taskResult = this.updateQuestTaskIfComplete("qst_z_boss_zombiwitz_1", "qt_z_boss_zombiwitz_1_1", "poi_san_francisco", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Finale);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_z_boss_zombiwitz_1", "qt_z_boss_zombiwitz_1_2", "poi_san_francisco", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_z_boss_zombiwitz_2", "qt_z_boss_zombiwitz_2_1", "poi_vancouver", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_z_boss_zombiwitz_2", "qt_z_boss_zombiwitz_2_2", "poi_new_orleans", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_z_boss_zombiwitz_2", "qt_z_boss_zombiwitz_2_3", "poi_mexico_city", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Finale);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_z_boss_zombiwitz_2", "qt_z_boss_zombiwitz_2_4", "poi_mexico_city", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_z_boss_zombiwitz_3", "qt_z_boss_zombiwitz_3_1", "poi_lima", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_z_boss_zombiwitz_3", "qt_z_boss_zombiwitz_3_2", "poi_rio_de_janeiro", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Finale);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_z_boss_zombiwitz_3", "qt_z_boss_zombiwitz_3_3", "poi_rio_de_janeiro", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_z_boss_zombiwitz_4", "qt_z_boss_zombiwitz_4_1", "poi_cape_town", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_z_boss_zombiwitz_4", "qt_z_boss_zombiwitz_4_3", "poi_nairobi", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_z_boss_zombiwitz_4", "qt_z_boss_zombiwitz_4_4", "poi_dakar", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_z_boss_zombiwitz_4", "qt_z_boss_zombiwitz_4_5", "poi_cairo", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Finale);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_z_boss_zombiwitz_4", "qt_z_boss_zombiwitz_4_6", "poi_cairo", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_z_boss_zombiwitz_5", "qt_z_boss_zombiwitz_5_1", "poi_istanbul", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_z_boss_zombiwitz_5", "qt_z_boss_zombiwitz_5_3", "poi_moscow", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_z_boss_zombiwitz_5", "qt_z_boss_zombiwitz_5_4", "poi_mumbai", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_z_boss_zombiwitz_5", "qt_z_boss_zombiwitz_5_5", "poi_bangkok", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_z_boss_zombiwitz_5", "qt_z_boss_zombiwitz_5_7", "poi_jakarta", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Finale);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_z_boss_zombiwitz_5", "qt_z_boss_zombiwitz_5_8", "poi_jakarta", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        taskResult = this.updateQuestTaskIfComplete("qst_z_boss_zombiwitz_6", "qt_z_boss_zombiwitz_6_1", "poi_manila", model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.Complete);
                        if (taskResult.index == 0)
                        {
                            return model.Result.Error(global::haxe.lang.Runtime.toString(taskResult.@params[0]));
                        }

                        break;
                    }

                }

                // Reached after every listed task has succeeded, or at once for another faction.
                return ((model.Result) (model.Nothing.Success) );
            }
        }


        /// <summary>
        /// Does nothing and succeeds when the task is not yet complete. For a completed task it
        /// loads the location's SoloPOIComponent and reads the Normal campaign length for the
        /// player's faction. Example with campaignLength 5: index 0 calls setSoloStats(location,
        /// Normal, 4, currentLosses, 0), and index 1 calls ensureMinStats(location, Normal, 5, 1).
        /// </summary>
        public virtual model.Result updateQuestTaskIfComplete(string questTID, string taskTID, string locationTID, model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType updateType)
        {
            unchecked
            {
                model.Result completeResult = this.isQuestTaskCompleteForPlayer(this.entity, questTID, taskTID);
                if (completeResult.index == 0)
                {
                    return model.Result.Error(global::haxe.lang.Runtime.toString(completeResult.@params[0]));
                }

                bool taskIsComplete = global::haxe.lang.Runtime.toBool(completeResult.@params[0]);
                if (taskIsComplete)
                {
                    // Location data is a singleton entity looked up by locationTID, not a
                    // component of the player.
                    model.Result poiResult = model.entity.ModelEntity.getSingletonComponent<object>(locationTID, default(string), typeof(model.component.poi.SoloPOIComponent));
                    if (poiResult.index == 0)
                    {
                        return model.Result.Error(global::haxe.lang.Runtime.toString(poiResult.@params[0]));
                    }

                    model.component.poi.SoloPOIComponent poi = ((model.component.poi.SoloPOIComponent) (poiResult.@params[0]) );
                    // Campaign length depends on the player's faction. It is always read for the
                    // Normal campaign type, which is also the type every stats call here writes.
                    int campaignLength = poi.getCampaignLength(this.playerComponent.faction, model.SoloCampaignType.Normal);
                    // Switches on the enum's index; an index other than 0 or 1 writes nothing.
                    switch (updateType.index)
                    {
                        case 0:
                        {
                            // Current losses are read first so that setSoloStats writes the same
                            // loss count back.
                            model.Result lossesResult = this.statsCom.getLosses(locationTID, model.SoloCampaignType.Normal);
                            if (lossesResult.index == 0)
                            {
                                return model.Result.Error(global::haxe.lang.Runtime.toString(lossesResult.@params[0]));
                            }

                            int currentLosses = global::haxe.lang.Runtime.toInt(lossesResult.@params[0]);
                            model.Result setResult = this.statsCom.setSoloStats(locationTID, model.SoloCampaignType.Normal, campaignLength - 1, currentLosses, 0);
                            if (setResult.index == 0)
                            {
                                return model.Result.Error(global::haxe.lang.Runtime.toString(setResult.@params[0]));
                            }

                            break;
                        }


                        case 1:
                        {
                            model.Result ensureResult = this.statsCom.ensureMinStats(locationTID, model.SoloCampaignType.Normal, campaignLength, 1);
                            if (ensureResult.index == 0)
                            {
                                return model.Result.Error(global::haxe.lang.Runtime.toString(ensureResult.@params[0]));
                            }

                            break;
                        }

                    }
                }

                return ((model.Result) (model.Nothing.Success) );
            }
        }


        /// <summary>
        /// Answers whether the player has moved past taskID in questID, as Success(bool). A task
        /// that is not in the quest, or a quest the player lacks, counts as incomplete. A present
        /// but null entry counts as complete. Otherwise the task is complete when its index is
        /// below the entry's taskIndex. Example: entry taskIndex 2 makes tasks 0 and 1 complete and
        /// task 2 incomplete.
        /// </summary>
        public virtual model.Result isQuestTaskCompleteForPlayer(model.entity.ModelEntity player, string questID, string taskID)
        {
            unchecked
            {
                model.Result indexResult = this.getTaskIndexFromTaskID(questID, taskID);
                if (indexResult.index == 0)
                {
                    return model.Result.Error(global::haxe.lang.Runtime.toString(indexResult.@params[0]));
                }

                int taskIndex = global::haxe.lang.Runtime.toInt(indexResult.@params[0]);
                // -1 is the not-found value from getTaskIndexFromTaskID, so an unknown task ID
                // gives false rather than an error.
                if (taskIndex == -1)
                {
                    return model.Result.Success((object) (false));
                }

                // Checked first because getPlayerQuestTaskEntry returns an Error for a missing
                // quest, which would abort the whole upgrade step instead of yielding false.
                if (!(this.hasPlayerQuestTaskEntry(player, questID)))
                {
                    return model.Result.Success((object) (false));
                }

                model.Result entryResult = this.getPlayerQuestTaskEntry(player, questID);
                if (entryResult.index == 0)
                {
                    return model.Result.Error(global::haxe.lang.Runtime.toString(entryResult.@params[0]));
                }

                model.component.player.QuestTaskEntry questTaskEntry = ((model.component.player.QuestTaskEntry) (entryResult.@params[0]) );
                // A null entry stored under the quest ID is treated as every task in that quest
                // being done.
                if (questTaskEntry == null)
                {
                    return model.Result.Success((object) (true));
                }

                if (taskIndex >= questTaskEntry.taskIndex)
                {
                    return model.Result.Success((object) (false));
                }
                else
                {
                    return model.Result.Success((object) (true));
                }
            }
        }


        /// <summary>
        /// Checks only whether questID is a key in the player's PlayerQuestComponent quests map;
        /// the stored entry may still be null.
        /// </summary>
        public bool hasPlayerQuestTaskEntry(model.entity.ModelEntity player, string questID)
        {
            unchecked
            {
                System.Type questType = typeof(model.component.player.PlayerQuestComponent);
                ModelComponent questComponent = default(ModelComponent);
                if (player.m_componentTypeMap.exists(questType))
                {
                    questComponent = ((ModelComponent) (player.m_componentTypeMap.@get(questType).value) );
                }
                else
                {
                    questComponent = ((ModelComponent) (player.getComponent_<object>(questType)) );
                }

                model.component.player.PlayerQuestComponent playerQuestCom = ((model.component.player.PlayerQuestComponent) (questComponent) );
                return playerQuestCom.quests.exists(questID);
            }
        }


        /// <summary>
        /// Returns Success with the stored entry, which may be null, when the quest key exists.
        /// Otherwise it returns an Error naming the quest.
        /// </summary>
        public virtual model.Result getPlayerQuestTaskEntry(model.entity.ModelEntity player, string questID)
        {
            unchecked
            {
                System.Type questType = typeof(model.component.player.PlayerQuestComponent);
                ModelComponent questComponent = default(ModelComponent);
                if (player.m_componentTypeMap.exists(questType))
                {
                    questComponent = ((ModelComponent) (player.m_componentTypeMap.@get(questType).value) );
                }
                else
                {
                    questComponent = ((ModelComponent) (player.getComponent_<object>(questType)) );
                }

                model.component.player.PlayerQuestComponent playerQuestCom = ((model.component.player.PlayerQuestComponent) (questComponent) );
                if (playerQuestCom.quests.exists(questID))
                {
                    return model.Result.Success(((model.component.player.QuestTaskEntry) (playerQuestCom.quests.@get(questID).value) ));
                }
                else
                {
                    return model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Cannot get task entry for quest ", questID), ", player does not have quest."));
                }
            }
        }


        /// <summary>
        /// Loads the quest's QuestComponent singleton and searches its tasks list linearly for
        /// taskID, returning the first matching position. Example: tasks [t1, t2, t3] with taskID
        /// t2 give Success(1). An ID not in the list gives Success(-1), not an Error; only a failed
        /// quest lookup produces an Error.
        /// </summary>
        public virtual model.Result getTaskIndexFromTaskID(string questID, string taskID)
        {
            unchecked
            {
                model.Result questResult = model.entity.ModelEntity.getSingletonComponent<object>(questID, default(string), typeof(model.component.quest.QuestComponent));
                if (questResult.index == 0)
                {
                    return model.Result.Error(global::haxe.lang.Runtime.toString(questResult.@params[0]));
                }

                model.component.quest.QuestComponent questCom = ((model.component.quest.QuestComponent) (questResult.@params[0]) );
                global::haxe.root.Array<object> taskIDs = questCom.tasks;
                // Stays -1 when nothing matches, including when the quest has no tasks.
                int taskIndex = -1;
                int taskCount = taskIDs.length;
                int i = 0;
                while (i < taskCount)
                {
                    // Post-increment keeps current on the index being tested while i already
                    // points at the next one.
                    int current = i++;
                    // Each entry is converted with toString, so the comparison is by string value.
                    if (string.Equals(global::haxe.lang.Runtime.toString(taskIDs[current]), taskID))
                    {
                        taskIndex = current;
                        break;
                    }
                }

                return model.Result.Success((object) (taskIndex));
            }
        }


        /// <summary>
        /// Version 7 step. It drops seen_unit_instance_ flags whose unit instance no longer exists
        /// in the player's inventory. Flags that do not match the pattern, and flags whose instance
        /// is still present, are kept.
        /// </summary>
        public virtual model.Result cleanupOldUnitSeenFlags()
        {
            unchecked
            {
                model.Result inventoryResult = this.playerComponent.getEntityByInstanceID(this.playerComponent.get_inventoryID());
                if (inventoryResult.index == 0)
                {
                    return model.Result.Error(global::haxe.lang.Runtime.toString(inventoryResult.@params[0]));
                }

                model.entity.ModelEntity inventoryEntity = ((model.entity.ModelEntity) (inventoryResult.@params[0]) );
                System.Type inventoryType = typeof(model.component.inventory.InventoryComponent);
                ModelComponent inventoryComponent = default(ModelComponent);
                if (inventoryEntity.m_componentTypeMap.exists(inventoryType))
                {
                    inventoryComponent = ((ModelComponent) (inventoryEntity.m_componentTypeMap.@get(inventoryType).value) );
                }
                else
                {
                    inventoryComponent = ((ModelComponent) (inventoryEntity.getComponent_<object>(inventoryType)) );
                }

                model.component.inventory.InventoryComponent inventoryCom = ((model.component.inventory.InventoryComponent) (inventoryComponent) );
                // Matches only the prefix followed by exactly 32 uppercase hexadecimal characters,
                // anchored at both ends. Flags with lowercase or shorter IDs do not match, so they
                // are never examined. Group 1 captures the instance ID.
                global::haxe.root.EReg unitRegex = new global::haxe.root.EReg("^seen_unit_instance_([A-F0-9]{32})$", "");
                // Walks the keys of the flags map through the runtime's dynamic hasNext and next
                // calls.
                object flagKeys = new global::haxe.ds._StringMap.StringMapKeyIterator<bool>(this.flagsCom.flags);
                while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(flagKeys, "hasNext", 407283053, ((global::haxe.root.Array) (null) ))))
                {
                    string flag = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(flagKeys, "next", 1224901875, ((global::haxe.root.Array) (null) )));
                    if (!(unitRegex.match(flag)))
                    {
                        continue;
                    }

                    string instanceID = unitRegex.matched(1);
                    // A lookup error stops the scan and is returned. Flags already removed earlier
                    // in the loop stay removed, and the counter does not advance.
                    model.Result hasInstanceResult = inventoryCom.hasEntityInstanceID(instanceID);
                    if (hasInstanceResult.index == 0)
                    {
                        return model.Result.Error(global::haxe.lang.Runtime.toString(hasInstanceResult.@params[0]));
                    }

                    bool hasInstance = global::haxe.lang.Runtime.toBool(hasInstanceResult.@params[0]);
                    if (!(hasInstance))
                    {
                        // Removes only the flag for this one instance; flags for other instances
                        // are decided on their own turn.
                        this.flagsCom.flags.@remove(flag);
                    }
                }

                return ((model.Result) (model.Nothing.Success) );
            }
        }


        /// <summary>
        /// Version 8 step. When activeSeasonID is -1, it recomputes league from arenaPoints using
        /// the PVPRatingComponent of the pvp_rating singleton. Any other season ID leaves league
        /// untouched. Either way it returns Success unless a lookup fails.
        /// </summary>
        public virtual model.Result updatePVPLeague()
        {
            unchecked
            {
                if (this.playerPVPComponent.activeSeasonID == -1)
                {
                    model.Result ratingResult = model.entity.ModelEntity.getSingletonComponent<object>("pvp_rating", default(string), typeof(model.component.pvp.PVPRatingComponent));
                    if (ratingResult.index == 0)
                    {
                        return model.Result.Error(global::haxe.lang.Runtime.toString(ratingResult.@params[0]));
                    }

                    model.component.pvp.PVPRatingComponent pvpRatingCom = ((model.component.pvp.PVPRatingComponent) (ratingResult.@params[0]) );
                    model.Result leagueResult = pvpRatingCom.getLeague(this.playerPVPComponent.arenaPoints);
                    if (leagueResult.index == 0)
                    {
                        return model.Result.Error(global::haxe.lang.Runtime.toString(leagueResult.@params[0]));
                    }

                    // The league comes back in params[0] and is stored as a string.
                    this.playerPVPComponent.league = global::haxe.lang.Runtime.toString(leagueResult.@params[0]);
                }

                return ((model.Result) (model.Nothing.Success) );
            }
        }


        /// <summary>
        /// Version 9 step. It doubles the active pack quest's currentCount but caps it at one below
        /// the template's goalCount. Example with goal 10: count 3 becomes 6, while count 6 would
        /// become 12 and is capped to 9. Count 0 stays 0, and with no active pack quest nothing
        /// changes.
        /// </summary>
        public virtual model.Result doublePackQuestProgress()
        {
            unchecked
            {
                model.component.player.ActiveDailyQuest pack1 = this.dailyQuestComponent.activePackQuest;
                if (pack1 != null)
                {
                    // The pack quest's templateID names the DailyQuestComponent singleton that
                    // supplies goalCount.
                    model.Result dailyQuestResult = model.entity.ModelEntity.getSingletonComponent<object>(pack1.templateID, default(string), typeof(model.component.dailyquest.DailyQuestComponent));
                    if (dailyQuestResult.index == 0)
                    {
                        return model.Result.Error(global::haxe.lang.Runtime.toString(dailyQuestResult.@params[0]));
                    }

                    model.component.dailyquest.DailyQuestComponent dailyQuestCom1 = ((model.component.dailyquest.DailyQuestComponent) (dailyQuestResult.@params[0]) );
                    int pack1NewProgress = pack1.currentCount * 2;
                    int pack1MaxProgress = dailyQuestCom1.goalCount - 1;
                    // The else branch also applies when the doubled count is far above the cap, so
                    // a count already at or over the goal is lowered. Example: count 10 with goal
                    // 10 doubles to 20 and is set to 9.
                    if (pack1NewProgress < pack1MaxProgress)
                    {
                        pack1.currentCount = pack1NewProgress;
                    }
                    else
                    {
                        pack1.currentCount = pack1MaxProgress;
                    }
                }

                return ((model.Result) (model.Nothing.Success) );
            }
        }


        /// <summary>
        /// Caches the six sibling components of the owning entity, each fetched with the same
        /// type-map-then-getComponent_ lookup, so the upgrade steps can reach them directly. The
        /// base implementation runs first.
        /// </summary>
        public override void initializeSiblingReferences()
        {
            unchecked
            {
                base.initializeSiblingReferences();
                // owner is re-read from this.entity before each lookup, so all six components come
                // from the same entity.
                model.entity.ModelEntity owner = this.entity;

                System.Type advancementType = typeof(model.component.advancement.AdvancementComponent);
                ModelComponent advancement = default(ModelComponent);
                if (owner.m_componentTypeMap.exists(advancementType))
                {
                    advancement = ((ModelComponent) (owner.m_componentTypeMap.@get(advancementType).value) );
                }
                else
                {
                    advancement = ((ModelComponent) (owner.getComponent_<object>(advancementType)) );
                }

                this.advancementComponent = ((model.component.advancement.AdvancementComponent) (advancement) );
                owner = this.entity;
                System.Type playerType = typeof(model.component.player.PlayerComponent);
                ModelComponent player = default(ModelComponent);
                if (owner.m_componentTypeMap.exists(playerType))
                {
                    player = ((ModelComponent) (owner.m_componentTypeMap.@get(playerType).value) );
                }
                else
                {
                    player = ((ModelComponent) (owner.getComponent_<object>(playerType)) );
                }

                this.playerComponent = ((model.component.player.PlayerComponent) (player) );
                owner = this.entity;
                System.Type pvpType = typeof(model.component.player.PlayerPVPComponent);
                ModelComponent pvp = default(ModelComponent);
                if (owner.m_componentTypeMap.exists(pvpType))
                {
                    pvp = ((ModelComponent) (owner.m_componentTypeMap.@get(pvpType).value) );
                }
                else
                {
                    pvp = ((ModelComponent) (owner.getComponent_<object>(pvpType)) );
                }

                this.playerPVPComponent = ((model.component.player.PlayerPVPComponent) (pvp) );
                owner = this.entity;
                System.Type flagsType = typeof(model.component.player.PlayerFlagsComponent);
                ModelComponent flags = default(ModelComponent);
                if (owner.m_componentTypeMap.exists(flagsType))
                {
                    flags = ((ModelComponent) (owner.m_componentTypeMap.@get(flagsType).value) );
                }
                else
                {
                    flags = ((ModelComponent) (owner.getComponent_<object>(flagsType)) );
                }

                this.flagsCom = ((model.component.player.PlayerFlagsComponent) (flags) );
                owner = this.entity;
                System.Type statsType = typeof(model.component.player.PlayerProgressionStatsComponent);
                ModelComponent stats = default(ModelComponent);
                if (owner.m_componentTypeMap.exists(statsType))
                {
                    stats = ((ModelComponent) (owner.m_componentTypeMap.@get(statsType).value) );
                }
                else
                {
                    stats = ((ModelComponent) (owner.getComponent_<object>(statsType)) );
                }

                this.statsCom = ((model.component.player.PlayerProgressionStatsComponent) (stats) );
                owner = this.entity;
                System.Type dailyQuestType = typeof(model.component.player.PlayerDailyQuestComponent);
                ModelComponent dailyQuest = default(ModelComponent);
                if (owner.m_componentTypeMap.exists(dailyQuestType))
                {
                    dailyQuest = ((ModelComponent) (owner.m_componentTypeMap.@get(dailyQuestType).value) );
                }
                else
                {
                    dailyQuest = ((ModelComponent) (owner.getComponent_<object>(dailyQuestType)) );
                }

                this.dailyQuestComponent = ((model.component.player.PlayerDailyQuestComponent) (dailyQuest) );
            }
        }


        /// <summary>
        /// Clears the cached siblings after the base release. upgrade must not run again until
        /// initializeSiblingReferences has refilled them, because its steps dereference these
        /// fields.
        /// </summary>
        public override void releaseSiblingReferences()
        {
            unchecked
            {
                base.releaseSiblingReferences();
                this.advancementComponent = null;
                this.playerComponent = null;
                this.playerPVPComponent = null;
                this.flagsCom = null;
                this.statsCom = null;
                this.dailyQuestComponent = null;
            }
        }


        /// <summary>
        /// Float-typed dynamic set. Only version is handled here, and the cast truncates toward
        /// zero, so 3.7 becomes 3. All other hashes go to the base class.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 2096228120:
                    {
                        this.version = ((int) (value) );
                        return value;
                    }


                    default:
                    {
                        return base.__hx_setField_f(@field, hash, value, handleProperties);
                    }

                }
            }
        }


        /// <summary>
        /// Object-typed dynamic set for the six sibling fields and version, matched by field hash.
        /// Siblings are cast to their declared types, so a value of the wrong type throws
        /// InvalidCastException. version goes through the runtime's toInt. Unknown hashes go to the
        /// base class.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 996193844:
                    {
                        this.dailyQuestComponent = ((model.component.player.PlayerDailyQuestComponent) (value) );
                        return value;
                    }


                    case 1756569442:
                    {
                        this.statsCom = ((model.component.player.PlayerProgressionStatsComponent) (value) );
                        return value;
                    }


                    case 943854394:
                    {
                        this.flagsCom = ((model.component.player.PlayerFlagsComponent) (value) );
                        return value;
                    }


                    case 735283380:
                    {
                        this.playerPVPComponent = ((model.component.player.PlayerPVPComponent) (value) );
                        return value;
                    }


                    case 2058350876:
                    {
                        this.playerComponent = ((model.component.player.PlayerComponent) (value) );
                        return value;
                    }


                    case 906376573:
                    {
                        this.advancementComponent = ((model.component.advancement.AdvancementComponent) (value) );
                        return value;
                    }


                    case 2096228120:
                    {
                        this.version = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }


                    default:
                    {
                        return base.__hx_setField(@field, hash, value, handleProperties);
                    }

                }
            }
        }


        /// <summary>
        /// Dynamic get. Method hashes return a new Closure bound to this instance on every call,
        /// field hashes return the current value, and anything else is delegated to the base class.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 310402083:
                    {
                        return new haxe.lang.Closure(((object) (this) ), "releaseSiblingReferences", 310402083);
                    }


                    case 1910394:
                    {
                        return new haxe.lang.Closure(((object) (this) ), "initializeSiblingReferences", 1910394);
                    }


                    case 681732293:
                    {
                        return new haxe.lang.Closure(((object) (this) ), "doublePackQuestProgress", 681732293);
                    }


                    case 433354672:
                    {
                        return new haxe.lang.Closure(((object) (this) ), "updatePVPLeague", 433354672);
                    }


                    case 1499367365:
                    {
                        return new haxe.lang.Closure(((object) (this) ), "cleanupOldUnitSeenFlags", 1499367365);
                    }


                    case 709669985:
                    {
                        return new haxe.lang.Closure(((object) (this) ), "getTaskIndexFromTaskID", 709669985);
                    }


                    case 1115208098:
                    {
                        return new haxe.lang.Closure(((object) (this) ), "getPlayerQuestTaskEntry", 1115208098);
                    }


                    case 2143744614:
                    {
                        return new haxe.lang.Closure(((object) (this) ), "hasPlayerQuestTaskEntry", 2143744614);
                    }


                    case 352673684:
                    {
                        return new haxe.lang.Closure(((object) (this) ), "isQuestTaskCompleteForPlayer", 352673684);
                    }


                    case 1864502356:
                    {
                        return new haxe.lang.Closure(((object) (this) ), "updateQuestTaskIfComplete", 1864502356);
                    }


                    case 1912939198:
                    {
                        return new haxe.lang.Closure(((object) (this) ), "updateQuestPoiProgress", 1912939198);
                    }


                    case 743833808:
                    {
                        return new haxe.lang.Closure(((object) (this) ), "updateFtuePoiProgress", 743833808);
                    }


                    case 1846881174:
                    {
                        return new haxe.lang.Closure(((object) (this) ), "setFTUEFinal", 1846881174);
                    }


                    case 152866834:
                    {
                        return new haxe.lang.Closure(((object) (this) ), "addBossUnit", 152866834);
                    }


                    case 443962523:
                    {
                        return new haxe.lang.Closure(((object) (this) ), "replaceUnits", 443962523);
                    }


                    case 1345411849:
                    {
                        return new haxe.lang.Closure(((object) (this) ), "removeUnitTiers", 1345411849);
                    }


                    case 48959361:
                    {
                        return new haxe.lang.Closure(((object) (this) ), "replaceQuestUnits", 48959361);
                    }


                    case 1408287347:
                    {
                        return new haxe.lang.Closure(((object) (this) ), "oldBossUnitID", 1408287347);
                    }


                    case 1383480172:
                    {
                        return new haxe.lang.Closure(((object) (this) ), "newBossUnitID", 1383480172);
                    }


                    case 1664201884:
                    {
                        return new haxe.lang.Closure(((object) (this) ), "upgrade", 1664201884);
                    }


                    case 1749369807:
                    {
                        return new haxe.lang.Closure(((object) (this) ), "onInit", 1749369807);
                    }


                    case 996193844:
                    {
                        return this.dailyQuestComponent;
                    }


                    case 1756569442:
                    {
                        return this.statsCom;
                    }


                    case 943854394:
                    {
                        return this.flagsCom;
                    }


                    case 735283380:
                    {
                        return this.playerPVPComponent;
                    }


                    case 2058350876:
                    {
                        return this.playerComponent;
                    }


                    case 906376573:
                    {
                        return this.advancementComponent;
                    }


                    case 2096228120:
                    {
                        return this.version;
                    }


                    default:
                    {
                        return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                    }

                }
            }
        }


        /// <summary>
        /// Returns version as a double for float reads; every other hash goes to the base class.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
        {
            unchecked
            {
                switch (hash)
                {
                    case 2096228120:
                    {
                        return ((double) (this.version) );
                    }


                    default:
                    {
                        return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                    }

                }
            }
        }


        /// <summary>
        /// Dynamic invoke by method hash, with arguments taken from dynargs by position. The hashes
        /// for releaseSiblingReferences, initializeSiblingReferences and onInit are routed through
        /// slowCallField. Methods that return a Result or string pass the value back. The
        /// callback-style methods break out of the switch, so the caller gets null, and their
        /// outcome arrives only through the Function argument.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs)
        {
            unchecked
            {
                switch (hash)
                {
                    case 310402083:
                    case 1910394:
                    case 1749369807:
                    {
                        return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
                    }


                    case 681732293:
                    {
                        return this.doublePackQuestProgress();
                    }


                    case 433354672:
                    {
                        return this.updatePVPLeague();
                    }


                    case 1499367365:
                    {
                        return this.cleanupOldUnitSeenFlags();
                    }


                    case 709669985:
                    {
                        return this.getTaskIndexFromTaskID(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
                    }


                    case 1115208098:
                    {
                        return this.getPlayerQuestTaskEntry(((model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]));
                    }


                    case 2143744614:
                    {
                        return this.hasPlayerQuestTaskEntry(((model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]));
                    }


                    case 352673684:
                    {
                        return this.isQuestTaskCompleteForPlayer(((model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]));
                    }


                    case 1864502356:
                    {
                        return this.updateQuestTaskIfComplete(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]), ((model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType) (dynargs[3]) ));
                    }


                    case 1912939198:
                    {
                        return this.updateQuestPoiProgress();
                    }


                    case 743833808:
                    {
                        return this.updateFtuePoiProgress();
                    }


                    case 1846881174:
                    {
                        this.setFTUEFinal(((haxe.lang.Function) (dynargs[0]) ));
                        break;
                    }


                    case 152866834:
                    {
                        this.addBossUnit(((haxe.lang.Function) (dynargs[0]) ));
                        break;
                    }


                    case 443962523:
                    {
                        this.replaceUnits(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]), ((haxe.lang.Function) (dynargs[2]) ));
                        break;
                    }


                    case 1345411849:
                    {
                        this.removeUnitTiers(((haxe.lang.Function) (dynargs[0]) ));
                        break;
                    }


                    case 48959361:
                    {
                        this.replaceQuestUnits(((haxe.lang.Function) (dynargs[0]) ));
                        break;
                    }


                    case 1408287347:
                    {
                        return this.oldBossUnitID();
                    }


                    case 1383480172:
                    {
                        return this.newBossUnitID();
                    }


                    case 1664201884:
                    {
                        this.upgrade(((haxe.lang.Function) (dynargs[0]) ));
                        break;
                    }


                    default:
                    {
                        return base.__hx_invokeField(@field, hash, dynargs);
                    }

                }

                // Reached only by the callback-style methods that broke out of the switch.
                return default(object);
            }
        }


        /// <summary>
        /// Appends this class's seven instance field names before the base class adds its own.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr)
        {
            unchecked
            {
                baseArr.push("dailyQuestComponent");
                baseArr.push("statsCom");
                baseArr.push("flagsCom");
                baseArr.push("playerPVPComponent");
                baseArr.push("playerComponent");
                baseArr.push("advancementComponent");
                baseArr.push("version");
                base.__hx_getFields(baseArr);
            }
        }

    }
}
