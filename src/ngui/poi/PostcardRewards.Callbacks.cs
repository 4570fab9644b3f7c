/*
 * Holds the callback objects behind the PostcardRewards screen's loading sequence. The line-121
 * callback runs first: it fetches the player and wires up buttons, the leaderboard and localized
 * labels on the screen instance `_g`. It then either requests the rewards from the server or uses
 * predetermined rewards, and in both cases loads the reward atlases. Three parallel chains follow
 * (no suffix, `_0`, `_1`), and they differ only in which follow-up class each creates: the
 * line-187 callback plays the intro and reports success, the line-191 callback marks the intro
 * done and starts the post-server animation, and the line-193 callback does nothing. Every step
 * sends an error to the caller's `__return` continuation as `Result.Error`, and the
 * postcard-texture and `showInfo` callbacks serve other methods of the same screen.
 */
namespace ngui.poi {
    using System;
    
    
    /// <summary>
    /// Does-nothing completion callback that the `_1` intro callback hands to `playPostServerAnim`;
    /// it casts its argument to `Result` and returns null.
    /// </summary>
    public class PostcardRewards_onLoaded_193__Fun_1 : haxe.lang.Function {
        
        /// <summary>
        /// One shared instance, created the first time `PostcardRewards_onLoaded_191__Fun_1` needs
        /// it and reused from then on; this works because the callback keeps no state of its own.
        /// </summary>
        public static ngui.poi.PostcardRewards_onLoaded_193__Fun_1 __hx_current;
        
        /// <summary>
        /// The base constructor arguments mark this as a one-argument function object, which is why
        /// only `__hx_invoke1_o` is overridden.
        /// </summary>
        public PostcardRewards_onLoaded_193__Fun_1() : 
                base(1, 0) {
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // A numeric argument arrives in `__fn_float1`, with `__fn_dyn1` set to
            // `Runtime.undefined`; any other argument arrives in `__fn_dyn1`. The expression picks
            // whichever one holds the real value before casting.
            model.Result a = ((model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((object) (__fn_float1)) : __fn_dyn1) );
            return null;
        }
        
    }
}


namespace ngui.poi {
    using System;
    
    
    /// <summary>
    /// Intro-animation completion callback for the `_1` chain, which is the path where a
    /// leaderboard update was requested successfully; `_g` is the screen whose state it updates.
    /// </summary>
    public class PostcardRewards_onLoaded_191__Fun_1 : haxe.lang.Function {
        
        public ngui.poi.PostcardRewards _g;
        
        public PostcardRewards_onLoaded_191__Fun_1(ngui.poi.PostcardRewards _g) : 
                base(1, 0) {
            this._g = _g;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result a = ((model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((object) (__fn_float1)) : __fn_dyn1) );
            // The flag is set before `playPostServerAnim` is called, so it already reads true when
            // that method runs.
            this._g.m_isIntroAnimDone = true;
            ngui.poi.PostcardRewards _g1 = this._g;
            ngui.poi.PostcardRewards_onLoaded_193__Fun_1 __temp_odecpp1274 = null;
            // Reuses the cached no-op callback if one exists; otherwise it creates one and stores
            // it, so every screen after the first shares the same instance.
            if (ngui.poi.PostcardRewards_onLoaded_193__Fun_1.__hx_current != default(ngui.poi.PostcardRewards_onLoaded_193__Fun_1)) {
                __temp_odecpp1274 = ngui.poi.PostcardRewards_onLoaded_193__Fun_1.__hx_current;
            }
            else {
                __temp_odecpp1274 = new ngui.poi.PostcardRewards_onLoaded_193__Fun_1();
                ngui.poi.PostcardRewards_onLoaded_193__Fun_1.__hx_current = __temp_odecpp1274;
            }
            // Passes the no-op callback, so the end of the post-server animation sets off nothing
            // further here.
            _g1.playPostServerAnim(__temp_odecpp1274);
            return null;
        }
        
    }
}


namespace ngui.poi {
    using System;
    
    
    /// <summary>
    /// Handles the result of `loadRewardsAtlases` in the `_1` chain. A failure is passed on to the
    /// caller, and a success starts the intro animation and the reward sound.
    /// </summary>
    public class PostcardRewards_onLoaded_187__Fun_1 : haxe.lang.Function {
        
        public ngui.poi.PostcardRewards _g;
        
        /// <summary>
        /// Continuation supplied by the line-121 callback; each case of the switch below invokes it
        /// exactly once, with either an Error or `Nothing.Success`.
        /// </summary>
        public haxe.lang.Function __return;
        
