/*
 * Animates a highlight frame onto a screen region and then shows a tooltip. A "blockers" child is
 * scaled and moved from a start state to an end state, and when the run ends a System or
 * TalkingHead tooltip is attached to an anchor object. The static createAndPlayOnWidget measures
 * the visible NGUI widgets under a parent, spawns the highlighter prefab at their center and plays
 * at that size. play records the target and applies the first frame; onUpdate advances the run
 * from elapsed time and calls onAnimationDone on completion. Unless persistent, the tooltip is
 * given onContinue, which hides the blockers, removes the tooltip and runs the click callback.
 */
using System;

namespace ngui.tip {
    /// <summary>
    /// Calls go in this order: construct, then optionally setPersistent and setTooltip, then play,
    /// then onUpdate with elapsed time until the run ends.
    /// </summary>
    public class TipHighlighter : global::haxe.lang.HxObject, global::continuation.Async {
        
        /// <summary>
        /// Skips the constructor body: no blockers lookup or activation happens, so m_blockers
        /// stays null.
        /// </summary>
        public TipHighlighter(global::haxe.lang.EmptyObject empty) {
        }
        
        public TipHighlighter(global::UnityEngine.GameObject gameObject) {
            unchecked {
                #line 23 "TipHighlighter.hx"
                global::ngui.tip.TipHighlighter.__hx_ctor_ngui_tip_TipHighlighter(this, gameObject);
            }
        }
        
