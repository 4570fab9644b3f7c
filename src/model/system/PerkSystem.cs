/*
 * Applies a player's perks to game values such as stamina regeneration, earned rewards, upgrade
 * and research times, and prices. The modifiers ask bestPerk for the first perk of one kind among
 * the player's perks, in the order perksByTime(false) returns them. They then adjust or replace
 * the incoming value with that perk's parameters, or pass it through unchanged when none matches.
 * Errors from resolving a perk's entity come back as Result errors instead of a value.
 * __hx_getField and __hx_invokeField expose the same methods by hash for dynamic access and calls.
 */
using continuation;
using haxe.lang;
using haxe.root;
using model;
using model.component;
using model.component.item;
using model.component.perk;
using model.component.player;
using model.entity;
using utils;

namespace model.system
{
    /// <summary>
    /// Declares no instance fields of its own; each call reads perks fresh from the given player
    /// entity, so results follow the player's current perks.
    /// </summary>
    public class PerkSystem : System, Async, IHxObject
    {
        public static PerkSystem m_instance;

        /// <summary>
        /// Builds an instance without running __hx_ctor_model_system_PerkSystem; __hx_createEmpty
        /// relies on this.
        /// </summary>
        public PerkSystem(EmptyObject empty) : base(EmptyObject.EMPTY)
        {
        }

        public PerkSystem()
        {
            __hx_ctor_model_system_PerkSystem(this);
        }

        /// <summary>
        /// Constructor body kept apart from the constructor so it can be called on an existing
        /// instance; it does nothing here.
        /// </summary>
        public static void __hx_ctor_model_system_PerkSystem(PerkSystem __hx_this)
        {
        }

        public new static object __hx_createEmpty()
        {
            return new PerkSystem(EmptyObject.EMPTY);
        }

        /// <summary>
        /// The arr argument is ignored; the instance comes from the parameterless constructor.
        /// </summary>
        public new static object __hx_create(Array arr)
        {
            return new PerkSystem();
        }

