/*
 * Base game mode for a tab screen whose UI object of type T is driven mostly through reflection.
 * Preload runs the base preload and reads the player's faction. It then uses forkLoad to load
 * three things in one batch: the tab scene prefab, a faction background texture, and the tab UI
 * under the UI anchor. Enter runs the base enter and the tab's enter, then instantiates the scene
 * and puts the texture on its Background object. Leave clears popups and destroys the tab UI and
 * the scene instance.
 */
using UnityEngine;

namespace controller.gamemode
{
    public class MetaTabGameMode<T> : GameMode, global::controller.gamemode.MetaTabGameMode
    {
        /// <summary>
        /// Together with m_faction, this picks the background texture in loadBackground; only the
        /// values 0 to 5 are mapped, and any other value leaves the name null.
        /// </summary>
        public int tabIndex;
        /// <summary>
        /// Most calls reach this object through reflection, so T needs gameObject, enter, onBack,
        /// destroy and addToParent members; onUpdate also casts it to ngui.UI.
        /// </summary>
        public T tabUI;
        public string m_tabScenePath;
        /// <summary>
        /// Holds the loaded prefab after loadScene and the instantiated copy after onModeEnter; it
        /// stays null when no scene path was given.
        /// </summary>
        public GameObject m_tabScene;
        public model.Faction m_faction;
        public GameObject m_background;
        public Texture m_bgTexture;
        /// <summary>
        /// Pushed by hideTab and popped by showTab; it is built in initTabMode with the hide and
        /// show callbacks.
        /// </summary>
        public utils.Semaphore m_hideTab;