        /// <summary>
        /// Requires a child named "blockers" under gameObject, found once and cached. Start and end
        /// world positions both begin at the root's position, so unless play gets worldPosEnd the
        /// blockers only scale and stay at that point. The root is switched on and the blockers
        /// off, so they stay hidden until play.
        /// </summary>
        public static void __hx_ctor_ngui_tip_TipHighlighter(global::ngui.tip.TipHighlighter self, global::UnityEngine.GameObject gameObject) {
            unchecked {
                #line 35 "TipHighlighter.hx"
                self.m_persistent = false;
                #line 37 "TipHighlighter.hx"
                self.m_isAnimating = false;
                #line 39 "TipHighlighter.hx"
                self.m_gameObject = gameObject;
                #line 40 "TipHighlighter.hx"
                self.m_blockers = ((global::UnityEngine.GameObject) (global::utils.UnityUtils.findGameObject(gameObject, global::haxe.lang.Runtime.toString("blockers"))) );
                #line 42 "TipHighlighter.hx"
                self.m_worldPosStart = ((global::UnityEngine.Vector3) (self.m_gameObject.transform.position) );
                #line 43 "TipHighlighter.hx"
                self.m_worldPosEnd = ((global::UnityEngine.Vector3) (self.m_gameObject.transform.position) );
                #line 45 "TipHighlighter.hx"
                self.m_gameObject.SetActive(true);
                #line 46 "TipHighlighter.hx"
                self.m_blockers.SetActive(false);
            }
        }
        #line 51 "TipHighlighter.hx"
        /// <summary>
        /// Same as the constructor: the returned highlighter has no tooltip set and is not
        /// animating.
        /// </summary>
        public static global::ngui.tip.TipHighlighter createEmpty(global::UnityEngine.GameObject gameObject) {
            unchecked {
                #line 53 "TipHighlighter.hx"
                return new global::ngui.tip.TipHighlighter(gameObject);
            }
        }
        #line 56 "TipHighlighter.hx"
        /// <summary>
        /// Highlights the combined area of the visible widgets under parent. The anchor, when not
        /// null, takes the tooltip instead of parent. If the highlighter prefab cannot be loaded,
        /// the error is logged and nothing is created. The new highlighter plays over
        /// durationSeconds with no tooltip offset and no position motion, and clickCallback goes
        /// into the function object given to play.
        /// </summary>
        public static void createAndPlayOnWidget(global::UnityEngine.GameObject parent, global::utils.ResourceDomain resourceDomain, double durationSeconds, int tooltipText, global::ngui.tip.HighlighterTooltipType tooltipType, global::haxe.lang.Null<bool> persistent, global::haxe.lang.Function clickCallback, global::UnityEngine.GameObject anchor) {
            unchecked {
                #line 56 "TipHighlighter.hx"
                // An absent persistent counts as false, and a present value is converted with
                // Runtime.toBool.
                bool persistent1 = ! (persistent.hasValue) && global::haxe.lang.Runtime.toBool(false) || persistent.hasValue && global::haxe.lang.Runtime.toBool(persistent.value);
                #line 58 "TipHighlighter.hx"
                // The bounds start at +infinity and -infinity so the first widget replaces them.
                // If no widget qualifies, they stay infinite and the center computed below is NaN.
                double minX = global::haxe.root.Math.POSITIVE_INFINITY;
                #line 59 "TipHighlighter.hx"
                double maxX = ( -( 1.0 / 0.0 ) - ( 1.0 / 0.0 ) );
                #line 60 "TipHighlighter.hx"
                double minY = global::haxe.root.Math.POSITIVE_INFINITY;
                #line 61 "TipHighlighter.hx"
                double maxY = ( -( 1.0 / 0.0 ) - ( 1.0 / 0.0 ) );
                #line 63 "TipHighlighter.hx"
                // Walks the UIWidget components among parent's children; only those that are
                // visible and whose behaviour is active count toward the bounds.
                global::hugs.NativeArrayIterator<object> goIterator = global::hugs.GameObjectMethods.getComponentsInChildrenOfType<object>(parent, typeof(global::UIWidget), default(global::haxe.lang.Null<bool>));
                #line 65 "TipHighlighter.hx"
                while (goIterator.hasNext()) {
                    #line 65 "TipHighlighter.hx"
                    global::UIWidget widget = ((global::UIWidget) (goIterator.next()) );
                    #line 67 "TipHighlighter.hx"
                    if (( widget.isVisible && global::NGUITools.GetActive(((global::UnityEngine.Behaviour) (widget) )) )) {
                        #line 70 "TipHighlighter.hx"
                        // worldCorners are in world space, so the box is in world units. Corners 1
                        // and 3 are opposite corners, so together their x and y span the widget.
                        // For example, widgets spanning x 0..2, y 0..1 and x 1..4, y -1..0.5 give
                        // minX 0, maxX 4, minY -1 and maxY 1.
                        global::UnityEngine.Vector3[] widgetCorners = widget.worldCorners;
                        #line 76 "TipHighlighter.hx"
                        double a = widgetCorners[1].x;
                        #line 76 "TipHighlighter.hx"
                        double b = widgetCorners[3].x;
                        #line 76 "TipHighlighter.hx"
                        {
                            #line 76 "TipHighlighter.hx"
                            // Each of the four blocks is an inlined min or max: first the smaller
                            // or larger of the two corners, then that compared with the running
                            // bound.
                            double a1 = a;
                            #line 76 "TipHighlighter.hx"
                            double b1 = b;
                            #line 76 "TipHighlighter.hx"
                            double ret;
                            #line 76 "TipHighlighter.hx"
                            if (( a1 < b1 )) {
                                #line 76 "TipHighlighter.hx"
                                ret = a1;
                            }
                            else {
                                #line 76 "TipHighlighter.hx"
                                ret = b1;
                            }
                            #line 76 "TipHighlighter.hx"
                            double min = ret;
                            #line 76 "TipHighlighter.hx"
                            double ret1;
                            #line 76 "TipHighlighter.hx"
                            if (( minX < min )) {
                                #line 76 "TipHighlighter.hx"
                                ret1 = minX;
                            }
                            else {
                                #line 76 "TipHighlighter.hx"
                                ret1 = min;
                            }
                            #line 76 "TipHighlighter.hx"
                            minX = ret1;
                        }
                        #line 77 "TipHighlighter.hx"
                        double a2 = widgetCorners[1].x;
                        #line 77 "TipHighlighter.hx"
                        double b2 = widgetCorners[3].x;
                        #line 77 "TipHighlighter.hx"
                        {
                            #line 77 "TipHighlighter.hx"
                            double a3 = a2;
                            #line 77 "TipHighlighter.hx"
                            double b3 = b2;
                            #line 77 "TipHighlighter.hx"
                            double ret2;
                            #line 77 "TipHighlighter.hx"
                            if (( a3 > b3 )) {
                                #line 77 "TipHighlighter.hx"
                                ret2 = a3;
                            }
                            else {
                                #line 77 "TipHighlighter.hx"
                                ret2 = b3;
                            }
                            #line 77 "TipHighlighter.hx"
                            double max = ret2;
                            #line 77 "TipHighlighter.hx"
                            double ret3;
                            #line 77 "TipHighlighter.hx"
                            if (( maxX > max )) {
                                #line 77 "TipHighlighter.hx"
                                ret3 = maxX;
                            }
                            else {
                                #line 77 "TipHighlighter.hx"
                                ret3 = max;
                            }
                            #line 77 "TipHighlighter.hx"
                            maxX = ret3;
                        }
                        #line 79 "TipHighlighter.hx"
                        double a4 = widgetCorners[1].y;
                        #line 79 "TipHighlighter.hx"
                        double b4 = widgetCorners[3].y;
                        #line 79 "TipHighlighter.hx"
                        {
                            #line 79 "TipHighlighter.hx"
                            double a5 = a4;
                            #line 79 "TipHighlighter.hx"
                            double b5 = b4;
                            #line 79 "TipHighlighter.hx"
                            double ret4;
                            #line 79 "TipHighlighter.hx"
                            if (( a5 < b5 )) {
                                #line 79 "TipHighlighter.hx"
                                ret4 = a5;
                            }
                            else {
                                #line 79 "TipHighlighter.hx"
                                ret4 = b5;
                            }
                            #line 79 "TipHighlighter.hx"
                            double min1 = ret4;
                            #line 79 "TipHighlighter.hx"
                            double ret5;
                            #line 79 "TipHighlighter.hx"
                            if (( minY < min1 )) {
                                #line 79 "TipHighlighter.hx"
                                ret5 = minY;
                            }
                            else {
                                #line 79 "TipHighlighter.hx"
                                ret5 = min1;
                            }
                            #line 79 "TipHighlighter.hx"
                            minY = ret5;
                        }
                        #line 80 "TipHighlighter.hx"
                        double a6 = widgetCorners[1].y;
                        #line 80 "TipHighlighter.hx"
                        double b6 = widgetCorners[3].y;
                        #line 80 "TipHighlighter.hx"
                        {
                            #line 80 "TipHighlighter.hx"
                            double a7 = a6;
                            #line 80 "TipHighlighter.hx"
                            double b7 = b6;
                            #line 80 "TipHighlighter.hx"
                            double ret6;
                            #line 80 "TipHighlighter.hx"
                            if (( a7 > b7 )) {
                                #line 80 "TipHighlighter.hx"
                                ret6 = a7;
                            }
                            else {
                                #line 80 "TipHighlighter.hx"
                                ret6 = b7;
                            }
                            #line 80 "TipHighlighter.hx"
                            double max1 = ret6;
                            #line 80 "TipHighlighter.hx"
                            double ret7;
                            #line 80 "TipHighlighter.hx"
                            if (( maxY > max1 )) {
                                #line 80 "TipHighlighter.hx"
                                ret7 = maxY;
                            }
                            else {
                                #line 80 "TipHighlighter.hx"
                                ret7 = max1;
                            }
                            #line 80 "TipHighlighter.hx"
                            maxY = ret7;
                        }
                    }
                    
                }
                #line 84 "TipHighlighter.hx"
                global::UnityEngine.GameObject prefab = default(global::UnityEngine.GameObject);
                #line 85 "TipHighlighter.hx"
                // The highlighter prefab is loaded by resource path from resourceDomain as a
                // GameObject.
                global::model.Result prefabResult = ((global::model.Result) (resourceDomain.getLoadedResource<object>(global::haxe.lang.Runtime.toString("UI/component/highlighter"), typeof(global::UnityEngine.GameObject))) );
                #line 86 "TipHighlighter.hx"
                global::model.Result _g = prefabResult;
                #line 86 "TipHighlighter.hx"
                switch (((global::model.Result) (_g) ).index) {
                    case 0:
                    {
                        #line 86 "TipHighlighter.hx"
                        object reason = _g.@params[0];
                        #line 86 "TipHighlighter.hx"
                        string reason1 = global::haxe.lang.Runtime.toString(reason);
                        #line 86 "TipHighlighter.hx"
                        object _g1 = default(object);
                        #line 86 "TipHighlighter.hx"
                        object _g2 = _g1;
                        #line 86 "TipHighlighter.hx"
                        // A load error is logged at ERROR level along with the method, class and
                        // file names. prefab then stays null, so the method returns without
                        // creating anything.
                        global::logging.Logging.getLogger(null).log(global::logging.Level.ERROR, reason1, ((object) (_g2) ), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"createAndPlayOnWidget", "ngui.tip.TipHighlighter", "TipHighlighter.hx"}, new int[]{1981972957}, new double[]{106.0}));
                        #line 86 "TipHighlighter.hx"
                        prefab = default(global::UnityEngine.GameObject);
                        #line 88 "TipHighlighter.hx"
                        break;
                    }
                    
                    case 1:
                    {
                        #line 86 "TipHighlighter.hx"
                        object res = _g.@params[0];
                        #line 86 "TipHighlighter.hx"
                        global::UnityEngine.GameObject res1 = ((global::UnityEngine.GameObject) (res) );
                        #line 89 "TipHighlighter.hx"
                        prefab = ((global::UnityEngine.GameObject) (res1) );
                        #line 89 "TipHighlighter.hx"
                        break;
                    }
                
                }
                #line 92 "TipHighlighter.hx"
                // Unity's overloaded comparison is used, so a destroyed prefab also counts as null
                // here.
                if (( (global::UnityEngine.Object) (prefab) != (global::UnityEngine.Object) (null) )) {
                    #line 94 "TipHighlighter.hx"
                    global::UnityEngine.GameObject go = ((global::UnityEngine.GameObject) (((global::UnityEngine.GameObject) (global::UnityEngine.Object.Instantiate(((global::UnityEngine.Object) (prefab) ))) )) );
                    #line 96 "TipHighlighter.hx"
                    // Centered on the box: continuing the example, x is (4 + 0) / 2 = 2 and y is
                    // (1 + -1) / 2 = 0. z comes from parent, so the highlighter shares its depth.
                    go.transform.position = new global::UnityEngine.Vector3(((float) (( ( maxX + minX ) * 0.5 )) ), ((float) (( ( maxY + minY ) * 0.5 )) ), parent.transform.position.z);
                    #line 103 "TipHighlighter.hx"
                    // A bool boxed in a one-element array, so both function objects built below
                    // read and change the same value.
                    bool[] internalBoxed = new bool[]{false};
                    #line 109 "TipHighlighter.hx"
                    // Constructing it activates go and finds its blockers child, which
                    // setPersistent needs on the next line.
                    global::ngui.tip.TipHighlighter highlight = new global::ngui.tip.TipHighlighter(go);
                    #line 112 "TipHighlighter.hx"
                    highlight.setPersistent(((bool) (persistent1) ));
                    #line 113 "TipHighlighter.hx"
                    // The tooltip must be set before play: with a duration of zero, play finishes
                    // in its first onUpdate, and onAnimationDone reads these fields at once.
                    highlight.setTooltip(((int) (tooltipText) ), ((global::ngui.tip.HighlighterTooltipType) (tooltipType) ), ((global::UnityEngine.GameObject) (( ( (global::UnityEngine.Object) (anchor) != (global::UnityEngine.Object) (default(global::UnityEngine.GameObject)) ) ? (((global::UnityEngine.GameObject) (anchor) )) : (((global::UnityEngine.GameObject) (parent) )) )) ));
                    #line 114 "TipHighlighter.hx"
                    // Width and height are the box size, 4 and 2 in the example, which play turns
                    // into a blockers scale of 0.04 by 0.02. The highlighter is new and not
                    // animating, so play cannot return its already-animating error, and its Result
                    // is not examined.
                    highlight.play((maxX - minX), (maxY - minY), durationSeconds, global::UnityEngine.Vector3.zero, new global::ngui.tip.TipHighlighter_createAndPlayOnWidget_118__Fun(((global::UnityEngine.GameObject) (go) ), ((bool[]) (internalBoxed) ), ((global::haxe.lang.Function) (clickCallback) )), default(global::haxe.lang.Null<global::UnityEngine.Vector3>));
                    #line 122 "TipHighlighter.hx"
                    // Function object cached in a static field: created on the first call and
                    // reused by later ones.
                    global::haxe.lang.Function anonymous = (TipHighlighter_createAndPlayOnWidget_377__Fun.__hx_current != null) ? TipHighlighter_createAndPlayOnWidget_377__Fun.__hx_current : TipHighlighter_createAndPlayOnWidget_377__Fun.__hx_current = new TipHighlighter_createAndPlayOnWidget_377__Fun();
                    #line 125 "TipHighlighter.hx"
                    // A one-element array that holds the function stored into it, so that function
                    // receives a reference to its own slot.
                    global::haxe.lang.Function[] onComplete = new global::haxe.lang.Function[]{default(global::haxe.lang.Function)};
                    #line 126 "TipHighlighter.hx"
                    onComplete[0] = ((global::haxe.lang.Function) (new TipHighlighter_createAndPlayOnWidget_382__Fun(((global::ngui.tip.TipHighlighter) (highlight) ), ((bool[]) (internalBoxed) ), ((global::haxe.lang.Function[]) (onComplete) ), ((global::haxe.lang.Function) (anonymous) ))) );
                    #line 136 "TipHighlighter.hx"
                    // Invoked once right away, after play has started the run.
                    onComplete[0].__hx_invoke0_o();
                }
            }
        }
        
        public static new object __hx_createEmpty() {
            unchecked {
                #line 23 "TipHighlighter.hx"
                return new global::ngui.tip.TipHighlighter(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                #line 23 "TipHighlighter.hx"
                return new global::ngui.tip.TipHighlighter(((global::UnityEngine.GameObject) (arr[0]) ));
            }
        }
        
        #line 142 "TipHighlighter.hx"
        /// <summary>
        /// When true, the blocker_center child is hidden and the tooltip gets no continue action,
        /// so onContinue is not handed to it.
        /// </summary>
        public bool m_persistent;
        
        #line 146 "TipHighlighter.hx"
        /// <summary>
        /// The highlighter root. The tooltip anchor falls back to it when m_anchorObject is null at
        /// the end of the run.
        /// </summary>
        public global::UnityEngine.GameObject m_gameObject;
        
        #line 147 "TipHighlighter.hx"
        /// <summary>
        /// Child named "blockers": the object the run scales and moves, shown from play until
        /// onContinue.
        /// </summary>
        public global::UnityEngine.GameObject m_blockers;
        
        #line 148 "TipHighlighter.hx"
        /// <summary>
        /// Object the tooltip is added to and later removed from. setTooltip sets it, and
        /// onAnimationDone fills it with m_gameObject when it is null.
        /// </summary>
        public global::UnityEngine.GameObject m_anchorObject;
        
        #line 150 "TipHighlighter.hx"
        /// <summary>
        /// True from play until onUpdate reaches the duration; play refuses to start while it is
        /// set.
        /// </summary>
        public bool m_isAnimating;
        
        #line 151 "TipHighlighter.hx"
        /// <summary>
        /// Seconds added up by onUpdate since play reset them to zero.
        /// </summary>
        public double m_timeSpent;
        
        #line 152 "TipHighlighter.hx"
        /// <summary>
        /// Run length in seconds. Zero or less ends the run on play's own first onUpdate.
        /// </summary>
        public double m_duration;
        
        #line 153 "TipHighlighter.hx"
        /// <summary>
        /// Callback run by onContinue after the tooltip is removed; it may be null, and its Result
        /// becomes onContinue's.
        /// </summary>
        public global::haxe.lang.Function m_onClick;
        
        #line 155 "TipHighlighter.hx"
        /// <summary>
        /// Scale the run starts from; play sets it to twice the end scale.
        /// </summary>
        public global::UnityEngine.Vector3 m_localScaleStart;
        
        #line 156 "TipHighlighter.hx"
        /// <summary>
        /// Scale the run ends on, derived from the width and height passed to play.
        /// </summary>
        public global::UnityEngine.Vector3 m_localScaleEnd;
        
        #line 157 "TipHighlighter.hx"
        /// <summary>
        /// Position the run starts from. It begins at the root's position and afterwards holds
        /// wherever the last run ended.
        /// </summary>
        public global::UnityEngine.Vector3 m_worldPosStart;
        
        #line 158 "TipHighlighter.hx"
        /// <summary>
        /// Position the run ends on; it changes only when play receives a worldPosEnd value.
        /// </summary>
        public global::UnityEngine.Vector3 m_worldPosEnd;
        
        #line 160 "TipHighlighter.hx"
        /// <summary>
        /// Passed unchanged to the UIUtils tooltip calls.
        /// </summary>
        public int m_tooltipText;
        
        #line 161 "TipHighlighter.hx"
        /// <summary>
        /// Chooses the tooltip kind both when it is added and when it is removed, so removal
        /// matches what was added.
        /// </summary>
        public global::ngui.tip.HighlighterTooltipType m_tooltipType;
        
        #line 162 "TipHighlighter.hx"
        /// <summary>
        /// Local position applied to the tooltip right after it is created.
        /// </summary>
        public global::UnityEngine.Vector3 m_tooltipOffset;
        
        #line 167 "TipHighlighter.hx"
        /// <summary>
        /// Only stores the values. The tooltip is built in onAnimationDone, so values set any time
        /// before the run ends take effect.
        /// </summary>
        public virtual void setTooltip(int tooltipText, global::ngui.tip.HighlighterTooltipType tooltipType, global::UnityEngine.GameObject anchorObject) {
            unchecked {
                #line 169 "TipHighlighter.hx"
                this.m_anchorObject = anchorObject;
                #line 170 "TipHighlighter.hx"
                this.m_tooltipText = tooltipText;
                #line 171 "TipHighlighter.hx"
                this.m_tooltipType = tooltipType;
            }
        }
        
        #line 174 "TipHighlighter.hx"
        /// <summary>
        /// Starts one run. Returns Error while a run is active. Otherwise it resets the time,
        /// records the duration, callback and offset, computes the target scale, optionally sets
        /// the end position, shows the blockers and applies frame zero.
        /// </summary>
        public virtual global::model.Result play(double width, double height, double durationSeconds, global::UnityEngine.Vector3 tooltipOffset, global::haxe.lang.Function onClickCallback, global::haxe.lang.Null<global::UnityEngine.Vector3> worldPosEnd) {
            unchecked {
                #line 176 "TipHighlighter.hx"
                // The guard leaves the running animation untouched, including its callback and
                // duration.
                if (this.m_isAnimating) {
                    #line 178 "TipHighlighter.hx"
                    return global::model.Result.Error("Cannot play when already animating");
                }
                #line 180 "TipHighlighter.hx"
                this.m_isAnimating = true;
                #line 181 "TipHighlighter.hx"
                this.m_timeSpent = 0.0;
                #line 182 "TipHighlighter.hx"
                this.m_duration = durationSeconds;
                #line 183 "TipHighlighter.hx"
                this.m_onClick = onClickCallback;
                #line 185 "TipHighlighter.hx"
                this.m_tooltipOffset = tooltipOffset;
                #line 187 "TipHighlighter.hx"
                // Scale is the size divided by 100: width 4 and height 2 give x 0.04 and y 0.02,
                // with z 1.
                this.m_localScaleEnd = new global::UnityEngine.Vector3((((float) (((double) (( width / 100 )) )) )), (((float) (((double) (( height / 100 )) )) )), 1.0F);
                #line 188 "TipHighlighter.hx"
                // The run starts from m_localScaleEnd multiplied by 2.0 and eases down to it,
                // replacing any scale left over from an earlier run.
                this.m_localScaleStart = ((global::UnityEngine.Vector3) (global::hugs.Vector3Methods.mul(this.m_localScaleEnd, 2.0F)) );
                #line 190 "TipHighlighter.hx"
                // The start position is not reset here, so a later run moves from where the
                // previous one ended. A worldPosEnd without a value keeps the previous end
                // position.
                if (worldPosEnd.hasValue) {
                    #line 192 "TipHighlighter.hx"
                    this.m_worldPosEnd = worldPosEnd.value;
                }
                #line 195 "TipHighlighter.hx"
                // The blockers become visible here and stay visible until onContinue hides them.
                this.m_blockers.SetActive(true);
                #line 197 "TipHighlighter.hx"
                // Applies the starting scale and position at once. SmoothStep at 0 is 0, so a
                // positive duration shows the start state. A duration of 0 or less completes the
                // run here and calls onAnimationDone before play returns.
                this.onUpdate(0.0);
                #line 199 "TipHighlighter.hx"
                return global::model.Nothing.Success;
            }
        }
        
        #line 202 "TipHighlighter.hx"
        /// <summary>
        /// Requires m_blockers to hold a child named "blocker_center", looked up on each call. A
        /// persistent highlighter hides that child and a non-persistent one shows it.
        /// </summary>
        public virtual void setPersistent(bool persistent) {
            unchecked {
                #line 204 "TipHighlighter.hx"
                this.m_persistent = persistent;
                #line 206 "TipHighlighter.hx"
                global::UnityEngine.GameObject cover = ((global::UnityEngine.GameObject) (global::utils.UnityUtils.findGameObject(((global::UnityEngine.GameObject) (this.m_blockers) ), global::haxe.lang.Runtime.toString("blocker_center"))) );
                #line 207 "TipHighlighter.hx"
                cover.SetActive(( ! (persistent) ));
            }
        }
        
        #line 211 "TipHighlighter.hx"
        /// <summary>
        /// Advances a running animation by deltaTime seconds, and does nothing when no run is
        /// active. It must be called with elapsed time for a run to progress.
        /// </summary>
        public virtual void onUpdate(double deltaTime) {
            unchecked {
                #line 213 "TipHighlighter.hx"
                if (this.m_isAnimating) {
                    #line 215 "TipHighlighter.hx"
                    this.m_timeSpent += deltaTime;
                    #line 217 "TipHighlighter.hx"
                    double delta = 0;
                    #line 219 "TipHighlighter.hx"
                    // Reaching or passing the duration snaps to the exact end state and ends the
                    // run.
                    if (( this.m_timeSpent >= this.m_duration )) {
                        #line 221 "TipHighlighter.hx"
                        delta = 1;
                        #line 223 "TipHighlighter.hx"
                        this.m_isAnimating = false;
                    }
                    else {
                        #line 227 "TipHighlighter.hx"
                        // Eases progress with SmoothStep (3t^2 - 2t^3). Duration 1 with 0.25 s
                        // spent gives t 0.25 and delta 0.15625, so scale and position are about
                        // 16% of the way from start to end.
                        delta = ((double) (global::UnityEngine.Mathf.SmoothStep(0.0F, 1.0F, ((float) (((double) (( this.m_timeSpent / this.m_duration )) )) ))) );
                    }
                    #line 230 "TipHighlighter.hx"
                    global::UnityEngine.Vector3 localScale = ((global::UnityEngine.Vector3) (global::UnityEngine.Vector3.Lerp(this.m_localScaleStart, this.m_localScaleEnd, ((float) (delta) ))) );
                    #line 231 "TipHighlighter.hx"
                    // Position uses the same eased delta as scale, so both arrive together.
                    global::UnityEngine.Vector3 worldPos = ((global::UnityEngine.Vector3) (global::UnityEngine.Vector3.Lerp(this.m_worldPosStart, this.m_worldPosEnd, ((float) (delta) ))) );
                    #line 233 "TipHighlighter.hx"
                    // Only the blockers child moves and scales; the root keeps its own transform.
                    this.m_blockers.transform.localScale = localScale;
                    #line 234 "TipHighlighter.hx"
                    this.m_blockers.transform.position = worldPos;
                    #line 236 "TipHighlighter.hx"
                    if (( ! (this.m_isAnimating) )) {
                        #line 238 "TipHighlighter.hx"
                        // The final state becomes the next run's start. play recomputes the start
                        // scale but keeps this start position.
                        this.m_localScaleStart = localScale;
                        #line 239 "TipHighlighter.hx"
                        this.m_worldPosStart = worldPos;
                        #line 241 "TipHighlighter.hx"
                        // onUpdate has no return value, so onAnimationDone's Result is handed to
                        // ErrorGameMode.onResult instead.
                        global::controller.gamemode.ErrorGameMode.onResult(this.onAnimationDone());
                    }
                }
            }
        }
        
        #line 246 "TipHighlighter.hx"
        /// <summary>
        /// Attaches the tooltip once the run ends. It fills a null anchor with the root, builds the
        /// continue action unless persistent, adds the tooltip that matches m_tooltipType and then
        /// applies m_tooltipOffset. Any Error from adding the tooltip or reading the faction
        /// returns at once, before the offset is applied.
        /// </summary>
        public virtual global::model.Result onAnimationDone() {
            unchecked {
                #line 249 "TipHighlighter.hx"
                // Stored back into the field so onContinue removes the tooltip from the same
                // object it was added to.
                if (( (global::UnityEngine.Object) (this.m_anchorObject) == (global::UnityEngine.Object) (null) )) {
                    #line 251 "TipHighlighter.hx"
                    this.m_anchorObject = this.m_gameObject;
                }
                #line 255 "TipHighlighter.hx"
                global::haxe.lang.Function onContinue = default(global::haxe.lang.Function);
                #line 256 "TipHighlighter.hx"
                if (this.m_persistent) {
                    #line 258 "TipHighlighter.hx"
                    onContinue = default(global::haxe.lang.Function);
                }
                else {
                    #line 262 "TipHighlighter.hx"
                    // The closure carries the hash that __hx_invokeField maps to onContinue; a
                    // persistent highlighter passes null instead.
                    onContinue = new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onContinue"), ((int) (260027558) ));
                }
                #line 264 "TipHighlighter.hx"
                global::UnityEngine.GameObject tooltip = default(global::UnityEngine.GameObject);
                #line 265 "TipHighlighter.hx"
                global::ngui.tip.HighlighterTooltipType _g = this.m_tooltipType;
                #line 265 "TipHighlighter.hx"
                switch (((global::ngui.tip.HighlighterTooltipType) (_g) ).index) {
                    case 0:
                    {
                        #line 265 "TipHighlighter.hx"
                        object type = _g.@params[0];
                        #line 265 "TipHighlighter.hx"
                        // The arrow position stored in the enum value's params[0].
                        global::model.TooltipArrowPosition type1 = ((global::model.TooltipArrowPosition) (global::haxe.lang.Runtime.toInt(type)) );
                        #line 267 "TipHighlighter.hx"
                        // The system tooltip gets the anchor, text id, arrow position and continue
                        // action; its fourth argument is null.
                        global::model.Result result = ((global::model.Result) (global::ngui.UIUtils.addSystemTooltip(((global::UnityEngine.GameObject) (this.m_anchorObject) ), this.m_tooltipText, type1, null, onContinue)) );
                        #line 268 "TipHighlighter.hx"
                        global::model.Result _g1 = result;
                        #line 268 "TipHighlighter.hx"
                        switch (((global::model.Result) (_g1) ).index) {
                            case 0:
                            {
                                #line 268 "TipHighlighter.hx"
                                object reason = _g1.@params[0];
                                #line 268 "TipHighlighter.hx"
                                string reason1 = global::haxe.lang.Runtime.toString(reason);
                                #line 271 "TipHighlighter.hx"
                                return global::model.Result.Error(reason1);
                            }
                            
                            case 1:
                            {
                                #line 268 "TipHighlighter.hx"
                                object t = _g1.@params[0];
                                #line 268 "TipHighlighter.hx"
                                global::UnityEngine.GameObject t1 = ((global::UnityEngine.GameObject) (t) );
                                #line 273 "TipHighlighter.hx"
                                tooltip = ((global::UnityEngine.GameObject) (t1) );
                                #line 273 "TipHighlighter.hx"
                                break;
                            }
                        
                        }
                        #line 275 "TipHighlighter.hx"
                        break;
                    }
                    
                    case 1:
                    {
                        #line 279 "TipHighlighter.hx"
                        object type2 = _g.@params[0];
                        #line 279 "TipHighlighter.hx"
                        global::model.TooltipArrowPosition type3 = ((global::model.TooltipArrowPosition) (global::haxe.lang.Runtime.toInt(type2)) );
                        #line 281 "TipHighlighter.hx"
                        // Human is only a starting value: a successful getFaction replaces it, and
                        // an Error returns before it is used.
                        global::model.Faction faction = global::model.Faction.Human;
                        #line 282 "TipHighlighter.hx"
                        global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
                        #line 282 "TipHighlighter.hx"
                        // PlayerSystem's shared instance is created on first use if none exists
                        // yet.
                        if (( global::model.system.PlayerSystem.m_instance == null )) {
                            #line 282 "TipHighlighter.hx"
                            global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                        }
                        #line 282 "TipHighlighter.hx"
                        playerSystem = global::model.system.PlayerSystem.m_instance;
                        #line 282 "TipHighlighter.hx"
                        global::model.Result factionResult = ((global::model.Result) (playerSystem.getFaction()) );
                        #line 283 "TipHighlighter.hx"
                        global::model.Result _g2 = factionResult;
                        #line 283 "TipHighlighter.hx"
                        switch (((global::model.Result) (_g2) ).index) {
                            case 0:
                            {
                                #line 283 "TipHighlighter.hx"
                                object reason2 = _g2.@params[0];
                                #line 283 "TipHighlighter.hx"
                                string reason3 = global::haxe.lang.Runtime.toString(reason2);
                                #line 286 "TipHighlighter.hx"
                                return global::model.Result.Error(reason3);
                            }
                            
                            case 1:
                            {
                                #line 283 "TipHighlighter.hx"
                                object f = _g2.@params[0];
                                #line 283 "TipHighlighter.hx"
                                global::model.Faction f1 = ((global::model.Faction) (global::haxe.lang.Runtime.toInt(f)) );
                                #line 288 "TipHighlighter.hx"
                                faction = ((global::model.Faction) (f1) );
                                #line 288 "TipHighlighter.hx"
                                break;
                            }
                        
                        }
                        #line 289 "TipHighlighter.hx"
                        // The talking-head tooltip also receives the player's faction; its fifth
                        // argument is left null.
                        global::model.Result result1 = ((global::model.Result) (global::ngui.UIUtils.addTalkingHeadTooltip(((global::UnityEngine.GameObject) (this.m_anchorObject) ), this.m_tooltipText, type3, ((global::model.Faction) (faction) ), default(string), onContinue)) );
                        #line 290 "TipHighlighter.hx"
                        global::model.Result _g3 = result1;
                        #line 290 "TipHighlighter.hx"
                        switch (((global::model.Result) (_g3) ).index) {
                            case 0:
                            {
                                #line 290 "TipHighlighter.hx"
                                object reason4 = _g3.@params[0];
                                #line 290 "TipHighlighter.hx"
                                string reason5 = global::haxe.lang.Runtime.toString(reason4);
                                #line 293 "TipHighlighter.hx"
                                return global::model.Result.Error(reason5);
                            }
                            
                            case 1:
                            {
                                #line 290 "TipHighlighter.hx"
                                object t2 = _g3.@params[0];
                                #line 290 "TipHighlighter.hx"
                                global::UnityEngine.GameObject t3 = ((global::UnityEngine.GameObject) (t2) );
                                #line 295 "TipHighlighter.hx"
                                tooltip = ((global::UnityEngine.GameObject) (t3) );
                                #line 295 "TipHighlighter.hx"
                                break;
                            }
                        
                        }
                        #line 297 "TipHighlighter.hx"
                        break;
                    }
                
                }
                #line 301 "TipHighlighter.hx"
                // Both cases either set tooltip or return an Error earlier, so tooltip is set by
                // the time this line runs.
                tooltip.transform.localPosition = this.m_tooltipOffset;
                #line 303 "TipHighlighter.hx"
                return global::model.Nothing.Success;
            }
        }
        
        #line 306 "TipHighlighter.hx"
        /// <summary>
        /// Ends the highlight. It hides the blockers, removes the tooltip from m_anchorObject using
        /// the kind that was added, and then runs m_onClick if set. A removal Error returns before
        /// the callback runs, and the callback's own Error becomes onContinue's result.
        /// </summary>
        public virtual global::model.Result onContinue() {
            unchecked {
                #line 308 "TipHighlighter.hx"
                // Hidden first, so the blockers are off even when a later step returns an Error.
                this.m_blockers.SetActive(false);
                #line 309 "TipHighlighter.hx"
                global::ngui.tip.HighlighterTooltipType _g = this.m_tooltipType;
                #line 309 "TipHighlighter.hx"
                switch (((global::ngui.tip.HighlighterTooltipType) (_g) ).index) {
                    case 0:
                    {
                        #line 311 "TipHighlighter.hx"
                        // Index 0 is System, so the removal mirrors the addSystemTooltip call in
                        // onAnimationDone.
                        global::model.Result result = ((global::model.Result) (global::ngui.UIUtils.removeSystemTooltip(((global::UnityEngine.GameObject) (this.m_anchorObject) ), default(string))) );
                        #line 312 "TipHighlighter.hx"
                        global::model.Result _g1 = result;
                        #line 312 "TipHighlighter.hx"
                        switch (((global::model.Result) (_g1) ).index) {
                            case 0:
                            {
                                #line 312 "TipHighlighter.hx"
                                object reason = _g1.@params[0];
                                #line 312 "TipHighlighter.hx"
                                string reason1 = global::haxe.lang.Runtime.toString(reason);
                                #line 315 "TipHighlighter.hx"
                                return global::model.Result.Error(reason1);
                            }
                            
                            case 1:
                            {
                                #line 312 "TipHighlighter.hx"
                                object r = _g1.@params[0];
                                #line 312 "TipHighlighter.hx"
                                global::model.Nothing r1 = ((global::model.Nothing) (r) );
                                #line 312 "TipHighlighter.hx"
                                global::model.Nothing r2 = r1;
                                #line 317 "TipHighlighter.hx"
                                break;
                            }
                        
                        }
                        #line 319 "TipHighlighter.hx"
                        break;
                    }
                    
                    case 1:
                    {
                        #line 321 "TipHighlighter.hx"
                        // Index 1 is TalkingHead, mirroring addTalkingHeadTooltip.
                        global::model.Result result1 = ((global::model.Result) (global::ngui.UIUtils.removeTalkingHeadTooltip(((global::UnityEngine.GameObject) (this.m_anchorObject) ), default(string))) );
                        #line 322 "TipHighlighter.hx"
                        global::model.Result _g2 = result1;
                        #line 322 "TipHighlighter.hx"
                        switch (((global::model.Result) (_g2) ).index) {
                            case 0:
                            {
                                #line 322 "TipHighlighter.hx"
                                object reason2 = _g2.@params[0];
                                #line 322 "TipHighlighter.hx"
                                string reason3 = global::haxe.lang.Runtime.toString(reason2);
                                #line 325 "TipHighlighter.hx"
                                return global::model.Result.Error(reason3);
                            }
                            
                            case 1:
                            {
                                #line 322 "TipHighlighter.hx"
                                object r3 = _g2.@params[0];
                                #line 322 "TipHighlighter.hx"
                                global::model.Nothing r4 = ((global::model.Nothing) (r3) );
                                #line 322 "TipHighlighter.hx"
                                global::model.Nothing r5 = r4;
                                #line 327 "TipHighlighter.hx"
                                break;
                            }
                        
                        }
                        #line 329 "TipHighlighter.hx"
                        break;
                    }
                
                }
                #line 331 "TipHighlighter.hx"
                // The callback's Result is checked, so an Error from it is passed back to whoever
                // invoked onContinue.
                if (( this.m_onClick != default(global::haxe.lang.Function) )) {
                    #line 333 "TipHighlighter.hx"
                    global::model.Result result2 = ((global::model.Result) (this.m_onClick.__hx_invoke0_o()) );
                    #line 334 "TipHighlighter.hx"
                    global::model.Result _g3 = result2;
                    #line 334 "TipHighlighter.hx"
                    switch (((global::model.Result) (_g3) ).index) {
                        case 0:
                        {
                            #line 334 "TipHighlighter.hx"
                            object reason4 = _g3.@params[0];
                            #line 334 "TipHighlighter.hx"
                            string reason5 = global::haxe.lang.Runtime.toString(reason4);
                            #line 337 "TipHighlighter.hx"
                            return global::model.Result.Error(reason5);
                        }
                        
                        case 1:
                        {
                            #line 334 "TipHighlighter.hx"
                            object r6 = _g3.@params[0];
                            #line 334 "TipHighlighter.hx"
                            global::model.Nothing r7 = ((global::model.Nothing) (r6) );
                            #line 334 "TipHighlighter.hx"
                            global::model.Nothing r8 = r7;
                            #line 339 "TipHighlighter.hx"
                            break;
                        }
                    
                    }
                }
                #line 343 "TipHighlighter.hx"
                return global::model.Nothing.Success;
            }
        }
        
        /// <summary>
        /// Numeric path for dynamic sets by field hash: m_tooltipText is truncated to int, while
        /// m_duration and m_timeSpent take the double as it is.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 2112684350:
                    {
                        this.m_tooltipText = ((int) (value) );
                        return value;
                    }
                    
                    case 1004081318:
                    {
                        this.m_duration = value;
                        return value;
                    }
                    
                    case 1890622095:
                    {
                        this.m_timeSpent = value;
                        return value;
                    }
                    
                    default:
                    {
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }
                    
                }
            }
        }
        
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1359011881:
                    {
                        this.m_persistent = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    case 466997860:
                    {
                        this.m_tooltipOffset = ((global::UnityEngine.Vector3) (value) );
                        return value;
                    }
                    
                    case 2113677131:
                    {
                        this.m_tooltipType = ((global::ngui.tip.HighlighterTooltipType) (value) );
                        return value;
                    }
                    
                    case 2112684350:
                    {
                        this.m_tooltipText = global::haxe.lang.Runtime.toInt(value);
                        return value;
                    }
                    
                    case 1645724807:
                    {
                        this.m_worldPosEnd = ((global::UnityEngine.Vector3) (value) );
                        return value;
                    }
                    
                    case 2122889230:
                    {
                        this.m_worldPosStart = ((global::UnityEngine.Vector3) (value) );
                        return value;
                    }
                    
                    case 666991978:
                    {
                        this.m_localScaleEnd = ((global::UnityEngine.Vector3) (value) );
                        return value;
                    }
                    
                    case 1287434161:
                    {
                        this.m_localScaleStart = ((global::UnityEngine.Vector3) (value) );
                        return value;
                    }
                    
                    case 1763584407:
                    {
                        this.m_onClick = ((global::haxe.lang.Function) (value) );
                        return value;
                    }
                    
                    case 1004081318:
                    {
                        this.m_duration = global::haxe.lang.Runtime.toDouble(value);
                        return value;
                    }
                    
                    case 1890622095:
                    {
                        this.m_timeSpent = global::haxe.lang.Runtime.toDouble(value);
                        return value;
                    }
                    
                    case 1119142594:
                    {
                        this.m_isAnimating = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    case 964101478:
                    {
                        this.m_anchorObject = ((global::UnityEngine.GameObject) (value) );
                        return value;
                    }
                    
                    case 1090003339:
                    {
                        this.m_blockers = ((global::UnityEngine.GameObject) (value) );
                        return value;
                    }
                    
                    case 683729443:
                    {
                        this.m_gameObject = ((global::UnityEngine.GameObject) (value) );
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
        /// For a method hash, returns a closure bound to this instance with the same hash for
        /// __hx_invokeField. For a field hash, returns the value, with Vector3 fields boxed as
        /// object.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 260027558:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onContinue"), ((int) (260027558) ));
                    }
                    
                    case 1010713863:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onAnimationDone"), ((int) (1010713863) ));
                    }
                    
                    case 1722973320:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onUpdate"), ((int) (1722973320) ));
                    }
                    
                    case 560833689:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setPersistent"), ((int) (560833689) ));
                    }
                    
                    case 1247423988:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("play"), ((int) (1247423988) ));
                    }
                    
                    case 1030476161:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setTooltip"), ((int) (1030476161) ));
                    }
                    
                    case 1359011881:
                    {
                        return this.m_persistent;
                    }
                    
                    case 466997860:
                    {
                        return ((global::UnityEngine.Vector3) (this.m_tooltipOffset) );
                    }
                    
                    case 2113677131:
                    {
                        return this.m_tooltipType;
                    }
                    
                    case 2112684350:
                    {
                        return this.m_tooltipText;
                    }
                    
                    case 1645724807:
                    {
                        return ((global::UnityEngine.Vector3) (this.m_worldPosEnd) );
                    }
                    
                    case 2122889230:
                    {
                        return ((global::UnityEngine.Vector3) (this.m_worldPosStart) );
                    }
                    
                    case 666991978:
                    {
                        return ((global::UnityEngine.Vector3) (this.m_localScaleEnd) );
                    }
                    
                    case 1287434161:
                    {
                        return ((global::UnityEngine.Vector3) (this.m_localScaleStart) );
                    }
                    
                    case 1763584407:
                    {
                        return this.m_onClick;
                    }
                    
                    case 1004081318:
                    {
                        return this.m_duration;
                    }
                    
                    case 1890622095:
                    {
                        return this.m_timeSpent;
                    }
                    
                    case 1119142594:
                    {
                        return this.m_isAnimating;
                    }
                    
                    case 964101478:
                    {
                        return ((global::UnityEngine.GameObject) (this.m_anchorObject) );
                    }
                    
                    case 1090003339:
                    {
                        return ((global::UnityEngine.GameObject) (this.m_blockers) );
                    }
                    
                    case 683729443:
                    {
                        return ((global::UnityEngine.GameObject) (this.m_gameObject) );
                    }
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Numeric read path for the three number fields; m_tooltipText widens to double.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 2112684350:
                    {
                        return ((double) (this.m_tooltipText) );
                    }
                    
                    case 1004081318:
                    {
                        return this.m_duration;
                    }
                    
                    case 1890622095:
                    {
                        return this.m_timeSpent;
                    }
                    
                    default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
            }
        }
        
        /// <summary>
        /// Calls a method by hash with dynargs in declaration order. play's sixth argument becomes
        /// an optional Vector3 through Null.ofDynamic. onContinue, onAnimationDone and play return
        /// their Result; the other methods return null.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
                switch (hash) {
                    case 260027558:
                    {
                        return this.onContinue();
                    }
                    
                    case 1010713863:
                    {
                        return this.onAnimationDone();
                    }
                    
                    case 1722973320:
                    {
                        this.onUpdate(global::haxe.lang.Runtime.toDouble(dynargs[0]));
                        break;
                    }
                    
                    case 560833689:
                    {
                        this.setPersistent(global::haxe.lang.Runtime.toBool(dynargs[0]));
                        break;
                    }
                    
                    case 1247423988:
                    {
                        return this.play(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]), global::haxe.lang.Runtime.toDouble(dynargs[2]), ((global::UnityEngine.Vector3) (dynargs[3]) ), ((global::haxe.lang.Function) (dynargs[4]) ), global::haxe.lang.Null<object>.ofDynamic<global::UnityEngine.Vector3>(dynargs[5]));
                    }
                    
                    case 1030476161:
                    {
                        this.setTooltip(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::ngui.tip.HighlighterTooltipType) (dynargs[1]) ), ((global::UnityEngine.GameObject) (dynargs[2]) ));
                        break;
                    }
                    
                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                #line 62 "TipHighlighter.hx"
                return default(object);
            }
        }
        
        /// <summary>
        /// Lists the data-field names only, not the methods, before the base class appends its own.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("m_persistent");
            baseArr.push("m_tooltipOffset");
            baseArr.push("m_tooltipType");
            baseArr.push("m_tooltipText");
            baseArr.push("m_worldPosEnd");
            baseArr.push("m_worldPosStart");
            baseArr.push("m_localScaleEnd");
            baseArr.push("m_localScaleStart");
            baseArr.push("m_onClick");
            baseArr.push("m_duration");
            baseArr.push("m_timeSpent");
            baseArr.push("m_isAnimating");
            baseArr.push("m_anchorObject");
            baseArr.push("m_blockers");
            baseArr.push("m_gameObject");
            {
                base.__hx_getFields(baseArr);
            }
        }
    }
}