        public PostcardRewards_onLoaded_187__Fun_1(ngui.poi.PostcardRewards _g, haxe.lang.Function __return) : 
                base(1, 0) {
            this._g = _g;
            this.__return = __return;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result a = ((model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((object) (__fn_float1)) : __fn_dyn1) );
            model.Result __temp_discr1010 = ((model.Result) (a) );
            // Index 0 is an Error whose message sits in `params[0]`; index 1 is a Success whose
            // payload sits in `params[0]`.
            switch (__temp_discr1010.index) {
                case 0:
                {
                    string e = ((string) (haxe.lang.Runtime.toString((__temp_discr1010.@params[0]))) );
                    // The atlas-load message is rewrapped in a new Error and handed back, and no
                    // animation or sound is started.
                    this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(e));
                    break;
                }
                
                
                case 1:
                {
                    haxe.root.Array<object> arg = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) ((__temp_discr1010.@params[0])) ))) );
                    haxe.root.Array<object> data = ((haxe.root.Array<object>) (arg) );
                    // Looks the animation up under `m_rootObj`, which the line-121 callback
                    // assigns to the `POIGroup` child before it starts the atlas load.
                    UIAnimation this1 = UIAnimation.findAndCreateAnim(this._g.m_rootObj, "layout_POIResults_intro1");
                    // The null first argument leaves that parameter unset; the `191__Fun_1`
                    // callback is what later marks the intro as done.
                    this1.play(default(haxe.lang.Null<double>), new ngui.poi.PostcardRewards_onLoaded_191__Fun_1(this._g));
                    utils.ResourceDomain this2 = this._g.getUIDomain();
                    sound.SoundManager this3 = default(sound.SoundManager);
                    // Lazily creates the shared `SoundManager` the first time any caller needs it.
                    if ((sound.SoundManager.m_instance == default(sound.SoundManager))) {
                        sound.SoundManager.m_instance = new sound.SoundManager();
                    }
                    
                    this3 = sound.SoundManager.m_instance;
                    // Plays the sound within the screen's UI resource domain.
                    this3.playSound(null, "sound_ui_event_raid_collect_rewards", default(haxe.lang.Null<double>), this2);
                    // Success is reported as soon as the animation and sound have been started,
                    // not when they finish; the intro-done flag is set later by the completion
                    // callback.
                    this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
                    break;
                }
                
            }
            
            return null;
        }
        
    }
}


namespace ngui.poi {
    using System;
    
    
    /// <summary>
    /// Does-nothing completion callback for the `_0` chain, shared through `__hx_current` in the
    /// same way as the `_1` variant.
    /// </summary>
    public class PostcardRewards_onLoaded_193__Fun_0 : haxe.lang.Function {
        
        public static ngui.poi.PostcardRewards_onLoaded_193__Fun_0 __hx_current;
        
        public PostcardRewards_onLoaded_193__Fun_0() : 
                base(1, 0) {
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result a = ((model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((object) (__fn_float1)) : __fn_dyn1) );
            return null;
        }
        
    }
}


namespace ngui.poi {
    using System;
    
    
    /// <summary>
    /// Intro-animation completion callback for the `_0` chain, which is the server-request path
    /// when the screen has no event component.
    /// </summary>
    public class PostcardRewards_onLoaded_191__Fun_0 : haxe.lang.Function {
        
        public ngui.poi.PostcardRewards _g;
        
        public PostcardRewards_onLoaded_191__Fun_0(ngui.poi.PostcardRewards _g) : 
                base(1, 0) {
            this._g = _g;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result a = ((model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((object) (__fn_float1)) : __fn_dyn1) );
            // The intro flag is set before `playPostServerAnim` runs, just as in the other two
            // chains.
            this._g.m_isIntroAnimDone = true;
            ngui.poi.PostcardRewards _g1 = this._g;
            ngui.poi.PostcardRewards_onLoaded_193__Fun_0 __temp_odecpp1274 = null;
            // Lazily creates and caches the `_0` no-op callback.
            if (ngui.poi.PostcardRewards_onLoaded_193__Fun_0.__hx_current != default(ngui.poi.PostcardRewards_onLoaded_193__Fun_0)) {
                __temp_odecpp1274 = ngui.poi.PostcardRewards_onLoaded_193__Fun_0.__hx_current;
            }
            else {
                __temp_odecpp1274 = new ngui.poi.PostcardRewards_onLoaded_193__Fun_0();
                ngui.poi.PostcardRewards_onLoaded_193__Fun_0.__hx_current = __temp_odecpp1274;
            }
            _g1.playPostServerAnim(__temp_odecpp1274);
            return null;
        }
        
    }
}


namespace ngui.poi {
    using System;
    
    
    /// <summary>
    /// Handles the atlas-load result for the `_0` chain. This is the path taken when rewards come
    /// from the server but `m_eventCom` is null, so no leaderboard update was requested.
    /// </summary>
    public class PostcardRewards_onLoaded_187__Fun_0 : haxe.lang.Function {
        
