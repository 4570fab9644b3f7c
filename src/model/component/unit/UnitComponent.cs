/*
 * Tracks one unit's stamina, harvesting state and deployment settings, with the stamina level
 * worked out lazily from timestamps. The stored stamina and staminaUpdateTime are brought up to
 * date by regenStamina whenever stamina is read, so the stored value is never trusted on its own.
 * Harvesting pauses regeneration, and ending a harvest shifts the regen clock forward. Each
 * stamina change also pushes the parent entity's inventory "fully recharged" time later when
 * needed. The static upgrade hook and version number migrate older serialized field maps.
 */
namespace model.component.unit
{
    public sealed class UnitComponent : ModelComponent, continuation.Async, IResourceDependency
    {
        public Faction faction;

        public haxe.root.Array<object> rechargeStoreEntryIDs = new haxe.root.Array<object>();

        public double deploymentCooldown;

        public int pvpDeploymentSize;

        public string worldUnitID;

        /// <summary>
        /// Starts at -1 until set.
        /// </summary>
        public double healTime = -1d;

        public int enemyDescription = 0;

        public int friendlyDescription = 0;

        public int tip1 = 0;

        public int tip2 = 0;

        public int tip3 = 0;

        public int enemyTip1 = 0;

        public int enemyTip2 = 0;

        public int enemyTip3 = 0;

        // in minutes
        public int staminaRegenTime = 0;

        public int staminaMax = 0;

        public int power = 0;

        public UnitPowerType powerType = UnitPowerType.Offensive;

        public string harvestableID = null;

        /// <summary>
        /// -1 whenever no harvest is in progress; setHarvesting resets it on stop.
        /// </summary>
        public double harvestStartTime = -1d;

        // this is the timestamp used by the time-based stamina regen system
        public double staminaUpdateTime = 0d;

        // this stores the current stamina in reserve.  However you request the current stamina level, it will always be
        // the current stock, plus passively regenerated stamina (which is updated using the above staminaUpdateTime)
        public int m_staminaCurrent = 0;

        public double lastLendTime = 0d;

        /// <summary>
        /// Each message maker returns the current value and then increments it, so successive
        /// update messages carry increasing stamps.
        /// </summary>
        public int staminaUpdateStamp = model.system.UnitSystem.updateStampBase;

        public int harvestUpdateStamp = model.system.UnitSystem.updateStampBase;

        public UnitComponent()
        {
        }

        public int get_staminaCurrent()
        {
            regenStamina();
            return m_staminaCurrent;
        }

        public static void _upgrade_version(object instance, int version, haxe.ds.StringMap fieldsMap)
        {
            // Field maps are migrated in stages, so a version-0 map passes through every block
            // below in order.
            if (version == 0 || version == 1)
            {
                fieldsMap.remove("harvestSiteID");
            }

            if (version < 3)
            {
                // Carries the stored stamina over under its new field name before the old key is
                // dropped.
                int currentStamina = haxe.lang.Runtime.toInt(haxe.lang.Runtime.callField(fieldsMap, "get", 5144726, new haxe.root.Array<object>(new object[] { "staminaCurrent" })));
                haxe.lang.Runtime.callField(fieldsMap, "set", 5741474, new haxe.root.Array<object>(new object[] { "m_staminaCurrent", currentStamina }));
                fieldsMap.remove("staminaCurrent");
            }

            if (version < 4)
            {
                fieldsMap.remove("deploymentSize");
            }
        }

        public static int ___deflatable_version()
        {
            // Must match the highest version handled by _upgrade_version; data saved at 4 skips
            // every migration block.
            return 4;
        }

        public override Result onInit()
        {
            Result result = base.onInit();
            // Case 0 is the base failure and its message is passed on; only success goes on to
            // fill stamina.
            switch (result.index)
            {
                case 0:
                    return Result.Error(haxe.lang.Runtime.toString(result.@params[0]));
                case 1:
                    break;
            }
            // New units start at full stamina, with the regen clock starting at init time.
            m_staminaCurrent = staminaMax;
            staminaUpdateTime = utils.DateUtils.now();
            return Nothing.Success;
        }

