/*
 * Runs one tutorial step on the meta-game screens. start binds four handlers to the harvest,
 * game-mode, unit-advancement and combat signalers and disables two HUD tabs; end unbinds the same
 * handlers and resets the HUD and world tab to their defaults. Most events lead to update, which
 * looks at the current tab: it forces the campaign click on the world tab, selects the faction's
 * single hero on the team page, and removes the tooltip on any other tab. Opening a popup for a
 * solo POI advances the tutorial instead. Each Result is a tagged value: index 0 marks an error,
 * and the payload or message is in params[0].
 */
using System;
using model;
using model.component.locale;
using model.component.player;
using model.component.poi;
using model.component.unitadvancement;
using model.entity;
using model.service;
using model.service.session;
using model.system;
using model.system.@event;
using ngui;
using ngui.poi;

namespace controller.gamemode.ftue
{
    public class HeroUnitReceivedFTUEStep : MetaFTUEStep
    {
        /// <summary>
        /// Result index that marks an error. isError compares against it, and toError reads the
        /// message from params[0].
        /// </summary>
        private const int RESULT_ERROR = 0;
        /// <summary>
        /// HARVEST_EVENT_COLLECTED and GAME_MODE_EVENT_OPENED are both 1, but they are compared
        /// against different event types, so they are unrelated.
        /// </summary>
        private const int HARVEST_EVENT_COLLECTED = 1;
        private const int GAME_MODE_EVENT_OPENED = 1;
        private const int COMBAT_EVENT_COMBAT = 2;
        /// <summary>
        /// Position inside the combat event's params, not an event index. The value there is read
        /// as a bool.
        /// </summary>
        private const int COMBAT_PARAM_ATTACKER_WINS = 2;
        /// <summary>
        /// RequirementCheck index meaning every requirement of a slot passes.
        /// </summary>
        private const int REQUIREMENTS_MET = 0;
        /// <summary>
        /// Compared with the tabIndex field that getTabIndex reads from the current tab mode.
        /// </summary>
        private const int TEAM_PAGE_TAB_INDEX = 1;
        private const int WORLD_TAB_INDEX = 3;
        /// <summary>
        /// Tab indexes passed to DisableTabs. lockedHudTabs wraps a fresh clone on each call, so
        /// changes to a returned array never reach this shared static.
        /// </summary>
        private static readonly int[] LOCKED_HUD_TABS = { 2, 5 };

        public static bool isInterruptible = false;

        /// <summary>
        /// The handlers are bound before the HUD is touched. If setHUDState fails, the error is
        /// returned with the bindings already in place.
        /// </summary>
        public override Result start()
        {
            // Each handler is wrapped in a closure that names the method by string and a numeric
            // id. end unbinds by building new closures with the same name and id, so the two sets
            // must stay in step.
            haxe.lang.Function onHarvestEventFunctionRef = new haxe.lang.Closure(this, "onHarvestEvent", 969786800);
            HarvestSystem.getInstance().signaler.bind(onHarvestEventFunctionRef);
            haxe.lang.Function onGameModeEventFunctionRef = new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
            GameModeController.get_instance().signaler.bind(onGameModeEventFunctionRef);
            haxe.lang.Function onUnitAdvancementEventFunctionRef = new haxe.lang.Closure(this, "onUnitAdvancementEvent", 257577533);
            UnitAdvancementSystem.getInstance().signaler.bind(onUnitAdvancementEventFunctionRef);
            haxe.lang.Function onCombatEventFunctionRef = new haxe.lang.Closure(this, "onCombatEvent", 2068514919);
            CombatSystem.getInstance().signaler.bind(onCombatEventFunctionRef);
            // When no meta game mode is current, the tab lock is skipped and start still succeeds.
            MetaGameMode mode = (MetaGameMode)GameModeController.get_instance().getCurrentModeOfType<object>(typeof(MetaGameMode));
            if (mode != null)
            {
                Result hudResult = mode.hud.setHUDState(MetagameHUDState.DisableTabs(lockedHudTabs()));
                if (isError(hudResult))
                {
                    return toError(hudResult);
                }
            }
            return Nothing.Success;
        }

