/*
 * Drives a spotlight that eases toward a target widget and then shows a tooltip beside it.
 * playSpotlight measures the visible NGUI widgets under a focus object, places a highlighter
 * prefab and two empty marker objects, and starts a per-frame loop that eases the blocker group's
 * scale and the highlighter's position toward the target. When the easing ends, onAnimationDone
 * attaches a system or talking-head tooltip to the highlighter, and onUpdate then keeps both
 * following the target. stopAndHide, hideSpotlight, another playSpotlight or dispose tear the
 * objects down by setting the Hidden state, which also ends the loop. m_worldPosLast and
 * m_localScaleEnd carry over between runs so a new spotlight can start where the last one ended.
 */
using haxe.lang;

namespace ngui.tip
{
    /// <summary>
    /// This class handles the tip spotlight. A tip spotlight zooms towards a target widget
    /// (e.g. end turn button) and then shows a tooltip next to it.
    /// </summary>
    public class TipSpotlightManager : HxObject, continuation.Async, IHxObject
    {
        // Determines whether this module has been disposed
        public bool m_destroyed;
        // The domain to load resources
        public utils.ResourceDomain m_domain;

        //-------------------model data--------------
        // The spotlight component from model
        public model.component.ui.TipSpotlightComponent m_spotlightCom;
        // The target object to play spotlight to
        public UnityEngine.GameObject m_focusWidgetObj;
        // The callback function to call when spotlight is done playing
        public Function m_clickCallback;

        //----------------runtime status data--------------
        // The time elapsed since the animation has begun
        public double m_timeSpent;
        // The position at the beginning of animation
        public UnityEngine.Vector3 m_worldPosStart;
        // The position of the last frame
        public UnityEngine.Vector3 m_worldPosLast;
        // The local scale at the beginning of animation
        public UnityEngine.Vector3 m_localScaleStart;
        // The local scale at the end of animation
        public UnityEngine.Vector3 m_localScaleEnd;

        //------------runtime objs-------------
        // The game object to display the spotlight (template: UI/component/highlighter)
        public UnityEngine.GameObject m_spotlightObj;
        // The game objects to mark the target's position and size. Purely for calculations
        public UnityEngine.GameObject m_targetCenterObj;
        /// <summary>
        /// Child of m_targetCenterObj whose localPosition comes from tooltipPosition plus the
        /// component offset; the shown tooltip is moved onto its world position once in
        /// onAnimationDone and again on every Static frame.
        /// </summary>
        public UnityEngine.GameObject m_targetTooltipObj;
        // The nodes that block input to the window outside of the spotlight
        public UnityEngine.GameObject m_blockersGroup;
        // The element to display as tooltip
        public UnityEngine.GameObject m_tooltipObj;
        // The running state
        public _TipSpotlightManager.RunState m_runState;
        // The continue slot of the current update loop
        internal Function[] m_animationLoop;

        /// <summary>
        /// Runs the shared initializer; the EmptyObject constructor further down skips it, so
        /// fields keep their default values there.
        /// </summary>
        public TipSpotlightManager()
        {
            __hx_ctor_ngui_tip_TipSpotlightManager(this);
        }

        /// <summary>
        /// Load the module
        /// </summary>
        /// <param name="progress"></param>
        /// <param name="__return"></param>
        public virtual void load(utils.IProgressObject progress, Function __return)
        {
            // Requests the highlighter prefab through this manager's own resource domain; the
            // callback turns the outcome into an Error with the same message or Nothing.Success,
            // so __return never receives the resource list itself.
            m_domain.getResources(new haxe.root.Array<object>(new object[]
            {
            "UI/component/highlighter"
            }), progress, new TipSpotlightManager_load_70__Fun(__return));
        }

        /// <summary>
        /// Destroy the object
        /// </summary>
        public virtual void dispose()
        {
            // Order matters: destroySpotlightObj sets Hidden and releases the scene objects while
            // the domain still exists, and m_destroyed then stops any pending loop tick and makes
            // hasTooltipShowing report false.
            this.destroySpotlightObj();
            this.m_destroyed = true;
            // Disposes the child domain created in the constructor; m_domain is null afterwards,
            // so a disposed manager has no domain to read the prefab from.
            this.m_domain.dispose();
            this.m_domain = null;
        }

        /// <summary>
        /// Determines whether the spotlight is being displayed
        /// </summary>
        /// <returns></returns>
        public virtual bool hasTooltipShowing()
        {
            // True only while the state is Animating or Static and dispose has not run.
            return !this.m_destroyed && !(this.m_runState == _TipSpotlightManager.RunState.Hidden);
        }

        /// <summary>
        /// Destroy the game objects created for the spotlight
        /// </summary>
        public virtual void destroySpotlightObj()
        {
            // Set first: the update loop checks for Hidden before each tick, so this alone ends a
            // running animation or Static follow on the next tick, and hasTooltipShowing turns
            // false at once.
            this.m_runState = _TipSpotlightManager.RunState.Hidden;
            if (this.m_targetTooltipObj != null)
            {
                // The tooltip marker is a child of the center marker, but it is destroyed and its
                // field cleared on its own so neither field keeps a reference. Unity defers
                // Object.Destroy to the end of the current frame.
                UnityEngine.Object.Destroy(this.m_targetTooltipObj);
                this.m_targetTooltipObj = null;
            }
            if (this.m_targetCenterObj != null)
            {
                // The center marker is parented under the focus widget, not under the highlighter,
                // so it has to be destroyed here; destroying the highlighter would leave it in the
                // widget's hierarchy.
                UnityEngine.Object.Destroy(this.m_targetCenterObj);
                this.m_targetCenterObj = null;
            }
            // Only cleared, not destroyed: the blockers group was looked up inside m_spotlightObj,
            // which is destroyed below.
            this.m_blockersGroup = null;
            if (this.m_spotlightObj != null)
            {
                // m_tooltipObj is not cleared here, so it still holds its last value after the
                // spotlight is gone.
                UnityEngine.Object.Destroy(this.m_spotlightObj);
                this.m_spotlightObj = null;
            }
        }

