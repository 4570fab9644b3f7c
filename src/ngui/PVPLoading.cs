/*
 * Builds the PVP loading screen through a chain of callbacks, each of which reports failure by
 * passing an Error result to the function it was built with. After a connect result,
 * PVPLoading_onLoaded_78__Fun loads the faction background with a per-path loading counter, then
 * the player's unit atlas and then the opposite faction's atlas. Once both atlases are in, the
 * player side and the mission rewards are filled in and the wait for the opponent begins. Two
 * one-element arrays act as shared mutable cells: one carries the player atlas between the two
 * atlas steps, and the other carries the found mission entity from the event filter to the
 * callback that draws the opponent.
 */
namespace ngui {
    /// <summary>
    /// Last step of the load chain; by the time it runs, playerUnitAtlas[0] has been filled by
    /// PVPLoading_onLoaded_88__Fun, and this callback receives the opponent atlas.
    /// </summary>
    public class PVPLoading_onLoaded_90__Fun : haxe.lang.Function {
        public UIAtlas[] playerUnitAtlas;
        public PVPLoading _g;
        public haxe.lang.Function __return;

        public PVPLoading_onLoaded_90__Fun(UIAtlas[] playerUnitAtlas, PVPLoading _g, haxe.lang.Function __return) : base(1, 0) {
            this.playerUnitAtlas = playerUnitAtlas;
            this._g = _g;
            this.__return = __return;
        }

        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // Under the Haxe function calling convention the argument arrives in the dynamic slot
            // unless that slot is undefined, in which case it is taken from the float slot. A
            // Result with index 0 holds an error message in params[0], and index 1 holds the
            // value.
            model.Result atlasResult = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.Result) ((object) (__fn_float1))) : ((model.Result) (__fn_dyn1));
            if (atlasResult.index == 0) {
                __return.__hx_invoke1_o(0d, model.Result.Error(haxe.lang.Runtime.toString(atlasResult.@params[0])));
                return null;
            }
            if (atlasResult.index != 1) {
                return null;
            }
            // The opponent atlas is stored on the screen object because the later opponent
            // callback reads it from there rather than receiving it as an argument.
            _g.m_opponentUnitAtlas = (UIAtlas) atlasResult.@params[0];

            // The player system singleton is created on first use so that it exists before the
            // session and guild lookups.
            if (model.system.PlayerSystem.m_instance == null) {
                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
            }
            model.service.session.ISessionService sessionService = (model.service.session.ISessionService) model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService));
            model.Result playerResult = sessionService.getPlayer();
            if (playerResult.index == 0) {
                __return.__hx_invoke1_o(0d, model.Result.Error(haxe.lang.Runtime.toString(playerResult.@params[0])));
                return null;
            }
            if (playerResult.index != 1) {
                return null;
            }
            model.entity.ModelEntity player = (model.entity.ModelEntity) playerResult.@params[0];

            // Every component lookup in these callbacks checks the entity's type map first and
            // only falls back to getComponent_ when the type is not cached there.
            model.component.player.PlayerComponent playerComponent;
            if (player.m_componentTypeMap.exists(typeof(model.component.player.PlayerComponent))) {
                playerComponent = (model.component.player.PlayerComponent) player.m_componentTypeMap.@get(typeof(model.component.player.PlayerComponent)).value;
            }
            else {
                playerComponent = (model.component.player.PlayerComponent) player.getComponent_<object>(typeof(model.component.player.PlayerComponent));
            }
            string playerName = playerComponent.displayName;

            model.component.advancement.AdvancementComponent advancementComponent;
            if (player.m_componentTypeMap.exists(typeof(model.component.advancement.AdvancementComponent))) {
                advancementComponent = (model.component.advancement.AdvancementComponent) player.m_componentTypeMap.@get(typeof(model.component.advancement.AdvancementComponent)).value;
            }
            else {
                advancementComponent = (model.component.advancement.AdvancementComponent) player.getComponent_<object>(typeof(model.component.advancement.AdvancementComponent));
            }
            int playerLevel = advancementComponent.getLevel();

            if (model.system.GuildSystem.m_instance == null) {
                model.system.GuildSystem.m_instance = new model.system.GuildSystem();
            }
            model.Result guildResult = model.system.GuildSystem.m_instance.getPlayerGuild();
            if (guildResult.index == 0) {
                __return.__hx_invoke1_o(0d, model.Result.Error(haxe.lang.Runtime.toString(guildResult.@params[0])));
                return null;
            }
            if (guildResult.index != 1) {
                return null;
            }
            model.entity.ModelEntity guild = (model.entity.ModelEntity) guildResult.@params[0];
            // A player without a guild gives a success result holding null, so guildName stays
            // null and is passed on as is.
            string guildName = null;
            if (guild != null) {
                model.component.guild.GuildComponent guildComponent;
                if (guild.m_componentTypeMap.exists(typeof(model.component.guild.GuildComponent))) {
                    guildComponent = (model.component.guild.GuildComponent) guild.m_componentTypeMap.@get(typeof(model.component.guild.GuildComponent)).value;
                }
                else {
                    guildComponent = (model.component.guild.GuildComponent) guild.getComponent_<object>(typeof(model.component.guild.GuildComponent));
                }
                guildName = guildComponent.name;
            }

            // Each selected ID adds exactly one entry, and a lookup that is neither an error nor a
            // success pushes null. This keeps selectedUnits the same length and order as
            // m_selectedUnitIDs.
            haxe.root.Array<object> selectedUnits = new haxe.root.Array<object>(new object[0]);
            haxe.root.Array<object> selectedUnitIDs = _g.m_selectedUnitIDs;
            int unitIndex = 0;
            while (unitIndex < selectedUnitIDs.length) {
                string unitID = haxe.lang.Runtime.toString(selectedUnitIDs[unitIndex]);
                unitIndex++;
                if (model.system.InventorySystem.m_instance == null) {
                    model.system.InventorySystem.m_instance = new model.system.InventorySystem();
                }
                model.entity.ModelEntity unit = null;
                // The first failing lookup stops the whole screen, so the units after it are never
                // resolved.
                model.Result itemResult = model.system.InventorySystem.m_instance.getItemByInstanceID(unitID, null);
                if (itemResult.index == 0) {
                    __return.__hx_invoke1_o(0d, model.Result.Error(haxe.lang.Runtime.toString(itemResult.@params[0])));
                    return null;
                }
                if (itemResult.index == 1) {
                    unit = (model.entity.ModelEntity) itemResult.@params[0];
                }
                selectedUnits.push(unit);
            }

            // The pvp_rating singleton must resolve, or the chain ends with its error, before the
            // player group is populated.
            model.Result ratingResult = model.entity.ModelEntity.getSingletonComponent<object>("pvp_rating", null, typeof(model.component.pvp.PVPRatingComponent));
            if (ratingResult.index == 0) {
                __return.__hx_invoke1_o(0d, model.Result.Error(haxe.lang.Runtime.toString(ratingResult.@params[0])));
                return null;
            }
            if (ratingResult.index != 1) {
                return null;
            }

            model.component.player.PlayerPVPComponent pvpComponent;
            if (player.m_componentTypeMap.exists(typeof(model.component.player.PlayerPVPComponent))) {
                pvpComponent = (model.component.player.PlayerPVPComponent) player.m_componentTypeMap.@get(typeof(model.component.player.PlayerPVPComponent)).value;
            }
            else {
                pvpComponent = (model.component.player.PlayerPVPComponent) player.getComponent_<object>(typeof(model.component.player.PlayerPVPComponent));
            }
            int arenaPoints = pvpComponent.arenaPoints;

            UnityEngine.GameObject playerGroup = utils.UnityUtils.findGameObject(_g.gameObject, "playerGroup");
            // The player group takes the atlas saved by the previous step from the shared cell,
            // along with the borrowed units and the league. The opponent group is filled later by
            // the wait callback.
            model.Result populateResult = _g.populatePlayerGroup(playerGroup, playerUnitAtlas[0], playerName, playerLevel, arenaPoints, guildName, selectedUnits, _g.m_borrowedUnits, pvpComponent.league);
            if (populateResult.index == 0) {
                __return.__hx_invoke1_o(0d, model.Result.Error(haxe.lang.Runtime.toString(populateResult.@params[0])));
                return null;
            }
            if (populateResult.index != 1) {
                return null;
            }

            // The locale template is cached in Locale.m_template after the first successful
            // lookup. A failed lookup leaves it null, so the next reader tries again.
            if (Locale.m_template == null) {
                model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                if (localeResult.index == 1) {
                    Locale.m_template = (model.component.locale.LocaleComponent) localeResult.@params[0];
                }
            }
            model.component.locale.LocaleComponent locale = Locale.m_template;
            ((UILabel) utils.UnityUtils.findComponent<object>(_g.gameObject, "rewardsGroup/rewardsTitleField", typeof(UILabel))).text = utils.LocaleUtils.translate(locale.pvp_loading_rewards, null);

            // The rewards shown come only from the mission's tier 1 completion rewards, which are
            // turned into display entries by the treasure system.
            model.Result missionResult = model.entity.ModelEntity.getSingletonComponent<object>(_g.m_missionID, null, typeof(model.component.mission.MissionComponent));
            if (missionResult.index == 0) {
                __return.__hx_invoke1_o(0d, model.Result.Error(haxe.lang.Runtime.toString(missionResult.@params[0])));
                return null;
            }
            if (missionResult.index != 1) {
                return null;
            }
            model.component.mission.MissionComponent missionComponent = (model.component.mission.MissionComponent) missionResult.@params[0];

            if (model.system.TreasureSystem.m_instance == null) {
                model.system.TreasureSystem.m_instance = new model.system.TreasureSystem();
            }
            model.Result rewardsResult = model.system.TreasureSystem.m_instance.getRewardDisplayData(missionComponent.completionRewardsTier1);
            if (rewardsResult.index == 0) {
                __return.__hx_invoke1_o(0d, model.Result.Error(haxe.lang.Runtime.toString(rewardsResult.@params[0])));
                return null;
            }
            if (rewardsResult.index != 1) {
                return null;
            }
            haxe.root.Array<object> rewards = haxe.root.Array<object>.__hx_cast<object>((haxe.root.Array) rewardsResult.@params[0]);

            int maxRewards = PVPLoading.MAX_REWARDS;
            // Reward slots are named reward1 up to rewardMAX_REWARDS, which is why the index is
            // shifted by one. For example, with three slots and two rewards, reward1 and reward2
            // are shown and filled, and reward3 is hidden. Any reward beyond the slot count is not
            // shown.
            for (int rewardIndex = 0; rewardIndex < maxRewards; rewardIndex++) {
                UnityEngine.GameObject rewardObject = utils.UnityUtils.findGameObject(_g.gameObject, haxe.lang.Runtime.concat("rewardsGroup/reward", haxe.lang.Runtime.toString((object) (rewardIndex + 1))));
                if (rewardIndex < rewards.length) {
                    rewardObject.SetActive(true);
                    model.component.item.ItemComponent itemComponent = null;
                    // Each display entry is read dynamically for its templateID, which selects the
                    // item template whose icon is used.
                    string templateID = haxe.lang.Runtime.toString(haxe.lang.Runtime.getField(rewards[rewardIndex], "templateID", 1010707093, true));
                    model.Result itemTemplateResult = model.entity.ModelEntity.getSingletonComponent<object>(templateID, null, typeof(model.component.item.ItemComponent));
                    if (itemTemplateResult.index == 0) {
                        __return.__hx_invoke1_o(0d, model.Result.Error(haxe.lang.Runtime.toString(itemTemplateResult.@params[0])));
                        return null;
                    }
                    if (itemTemplateResult.index == 1) {
                        itemComponent = (model.component.item.ItemComponent) itemTemplateResult.@params[0];
                    }
                    UISprite icon = (UISprite) utils.UnityUtils.findComponent<object>(rewardObject, "icon", typeof(UISprite));
                    icon.spriteName = itemComponent.icon;
                    UILabel valueField = (UILabel) utils.UnityUtils.findComponent<object>(rewardObject, "valueField", typeof(UILabel));
                    // The amount field is read as a number and truncated to int before it becomes
                    // the label text.
                    int amount = (int) haxe.lang.Runtime.getField_f(rewards[rewardIndex], "amount", 1426264536, true);
                    valueField.text = haxe.lang.Runtime.concat(string.Empty, haxe.lang.Runtime.toString((object) amount));
                }
                else {
                    rewardObject.SetActive(false);
                }
            }

            // Waiting for the opponent is started here, but success is reported right after
            // without waiting for it. The opponent side is then drawn later by the
            // waitForOpponentData callbacks.
            _g.waitForOpponentData(new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
            __return.__hx_invoke1_o(0d, model.Nothing.Success);
            return null;
        }
    }

    /// <summary>
    /// Receives the player's atlas result and starts the opponent atlas load, passing the same
    /// shared cell forward.
    /// </summary>
    public class PVPLoading_onLoaded_88__Fun : haxe.lang.Function {
        public UIAtlas[] playerUnitAtlas;
        public PVPLoading _g;
        public haxe.lang.Function __return;

        public PVPLoading_onLoaded_88__Fun(UIAtlas[] playerUnitAtlas, PVPLoading _g, haxe.lang.Function __return) : base(1, 0) {
            this.playerUnitAtlas = playerUnitAtlas;
            this._g = _g;
            this.__return = __return;
        }

        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result atlasResult = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.Result) ((object) (__fn_float1))) : ((model.Result) (__fn_dyn1));
            switch (atlasResult.index) {
                case 0:
                {
                    __return.__hx_invoke1_o(0d, model.Result.Error(haxe.lang.Runtime.toString(atlasResult.@params[0])));
                    break;
                }

                case 1:
                {
                    // Slot 0 of the one-element array is the only place the player atlas is kept
                    // until the next callback reads it.
                    playerUnitAtlas[0] = (UIAtlas) atlasResult.@params[0];
                    // The opponent faction is the other of the two factions. If m_faction is
                    // neither, the initial Human value is kept.
                    model.Faction opponentFaction = model.Faction.Human;
                    switch (_g.m_faction) {
                        case model.Faction.Human:
                            opponentFaction = model.Faction.Zombie;
                            break;
                        case model.Faction.Zombie:
                            opponentFaction = model.Faction.Human;
                            break;
                    }
                    UnitSelectionSlot.loadAtlas(_g.m_domain, opponentFaction, new PVPLoading_onLoaded_90__Fun(playerUnitAtlas, _g, __return));
                    break;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Receives the loaded background texture, shows the "finding opponent" text and starts loading
    /// the player's unit atlas.
    /// </summary>
    public class PVPLoading_onLoaded_80__Fun_0 : haxe.lang.Function {
        public UITexture bg;
        public PVPLoading _g;
        public haxe.lang.Function __return;

        public PVPLoading_onLoaded_80__Fun_0(UITexture bg, PVPLoading _g, haxe.lang.Function __return) : base(1, 0) {
            this.bg = bg;
            this._g = _g;
            this.__return = __return;
        }

        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result textureResult = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.Result) ((object) (__fn_float1))) : ((model.Result) (__fn_dyn1));
            switch (textureResult.index) {
                case 0:
                {
                    __return.__hx_invoke1_o(0d, model.Result.Error(haxe.lang.Runtime.toString(textureResult.@params[0])));
                    break;
                }

                case 1:
                {
                    bg.mainTexture = (UnityEngine.Texture) textureResult.@params[0];
                    // The generic loading label is cleared and the player-side label takes over.
                    // The player-side label is emptied again once an opponent is found.
                    _g.m_loadingField.text = null;
                    _g.m_loadingFieldPlayer = (UILabel) _g.getComponentOfType<object>("loadingFieldPlayer", typeof(UILabel));
                    if (Locale.m_template == null) {
                        model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                        if (localeResult.index == 1) {
                            Locale.m_template = (model.component.locale.LocaleComponent) localeResult.@params[0];
                        }
                    }
                    model.component.locale.LocaleComponent locale = Locale.m_template;
                    _g.m_loadingFieldPlayer.text = utils.LocaleUtils.translate(locale.pvp_loading_finding_opponent, null);
                    // A fresh one-element array is created per load, so the two atlas callbacks of
                    // this chain share it and no other chain does.
                    UIAtlas[] playerUnitAtlas = new UIAtlas[1];
                    UnitSelectionSlot.loadAtlas(_g.m_domain, _g.m_faction, new PVPLoading_onLoaded_88__Fun(playerUnitAtlas, _g, __return));
                    break;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Wraps a resource callback so that the domain's in-flight counter for that path is released
    /// before the result is forwarded. This happens whether the load succeeded or failed.
    /// </summary>
    public class PVPLoading_onLoaded_80__Fun : haxe.lang.Function {
        public string id;
        public utils.ResourceDomain _g9;
        public haxe.lang.Function __return1;

        public PVPLoading_onLoaded_80__Fun(string id, utils.ResourceDomain _g9, haxe.lang.Function __return1) : base(1, 0) {
            this.id = id;
            this._g9 = _g9;
            this.__return1 = __return1;
        }

        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result resourceResult = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.Result) ((object) (__fn_float1))) : ((model.Result) (__fn_dyn1));
            // The counter goes down by one, and the entry is removed when it would reach zero. For
            // example, a count of 2 becomes 1, while a count of 1 removes the key, so a path with
            // no load in flight has no entry. A missing key is left untouched.
            if (_g9.m_loadingResources.exists(id)) {
                haxe.lang.Null<int> loadingCount = _g9.m_loadingResources.@get(id);
                if (loadingCount.value > 1) {
                    _g9.m_loadingResources.@set(id, loadingCount.value - 1);
                }
                else {
                    _g9.m_loadingResources.@remove(id);
                }
            }
            // The resource result is forwarded unchanged, so the texture callback sees the same
            // error or value.
            __return1.__hx_invoke1_o(0d, resourceResult);
            return null;
        }
    }

    /// <summary>
    /// First step of the chain: on a successful connect result it picks and loads the faction
    /// background.
    /// </summary>
    public class PVPLoading_onLoaded_78__Fun : haxe.lang.Function {
        public PVPLoading _g;
        public haxe.lang.Function __return;

        public PVPLoading_onLoaded_78__Fun(PVPLoading _g, haxe.lang.Function __return) : base(1, 0) {
            this._g = _g;
            this.__return = __return;
        }

        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result connectResult = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.Result) ((object) (__fn_float1))) : ((model.Result) (__fn_dyn1));
            switch (connectResult.index) {
                case 0:
                {
                    __return.__hx_invoke1_o(0d, model.Result.Error(haxe.lang.Runtime.toString(connectResult.@params[0])));
                    break;
                }

                case 1:
                {
                    UITexture bg = (UITexture) _g.getComponentOfType<object>("bg", typeof(UITexture));
                    utils.ResourceDomain domain = _g.m_domain;
                    string backgroundPath = null;
                    // The background path is chosen by faction. For any other faction it stays
                    // null and is still used as the counter key and load path.
                    switch (_g.m_faction) {
                        case model.Faction.Human:
                            backgroundPath = "UI/bg_human";
                            break;
                        case model.Faction.Zombie:
                            backgroundPath = "UI/bg_zombie";
                            break;
                    }
                    haxe.lang.Function onTextureLoaded = new PVPLoading_onLoaded_80__Fun_0(bg, _g, __return);
                    // The in-flight count for the path is raised before the load starts, so that
                    // the wrapper's decrement always has a matching increment. A path with no
                    // entry counts from 0 and becomes 1.
                    int loadingCount = 0;
                    if (domain.m_loadingResources.exists(backgroundPath)) {
                        loadingCount = domain.m_loadingResources.@get(backgroundPath).value;
                    }
                    domain.m_loadingResources.@set(backgroundPath, loadingCount + 1);
                    // The texture callback is wrapped in PVPLoading_onLoaded_80__Fun, so the
                    // counter is released before the background is applied.
                    domain.getResource_<object>(backgroundPath, typeof(UnityEngine.Texture), null, new PVPLoading_onLoaded_80__Fun(backgroundPath, domain, onTextureLoaded));
                    break;
                }
            }
            return null;
        }
    }

    public class PVPLoading_waitForOpponentData_223__Fun_0 : haxe.lang.Function {
        /// <summary>
        /// One-element cell shared with PVPLoading_waitForOpponentData_223__Fun. It is only written
        /// here, and only for the first event variant.
        /// </summary>
        public model.entity.ModelEntity[] mission;

        public PVPLoading_waitForOpponentData_223__Fun_0(model.entity.ModelEntity[] mission) : base(1, 0) {
            this.mission = mission;
        }

        /// <summary>
        /// This filter ends the wait at the start's outcome: the first event variant stores that
        /// event's mission entity into the shared one-element array for the next callback, the
        /// second (the start failed) leaves it empty.
        /// </summary>
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.system.@event.CombatEvent combatEvent = (__fn_dyn1 == haxe.lang.Runtime.undefined) ? ((model.system.@event.CombatEvent) ((object) (__fn_float1))) : ((model.system.@event.CombatEvent) (__fn_dyn1));
            if (combatEvent.index == 0) {
                mission[0] = (model.entity.ModelEntity) combatEvent.@params[0];
                return true;
            }
            // Any variant other than the first two returns false, so those events are passed over.
            return combatEvent.index == 1;
        }
    }

    /// <summary>
    /// Runs with no arguments after the filter has accepted an event, and draws the opponent from
    /// the mission entity stored in the shared cell.
    /// </summary>
    public class PVPLoading_waitForOpponentData_223__Fun : haxe.lang.Function {
        public UnityEngine.GameObject opponentGroup;
        public model.entity.ModelEntity[] mission;
        public PVPLoading _g;
        public haxe.lang.Function __return;

        /// <summary>
        /// Takes no parameters, because everything it needs comes through the captured fields.
        /// </summary>
        public PVPLoading_waitForOpponentData_223__Fun(UnityEngine.GameObject opponentGroup, model.entity.ModelEntity[] mission, PVPLoading _g, haxe.lang.Function __return) : base(0, 0) {
            this.opponentGroup = opponentGroup;
            this.mission = mission;
            this._g = _g;
            this.__return = __return;
        }

        public override object __hx_invoke0_o() {
            model.component.mission.MissionPVPComponent missionComponent;
            // A failed start has no opponent to show; its popup takes the screen down.
            if (mission[0] == null) {
                __return.__hx_invoke1_o(0d, model.Nothing.Success);
                return null;
            }
            if (mission[0].m_componentTypeMap.exists(typeof(model.component.mission.MissionPVPComponent))) {
                missionComponent = (model.component.mission.MissionPVPComponent) mission[0].m_componentTypeMap.@get(typeof(model.component.mission.MissionPVPComponent)).value;
            }
            else {
                missionComponent = (model.component.mission.MissionPVPComponent) mission[0].getComponent_<object>(typeof(model.component.mission.MissionPVPComponent));
            }
            // Marking the opponent as found comes before any of the later lookups, so it stays set
            // even when one of them then reports an error.
            _g.m_opponentFound = true;
            UnityEngine.GameObject playerGroup = utils.UnityUtils.findGameObject(_g.gameObject, "playerGroup");
            // The player's rank is taken from the PVP mission component, so it can only be shown
            // now rather than in the first load pass.
            _g.populatePlayerRank(playerGroup, missionComponent.playerRank);
            _g.m_loadingFieldPlayer.text = string.Empty;
            // The opponent group is activated before it is populated, and stays active if
            // populating it fails.
            opponentGroup.SetActive(true);
            string opponentName = missionComponent.playerInfo.name;
            int opponentLevel = missionComponent.playerInfo.level;
            int opponentArenaPoints = missionComponent.opponentArenaPoints;
            string opponentGuildName = missionComponent.guildName;
            haxe.root.Array<object> opponentUnits = missionComponent.units;

            // The rating singleton has to resolve before the opponent group is populated, just as
            // it does for the player side.
            model.Result ratingResult = model.entity.ModelEntity.getSingletonComponent<object>("pvp_rating", null, typeof(model.component.pvp.PVPRatingComponent));
            switch (ratingResult.index) {
                case 0:
                {
                    __return.__hx_invoke1_o(0d, model.Result.Error(haxe.lang.Runtime.toString(ratingResult.@params[0])));
                    break;
                }

                case 1:
                {
                    // The opponent is given the atlas saved by the earlier opponent-atlas step and
                    // an empty borrowed-unit list. Its units come straight from the mission
                    // component rather than from inventory lookups.
                    model.Result populateResult = _g.populatePlayerGroup(opponentGroup, _g.m_opponentUnitAtlas, opponentName, opponentLevel, opponentArenaPoints, opponentGuildName, opponentUnits, new haxe.root.Array<object>(new object[0]), missionComponent.opponentLeague);
                    switch (populateResult.index) {
                        case 0:
                        {
                            __return.__hx_invoke1_o(0d, model.Result.Error(haxe.lang.Runtime.toString(populateResult.@params[0])));
                            break;
                        }

                        case 1:
                        {
                            // The opponent's rank is set only after its group has been populated
                            // successfully, and success is reported only after that.
                            _g.populatePlayerRank(opponentGroup, missionComponent.opponentRank);
                            __return.__hx_invoke1_o(0d, model.Nothing.Success);
                            break;
                        }
                    }
                    break;
                }
            }
            return null;
        }
    }
}