        /// <summary>
        /// Undoes start in order: unbind the handlers, reset the HUD, then reset the world tab. An
        /// error from the HUD reset returns early and leaves the world tab's state as it was.
        /// </summary>
        public override Result end()
        {
            haxe.lang.Function onHarvestEventFunctionRef = new haxe.lang.Closure(this, "onHarvestEvent", 969786800);
            HarvestSystem.getInstance().signaler.unbind(onHarvestEventFunctionRef);
            haxe.lang.Function onGameModeEventFunctionRef = new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
            GameModeController.get_instance().signaler.unbind(onGameModeEventFunctionRef);
            haxe.lang.Function onUnitAdvancementEventFunctionRef = new haxe.lang.Closure(this, "onUnitAdvancementEvent", 257577533);
            UnitAdvancementSystem.getInstance().signaler.unbind(onUnitAdvancementEventFunctionRef);
            haxe.lang.Function onCombatEventFunctionRef = new haxe.lang.Closure(this, "onCombatEvent", 2068514919);
            CombatSystem.getInstance().signaler.unbind(onCombatEventFunctionRef);
            MetaGameMode mode = (MetaGameMode)GameModeController.get_instance().getCurrentModeOfType<object>(typeof(MetaGameMode));
            if (mode != null)
            {
                Result hudResult = mode.hud.setHUDState(MetagameHUDState.Default);
                if (isError(hudResult))
                {
                    return toError(hudResult);
                }
            }

            // The world tab is reset only while the world map mode is current. This clears the
            // ForceClickCampaign state that update sets.
            WorldMapGameMode worldMode = (WorldMapGameMode)GameModeController.get_instance().getCurrentModeOfType<object>(typeof(WorldMapGameMode));
            if (worldMode != null)
            {
                Result stateResult = ((WorldTab)worldMode.tabUI).setState(WorldTabState.Default);
                if (isError(stateResult))
                {
                    return toError(stateResult);
                }
            }
            return Nothing.Success;
        }

        public virtual void onUnitAdvancementEvent(UnitAdvancementEvent @event)
        {
            // Event indexes 0 and 1 trigger a refresh, and every other index is ignored.
            switch (@event.index)
            {
                case 0:
                case 1:
                    update();
                    break;
                default:
                    break;
            }
        }

        public virtual void onHarvestEvent(HarvestEvent @event)
        {
            // Only the collected event refreshes, because collecting can change the result of
            // canCollectHarvestables.
            if (@event.index == HARVEST_EVENT_COLLECTED)
            {
                update();
            }
        }

        public virtual void onGameModeEvent(GameModeEvent @event)
        {
            // Only mode-opened events matter. For them, params[0] carries the mode that just
            // opened.
            if (@event.index != GAME_MODE_EVENT_OPENED)
            {
                return;
            }
            GameMode mode = (GameMode)@event.@params[0];
            if (mode is ModalPopupGameMode)
            {
                ModalPopupGameMode modalPopupGameMode = (ModalPopupGameMode)mode;
                if (modalPopupGameMode.ui is POIInfo)
                {
                    POIInfo poiInfo = (POIInfo)modalPopupGameMode.ui;
                    ModelEntity poi = poiInfo.getPOI();
                    // Only a POI whose entity has a SoloPOIComponent advances the step. Other POI
                    // popups, and popups with other UI, do nothing.
                    SoloPOIComponent soloPOIComponent = (SoloPOIComponent)getComponent(poi, typeof(SoloPOIComponent));
                    if (soloPOIComponent != null)
                    {
                        advanceFTUE();
                    }
                }
            }
            else if (mode is MetaTabGameMode)
            {
                // Opening any tab mode refreshes, so the tooltip and tab states follow the
                // player's navigation.
                update();
            }
        }

        public virtual void onCombatEvent(CombatEvent @event)
        {
            if (@event.index == COMBAT_EVENT_COMBAT)
            {
                // A combat event refreshes only when params[2] says the attacker won. Losses leave
                // the UI unchanged.
                bool attackerWins = haxe.lang.Runtime.toBool(@event.@params[COMBAT_PARAM_ATTACKER_WINS]);
                if (attackerWins)
                {
                    update();
                }
            }
        }

        /// <summary>
        /// The step always opens the team page with null tab data, whatever action or mission state
        /// is passed.
        /// </summary>
        public override MetaTabGameMode createTabMode(MetagameAction enterAction, bool returningFromMission)
        {
            return new TeamPageGameMode((MetaTabData)null);
        }