        /// <summary>
        /// Finds the first of the player's perks whose type has the same constructor index as type
        /// and, when matchArgs is positive, whose first matchArgs parameters equal those of type.
        /// It returns Success with that PerkComponent, Success(null) when none matches, or an Error
        /// when a perk's entity cannot be resolved. Parameters of type beyond the first matchArgs
        /// are ignored, so with matchArgs 0 the values passed in only select the kind.
        /// </summary>
        public virtual Result bestPerk(PerkType type, int matchArgs, ModelEntity player)
        {
            PlayerPerksComponent playerPerks;
            global::System.Type perksClass = typeof(PlayerPerksComponent);
            PlayerPerksComponent foundPerks;
            global::System.Type perksKey = perksClass;
            // Components are first looked up in the entity's type-keyed map, and getComponent_ is
            // the fallback when that map has no entry.
            if (player.m_componentTypeMap.exists(perksKey))
            {
                foundPerks = (PlayerPerksComponent) (ModelComponent)player.m_componentTypeMap.get(perksKey).value;
            }
            else
            {
                foundPerks = (PlayerPerksComponent) player.getComponent_<object>(perksClass);
            }

            playerPerks = foundPerks;
            // perksByTime(false) sets the search order, and so decides which perk wins when the
            // player holds several of one kind.
            Array<object> perks = playerPerks.perksByTime(false);
            int type_index = type.index;
            // The query's leading parameters are sliced once, outside the loop, and compared with
            // each candidate. Example: for CurrencyMultiplier(templateID, 0) with matchArgs 1,
            // only templateID is kept, so the multiplier value plays no part in the match.
            Array matchedArgs = (matchArgs > 0)
                ? ((Array) Runtime.callField(Type.enumParameters(type), "slice", 2127021138,
                    new Array<object>(new object[] { 0, matchArgs })))
                : null;
            int perkIndex = 0;
            while (perkIndex < perks.length)
            {
                PlayerPerkInstance perk = (PlayerPerkInstance) perks[perkIndex];
                // Incremented before the body, so the continue below moves on to the next perk.
                ++perkIndex;
                ModelEntity perkEntity = null;
                // Each perk instance names its perk definition, and getSingleton resolves it to
                // the entity holding the PerkComponent. Index 0 is an error carrying a message,
                // and it aborts the whole search.
                model.Result forEachElementResult = ModelEntity.getSingleton(perk.perk, null);
                switch (forEachElementResult.index)
                {
                    case 0:
                    {
                        string s = Runtime.toString(forEachElementResult.@params[0]);
                        return model.Result.Error(s);
                    }

                    case 1:
                    {
                        ModelEntity singleton = (ModelEntity) forEachElementResult.@params[0];
                        perkEntity = singleton;
                        break;
                    }
                }

                PerkComponent perkComponent;
                global::System.Type perkClass = typeof(PerkComponent);
                PerkComponent foundPerk;
                global::System.Type perkKey = perkClass;
                if (perkEntity.m_componentTypeMap.exists(perkKey))
                {
                    // Same map-then-fallback component lookup as for the player, applied to the
                    // perk entity.
                    foundPerk = (PerkComponent) (ModelComponent)perkEntity.m_componentTypeMap.get(perkKey).value;
                }
                else
                {
                    foundPerk = (PerkComponent) perkEntity.getComponent_<object>(perkClass);
                }

                perkComponent = foundPerk;
                // Only the constructor index is compared here. Parameter values are checked below
                // only when matchArgs is positive, so with 0 the first perk of that kind wins
                // whatever its values.
                if (type_index == Runtime.toInt(perkComponent.type.index))
                {
                    if (matchArgs > 0)
                    {
                        Array perkArgs = (Array) Runtime.callField(Type.enumParameters(perkComponent.type), "slice",
                            2127021138, new Array<object>(new object[] { 0, matchArgs }));
                        // A mismatch skips this perk without ending the search, so a later perk
                        // with matching leading parameters can still be returned.
                        if (!ArrayUtils.equals<object>((Array<object>) Array<object>.__hx_cast<object>(perkArgs),
                            (Array<object>) Array<object>.__hx_cast<object>(matchedArgs)))
                        {
                            continue;
                        }
                    }

                    // The first match returns at once; later perks of the same kind are never
                    // considered, even if their values are larger.
                    return model.Result.Success(perkComponent);
                }
            }

            // Null means the player has no matching perk; each caller tests for it and keeps its
            // input value.
            return model.Result.Success(null);
        }

        /// <summary>
        /// Adds the perk's first parameter to regenTime instead of multiplying. Example: regenTime
        /// 30 with a parameter of -5 gives 25, and with no such perk 30 is returned.
        /// </summary>
        public virtual Result modifyStaminaRegenTime(int regenTime, ModelEntity player)
        {
            PerkComponent perkComponent = null;
            // An Error from bestPerk is re-wrapped with the same message and returned before
            // regenTime is touched.
            Result forEachElementResult = bestPerk(PerkType.StaminaRegenTime(0), 0, player);
            switch (forEachElementResult.index)
            {
                case 0:
                {
                    string s = Runtime.toString(forEachElementResult.@params[0]);
                    return model.Result.Error(s);
                }

                case 1:
                {
                    PerkComponent found = (PerkComponent) forEachElementResult.@params[0];
                    perkComponent = found;
                    break;
                }
            }

            // Only a found perk at constructor index 4 changes the value; anything else leaves
            // regenTime as passed in.
            if (perkComponent != null)
            {
                PerkType perkType = perkComponent.type;
                switch (perkType.index)
                {
                    case 4:
                    {
                        regenTime += Runtime.toInt(perkType.@params[0]);
                        break;
                    }
                }
            }

            return model.Result.Success(regenTime);
        }