        public ngui.poi.PostcardRewards _g;
        
        public haxe.lang.Function __return;
        
        public PostcardRewards_onLoaded_187__Fun_0(ngui.poi.PostcardRewards _g, haxe.lang.Function __return) : 
                base(1, 0) {
            this._g = _g;
            this.__return = __return;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result a = ((model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((object) (__fn_float1)) : __fn_dyn1) );
            model.Result __temp_discr1011 = ((model.Result) (a) );
            // Index 0 is passed on as an Error; index 1 starts the intro animation and the sound
            // and then reports success.
            switch (__temp_discr1011.index) {
                case 0:
                {
                    string e = ((string) (haxe.lang.Runtime.toString((__temp_discr1011.@params[0]))) );
                    this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(e));
                    break;
                }
                
                
                case 1:
                {
                    haxe.root.Array<object> arg = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) ((__temp_discr1011.@params[0])) ))) );
                    haxe.root.Array<object> data = ((haxe.root.Array<object>) (arg) );
                    UIAnimation this1 = UIAnimation.findAndCreateAnim(this._g.m_rootObj, "layout_POIResults_intro1");
                    // Hands `play` the `_0` intro callback, keeping the whole chain within `_0`
                    // classes.
                    this1.play(default(haxe.lang.Null<double>), new ngui.poi.PostcardRewards_onLoaded_191__Fun_0(this._g));
                    utils.ResourceDomain this2 = this._g.getUIDomain();
                    sound.SoundManager this3 = default(sound.SoundManager);
                    // Lazily creates the shared `SoundManager`.
                    if ((sound.SoundManager.m_instance == default(sound.SoundManager))) {
                        sound.SoundManager.m_instance = new sound.SoundManager();
                    }
                    
                    this3 = sound.SoundManager.m_instance;
                    this3.playSound(null, "sound_ui_event_raid_collect_rewards", default(haxe.lang.Null<double>), this2);
                    // Success is reported right after the animation and sound begin.
                    this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
                    break;
                }
                
            }
            
            return null;
        }
        
    }
}


namespace ngui.poi {
    using System;
    
    
    /// <summary>
    /// Does-nothing completion callback for the unsuffixed chain; its one instance is cached in
    /// `__hx_current`.
    /// </summary>
    public class PostcardRewards_onLoaded_193__Fun : haxe.lang.Function {
        
        public static ngui.poi.PostcardRewards_onLoaded_193__Fun __hx_current;
        
        public PostcardRewards_onLoaded_193__Fun() : 
                base(1, 0) {
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result a = ((model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((object) (__fn_float1)) : __fn_dyn1) );
            return null;
        }
        
    }
}


namespace ngui.poi {
    using System;
    
    
    /// <summary>
    /// Intro-animation completion callback for the unsuffixed chain, which runs when
    /// `m_predeterminedRewards` is already set and no server request was made.
    /// </summary>
    public class PostcardRewards_onLoaded_191__Fun : haxe.lang.Function {
        
        public ngui.poi.PostcardRewards _g;
        
        public PostcardRewards_onLoaded_191__Fun(ngui.poi.PostcardRewards _g) : 
                base(1, 0) {
            this._g = _g;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result a = ((model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((object) (__fn_float1)) : __fn_dyn1) );
            this._g.m_isIntroAnimDone = true;
            ngui.poi.PostcardRewards _g1 = this._g;
            ngui.poi.PostcardRewards_onLoaded_193__Fun __temp_odecpp1274 = null;
            // Lazily creates and caches the unsuffixed no-op callback.
            if (ngui.poi.PostcardRewards_onLoaded_193__Fun.__hx_current != default(ngui.poi.PostcardRewards_onLoaded_193__Fun)) {
                __temp_odecpp1274 = ngui.poi.PostcardRewards_onLoaded_193__Fun.__hx_current;
            }
            else {
                __temp_odecpp1274 = new ngui.poi.PostcardRewards_onLoaded_193__Fun();
                ngui.poi.PostcardRewards_onLoaded_193__Fun.__hx_current = __temp_odecpp1274;
            }
            _g1.playPostServerAnim(__temp_odecpp1274);
            return null;
        }
        
    }
}


namespace ngui.poi {
    using System;
    
    
    /// <summary>
    /// Handles the atlas-load result for the predetermined-rewards path; apart from the follow-up
    /// class, it behaves like the `_0` and `_1` variants.
    /// </summary>
    public class PostcardRewards_onLoaded_187__Fun : haxe.lang.Function {
        
        public ngui.poi.PostcardRewards _g;
        
        public haxe.lang.Function __return;
        