        /// <summary>
        /// Returns success without changes when no tab mode is current. The world tab branch
        /// returns before the upgrade and harvest checks and before the tabs are relocked. The team
        /// page and other tabs fall through to those checks.
        /// </summary>
        public virtual Result update()
        {
            // Bail from wrong game modes.
            MetaTabGameMode tabMode = (MetaTabGameMode)GameModeController.get_instance().getCurrentModeOfType<object>(typeof(MetaTabGameMode<object>));
            if (tabMode == null)
            {
                return Nothing.Success;
            }
            MetaGameMode metaGameMode = (MetaGameMode)GameModeController.get_instance().getCurrentModeOfType<object>(typeof(MetaGameMode));
            // Handle new team tab event here.  Its this step's responsibility, since the next step needs the tab open.
            UnityEngine.GameObject navBar = utils.UnityUtils.findGameObject(metaGameMode.hud.gameObject, "navBar");
            // On the world tab, LockSelect replaces the tab-disable state. The tooltip is removed,
            // and the world tab is forced into the state that needs a campaign click.
            if (getTabIndex(tabMode) == WORLD_TAB_INDEX)
            {
                Result hudResult = metaGameMode.hud.setHUDState(MetagameHUDState.LockSelect);
                if (isError(hudResult))
                {
                    return toError(hudResult);
                }
                Result removeResult = UIUtils.removeTalkingHeadTooltip(navBar, "widget_anchor_attack");
                if (isError(removeResult))
                {
                    return toError(removeResult);
                }
                // tabUI is read by field name through the runtime and then cast to WorldTab.
                WorldTab tabUI = (WorldTab)haxe.lang.Runtime.getField(tabMode, "tabUI", 182690793, true);
                Result stateResult = tabUI.setState(WorldTabState.ForceClickCampaign);
                if (isError(stateResult))
                {
                    return toError(stateResult);
                }
                return Nothing.Success;
            }
            if (getTabIndex(tabMode) == TEAM_PAGE_TAB_INDEX)
            {
                model.Faction faction = model.Faction.Human;
                Result factionResult = PlayerSystem.getInstance().getFaction();
                if (isError(factionResult))
                {
                    return toError(factionResult);
                }
                // The faction arrives as an int in params[0] and is cast to the enum. The Human
                // default is always overwritten when the lookup succeeds.
                faction = (model.Faction)(int)factionResult.@params[0];
                string itemTemplateID = null;
                // Any faction other than Human gets the second template ID.
                if (faction == model.Faction.Human)
                {
                    itemTemplateID = "item_unit_h_boss_zeta";
                }
                else
                {
                    itemTemplateID = "item_unit_z_boss_zombiwitz";
                }
                haxe.root.Array<object> heroItems = null;
                Result itemsResult = InventorySystem.getInstance().getItemsByTemplateID(itemTemplateID, null);
                if (isError(itemsResult))
                {
                    return toError(itemsResult);
                }
                heroItems = (haxe.root.Array<object>)haxe.root.Array<object>.__hx_cast<object>((haxe.root.Array)itemsResult.@params[0]);
                // There must be exactly one hero item. Zero or duplicate items return "No hero
                // unit!" before anything on the team tab changes.
                if (heroItems.length != 1)
                {
                    return Result.Error("No hero unit!");
                }
                // Only show the hero. Relies on the TeamTab showing in the UI first.
                ((TeamPageGameMode)(object)tabMode).selectTeammateByInstanceID(((ModelEntity)heroItems[0]).instanceID);
                TeamTab teamTab = (TeamTab)haxe.lang.Runtime.getField(tabMode, "tabUI", 182690793, true);
                LocaleComponent locale = getLocale();
                // Adds the talking-head tooltip at the widget_anchor_attack anchor in the nav bar,
                // with a lower-right arrow, styled for the player's faction.
                Result tooltipResult = UIUtils.addTalkingHeadTooltip(navBar, locale.team_tab_ftue_world, TooltipArrowPosition.LowerRightPointer, faction, "widget_anchor_attack", null);
                if (isError(tooltipResult))
                {
                    return toError(tooltipResult);
                }
                // Hides the change-team and all-units buttons so only the hero stays reachable.
                teamTab.showChangeTeamButton(false);
                teamTab.showAllUnitButton(false);
            }
            else
            {
                // Any other tab, meaning neither world nor team page, clears the tooltip.
                Result removeResult = UIUtils.removeTalkingHeadTooltip(navBar, "widget_anchor_attack");
                if (isError(removeResult))
                {
                    return toError(removeResult);
                }
            }
            // If we can advance and we haven't clicked the other tab, create the tabs tooltip.
            bool productUpgradeCheck = false;
            // Both checks run in order. An error from either one returns before the tabs are
            // relocked.
            Result upgradeResult = canStartOrCompleteUpgrade();
            if (isError(upgradeResult))
            {
                return toError(upgradeResult);
            }
            productUpgradeCheck = haxe.lang.Runtime.toBool(upgradeResult.@params[0]);
            bool harvestCheck = false;
            Result harvestResult = canCollectHarvestables();
            if (isError(harvestResult))
            {
                return toError(harvestResult);
            }
            harvestCheck = haxe.lang.Runtime.toBool(harvestResult.@params[0]);
            // Example: on tab 0, with no upgrade ready and nothing to collect, the tooltip that
            // was just removed is added again. If either check is true, it stays removed. On the
            // team page it was already added above.
            if (!productUpgradeCheck && !harvestCheck && getTabIndex(tabMode) != TEAM_PAGE_TAB_INDEX)
            {
                model.Faction faction = model.Faction.Human;
                Result factionResult = PlayerSystem.getInstance().getFaction();
                if (isError(factionResult))
                {
                    return toError(factionResult);
                }
                faction = (model.Faction)(int)factionResult.@params[0];
                LocaleComponent locale = getLocale();
                Result tooltipResult = UIUtils.addTalkingHeadTooltip(navBar, locale.team_tab_ftue_world, TooltipArrowPosition.LowerRightPointer, faction, "widget_anchor_attack", null);
                if (isError(tooltipResult))
                {
                    return toError(tooltipResult);
                }
            }
            // Every path except the world tab ends by disabling tabs 2 and 5 again.
            Result disableResult = metaGameMode.hud.setHUDState(MetagameHUDState.DisableTabs(lockedHudTabs()));
            if (isError(disableResult))
            {
                return toError(disableResult);
            }
            return Nothing.Success;
        }