        /// <summary>
        /// Replaces borrow with the perk's unit for the given faction. Parameter 0 holds the Human
        /// unit and parameter 1 the Zombie unit. Any faction other than Human gets the Zombie
        /// unit.
        /// </summary>
        public virtual Result modifyDefaultBorrowableUnit(BorrowableUnit borrow, Faction faction,
            ModelEntity player)
        {
            PerkComponent perkComponent = null;
            // Both null arguments only select the perk kind; they are never compared because
            // matchArgs is 0.
            Result forEachElementResult = bestPerk(PerkType.BorrowUnitDefault(null, null), 0, player);
            switch (forEachElementResult.index)
            {
                case 0:
                {
                    string s = Runtime.toString(forEachElementResult.@params[0]);
                    return model.Result.Error(s);
                }

                case 1:
                {
                    PerkComponent found = (PerkComponent) forEachElementResult.@params[0];
                    perkComponent = found;
                    break;
                }
            }

            if (perkComponent != null)
            {
                PerkType perkType = perkComponent.type;
                switch (perkType.index)
                {
                    case 1:
                    {
                        // The casts require both parameters to be DefaultBorrowableUnit values,
                        // and the chosen one is returned in place of the unit passed in.
                        DefaultBorrowableUnit defenseUnit = (DefaultBorrowableUnit) perkType.@params[1];
                        DefaultBorrowableUnit offenseUnit = (DefaultBorrowableUnit) perkType.@params[0];
                        if ((int) faction == (int) Faction.Human)
                        {
                            borrow = offenseUnit;
                        }
                        else
                        {
                            borrow = defenseUnit;
                        }

                        break;
                    }
                }
            }

            return model.Result.Success(borrow);
        }

        /// <summary>
        /// Replaces maxLevelMult with the perk's first parameter rather than scaling it. Example:
        /// 2.0 passed in with a perk value of 1.5 gives 1.5, not 3.0.
        /// </summary>
        public virtual Result modifyBorrowableMaxLevelMultiplier(double maxLevelMult, ModelEntity player)
        {
            PerkComponent perkComponent = null;
            Result forEachElementResult = bestPerk(PerkType.BorrowedUnitLevelMultiplier(0), 0, player);
            switch (forEachElementResult.index)
            {
                case 0:
                {
                    string s = Runtime.toString(forEachElementResult.@params[0]);
                    return model.Result.Error(s);
                }

                case 1:
                {
                    PerkComponent found = (PerkComponent) forEachElementResult.@params[0];
                    perkComponent = found;
                    break;
                }
            }

            if (perkComponent != null)
            {
                PerkType perkType = perkComponent.type;
                switch (perkType.index)
                {
                    case 0:
                    {
                        maxLevelMult = Runtime.toDouble(perkType.@params[0]);
                        break;
                    }
                }
            }

            return model.Result.Success(maxLevelMult);
        }

        /// <summary>
        /// Scales vps by the perk's multiplier and rounds up. Example: 7 points with a multiplier
        /// of 1.5 gives 10.5, which is returned as 11.
        /// </summary>
        public virtual Result modifyVictoryPointsEarned(int vps, ModelEntity player)
        {
            PerkComponent perkComponent = null;
            Result forEachElementResult = bestPerk(PerkType.VPMultiplier(0), 0, player);
            switch (forEachElementResult.index)
            {
                case 0:
                {
                    string s = Runtime.toString(forEachElementResult.@params[0]);
                    return model.Result.Error(s);
                }

                case 1:
                {
                    PerkComponent found = (PerkComponent) forEachElementResult.@params[0];
                    perkComponent = found;
                    break;
                }
            }

            if (perkComponent != null)
            {
                PerkType perkType = perkComponent.type;
                switch (perkType.index)
                {
                    case 8:
                    {
                        // The double product is rounded up before the cast to int, so any fraction
                        // counts as a whole point.
                        vps = (int) global::System.Math.Ceiling(vps * Runtime.toDouble(perkType.@params[0]));
                        break;
                    }
                }
            }

            return model.Result.Success(vps);
        }

        /// <summary>
        /// Uses the same round-up scaling as victory points, with the XPMultiplier perk. Example:
        /// 10 XP with 1.25 gives 12.5, which is returned as 13.
        /// </summary>
        public virtual Result modifyExperienceEarned(int xp, ModelEntity player)
        {
            PerkComponent perkComponent = null;
            Result forEachElementResult = bestPerk(PerkType.XPMultiplier(0), 0, player);
            switch (forEachElementResult.index)
            {
                case 0:
                {
                    string s = Runtime.toString(forEachElementResult.@params[0]);
                    return model.Result.Error(s);
                }

                case 1:
                {
                    PerkComponent found = (PerkComponent) forEachElementResult.@params[0];
                    perkComponent = found;
                    break;
                }
            }

            if (perkComponent != null)
            {
                PerkType perkType = perkComponent.type;
                switch (perkType.index)
                {
                    case 9:
                    {
                        xp = (int) global::System.Math.Ceiling(xp * Runtime.toDouble(perkType.@params[0]));
                        break;
                    }
                }
            }

            return model.Result.Success(xp);
        }