        /// <summary>
        /// Play the spotlight
        /// </summary>
        /// <param name="templateID"></param>
        /// <param name="focusWidgetObj"></param>
        /// <param name="clickCallback"></param>
        /// <returns></returns>
        public virtual model.Result playSpotlight(string templateID, UnityEngine.GameObject focusWidgetObj, Function clickCallback)
        {
            // Checked before anything is destroyed, so a null target leaves a running spotlight
            // untouched.
            if (focusWidgetObj == null)
            {
                return model.Result.Error("Cannot play spotlight without a focus object");
            }
            // Destroy spotlight object if there are any left from previous spotlights
            this.destroySpotlightObj();
            {
                // Looks up the single TipSpotlightComponent of the template entity; index 0
                // carries an error message and index 1 the component. On error the previous
                // spotlight is already torn down, while m_spotlightCom still refers to the old
                // component.
                var componentResult = model.entity.ModelEntity.getSingletonComponent<object>(templateID, null, typeof(model.component.ui.TipSpotlightComponent));
                switch (componentResult.index)
                {
                    case 0:
                        {
                            string msg = Runtime.toString(componentResult.@params[0]);
                            return model.Result.Error(msg);
                        }

                    case 1:
                        {
                            model.component.ui.TipSpotlightComponent @out = ((model.component.ui.TipSpotlightComponent)componentResult.@params[0]);
                            this.m_spotlightCom = @out;
                            break;
                        }

                }
            }
            // Stored before measuring because findTargetWorldPos and the rest of this method read
            // the focus object from the field.
            this.m_focusWidgetObj = focusWidgetObj;
            this.m_clickCallback = clickCallback;
            // Restarts the easing clock; onUpdate adds each frame's deltaTime to it.
            this.m_timeSpent = 0;
            // The bounds below are expressed in this anchor's local space; the same path is looked
            // up again later as the highlighter's parent.
            UnityEngine.GameObject topAnchor = UnityEngine.GameObject.Find("UIRoot(Clone)/Camera/Anchor");
            // Calculate size and center
            double topX = haxe.root.Math.POSITIVE_INFINITY;
            // Despite the names, topX and topY collect the minimum x and y and lowX and lowY the
            // maximum; they start at the opposite infinities so the first qualifying widget sets
            // all four.
            double lowX = haxe.root.Math.NEGATIVE_INFINITY;
            double topY = haxe.root.Math.POSITIVE_INFINITY;
            double lowY = haxe.root.Math.NEGATIVE_INFINITY;
            // Stays false unless at least one child widget is both visible and active, the only
            // case in which the bounds become finite.
            bool successFlag = false;
            // Walks every UIWidget found under the focus object; each one adds its box only when
            // it passes the check below.
            var widgets = hugs.GameObjectMethods.getComponentsInChildrenOfType<object>(this.m_focusWidgetObj, typeof(UIWidget), default(Null<bool>));
            while (widgets.hasNext())
            {
                UIWidget widget = (UIWidget)widgets.next();
                // Hidden or inactive widgets are skipped so the spotlight only wraps what is on
                // screen.
                if (widget.isVisible && NGUITools.GetActive(widget))
                {
                    successFlag = true;
                    // NGUI orders worldCorners bottom-left, top-left, top-right, bottom-right, so
                    // entries 1 and 3 are opposite corners spanning the widget's box.
                    // MultiplyVector applies the matrix without its translation, giving the
                    // corner's vector from the world origin in the anchor's axes and scale.
                    UnityEngine.Vector3 corner1 = topAnchor.transform.worldToLocalMatrix.MultiplyVector(widget.worldCorners[1]);
                    UnityEngine.Vector3 corner2 = topAnchor.transform.worldToLocalMatrix.MultiplyVector(widget.worldCorners[3]);
                    // x axis
                    double minCornerX = 0;
                    double corner1XMin = corner1.x;
                    double corner2XMin = corner2.x;
                    // Taking the smaller and larger of both corners keeps the box correct even
                    // when the widget is flipped so that corner 1 is not left of corner 3.
                    if (corner1XMin < corner2XMin)
                        minCornerX = corner1XMin;
                    else
                        minCornerX = corner2XMin;
                    // Running minimum of left edges. Example: widgets spanning x −50..50 and
                    // 30..120 end with topX = −50 and lowX = 120.
                    if (topX < minCornerX)
                        topX = topX;
                    else
                        topX = minCornerX;
                    double maxCornerX = 0;
                    double corner1XMax = corner1.x;
                    double corner2XMax = corner2.x;
                    if (corner1XMax > corner2XMax)
                        maxCornerX = corner1XMax;
                    else
                        maxCornerX = corner2XMax;
                    // Running maximum of right edges, kept in lowX.
                    if (lowX > maxCornerX)
                        lowX = lowX;
                    else
                        lowX = maxCornerX;
                    // y axis
                    double minCornerY = 0;
                    double corner1YMin = corner1.y;
                    double corner2YMin = corner2.y;
                    if (corner1YMin < corner2YMin)
                        minCornerY = corner1YMin;
                    else
                        minCornerY = corner2YMin;
                    // The same running minimum and maximum for y: topY ends at the lowest bottom
                    // edge, lowY at the highest top edge.
                    if (topY < minCornerY)
                        topY = topY;
                    else
                        topY = minCornerY;
                    double maxCornerY = 0;
                    double corner1YMax = corner1.y;
                    double corner2YMax = corner2.y;
                    if (corner1YMax > corner2YMax)
                        maxCornerY = corner1YMax;
                    else
                        maxCornerY = corner2YMax;
                    if (lowY > maxCornerY)
                        lowY = lowY;
                    else
                        lowY = maxCornerY;
                }
            }
            // With no qualifying widget the bounds are still infinite; returning here keeps them
            // out of the tooltip offsets and the end scale. The previous spotlight is already
            // destroyed at this point.
            if (!successFlag)
            {
                return model.Result.Error(Runtime.concat("Cannot find any child widgets for object ", this.m_focusWidgetObj.name));
            }
            // Initial position
            UnityEngine.Vector3 targetInitialPos = this.findTargetWorldPos();
            // Starts as the zero vector, which the check below treats as "no start chosen".
            this.m_worldPosStart = new UnityEngine.Vector3();
            bool useLastPos = false;
            model.component.ui.TipSpotlightAnimStartType startType = this.m_spotlightCom.animStartType;
            // animStartType index 1 resumes from m_worldPosLast, written on the last animated or
            // Static frame of the previous spotlight; index 0 starts at the target itself, so the
            // position only changes as far as the target moves.
            if (startType.index == 1)
            {
                useLastPos = true;
            }
            // Always use last position
            if (useLastPos)
            {
                this.m_worldPosStart = this.m_worldPosLast;
            }
            // If last position is invalid
            if (this.m_worldPosStart.Equals(new UnityEngine.Vector3(0, 0, 0)))
            {
                // Zero doubles as invalid: on the first spotlight m_worldPosLast is still the
                // constructor's zero vector, and index 0 never fills the start, so both fall back
                // to the target's world center. A real previous position of exactly (0, 0, 0) also
                // takes this branch.
                this.m_worldPosStart = targetInitialPos;
            }
            // Prepare spotlight object
            UnityEngine.GameObject spotlightPrefab = null;
            {
                // Reads the prefab that load requested from this manager's domain; an error here
                // returns before any scene object is created.
                var prefabResult = this.m_domain.getLoadedResource<object>("UI/component/highlighter", typeof(UnityEngine.GameObject));
                switch (prefabResult.index)
                {
                    case 0:
                        {
                            string msg = Runtime.toString(prefabResult.@params[0]);
                            return model.Result.Error(msg);
                        }

                    case 1:
                        {
                            UnityEngine.GameObject loadedPrefab = ((UnityEngine.GameObject)prefabResult.@params[0]);
                            spotlightPrefab = loadedPrefab;
                            break;
                        }

                }
            }
            // The prefab root must carry a UIPanel, as the error text says, because BringForward
            // is applied to it at the end.
            if (((UIPanel)hugs.GameObjectMethods.getTypedComponent<object>(spotlightPrefab, typeof(UIPanel))) == null)
            {
                return model.Result.Error("Spotlight prefab needs a UIPanel to avoid NGUI BringForward bugs");
            }
            UnityEngine.GameObject spotlightParent = UnityEngine.GameObject.Find("UIRoot(Clone)/Camera/Anchor");
            // NGUITools.AddChild instantiates the prefab under the anchor; its world position is
            // then set to the chosen start point.
            this.m_spotlightObj = NGUITools.AddChild(spotlightParent, spotlightPrefab);
            this.m_spotlightObj.transform.position = this.m_worldPosStart;
            // Create the center and tooltip object for the target
            UnityEngine.GameObject centerParent = this.m_focusWidgetObj;
            // The center marker is an empty object under the focus widget with identity local
            // transform and the widget's layer, so it moves with the widget between explicit
            // position writes.
            UnityEngine.GameObject centerObj = new UnityEngine.GameObject("tipSpotlightTargetCenter");
            if (centerParent != null)
            {
                centerObj.transform.parent = centerParent.transform;
                centerObj.transform.localPosition = UnityEngine.Vector3.zero;
                centerObj.transform.localRotation = UnityEngine.Quaternion.identity;
                centerObj.transform.localScale = UnityEngine.Vector3.one;
                centerObj.layer = centerParent.layer;
            }
            this.m_targetCenterObj = centerObj;
            // Placed at the world-space bounds center; while Animating, onUpdate overwrites this
            // every frame, while Static it follows only through parenting.
            this.m_targetCenterObj.transform.position = targetInitialPos;
            UnityEngine.GameObject tooltipParent = this.m_targetCenterObj;
            // The tooltip marker hangs under the center marker, so its offset is measured from the
            // target's center.
            UnityEngine.GameObject tooltipObj = new UnityEngine.GameObject("tipSpotlightTargetTooltip");
            if (tooltipParent != null)
            {
                tooltipObj.transform.parent = tooltipParent.transform;
                tooltipObj.transform.localPosition = UnityEngine.Vector3.zero;
                tooltipObj.transform.localRotation = UnityEngine.Quaternion.identity;
                tooltipObj.transform.localScale = UnityEngine.Vector3.one;
                tooltipObj.layer = tooltipParent.layer;
            }
            this.m_targetTooltipObj = tooltipObj;
            // Extra offset from the component, added on top of the chosen anchor point.
            model.component.ui.TooltipOffset offset = this.m_spotlightCom.tooltipPositionOffset;
            UnityEngine.Vector3 pos = new UnityEngine.Vector3(0, 0, 0);
            {
                var tooltipPosition = this.m_spotlightCom.tooltipPosition;
                // Each case picks a point on the measured box relative to its center: (topX −
                // lowX)/2 is minus half the width, (lowY − topY)/2 plus half the height, (topY −
                // lowY)/2 minus half the height. Index 0 gives (−w/2, +h/2), 1 (−w/2, 0), 2 (−w/2,
                // −h/2), 3 the center, 4 (+w/2, +h/2), 5 (+w/2, 0), 6 (+w/2, −h/2). Example: box x
                // −50..120, y −20..40 gives halves 85 and 30; index 4 with offset (10, 0) yields
                // (95, 30, 0). Other indices keep zero.
                switch (tooltipPosition.index)
                {
                    case 0:
                        {
                            pos = new UnityEngine.Vector3((float)((topX - lowX) * 0.5 + offset.x), (float)((lowY - topY) * 0.5 + offset.y), 0);
                            break;
                        }

                    case 1:
                        {
                            pos = new UnityEngine.Vector3((float)((topX - lowX) * 0.5 + offset.x), (float)(offset.y), 0);
                            break;
                        }

                    case 2:
                        {
                            pos = new UnityEngine.Vector3((float)((topX - lowX) * 0.5 + offset.x), (float)((topY - lowY) * 0.5 + offset.y), 0);
                            break;
                        }

                    case 3:
                        {
                            pos = new UnityEngine.Vector3((float)(offset.x), (float)(offset.y), 0);
                            break;
                        }

                    case 4:
                        {
                            pos = new UnityEngine.Vector3((float)((lowX - topX) * 0.5 + offset.x), (float)((lowY - topY) * 0.5 + offset.y), 0);
                            break;
                        }

                    case 5:
                        {
                            pos = new UnityEngine.Vector3((float)((lowX - topX) * 0.5 + offset.x), (float)(offset.y), 0);
                            break;
                        }

                    case 6:
                        {
                            pos = new UnityEngine.Vector3((float)((lowX - topX) * 0.5 + offset.x), (float)((topY - lowY) * 0.5 + offset.y), 0);
                            break;
                        }

                }
            }
            // Applied as localPosition, so the offset lives in the center marker's space while the
            // half extents were measured in the anchor's space.
            this.m_targetTooltipObj.transform.localPosition = pos;
            // Find input blockers
            this.m_blockersGroup = utils.UnityUtils.findGameObject(this.m_spotlightObj, "blockers");
            utils.UnityUtils.findGameObject(this.m_blockersGroup, "blocker_center").SetActive(this.m_spotlightCom.blockCenterInput);
            // Calculate size animation status
            model.component.ui.TipSpotlightAnimStartType scaleStartType = this.m_spotlightCom.animStartType;
            // Start scale: index 0 begins screen-sized, e.g. a 1920×1080 screen gives (19.2, 10.8,
            // 1), so the blockers shrink from covering the view to the target; index 1 begins at
            // the previous spotlight's end scale.
            switch (scaleStartType.index)
            {
                case 0:
                    {
                        double screenWidth = UnityEngine.Screen.width;
                        double screenHeight = UnityEngine.Screen.height;
                        this.m_localScaleStart = new UnityEngine.Vector3((float)(screenWidth / 100), (float)(screenHeight / 100), 1);
                        break;
                    }

                case 1:
                    {
                        // Has to read m_localScaleEnd before it is overwritten below, while it
                        // still holds the previous end scale; on a first spotlight it is the
                        // constructor's zero vector.
                        this.m_localScaleStart = this.m_localScaleEnd;
                        break;
                    }

            }
            double width = 0;
            // A width or height of zero or less means use the measured box; a positive value
            // overrides it.
            if (this.m_spotlightCom.width <= 0)
            {
                width = lowX - topX;
            }
            else
            {
                width = this.m_spotlightCom.width;
            }
            double height = 0;
            if (this.m_spotlightCom.height <= 0)
            {
                height = lowY - topY;
            }
            else
            {
                height = this.m_spotlightCom.height;
            }
            // Start and end scales both divide by 100, so they share units. Example: a measured
            // box of 170 by 60 gives an end scale of (1.7, 0.6, 1).
            this.m_localScaleEnd = new UnityEngine.Vector3((float)(width / 100), (float)(height / 100), 1);
            // Both objects are activated only after every error check above has passed.
            this.m_blockersGroup.SetActive(true);
            this.m_spotlightObj.SetActive(true);
            // NGUITools.BringForward raises the depth of the highlighter's panels and widgets
            // above the rest of the UI.
            NGUITools.BringForward(this.m_spotlightObj);
            // Starting the loop runs the first onUpdate immediately, before this method returns,
            // so scale and position are already set on this frame.
            this.startAnimation();
            return model.Nothing.Success;
        }