        public PostcardRewards_onLoaded_187__Fun(ngui.poi.PostcardRewards _g, haxe.lang.Function __return) : 
                base(1, 0) {
            this._g = _g;
            this.__return = __return;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result a = ((model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((object) (__fn_float1)) : __fn_dyn1) );
            model.Result __temp_discr1012 = ((model.Result) (a) );
            // Index 0 is passed on as an Error; index 1 starts the intro and the sound.
            switch (__temp_discr1012.index) {
                case 0:
                {
                    string e = ((string) (haxe.lang.Runtime.toString((__temp_discr1012.@params[0]))) );
                    this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(e));
                    break;
                }
                
                
                case 1:
                {
                    haxe.root.Array<object> arg = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) ((__temp_discr1012.@params[0])) ))) );
                    haxe.root.Array<object> data = ((haxe.root.Array<object>) (arg) );
                    UIAnimation this1 = UIAnimation.findAndCreateAnim(this._g.m_rootObj, "layout_POIResults_intro1");
                    // Uses the unsuffixed intro callback.
                    this1.play(default(haxe.lang.Null<double>), new ngui.poi.PostcardRewards_onLoaded_191__Fun(this._g));
                    utils.ResourceDomain this2 = this._g.getUIDomain();
                    sound.SoundManager this3 = default(sound.SoundManager);
                    // Lazily creates the shared `SoundManager`.
                    if ((sound.SoundManager.m_instance == default(sound.SoundManager))) {
                        sound.SoundManager.m_instance = new sound.SoundManager();
                    }
                    
                    this3 = sound.SoundManager.m_instance;
                    this3.playSound(null, "sound_ui_event_raid_collect_rewards", default(haxe.lang.Null<double>), this2);
                    // Success goes back to the caller once the intro has started.
                    this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
                    break;
                }
                
            }
            
            return null;
        }
        
    }
}


namespace ngui.poi {
    using System;
    
    
    /// <summary>
    /// The main continuation of `onLoaded`. It runs after an earlier step has returned a `Result`,
    /// builds the results screen, and then loads the reward atlases by one of three paths.
    /// </summary>
    public class PostcardRewards_onLoaded_121__Fun : haxe.lang.Function {
        
        public ngui.poi.PostcardRewards _g;
        
        /// <summary>
        /// Continuation of the enclosing load. Any error in this callback goes here, and on success
        /// it is passed on to the line-187 callback, which invokes it instead.
        /// </summary>
        public haxe.lang.Function __return;
        
