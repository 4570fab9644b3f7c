/*
 * Popup that shows the player's PVP defense log as a scrolling list and lets the player strike
 * back at an attacker. Construction hides the world HUD, chat and nav bar. onLoaded then wires the
 * close button and title, takes the log from the player's PlayerPVPComponent, subscribes to the
 * view model's signaler and clears the log's new flag. onEnter builds the list with this object as
 * item generator; the scroll view asks for the item count and binds or releases rows, which are
 * tracked so view-model events can fill in attacker info later. A revenge click checks shield and
 * stamina before opening team management as a modal, and onDestroy unsubscribes and restores what
 * was hidden.
 */
using System;

namespace ngui.pvp
{
    using model;
    using model.component.locale;
    using model.component.player;
    using model.entity;
    using model.service.session;
    using model.service.tracking;
    using model.system;
    using controller.gamemode;
    using ngui.team;
    using model.component.pvp;
    using model.component.mission;
    using ui;
    using haxe.lang;
    using UnityEngine;
    using haxe.root;
    
    /// <summary>
    /// Acts as the list's item generator through getNumItemsForView, applyDataToViewItem and
    /// releaseDataForViewItem, which the list set up in populate calls back into.
    /// </summary>
    public class DefenseLog : UI, IHxObject, IScrollViewItemGenerator
    {
        /// <summary>
        /// Allocation-only constructor for __hx_createEmpty. It sets no fields and does not hide
        /// any background elements.
        /// </summary>
        public DefenseLog(haxe.lang.EmptyObject empty) : 
                base((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY))
        {
        }
        
        
        /// <summary>
        /// Public constructor; all setup happens in the static initializer below.
        /// </summary>
        public DefenseLog(PVPViewModel viewModel, haxe.lang.Function closeCallback) : 
                base((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY))
        {
            global::ngui.pvp.DefenseLog.__hx_ctor_ngui_pvp_DefenseLog(this, viewModel, closeCallback);
        }
        
        
        /// <summary>
        /// Runs UI setup first, then stores the view model and close callback and starts an empty
        /// visible-row list. Allowing outside clicks lets onClickOutside close the popup. The
        /// hideBackgroundElements call here is matched by showBackgroundElements in onDestroy.
        /// </summary>
        public static void __hx_ctor_ngui_pvp_DefenseLog(global::ngui.pvp.DefenseLog instance, PVPViewModel viewModel, haxe.lang.Function closeCallback)
        {
            global::ngui.UI.__hx_ctor_ngui_UI(instance);
            {
                instance.m_viewModel = viewModel;
            }
            {
                instance.m_visibleLogObjs = new global::haxe.root.Array<object>(new object[]{});
            }
            {
                instance.m_closeCallback = closeCallback;
            }
            instance.setAllowOutsideClicks(true);
            instance.hideBackgroundElements();
        }
        
        
        public static new object __hx_createEmpty()
        {
            return new global::ngui.pvp.DefenseLog(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        /// <summary>
        /// Reads the view model and the close callback from the array in constructor order.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr)
        {
            return new global::ngui.pvp.DefenseLog(((global::ngui.pvp.PVPViewModel) (arr[0]) ), ((haxe.lang.Function) (arr[1]) ));
        }
        
        
        /// <summary>
        /// Optional source of attacker PlayerInfo keyed by player ID. Each use checks it for null,
        /// except onPVPViewModelEvent, which is bound to the signaler only when the view model is
        /// set.
        /// </summary>
        public PVPViewModel m_viewModel;
        
        /// <summary>
        /// Defense log entries. This field is set only in onLoaded, so getNumItemsForView and
        /// applyDataToViewItem depend on onLoaded having reached its success path.
        /// </summary>
        public haxe.root.Array<object> m_log;
        
        /// <summary>
        /// Row objects currently bound to scroll items, kept in no particular order.
        /// applyDataToViewItem adds to it and releaseDataForViewItem removes from it.
        /// </summary>
        public haxe.root.Array<object> m_visibleLogObjs;
        
        /// <summary>
        /// Close button created in onLoaded and routed to onClose.
        /// </summary>
        public Button m_closeButton;
        
        /// <summary>
        /// Called by onClose, which expects a Result back and passes on an Error from it.
        /// </summary>
        public haxe.lang.Function m_closeCallback;
        
        /// <summary>
        /// Writes a field by hash for dynamic access. Array values are cast to Array&lt;object&gt;,
        /// and hashes not handled here go to UI.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
        {
            switch (hash)
            {
                case 931322635:
                {
                    this.m_closeCallback = ((haxe.lang.Function) (value) );
                    return value;
                }
                
                
                case 758097336:
                {
                    this.m_closeButton = ((global::ngui.Button) (value) );
                    return value;
                }
                
                
                case 1022871488:
                {
                    this.m_visibleLogObjs = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                    return value;
                }
                
                
                case 30069874:
                {
                    this.m_log = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                    return value;
                }
                
                
                case 121813362:
                {
                    this.m_viewModel = ((global::ngui.pvp.PVPViewModel) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
        }
        
        
        /// <summary>
        /// Reads a member by hash. Methods come back as closures bound to this instance and fields
        /// as their current values; unknown hashes go to UI.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 1934958754:
                {
                    return new haxe.lang.Closure(this, "showBackgroundElements", 1934958754);
                }
                
                
                case 1952765351:
                {
                    return new haxe.lang.Closure(this, "hideBackgroundElements", 1952765351);
                }
                
                
                case 452039585:
                {
                    return new haxe.lang.Closure(this, "onPVPViewModelEvent", 452039585);
                }
                
                
                case 1856572035:
                {
                    return new haxe.lang.Closure(this, "gotoTeamManagement", 1856572035);
                }
                
                
                case 923978241:
                {
                    return new haxe.lang.Closure(this, "onClickRevenge", 923978241);
                }
                
                
                case 1587590681:
                {
                    return new haxe.lang.Closure(this, "onClose", 1587590681);
                }
                
                
                case 2070396650:
                {
                    return new haxe.lang.Closure(this, "populate", 2070396650);
                }
                
                
                case 1509164592:
                {
                    return new haxe.lang.Closure(this, "releaseDataForViewItem", 1509164592);
                }
                
                
                case 1648770955:
                {
                    return new haxe.lang.Closure(this, "applyDataToViewItem", 1648770955);
                }
                
                
                case 76936542:
                {
                    return new haxe.lang.Closure(this, "getNumItemsForView", 76936542);
                }
                
                
                case 2083579291:
                {
                    return new haxe.lang.Closure(this, "onDestroy", 2083579291);
                }
                
                
                case 41431420:
                {
                    return new haxe.lang.Closure(this, "onClickOutside", 41431420);
                }
                
                
                case 113511289:
                {
                    return new haxe.lang.Closure(this, "onEnter", 113511289);
                }
                
                
                case 941375108:
                {
                    return new haxe.lang.Closure(this, "onLoaded", 941375108);
                }
                
                
                case 2025283365:
                {
                    return new haxe.lang.Closure(this, "getPrefabName", 2025283365);
                }
                
                
                case 931322635:
                {
                    return this.m_closeCallback;
                }
                
                
                case 758097336:
                {
                    return this.m_closeButton;
                }
                
                
                case 1022871488:
                {
                    return this.m_visibleLogObjs;
                }
                
                
                case 30069874:
                {
                    return this.m_log;
                }
                
                
                case 121813362:
                {
                    return this.m_viewModel;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
        }
        
        
        /// <summary>
        /// Calls a method by hash with dynamic arguments. Void methods break out of the switch and
        /// the call returns null, methods that yield a Result return it directly, and unknown
        /// hashes go to UI.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
        {
            switch (hash)
            {
                // These are the hashes that __hx_getField maps to onClickOutside, onEnter,
                // onLoaded, getPrefabName and onDestroy. They are dispatched by name through the
                // runtime's slow call path rather than called directly.
                case 41431420:
                case 113511289:
                case 941375108:
                case 2025283365:
                case 2083579291:
                {
                    return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
                }
                
                
                case 1934958754:
                {
                    this.showBackgroundElements();
                    break;
                }
                
                
                case 1952765351:
                {
                    this.hideBackgroundElements();
                    break;
                }
                
                
                case 452039585:
                {
                    this.onPVPViewModelEvent(((global::ngui.pvp.PVPViewModelEvent) (dynargs[0]) ));
                    break;
                }
                
                
                case 1856572035:
                {
                    return this.gotoTeamManagement(((model.component.player.DefenseLogEntry) (dynargs[0]) ));
                }
                
                
                case 923978241:
                {
                    return this.onClickRevenge(((model.component.player.DefenseLogEntry) (dynargs[0]) ));
                }
                
                
                case 1587590681:
                {
                    return this.onClose();
                }
                
                
                case 2070396650:
                {
                    this.populate();
                    break;
                }
                
                
                case 1509164592:
                {
                    this.releaseDataForViewItem(((global::UIScrollView) (dynargs[0]) ), ((global::UnityEngine.GameObject) (dynargs[1]) ));
                    break;
                }
                
                
                case 1648770955:
                {
                    // The row index arrives as a dynamic value and is converted with
                    // Runtime.toInt.
                    this.applyDataToViewItem(((global::UIScrollView) (dynargs[0]) ), ((global::UnityEngine.GameObject) (dynargs[1]) ), global::haxe.lang.Runtime.toInt(dynargs[2]));
                    break;
                }
                
                
                case 76936542:
                {
                    return this.getNumItemsForView(((global::UIScrollView) (dynargs[0]) ));
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
            return null;
        }
        
        
        /// <summary>
        /// Adds this class's field names before the parent's.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
        {
            baseArr.push("m_closeCallback");
            baseArr.push("m_closeButton");
            baseArr.push("m_visibleLogObjs");
            baseArr.push("m_log");
            baseArr.push("m_viewModel");
            {
                base.__hx_getFields(baseArr);
            }
        }
        
        
        /// <summary>
        /// Resource path of the popup's layout.
        /// </summary>
        public override string getPrefabName()
        {
            return "UI/Layouts/layout_PVPDefenseLog";
        }
        
        
        /// <summary>
        /// Loads the popup's state and reports through __return instead of a return value. On
        /// success it reports Nothing.Success once the log is read, the view model is bound and the
        /// new flag is cleared; if the player can't be found it reports Error with the session's
        /// message. The close button and title are set up before the player lookup, so they exist
        /// in both cases.
        /// </summary>
        public override void onLoaded(haxe.lang.Function __return)
        {
            this.m_closeButton = new global::ngui.Button(this.gameObject, "btnClose", new haxe.lang.Closure(this, "onClose", 1587590681), default(global::ngui.ButtonToggleType));
            int titleKey = 0;
            {
                global::model.component.locale.LocaleComponent localeTemplate = null;
                // Locale.m_template is a shared cache: the singleton locale component is fetched
                // only when the cache is empty, and the title key is then read from it.
                if (global::ngui.Locale.m_template == null)
                {
                    global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
                    switch (localeResult.index)
                    {
                        case 1:
                        {
                            model.component.locale.LocaleComponent localeSingleton = ((model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                            global::ngui.Locale.m_template = localeSingleton;
                            break;
                        }
                        
                    }
                    
                }
                
                localeTemplate = global::ngui.Locale.m_template;
                titleKey = localeTemplate.defense_log_title;
            }
            
            ((global::UILabel) (utils.UnityUtils.findComponent<object>(this.gameObject, "titleField", typeof(global::UILabel))) ).text = utils.LocaleUtils.translate(titleKey, null);
            model.entity.ModelEntity playerEntity = null;
            if (global::model.system.PlayerSystem.m_instance == null)
            {
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }
            
            model.Result playerEntityResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
            switch (playerEntityResult.index)
            {
                // On a session error __return receives the message and m_log stays unset.
                case 0:
                {
                    string msg1 = ((string) (playerEntityResult.@params[0]) );
                    __return.__hx_invoke1_o(default(double), ((object) (global::model.Result.Error(msg1)) ));
                    break;
                }
                
                
                case 1:
                {
                    playerEntity = ((model.entity.ModelEntity) (playerEntityResult.@params[0]) );
                    model.component.player.PlayerPVPComponent pvp = null;
                    global::System.Type pvpType = typeof(model.component.player.PlayerPVPComponent);
                    // Uses the cached component from the type map when present, otherwise
                    // getComponent_.
                    if (playerEntity.m_componentTypeMap.exists(pvpType))
                    {
                        pvp = ((model.component.player.PlayerPVPComponent) ((object) (playerEntity.m_componentTypeMap.@get(pvpType).value) ));
                    }
                    else
                    {
                        pvp = ((model.component.player.PlayerPVPComponent) (playerEntity.getComponent_<object>(pvpType)) );
                    }
                    
                    // The log is taken from the component once here and is not reloaded while the
                    // popup is open.
                    this.m_log = pvp.getDefenseLog();
                    if (this.m_viewModel != null)
                    {
                        // This subscription is undone in onDestroy with a closure of the same
                        // target, name and hash.
                        this.m_viewModel.signaler.bind(new haxe.lang.Closure(this, "onPVPViewModelEvent", 452039585));
                    }
                    
                    if (global::model.system.PVPSystem.m_instance == null)
                    {
                        global::model.system.PVPSystem.m_instance = new global::model.system.PVPSystem();
                    }
                    
                    // Opening the log clears its new flag through the PVPSystem singleton, which
                    // is created first if absent.
                    global::model.system.PVPSystem.m_instance.clearDefenseLogNewFlag();
                    __return.__hx_invoke1_o(default(double), ((object) (global::model.Nothing.Success) ));
                    break;
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Passes on the UI base's error without populating. Otherwise it builds the list, which
        /// relies on m_log from onLoaded.
        /// </summary>
        public override global::model.Result onEnter()
        {
            model.Result superResult = base.onEnter();
            switch (superResult.index)
            {
                case 0:
                {
                    string msg = ((string) (superResult.@params[0]) );
                    return global::model.Result.Error(msg);
                }
                
            }
            
            this.populate();
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// A click outside the popup takes the same path as the close button.
        /// </summary>
        public override global::model.Result onClickOutside()
        {
            return this.onClose();
        }
        
        
        /// <summary>
        /// Unbinds from the view model and restores the background elements hidden in the
        /// constructor, then runs UI teardown.
        /// </summary>
        public override void onDestroy()
        {
            if (this.m_viewModel != null)
            {
                this.m_viewModel.signaler.unbind(new haxe.lang.Closure(this, "onPVPViewModelEvent", 452039585));
            }
            
            this.showBackgroundElements();
            base.onDestroy();
        }
        
        
        /// <summary>
        /// The row count equals the number of log entries, so an empty log gives a list with no
        /// rows.
        /// </summary>
        public virtual int getNumItemsForView(global::UIScrollView scrollView)
        {
            return this.m_log.length;
        }
        
        
        /// <summary>
        /// Wraps the scroll item in a new DefenseLogObject for entry dataIndex, wired to
        /// onClickRevenge. Attacker info is applied now only if the view model already has it;
        /// otherwise onPVPViewModelEvent fills it in later. That is why the object is recorded in
        /// m_visibleLogObjs.
        /// </summary>
        public virtual void applyDataToViewItem(global::UIScrollView scrollView, global::UnityEngine.GameObject viewItem, int dataIndex)
        {
            ngui.pvp.DefenseLogObject viewItemObj = new global::ngui.pvp.DefenseLogObject(viewItem, ((model.component.player.DefenseLogEntry) (this.m_log[dataIndex]) ), new haxe.lang.Closure(this, "onClickRevenge", 923978241));
            string playerID = ((model.component.player.DefenseLogEntry) (this.m_log[dataIndex]) ).attackerPID;
            if ((this.m_viewModel != null) && this.m_viewModel.m_mapPlayerInfo.exists(playerID))
            {
                viewItemObj.setPlayerInfo(((model.PlayerInfo) (this.m_viewModel.m_mapPlayerInfo.get(playerID).value) ));
            }
            
            // Odd indices get the alternate background. Index 3 gives 3 % 2 = 1, so true; index 4
            // gives false.
            viewItemObj.setAlternateBackground(!((dataIndex % 2) == 0));
            this.m_visibleLogObjs.push(((object) (viewItemObj) ));
        }
        
        
        /// <summary>
        /// Removes each tracked row object whose gameObject is viewItem by swapping in the last
        /// element rather than shifting. With [A, B, C] and B matching at i = 1, C is popped and
        /// written to slot 1, giving [A, C]; i is not advanced, so C is checked next. When the
        /// match is the last element, the pop alone removes it and the write is skipped.
        /// </summary>
        public virtual void releaseDataForViewItem(global::UIScrollView scrollView, global::UnityEngine.GameObject viewItem)
        {
            int i = 0;
            while (i < this.m_visibleLogObjs.length)
            {
                ngui.pvp.DefenseLogObject viewItemObj = ((ngui.pvp.DefenseLogObject) (this.m_visibleLogObjs[i]) );
                if (viewItemObj.gameObject == viewItem)
                {
                    haxe.root.Array<object> containerArr = this.m_visibleLogObjs;
                    ngui.pvp.DefenseLogObject temp = ((ngui.pvp.DefenseLogObject) (containerArr.pop().value) );
                    if (i != containerArr.length)
                    {
                        containerArr[i] = ((object) (temp) );
                    }
                    
                }
                else
                {
                    i++;
                }
                
            }
        }
        
        
        /// <summary>
        /// Builds a vertical list inside the child named defenseLog from the defenseLogEntry item,
        /// with this object as the generator.
        /// </summary>
        public virtual void populate()
        {
            global::ngui.UIUtils.setupGeneratorList(this.gameObject, "defenseLog", "defenseLogEntry", this, global::ngui.UIListMovement.Vertical);
        }
        
        
        /// <summary>
        /// Returns an Error when no close callback was given. Otherwise it invokes the callback and
        /// returns the callback's error if it yields one, or Nothing.Success for any other result.
        /// </summary>
        public virtual global::model.Result onClose()
        {
            if (this.m_closeCallback == null)
            {
                return global::model.Result.Error("DefenseLog has no close callback!");
            }
            
            model.Result resultAfterCallback = ((model.Result) (this.m_closeCallback.__hx_invoke0_o()) );
            switch (resultAfterCallback.index)
            {
                case 0:
                {
                    string msg1 = ((string) (resultAfterCallback.@params[0]) );
                    return global::model.Result.Error(msg1);
                }
                
            }
            
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Handles a revenge click in order: resolve the PVP arena, send a client-only
        /// SelectRevengeFunnelTracker event, and stop with a notification if the attacker is still
        /// shielded or the player has less than one stamina. It then reads the faction and opens
        /// team management. Lookup errors are returned as Error. The shield and stamina stops
        /// return Nothing.Success after showing their popup, and so does the normal path once
        /// gotoTeamManagement has run.
        /// </summary>
        public virtual global::model.Result onClickRevenge(model.component.player.DefenseLogEntry logEntry)
        {
            model.entity.ModelEntity pvpArenaEntity = null;
            if (global::model.system.WorldSystem.m_instance == null)
            {
                global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
            }
            
            // A failed arena lookup ends the method before any tracking is sent.
            model.Result arenaResult = global::model.system.WorldSystem.m_instance.getWorldLocationByTemplateID("pvp_arena");
            switch (arenaResult.index)
            {
                case 0:
                {
                    string msg = ((string) (arenaResult.@params[0]) );
                    return global::model.Result.Error(msg);
                }
                
                
                case 1:
                {
                    pvpArenaEntity = ((model.entity.ModelEntity) (arenaResult.@params[0]) );
                    break;
                }
                
            }
            
            model.service.tracking.SelectRevengeFunnelTracker tracker = new global::model.service.tracking.SelectRevengeFunnelTracker(pvpArenaEntity, logEntry.attackerPID);
            tracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), default(string), default(string));
            // The shield check runs only when the view model holds info for this attacker;
            // otherwise the method goes straight to the stamina check. It blocks when
            // shieldExpirationTime is later than DateUtils.now().
            if ((this.m_viewModel != null) && this.m_viewModel.m_mapPlayerInfo.exists(logEntry.attackerPID))
            {
                if (((model.PlayerInfo) (this.m_viewModel.m_mapPlayerInfo.get(logEntry.attackerPID).value) ).shieldExpirationTime > utils.DateUtils.now())
                {
                    // Title and message both come from the cached locale template, so when the
                    // first lookup succeeds the second one finds the cache already filled. The OK
                    // label comes from the separate preload locale cache.
                    model.component.locale.LocaleComponent localeTemplate = null;
                    if (global::ngui.Locale.m_template == null)
                    {
                        model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                        switch (localeResult.index)
                        {
                            case 1:
                            {
                                model.component.locale.LocaleComponent localeSingleton = ((model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                                global::ngui.Locale.m_template = localeSingleton;
                                break;
                            }
                            
                        }
                        
                    }
                    
                    localeTemplate = global::ngui.Locale.m_template;
                    model.component.locale.LocaleComponent localeTemplateMessages = null;
                    if (global::ngui.Locale.m_template == null)
                    {
                        model.Result localeResult1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                        switch (localeResult1.index)
                        {
                            case 1:
                            {
                                model.component.locale.LocaleComponent localeSingleton1 = ((model.component.locale.LocaleComponent) (localeResult1.@params[0]) );
                                global::ngui.Locale.m_template = localeSingleton1;
                                break;
                            }
                            
                        }
                        
                    }
                    
                    localeTemplateMessages = global::ngui.Locale.m_template;
                    model.component.locale.PreloadLocaleComponent preloadLocaleTemplate = null;
                    if (global::ngui.Locale.m_preload == null)
                    {
                        model.Result localeResult2 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(model.component.locale.PreloadLocaleComponent));
                        switch (localeResult2.index)
                        {
                            case 1:
                            {
                                model.component.locale.PreloadLocaleComponent preloadLocaleSingleton = ((model.component.locale.PreloadLocaleComponent) (localeResult2.@params[0]) );
                                global::ngui.Locale.m_preload = preloadLocaleSingleton;
                                break;
                            }
                            
                        }
                        
                    }
                    
                    preloadLocaleTemplate = global::ngui.Locale.m_preload;
                    // One accept-function instance is created the first time and kept in
                    // __hx_current for later clicks. It only returns Nothing.Success.
                    ngui.pvp.DefenseLog_onClickRevenge_159__Fun acceptFun = null;
                    if (ngui.pvp.DefenseLog_onClickRevenge_159__Fun.__hx_current != null)
                    {
                        acceptFun = ngui.pvp.DefenseLog_onClickRevenge_159__Fun.__hx_current;
                    }
                    else
                    {
                        acceptFun = new ngui.pvp.DefenseLog_onClickRevenge_159__Fun();
                        ngui.pvp.DefenseLog_onClickRevenge_159__Fun.__hx_current = acceptFun;
                    }
                    
                    haxe.lang.Function onAccept = acceptFun;
                    // The notification's result is handled by the static ErrorGameMode.onResult
                    // closure.
                    haxe.lang.Function onNotificationResult = new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
                    if (global::ngui.PopupManager.s_instance == null)
                    {
                        global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
                    }
                    
                    // The popup gets the title and message keys with no format arguments, plus the
                    // OK button label; the boolean flag passed to show is true.
                    global::ngui.PopupManager.s_instance.show<object>(new global::ngui.Notification(localeTemplate.pvp_revenge_fail_title, default(haxe.root.Array<object>), localeTemplateMessages.pvp_revenge_fail_message, default(haxe.root.Array<object>), preloadLocaleTemplate.button_ok, onAccept, default(haxe.lang.Null<int>), default(haxe.lang.Function), default(haxe.lang.Function), default(global::ngui.NotificationUIType)), new haxe.lang.Null<bool>(true, true), onNotificationResult);
                    return model.Nothing.Success;
                }
                
            }
            
            model.entity.ModelEntity playerEntity = null;
            if (global::model.system.PlayerSystem.m_instance == null)
            {
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }
            
            // The player entity is fetched here, on the path past the shield check; a session
            // error is returned as Error.
            model.Result playerEntityResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
            switch (playerEntityResult.index)
            {
                case 0:
                {
                    string msg4 = ((string) (playerEntityResult.@params[0]) );
                    return global::model.Result.Error(msg4);
                }
                
                
                case 1:
                {
                    playerEntity = ((model.entity.ModelEntity) (playerEntityResult.@params[0]) );
                    break;
                }
                
            }
            
            model.component.player.PlayerPVPComponent pvp = null;
            global::System.Type pvpType = typeof(model.component.player.PlayerPVPComponent);
            if (playerEntity.m_componentTypeMap.exists(pvpType))
            {
                pvp = ((model.component.player.PlayerPVPComponent) ((object) (playerEntity.m_componentTypeMap.@get(pvpType).value) ));
            }
            else
            {
                pvp = ((model.component.player.PlayerPVPComponent) (playerEntity.getComponent_<object>(pvpType)) );
            }
            
            // regenStamina runs on the component before m_staminaCurrent is read, so the check
            // uses the value after that update.
            int currentStamina = 0;
            {
                pvp.regenStamina();
                currentStamina = pvp.m_staminaCurrent;
            }
            
            // Zero stamina shows the stamina-fail notice, built the same way as the shield notice
            // but with its own cached accept function. One or more stamina continues.
            if (currentStamina < 1)
            {
                model.component.locale.LocaleComponent localeTemplate1 = null;
                if (global::ngui.Locale.m_template == null)
                {
                    model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                    switch (localeResult.index)
                    {
                        case 1:
                        {
                            model.component.locale.LocaleComponent localeSingleton = ((model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                            global::ngui.Locale.m_template = localeSingleton;
                            break;
                        }
                        
                    }
                    
                }
                
                localeTemplate1 = global::ngui.Locale.m_template;
                model.component.locale.LocaleComponent localeTemplateMessages = null;
                if (global::ngui.Locale.m_template == null)
                {
                    model.Result localeResult1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                    switch (localeResult1.index)
                    {
                        case 1:
                        {
                            model.component.locale.LocaleComponent localeSingleton1 = ((model.component.locale.LocaleComponent) (localeResult1.@params[0]) );
                            global::ngui.Locale.m_template = localeSingleton1;
                            break;
                        }
                        
                    }
                    
                }
                
                localeTemplateMessages = global::ngui.Locale.m_template;
                model.component.locale.PreloadLocaleComponent preloadLocaleTemplate = null;
                if (global::ngui.Locale.m_preload == null)
                {
                    model.Result localeResult2 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(model.component.locale.PreloadLocaleComponent));
                    switch (localeResult2.index)
                    {
                        case 1:
                        {
                            model.component.locale.PreloadLocaleComponent preloadLocaleSingleton = ((model.component.locale.PreloadLocaleComponent) (localeResult2.@params[0]) );
                            global::ngui.Locale.m_preload = preloadLocaleSingleton;
                            break;
                        }
                        
                    }
                    
                }
                
                preloadLocaleTemplate = global::ngui.Locale.m_preload;
                ngui.pvp.DefenseLog_onClickRevenge_171__Fun acceptFun = null;
                if (ngui.pvp.DefenseLog_onClickRevenge_171__Fun.__hx_current != null)
                {
                    acceptFun = ngui.pvp.DefenseLog_onClickRevenge_171__Fun.__hx_current;
                }
                else
                {
                    acceptFun = new ngui.pvp.DefenseLog_onClickRevenge_171__Fun();
                    ngui.pvp.DefenseLog_onClickRevenge_171__Fun.__hx_current = acceptFun;
                }
                
                haxe.lang.Function onAccept = acceptFun;
                haxe.lang.Function onNotificationResult = new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
                if (global::ngui.PopupManager.s_instance == null)
                {
                    global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
                }
                
                global::ngui.PopupManager.s_instance.show<object>(new global::ngui.Notification(localeTemplate1.pvp_stamina_fail_title, default(haxe.root.Array<object>), localeTemplateMessages.pvp_stamina_fail_message, default(haxe.root.Array<object>), preloadLocaleTemplate.button_ok, onAccept, default(haxe.lang.Null<int>), default(haxe.lang.Function), default(haxe.lang.Function), default(global::ngui.NotificationUIType)), new haxe.lang.Null<bool>(true, true), onNotificationResult);
                return model.Nothing.Success;
            }
            
            // The faction starts as Human and is replaced by the PlayerSystem result; a lookup
            // error ends the method.
            model.Faction attackerFaction = model.Faction.Human;
            if (global::model.system.PlayerSystem.m_instance == null)
            {
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }
            
            model.Result factionResult = global::model.system.PlayerSystem.m_instance.getFaction();
            switch (factionResult.index)
            {
                case 0:
                {
                    string msg5 = ((string) (factionResult.@params[0]) );
                    return global::model.Result.Error(msg5);
                }
                
                
                case 1:
                {
                    model.Faction fac = ((model.Faction) ((int) (global::haxe.lang.Runtime.toInt(factionResult.@params[0])) ) );
                    attackerFaction = fac;
                    break;
                }
                
            }
            
            this.gotoTeamManagement(logEntry);
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Opens team management for a PVP mission as a modal. It resolves the arena entity and its
        /// PVPArenaComponent, asks StartMissionHelper for the best PVP mission component, and loads
        /// the mission entity by that component's template ID, returning the first error from any
        /// of these. On success it hides the background elements again and shows the TeamManagement
        /// modal.
        /// </summary>
        public virtual global::model.Result gotoTeamManagement(model.component.player.DefenseLogEntry logEntry)
        {
            // Lets the closures created below refer back to this popup.
            ngui.pvp.DefenseLog self = this;
            model.entity.ModelEntity pvpArenaEntity = null;
            if (global::model.system.WorldSystem.m_instance == null)
            {
                global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
            }
            
            model.Result arenaResult = global::model.system.WorldSystem.m_instance.getWorldLocationByTemplateID("pvp_arena");
            switch (arenaResult.index)
            {
                case 0:
                {
                    string msg = ((string) (arenaResult.@params[0]) );
                    return global::model.Result.Error(msg);
                }
                
                
                case 1:
                {
                    pvpArenaEntity = ((model.entity.ModelEntity) (arenaResult.@params[0]) );
                    break;
                }
                
            }
            
            model.component.pvp.PVPArenaComponent arenaComponent = null;
            global::System.Type arenaType = typeof(model.component.pvp.PVPArenaComponent);
            // The arena component comes from the type map when present, otherwise from
            // getComponent_.
            if (pvpArenaEntity.m_componentTypeMap.exists(arenaType))
            {
                arenaComponent = ((model.component.pvp.PVPArenaComponent) ((object) (pvpArenaEntity.m_componentTypeMap.@get(arenaType).value) ));
            }
            else
            {
                arenaComponent = ((model.component.pvp.PVPArenaComponent) (pvpArenaEntity.getComponent_<object>(arenaType)) );
            }
            
            model.component.mission.MissionComponent missionComponent = null;
            model.Result missionResult = global::ngui.StartMissionHelper.findBestPVPMissionComponent(arenaComponent);
            switch (missionResult.index)
            {
                case 0:
                {
                    string msg1 = ((string) (missionResult.@params[0]) );
                    return global::model.Result.Error(msg1);
                }
                
                
                case 1:
                {
                    missionComponent = ((model.component.mission.MissionComponent) (missionResult.@params[0]) );
                    break;
                }
                
            }
            
            string missionEntityTemplateID = missionComponent.entity.templateID;
            model.entity.ModelEntity missionEntity = null;
            // The mission entity is looked up as a singleton by the mission component's entity
            // template ID.
            model.Result entityResult = global::model.entity.ModelEntity.getSingleton(missionEntityTemplateID, null);
            switch (entityResult.index)
            {
                case 0:
                {
                    string msg2 = ((string) (entityResult.@params[0]) );
                    return global::model.Result.Error(msg2);
                }
                
                
                case 1:
                {
                    missionEntity = ((model.entity.ModelEntity) (entityResult.@params[0]) );
                    break;
                }
                
            }
            
            // The one-element array lets the team-close closure, which is created before the
            // TeamManagement exists, reach that instance once it is stored in slot 0.
            global::ngui.team.TeamManagement[] teamManagement = new global::ngui.team.TeamManagement[1];
            haxe.lang.Function onTeamClose = new ngui.pvp.DefenseLog_gotoTeamManagement_194__Fun(teamManagement, pvpArenaEntity, missionEntity, logEntry, self);
            teamManagement[0] = new global::ngui.team.TeamManagement(onTeamClose, default(haxe.lang.Function), pvpArenaEntity, missionComponent, ngui.team.TeamHeaderDisplayType.None);
            // This adds a second hide level on top of the constructor's, so a matching
            // showBackgroundElements is needed before the HUD returns.
            this.hideBackgroundElements();
            haxe.lang.Function onClose = new ngui.pvp.DefenseLog_gotoTeamManagement_217__Fun(self);
            if (global::ngui.PopupManager.s_instance == null)
            {
                global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
            }
            
            global::ngui.PopupManager.s_instance.showModal(teamManagement[0], default(haxe.lang.Null<bool>), onClose);
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Ignores the event's contents and rescans every visible row. Each row with no attacker
        /// info gets it if the view model now knows that attacker; rows already filled are left
        /// alone.
        /// </summary>
        public virtual void onPVPViewModelEvent(ngui.pvp.PVPViewModelEvent @event)
        {
            int i = 0;
            haxe.root.Array<object> containerArr = this.m_visibleLogObjs;
            while (i < containerArr.length)
            {
                ngui.pvp.DefenseLogObject visibleItem = ((ngui.pvp.DefenseLogObject) (containerArr[i]) );
                // i is advanced before the check; the loop removes no rows, so each row is visited
                // once.
                i++;
                if (!visibleItem.hasPlayerInfo && this.m_viewModel.m_mapPlayerInfo.exists(visibleItem.logEntry.attackerPID))
                {
                    model.PlayerInfo playerInfo = ((model.PlayerInfo) (this.m_viewModel.m_mapPlayerInfo.get(visibleItem.logEntry.attackerPID).value) );
                    visibleItem.setPlayerInfo(((model.PlayerInfo) (playerInfo) ));
                }
                
            }
        }
        
        
        /// <summary>
        /// Pushes one level onto the world-HUD hide and one onto the widget hide semaphore, then
        /// hides chat and the nav bar. Each call is meant to be matched by one
        /// showBackgroundElements.
        /// </summary>
        public virtual void hideBackgroundElements()
        {
            global::ui.UIManager.pushHideWorldHUD();
            if (global::ui.UIManager.s_instance == null)
            {
                global::ui.UIManager.s_instance = new global::ui.UIManager();
            }
            
            global::ui.UIManager.s_instance.widgetHideSemaphore.push();
            global::ngui.MetagameHUD.hideChat();
            global::ngui.MetagameHUD.hideNavBar();
        }
        
        
        /// <summary>
        /// Undoes hideBackgroundElements in reverse order: it pops the widget semaphore, then the
        /// world-HUD hide, then shows chat and the nav bar.
        /// </summary>
        public virtual void showBackgroundElements()
        {
            if (global::ui.UIManager.s_instance == null)
            {
                global::ui.UIManager.s_instance = new global::ui.UIManager();
            }
            
            global::ui.UIManager.s_instance.widgetHideSemaphore.pop();
            global::ui.UIManager.popHideWorldHUD();
            global::ngui.MetagameHUD.showChat();
            global::ngui.MetagameHUD.showNavBar();
        }
    }
}