        /// <summary>
        /// Find the worldPos of the target object. This value changes in each frame because
        /// the target is also moving
        /// </summary>
        /// <returns></returns>
        public virtual UnityEngine.Vector3 findTargetWorldPos()
        {
            // Same bounds walk as in playSpotlight, with the same min and max naming, but on raw
            // world corners with no anchor transform.
            double topX = haxe.root.Math.POSITIVE_INFINITY;
            double lowX = haxe.root.Math.NEGATIVE_INFINITY;
            double topY = haxe.root.Math.POSITIVE_INFINITY;
            double lowY = haxe.root.Math.NEGATIVE_INFINITY;
            // Recomputed from scratch on every call, which is how a moving or resizing target is
            // tracked each animated frame.
            var widgets = hugs.GameObjectMethods.getComponentsInChildrenOfType<object>(this.m_focusWidgetObj, typeof(UIWidget), default(Null<bool>));
            while (widgets.hasNext())
            {
                UIWidget widget = (UIWidget)widgets.next();
                if (widget.isVisible && NGUITools.GetActive(widget))
                {
                    UnityEngine.Vector3 corner1 = widget.worldCorners[1];
                    UnityEngine.Vector3 corner2 = widget.worldCorners[3];
                    // x axis
                    double minCornerX = 0;
                    double corner1XMin = corner1.x;
                    double corner2XMin = corner2.x;
                    if (corner1XMin < corner2XMin)
                        minCornerX = corner1XMin;
                    else
                        minCornerX = corner2XMin;
                    if (topX < minCornerX)
                        topX = topX;
                    else
                        topX = minCornerX;
                    double maxCornerX = 0;
                    double corner1XMax = corner1.x;
                    double corner2XMax = corner2.x;
                    if (corner1XMax > corner2XMax)
                        maxCornerX = corner1XMax;
                    else
                        maxCornerX = corner2XMax;
                    if (lowX > maxCornerX)
                        lowX = lowX;
                    else
                        lowX = maxCornerX;
                    // y axis
                    double minCornerY = 0;
                    double corner1YMin = corner1.y;
                    double corner2YMin = corner2.y;
                    if (corner1YMin < corner2YMin)
                        minCornerY = corner1YMin;
                    else
                        minCornerY = corner2YMin;
                    if (topY < minCornerY)
                        topY = topY;
                    else
                        topY = minCornerY;
                    double maxCornerY = 0;
                    double corner1YMax = corner1.y;
                    double corner2YMax = corner2.y;
                    if (corner1YMax > corner2YMax)
                        maxCornerY = corner1YMax;
                    else
                        maxCornerY = corner2YMax;
                    if (lowY > maxCornerY)
                        lowY = lowY;
                    else
                        lowY = maxCornerY;
                }
            }
            // Midpoint of the box; z is taken from the focus object's own position. Example: world
            // x from −0.5 to 1.2 gives x = 0.35. With no visible, active widget the sum of +∞ and
            // −∞ yields NaN.
            double x = (topX + lowX) * 0.5;
            double y = (topY + lowY) * 0.5;
            return new UnityEngine.Vector3((float)x, (float)y, this.m_focusWidgetObj.transform.position.z);
        }