        public PostcardRewards_onLoaded_121__Fun(ngui.poi.PostcardRewards _g, haxe.lang.Function __return) : 
                base(1, 0) {
            this._g = _g;
            this.__return = __return;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result a = ((model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((object) (__fn_float1)) : __fn_dyn1) );
            model.Result __temp_discr1013 = ((model.Result) (a) );
            // An Error from the earlier step stops the whole setup; nothing on the screen is
            // touched.
            switch (__temp_discr1013.index) {
                case 0:
                {
                    string e = ((string) (haxe.lang.Runtime.toString((__temp_discr1013.@params[0]))) );
                    this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(e));
                    break;
                }
                
                
                case 1:
                {
                    model.Nothing _ = ((model.Nothing) (__temp_discr1013.@params[0]) );
                    // The postcard load starts before the background is cleared and before the
                    // player is fetched, so it runs even when a later step fails.
                    this._g.startLoadingPostcard();
                    this._g.clearBackground();
                    model.entity.ModelEntity pe = default(model.entity.ModelEntity);
                    model.Result __temp_switchtmp1148 = default(model.Result);
                    model.system.PlayerSystem this1 = default(model.system.PlayerSystem);
                    // The `PlayerSystem` instance is created here if it is missing, but the player
                    // itself is read from the session service looked up through `ServiceLocator`.
                    if ((model.system.PlayerSystem.m_instance == default(model.system.PlayerSystem))) {
                        model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                    }
                    
                    this1 = model.system.PlayerSystem.m_instance;
                    __temp_switchtmp1148 = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
                    model.Result pe1 = ((model.Result) (__temp_switchtmp1148) );
                    {
                        model.Result __temp_discr1014 = ((model.Result) (pe1) );
                        // If no player can be resolved, the error is passed on and no buttons or
                        // labels are set up.
                        switch (__temp_discr1014.index) {
                            case 0:
                            {
                                string r = ((string) (haxe.lang.Runtime.toString((__temp_discr1014.@params[0]))) );
                                this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(r));
                                break;
                            }
                            
                            
                            case 1:
                            {
                                model.entity.ModelEntity p = ((model.entity.ModelEntity) (__temp_discr1014.@params[0]) );
                                pe = p;
                                System.Type p1 = typeof(model.component.player.PlayerComponent);
                                model.component.player.PlayerComponent pc = default(model.component.player.PlayerComponent);
                                System.Type p2 = p1;
                                // Takes the fast path through the entity's type map when a
                                // `PlayerComponent` is registered there; otherwise it falls back
                                // to `getComponent_`.
                                if (pe.m_componentTypeMap.exists(p2)) {
                                    pc = ((model.component.player.PlayerComponent) (((model.component.ModelComponent) (pe.m_componentTypeMap.@get(p2).value) )) );
                                }
                                else {
                                    pc = ((model.component.player.PlayerComponent) (pe.getComponent_<object>(p1)) );
                                }
                                
                                this._g.m_playerCom = pc;
                                // `m_rootObj` must be set here because the line-187 callbacks look
                                // up the intro animation beneath it.
                                this._g.m_rootObj = ((UnityEngine.Component) (this._g.gameObject.transform.Find("POIGroup")) ).gameObject;
                                UnityEngine.GameObject buttonGroup = ((UnityEngine.Component) (this._g.m_rootObj.transform.Find("buttonGroup")) ).gameObject;
                                // Each closure sends a click to the named method on the screen;
                                // both arrow buttons start out hidden.
                                this._g.m_leftCardButton = new Button(buttonGroup, "btnRewardLeft", new haxe.lang.Closure(this._g, "onMoveRewardsLeft", 2001836635), default(ButtonToggleType));
                                this._g.m_leftCardButton.setShowing(false);
                                this._g.m_rightCardButton = new Button(buttonGroup, "btnRewardRight", new haxe.lang.Closure(this._g, "onMoveRewardsRight", 1730315016), default(ButtonToggleType));
                                this._g.m_rightCardButton.setShowing(false);
                                // The accept button closes the results by calling `closeResults`.
                                this._g.m_acceptButton = new Button(buttonGroup, "btnAccept", new haxe.lang.Closure(this._g, "closeResults", 925388830), default(ButtonToggleType));
                                model.component.locale.PreloadLocaleComponent preload = default(model.component.locale.PreloadLocaleComponent);
                                // Fetches the preload locale table once and caches it on `Locale`;
                                // only a successful lookup fills the cache, and the error branch
                                // leaves `Locale.m_preload` as it was.
                                if ((ngui.Locale.m_preload == default(model.component.locale.PreloadLocaleComponent))) {
                                    model.Result __temp_switchtmp1149 = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(model.component.locale.PreloadLocaleComponent));
                                    switch (__temp_switchtmp1149.index) {
                                        case 0:
                                        {
                                            string r1 = ((string) (haxe.lang.Runtime.toString((__temp_switchtmp1149.@params[0]))) );
                                            int invalidSingletonError = ((int) (0) );
                                            break;
                                        }
                                        
                                        
                                        case 1:
                                        {
                                            model.component.locale.PreloadLocaleComponent templateComponent = ((model.component.locale.PreloadLocaleComponent) (__temp_switchtmp1149.@params[0]) );
                                            ngui.Locale.m_preload = templateComponent;
                                            break;
                                        }
                                        
                                    }
                                    
                                }
                                
                                preload = ngui.Locale.m_preload;
                                this._g.m_acceptButton.setLabel(preload.button_continue, null);
                                // The leaderboard group is shown only when there is an event
                                // component, and the rank group only when there is a raid
                                // component.
                                bool hasLeaderboard = !((this._g.m_eventCom == default(model.component.poi.POIComponent)));
                                bool isRaidReward = !((this._g.m_raidCom == default(model.component.poi.RaidPOIComponent)));
                                this._g.m_leaderboardObject = ((UnityEngine.Component) (this._g.m_rootObj.transform.Find("leaderboardGroup")) ).gameObject;
                                this._g.m_leaderboardObject.SetActive(hasLeaderboard);
                                this._g.m_leftLeaderboardButton = new Button(this._g.m_leaderboardObject, "btnLeaderboardLeft", new haxe.lang.Closure(this._g, "onLeaderboardLeft", 659891013), default(ButtonToggleType));
                                this._g.m_rightLeaderboardButton = new Button(this._g.m_leaderboardObject, "btnLeaderboardRight", new haxe.lang.Closure(this._g, "onLeaderboardRight", 976668382), default(ButtonToggleType));
                                this._g.m_leaderboardRankGroup = utils.UnityUtils.findGameObject(this._g.m_rootObj, "leaderboardRank");
                                this._g.m_leaderboardRankGroup.SetActive(isRaidReward);
                                string __temp_strBuf1198 = ((string) ("POIGroup/leaderboardGroup") );
                                // The leaderboard rows are rebuilt from an empty array on every
                                // call, so repeated loads do not pile up entries.
                                this._g.m_leaderboard = new haxe.root.Array<object>(new object[]{});
                                {
                                    int _g1 = 0;
                                    // Builds three rows in rank order. For example, with `_g2 =
                                    // 1`, `i1` is 2 and the username label path is
                                    // `POIGroup/leaderboardGroup/leaderboardEntry2/leaderboardUsernameField`.
                                    while (( _g1 < 3 )) {
                                        int _g2 = _g1++;
                                        int i1 = ((int) (( _g2 + 1 )) );
                                        UILabel placeField = ((UILabel) (this._g.getComponentOfType<object>(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat((""), ((string) (__temp_strBuf1198) )), "/leaderboardEntry"), ((string) (haxe.lang.Runtime.toString(((int) (i1) )))) ), "/leaderboardPlaceField"), typeof(UILabel))) );
                                        UILabel usernameField = ((UILabel) (this._g.getComponentOfType<object>(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat((""), ((string) (__temp_strBuf1198) )), "/leaderboardEntry"), ((string) (haxe.lang.Runtime.toString(((int) (i1) )))) ), "/leaderboardUsernameField"), typeof(UILabel))) );
                                        UILabel guildnameField = ((UILabel) (this._g.getComponentOfType<object>(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat((""), ((string) (__temp_strBuf1198) )), "/leaderboardEntry"), ((string) (haxe.lang.Runtime.toString(((int) (i1) )))) ), "/leaderboardGuildnameField"), typeof(UILabel))) );
                                        // The labels are cleared until leaderboard data arrives.
                                        placeField.text = default(string);
                                        usernameField.text = default(string);
                                        guildnameField.text = default(string);
                                        // Bundles the guild-name, username and place labels of one
                                        // row into a dynamic object and appends it, so
                                        // `m_leaderboard[0]` is first place.
                                        this._g.m_leaderboard.push(new haxe.lang.DynamicObject(new int[]{(int) (133346718), (int) (1224700491), (int) (1269058988)}, new object[]{guildnameField, usernameField, placeField}, new int[]{}, new double[]{}));
                                    }
                                    
                                }
                                
                                int completedLocaleKey = 0;
                                model.component.locale.LocaleComponent templateComponent1 = default(model.component.locale.LocaleComponent);
                                // Lazily fetches and caches the main locale table, following the
                                // same pattern as the preload table.
                                if ((ngui.Locale.m_template == default(model.component.locale.LocaleComponent))) {
                                    model.Result __temp_switchtmp1150 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                                    switch (__temp_switchtmp1150.index) {
                                        case 0:
                                        {
                                            string r2 = ((string) (haxe.lang.Runtime.toString((__temp_switchtmp1150.@params[0]))) );
                                            int invalidSingletonError1 = ((int) (0) );
                                            break;
                                        }
                                        
                                        
                                        case 1:
                                        {
                                            model.component.locale.LocaleComponent templateComponent2 = ((model.component.locale.LocaleComponent) (__temp_switchtmp1150.@params[0]) );
                                            ngui.Locale.m_template = templateComponent2;
                                            break;
                                        }
                                        
                                    }
                                    
                                }
                                
                                templateComponent1 = ngui.Locale.m_template;
                                completedLocaleKey = templateComponent1.postcard_rewards_results_completed;
                                ((UILabel) (utils.UnityUtils.findComponent<object>(this._g.gameObject, "POIGroup/completedField", typeof(UILabel))) ).text = utils.LocaleUtils.translate(completedLocaleKey, null);
                                int leaderboardTitleLocaleKey = 0;
                                model.component.locale.LocaleComponent templateComponent3 = default(model.component.locale.LocaleComponent);
                                // The second check normally finds the table already cached by the
                                // first lookup.
                                if ((ngui.Locale.m_template == default(model.component.locale.LocaleComponent))) {
                                    model.Result __temp_switchtmp1151 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                                    switch (__temp_switchtmp1151.index) {
                                        case 0:
                                        {
                                            string r3 = ((string) (haxe.lang.Runtime.toString((__temp_switchtmp1151.@params[0]))) );
                                            int invalidSingletonError2 = ((int) (0) );
                                            break;
                                        }
                                        
                                        
                                        case 1:
                                        {
                                            model.component.locale.LocaleComponent templateComponent4 = ((model.component.locale.LocaleComponent) (__temp_switchtmp1151.@params[0]) );
                                            ngui.Locale.m_template = templateComponent4;
                                            break;
                                        }
                                        
                                    }
                                    
                                }
                                
                                templateComponent3 = ngui.Locale.m_template;
                                leaderboardTitleLocaleKey = templateComponent3.postcard_rewards_results_leaderboard_title;
                                ((UILabel) (utils.UnityUtils.findComponent<object>(this._g.gameObject, "POIGroup/leaderboardGroup/leaderboardLabel", typeof(UILabel))) ).text = utils.LocaleUtils.translate(leaderboardTitleLocaleKey, null);
                                // Without predetermined rewards, the rewards are collected from
                                // the server; with them, only the atlases are loaded.
                                if ((this._g.m_predeterminedRewards == default(haxe.root.Array<object>))) {
                                    // The reward handler is bound to the `POISystem` signal before
                                    // the collect request is dispatched.
                                    haxe.lang.Function poiResultCallback = new haxe.lang.Closure(this._g, "onPOIRewardEvent", 1716348480);
                                    model.system.POISystem this2 = default(model.system.POISystem);
                                    if ((model.system.POISystem.m_instance == default(model.system.POISystem))) {
                                        model.system.POISystem.m_instance = new model.system.POISystem();
                                    }
                                    
                                    this2 = model.system.POISystem.m_instance;
                                    this2.signaler.bind(poiResultCallback);
                                    // Builds the collect request for this POI's instance ID.
                                    model.network.ServerRequest request = model.network.ServerRequest.CollectPOIRewards(this._g.m_poi.instanceID);
                                    model.network.ServerDispatcher this3 = default(model.network.ServerDispatcher);
                                    if ((model.network.ServerDispatcher.m_instance == default(model.network.ServerDispatcher))) {
                                        model.network.ServerDispatcher.m_instance = new model.network.ServerDispatcher();
                                    }
                                    
                                    this3 = model.network.ServerDispatcher.m_instance;
                                    this3.dispatch(request, default(haxe.lang.Null<bool>));
                                    // A leaderboard update is requested only for event POIs. If
                                    // that request fails, the error is returned and the atlases
                                    // are never loaded.
                                    if ((this._g.m_eventCom != default(model.component.poi.POIComponent))) {
                                        model.Result __temp_switchtmp1152 = this._g.requestLeaderboardUpdate();
                                        switch (__temp_switchtmp1152.index) {
                                            case 0:
                                            {
                                                string r4 = ((string) (haxe.lang.Runtime.toString((__temp_switchtmp1152.@params[0]))) );
                                                this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(r4));
                                                break;
                                            }
                                            
                                            
                                            case 1:
                                            {
                                                model.Nothing _1 = ((model.Nothing) (__temp_switchtmp1152.@params[0]) );
                                                // This is the `_1` chain, used after a successful
                                                // leaderboard request.
                                                UIUtils.loadRewardsAtlases(this._g.m_faction, this._g.getUIDomain(), new ngui.poi.PostcardRewards_onLoaded_187__Fun_1(this._g, this.__return));
                                                break;
                                            }
                                            
                                        }
                                        
                                    }
                                    else {
                                        // This is the `_0` chain, used for a server collect
                                        // without a leaderboard.
                                        UIUtils.loadRewardsAtlases(this._g.m_faction, this._g.getUIDomain(), new ngui.poi.PostcardRewards_onLoaded_187__Fun_0(this._g, this.__return));
                                    }
                                    
                                }
                                else {
                                    // This is the unsuffixed chain, used for predetermined
                                    // rewards.
                                    UIUtils.loadRewardsAtlases(this._g.m_faction, this._g.getUIDomain(), new ngui.poi.PostcardRewards_onLoaded_187__Fun(this._g, this.__return));
                                }
                                
                                break;
                            }
                            
                        }
                        
                    }
                    
                    break;
                }
                
            }
            
            return null;
        }
        
    }
}