        /// <summary>
        /// Scales amount only for currency items, using a CurrencyMultiplier perk whose first
        /// parameter equals the item's templateID. Example: 25 with a multiplier of 2.0 for that
        /// template gives 50, and 5 with 1.1 gives 5.5, which is returned as 6.
        /// </summary>
        public virtual Result modifyCurrencyAmountEarned(int amount, ModelEntity item, ModelEntity player)
        {
            ItemComponent itemComponent;
            global::System.Type itemClass = typeof(ItemComponent);
            ItemComponent foundItem;
            global::System.Type itemKey = itemClass;
            // The item must carry an ItemComponent, because its inventoryType is read below even
            // when amount is -1.
            if (item.m_componentTypeMap.exists(itemKey))
            {
                Null<object> entry = item.m_componentTypeMap.get(itemKey);
                foundItem = (ItemComponent) (ModelComponent)entry.value;
            }
            else
            {
                foundItem = (ItemComponent) item.getComponent_<object>(itemClass);
            }

            itemComponent = foundItem;
            // An amount of -1 and any non-currency item are returned unchanged, and no perk lookup
            // happens for either.
            if (amount == -1 || itemComponent.inventoryType != InventoryType.Currency)
            {
                return model.Result.Success(amount);
            }

            PerkComponent perkComponent = null;
            // matchArgs 1 ties the search to this item's template, so a currency perk for another
            // template is skipped.
            Result forEachElementResult =
                bestPerk(PerkType.CurrencyMultiplier(item.templateID, 0), 1, player);
            switch (forEachElementResult.index)
            {
                case 0:
                {
                    string s = Runtime.toString(forEachElementResult.@params[0]);
                    return model.Result.Error(s);
                }

                case 1:
                {
                    PerkComponent found = (PerkComponent) forEachElementResult.@params[0];
                    perkComponent = found;
                    break;
                }
            }

            if (perkComponent != null)
            {
                PerkType perkType = perkComponent.type;
                switch (perkType.index)
                {
                    case 2:
                    {
                        // The multiplier is the second parameter here, because the first holds the
                        // template id.
                        amount = (int) global::System.Math.Ceiling(amount * Runtime.toDouble(perkType.@params[1]));
                        break;
                    }
                }
            }

            return model.Result.Success(amount);
        }

        /// <summary>
        /// Scales the upgrade duration by the perk multiplier, rounding up. Example: 600 with 0.75
        /// gives 450, and 7 with 0.5 gives 3.5, which is returned as 4.
        /// </summary>
        public virtual Result modifyUnitUpgradeTime(int duration, ModelEntity player)
        {
            PerkComponent perkComponent = null;
            Result forEachElementResult =
                bestPerk(PerkType.UnitUpgradeTimeMultiplier(0), 0, player);
            switch (forEachElementResult.index)
            {
                case 0:
                {
                    string s = Runtime.toString(forEachElementResult.@params[0]);
                    return model.Result.Error(s);
                }

                case 1:
                {
                    PerkComponent found = (PerkComponent) forEachElementResult.@params[0];
                    perkComponent = found;
                    break;
                }
            }

            if (perkComponent != null)
            {
                PerkType perkType = perkComponent.type;
                switch (perkType.index)
                {
                    case 10:
                    {
                        duration = (int) global::System.Math.Ceiling(duration * Runtime.toDouble(perkType.@params[0]));
                        break;
                    }
                }
            }

            return model.Result.Success(duration);
        }