        /// <summary>
        /// External interface for external modules to call when they expect the spotlight to run just once
        /// </summary>
        /// <param name="templateID"></param>
        /// <returns></returns>
        public virtual model.Result hideSpotlight(string templateID)
        {
            // Check whether the spotlight was created by this model
            if (this.m_spotlightCom != null && string.Equals(this.m_spotlightCom.entity.templateID, templateID))
            {
                // This is the correct model for that spotlight
                model.Result stopResult = this.stopAndHide(null);
                // stopAndHide gets a null callback, so the click callback stored by playSpotlight
                // does not run when a spotlight is hidden this way; a removal error is passed back
                // unchanged.
                switch (stopResult.index)
                {
                    case 0:
                        {
                            string msg = Runtime.toString(stopResult.@params[0]);
                            // Return error if cannot destroy instance
                            return model.Result.Error(msg);
                        }

                    case 1:
                        {
                            model.Nothing nothing = ((model.Nothing)stopResult.@params[0]);
                            break;
                        }

                }
            }
            // Reached after a successful stop and also when no spotlight of this template was set,
            // so callers cannot tell the two apart.
            return model.Nothing.Success;
        }

        /// <summary>
        /// Setup variables
        /// </summary>
        public virtual void startAnimation()
        {
            // Captured for the loop closure, which reads the manager's state on every tick.
            TipSpotlightManager self = this;
            // Set before the first tick below, because the loop body stops at once on Hidden.
            this.m_runState = _TipSpotlightManager.RunState.Animating;
            TipSpotlightManager_startAnimation_377__Fun onBreak;
            // The break function is a stateless no-op created once and cached in a static field;
            // every loop ends by calling it.
            if (TipSpotlightManager_startAnimation_377__Fun.__hx_current != null)
            {
                onBreak = TipSpotlightManager_startAnimation_377__Fun.__hx_current;
            }
            else
            {
                onBreak = new TipSpotlightManager_startAnimation_377__Fun();
                TipSpotlightManager_startAnimation_377__Fun.__hx_current = onBreak;
            }
            Function breakCallback = onBreak;
            // A new one-slot array per call: its identity, stored in m_animationLoop, marks the
            // current loop, so starting another spotlight makes any older loop fail the identity
            // check and stop on its next tick instead of driving onUpdate a second time per frame.
            Function[] continueCallback = new Function[1];
            // The continue function holds the same array and, on each tick, registers a trampoline
            // that reads slot 0 when it fires.
            continueCallback[0] = new TipSpotlightManager_startAnimation_382__Fun(self, continueCallback, breakCallback);
            this.m_animationLoop = continueCallback;
            // The first tick runs synchronously; later ticks come from the update callbacks each
            // tick registers.
            continueCallback[0].__hx_invoke0_o();
        }