        public Result getResourceDependencies(utils.StringSet deps)
        {
            var unitAdvancement = getComponentOf<model.component.unitadvancement.UnitAdvancementComponent>(entity);
            // Resolves parameters for the level after the current one, with the currently selected
            // perks, so next-level resources are included.
            var unitParams = unitAdvancement.getWorldUnitParamsForLevel(unitAdvancement.m_levelIndex + 1, unitAdvancement.m_selectedPerks);
            return model.entity.ModelEntity.getResourceDependencies(worldUnitID, unitParams, deps);
        }

        public override haxe.root.Array<object> getRequirements()
        {
            // getResourceDependencies reads UnitAdvancementComponent, so it is declared here as
            // required.
            return new haxe.root.Array<object>(new object[] { typeof(model.component.unitadvancement.UnitAdvancementComponent) });
        }

        /// <summary>
        /// Returns null when valid, otherwise a message naming the first failed check.
        /// </summary>
        public string validate()
        {
            if (deploymentCooldown == 0d) return "Deployment Cooldown " + haxe.lang.Runtime.toString(deploymentCooldown) + " cannot be 0";
            if (pvpDeploymentSize < 1) return "PVP Deployment Size " + pvpDeploymentSize + " must be > 0";
            return null;
        }

        public model.system.@event.UnitUpdateType makeStaminaUpdateMessage()
        {
            // The old stamp value goes into the message.
            var staminaUpdateStamp = this.staminaUpdateStamp++;
            var staminaCurrent = 0;
            // Brings stamina up to date so the message reports the regenerated value along with
            // the adjusted staminaUpdateTime.
            regenStamina();
            staminaCurrent = m_staminaCurrent;
            return model.system.@event.UnitUpdateType.StaminaUpdated(staminaUpdateStamp, staminaCurrent, staminaUpdateTime);
        }

        public model.system.@event.UnitUpdateType makeHarvestUpdateMessage(double time)
        {
            return model.system.@event.UnitUpdateType.HarvestStateUpdated(harvestUpdateStamp++, harvestableID, time);
        }

        public void setHarvesting(string harvestableID, double startTime)
        {
            // Starting a harvest only records the ID and start time; regen stops because
            // regenStamina skips while harvestableID is set.
            if (harvestableID != null)
            {
                this.harvestableID = harvestableID;
                this.harvestStartTime = startTime;
            }
            else if (this.harvestableID != null)
            {
                // Stopping moves the regen clock forward by the time since startTime, so the
                // harvest period does not count toward regeneration. Passing null when not
                // harvesting does nothing.
                var elapsed = utils.DateUtils.now() - startTime;
                staminaUpdateTime = staminaUpdateTime + elapsed;
                this.harvestableID = null;
                this.harvestStartTime = -1d;
                updateInventoryRechargeTime();
            }
        }

        public Result updateStamina(int value, double time)
        {
            // Accepts only 0 to staminaMax; on error nothing is changed.
            if (value > staminaMax) return Result.Error("Cannot exceed staminaMax = " + value);
            if (value < 0) return Result.Error("Stamina cannot go below 0");
            staminaUpdateTime = time;
            m_staminaCurrent = value;

            updateInventoryRechargeTime();
            return Nothing.Success;
        }

        public void updateInventoryRechargeTime()
        {
            // Only a unit that has a parent and is not harvesting updates the parent's inventory.
            if (entity.parent != null && harvestableID == null)
            {
                var inventory = getComponentOf<model.component.inventory.InventoryComponent>(entity.parent);
                // Reading stamina here runs regenStamina, which may call updateStamina and come
                // back here; the inner pass finds less than one regen period elapsed, so the
                // recursion stops.
                if (this.get_staminaCurrent() < this.staminaMax)
                {
                    var now = utils.DateUtils.now();
                    var rechargedTime = now + this.getSecondsUntilStamina(staminaMax) * 1000d;
                    // Only moves the inventory's time later, so it holds the latest full-recharge
                    // time across all its units.
                    if (inventory.nextTimeUnitsFullyRecharged < rechargedTime) inventory.nextTimeUnitsFullyRecharged = rechargedTime;
                }
            }
        }

