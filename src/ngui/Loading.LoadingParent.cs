/*
 * Builds and drives the game's loading screens. createLoadingScreen picks a screen from the
 * mission, the point of interest (POI) and the player, and returns it inside a model.Result. The
 * LoadingParent constructor creates a child resource domain and resets the bundle counters.
 * setProgressTextType fills the staged text ids. onLoaded chains the base UI load into a
 * continuation that finds the slider and the text label. onUpdate then maps progress to a text
 * index every frame. The Loading continuation and the two postcard callbacks set the tip, the
 * background and the asynchronously loaded picture. The reflection overrides expose the same
 * fields by hash.
 */
using System;
namespace ngui
{
    /// <summary>
    /// Continuation of the loading screen's load. On success it sets the staged text, picks a tip,
    /// hides the postcard, tutorial and logo pictures, then picks the background. The result is
    /// passed to __return exactly once per path.
    /// </summary>
    public class Loading_onLoaded_59__Fun : haxe.lang.Function
    {
        /// <summary>
        /// Stores the Loading screen and the caller's continuation. Both are read only when the
        /// earlier load step calls back, so they must still be set at that point.
        /// </summary>
        public Loading_onLoaded_59__Fun(global::ngui.Loading _g, haxe.lang.Function __return) : base(1, 0)
        {
            this._g = _g;
            this.__return = __return;
        }


        /// <summary>
        /// The Loading screen whose widgets are looked up and whose fields are read here:
        /// m_tipType, m_faction, m_postcardImg, m_isTutorialImage, m_loadingText and
        /// m_loadingField.
        /// </summary>
        public global::ngui.Loading _g;

        /// <summary>
        /// The continuation that receives a model.Result. It gets either Result.Error with a
        /// message or Nothing.Success, and it is the only channel for the outcome, since the invoke
        /// method itself returns null.
        /// </summary>
        public haxe.lang.Function __return;