        /// <summary>
        /// Takes and returns a double, yet the product is rounded up to a whole number. Example:
        /// 90.4 with a multiplier of 0.5 gives 45.2, which is returned as 46.0.
        /// </summary>
        public virtual Result modifySkillResearchTime(double duration, ModelEntity player)
        {
            PerkComponent perkComponent = null;
            Result forEachElementResult =
                bestPerk(PerkType.SkillResearchTimeMultiplier(0), 0, player);
            switch (forEachElementResult.index)
            {
                case 0:
                {
                    string s = Runtime.toString(forEachElementResult.@params[0]);
                    return model.Result.Error(s);
                }

                case 1:
                {
                    PerkComponent found = (PerkComponent) forEachElementResult.@params[0];
                    perkComponent = found;
                    break;
                }
            }

            // Only a perk at constructor index 11 scales the duration; otherwise the input is
            // returned with any fraction kept.
            if (perkComponent != null)
            {
                PerkType perkType = perkComponent.type;
                switch (perkType.index)
                {
                    case 11:
                    {
                        duration = (int) global::System.Math.Ceiling(duration * Runtime.toDouble(perkType.@params[0]));
                        break;
                    }
                }
            }

            return model.Result.Success(duration);
        }

        /// <summary>
        /// Returns the perk's multiplier itself rather than applying it, or 1.0 when there is no
        /// such perk, so callers can multiply a price in every case.
        /// </summary>
        public virtual Result getUnitRechargePriceMultiplier(ModelEntity player)
        {
            PerkComponent perkComponent = null;
            Result forEachElementResult = bestPerk(PerkType.UnitRechargePriceMultiplier(0), 0, player);
            switch (forEachElementResult.index)
            {
                case 0:
                {
                    string s = Runtime.toString(forEachElementResult.@params[0]);
                    return model.Result.Error(s);
                }

                case 1:
                {
                    PerkComponent found = (PerkComponent) forEachElementResult.@params[0];
                    perkComponent = found;
                    break;
                }
            }

            if (perkComponent != null)
            {
                PerkType perkType = perkComponent.type;
                switch (perkType.index)
                {
                    case 7:
                    {
                        return model.Result.Success(Runtime.toDouble(perkType.@params[0]));
                    }
                }
            }

            return model.Result.Success(1d);
        }

        /// <summary>
        /// Follows the recharge multiplier's pattern for store pack prices, with constructor index
        /// 5 supplying the value and 1.0 as the default.
        /// </summary>
        public virtual Result getStorePackPriceMultiplier(ModelEntity player)
        {
            PerkComponent perkComponent = null;
            Result forEachElementResult = bestPerk(PerkType.StorePackPriceMultiplier(0), 0, player);
            switch (forEachElementResult.index)
            {
                case 0:
                {
                    string s = Runtime.toString(forEachElementResult.@params[0]);
                    return model.Result.Error(s);
                }

                case 1:
                {
                    PerkComponent found = (PerkComponent) forEachElementResult.@params[0];
                    perkComponent = found;
                    break;
                }
            }

            if (perkComponent != null)
            {
                PerkType perkType = perkComponent.type;
                switch (perkType.index)
                {
                    case 5:
                    {
                        return model.Result.Success(Runtime.toDouble(perkType.@params[0]));
                    }
                }
            }

            return model.Result.Success(1d);
        }

        /// <summary>
        /// Follows the same pattern for unit level prices, with constructor index 6 and a default
        /// of 1.0.
        /// </summary>
        public virtual Result getUnitLevelPriceMultiplier(ModelEntity player)
        {
            PerkComponent perkComponent = null;
            Result forEachElementResult = bestPerk(PerkType.UnitLevelPriceMultiplier(0), 0, player);
            switch (forEachElementResult.index)
            {
                case 0:
                {
                    string s = Runtime.toString(forEachElementResult.@params[0]);
                    return model.Result.Error(s);
                }

                case 1:
                {
                    PerkComponent found = (PerkComponent) forEachElementResult.@params[0];
                    perkComponent = found;
                    break;
                }
            }

            if (perkComponent != null)
            {
                PerkType perkType = perkComponent.type;
                switch (perkType.index)
                {
                    case 6:
                    {
                        return model.Result.Success(Runtime.toDouble(perkType.@params[0]));
                    }
                }
            }

            return model.Result.Success(1d);
        }