        /// <summary>
        /// Returns Success(true) when some slot has its requirements met and either no unit is
        /// upgrading or that upgrade has finished. Otherwise it returns Success(false). With zero
        /// slots the loop is skipped and the result is false.
        /// </summary>
        public virtual Result canStartOrCompleteUpgrade()
        {
            ModelEntity player = null;
            PlayerSystem playerSystem = PlayerSystem.getInstance();
            // The player entity comes from the session service located at runtime. Its payload is
            // in params[0].
            Result playerResult = ((ISessionService)ServiceLocator.getService<object>(typeof(ISessionService))).getPlayer();
            if (isError(playerResult))
            {
                return toError(playerResult);
            }
            player = (ModelEntity)playerResult.@params[0];
            PlayerComponent playerComponent = (PlayerComponent)getComponent(player, typeof(PlayerComponent));
            int slotCount = playerComponent.unitUpgradeSlots.length;
            for (int i = 0; i < slotCount; i++)
            {
                UnitUpgradeSlot slot = (UnitUpgradeSlot)playerComponent.unitUpgradeSlots[i];
                RequirementCheck requirements = null;
                Result checkResult = RequirementSystem.getInstance().check(slot.requirements);
                if (isError(checkResult))
                {
                    return toError(checkResult);
                }
                requirements = (RequirementCheck)checkResult.@params[0];
                // A slot whose requirements fail is skipped, and the loop moves on to the next
                // slot.
                if (requirements.index == REQUIREMENTS_MET)
                {
                    // Is it upgrading, or is it upgradeable?
                    string heroUpgradingInstanceID = haxe.lang.Runtime.toString(playerComponent.upgradingUnits[0]);
                    // It could be null.
                    if (heroUpgradingInstanceID == null)
                    {
                        return Result.Success(true);
                    }
                    // Otherwise, if this one is still running, we can't upgrade,  but we need to check for completion state.
                    ModelEntity heroInstance = null;
                    // The upgrading unit is looked up by instance ID so its advancement component
                    // can report whether it has finished.
                    Result heroResult = InventorySystem.getInstance().getItemByInstanceID(heroUpgradingInstanceID, null);
                    if (isError(heroResult))
                    {
                        return toError(heroResult);
                    }
                    heroInstance = (ModelEntity)heroResult.@params[0];
                    UnitAdvancementComponent uac = (UnitAdvancementComponent)getComponent(heroInstance, typeof(UnitAdvancementComponent));
                    bool isFinished = false;
                    Result finishedResult = uac.isUpgradeFinished();
                    if (isError(finishedResult))
                    {
                        return toError(finishedResult);
                    }
                    isFinished = haxe.lang.Runtime.toBool(finishedResult.@params[0]);
                    if (isFinished)
                    {
                        return Result.Success(true);
                    }
                }
            }
            return Result.Success(false);
        }