        /// <summary>
        /// Sets nothing beyond the base, so a subclass using this constructor must run
        /// __hx_ctor_controller_gamemode_MetaTabGameMode on itself to fill the tab fields.
        /// </summary>
        public MetaTabGameMode(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
        {
        }

        public MetaTabGameMode(int tabIndex, T tabUI, string scenePath) : base(haxe.lang.EmptyObject.EMPTY)
        {
            MetaTabGameMode<T>.__hx_ctor_controller_gamemode_MetaTabGameMode<T>(this, tabIndex, tabUI, scenePath);
        }

        /// <summary>
        /// The construction that subclasses (TeamPageGameMode, WorldMapGameMode) run on
        /// themselves.
        /// </summary>
        public static void __hx_ctor_controller_gamemode_MetaTabGameMode<T_c>(MetaTabGameMode<T_c> self, int tabIndex, T_c tabUI, string scenePath)
        {
            self.initTabMode(tabIndex, tabUI, scenePath);
        }

        public object controller_gamemode_MetaTabGameMode_cast<T_c>()
        {
            return this;
        }

        void initTabMode(int tabIndex, T tabUI, string scenePath)
        {
            GameMode.__hx_ctor_controller_gamemode_GameMode(this, null);
            this.tabIndex = tabIndex;
            this.tabUI = tabUI;
            m_tabScenePath = scenePath;
            // The first callback deactivates the tab UI's GameObject, and the second reactivates
            // it and brings the current MetaGameMode's hud forward. Both read this.tabUI when they
            // run, not when they are built.
            m_hideTab = new utils.Semaphore(new ActionCallback(() => { ((GameObject)haxe.root.Reflect.field(this.tabUI, "gameObject")).SetActive(false); return null; }), new ActionCallback(() => { ((GameObject)haxe.root.Reflect.field(this.tabUI, "gameObject")).SetActive(true); ((MetaGameMode)Singletons.gameModeController().getCurrentModeOfType<object>(typeof(MetaGameMode))).hud.bringForward(); return null; }));
        }

        public virtual void loadScene(utils.IProgressObject progress, haxe.lang.Function __return)
        {
            // With no scene path, success is reported at once and m_tabScene stays null, which
            // makes onModeEnter skip instantiation.
            if (m_tabScenePath != null)
            {
                // The path and domain are copied to locals, so the completion callback works on
                // the values that were current when the request was made.
                string id = m_tabScenePath;
                utils.ResourceDomain domain = resourceDomain;
                // m_loadingResources counts in-flight requests per path: the count goes up before
                // the request and down in the callback, and the key is removed when the last
                // request finishes. For example, two requests for one path give 2; the first
                // completion sets it to 1, and the second removes the key.
                int count = 0;
                if (resourceDomain.m_loadingResources.exists(m_tabScenePath))
                {
                    haxe.lang.Null<int> countNull = resourceDomain.m_loadingResources.@get(m_tabScenePath);
                    count = countNull.value;
                }
                count += 1;
                resourceDomain.m_loadingResources.@set(m_tabScenePath, count);
                resourceDomain.getResource_<object>(m_tabScenePath, typeof(GameObject), progress, new ResultCallback(loadResult =>
                {
                    if (domain.m_loadingResources.exists(id))
                    {
                        haxe.lang.Null<int> value = domain.m_loadingResources.@get(id);
                        if (value.value > 1)
                        {
                            int newCount = value.value - 1;
                            domain.m_loadingResources.@set(id, newCount);
                        }
                        else
                        {
                            domain.m_loadingResources.@remove(id);
                        }
                    }
                    // An error is rebuilt from the text of params[0]; on success the prefab is
                    // kept for onModeEnter and Nothing.Success is reported.
                    switch (loadResult.index)
                    {
                        case ResultIndex.Error:
                            __return.__hx_invoke1_o(0d, model.Result.Error(haxe.lang.Runtime.toString(loadResult.@params[0])));
                            break;
                        case ResultIndex.Success:
                            m_tabScene = (GameObject)loadResult.@params[0];
                            __return.__hx_invoke1_o(0d, model.Nothing.Success);
                            break;
                    }
                }));
            }
            else
            {
                __return.__hx_invoke1_o(0d, model.Nothing.Success);
            }
        }

        public virtual void loadBackground(utils.IProgressObject progress, haxe.lang.Function __return)
        {
            string resourceName = null;
            // For example, a Zombie player on tab 1 gets UI/img/bg_team_zombie, and a Human player
            // on tab 3 gets UI/bg_human.
            switch (m_faction)
            {
                case model.Faction.Human:
                    switch (tabIndex)
                    {
                        case 0: resourceName = "UI/img/bg_upgrade_humans"; break;
                        case 1: resourceName = "UI/img/bg_team_human"; break;
                        case 2: resourceName = "UI/img/bg_store_human"; break;
                        case 3: resourceName = "UI/bg_human"; break;
                        case 4: resourceName = "UI/img/bg_resources_human"; break;
                        case 5: resourceName = "UI/img/bg_upgrade_humans"; break;
                    }
                    break;
                case model.Faction.Zombie:
                    switch (tabIndex)
                    {
                        case 0: resourceName = "UI/img/bg_upgrade_zombies"; break;
                        case 1: resourceName = "UI/img/bg_team_zombie"; break;
                        case 2: resourceName = "UI/img/bg_store_human"; break;
                        case 3: resourceName = "UI/bg_zombie"; break;
                        case 4: resourceName = "UI/img/bg_upgrade_zombies"; break;
                        case 5: resourceName = "UI/img/bg_upgrade_zombies"; break;
                    }
                    break;
            }
            // Uses the same in-flight counting as loadScene, keyed by the chosen texture name.
            string id = resourceName;
            utils.ResourceDomain domain = resourceDomain;
            int count = 0;
            if (resourceDomain.m_loadingResources.exists(id))
            {
                haxe.lang.Null<int> countNull = resourceDomain.m_loadingResources.@get(id);
                count = countNull.value;
            }
            count += 1;
            resourceDomain.m_loadingResources.@set(id, count);
            resourceDomain.getResource_<object>(resourceName, typeof(Texture), progress, new ResultCallback(loadResult =>
            {
                if (domain.m_loadingResources.exists(id))
                {
                    haxe.lang.Null<int> value = domain.m_loadingResources.@get(id);
                    if (value.value > 1)
                    {
                        int newCount = value.value - 1;
                        domain.m_loadingResources.@set(id, newCount);
                    }
                    else
                    {
                        domain.m_loadingResources.@remove(id);
                    }
                }
                switch (loadResult.index)
                {
                    case ResultIndex.Error:
                        __return.__hx_invoke1_o(0d, model.Result.Error(haxe.lang.Runtime.toString(loadResult.@params[0])));
                        break;
                    case ResultIndex.Success:
                        m_bgTexture = (Texture)loadResult.@params[0];
                        __return.__hx_invoke1_o(0d, model.Nothing.Success);
                        break;
                }
            }));
        }

        public override void onModePreload(utils.IProgressObject progress, haxe.lang.Function __return)
        {
            // The base preload must succeed before anything else runs; if it fails, its message is
            // passed on as a new Error.
            base.onModePreload(progress, new ResultCallback(nativeResult =>
            {
                switch (nativeResult.index)
                {
                    case ResultIndex.Error:
                        __return.__hx_invoke1_o(0d, model.Result.Error(haxe.lang.Runtime.toString(nativeResult.@params[0])));
                        break;
                    case ResultIndex.Success:
                        model.system.PlayerSystem player = Singletons.playerSystem();
                        // getFaction answers synchronously, and the faction is stored before the
                        // fork because loadBackground reads m_faction to choose its texture.
                        model.Result factionResult = player.getFaction();
                        switch (factionResult.index)
                        {
                            case ResultIndex.Error:
                                __return.__hx_invoke1_o(0d, model.Result.Error(haxe.lang.Runtime.toString(factionResult.@params[0])));
                                break;
                            case ResultIndex.Success:
                                m_faction = (model.Faction)(int)factionResult.@params[0];
                                // The UI anchor is found by its object path and becomes the parent
                                // that the tab UI is added to.
                                GameObject root = GameObject.Find("UIRoot(Clone)/Camera/Anchor");
                                // addToParent is read by reflection and later invoked with five
                                // arguments: the anchor, undefined, the loader's progress object,
                                // false, and the loader's completion function.
                                haxe.lang.Function addToParent = (haxe.lang.Function)haxe.root.Reflect.field(tabUI, "addToParent");
                                // forkLoad hands each of these three loaders a progress object and
                                // a completion function, and reports a single Result through the
                                // callback below.
                                haxe.root.Array<object> array = new haxe.root.Array<object>(new object[]
                                {
                                    new LoaderCallback(loadScene),
                                    new LoaderCallback(loadBackground),
                                    new LoaderCallback((loadProgress, loaded) => { addToParent.__hx_invoke5_o(0d, root, 0d, haxe.lang.Runtime.undefined, 0d, loadProgress, 0d, (object)false, 0d, loaded); })
                                });
                                utils.ForkingProgressObject.forkLoad<object>(progress, array, new ResultCallback(errorResult =>
                                {
                                    // An Error from forkLoad is forwarded with its message;
                                    // otherwise Nothing.Success goes to the caller.
                                    switch (errorResult.index)
                                    {
                                        case ResultIndex.Error:
                                            __return.__hx_invoke1_o(0d, model.Result.Error(haxe.lang.Runtime.toString(errorResult.@params[0])));
                                            break;
                                        case ResultIndex.Success:
                                            __return.__hx_invoke1_o(0d, model.Nothing.Success);
                                            break;
                                    }
                                }));
                                break;
                        }
                        break;
                }
            }));
        }

        public override model.Result onModeEnter()
        {
            // The base enter runs first and then the tab's enter by reflection; the first Error
            // returned stops the rest and is passed back with its message.
            model.Result enterResult = base.onModeEnter();
            switch (enterResult.index)
            {
                case ResultIndex.Error: return model.Result.Error(haxe.lang.Runtime.toString(enterResult.@params[0]));
                case ResultIndex.Success: break;
            }

            model.Result tabResult = (model.Result)haxe.root.Reflect.callMethod(tabUI, haxe.root.Reflect.field(tabUI, "enter"), new haxe.root.Array<object>());
            switch (tabResult.index)
            {
                case ResultIndex.Error: return model.Result.Error(haxe.lang.Runtime.toString(tabResult.@params[0]));
                case ResultIndex.Success: break;
            }
            if (m_tabScene != null)
            {
                // The field is overwritten with the instance placed at the world origin, so
                // onModeLeave destroys that instance rather than the loaded prefab.
                m_tabScene = (GameObject)UnityEngine.Object.Instantiate(m_tabScene, Vector3.zero, Quaternion.identity);

                // This assumes the loaded scene contains a "Background" object whose renderer receives
                // the faction texture.
                m_background = utils.UnityUtils.findGameObject(m_tabScene, "Background");
                m_background.renderer.material.mainTexture = m_bgTexture;
            }
            return model.Nothing.Success;
        }

        /// <summary>
        /// Forwards the tick to the tab UI cast to ngui.UI without calling the base. It returns
        /// true, the same value ModalPopupGameMode returns when built with pauseLowerModes false.
        /// </summary>
        public override bool onUpdate(double deltaTime)
        {
            ((ngui.UI)(object)tabUI).onUpdate(deltaTime);
            return true;
        }

        public virtual void hideTab()
        {
            m_hideTab.push();
        }

        public virtual void showTab()
        {
            m_hideTab.pop();
        }

        public override void onModeLeave()
        {
            // The base leave runs first, and then every popup is cleared.
            base.onModeLeave();
            ngui.PopupManager popupMan = Singletons.popupManager();
            popupMan.clear();

            // destroy is called only while the tab UI's GameObject still exists; tabUI is then
            // reset to default, so a second leave skips this step.
            if (tabUI != null && (GameObject)haxe.root.Reflect.field(tabUI, "gameObject") != null)
            {
                haxe.root.Reflect.callMethod(tabUI, haxe.root.Reflect.field(tabUI, "destroy"), new haxe.root.Array<object>());
                tabUI = default(T);
            }
            if (m_tabScene != null)
            {
                // Destroys the instance made in onModeEnter; clearing the field means a later
                // enter skips instantiation unless loadScene runs again.
                UnityEngine.Object.Destroy(m_tabScene);
                m_tabScene = null;
            }
        }

        /// <summary>
        /// Acts only when the tab is a HarvestTab showing its selection UI. In that case an open
        /// popup gets the press first, otherwise the tab's onBack result goes to
        /// ErrorGameMode.onResult, and false is returned. Every other case returns true.
        /// </summary>
        public override bool onBackPressed()
        {
            if ((object)tabUI is ngui.HarvestTab && ((ngui.HarvestTab)(object)tabUI).showingSelectionUI())
            {
                ngui.PopupManager popupMan = Singletons.popupManager();
                bool isPopupOpen = popupMan.isPopupOpen();
                if (isPopupOpen) // Allow the popup manager to handle back stuff if its open
                {
                    Singletons.popupManager().onBackPressed();
                }
                else // Only handle back presses if the popup manager is closed or N/A
                {
                    ErrorGameMode.onResult((model.Result)haxe.root.Reflect.callMethod(tabUI, haxe.root.Reflect.field(tabUI, "onBack"), new haxe.root.Array<object>()));
                }
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