        /// <summary>
        /// Called in the update() function, handles frame by frame updates
        /// </summary>
        /// <param name="deltaTime"></param>
        public virtual void onUpdate(double deltaTime)
        {
            // Animating eases scale and position, Static only follows the target, Hidden does
            // nothing.
            _TipSpotlightManager.RunState runState = this.m_runState;
            switch (runState)
            {
                case _TipSpotlightManager.RunState.Animating:
                    {
                        if (this.m_runState == _TipSpotlightManager.RunState.Animating)
                        {
                            this.m_timeSpent += deltaTime;
                            // Determine whether it is ending
                            bool ending = false;
                            double t = 0;
                            // Once accumulated time reaches duration, t snaps to exactly 1 and the
                            // animation ends this frame; a duration of zero or less ends it on the
                            // first tick without dividing by it.
                            if (this.m_timeSpent >= this.m_spotlightCom.duration)
                            {
                                t = 1;
                                ending = true;
                            }
                            else
                            {
                                // SmoothStep eases in and out. Example: duration 0.5 with 0.125 s
                                // elapsed gives x = 0.25 and t = 3·0.25² − 2·0.25³ = 0.15625; at
                                // 0.25 s t is 0.5.
                                t = UnityEngine.Mathf.SmoothStep(0, 1, (float)(this.m_timeSpent / this.m_spotlightCom.duration));
                            }
                            // Animate scale
                            UnityEngine.Vector3 scaleVector = UnityEngine.Vector3.Lerp(this.m_localScaleStart, this.m_localScaleEnd, (float)t);
                            // Scale goes on the blockers group, not the highlighter root, so the
                            // highlighter's own transform only moves.
                            this.m_blockersGroup.transform.localScale = scaleVector;
                            // Animate position
                            // Find the updated target position
                            this.m_targetCenterObj.transform.position = this.findTargetWorldPos();
                            // The end point is the target's current center, not a stored one, so
                            // the highlighter lands on a target that moved during the easing. The
                            // result is kept in m_worldPosLast for a later spotlight that starts
                            // from the last position.
                            this.m_worldPosLast = UnityEngine.Vector3.Lerp(this.m_worldPosStart, this.m_targetCenterObj.transform.position, (float)t);
                            // Update spotlightObj position
                            this.m_spotlightObj.transform.position = this.m_worldPosLast;
                            // End of animation
                            if (ending)
                            {
                                // onAnimationDone switches to Static as its first step, so even an
                                // error result stops the easing; the Result goes to
                                // ErrorGameMode.onResult instead of being returned.
                                controller.gamemode.ErrorGameMode.onResult(this.onAnimationDone());
                            }
                        }
                        break;
                    }

                case _TipSpotlightManager.RunState.Static:
                    {
                        // Keep following the target
                        this.m_tooltipObj.transform.position = this.m_targetTooltipObj.transform.position;
                        // In Static the center marker is not recomputed from widget bounds; it
                        // moves only as a child of the focus widget, keeping the offset it had on
                        // the last animated frame.
                        this.m_worldPosLast = this.m_targetCenterObj.transform.position;
                        this.m_spotlightObj.transform.position = this.m_worldPosLast;
                        break;
                    }

                case _TipSpotlightManager.RunState.Hidden:
                    {
                        // The loop in this file never calls onUpdate while Hidden, since it checks
                        // the state first.
                        break;
                    }

            }
        }