        public double getStaminaRegenDuration()
        {
            int staminaRegenTime = this.staminaRegenTime;
            // Perk changes apply only when the unit has a grandparent entity; otherwise the base
            // minutes are used.
            if (entity.parent != null && entity.parent.parent != null)
            {
                if (model.system.PerkSystem.m_instance == null)
                {
                    model.system.PerkSystem.m_instance = new model.system.PerkSystem();
                }
                var result = model.system.PerkSystem.m_instance.modifyStaminaRegenTime(this.staminaRegenTime, entity.parent.parent);
                switch (result.index)
                {
                    // On failure the error is logged and the unmodified minutes are kept.
                    case 0:
                        string msg = haxe.lang.Runtime.toString(result.@params[0]);
                        logging.Logging.getLogger(null).log(logging.Level.ERROR, "Failed to get stamina regen mod: " + msg, null, null);
                        break;
                    case 1:
                        staminaRegenTime = haxe.lang.Runtime.toInt(result.@params[0]);
                        break;
                }
            }

            // calculate stamina regen time
            double staminaRegenDuration = staminaRegenTime * 60 * 1000;
            return staminaRegenDuration;
        }

        // Calculate stamina if not harvesting
        public int regenStamina()
        {
            // only regen when "active"
            if (harvestableID == null && m_staminaCurrent < staminaMax)
            {
                double now = utils.DateUtils.now();
                double staminaRegenDuration = getStaminaRegenDuration();
                double elapsedSinceUpdate = now - staminaUpdateTime;
                // Only whole regen periods count, e.g. 700000 ms elapsed at 300000 ms per point
                // gives 2.
                int regenAmount = (int)(elapsedSinceUpdate / staminaRegenDuration);

                if (regenAmount >= 1)
                {
                    int newStamina = 0;
                    double floatValue = System.Math.Min((double)(m_staminaCurrent + regenAmount), (double)staminaMax);
                    newStamina = (int)floatValue;
                    // The clock moves forward by whole periods rather than to now, so partial
                    // progress carries over: 2 points at 300000 ms move it 600000 ms, keeping the
                    // remaining 100000 ms.
                    updateStamina(newStamina, staminaUpdateTime + staminaRegenDuration * regenAmount);
                }
            }
            return m_staminaCurrent;
        }

        public int getSecondsUntilStamina(int staminaGoal)
        {
            regenStamina();
            int time = 0;
            if (get_staminaCurrent() < staminaGoal)
            {
                double staminaRegenDuration = getStaminaRegenDuration();
                // Counts only the stamina still missing after regeneration.
                int regenAmount = staminaGoal - get_staminaCurrent();
                double eta = staminaUpdateTime + regenAmount * staminaRegenDuration;

                // modify eta if harvesting (stamina updates won't occur)
                if (harvestableID != null)
                {
                    // While harvesting the clock is frozen, so the time already spent harvesting
                    // is added to the estimate.
                    eta = eta + (utils.DateUtils.now() - harvestStartTime);
                }

                double elapsed = eta - utils.DateUtils.now();
                // Truncated to whole seconds, e.g. missing 2 points at 300000 ms each, 100000 ms
                // into the period, gives an eta 500000 ms away, or 500 seconds. Returns 0 when the
                // goal is already reached.
                time = (int)(elapsed / 1000d);
            }
            return time;
        }

        public bool isHarvesting()
        {
            return harvestableID != null;
        }

        private static T getComponentOf<T>(model.entity.ModelEntity owner)
        {
            System.Type type = typeof(T);
            // Uses the entity's type map when the component is cached there, otherwise falls back
            // to the entity's general lookup.
            if (owner.m_componentTypeMap.exists(type))
            {
                return (T)(object)owner.m_componentTypeMap.get(type).value;
            }
            return (T)owner.getComponent_<object>(type);
        }
    }
}