        /// <summary>
        /// The argument arrives either in the object slot or, when that slot is Runtime.undefined,
        /// as the float. The Result is rebuilt from whichever slot was used, and every other
        /// one-argument callback in this file does the same.
        /// </summary>
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            // An error from the earlier load step is passed on as is, and no widget is touched.
            global::model.Result loadResult = (global::model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? __fn_float1 : ((object) (__fn_dyn1) )) ;
            global::model.Result result = loadResult;
            // Result.index 0 is Error, with the message in params[0]. Index 1 is success, with its
            // payload in params[0]. Every Result switch in this file reads it this way.
            switch (((int) (result.index) ))
            {
                case 0:
                {
                    string message = ((string) (haxe.lang.Runtime.toString(((object) (result.@params[0]) ))) );
                    this.__return.__hx_invoke1_o(( (double) (0) ), global::model.Result.Error(((string) (message) )));
                    break;
                }

                
                case 1:
                {
                    global::model.Nothing success = ((global::model.Nothing) (result.@params[0]) );
                    global::model.Nothing success1 = success;
                    // The background widget is fetched before the branches, because both the
                    // postcard branch and the splash branch assign its mainTexture later.
                    global::UITexture bgWidget = ((global::UITexture) (this._g.getComponentOfType<object>("bg", ((global::System.Type) (typeof(global::UITexture)) ))) );
                    // This relies on m_loadingText already holding at least one entry, which
                    // setProgressTextType provides, and on m_loadingField being found earlier.
                    this._g.m_loadingField.text = global::utils.LocaleUtils.translate(((int) (this._g.m_loadingText[0]) ), null);
                    // The tip label is stored on the screen rather than kept in a local, so the
                    // screen's other code can reach it afterward. It must be set before the tip
                    // text is written further down.
                    this._g.m_tipField = ((global::UILabel) (this._g.getComponentOfType<object>("tipField", ((global::System.Type) (typeof(global::UILabel)) ))) );
                    // The tip pool starts empty. Tip type 0 adds nothing, 1 adds the general tips,
                    // and 2 adds the general tips plus the tips for the player's faction.
                    global::haxe.root.Array<int> tipPool = new global::haxe.root.Array<int>(new int[]{});
                    // The tip type decides how the pool is filled. Its index selects the case, not
                    // its reference.
                    global::model.component.ui.LoadingTipType tipType = this._g.m_tipType;
                    switch (((int) (tipType.index) ))
                    {
                        case 0:
                        {
                            break;
                        }
                        
                        
                        case 1:
                        {
                            // Case 1 adds only the general tips from the cached preload locale
                            // component.
                            global::model.component.locale.PreloadLocaleComponent preload = null;
                            // The preload locale component is looked up once and cached in
                            // Locale.m_preload, and later reads reuse it.
                            if (global::ngui.Locale.m_preload == null)
                            {
                                global::model.Result preloadResult = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, ((global::System.Type) (typeof(global::model.component.locale.PreloadLocaleComponent)) ));
                                switch (((int) (preloadResult.index) ))
                                {
                                    case 0:
                                    {
                                        string preloadError = ((string) (haxe.lang.Runtime.toString(((object) (preloadResult.@params[0]) ))) );
                                        int fallbackTip = ((int) (0) );
                                        break;
                                    }

                                    
                                    case 1:
                                    {
                                        global::model.component.locale.PreloadLocaleComponent loadedPreload = ((global::model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
                                        global::ngui.Locale.m_preload = loadedPreload;
                                        break;
                                    }

                                    
                                }

                            }

                            // The cached component is read after the optional fill, so later
                            // screens skip the singleton lookup entirely.
                            preload = global::ngui.Locale.m_preload;
                            // concat returns a new array rather than changing tipPool, so the
                            // result is assigned back. For example, an empty pool joined with
                            // general tips [a, b] gives [a, b].
                            tipPool = tipPool.concat(preload.loading_tips);
                            break;
                        }
                        
                        
                        case 2:
                        {
                            // Case 2 starts the same way as case 1 and then adds the faction tips
                            // on top.
                            global::model.component.locale.PreloadLocaleComponent preload = null;
                            if (global::ngui.Locale.m_preload == null)
                            {
                                global::model.Result preloadResult = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, ((global::System.Type) (typeof(global::model.component.locale.PreloadLocaleComponent)) ));
                                switch (((int) (preloadResult.index) ))
                                {
                                    case 0:
                                    {
                                        string preloadError = ((string) (haxe.lang.Runtime.toString(((object) (preloadResult.@params[0]) ))) );
                                        int fallbackTip = ((int) (0) );
                                        break;
                                    }

                                    
                                    case 1:
                                    {
                                        global::model.component.locale.PreloadLocaleComponent loadedPreload = ((global::model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
                                        global::ngui.Locale.m_preload = loadedPreload;
                                        break;
                                    }

                                    
                                }

                            }

                            preload = global::ngui.Locale.m_preload;
                            tipPool = tipPool.concat(preload.loading_tips);
                            // factionTips stays null if the faction is neither Human nor Zombie.
                            global::haxe.root.Array<int> factionTips = null;
                            // The faction is switched on as a C# enum value. Tip type and Result,
                            // by contrast, are switched on their index.
                            global::model.Faction faction = this._g.m_faction;
                            switch (faction)
                            {
                                case global::model.Faction.Human:
                                {
                                    // This repeats the cached lookup. Once m_preload is set by the
                                    // step above, the null check is false, and the same component
                                    // is reused.
                                    global::model.component.locale.PreloadLocaleComponent humanPreload = null;
                                    if (global::ngui.Locale.m_preload == null)
                                    {
                                        global::model.Result humanPreloadResult = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, ((global::System.Type) (typeof(global::model.component.locale.PreloadLocaleComponent)) ));
                                        switch (((int) (humanPreloadResult.index) ))
                                        {
                                            case 0:
                                            {
                                                string humanPreloadError = ((string) (haxe.lang.Runtime.toString(((object) (humanPreloadResult.@params[0]) ))) );
                                                int humanFallbackTip = ((int) (0) );
                                                break;
                                            }

                                            
                                            case 1:
                                            {
                                                global::model.component.locale.PreloadLocaleComponent loadedHumanPreload = ((global::model.component.locale.PreloadLocaleComponent) (humanPreloadResult.@params[0]) );
                                                global::ngui.Locale.m_preload = loadedHumanPreload;
                                                break;
                                            }

                                            
                                        }

                                    }

                                    humanPreload = global::ngui.Locale.m_preload;
                                    // The human faction contributes loading_tips_human.
                                    factionTips = humanPreload.loading_tips_human;
                                    break;
                                }
                                
                                
                                case global::model.Faction.Zombie:
                                {
                                    global::model.component.locale.PreloadLocaleComponent zombiePreload = null;
                                    if (global::ngui.Locale.m_preload == null)
                                    {
                                        global::model.Result zombiePreloadResult = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, ((global::System.Type) (typeof(global::model.component.locale.PreloadLocaleComponent)) ));
                                        switch (((int) (zombiePreloadResult.index) ))
                                        {
                                            case 0:
                                            {
                                                string zombiePreloadError = ((string) (haxe.lang.Runtime.toString(((object) (zombiePreloadResult.@params[0]) ))) );
                                                int zombieFallbackTip = ((int) (0) );
                                                break;
                                            }

                                            
                                            case 1:
                                            {
                                                global::model.component.locale.PreloadLocaleComponent loadedZombiePreload = ((global::model.component.locale.PreloadLocaleComponent) (zombiePreloadResult.@params[0]) );
                                                global::ngui.Locale.m_preload = loadedZombiePreload;
                                                break;
                                            }

                                            
                                        }

                                    }

                                    zombiePreload = global::ngui.Locale.m_preload;
                                    // The zombie faction contributes loading_tips_zombie.
                                    factionTips = zombiePreload.loading_tips_zombie;
                                    break;
                                }
                                
                            }

                            // Faction tips are added after the general ones, so each entry has the
                            // same chance. For example, general [a, b] plus human [c] gives [a, b,
                            // c], and each is picked with probability 1/3.
                            tipPool = tipPool.concat(factionTips);
                            break;
                        }
                        
                    }

                    // An empty pool falls back to locale id 0 instead of picking at random.
                    int tipId = ((int) (0) );
                    if (tipPool.length > 0)
                    {
                        // Std.random(n) returns 0..n-1, so every tip in the pool can be chosen,
                        // including duplicates that were added twice.
                        tipId = ((int) (tipPool[global::haxe.root.Std.random(tipPool.length)]) );
                    }
                    else
                    {
                        tipId = ((int) (0) );
                    }

                    // The chosen id is translated with a null second argument, the same way the
                    // staged loading text is translated above.
                    this._g.m_tipField.text = global::utils.LocaleUtils.translate(((int) (tipId) ), null);
                    // setupStateInfo runs after both text labels are filled and before any picture
                    // slot is hidden.
                    this._g.setupStateInfo();
                    // Both picture slots are looked up before they are hidden. That way, the one
                    // that will hold the postcard can be passed to startLoadingPostcard.
                    global::UITexture postcardTexture = ((global::UITexture) (this._g.getComponentOfType<object>("postcard", ((global::System.Type) (typeof(global::UITexture)) ))) );
                    global::UITexture tutorialTexture = ((global::UITexture) (this._g.getComponentOfType<object>("tutorial", ((global::System.Type) (typeof(global::UITexture)) ))) );
                    ((global::UnityEngine.Component) (postcardTexture) ).gameObject.SetActive(false);
                    ((global::UnityEngine.Component) (tutorialTexture) ).gameObject.SetActive(false);
                    // The logo is found with transform.Find, which looks for a direct child by
                    // name, unlike the component lookups used for the other widgets.
                    global::UnityEngine.GameObject logo = ((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (this._g.gameObject.transform.Find("logo")) ).gameObject) );
                    logo.SetActive(false);
                    // With a postcard, the faction background is shown and the picture loads into
                    // the tutorial or postcard slot. Without one, the large icon is hidden and the
                    // splash screen is used as background.
                    if (!string.Equals(this._g.m_postcardImg, ((string) (null) )))
                    {
                        // m_isTutorialImage picks the slot: the tutorial texture when true, the
                        // postcard texture when false. The slot stays hidden here, and the
                        // postcard callback shows it only once a texture has arrived.
                        this._g.startLoadingPostcard(this._g.m_isTutorialImage ? ((global::UITexture) (tutorialTexture) ) : ((global::UITexture) (postcardTexture) ));
                        string bgPath = default(string);
                        string factionBgPath = default(string);
                        // factionBgPath stays null if the faction is neither Human nor Zombie.
                        switch (this._g.m_faction)
                        {
                            case global::model.Faction.Human:
                            {
                                factionBgPath = "UI/bg_human";
                                break;
                            }

                            
                            case global::model.Faction.Zombie:
                            {
                                factionBgPath = "UI/bg_zombie";
                                break;
                            }

                        }

                        // The background path is taken from the faction, so a human screen looks
                        // up "UI/bg_human" and a zombie screen looks up "UI/bg_zombie".
                        bgPath = ((string) (factionBgPath) );
                        global::System.Type textureType = ((global::System.Type) (typeof(global::UnityEngine.Texture)) );
                        // The lookup uses the UI domain from getUIDomain, not this screen's own
                        // loading domain.
                        global::utils.ResourceDomain uiDomain = ((global::utils.ResourceDomain) (this._g.getUIDomain()) );
                        // The background must already be loaded in the UI domain. If it is not
                        // found, the error goes to __return and no background is set.
                        global::model.Result bgResult = ((global::model.Result) (uiDomain.getLoadedResource<object>(((string) (bgPath) ), ((global::System.Type) (textureType) ))) );
                        switch (((int) (bgResult.index) ))
                        {
                            case 0:
                            {
                                // A missing background ends this path with the domain's error
                                // message. The postcard load started above keeps running anyway.
                                string bgError = ((string) (haxe.lang.Runtime.toString(((object) (bgResult.@params[0]) ))) );
                                this.__return.__hx_invoke1_o(( (double) (0) ), global::model.Result.Error(((string) (bgError) )));
                                break;
                            }

                            
                            case 1:
                            {
                                global::UnityEngine.Texture bgTexture = ((global::UnityEngine.Texture) (bgResult.@params[0]) );
                                ((global::UIWidget) (bgWidget) ).mainTexture = ((global::UnityEngine.Texture) (bgTexture) );
                                // Success is reported only after the texture has been assigned, so
                                // the caller sees a screen with its background set.
                                this.__return.__hx_invoke1_o(( (double) (0) ), global::model.Nothing.Success);
                                break;
                            }

                            
                        }

                    }
                    else
                    {
                        ((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (this._g.gameObject.transform.Find("loading_icon_large")) ).gameObject) ).SetActive(false);
                        // The splash texture is likewise taken from resources that are already
                        // loaded.
                        global::model.Result splashResult = ((global::model.Result) (this._g.getUIDomain().getLoadedResource<object>("res:UI/Splashsscreen", ((global::System.Type) (typeof(global::UnityEngine.Texture)) ))) );
                        switch (((int) (splashResult.index) ))
                        {
                            case 0:
                            {
                                // As in the postcard branch, a missing splash texture is reported
                                // as an error, and bgWidget keeps whatever texture it had.
                                string splashError = ((string) (haxe.lang.Runtime.toString(((object) (splashResult.@params[0]) ))) );
                                this.__return.__hx_invoke1_o(( (double) (0) ), global::model.Result.Error(((string) (splashError) )));
                                break;
                            }

                            
                            case 1:
                            {
                                global::UnityEngine.Texture splashTexture = ((global::UnityEngine.Texture) (splashResult.@params[0]) );
                                ((global::UIWidget) (bgWidget) ).mainTexture = ((global::UnityEngine.Texture) (splashTexture) );
                                // Both branches end with exactly one __return call, either Error
                                // or Success, and nothing runs after it.
                                this.__return.__hx_invoke1_o(( (double) (0) ), global::model.Nothing.Success);
                                break;
                            }

                            
                        }

                    }