        /// <summary>
        /// Called after the animation is done
        /// </summary>
        public virtual model.Result onAnimationDone()
        {
            // Set first so the loop switches to following the target even if the tooltip cannot be
            // built below; the spotlight then stays without a tooltip until it is hidden.
            this.m_runState = _TipSpotlightManager.RunState.Static;
            // Human is only a starting value; a successful getFaction replaces it, and an error
            // returns before any tooltip is built.
            model.Faction playerFaction = model.Faction.Human;
            {
                model.system.PlayerSystem playerSystem = null;
                // Creates the PlayerSystem singleton on first use.
                if (model.system.PlayerSystem.m_instance == null)
                {
                    model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                }
                playerSystem = model.system.PlayerSystem.m_instance;
                model.Result factionResult = playerSystem.getFaction();
                switch (factionResult.index)
                {
                    case 0:
                        {
                            string msg = Runtime.toString(factionResult.@params[0]);
                            // Return error if cannot find the player faction
                            return model.Result.Error(msg);
                        }

                    case 1:
                        {
                            model.Faction faction = ((model.Faction)factionResult.@params[0]);
                            playerFaction = faction;
                            break;
                        }

                }
            }
            // getText picks the text id for the player's faction; the same id goes to either
            // tooltip helper.
            int enUskId = this.m_spotlightCom.getText(playerFaction);
            Function tooltipClickCallback = null;
            // Only when input over the target is blocked does the tooltip get a click handler;
            // with blockCenterInput false nothing here removes the spotlight, so it stays until
            // hideSpotlight, dispose or another playSpotlight.
            if (this.m_spotlightCom.blockCenterInput)
            {
                // The callback function to call when this tooltip is closed. i.e. when this tooltip is closed,
                // remove the spotlight
                Function stopCallback = new Closure(this, "stopAndHide", 1351954263);
                Function userCallback = this.m_clickCallback;
                // The hash matches the stopAndHide entries in __hx_getField and __hx_invokeField.
                // The wrapper calls stopCallback with the user callback as its one argument, so a
                // click runs stopAndHide(m_clickCallback): tooltip removed, objects destroyed,
                // then the user callback.
                tooltipClickCallback = new TipSpotlightManager_onAnimationDone_306__Fun(stopCallback, userCallback);
            }
            else
            {
                tooltipClickCallback = null;
            }
            // Index 0 builds a plain text tooltip and index 1 a talking-head tooltip that also
            // receives the faction; both are created on the highlighter, and the returned object
            // becomes m_tooltipObj.
            switch (this.m_spotlightCom.displayType.index)
            {
                case 0:
                    {
                        // System tooltips - regular text tooltip
                        model.Result systemResult = UIUtils.addSystemTooltip(this.m_spotlightObj, enUskId, this.m_spotlightCom.arrowPosition, null, tooltipClickCallback);
                        switch (systemResult.index)
                        {
                            case 0:
                                {
                                    string msg = Runtime.toString(systemResult.@params[0]);
                                    return model.Result.Error(msg);
                                }

                            case 1:
                                {
                                    UnityEngine.GameObject systemTooltipObj = ((UnityEngine.GameObject)systemResult.@params[0]);
                                    this.m_tooltipObj = systemTooltipObj;
                                    break;
                                }

                        }
                        break;
                    }

                case 1:
                    {
                        // Talking head tooltips - tooltips displayed with a face (on the left of the tooltip)
                        model.Result talkingHeadResult = UIUtils.addTalkingHeadTooltip(this.m_spotlightObj, enUskId, this.m_spotlightCom.arrowPosition, playerFaction, null, tooltipClickCallback);
                        switch (talkingHeadResult.index)
                        {
                            case 0:
                                {
                                    string msg = Runtime.toString(talkingHeadResult.@params[0]);
                                    return model.Result.Error(msg);
                                }

                            case 1:
                                {
                                    UnityEngine.GameObject talkingHeadObj = ((UnityEngine.GameObject)talkingHeadResult.@params[0]);
                                    this.m_tooltipObj = talkingHeadObj;
                                    break;
                                }

                        }
                        break;
                    }

            }
            // Snaps the new tooltip onto the tooltip marker; onUpdate repeats this on every Static
            // frame.
            this.m_tooltipObj.transform.position = this.m_targetTooltipObj.transform.position;
            return model.Nothing.Success;
        }

        /// <summary>
        /// Called when the tooltip is done playing
        /// - delete the tooltip and the objects that were created for the spotlight
        /// - stop animation
        /// - runs the callback function of the tooltip
        /// </summary>
        /// <param name="callback"></param>
        public virtual model.Result stopAndHide(Function callback)
        {
            // Destroy the spotlight and tooltip
            switch (this.m_spotlightCom.displayType.index)
            {
                // The remover has to match the helper used in onAnimationDone, so displayType is
                // read again from the same component; m_spotlightCom must still be set when this
                // runs.
                case 0:
                    {
                        model.Result removeSystemResult = UIUtils.removeSystemTooltip(this.m_spotlightObj, null);
                        switch (removeSystemResult.index)
                        {
                            case 0:
                                {
                                    string msg = Runtime.toString(removeSystemResult.@params[0]);
                                    // A failed removal returns before destroySpotlightObj, so the
                                    // scene objects and the run state stay as they were.
                                    return model.Result.Error(msg);
                                }

                            case 1:
                                {
                                    model.Nothing nothing = ((model.Nothing)removeSystemResult.@params[0]);
                                    break;
                                }

                        }
                        break;
                    }

                case 1:
                    {
                        model.Result removeTalkingHeadResult = UIUtils.removeTalkingHeadTooltip(this.m_spotlightObj, null);
                        switch (removeTalkingHeadResult.index)
                        {
                            case 0:
                                {
                                    string msg = Runtime.toString(removeTalkingHeadResult.@params[0]);
                                    return model.Result.Error(msg);
                                }

                            case 1:
                                {
                                    model.Nothing nothing = ((model.Nothing)removeTalkingHeadResult.@params[0]);
                                    break;
                                }

                        }
                        break;
                    }

            }
            // Destroy the spotlight object - this essentially also destroys the
            // tooltip object because the tooltip object is a child of the spotlight
            // object
            this.destroySpotlightObj();
            // Run the callback function set in the tooltip
            if (callback != null)
            {
                // The callback runs last, after the state is Hidden and the objects are released,
                // so a callback that plays another spotlight starts from Hidden. It must return a
                // model.Result; an Error becomes this method's result.
                model.Result callbackResult = ((model.Result)(callback.__hx_invoke0_o()));
                switch (callbackResult.index)
                {
                    case 0:
                        {
                            string msg = Runtime.toString(callbackResult.@params[0]);
                            return model.Result.Error(msg);
                        }

                    case 1:
                        {
                            model.Nothing nothing = ((model.Nothing)callbackResult.@params[0]);
                            break;
                        }

                }
            }
            return model.Nothing.Success;
        }

        /// <summary>
        /// Reflective writes of float-typed fields arrive here keyed by the field name's hash;
        /// m_timeSpent is the only double field, other hashes go to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
        {
            switch (hash)
            {
                case 1890622095:
                    {
                        this.m_timeSpent = @value;
                        return @value;
                    }
            }

            return base.__hx_setField_f(field, hash, @value, handleProperties);
        }