namespace ngui.poi {
    using System;
    
    
    /// <summary>
    /// Applies a loaded postcard texture to the screen's `UITexture`, or logs a warning when the
    /// load fails.
    /// </summary>
    public class PostcardRewards_startLoadingPostcard_213__Fun_0 : haxe.lang.Function {
        
        public UITexture postcard;
        
        public ngui.poi.PostcardRewards _g;
        
        public PostcardRewards_startLoadingPostcard_213__Fun_0(UITexture postcard, ngui.poi.PostcardRewards _g) : 
                base(1, 0) {
            this.postcard = postcard;
            this._g = _g;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result a = ((model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((object) (__fn_float1)) : __fn_dyn1) );
            model.Result __temp_discr1060 = ((model.Result) (a) );
            switch (__temp_discr1060.index) {
                // Index 1 carries the loaded `Texture2D`; index 0 carries an error message.
                case 1:
                {
                    UnityEngine.Texture2D tex = ((UnityEngine.Texture2D) ((__temp_discr1060.@params[0])) );
                    // Skips the update if the screen has been marked destroyed or its `GameObject`
                    // is gone. Unity's `==` treats a destroyed object as null, so this also
                    // catches objects torn down on the engine side.
                    if (( !this._g.m_destroyed && ( ( (UnityEngine.Object)(this._g.gameObject) == (UnityEngine.Object) ((default(UnityEngine.GameObject))) ) != true ) )) {
                        ((UnityEngine.Component) (this.postcard) ).gameObject.SetActive(true);
                        ((UIWidget) (this.postcard) ).mainTexture = tex;
                    }
                    
                    object tex1 = null;
                    break;
                }
                
                
                case 0:
                {
                    string r = ((string) (haxe.lang.Runtime.toString((__temp_discr1060.@params[0]))) );
                    object exceptionStackItem = null;
                    object exceptionStackItem1 = exceptionStackItem;
                    // Logs at WARNING level with the error text appended, and attaches the method,
                    // class and file names plus a number as context.
                    logging.Logging.getLogger(default(string)).log(logging.Level.WARNING, haxe.lang.Runtime.concat("Error getting postcard: ", ((string) (r) )), exceptionStackItem1, new haxe.lang.DynamicObject(new int[]{(int) (302979532), (int) (1547539107), 
                                        (int) (1648581351)}, new object[]{"startLoadingPostcard", "ngui.poi.PostcardRewards", "PostcardRewards.hx"}, new int[]{(int) (1981972957)}, new double[]{((double) (221) )}));
                    object tex2 = null;
                    break;
                }
                
            }
            
            return null;
        }
        
    }
}