        /// <summary>
        /// Requires at least two harvestables. It resolves the first two template IDs to models and
        /// returns true if either one can be collected now.
        /// </summary>
        public virtual Result canCollectHarvestables()
        {
            ModelEntity player = null;
            PlayerSystem playerSystem = PlayerSystem.getInstance();
            Result playerResult = ((ISessionService)ServiceLocator.getService<object>(typeof(ISessionService))).getPlayer();
            if (isError(playerResult))
            {
                return toError(playerResult);
            }
            player = (ModelEntity)playerResult.@params[0];
            PlayerHarvestablesComponent harvestableComponent = (PlayerHarvestablesComponent)getComponent(player, typeof(PlayerHarvestablesComponent));
            int harvestablesLength = harvestableComponent.harvestables.length;
            // Fewer than two is an error that includes the count, for example "only 1 harvestables
            // listed, but need at least 2".
            if (harvestablesLength < 2)
            {
                return Result.Error("only " + harvestablesLength + " harvestables listed, but need at least 2");
            }
            ModelEntity infinityModel = null;
            Result infinityResult = harvestableComponent.getHarvestableFromTemplateID(haxe.lang.Runtime.toString(harvestableComponent.harvestables[0]));
            if (isError(infinityResult))
            {
                return toError(infinityResult);
            }
            infinityModel = (ModelEntity)infinityResult.@params[0];
            ModelEntity timerModel = null;
            Result timerResult = harvestableComponent.getHarvestableFromTemplateID(haxe.lang.Runtime.toString(harvestableComponent.harvestables[1]));
            if (isError(timerResult))
            {
                return toError(timerResult);
            }
            timerModel = (ModelEntity)timerResult.@params[0];

            bool infinityCheck = false;
            Result infinityCollectResult = HarvestSystem.getInstance().canCollect(infinityModel);
            if (isError(infinityCollectResult))
            {
                return toError(infinityCollectResult);
            }
            infinityCheck = haxe.lang.Runtime.toBool(infinityCollectResult.@params[0]);
            bool timerCheck = false;
            Result timerCollectResult = HarvestSystem.getInstance().canCollect(timerModel);
            if (isError(timerCollectResult))
            {
                return toError(timerCollectResult);
            }
            timerCheck = haxe.lang.Runtime.toBool(timerCollectResult.@params[0]);
            // Both canCollect calls always run, so an error from the second is reported even when
            // the first is true.
            return Result.Success(infinityCheck || timerCheck);
        }

        /// <summary>
        /// Treats only index 0 as failure. Any other index counts as success.
        /// </summary>
        private static bool isError(Result result)
        {
            return result.index == RESULT_ERROR;
        }

        /// <summary>
        /// Rewraps only the message from params[0] as a string in a new Error, dropping any other
        /// params.
        /// </summary>
        private static Result toError(Result result)
        {
            return Result.Error(haxe.lang.Runtime.toString(result.@params[0]));
        }

        private static haxe.root.Array<int> lockedHudTabs()
        {
            return new haxe.root.Array<int>((int[])LOCKED_HUD_TABS.Clone());
        }

        /// <summary>
        /// Reads tabIndex by name through the runtime and casts it to int for comparison with the
        /// tab constants.
        /// </summary>
        private static int getTabIndex(MetaTabGameMode tabMode)
        {
            return (int)haxe.lang.Runtime.getField_f(tabMode, "tabIndex", 750328957, true);
        }

        /// <summary>
        /// Checks the entity's component type map first and returns the stored component. Otherwise
        /// it falls back to getComponent_.
        /// </summary>
        private static object getComponent(ModelEntity entity, Type componentType)
        {
            if (entity.m_componentTypeMap.exists(componentType))
            {
                return (model.component.ModelComponent)entity.m_componentTypeMap.@get(componentType).value;
            }
            return entity.getComponent_<object>(componentType);
        }

        /// <summary>
        /// Caches the locale component in the shared static ngui.Locale.m_template on first use. If
        /// the lookup fails, nothing is cached, the null template is returned, and the next call
        /// tries again.
        /// </summary>
        private static LocaleComponent getLocale()
        {
            if (ngui.Locale.m_template == null)
            {
                Result localeResult = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
                if (!isError(localeResult))
                {
                    ngui.Locale.m_template = (LocaleComponent)localeResult.@params[0];
                }
            }
            return ngui.Locale.m_template;
        }
    }
}