        /// <summary>
        /// Hash-keyed reflective setter for each field listed in __hx_getFields; m_animationLoop
        /// has no case, so it cannot be reached by name.
        /// </summary>
        public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
        {
            switch (hash)
            {
                case 864792600:
                    {
                        // The run state arrives as a boxed int and is cast back to the enum.
                        this.m_runState = (_TipSpotlightManager.RunState)((int)@value);
                        return @value;
                    }

                case 1646319750:
                    {
                        this.m_tooltipObj = ((UnityEngine.GameObject)@value);
                        return @value;
                    }

                case 1135446452:
                    {
                        this.m_blockersGroup = ((UnityEngine.GameObject)@value);
                        return @value;
                    }

                case 1088989367:
                    {
                        this.m_targetTooltipObj = ((UnityEngine.GameObject)@value);
                        return @value;
                    }

                case 1751112831:
                    {
                        this.m_targetCenterObj = ((UnityEngine.GameObject)@value);
                        return @value;
                    }

                case 857943061:
                    {
                        this.m_spotlightObj = ((UnityEngine.GameObject)@value);
                        return @value;
                    }

                case 666991978:
                    {
                        this.m_localScaleEnd = ((UnityEngine.Vector3)@value);
                        return @value;
                    }

                case 1287434161:
                    {
                        this.m_localScaleStart = ((UnityEngine.Vector3)@value);
                        return @value;
                    }

                case 2001395754:
                    {
                        this.m_worldPosLast = ((UnityEngine.Vector3)@value);
                        return @value;
                    }

                case 2122889230:
                    {
                        this.m_worldPosStart = ((UnityEngine.Vector3)@value);
                        return @value;
                    }

                case 1890622095:
                    {
                        this.m_timeSpent = global::haxe.lang.Runtime.toDouble(@value);
                        return @value;
                    }

                case 525160347:
                    {
                        this.m_clickCallback = ((Function)@value);
                        return @value;
                    }

                case 600529517:
                    {
                        this.m_focusWidgetObj = ((UnityEngine.GameObject)@value);
                        return @value;
                    }

                case 857349215:
                    {
                        this.m_spotlightCom = ((model.component.ui.TipSpotlightComponent)@value);
                        return @value;
                    }

                case 1987205654:
                    {
                        this.m_domain = ((utils.ResourceDomain)@value);
                        return @value;
                    }

                case 779968071:
                    {
                        this.m_destroyed = global::haxe.lang.Runtime.toBool(@value);
                        return @value;
                    }

                default:
                    {
                        return base.__hx_setField(field, hash, @value, handleProperties);
                    }

            }
        }

        /// <summary>
        /// Method hashes return a new Closure bound to this instance on every call; field hashes
        /// return the current value, with vectors and the enum boxed.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 1351954263:
                    {
                        return new Closure(this, "stopAndHide", 1351954263);
                    }

                case 1010713863:
                    {
                        return new Closure(this, "onAnimationDone", 1010713863);
                    }

                case 1722973320:
                    {
                        return new Closure(this, "onUpdate", 1722973320);
                    }

                case 1785708098:
                    {
                        return new Closure(this, "startAnimation", 1785708098);
                    }

                case 1250035058:
                    {
                        return new Closure(this, "hideSpotlight", 1250035058);
                    }

                case 861773036:
                    {
                        return new Closure(this, "findTargetWorldPos", 861773036);
                    }

                case 1090147840:
                    {
                        return new Closure(this, "playSpotlight", 1090147840);
                    }

                case 1041048029:
                    {
                        return new Closure(this, "destroySpotlightObj", 1041048029);
                    }

                case 240869948:
                    {
                        return new Closure(this, "hasTooltipShowing", 240869948);
                    }

                case 994869407:
                    {
                        return new Closure(this, "dispose", 994869407);
                    }

                case 1203214886:
                    {
                        return new Closure(this, "load", 1203214886);
                    }

                case 864792600:
                    {
                        return this.m_runState;
                    }

                case 1646319750:
                    {
                        return this.m_tooltipObj;
                    }

                case 1135446452:
                    {
                        return this.m_blockersGroup;
                    }

                case 1088989367:
                    {
                        return this.m_targetTooltipObj;
                    }

                case 1751112831:
                    {
                        return this.m_targetCenterObj;
                    }

                case 857943061:
                    {
                        return this.m_spotlightObj;
                    }

                case 666991978:
                    {
                        return this.m_localScaleEnd;
                    }

                case 1287434161:
                    {
                        return this.m_localScaleStart;
                    }

                case 2001395754:
                    {
                        return this.m_worldPosLast;
                    }

                case 2122889230:
                    {
                        return this.m_worldPosStart;
                    }

                case 1890622095:
                    {
                        return this.m_timeSpent;
                    }

                case 525160347:
                    {
                        return this.m_clickCallback;
                    }

                case 600529517:
                    {
                        return this.m_focusWidgetObj;
                    }

                case 857349215:
                    {
                        return this.m_spotlightCom;
                    }

                case 1987205654:
                    {
                        return this.m_domain;
                    }

                case 779968071:
                    {
                        return this.m_destroyed;
                    }