                    break;
                }

                
            }

            // The return value is not the result. Callers must rely on __return for the outcome.
            return default(object);
        }

    }
    
    /// <summary>
    /// Callback for a postcard texture load. It targets the texture chosen by onLoaded.
    /// </summary>
    public class Loading_startLoadingPostcard_173__Fun_0 : haxe.lang.Function
    {
        /// <summary>
        /// Stores the target texture slot and the owning screen. The slot is chosen in the Loading
        /// continuation from m_isTutorialImage.
        /// </summary>
        public Loading_startLoadingPostcard_173__Fun_0(global::UITexture uiTexture, global::ngui.Loading _g) : base(1, 0)
        {
            this.uiTexture = uiTexture;
            this._g = _g;
        }


        /// <summary>
        /// The hidden widget that is shown and given the texture when the load succeeds.
        /// </summary>
        public global::UITexture uiTexture;

        /// <summary>
        /// The screen, read only to check m_destroyed and whether its game object is still alive.
        /// </summary>
        public global::ngui.Loading _g;

        /// <summary>
        /// Handles the outcome of the postcard texture load. It does not call any continuation, so
        /// neither success nor failure reaches the screen's own load result.
        /// </summary>
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            global::model.Result loadResult = ((global::model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? __fn_float1 : ((object) (__fn_dyn1) )) );
            // The success case comes before the error case here. The order has no effect, because
            // each case matches one index.
            switch (((int) (loadResult.index) ))
            {
                case 1:
                {
                    // The success payload is cast to Texture2D, which fits the mainTexture slot
                    // because Texture2D is a Texture.
                    global::UnityEngine.Texture2D texture = ((global::UnityEngine.Texture2D) (loadResult.@params[0]) );
                    // The load finishes asynchronously, so the screen may already be destroyed by
                    // now; the texture is only shown and assigned while the screen and its game
                    // object still exist.
                    if (!this._g.m_destroyed && !(( (global::UnityEngine.Object) (this._g.gameObject) ) == ((global::UnityEngine.Object) (null) )))
                    {
                        ((global::UnityEngine.Component) (this.uiTexture) ).gameObject.SetActive(true);
                        ((global::UIWidget) (this.uiTexture) ).mainTexture = ((global::UnityEngine.Texture) (texture) );
                    }

                    object success = default(object);
                    break;
                }

                
                case 0:
                {
                    // The error message is turned into a string, so the log text stays readable
                    // even when the payload is not a string.
                    string message = ((string) (haxe.lang.Runtime.toString(((object) (loadResult.@params[0]) ))) );
                    object arguments = default(object);
                    object logArguments = ((object) (arguments) );
                    // A failed postcard is only logged as a warning; the screen keeps loading
                    // without it.
                    global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, haxe.lang.Runtime.concat("Error getting postcard: ", ((string) (message) )), logArguments, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"startLoadingPostcard", "ngui.Loading", "Loading.hx"}, new int[]{1981972957}, new double[]{181}));
                    object failure = default(object);
                    break;
                }

                
            }

            // Always returns null. On failure the slot simply stays hidden, which is the state the
            // Loading continuation left it in.
            return default(object);
        }

    }
    
    
    /// <summary>
    /// Completion callback for a postcard load. It releases one pending count for the resource id,
    /// then passes the result on unchanged.
    /// </summary>
    public class Loading_startLoadingPostcard_173__Fun : haxe.lang.Function
    {
        /// <summary>
        /// Captures the resource id, the domain that tracks pending loads, and the continuation
        /// that should see the final result.
        /// </summary>
        public Loading_startLoadingPostcard_173__Fun(string id, global::utils.ResourceDomain _g1, haxe.lang.Function __return) : base(1, 0)
        {
            this.id = id;
            this._g1 = _g1;
            this.__return = __return;
        }


        /// <summary>
        /// The key under which this load is counted in the domain's m_loadingResources map.
        /// </summary>
        public string id;

        /// <summary>
        /// The resource domain whose pending-load map is decremented when this load finishes.
        /// </summary>
        public global::utils.ResourceDomain _g1;

        /// <summary>
        /// Receives the load result, untouched, after the bookkeeping.
        /// </summary>
        public haxe.lang.Function __return;

        /// <summary>
        /// Runs once for each load completion. The count and the forwarding both happen on every
        /// call, success or error alike.
        /// </summary>
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            global::model.Result loadResult = (global::model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? __fn_float1 : ((object) (__fn_dyn1) )) ;
            global::model.Result result = loadResult;
            // m_loadingResources counts how many loads of the same id are pending. Each completion
            // takes one off, and the entry is removed at the last one. For example, a count of 3
            // becomes 2, and a count of 1 removes the id.
            if (this._g1.m_loadingResources.exists(this.id))
            {
                // The map returns a nullable int, and exists has just confirmed a value is
                // present.
                global::haxe.lang.Null<int> pendingCount = this._g1.m_loadingResources.@get(this.id);
                // Only a count above 1 is decremented in place. A count of 1 or less removes the
                // entry instead of storing 0.
                if (pendingCount.value > 1)
                {
                    int remainingCount = ((int) (pendingCount.value - 1) );
                    this._g1.m_loadingResources.@set(this.id, remainingCount);
                    int remainingCount1 = ((int) (remainingCount) );
                }
                else
                {
                    // Removing the id means a later exists check for it returns false, as if no
                    // load were pending.
                    this._g1.m_loadingResources.@remove(this.id);
                }

            }

            // The result is forwarded whether it is a success or an error, and only after the
            // count is updated.
            this.__return.__hx_invoke1_o(( (double) (0) ), ((object) (result) ));
            return default(object);
        }

    }
    
    
    /// <summary>
    /// Base class of the loading screens. It owns a child resource domain, a progress source, the
    /// progress slider and the staged text ids.
    /// </summary>
    public class LoadingParent : global::ngui.UI
    {
        /// <summary>
        /// This constructor skips __hx_ctor_ngui_LoadingParent. m_domain and progressObject are
        /// left null, and the bundle counters are not reset.
        /// </summary>
        public LoadingParent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
        {
        }


        /// <summary>
        /// The normal constructor runs the full setup through the static ctor below, after passing
        /// the empty marker to the base.
        /// </summary>
        public LoadingParent(global::model.Faction faction, string prefabName) : base(global::haxe.lang.EmptyObject.EMPTY)
        {
            global::ngui.LoadingParent.__hx_ctor_ngui_LoadingParent(((global::ngui.LoadingParent) (this) ), ((global::model.Faction) (faction) ), ((string) (prefabName) ));
        }

        
        /// <summary>
        /// Every new loading screen resets the bundle download counters, so the downloading text
        /// counts only from this point.
        /// </summary>
        public static void __hx_ctor_ngui_LoadingParent(global::ngui.LoadingParent __temp_me1078, global::model.Faction faction, string prefabName)
        {
            // The UI base setup runs first, and only then are this class's fields filled in.
            global::ngui.UI.__hx_ctor_ngui_UI(((global::ngui.UI) (__temp_me1078) ));
            // The faction given here later picks the tips and the background in the Loading
            // continuation.
            __temp_me1078.m_faction = ((global::model.Faction) (faction) );
            // The child "loading" domain belongs to this screen and is disposed in onDestroy.
            __temp_me1078.m_domain = ((global::utils.ResourceDomain) (global::utils.ResourceDomain.root.addChild("loading")) );
            // Kept for getPrefabName, which returns it unchanged.
            __temp_me1078.m_prefabName = ((string) (prefabName) );
            // It starts with a SimpleProgressObject; the progressObject field can be replaced to
            // drive the slider.
            __temp_me1078.progressObject = ((global::utils.IProgressObject) (((global::utils.IProgressObject) (new global::utils.SimpleProgressObject()) )) );
            global::bundle.AssetBundleLoader.resetDownloadCount();
        }



        /// <summary>
        /// Stored as an enum, but it moves through reflection as a boxed int (see __hx_setField).
        /// </summary>
        public global::model.Faction m_faction;

        /// <summary>
        /// Owned by this screen and disposed in onDestroy, after which it is null.
        /// </summary>
        public global::utils.ResourceDomain m_domain;

        /// <summary>
        /// Null until the onLoaded continuation finds the "loadingProgress" slider. onUpdate checks
        /// it for null before use.
        /// </summary>
        public global::UISlider m_progressSlider;

        /// <summary>
        /// Found in the onLoaded continuation. onUpdate writes to it without a null check, so
        /// updates are expected only after loading.
        /// </summary>
        public global::UILabel m_loadingField;

        /// <summary>
        /// The prefab name passed to the constructor.
        /// </summary>
        public string m_prefabName;

        /// <summary>
        /// Locale ids of the staged texts. It stays null until setProgressTextType runs, and
        /// onUpdate reads its length.
        /// </summary>
        public global::haxe.root.Array<int> m_loadingText;

        /// <summary>
        /// Queried every frame with get(). The slider expects a value in [0, 1].
        /// </summary>
        public global::utils.IProgressObject progressObject;

        /// <summary>
        /// Chooses which loading screen to build. A LoadingComponent on the mission comes first.
        /// Next, if the POI has not been played, the POI postcard is used. Otherwise the player's
        /// mission loading component picks a unit or promotion screen, with the postcard as
        /// fallback. Any failed lookup returns its error, and no screen is created.
        /// </summary>
        public static global::model.Result createLoadingScreen(string poiID, string missionID)
        {
            global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
            global::model.Result playerResult = default(global::model.Result);
            global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
            // PlayerSystem is a lazily created shared instance. The first caller creates it, and
            // later calls reuse m_instance.
            if (global::model.system.PlayerSystem.m_instance == null)
            {
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }

            playerSystem = global::model.system.PlayerSystem.m_instance;
            // The player comes from the session service found through ServiceLocator. A failed
            // lookup returns its error at once.
            playerResult = ((global::model.Result) (((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer()) );
            switch (((int) (playerResult.index) ))
            {
                case 0:
                {
                    string playerError = ((string) (haxe.lang.Runtime.toString(((object) (playerResult.@params[0]) ))) );
                    return global::model.Result.Error(((string) (playerError) ));
                }

                
                case 1:
                {
                    global::model.entity.ModelEntity loadedPlayer = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
                    player = loadedPlayer;
                    break;
                }

                
            }

            global::model.component.player.PlayerProgressionStatsComponent progressionStats = null;
            global::System.Type progressionStatsType = ((global::System.Type) (typeof(global::model.component.player.PlayerProgressionStatsComponent)) );
            global::model.component.player.PlayerProgressionStatsComponent foundProgressionStats = default(global::model.component.player.PlayerProgressionStatsComponent);
            global::System.Type progressionStatsKey = ((global::System.Type) (progressionStatsType) );
            // Components are read from the entity's type map when cached there. Otherwise
            // getComponent_ is asked. The POI, mission and player loading lookups below follow the
            // same two-step pattern.
            if (player.m_componentTypeMap.exists(((global::System.Type) (progressionStatsKey) )))
            {
                foundProgressionStats = ((global::model.component.player.PlayerProgressionStatsComponent) (((object) (((global::model.component.ModelComponent) (player.m_componentTypeMap.@get(((global::System.Type) (progressionStatsKey) )).value) )) )) );
            }
            else
            {
                foundProgressionStats = ((global::model.component.player.PlayerProgressionStatsComponent) (player.getComponent_<object>(((global::System.Type) (progressionStatsType) ))) );
            }

            progressionStats = ((global::model.component.player.PlayerProgressionStatsComponent) (foundProgressionStats) );
            global::model.entity.ModelEntity poi = default(global::model.entity.ModelEntity);
            // The POI is looked up as a singleton entity by poiID, and its error is returned
            // unchanged if the lookup fails.
            global::model.Result poiResult = ((global::model.Result) (global::model.entity.ModelEntity.getSingleton(((string) (poiID) ), null)) );
            switch (((int) (poiResult.index) ))
            {
                case 0:
                {
                    string poiError = ((string) (haxe.lang.Runtime.toString(((object) (poiResult.@params[0]) ))) );
                    return global::model.Result.Error(((string) (poiError) ));
                }

                
                case 1:
                {
                    global::model.entity.ModelEntity loadedPOI = ((global::model.entity.ModelEntity) (poiResult.@params[0]) );
                    poi = loadedPOI;
                    break;
                }

                
            }

            global::model.component.poi.SoloPOIComponent soloPOI = null;
            global::System.Type soloPOIType = ((global::System.Type) (typeof(global::model.component.poi.SoloPOIComponent)) );
            global::model.component.poi.SoloPOIComponent foundSoloPOI = default(global::model.component.poi.SoloPOIComponent);
            global::System.Type soloPOIKey = ((global::System.Type) (soloPOIType) );
            if (poi.m_componentTypeMap.exists(((global::System.Type) (soloPOIKey) )))
            {
                foundSoloPOI = ((global::model.component.poi.SoloPOIComponent) (((object) (((global::model.component.ModelComponent) (poi.m_componentTypeMap.@get(((global::System.Type) (soloPOIKey) )).value) )) )) );
            }
            else
            {
                foundSoloPOI = ((global::model.component.poi.SoloPOIComponent) (poi.getComponent_<object>(((global::System.Type) (soloPOIType) ))) );
            }

            soloPOI = ((global::model.component.poi.SoloPOIComponent) (foundSoloPOI) );
            // Defaults to not played. Only the two branches below change it.
            bool poiPlayed = false;
            // A POI without a SoloPOIComponent counts as played, so it never gets the first-visit
            // postcard.
            if (( (object) (soloPOI) ) == default(global::model.component.poi.SoloPOIComponent))
            {
                poiPlayed = true;
            }
            else
            {
                // Only the Normal campaign type is checked for whether the POI was played.
                global::model.Result playedResult = ((global::model.Result) (progressionStats.hasPlayed(((string) (poiID) ), global::model.SoloCampaignType.Normal)) );
                switch (((int) (playedResult.index) ))
                {
                    case 0:
                    {
                        string playedError = ((string) (haxe.lang.Runtime.toString(((object) (playedResult.@params[0]) ))) );
                        return global::model.Result.Error(((string) (playedError) ));
                    }

                    
                    case 1:
                    {
                        // The payload is converted with Runtime.toBool rather than a direct cast,
                        // so a boxed value of another type still gives a bool.
                        bool played = ((bool) (haxe.lang.Runtime.toBool(((object) (playedResult.@params[0]) ))) );
                        poiPlayed = ((bool) (played) );
                        break;
                    }

                    
                }

            }

            // Human is only a placeholder, because a failed faction query returns an error before
            // it is used.
            global::model.Faction faction = ((global::model.Faction) (global::model.Faction.Human) );
            global::model.system.PlayerSystem playerSystem1 = default(global::model.system.PlayerSystem);
            // The same lazy PlayerSystem is fetched again for the faction query.
            if (global::model.system.PlayerSystem.m_instance == null)
            {
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }

            playerSystem1 = global::model.system.PlayerSystem.m_instance;
            global::model.Result factionResult = ((global::model.Result) (playerSystem1.getFaction()) );
            switch (((int) (factionResult.index) ))
            {
                case 0:
                {
                    string factionError = ((string) (haxe.lang.Runtime.toString(((object) (factionResult.@params[0]) ))) );
                    return global::model.Result.Error(((string) (factionError) ));
                }

                
                case 1:
                {
                    // The faction arrives boxed as an int and is cast back to model.Faction.
                    global::model.Faction loadedFaction = ((global::model.Faction) (((int) (factionResult.@params[0]) )) );
                    faction = ((global::model.Faction) (loadedFaction) );
                    break;
                }

                
            }

            global::model.entity.ModelEntity mission = default(global::model.entity.ModelEntity);
            // The mission entity is looked up by missionID. Like the others, a failure ends the
            // method with the error.
            global::model.Result missionResult = ((global::model.Result) (global::model.entity.ModelEntity.getSingleton(((string) (missionID) ), null)) );
            switch (((int) (missionResult.index) ))
            {
                case 0:
                {
                    string missionError = ((string) (haxe.lang.Runtime.toString(((object) (missionResult.@params[0]) ))) );
                    return global::model.Result.Error(((string) (missionError) ));
                }

                
                case 1:
                {
                    global::model.entity.ModelEntity loadedMission = ((global::model.entity.ModelEntity) (missionResult.@params[0]) );
                    mission = loadedMission;
                    break;
                }

                
            }

            global::model.component.ui.LoadingComponent loadingComponent = null;
            global::System.Type loadingComponentType = ((global::System.Type) (typeof(global::model.component.ui.LoadingComponent)) );
            global::model.component.ui.LoadingComponent foundLoadingComponent = default(global::model.component.ui.LoadingComponent);
            global::System.Type loadingComponentKey = ((global::System.Type) (loadingComponentType) );
            if (mission.m_componentTypeMap.exists(((global::System.Type) (loadingComponentKey) )))
            {
                foundLoadingComponent = ((global::model.component.ui.LoadingComponent) (((object) (((global::model.component.ModelComponent) (mission.m_componentTypeMap.@get(((global::System.Type) (loadingComponentKey) )).value) )) )) );
            }
            else
            {
                foundLoadingComponent = ((global::model.component.ui.LoadingComponent) (mission.getComponent_<object>(((global::System.Type) (loadingComponentType) ))) );
            }

            loadingComponent = ((global::model.component.ui.LoadingComponent) (foundLoadingComponent) );
            global::ngui.LoadingParent loadingScreen = default(global::ngui.LoadingParent);
            if (( (object) (loadingComponent) ) != default(global::model.component.ui.LoadingComponent))
            {
                // The mission's own settings override both the postcard and the player's loading
                // rotation, and always use the four-stage map text.
                loadingScreen = new global::ngui.Loading(((global::model.Faction) (faction) ), loadingComponent.loadingTipType, ((global::ngui.ProgressTextType) (global::ngui.ProgressTextType.MapText) ), loadingComponent.postcard);
            }
            else if (!poiPlayed)
            {
                // An unplayed POI gets its postcard screen from Loading.getPostCardLoadingScreen,
                // and that method's error is passed through.
                global::model.Result postcardResult = ((global::model.Result) (global::ngui.Loading.getPostCardLoadingScreen(((global::model.Faction) (faction) ), ((string) (poiID) ))) );
                switch (((int) (postcardResult.index) ))
                {
                    case 0:
                    {
                        string postcardError = ((string) (haxe.lang.Runtime.toString(((object) (postcardResult.@params[0]) ))) );
                        return global::model.Result.Error(((string) (postcardError) ));
                    }

                    
                    case 1:
                    {
                        global::ngui.Loading postcardScreen = ((global::ngui.Loading) (postcardResult.@params[0]) );
                        loadingScreen = ((global::ngui.LoadingParent) (postcardScreen) );
                        break;
                    }

                    
                }

            }
            else
            {
                // The player's mission loading component is found with the same
                // cached-then-fallback lookup used for the other components.
                global::model.component.player.PlayerMissionLoadingComponent missionLoading = null;
                global::System.Type missionLoadingComponentType = ((global::System.Type) (typeof(global::model.component.player.PlayerMissionLoadingComponent)) );
                global::model.component.player.PlayerMissionLoadingComponent foundMissionLoading = default(global::model.component.player.PlayerMissionLoadingComponent);
                global::System.Type missionLoadingKey = ((global::System.Type) (missionLoadingComponentType) );
                if (player.m_componentTypeMap.exists(((global::System.Type) (missionLoadingKey) )))
                {
                    foundMissionLoading = ((global::model.component.player.PlayerMissionLoadingComponent) (((object) (((global::model.component.ModelComponent) (player.m_componentTypeMap.@get(((global::System.Type) (missionLoadingKey) )).value) )) )) );
                }
                else
                {
                    foundMissionLoading = ((global::model.component.player.PlayerMissionLoadingComponent) (player.getComponent_<object>(((global::System.Type) (missionLoadingComponentType) ))) );
                }

                missionLoading = ((global::model.component.player.PlayerMissionLoadingComponent) (foundMissionLoading) );
                global::model.component.player.LoadingScreenInfo screenInfo = default(global::model.component.player.LoadingScreenInfo);
                // Each call seeds a fresh RNG from Std.random(int.MaxValue), a value in
                // 0..int.MaxValue-1, so the choice varies between loads.
                global::model.Result screenInfoResult = ((global::model.Result) (missionLoading.getLoadingScreen(((global::utils.RNG) (new global::utils.RNG(((int) (global::haxe.root.Std.random(((int) (int.MaxValue) ))) ))) ))) );
                switch (((int) (screenInfoResult.index) ))
                {
                    case 0:
                    {
                        string screenInfoError = ((string) (haxe.lang.Runtime.toString(((object) (screenInfoResult.@params[0]) ))) );
                        return global::model.Result.Error(((string) (screenInfoError) ));
                    }

                    
                    case 1:
                    {
                        global::model.component.player.LoadingScreenInfo loadedScreenInfo = ((global::model.component.player.LoadingScreenInfo) (screenInfoResult.@params[0]) );
                        screenInfo = ((global::model.component.player.LoadingScreenInfo) (loadedScreenInfo) );
                        break;
                    }

                    
                }

                // If the player component offers no screen, the POI postcard is used instead.
                if (( (object) (screenInfo) ) == default(global::model.component.player.LoadingScreenInfo))
                {
                    // This is the same postcard call as the unplayed-POI branch, used when the
                    // rotation yields no LoadingScreenInfo.
                    global::model.Result postcardResult = ((global::model.Result) (global::ngui.Loading.getPostCardLoadingScreen(((global::model.Faction) (faction) ), ((string) (poiID) ))) );
                    switch (((int) (postcardResult.index) ))
                    {
                        case 0:
                        {
                            string postcardError = ((string) (haxe.lang.Runtime.toString(((object) (postcardResult.@params[0]) ))) );
                            return global::model.Result.Error(((string) (postcardError) ));
                        }

                        
                        case 1:
                        {
                            global::ngui.Loading postcardScreen = ((global::ngui.Loading) (postcardResult.@params[0]) );
                            loadingScreen = ((global::ngui.LoadingParent) (postcardScreen) );
                            break;
                        }

                        
                    }

                }
                else
                {
                    // The loading type is an enum with parameters, and its index decides which
                    // screen is built.
                    global::model.component.player.MissionLoadingType screenType = screenInfo.missionLoadingType;
                    switch (((int) (screenType.index) ))
                    {
                        // Index 1 carries a unit id and index 0 a PromotionType. Any other index
                        // leaves loadingScreen null, which is still returned as a success.
                        case 1:
                        {
                            string id = ((string) (haxe.lang.Runtime.toString(((object) (screenType.@params[0]) ))) );
                            // A UnitLoading screen is built for the unit id carried by the loading
                            // type.
                            loadingScreen = new global::ngui.UnitLoading(((global::model.Faction) (faction) ), ((string) (id) ));
                            break;
                        }

                        
                        case 0:
                        {
                            global::model.component.player.PromotionType promotionType = ((global::model.component.player.PromotionType) (screenType.@params[0]) );
                            // A PromotionLoading screen is built for the promotion type carried by
                            // the loading type.
                            loadingScreen = new global::ngui.PromotionLoading(((global::model.Faction) (faction) ), ((global::model.component.player.PromotionType) (promotionType) ));
                            break;
                        }

                        
                    }

                }

            }

            // Every failed lookup returns early above, so reaching this line means the player,
            // POI, faction and mission were all found.
            return global::model.Result.Success(((object) (loadingScreen) ));
        }

        
        /// <summary>
        /// Reflection uses this to make an instance through the empty constructor, without running
        /// __hx_ctor_ngui_LoadingParent.
        /// </summary>
        public static new object __hx_createEmpty()
        {
            return new global::ngui.LoadingParent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }

        
        /// <summary>
        /// Reflection uses this to construct with arguments. arr[0] is the faction as an int, and
        /// arr[1] is turned into the prefab name string. The full setup runs, bundle counter reset
        /// included.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr)
        {
            return new global::ngui.LoadingParent(((global::model.Faction) (((int) (arr[0]) )) ), ((string) (global::haxe.lang.Runtime.toString(((object) (arr[1]) ))) ));
        }

        
        /// <summary>
        /// Fills m_loadingText with locale ids. MapText has four stages and the other types have
        /// one. This must run before onLoaded reads the first entry and before onUpdate indexes
        /// into it.
        /// </summary>
        public virtual void setProgressTextType(global::ngui.ProgressTextType progressType)
        {
            // The indices match ProgressTextType: 0 GenericText, 1 MapText, 2 LoginText and 3
            // WorldText. Any other index leaves m_loadingText unchanged.
            switch (((int) (progressType.index) ))
            {
                case 0:
                {
                    global::model.component.locale.PreloadLocaleComponent preload = null;
                    // The preload locale is looked up on first use and cached in Locale.m_preload,
                    // like elsewhere in this file.
                    if (global::ngui.Locale.m_preload == null)
                    {
                        global::model.Result preloadResult = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, ((global::System.Type) (typeof(global::model.component.locale.PreloadLocaleComponent)) ));
                        switch (((int) (preloadResult.index) ))
                        {
                            case 0:
                            {
                                string preloadError = ((string) (haxe.lang.Runtime.toString(((object) (preloadResult.@params[0]) ))) );
                                int fallbackText = ((int) (0) );
                                break;
                            }

                            
                            case 1:
                            {
                                global::model.component.locale.PreloadLocaleComponent loadedPreload = ((global::model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
                                global::ngui.Locale.m_preload = loadedPreload;
                                break;
                            }

                            
                        }

                    }

                    preload = global::ngui.Locale.m_preload;
                    // One entry only, so onUpdate always clamps to index 0. For example, progress
                    // 0.9 times 1 truncates to 0.
                    this.m_loadingText = new global::haxe.root.Array<int>(new int[]{((int) (preload.loading_msg_generic) )});
                    break;
                }

                
                case 1:
                {
                    global::model.component.locale.PreloadLocaleComponent preload = null;
                    if (global::ngui.Locale.m_preload == null)
                    {
                        global::model.Result preloadResult = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, ((global::System.Type) (typeof(global::model.component.locale.PreloadLocaleComponent)) ));
                        switch (((int) (preloadResult.index) ))
                        {
                            case 0:
                            {
                                string preloadError = ((string) (haxe.lang.Runtime.toString(((object) (preloadResult.@params[0]) ))) );
                                int fallbackText = ((int) (0) );
                                break;
                            }

                            
                            case 1:
                            {
                                global::model.component.locale.PreloadLocaleComponent loadedPreload = ((global::model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
                                global::ngui.Locale.m_preload = loadedPreload;
                                break;
                            }

                            
                        }

                    }

                    // Each following block repeats the cached lookup. Once m_preload is set, the
                    // checks fail, and preload1, preload2 and preload3 all point to the same
                    // component.
                    preload = global::ngui.Locale.m_preload;
                    global::model.component.locale.PreloadLocaleComponent preload1 = null;
                    if (global::ngui.Locale.m_preload == null)
                    {
                        global::model.Result preloadResult = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, ((global::System.Type) (typeof(global::model.component.locale.PreloadLocaleComponent)) ));
                        switch (((int) (preloadResult.index) ))
                        {
                            case 0:
                            {
                                string preloadError = ((string) (haxe.lang.Runtime.toString(((object) (preloadResult.@params[0]) ))) );
                                int fallbackText = ((int) (0) );
                                break;
                            }

                            
                            case 1:
                            {
                                global::model.component.locale.PreloadLocaleComponent loadedPreload = ((global::model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
                                global::ngui.Locale.m_preload = loadedPreload;
                                break;
                            }

                            
                        }

                    }

                    preload1 = global::ngui.Locale.m_preload;
                    global::model.component.locale.PreloadLocaleComponent preload2 = null;
                    if (global::ngui.Locale.m_preload == null)
                    {
                        global::model.Result preloadResult = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, ((global::System.Type) (typeof(global::model.component.locale.PreloadLocaleComponent)) ));
                        switch (((int) (preloadResult.index) ))
                        {
                            case 0:
                            {
                                string preloadError = ((string) (haxe.lang.Runtime.toString(((object) (preloadResult.@params[0]) ))) );
                                int fallbackText = ((int) (0) );
                                break;
                            }

                            
                            case 1:
                            {
                                global::model.component.locale.PreloadLocaleComponent loadedPreload = ((global::model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
                                global::ngui.Locale.m_preload = loadedPreload;
                                break;
                            }

                            
                        }

                    }

                    preload2 = global::ngui.Locale.m_preload;
                    global::model.component.locale.PreloadLocaleComponent preload3 = null;
                    if (global::ngui.Locale.m_preload == null)
                    {
                        global::model.Result preloadResult = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, ((global::System.Type) (typeof(global::model.component.locale.PreloadLocaleComponent)) ));
                        switch (((int) (preloadResult.index) ))
                        {
                            case 0:
                            {
                                string preloadError = ((string) (haxe.lang.Runtime.toString(((object) (preloadResult.@params[0]) ))) );
                                int fallbackText = ((int) (0) );
                                break;
                            }

                            
                            case 1:
                            {
                                global::model.component.locale.PreloadLocaleComponent loadedPreload = ((global::model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
                                global::ngui.Locale.m_preload = loadedPreload;
                                break;
                            }

                            
                        }

                    }

                    preload3 = global::ngui.Locale.m_preload;
                    // These four ids are shown in order as progress passes 0, 0.25, 0.5 and 0.75.
                    this.m_loadingText = new global::haxe.root.Array<int>(new int[]{((int) (preload.loading_msg_mission_1) ), ((int) (preload1.loading_msg_mission_2) ), ((int) (preload2.loading_msg_mission_3) ), ((int) (preload3.loading_msg_mission_4) )});
                    break;
                }

                
                case 2:
                {
                    global::model.component.locale.PreloadLocaleComponent preload = null;
                    if (global::ngui.Locale.m_preload == null)
                    {
                        global::model.Result preloadResult = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, ((global::System.Type) (typeof(global::model.component.locale.PreloadLocaleComponent)) ));
                        switch (((int) (preloadResult.index) ))
                        {
                            case 0:
                            {
                                string preloadError = ((string) (haxe.lang.Runtime.toString(((object) (preloadResult.@params[0]) ))) );
                                int fallbackText = ((int) (0) );
                                break;
                            }

                            
                            case 1:
                            {
                                global::model.component.locale.PreloadLocaleComponent loadedPreload = ((global::model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
                                global::ngui.Locale.m_preload = loadedPreload;
                                break;
                            }

                            
                        }

                    }

                    preload = global::ngui.Locale.m_preload;
                    // Login text is a single stage, shown for the whole load.
                    this.m_loadingText = new global::haxe.root.Array<int>(new int[]{((int) (preload.loading_msg_login) )});
                    break;
                }

                
                case 3:
                {
                    global::model.component.locale.PreloadLocaleComponent preload = null;
                    if (global::ngui.Locale.m_preload == null)
                    {
                        global::model.Result preloadResult = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, ((global::System.Type) (typeof(global::model.component.locale.PreloadLocaleComponent)) ));
                        switch (((int) (preloadResult.index) ))
                        {
                            case 0:
                            {
                                string preloadError = ((string) (haxe.lang.Runtime.toString(((object) (preloadResult.@params[0]) ))) );
                                int fallbackText = ((int) (0) );
                                break;
                            }

                            
                            case 1:
                            {
                                global::model.component.locale.PreloadLocaleComponent loadedPreload = ((global::model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
                                global::ngui.Locale.m_preload = loadedPreload;
                                break;
                            }

                            
                        }

                    }

                    preload = global::ngui.Locale.m_preload;
                    // World text is a single stage, shown for the whole load.
                    this.m_loadingText = new global::haxe.root.Array<int>(new int[]{((int) (preload.loading_msg_world) )});
                    break;
                }

                
            }

        }

        
        /// <summary>
        /// Hides the tip, both picture slots, the texture and the large icon, leaving the progress
        /// bar and its text.
        /// </summary>
        public virtual void disablePostCard()
        {
            ((global::UnityEngine.GameObject) (global::utils.UnityUtils.findGameObject(((global::UnityEngine.GameObject) (this.gameObject) ), "tipField")) ).SetActive(false);
            ((global::UnityEngine.GameObject) (global::utils.UnityUtils.findGameObject(((global::UnityEngine.GameObject) (this.gameObject) ), "postcard")) ).SetActive(false);
            ((global::UnityEngine.GameObject) (global::utils.UnityUtils.findGameObject(((global::UnityEngine.GameObject) (this.gameObject) ), "tutorial")) ).SetActive(false);
            ((global::UnityEngine.GameObject) (global::utils.UnityUtils.findGameObject(((global::UnityEngine.GameObject) (this.gameObject) ), "Texture")) ).SetActive(false);
            ((global::UnityEngine.GameObject) (global::utils.UnityUtils.findGameObject(((global::UnityEngine.GameObject) (this.gameObject) ), "loading_icon_large")) ).SetActive(false);
        }

        
        /// <summary>
        /// Returns the prefab name given at construction. It is null only for instances made
        /// through the empty constructor.
        /// </summary>
        public override string getPrefabName()
        {
            return this.m_prefabName;
        }

        
        /// <summary>
        /// The base load runs first. The wrapped callback then finds the slider and text label
        /// before this screen reports success.
        /// </summary>
        public override void onLoaded(haxe.lang.Function __return)
        {
            // The screen is captured as LoadingParent for the continuation, which writes the
            // slider and label fields on it.
            global::ngui.LoadingParent self = ((global::ngui.LoadingParent) (this) );
            // The base load receives the wrapped continuation instead of __return, so the caller
            // hears of success only after the slider and label are set.
            base.onLoaded(((haxe.lang.Function) (((haxe.lang.Function) (new global::ngui.LoadingParent_onLoaded_84__Fun(self, __return)) )) ));
        }

        
        /// <summary>
        /// The domain is disposed before the base teardown, and the reference is cleared so it
        /// cannot be used after disposal.
        /// </summary>
        public override void onDestroy()
        {
            this.m_domain.dispose();
            this.m_domain = default(global::utils.ResourceDomain);
            base.onDestroy();
        }

        
        /// <summary>
        /// Called every frame. deltaTime plays no part, since the display depends only on the
        /// current progress value and the bundle counters.
        /// </summary>
        public override void onUpdate(double deltaTime)
        {
            // Progress is read every frame, and the slider is only set once onLoaded has found it.
            double progress = this.progressObject.@get();
            if (( (global::UnityEngine.Object) (this.m_progressSlider) ) != ((global::UnityEngine.Object) (null) ))
            {
                // The double progress is narrowed to float for the slider. The value is passed as
                // is, with no clamping here.
                global::ngui.UIUtils.setSliderValue(((global::UISlider) (this.m_progressSlider) ), ((float) (progress) ));
            }

            // While asset bundles are still downloading, the download count text replaces the
            // staged text. Because the constructor resets the count, this covers only downloads
            // started for this screen.
            if (global::bundle.AssetBundleLoader.numBundlesLoaded < global::bundle.AssetBundleLoader.numBundlesTotal)
            {
                // The text is built from the loaded and total bundle counts. For example, 3 of 7
                // bundles shows the downloading text for those two numbers.
                this.m_loadingField.text = global::ngui.Locale.loading_downloading_text(((int) (global::bundle.AssetBundleLoader.numBundlesLoaded) ), ((int) (global::bundle.AssetBundleLoader.numBundlesTotal) ));
            }
            else
            {
                // This maps progress in [0, 1] to a staged text index and clamps it to the last
                // entry. For example, with 4 texts, 0.6 gives (int)2.4 = 2, and 1.0 gives 4, which
                // is clamped to 3.
                int textIndex = ((int) (0) );
                // With four stages, lastIndex is 3. With a single stage it is 0, which pins every
                // progress value to the only text.
                int lastIndex = ((int) (this.m_loadingText.length - 1) );
                // The int cast truncates, so each text covers an equal slice of the progress
                // range.
                int progressIndex = ((int) (((int) (this.m_loadingText.length * progress) )) );
                if (lastIndex < progressIndex)
                {
                    textIndex = ((int) (lastIndex) );
                }
                else
                {
                    textIndex = ((int) (progressIndex) );
                }

                // The subclass shows the chosen stage. The base version throws, so a concrete
                // screen must override it.
                this.updateLoadingText(((int) (textIndex) ));
            }

        }

        
        /// <summary>
        /// Each concrete loading screen must override this to show the text for the given index.
        /// The base version always throws.
        /// </summary>
        public virtual void updateLoadingText(int textIndex)
        {
            throw haxe.lang.HaxeException.wrap("must be overriden by subclass");
        }

        
        /// <summary>
        /// The hash values are those of the Haxe field names, and they must stay in step with
        /// __hx_getField and __hx_getFields.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
        {
            // Each case assigns the field and returns the assigned value. Unknown hashes fall
            // through to the UI base.
            switch (hash)
            {
                case 454257228:
                {
                    this.progressObject = ((global::utils.IProgressObject) (((global::utils.IProgressObject) (value) )) );
                    return value;
                }

                
                case 737399607:
                {
                    // An untyped Haxe array is cast to an Array<int> here.
                    this.m_loadingText = ((global::haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (value) ))) );
                    return value;
                }

                
                case 1833991361:
                {
                    // The prefab name is set through Runtime.toString, so a non-string value is
                    // turned into its string form.
                    this.m_prefabName = global::haxe.lang.Runtime.toString(((object) (value) ));
                    return value;
                }

                
                case 1012877040:
                {
                    this.m_loadingField = ((global::UILabel) (value) );
                    return value;
                }

                
                case 247102592:
                {
                    this.m_progressSlider = ((global::UISlider) (value) );
                    return value;
                }

                
                case 1987205654:
                {
                    this.m_domain = ((global::utils.ResourceDomain) (value) );
                    return value;
                }

                
                case 844471178:
                {
                    // A faction arrives as a boxed int and is cast back to the enum.
                    this.m_faction = ((global::model.Faction) (((int) (value) )) );
                    return value;
                }

                
                // Fields not declared here, such as those of the UI base, are handled by the base
                // implementation.
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }

            }

        }

        
        /// <summary>
        /// Method hashes return a Closure bound to this screen, holding the method name and hash.
        /// Field hashes return the current value.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 2002674112:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("updateLoadingText") ), ((int) (2002674112) ));
                }

                
                case 1722973320:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("onUpdate") ), ((int) (1722973320) ));
                }

                
                case 2083579291:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("onDestroy") ), ((int) (2083579291) ));
                }

                
                case 941375108:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("onLoaded") ), ((int) (941375108) ));
                }

                
                case 2025283365:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("getPrefabName") ), ((int) (2025283365) ));
                }

                
                case 1373359192:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("disablePostCard") ), ((int) (1373359192) ));
                }

                
                case 1511475862:
                {
                    return new haxe.lang.Closure(((object) (this) ), ((string) ("setProgressTextType") ), ((int) (1511475862) ));
                }

                
                case 454257228:
                {
                    return this.progressObject;
                }

                
                case 737399607:
                {
                    return this.m_loadingText;
                }

                
                case 1833991361:
                {
                    return this.m_prefabName;
                }

                
                case 1012877040:
                {
                    return this.m_loadingField;
                }

                
                case 247102592:
                {
                    return this.m_progressSlider;
                }

                
                case 1987205654:
                {
                    return this.m_domain;
                }

                
                case 844471178:
                {
                    // The faction is returned boxed. __hx_setField casts it back through int.
                    return this.m_faction;
                }

                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }

            }

        }

        
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
        {
            switch (hash)
            {
                // These methods take a callback or are overridden lifecycle hooks, so they go
                // through the reflective slow call. The methods below are called directly and
                // return null.
                case 941375108:
                case 1722973320:
                case 2025283365:
                case 2083579291:
                {
                    // These four calls go through Runtime.slowCallField with the raw argument
                    // array. Their results are returned.
                    return haxe.lang.Runtime.slowCallField(((object) (this) ), ((string) (@field) ), ((global::haxe.root.Array) (dynargs) ));
                }

                case 2002674112:
                {
                    // The dynamic argument is converted with Runtime.toInt, because it may arrive
                    // boxed as a double.
                    this.updateLoadingText(((int) (global::haxe.lang.Runtime.toInt(((object) (dynargs[0]) ))) ));
                    break;
                }

                
                case 1373359192:
                {
                    // Takes no arguments. dynargs is ignored.
                    this.disablePostCard();
                    break;
                }

                
                case 1511475862:
                {
                    // The first argument is cast straight to ProgressTextType, so it must already
                    // be an instance of that enum.
                    this.setProgressTextType(((global::ngui.ProgressTextType) (dynargs[0]) ));
                    break;
                }

                
                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }

            }

            // Reached only after the direct calls above, and they all yield null.
            return default(object);
        }

        
        /// <summary>
        /// Adds this class's seven field names, then lets the base add its own. The names match the
        /// hashes handled in __hx_getField and __hx_setField.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
        {
            baseArr.push("progressObject");
            baseArr.push("m_loadingText");
            baseArr.push("m_prefabName");
            baseArr.push("m_loadingField");
            baseArr.push("m_progressSlider");
            baseArr.push("m_domain");
            baseArr.push("m_faction");
            base.__hx_getFields(baseArr);
        }

    }
    
    
    /// <summary>
    /// Continuation of LoadingParent.onLoaded. An error is passed on. On success the slider is
    /// found and set to 0, the text label is found, and success is reported.
    /// </summary>
    public class LoadingParent_onLoaded_84__Fun : haxe.lang.Function
    {
        /// <summary>
        /// Stores the screen that receives the slider and label, and the continuation passed to
        /// LoadingParent.onLoaded.
        /// </summary>
        public LoadingParent_onLoaded_84__Fun(global::ngui.LoadingParent _g, haxe.lang.Function __return) : base(1, 0)
        {
            this._g = _g;
            this.__return = __return;
        }


        /// <summary>
        /// The screen whose m_progressSlider and m_loadingField are filled on success.
        /// </summary>
        public global::ngui.LoadingParent _g;

        /// <summary>
        /// The original caller's continuation. It receives either the base load's error or
        /// Nothing.Success.
        /// </summary>
        public haxe.lang.Function __return;

        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            // The Result is taken from whichever argument slot was used, in the same way as the
            // other continuations.
            global::model.Result loadResult = (global::model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? __fn_float1 : ((object) (__fn_dyn1) )) ;
            global::model.Result result = loadResult;
            switch (((int) (result.index) ))
            {
                case 0:
                {
                    string message = ((string) (haxe.lang.Runtime.toString(((object) (result.@params[0]) ))) );
                    // A failed base load is passed on as Error, and no widget is looked up.
                    this.__return.__hx_invoke1_o(( (double) (0) ), global::model.Result.Error(((string) (message) )));
                    break;
                }

                
                case 1:
                {
                    global::model.Nothing success = ((global::model.Nothing) (result.@params[0]) );
                    global::model.Nothing success1 = success;
                    // The slider is reset before success is reported, so the first frame does not
                    // show a stale value.
                    this._g.m_progressSlider = ((global::UISlider) (this._g.getComponentOfType<object>("loadingProgress", ((global::System.Type) (typeof(global::UISlider)) ))) );
                    global::ngui.UIUtils.setSliderValue(((global::UISlider) (this._g.m_progressSlider) ), 0f);
                    // The label is found by the name "loadingField". onUpdate writes the staged or
                    // downloading text to it.
                    this._g.m_loadingField = ((global::UILabel) (this._g.getComponentOfType<object>("loadingField", ((global::System.Type) (typeof(global::UILabel)) ))) );
                    // Success is reported only after both widgets are stored. Anything that
                    // continues, such as the Loading continuation, can then use them.
                    this.__return.__hx_invoke1_o(( (double) (0) ), global::model.Nothing.Success);
                    break;
                }

                
            }

            return default(object);
        }

    }
    
    /// <summary>
    /// The order of __hx_constructs must match the indices below, because getTag reads the name by
    /// index.
    /// </summary>
    public class ProgressTextType : haxe.lang.Enum
    {
        /// <summary>
        /// Tag names indexed by constructor index. getTag reads this array with the instance's
        /// index.
        /// </summary>
        public static readonly string[] __hx_constructs = new string[]{"GenericText", "MapText", "LoginText", "WorldText"};
        
        /// <summary>
        /// Holds only the index. The four shared instances below cover every valid value.
        /// </summary>
        public ProgressTextType(int index) : base(index)
        {
        }


        /// <summary>
        /// Index 0. setProgressTextType gives it the single generic message.
        /// </summary>
        public static readonly global::ngui.ProgressTextType GenericText = new global::ngui.ProgressTextType(0);
        /// <summary>
        /// Index 1. It is the only type with four stages, used for mission screens from
        /// createLoadingScreen.
        /// </summary>
        public static readonly global::ngui.ProgressTextType MapText = new global::ngui.ProgressTextType(1);
        /// <summary>
        /// Index 2, the single login message.
        /// </summary>
        public static readonly global::ngui.ProgressTextType LoginText = new global::ngui.ProgressTextType(2);
        /// <summary>
        /// Index 3, the single world message.
        /// </summary>
        public static readonly global::ngui.ProgressTextType WorldText = new global::ngui.ProgressTextType(3);
        public override string getTag()
        {
            // Returns the constructor name for this index. For example, index 1 gives "MapText".
            // An index outside 0..3 throws IndexOutOfRangeException.
            return __hx_constructs[index];
        }
        
    }
    
}