namespace ngui.poi {
    using System;
    
    
    /// <summary>
    /// Wraps a resource load so that its pending count in the `ResourceDomain` is released before
    /// the result reaches the caller.
    /// </summary>
    public class PostcardRewards_startLoadingPostcard_213__Fun : haxe.lang.Function {
        
        public string id;
        
        public utils.ResourceDomain _g1;
        
        public haxe.lang.Function __return;
        
        public PostcardRewards_startLoadingPostcard_213__Fun(string id, utils.ResourceDomain _g1, haxe.lang.Function __return) : 
                base(1, 0) {
            this.id = id;
            this._g1 = _g1;
            this.__return = __return;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result a = ((model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((object) (__fn_float1)) : __fn_dyn1) );
            {
                model.Result assignTo_tmp = ((model.Result) (a) );
                // `m_loadingResources` counts pending loads per id. A count above 1 is decremented
                // (for example, 3 becomes 2); otherwise the entry is removed. If the id is absent,
                // no count changes.
                if (this._g1.m_loadingResources.exists(this.id)) {
                    haxe.lang.Null<int> count = ((haxe.lang.Null<int>) (this._g1.m_loadingResources.@get(this.id)) );
                    if ((count.value > 1)) {
                        int count1 = ((int) (( count.value - 1 )) );
                        this._g1.m_loadingResources.@set(this.id, ((int) (count1) ));
                        int assignTo_tmp1 = ((int) (count1) );
                    }
                    else {
                        this._g1.m_loadingResources.@remove(this.id);
                    }
                    
                }
                
                // The original `Result` is passed on unchanged, and only after the bookkeeping, so
                // the caller sees the updated counts.
                this.__return.__hx_invoke1_o(((double) (0) ), assignTo_tmp);
            }
            
            return null;
        }
        
    }
}