                default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }

            }
        }

        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            switch (hash)
            {
                case 1890622095:
                    {
                        return this.m_timeSpent;
                    }
            }

            return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
        }

        /// <summary>
        /// Dynamic dispatch by method hash; arguments are unpacked from dynargs in declaration
        /// order, and void methods break out to return null.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
        {
            switch (hash)
            {
                case 1351954263:
                    {
                        return this.stopAndHide(((Function)(dynargs[0])));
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

                case 1785708098:
                    {
                        this.startAnimation();
                        break;
                    }

                case 1250035058:
                    {
                        return this.hideSpotlight(global::haxe.lang.Runtime.toString(dynargs[0]));
                    }

                case 861773036:
                    {
                        return this.findTargetWorldPos();
                    }

                case 1090147840:
                    {
                        return this.playSpotlight(global::haxe.lang.Runtime.toString(dynargs[0]), ((UnityEngine.GameObject)(dynargs[1])), ((Function)(dynargs[2])));
                    }

                case 1041048029:
                    {
                        this.destroySpotlightObj();
                        break;
                    }

                case 240869948:
                    {
                        return this.hasTooltipShowing();
                    }

                case 994869407:
                    {
                        this.dispose();
                        break;
                    }

                case 1203214886:
                    {
                        this.load(((utils.IProgressObject)(dynargs[0])), ((Function)(dynargs[1])));
                        break;
                    }

                default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }

            }

            return default(object);
        }

        /// <summary>
        /// Lists the reflectable field names, then appends the base class's; method names are not
        /// included.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr)
        {
            baseArr.push("m_runState");
            baseArr.push("m_tooltipObj");
            baseArr.push("m_blockersGroup");
            baseArr.push("m_targetTooltipObj");
            baseArr.push("m_targetCenterObj");
            baseArr.push("m_spotlightObj");
            baseArr.push("m_localScaleEnd");
            baseArr.push("m_localScaleStart");
            baseArr.push("m_worldPosLast");
            baseArr.push("m_worldPosStart");
            baseArr.push("m_timeSpent");
            baseArr.push("m_clickCallback");
            baseArr.push("m_focusWidgetObj");
            baseArr.push("m_spotlightCom");
            baseArr.push("m_domain");
            baseArr.push("m_destroyed");
            {
                base.__hx_getFields(baseArr);
            }
        }

        /// <summary>
        /// Leaves every field at its default; __hx_createEmpty uses it to build an instance without
        /// running the initializer.
        /// </summary>
        public TipSpotlightManager(EmptyObject empty)
        {
        }

        public static void __hx_ctor_ngui_tip_TipSpotlightManager(TipSpotlightManager self)
        {
            self.m_destroyed = false;
            // Each manager gets its own child domain under the root, which dispose later disposes.
            self.m_domain = utils.ResourceDomain.root.addChild("TipSpotlightManager");
            // These zero vectors matter: a zero m_worldPosLast makes the first spotlight start at
            // its target, and a zero m_localScaleEnd is the start scale of a first spotlight with
            // animStartType index 1.
            self.m_worldPosStart = new UnityEngine.Vector3();
            self.m_worldPosLast = new UnityEngine.Vector3();
            self.m_localScaleStart = new UnityEngine.Vector3();
            self.m_localScaleEnd = new UnityEngine.Vector3();
            // Starts Hidden, so hasTooltipShowing is false until a playSpotlight call gets as far
            // as starting the animation.
            self.m_runState = _TipSpotlightManager.RunState.Hidden;
        }

        public static object __hx_createEmpty()
        {
            return new TipSpotlightManager(((EmptyObject)(EmptyObject.EMPTY)));
        }

        /// <summary>
        /// Ignores arr and runs the normal constructor.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr)
        {
            return new TipSpotlightManager();
        }

    }
    /// <summary>
    /// Break continuation of the update loop: a no-op shared through __hx_current so every loop
    /// reuses one instance.
    /// </summary>
    public class TipSpotlightManager_startAnimation_377__Fun : Function
    {
        public TipSpotlightManager_startAnimation_377__Fun() : base(0, 0)
        {
        }

        public static TipSpotlightManager_startAnimation_377__Fun __hx_current;
        public override object __hx_invoke0_o()
        {
            return null;
        }
    }

    /// <summary>
    /// One tick of the update loop: it runs onUpdate for this frame and schedules the next tick
    /// through the main object's update callbacks.
    /// </summary>
    public class TipSpotlightManager_startAnimation_382__Fun : Function
    {
        public TipSpotlightManager_startAnimation_382__Fun(TipSpotlightManager _g, Function[] __continue_841, Function __break_842) : base(0, 0)
        {
            this._g = _g;
            this.__continue_841 = __continue_841;
            this.__break_842 = __break_842;
        }

        public TipSpotlightManager _g;
        public Function[] __continue_841;
        public Function __break_842;
        public override object __hx_invoke0_o()
        {
            // The loop keeps running while the manager is alive, not Hidden, and this is the
            // current loop. Setting Hidden (destroySpotlightObj), disposing or starting a newer
            // loop ends it on the next tick. No further update callback is registered after that.
            if (!(this._g.m_destroyed) && this._g.m_runState != _TipSpotlightManager.RunState.Hidden && this._g.m_animationLoop == this.__continue_841)
            {
                // Time.deltaTime is the time since the last frame, the step onUpdate adds to
                // m_timeSpent.
                this._g.onUpdate(UnityEngine.Time.deltaTime);
                // Each tick registers exactly one callback for the next; the trampoline gets the
                // shared array, not the function itself.
                haxe.root.MainObject.instance.addUpdateCallback(new TipSpotlightManager_startAnimation_257__Fun(this.__continue_841));
            }
            else
            {
                // Ending a loop just calls the shared no-op.
                this.__break_842.__hx_invoke0_o();
            }

            return null;
        }
    }

    /// <summary>
    /// Trampoline that re-enters the loop by reading slot 0 of the shared array at the moment the
    /// update callback fires.
    /// </summary>
    public class TipSpotlightManager_startAnimation_257__Fun : Function
    {
        public TipSpotlightManager_startAnimation_257__Fun(Function[] __continue_841) : base(0, 0)
        {
            this.__continue_841 = __continue_841;
        }

        public Function[] __continue_841;
        public override object __hx_invoke0_o()
        {
            this.__continue_841[0].__hx_invoke0_o();
            return null;
        }
    }

    /// <summary>
    /// Adapts the getResources result for load's caller, reporting only success or the error
    /// message.
    /// </summary>
    public class TipSpotlightManager_load_70__Fun : Function
    {
        public TipSpotlightManager_load_70__Fun(Function __return) : base(1, 0)
        {
            this.__return = __return;
        }

        public Function __return;
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            // The runtime passes the argument either in the float slot or in the object slot;
            // undefined in the object slot selects the float one.
            model.Result result = ((model.Result)((__fn_dyn1 == Runtime.undefined) ? ((model.Result)(object)__fn_float1) : ((model.Result)(__fn_dyn1))));
            switch (result.index)
            {
                case 0:
                    {
                        string msg = Runtime.toString(result.@params[0]);
                        __return.__hx_invoke1_o(0.0, model.Result.Error(msg));
                        break;
                    }

                case 1:
                    {
                        // The loaded array is cast but not passed on; playSpotlight reads the
                        // prefab again through getLoadedResource.
                        haxe.root.Array<object> resources = ((haxe.root.Array<object>)(haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array)(result.@params[0])))));
                        __return.__hx_invoke1_o(0.0, model.Nothing.Success);
                        break;
                    }

            }

            return null;
        }
    }
    /// <summary>
    /// Binding of one argument: invoking it calls f with a1 as its single argument and returns that
    /// call's Result; onAnimationDone uses it to bind stopAndHide to the user callback.
    /// </summary>
    public class TipSpotlightManager_onAnimationDone_306__Fun : Function
    {
        public TipSpotlightManager_onAnimationDone_306__Fun(Function f, Function a1) : base(0, 0)
        {
            this.f = f;
            this.a1 = a1;
        }

        public Function f;
        public Function a1;
        public override object __hx_invoke0_o()
        {
            return ((model.Result)(this.f.__hx_invoke1_o(0, a1)));
        }
    }
    /// <summary>
    /// Haxe enum with arguments: General carries a label, NewEnemy and NewUnit a sprite name, and
    /// NewBattle none, so it is one shared instance.
    /// </summary>
    public class TipType : ParamEnum
    {
        public TipType(int index, object[] @params) : base(index, @params)
        {
        }

        public static TipType General(string label)
        {
            return new TipType(0, new object[] { label });
        }

        public static TipType NewEnemy(string sprite)
        {
            return new TipType(1, new object[] { sprite });
        }

        public static TipType NewUnit(string sprite)
        {
            return new TipType(2, new object[] { sprite });
        }

        public static readonly TipType NewBattle = new TipType(3, null);


        /// <summary>
        /// Names in index order; getTag relies on each constructor passing the index, 0 to 3, that
        /// matches its position here.
        /// </summary>
        public static readonly string[] __hx_constructs = new string[] { "General", "NewEnemy", "NewUnit", "NewBattle" };

        public override string getTag()
        {
            return __hx_constructs[this.index];
        }
    }
}