        /// <summary>
        /// Maps each method's hash to a Closure bound to this instance, so dynamic code can read a
        /// method as a value; any other hash falls through to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck,
            bool handleProperties)
        {
            switch (hash)
            {
                case 1456342432:
                {
                    return new Closure(this, "getUnitLevelPriceMultiplier", 1456342432);
                }

                case 2088431590:
                {
                    return new Closure(this, "getStorePackPriceMultiplier", 2088431590);
                }

                case 941990313:
                {
                    return new Closure(this, "getUnitRechargePriceMultiplier", 941990313);
                }

                case 255657567:
                {
                    return new Closure(this, "modifySkillResearchTime", 255657567);
                }

                case 1174260555:
                {
                    return new Closure(this, "modifyUnitUpgradeTime", 1174260555);
                }

                case 696398842:
                {
                    return new Closure(this, "modifyCurrencyAmountEarned", 696398842);
                }

                case 106143579:
                {
                    return new Closure(this, "modifyExperienceEarned", 106143579);
                }

                case 2009177746:
                {
                    return new Closure(this, "modifyVictoryPointsEarned", 2009177746);
                }

                case 1648880810:
                {
                    return new Closure(this, "modifyBorrowableMaxLevelMultiplier", 1648880810);
                }

                case 1039586618:
                {
                    return new Closure(this, "modifyDefaultBorrowableUnit", 1039586618);
                }

                case 2001209557:
                {
                    return new Closure(this, "modifyStaminaRegenTime", 2001209557);
                }

                case 1207659570:
                {
                    return new Closure(this, "bestPerk", 1207659570);
                }
            }

            return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
        }

        public override object __hx_invokeField(string field, int hash, Array dynargs)
        {
            // Each hash handled here must stay paired with the same method as in __hx_getField, so
            // that reading and invoking a field agree.
            switch (hash)
            {
                case 1456342432:
                {
                    return
                        getUnitLevelPriceMultiplier(((ModelEntity) (dynargs[0])));
                }

                case 2088431590:
                {
                    return
                        getStorePackPriceMultiplier(((ModelEntity) (dynargs[0])));
                }

                case 941990313:
                {
                    return
                        getUnitRechargePriceMultiplier(((ModelEntity) (dynargs[0])));
                }

                case 255657567:
                {
                    return
                        modifySkillResearchTime(Runtime.toDouble(dynargs[0]),
                            ((ModelEntity) (dynargs[1])));
                }

                case 1174260555:
                {
                    return
                        modifyUnitUpgradeTime(Runtime.toInt(dynargs[0]), ((ModelEntity) (dynargs[1])));
                }

                case 696398842:
                {
                    return
                        modifyCurrencyAmountEarned(Runtime.toInt(dynargs[0]), ((ModelEntity) (dynargs[1])),
                            ((ModelEntity) (dynargs[2])));
                }

                case 106143579:
                {
                    return
                        modifyExperienceEarned(Runtime.toInt(dynargs[0]), ((ModelEntity) (dynargs[1])));
                }

                case 2009177746:
                {
                    return
                        modifyVictoryPointsEarned(Runtime.toInt(dynargs[0]), ((ModelEntity) (dynargs[1])));
                }

                case 1648880810:
                {
                    return
                        modifyBorrowableMaxLevelMultiplier(Runtime.toDouble(dynargs[0]),
                            ((ModelEntity) (dynargs[1])));
                }

                case 1039586618:
                {
                    // The faction arrives boxed and is unboxed to int before the enum cast, so a
                    // boxed value of another numeric type, such as long or double, fails with
                    // InvalidCastException.
                    return
                        modifyDefaultBorrowableUnit(((BorrowableUnit) (dynargs[0])),
                            ((Faction) (int) (dynargs[1])), ((ModelEntity) (dynargs[2])));
                }

                case 2001209557:
                {
                    return
                        modifyStaminaRegenTime(Runtime.toInt(dynargs[0]), ((ModelEntity) (dynargs[1])));
                }

                case 1207659570:
                {
                    // The PerkType argument is cast directly, while matchArgs goes through
                    // Runtime.toInt, so it may arrive as any numeric value that Runtime.toInt
                    // accepts.
                    return
                        bestPerk(((PerkType) (dynargs[0])), Runtime.toInt(dynargs[1]),
                            ((ModelEntity) (dynargs[2])));
                }
            }

            return base.__hx_invokeField(field, hash, dynargs);
        }
    }
}