namespace ngui.poi {
    using System;
    
    
    /// <summary>
    /// Turns a `RewardCard` into the value of its `showInfo()` call; one instance is cached in
    /// `__hx_current`.
    /// </summary>
    public class PostcardRewards_playPostServerAnim_300__Fun_0 : haxe.lang.Function {
        
        public static ngui.poi.PostcardRewards_playPostServerAnim_300__Fun_0 __hx_current;
        
        public PostcardRewards_playPostServerAnim_300__Fun_0() : 
                base(1, 0) {
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            ngui.RewardCard a = ((ngui.RewardCard) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((object) (__fn_float1)) : __fn_dyn1) );
            return a.showInfo();
        }
        
    }
}


namespace ngui.poi {
    using System;
    
    
    /// <summary>
    /// The same `showInfo` mapping as the `_0` variant, with its own cached instance.
    /// </summary>
    public class PostcardRewards_playPostServerAnim_300__Fun : haxe.lang.Function {
        
        public static ngui.poi.PostcardRewards_playPostServerAnim_300__Fun __hx_current;
        
        public PostcardRewards_playPostServerAnim_300__Fun() : 
                base(1, 0) {
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            ngui.RewardCard a = ((ngui.RewardCard) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((object) (__fn_float1)) : __fn_dyn1) );
            return a.showInfo();
        }
        
    }
}


namespace ngui.poi {
    using System;
    
    
    /// <summary>
    /// Does-nothing one-argument callback that receives a `Result` and returns null; one instance
    /// is cached in `__hx_current`.
    /// </summary>
    public class PostcardRewards_onPOIRewardEvent_407__Fun : haxe.lang.Function {
        
        public static ngui.poi.PostcardRewards_onPOIRewardEvent_407__Fun __hx_current;
        
        public PostcardRewards_onPOIRewardEvent_407__Fun() : 
                base(1, 0) {
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result a = ((model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((object) (__fn_float1)) : __fn_dyn1) );
            return null;
        }
        
    }
}
