/*
 * A world-tab shortcut button that switches between a collapsed and an expanded state, remembers
 * the point of interest (POI) it shows, and animates the change between the two. A click goes
 * through the Button's closure to onClick. When expanded, it asks the tab to open the focused POI.
 * When collapsed, it picks a default POI, selects it on the globe, sends a tracking event and asks
 * the tab to expand this shortcut. Expansion progress is kept in m_expandAnimationTime between 0
 * and 1. onUpdate moves it each frame, and refreshExpandAnimation applies it to the animation that
 * getExpandAnimation supplies. getExpandAnimation, getDefaultPOI, updateTitle, updateJewel and
 * isRelevant return fixed defaults here and are virtual, so derived classes can replace them. The
 * __hx_* members let the Haxe runtime read, write and call members by name hash.
 */
using System;
using haxe.lang;

namespace ngui.worldshortcuts
{
    public class WorldShortcut : HxObject, global::continuation.Async
    {
        /// <summary>
        /// Skips all initialisation. __hx_createEmpty uses it so the runtime can allocate an
        /// instance and fill its fields afterwards.
        /// </summary>
        public WorldShortcut(EmptyObject empty) 
        {
        }
		
		
        /// <summary>
        /// Hands all setup to the static __hx_ctor, so the same initialisation can also run on an
        /// instance that was created another way.
        /// </summary>
        public WorldShortcut(global::ngui.WorldTab tab, global::UnityEngine.GameObject gameObject, int label) 
        {
            global::ngui.worldshortcuts.WorldShortcut.__hx_ctor_ngui_worldshortcuts_WorldShortcut(this, tab, gameObject, label);
        }
		
		
        /// <summary>
        /// Sets the shortcut up collapsed, with animation time 0. It looks up the "lineAnchor"
        /// child and the "Checkmark" UIWidget under gameObject, and wires the button's click to
        /// onClick. It also keeps the label value that addTitle later translates, and starts with
        /// no titles.
        /// </summary>
        public static void __hx_ctor_ngui_worldshortcuts_WorldShortcut(global::ngui.worldshortcuts.WorldShortcut __temp_me1253, global::ngui.WorldTab tab, global::UnityEngine.GameObject gameObject, int label)
        {
            unchecked 
            {
                // A time of 0 means fully collapsed; refreshExpandAnimation and onUpdate keep the
                // expanded widget hidden while the time stays at 0.
                __temp_me1253.m_expandAnimationTime = ((double) (0) );
                __temp_me1253.tab = tab;
                __temp_me1253.gameObject = gameObject;
                __temp_me1253.lineAnchor = global::utils.UnityUtils.findGameObject(__temp_me1253.gameObject, "lineAnchor");
                // The closure's name and hash match the onClick cases in __hx_getField and
                // __hx_invokeField, so if either of these changes the click no longer reaches
                // onClick.
                __temp_me1253.m_button = new global::ngui.Button(__temp_me1253.gameObject, null, new global::haxe.lang.Closure(__temp_me1253, "onClick", 1587288745), null);
                __temp_me1253.m_expandedWidget = ((global::UIWidget) (global::utils.UnityUtils.findComponent<object>(__temp_me1253.gameObject, "Checkmark", typeof(global::UIWidget))) );
                __temp_me1253.m_label = label;
                // Starts empty; addTitle writes each label at the index it is given, and showTitle
                // walks the array by its current length.
                __temp_me1253.m_titles = new global::haxe.root.Array<object>(new object[]{});
            }
        }
		
		
        /// <summary>
        /// Used by the runtime to create an instance without running the field setup in __hx_ctor.
        /// </summary>
        public static object __hx_createEmpty()
        {
            unchecked 
            {
                return new global::ngui.worldshortcuts.WorldShortcut(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
		
		
        /// <summary>
        /// Reflective construction: arr[0] is the tab, arr[1] the GameObject, and arr[2] the label,
        /// which is converted with Runtime.toInt.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr)
        {
            unchecked 
            {
                return new global::ngui.worldshortcuts.WorldShortcut(((global::ngui.WorldTab) (((object) (arr[0]) )) ), ((global::UnityEngine.GameObject) (((object) (arr[1]) )) ), ((int) (global::haxe.lang.Runtime.toInt(arr[2])) ));
            }
        }
        /// <summary>
        /// Returns the world-space corners of the "Background" widget under gameObject, that is,
        /// the bounds of the collapsed shortcut. The widget is looked up again on every call rather
        /// than cached.
        /// </summary>
        public virtual global::UnityEngine.Vector3[] getMinimizedWorldCorners()
        {
            unchecked 
            {
                return ((global::UIWidget) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "Background", typeof(global::UIWidget))) ).worldCorners;
            }
        }
		
		
        /// <summary>
        /// Does something only when poiID differs from currentPOI; asking again for the current POI
        /// returns Success(true) without checking relevance. For a new id, an Error from isRelevant
        /// is passed on, and Success(false) leaves currentPOI unchanged. Success(true) stores the
        /// id. Example: with currentPOI "a", onFocus("b") where isRelevant gives Success(false)
        /// returns Success(false), and currentPOI stays "a".
        /// </summary>
        public virtual global::model.Result onFocus(string poiID)
        {
            unchecked 
            {
                if (!(string.Equals(poiID, this.currentPOI)))
                {
                    // Starts as false, so a relevance result that is neither Error nor Success
                    // counts as not relevant and the POI is rejected.
                    bool bShow = ((bool) (false) );
                    global::model.Result _g2 = this.isRelevant(poiID);
                    switch (_g2.index)
                    {
                        case 0:
                        {
                            string reason = global::haxe.lang.Runtime.toString(_g2.@params[0]);
                            return global::model.Result.Error(reason);
                        }
                        
                        
                        case 1:
                        {
                            bool show = global::haxe.lang.Runtime.toBool(_g2.@params[0]);
                            bShow = ((bool) (show) );
                            break;
                        }
                        
                    }
                    
                    if (!(bShow))
                    {
                        return global::model.Result.Success(((object) (false) ));
                    }
                    
                    this.currentPOI = poiID;
                }
                
                return global::model.Result.Success(((object) (true) ));
            }
        }
		
		
        /// <summary>
        /// Stores the target state and updates what is shown. Expanding fills the fields for
        /// currentPOI. Collapsing updates the title and jewel for the default POI and returns the
        /// first Error it meets. The method ends by rebuilding the expand animation at the current
        /// time.
        /// </summary>
        public virtual global::model.Result setExpanded(bool expanded, global::haxe.lang.Null<bool> animate)
        {
            unchecked 
            {
                // A Null<bool> with no value means the caller left animate out, which counts as
                // animate = true.
                bool __temp_animate328 = (( ! (animate.hasValue) )) ? (((bool) (true) )) : (((bool) (animate.value) ));
                // Without animation the time jumps straight to its end value (1 expanded, 0
                // collapsed), so the refreshExpandAnimation call at the end shows the final pose
                // at once. With animation the time is left where it is for onUpdate to move.
                if (!(__temp_animate328))
                {
                    if (expanded)
                    {
                         this.m_expandAnimationTime = ((double) (1) ) ;
                    }
                    else
                    {
                         this.m_expandAnimationTime = ((double) (0) ) ;
                    }
                }
                
                // Set before any step that can fail, so an early Error return still leaves
                // onUpdate moving toward the new state, even though refreshExpandAnimation is then
                // skipped.
                this.expanded = expanded;
                if (expanded)
                {
                    // The Result of populateFields is not examined on this path, so it cannot end
                    // setExpanded early.
                    this.populateFields(this.currentPOI);
                }
                else
                {
                    // The collapsed view shows the default POI. In this class that is null,
                    // because getDefaultPOI returns Success(null), so updateTitle and updateJewel
                    // then receive null.
                    string nearestPOI = default(string);
                    global::model.Result _g3 = this.getDefaultPOI();
                    switch (_g3.index)
                    {
                        case 0:
                        {
                            string reason2 = global::haxe.lang.Runtime.toString(_g3.@params[0]);
                            return global::model.Result.Error(reason2);
                        }
                        
                        
                        case 1:
                        {
                            string id = global::haxe.lang.Runtime.toString(_g3.@params[0]);
                            nearestPOI = id;
                            break;
                        }
                        
                    }
                    
                    global::model.Result _g21 = this.updateTitle(nearestPOI);
                    switch (_g21.index)
                    {
                        case 0:
                        {
                            string reason3 = global::haxe.lang.Runtime.toString(_g21.@params[0]);
                            return global::model.Result.Error(reason3);
                        }
                        
                        
                        case 1:
                        {
                            global::model.Nothing __g12 = ((global::model.Nothing) (_g21.@params[0]) );
                            global::model.Nothing _1 = ((global::model.Nothing) (__g12) );
                            break;
                        }
                        
                    }
                    
                    global::model.Result _g31 = this.updateJewel(nearestPOI);
                    switch (_g31.index)
                    {
                        case 0:
                        {
                            string reason4 = global::haxe.lang.Runtime.toString(_g31.@params[0]);
                            return global::model.Result.Error(reason4);
                        }
                        
                        
                        case 1:
                        {
                            global::model.Nothing __g13 = ((global::model.Nothing) (_g31.@params[0]) );
                            global::model.Nothing _2 = ((global::model.Nothing) (__g13) );
                            break;
                        }
                        
                    }
                    
                }
                
                // Reached only when every earlier step succeeded; rebuilding here makes the
                // animation and the Checkmark visibility match m_expandAnimationTime.
                this.refreshExpandAnimation();
                return global::model.Nothing.Success;
            }
        }
		
		
        /// <summary>
        /// The click action depends on the current state; expanded is changed by setExpanded, not
        /// here.
        /// </summary>
        public virtual global::model.Result onClick()
        {
            unchecked 
            {
                if (this.expanded)
                {
                    return this.onTabExpandedClick();
                }
                else
                {
                    return this.onTabUnexpandedClick();
                }
            }
        }
		
		
        /// <summary>
        /// Redraws the shortcut without changing its state. When expanded it fills the fields for
        /// currentPOI again and re-syncs the animation, returning any Error from populateFields.
        /// When collapsed it repeats the collapsed branch of setExpanded, leaving the animation
        /// alone.
        /// </summary>
        public virtual global::model.Result refreshData()
        {
            unchecked 
            {
                if (this.expanded)
                {
                    global::model.Result _g1 = this.populateFields(this.currentPOI);
                    switch (_g1.index)
                    {
                        case 0:
                        {
                            string reason = global::haxe.lang.Runtime.toString(_g1.@params[0]);
                            return global::model.Result.Error(reason);
                        }
                        
                        
                        case 1:
                        {
                            global::model.Nothing __g11 = ((global::model.Nothing) (_g1.@params[0]) );
                            global::model.Nothing _ = ((global::model.Nothing) (__g11) );
                            break;
                        }
                        
                    }
                    
                    this.refreshExpandAnimation();
                }
                else
                {
                    // The default POI may be null, and the title and jewel are then updated for no
                    // POI.
                    string nearestPOI = default(string);
                    global::model.Result _g2 = this.getDefaultPOI();
                    switch (_g2.index)
                    {
                        case 0:
                        {
                            string reason1 = global::haxe.lang.Runtime.toString(_g2.@params[0]);
                            return global::model.Result.Error(reason1);
                        }
                        
                        
                        case 1:
                        {
                            string id = global::haxe.lang.Runtime.toString(_g2.@params[0]);
                            nearestPOI = id;
                            break;
                        }
                        
                    }
                    
                    global::model.Result _g21 = this.updateTitle(nearestPOI);
                    switch (_g21.index)
                    {
                        case 0:
                        {
                            string reason2 = global::haxe.lang.Runtime.toString(_g21.@params[0]);
                            return global::model.Result.Error(reason2);
                        }
                        
                        
                        case 1:
                        {
                            global::model.Nothing __g12 = ((global::model.Nothing) (_g21.@params[0]) );
                            global::model.Nothing _1 = ((global::model.Nothing) (__g12) );
                            break;
                        }
                        
                    }
                    
                    global::model.Result _g3 = this.updateJewel(nearestPOI);
                    switch (_g3.index)
                    {
                        case 0:
                        {
                            string reason3 = global::haxe.lang.Runtime.toString(_g3.@params[0]);
                            return global::model.Result.Error(reason3);
                        }
                        
                        
                        case 1:
                        {
                            global::model.Nothing __g13 = ((global::model.Nothing) (_g3.@params[0]) );
                            global::model.Nothing _2 = ((global::model.Nothing) (__g13) );
                            break;
                        }
                        
                    }
                    
                }
                
                return global::model.Nothing.Success;
            }
        }
        /// <summary>
        /// Chooses the default POI. If there is one, it is selected on the globe, its world
        /// location entity is fetched, and a client-only funnel tracking event is sent. If there is
        /// none, the fields are filled for no POI and the animation is re-synced. In both cases the
        /// tab is then asked to expand this shortcut. Any Error returns at once, so the tab is not
        /// asked to expand.
        /// </summary>
        public virtual global::model.Result onTabUnexpandedClick()
        {
            unchecked 
            {
                string nearestPOI = default(string);
                global::model.Result _g = this.getDefaultPOI();
                switch (_g.index)
                {
                    case 0:
                    {
                        string reason = global::haxe.lang.Runtime.toString(_g.@params[0]);
                        return global::model.Result.Error(reason);
                    }
                    
                    
                    case 1:
                    {
                        string __temp_id330 = global::haxe.lang.Runtime.toString(_g.@params[0]);
                        nearestPOI = __temp_id330;
                        break;
                    }
                    
                }
                
                // Compares against null: a null default POI takes the else branch, and any other
                // id is treated as a POI to select.
                if (!(string.Equals(nearestPOI, default(string))))
                {
                    // The globe selection happens before the location lookup, so if
                    // getWorldLocation fails the POI stays selected while tracking and expansion
                    // are skipped.
                    this.tab.gameMode.globe.selectPOI(nearestPOI);
                    global::model.entity.ModelEntity _g1 = default(global::model.entity.ModelEntity);
                    global::model.system.WorldSystem instance1 = null;
                    // WorldSystem is a lazily created singleton; the same check-then-create step
                    // comes before every use of it in these files.
                    if (global::model.system.WorldSystem.m_instance == null)
                    {
                         global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem() ;
                    }
                    
                    instance1 = global::model.system.WorldSystem.m_instance;
                    global::model.Result _g21 = instance1.getWorldLocation(nearestPOI);
                    switch (_g21.index)
                    {
                        case 0:
                        {
                            string reason1 = global::haxe.lang.Runtime.toString(_g21.@params[0]);
                            return global::model.Result.Error(reason1);
                        }
                        
                        
                        case 1:
                        {
                            global::model.entity.ModelEntity poi = ((global::model.entity.ModelEntity) (_g21.@params[0]) );
                            _g1 = ((global::model.entity.ModelEntity) (poi) );
                            break;
                        }
                        
                    }
                    
                    // The tracker gets the POI's location entity and the flag true. dispatch is
                    // called with TrackingFilter.ClientOnly and default values for its other
                    // arguments.
                    global::model.service.tracking.SelectPOIFunnelTracker tracker = new global::model.service.tracking.SelectPOIFunnelTracker(_g1, ((bool) (true) ));
                    tracker.dispatch(((global::model.service.tracking.TrackingFilter) (global::model.service.tracking.TrackingFilter.ClientOnly) ), default(global::haxe.lang.Null<double>), null, null);
                }
                else
                {
                    // With no default POI, the fields are filled for null rather than for
                    // currentPOI.
                    global::model.Result _g11 = this.populateFields(null);
                    switch (_g11.index)
                    {
                        case 0:
                        {
                            string reason2 = global::haxe.lang.Runtime.toString(_g11.@params[0]);
                            return global::model.Result.Error(reason2);
                        }
                        
                        
                        case 1:
                        {
                            global::model.Nothing __g12 = ((global::model.Nothing) (_g11.@params[0]) );
                            global::model.Nothing _ = ((global::model.Nothing) (__g12) );
                            break;
                        }
                        
                    }
                    
                    this.refreshExpandAnimation();
                }
                
                // Passes no animate value, leaving the choice to expandShortcut; any Error from it
                // is returned.
                global::model.Result _g3 = this.tab.expandShortcut(this, default(global::haxe.lang.Null<bool>));
                switch (_g3.index)
                {
                    case 0:
                    {
                        string reason3 = global::haxe.lang.Runtime.toString(_g3.@params[0]);
                        return global::model.Result.Error(reason3);
                    }
                    
                    
                    case 1:
                    {
                        global::model.Nothing __g13 = ((global::model.Nothing) (_g3.@params[0]) );
                        global::model.Nothing _1 = ((global::model.Nothing) (__g13) );
                        break;
                    }
                    
                }
                
                return global::model.Nothing.Success;
            }
        }
		
		
        /// <summary>
        /// Delegates to the tab's openFocusedPOI and returns its Error, if any, as this method's
        /// own.
        /// </summary>
        public virtual global::model.Result onTabExpandedClick()
        {
            unchecked 
            {
                global::model.Result _g = this.tab.openFocusedPOI();
                switch (_g.index)
                {
                    case 0:
                    {
                        string reason = global::haxe.lang.Runtime.toString(_g.@params[0]);
                        return global::model.Result.Error(reason);
                    }
                    
                    
                    case 1:
                    {
                        global::model.Nothing __g1 = ((global::model.Nothing) (_g.@params[0]) );
                        global::model.Nothing _ = ((global::model.Nothing) (__g1) );
                        break;
                    }
                    
                }
                
                return global::model.Nothing.Success;
            }
        }
		
		
        /// <summary>
        /// Replaces the running expand animation with a fresh one from getExpandAnimation and moves
        /// it to m_expandAnimationTime. The old animation is stopped first, so two animations never
        /// drive the widget at once. Call this after a change to the time or to the animation
        /// source.
        /// </summary>
        public virtual void refreshExpandAnimation()
        {
            unchecked 
            {
                if (this.m_expandAnimation != default(global::ngui.UIAnimation))
                {
                    this.m_expandAnimation.stop();
                }
                
                this.m_expandAnimation = this.getExpandAnimation();
                this.m_expandAnimation.setNormalizedPosition(this.m_expandAnimationTime);
                // The Checkmark widget is active for any time above 0. It appears as soon as
                // expansion begins and hides only when the shortcut is fully collapsed.
                this.m_expandedWidget.gameObject.SetActive((bool) ((this.m_expandAnimationTime > ((double) (0) ))) );
            }
        }
		
		
        /// <summary>
        /// Sets the label's text to the translation of m_label, which is the same for every title,
        /// and stores the label at index, replacing any label already there.
        /// </summary>
        public virtual void addTitle(global::UILabel title, int index)
        {
            unchecked 
            {
                title.text = global::utils.LocaleUtils.translate(this.m_label, null);
                this.m_titles[index] = title;
            }
        }
		
		
        /// <summary>
        /// Activates only the title at index and deactivates every other one. An index outside the
        /// array hides them all. Example: with three titles, showTitle(1) hides 0, shows 1 and
        /// hides 2.
        /// </summary>
        public virtual void showTitle(int index)
        {
            unchecked 
            {
                int len = this.m_titles.length;
                {
                    int _g1 = 0;
                    int _g = len;
                    while (_g1 < _g)
                    {
                        int i = _g1++;
                        ((global::UIWidget) (((global::UILabel) (this.m_titles[i]) )) ).gameObject.SetActive((bool) ((i == index)) );
                    }
                    
                }
                
            }
        }
		
		
        /// <summary>
        /// Drops the references to the tab, gameObject and button. The animation, the Checkmark
        /// widget and the titles keep their references. Methods that use tab or gameObject must not
        /// be called after this.
        /// </summary>
        public virtual void dispose()
        {
            unchecked 
            {
                this.tab = default(global::ngui.WorldTab);
                this.gameObject = default(global::UnityEngine.GameObject);
                this.m_button = default(global::ngui.Button);
            }
        }
		
		
        /// <summary>
        /// Returns null in this class; a derived class can override it to supply the animation that
        /// refreshExpandAnimation and onUpdate drive.
        /// </summary>
        public virtual global::ngui.UIAnimation getExpandAnimation()
        {
            unchecked 
            {
                return default(global::ngui.UIAnimation);
            }
        }
		
		
        /// <summary>
        /// Called each frame. It moves m_expandAnimationTime toward 1 when expanded, or toward 0
        /// when collapsed, and clamps it to that bound. It does nothing while no animation exists.
        /// Example: with m_duration 0.5 and deltaTime 0.05, delta is 0.2, so expanding from 0.9
        /// gives 1.1, which is clamped to 1.
        /// </summary>
        public virtual void onUpdate(double deltaTime)
        {
            unchecked 
            {
                if (this.m_expandAnimation != default(global::ngui.UIAnimation))
                {
                     // The factor of 2 makes a full sweep from 0 to 1 take half of m_duration. For
                     // example, a duration of 1 second needs 0.5 seconds of frames.
                     double delta = ((double) (( (( (deltaTime) * (((double) (2) )) )) / this.m_expandAnimation.m_duration )) );
                     double time = ((double) (0) ) ;
                    if (this.expanded)
                    {
                        double timeIfEnlarging = ((double) (( this.m_expandAnimationTime + delta )) );
                        if (((double) (1) ) < timeIfEnlarging)
                        {
                             time = ((double) (1) ) ;
                        }
                        else
                        {
                             time = ((double) (timeIfEnlarging) ) ;
                        }
                    }
                    else
                    {
                        double timeIfReducing = ((double) (( this.m_expandAnimationTime - delta )) );
                        if (((double) (0) ) > timeIfReducing)
                        {
                             time = ((double) (0) ) ;
                        }
                        else
                        {
                             time = ((double) (timeIfReducing) ) ;
                        }
                    }
                    
                    // Once the time is clamped at 0 or 1 it stops changing, so this exact
                    // comparison skips calls to the animation and widget while the shortcut is at
                    // rest.
                    if (this.m_expandAnimationTime != time)
                    {
                         this.m_expandAnimationTime = time ;
                        this.m_expandAnimation.setNormalizedPosition(time);
                        this.m_expandedWidget.gameObject.SetActive((bool) ((this.m_expandAnimationTime > ((double) (0) ))) );
                    }
                    
                }
                
            }
        }
		
		
        /// <summary>
        /// Returns Success(null) in this class, which sends onTabUnexpandedClick into its no-POI
        /// branch.
        /// </summary>
        public virtual global::model.Result getDefaultPOI()
        {
            unchecked 
            {
                return global::model.Result.Success(null);
            }
        }
		
		
        /// <summary>
        /// Updates the title and then the jewel for the given location. The first Error stops the
        /// work, so the jewel is left unchanged when the title fails.
        /// </summary>
        public virtual global::model.Result populateFields(string locationIID)
        {
            unchecked 
            {
                global::model.Result _g = this.updateTitle(locationIID);
                switch (_g.index)
                {
                    case 0:
                    {
                        string reason = global::haxe.lang.Runtime.toString(_g.@params[0]);
                        return global::model.Result.Error(reason);
                    }
                    
                    
                    case 1:
                    {
                        global::model.Nothing __g1 = ((global::model.Nothing) (_g.@params[0]) );
                        global::model.Nothing _ = ((global::model.Nothing) (__g1) );
                        break;
                    }
                    
                }
                
                global::model.Result _g2 = this.updateJewel(locationIID);
                switch (_g2.index)
                {
                    case 0:
                    {
                        string reason1 = global::haxe.lang.Runtime.toString(_g2.@params[0]);
                        return global::model.Result.Error(reason1);
                    }
                    
                    
                    case 1:
                    {
                        global::model.Nothing __g11 = ((global::model.Nothing) (_g2.@params[0]) );
                        global::model.Nothing _1 = ((global::model.Nothing) (__g11) );
                        break;
                    }
                    
                }
                
                return global::model.Nothing.Success;
            }
        }
		
		
        /// <summary>
        /// Returns Success without doing anything in this class; populateFields, setExpanded and
        /// refreshData call it before updateJewel.
        /// </summary>
        public virtual global::model.Result updateTitle(string locationIID)
        {
            unchecked 
            {
                return global::model.Nothing.Success;
            }
        }
		
		
        /// <summary>
        /// Returns Success without doing anything in this class; it is always called after
        /// updateTitle has succeeded.
        /// </summary>
        public virtual global::model.Result updateJewel(string locationIID)
        {
            unchecked 
            {
                return global::model.Nothing.Success;
            }
        }
		
		
        /// <summary>
        /// Returns Success(false) in this class, so onFocus accepts no new POI unless a derived
        /// class overrides this.
        /// </summary>
        public virtual global::model.Result isRelevant(string locationIID)
        {
            unchecked 
            {
                return global::model.Result.Success(((object) (false) ));
            }
        }
        /// <summary>
        /// Writes numeric fields by name hash without boxing. m_label takes the value truncated by
        /// the int cast, so 3.7 becomes 3. Unknown hashes go to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
        {
            unchecked 
            {
                switch (hash)
                {
                    case 540665186:
                    {
                        this.m_label = ((int) (value) );
                        return value;
                    }
                    
                    
                    case 491546213:
                    {
                        this.m_expandAnimationTime = ((double) (value) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
		
		
        /// <summary>
        /// Writes fields by name hash. Primitive fields go through Runtime conversions. Reference
        /// fields use a direct cast, so a value of the wrong type throws InvalidCastException.
        /// Unknown hashes go to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            unchecked 
            {
                switch (hash)
                {
                    case 1818851501:
                    {
                        // __hx_cast turns the untyped Array into the Array<object> that m_titles
                        // holds.
                        this.m_titles = global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ));
                        return value;
                    }
                    
                    
                    case 540665186:
                    {
                        this.m_label = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    
                    case 491546213:
                    {
                        this.m_expandAnimationTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                        return value;
                    }
                    
                    
                    case 212136504:
                    {
                        this.m_expandAnimation = ((global::ngui.UIAnimation) (value) );
                        return value;
                    }
                    
                    
                    case 128069807:
                    {
                        this.m_expandedWidget = ((global::UIWidget) (value) );
                        return value;
                    }
                    
                    
                    case 584190660:
                    {
                        this.m_button = ((global::ngui.Button) (value) );
                        return value;
                    }
                    
                    
                    case 890844553:
                    {
                        this.lineAnchor = ((global::UnityEngine.GameObject) (value) );
                        return value;
                    }
                    
                    
                    case 2043613497:
                    {
                        this.expanded = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                        return value;
                    }
                    
                    
                    case 1194329809:
                    {
                        this.currentPOI = ((string) (global::haxe.lang.Runtime.toString(value)) );
                        return value;
                    }
                    
                    
                    case 5790293:
                    {
                        this.tab = ((global::ngui.WorldTab) (value) );
                        return value;
                    }
                    
                    
                    case 1471506513:
                    {
                        this.gameObject = ((global::UnityEngine.GameObject) (value) );
                        return value;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }
		
		
        /// <summary>
        /// Looks members up by name hash. Each method name returns a new Closure bound to this
        /// instance, so every lookup allocates one. Field names return the field's current value,
        /// and unknown hashes go to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            unchecked 
            {
                switch (hash)
                {
                    case 1545680636:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getMinimizedWorldCorners", 1545680636)) );
                    }
                    
                    
                    case 449248825:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onFocus", 449248825)) );
                    }
                    
                    
                    case 707779323:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setExpanded", 707779323)) );
                    }
                    
                    
                    case 1587288745:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onClick", 1587288745)) );
                    }
                    
                    
                    case 922674597:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "refreshData", 922674597)) );
                    }
                    
                    
                    case 1706782848:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onTabUnexpandedClick", 1706782848)) );
                    }
                    
                    
                    case 710859769:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onTabExpandedClick", 710859769)) );
                    }
                    
                    
                    case 1349501359:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "refreshExpandAnimation", 1349501359)) );
                    }
                    
                    
                    case 160971703:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "addTitle", 160971703)) );
                    }
                    
                    
                    case 1050639195:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "showTitle", 1050639195)) );
                    }
                    
                    
                    case 994869407:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "dispose", 994869407)) );
                    }
                    
                    
                    case 314238292:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getExpandAnimation", 314238292)) );
                    }
                    
                    
                    case 1722973320:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onUpdate", 1722973320)) );
                    }
                    
                    
                    case 41200511:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getDefaultPOI", 41200511)) );
                    }
                    
                    
                    case 680250627:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "populateFields", 680250627)) );
                    }
                    
                    
                    case 1976794831:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "updateTitle", 1976794831)) );
                    }
                    
                    
                    case 825169914:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "updateJewel", 825169914)) );
                    }
                    
                    
                    case 2137683239:
                    {
                        return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "isRelevant", 2137683239)) );
                    }
                    
                    
                    case 1818851501:
                    {
                        return this.m_titles;
                    }
                    
                    
                    case 540665186:
                    {
                        return this.m_label;
                    }
                    
                    
                    case 491546213:
                    {
                        return this.m_expandAnimationTime;
                    }
                    
                    
                    case 212136504:
                    {
                        return this.m_expandAnimation;
                    }
                    
                    
                    case 128069807:
                    {
                        return this.m_expandedWidget;
                    }
                    
                    
                    case 584190660:
                    {
                        return this.m_button;
                    }
                    
                    
                    case 890844553:
                    {
                        return this.lineAnchor;
                    }
                    
                    
                    case 2043613497:
                    {
                        return this.expanded;
                    }
                    
                    
                    case 1194329809:
                    {
                        return this.currentPOI;
                    }
                    
                    
                    case 5790293:
                    {
                        return this.tab;
                    }
                    
                    
                    case 1471506513:
                    {
                        return this.gameObject;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
		
		
        /// <summary>
        /// Reads numeric fields without boxing; m_label is widened to double.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            unchecked 
            {
                switch (hash)
                {
                    case 540665186:
                    {
                        return ((double) (this.m_label) );
                    }
                    
                    
                    case 491546213:
                    {
                        return this.m_expandAnimationTime;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
        }
		
		
        /// <summary>
        /// Calls a method by name hash, taking and converting its arguments from dynargs by
        /// position. Methods with a result return it directly. Void methods break out of the
        /// switch, and the call then returns null.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
        {
            unchecked 
            {
                switch (hash)
                {
                    case 1545680636:
                    {
                        return this.getMinimizedWorldCorners();
                    }
                    
                    
                    case 449248825:
                    {
                        return this.onFocus(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }
                    
                    
                    case 707779323:
                    {
                        // dynargs[1] becomes a Null<bool> through ofDynamic, so a null argument
                        // leaves animate without a value and setExpanded treats it as true.
                        return this.setExpanded(((bool) (global::haxe.lang.Runtime.toBool(dynargs[0])) ), ((global::haxe.lang.Null<bool>) (global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1])) ));
                    }
                    
                    
                    case 1587288745:
                    {
                        return this.onClick();
                    }
                    
                    
                    case 922674597:
                    {
                        return this.refreshData();
                    }
                    
                    
                    case 1706782848:
                    {
                        return this.onTabUnexpandedClick();
                    }
                    
                    
                    case 710859769:
                    {
                        return this.onTabExpandedClick();
                    }
                    
                    
                    case 1349501359:
                    {
                        this.refreshExpandAnimation();
                        break;
                    }
                    
                    
                    case 160971703:
                    {
                        // The UILabel argument is cast directly, and the index is converted with
                        // Runtime.toInt.
                        this.addTitle(((global::UILabel) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
                        break;
                    }
                    
                    
                    case 1050639195:
                    {
                        this.showTitle(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                        break;
                    }
                    
                    
                    case 994869407:
                    {
                        this.dispose();
                        break;
                    }
                    
                    
                    case 314238292:
                    {
                        return this.getExpandAnimation();
                    }
                    
                    
                    case 1722973320:
                    {
                        this.onUpdate(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
                        break;
                    }
                    
                    
                    case 41200511:
                    {
                        return this.getDefaultPOI();
                    }
                    
                    
                    case 680250627:
                    {
                        return this.populateFields(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }
                    
                    
                    case 1976794831:
                    {
                        return this.updateTitle(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }
                    
                    
                    case 825169914:
                    {
                        return this.updateJewel(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }
                    
                    
                    case 2137683239:
                    {
                        return this.isRelevant(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }
                    
                    
                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                
            }
            
            // Reached only by the void methods, which break out of the switch.
            return null;
        }
		
		
        /// <summary>
        /// Adds the names of this class's 11 instance fields ahead of those the base class adds, so
        /// reflection sees the subclass fields first.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
        {
            unchecked 
            {
                baseArr.push("m_titles");
                baseArr.push("m_label");
                baseArr.push("m_expandAnimationTime");
                baseArr.push("m_expandAnimation");
                baseArr.push("m_expandedWidget");
                baseArr.push("m_button");
                baseArr.push("lineAnchor");
                baseArr.push("expanded");
                baseArr.push("currentPOI");
                baseArr.push("tab");
                baseArr.push("gameObject");
                {
                    base.__hx_getFields(baseArr);
                }
                
            }
        }
        /// <summary>
        /// Root object of the shortcut, and the parent searched for lineAnchor, Checkmark and
        /// Background. dispose sets it to null.
        /// </summary>
        public global::UnityEngine.GameObject gameObject;
		
		
		
        /// <summary>
        /// The owning tab. Clicks use it to expand this shortcut, open the focused POI and reach
        /// the globe. dispose sets it to null.
        /// </summary>
        public global::ngui.WorldTab tab;
		
		
		
        /// <summary>
        /// The POI last accepted by onFocus, null until then. It is used only while expanded; the
        /// collapsed view uses getDefaultPOI instead.
        /// </summary>
        public string currentPOI;
		
		
		
        /// <summary>
        /// The target state. It sets which way onUpdate moves the animation time and which click
        /// handler onClick runs.
        /// </summary>
        public bool expanded;
		
		
		
        /// <summary>
        /// The child named "lineAnchor", looked up once at construction.
        /// </summary>
        public global::UnityEngine.GameObject lineAnchor;
		
		
		
        /// <summary>
        /// Button whose click closure calls onClick; dispose drops it.
        /// </summary>
        public global::ngui.Button m_button;
		
		
		
        /// <summary>
        /// The "Checkmark" widget, kept active exactly while m_expandAnimationTime is above 0.
        /// </summary>
        public global::UIWidget m_expandedWidget;
		
		
		
        /// <summary>
        /// The animation currently driven by onUpdate. It is null until refreshExpandAnimation sets
        /// it, and while null onUpdate does nothing.
        /// </summary>
        public global::ngui.UIAnimation m_expandAnimation;
		
		
		
        /// <summary>
        /// Expansion progress from 0 (collapsed) to 1 (expanded), kept within that range by the
        /// clamping in onUpdate and the snapping in setExpanded.
        /// </summary>
        public double m_expandAnimationTime;
		
		
		
        /// <summary>
        /// Value passed to LocaleUtils.translate for the text of every title that addTitle
        /// receives.
        /// </summary>
        public int m_label;
		
		
		
        /// <summary>
        /// Title labels stored by index by addTitle and switched on or off by showTitle.
        /// </summary>
        public global::haxe.root.Array<object> m_titles;
    }
}
