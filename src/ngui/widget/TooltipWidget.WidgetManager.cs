/*
 * Keeps screen-space UI widgets pinned over objects in the 3D scene and runs the callbacks a
 * tooltip uses while loading and showing a character image. WidgetManager owns a list of widget
 * pools and a helper GameObject whose WidgetManagerUpdate component points back at it; update
 * passes the main camera to every pool, in the order the pools were added. Widget.onUpdate
 * projects a world anchor plus an offset through that camera into viewport space, then back out
 * through the UI camera, and moves the widget there. preloadPools gives each pool's preload the
 * manager's own ResourceDomain and runs them all through ForkingProgressObject.forkLoad. dispose
 * tears everything down: pools first, then the domain, then the helper object.
 */
namespace ngui.widget {
    /// <summary>
    /// Callback that takes a model.Result and either shows the loaded texture on charTex or logs
    /// the failure; it holds the two widgets it touches in fields because it runs later, after the
    /// load finishes.
    /// </summary>
    public class TooltipWidget_showTalkingHeadCalloutGroup_211__Fun_0 : global::haxe.lang.Function {
        
        public TooltipWidget_showTalkingHeadCalloutGroup_211__Fun_0(UITexture charTex, Button button) : base(1, 0) {
            this.charTex = charTex;
            this.button = button;
        }
        
        /// <summary>
        /// The runtime may deliver the argument in the float slot or the object slot, so the first
        /// line picks whichever one is set before casting to Result.
        /// </summary>
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            global::model.Result result = ((global::model.Result) (((global::model.Result) (((object) (((__fn_dyn1 == global::haxe.lang.Runtime.undefined)) ? (((object) (((double) (__fn_float1)))) ) : (((object) (((global::model.Result) (__fn_dyn1)) )))))) )) );
            switch (result.index) {
                // Index 1 carries the loaded Texture2D in params[0]. The object is made active and
                // the button enabled before the texture is assigned, so the image and the control
                // become usable in the same call.
                case 1:
                {
                    global::UnityEngine.Texture2D temp = ((global::UnityEngine.Texture2D) (result.@params[0]) );
                    global::UnityEngine.GameObject charObject = this.charTex.gameObject;
                    charObject.SetActive(true);
                    this.button.enable(true);
                    this.charTex.mainTexture = ((global::UnityEngine.Texture) (temp) );
                    return default(object);
                }
                
                // Index 0 carries an error value in params[0], which is turned into a string and
                // logged with the call site's position info. The texture object is left in
                // whatever active state it already had, and the button stays as it was.
                case 0:
                {
                    string error = global::haxe.lang.Runtime.toString(result.@params[0]);
                    global::haxe.lang.DynamicObject posInfos = new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"showTalkingHeadCalloutGroup", "ngui.widget.TooltipWidget", "TooltipWidget.hx"}, new int[]{1981972957}, new double[]{217.0});
                    global::logging.Logging.getLogger(null).log(global::logging.Level.ERROR, global::haxe.lang.Runtime.concat("Cannot locate character texture resource: ", error), null, posInfos);
                    return default(object);
                }
                
                // Any other index is ignored and produces no visible change.
                default:
                {
                    return default(object);
                }
                
            }
            
        }
        
        
        public UITexture charTex;
        
        public Button button;
        
    }
    
}


namespace ngui.widget {
    /// <summary>
    /// Completion wrapper for one resource load: it first updates the domain's count of loads still
    /// pending for id, then passes the unchanged result on to __return.
    /// </summary>
    public class TooltipWidget_showTalkingHeadCalloutGroup_211__Fun : global::haxe.lang.Function {
        
        public TooltipWidget_showTalkingHeadCalloutGroup_211__Fun(string id, global::utils.ResourceDomain domain, global::haxe.lang.Function __return) : base(1, 0) {
            this.id = id;
            this.domain = domain;
            this.__return = __return;
        }
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            global::model.Result result = ((global::model.Result) (((global::model.Result) (((object) (((__fn_dyn1 == global::haxe.lang.Runtime.undefined)) ? (((object) (((double) (__fn_float1)))) ) : (((object) (((global::model.Result) (__fn_dyn1)) )))))) )) );
            // m_loadingResources counts the loads in progress for each id. A count of 3 becomes 2,
            // while a count of 1 removes the entry, so a finished id leaves no key holding zero
            // behind. When the id is absent, the map is left alone.
            if (this.domain.m_loadingResources.exists(this.id)) {
                global::haxe.lang.Null<int> currentCount = this.domain.m_loadingResources.get(this.id);
                if ((currentCount.@value > 1)) {
                    int newCount = (currentCount.@value - 1);
                    this.domain.m_loadingResources.set(this.id, newCount);
                }
                else {
                    this.domain.m_loadingResources.remove(this.id);
                }
            }
            
            // The result is forwarded only after the count has been adjusted, so code run by
            // __return already sees this load counted as done. It is forwarded even when the load
            // failed.
            this.__return.__hx_invoke1_o(default(double), ((object) (result) ));
            return default(object);
        }
        
        
        public string id;
        
        public global::utils.ResourceDomain domain;
        
        public global::haxe.lang.Function __return;
        
    }
    
}


namespace ngui.widget {
    /// <summary>
    /// Handler run when the tooltip's continue action fires: it reports the click to the current
    /// combat mode's FTUE controller and then clears the tooltip's clicking flag.
    /// </summary>
    public class TooltipWidget_onContinue_225__Fun : global::haxe.lang.Function {
        
        public TooltipWidget_onContinue_225__Fun(global::ngui.widget.TooltipWidget tooltip) : base(0, 0) {
            this.tooltip = tooltip;
        }
        
        public override object __hx_invoke0_o() {
            global::System.Type t = typeof(global::controller.gamemode.CombatGameMode);
            global::controller.gamemode.GameModeController controller = default(global::controller.gamemode.GameModeController);
            // The shared GameModeController is created on first use if no instance exists yet, the
            // same lazy pattern Widget.onUpdate uses.
            if ((global::controller.gamemode.GameModeController.s_instance == default(global::controller.gamemode.GameModeController))) {
                global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
            }
            
            controller = ((global::controller.gamemode.GameModeController) (global::controller.gamemode.GameModeController.s_instance) );
            // Whatever getCurrentModeOfType returns is cast to CombatGameMode and used at once. If
            // no combat mode is active, combat is null and the next line throws before m_clicking
            // is reset.
            object combatMode = controller.getCurrentModeOfType<object>(t);
            global::controller.gamemode.CombatGameMode combat = ((global::controller.gamemode.CombatGameMode) (combatMode) );
            combat.ftueController.continueClicked();
            // Cleared only after continueClicked returns, so the flag stays set for as long as
            // that call runs.
            this.tooltip.m_clicking = false;
            return default(object);
        }
        
        
        public global::ngui.widget.TooltipWidget tooltip;
        
    }
    
}


namespace ngui.widget {
    /// <summary>
    /// Base for a UI element drawn over the 3D scene. It remembers the transform it follows, an
    /// offset from that transform, and the pool that owns it.
    /// </summary>
    public class Widget : global::haxe.lang.HxObject {
        
        /// <summary>
        /// With nonlinear scaling on, the offset is multiplied by a factor that moves linearly
        /// between these two bounds as the combat camera zooms.
        /// </summary>
        static Widget() {
            global::ngui.widget.Widget.MIN_OFFSET_SCALE = 1.2;
            global::ngui.widget.Widget.MAX_OFFSET_SCALE = 1.8;
        }
        
        
        /// <summary>
        /// Leaves every field at its default; __hx_createEmpty uses it, and the fields are filled
        /// in later.
        /// </summary>
        public Widget(global::haxe.lang.EmptyObject empty) {
        }
        
        
        public Widget(global::UnityEngine.GameObject gameObject, global::ngui.widget.IWidgetPool pool) {
            global::ngui.widget.Widget.__hx_ctor_ngui_widget_Widget(this, gameObject, pool);
        }
        
        
        /// <summary>
        /// Scale starts at 1.0, but the transform is not touched here. localScale only changes once
        /// set_scale is called.
        /// </summary>
        public static void __hx_ctor_ngui_widget_Widget(global::ngui.widget.Widget me, global::UnityEngine.GameObject gameObject, global::ngui.widget.IWidgetPool pool) {
            {
                me.scale = 1.0;
                me.m_nonlinearScale = false;
                me.m_worldXfm = default(global::UnityEngine.Transform);
                me.pool = pool;
                me.gameObject = gameObject;
                me.m_cachedXfm = me.gameObject.transform;
                // A DestroyTracker is attached so that destroy can later tell whether this
                // GameObject has already been destroyed.
                me.destroyTracker = ((global::utils.DestroyTracker) (((object) (global::hugs.GameObjectMethods.addTypedComponent<object>(gameObject, typeof(global::utils.DestroyTracker)))) ));
                // The prefab's current x/y local scale is stored as the base, and set_scale
                // multiplies against it. If the prefab starts at (2, 3), a scale of 1.5 gives (3,
                // 4.5, 1.5).
                global::UnityEngine.Vector2 scale = new global::UnityEngine.Vector2(gameObject.transform.localScale.x, gameObject.transform.localScale.y);
                me.m_baseScale = scale;
                // A zero offset makes the widget sit exactly on the projected anchor until
                // setOffset is called.
                global::math.Vec3D offset = new global::math.Vec3D(0.0, 0.0, 0.0);
                me.m_offsetPos = offset;
            }
        }
        
        
        public static object __hx_createEmpty() {
            return new global::ngui.widget.Widget(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        /// <summary>
        /// Expects arr[0] to be the GameObject and arr[1] the pool, matching the order of the
        /// constructor's parameters.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            return new global::ngui.widget.Widget(((global::UnityEngine.GameObject) (arr[0]) ), ((global::ngui.widget.IWidgetPool) (arr[1]) ));
        }
        
        
        /// <summary>
        /// Holds onto the given Vec3D rather than copying it, so later changes to that object move
        /// the widget on the next onUpdate.
        /// </summary>
        public virtual void setOffset(global::math.Vec3D off) {
            this.m_offsetPos = off;
        }
        
        
        public virtual double set_scale(double scale) {
            this.scale = scale;
            // Multiplies the prefab's recorded x/y scale by the factor, keeping its proportions.
            // The z axis takes the factor directly.
            this.m_cachedXfm.localScale = new global::UnityEngine.Vector3(((float) (this.m_baseScale.x * this.scale) ), ((float) (this.m_baseScale.y * this.scale) ), ((float) (this.scale) ));
            return scale;
        }
        
        
        /// <summary>
        /// Setting a transform here turns on per-frame tracking in onUpdate; dispose clears it
        /// again.
        /// </summary>
        public virtual void setWorldXfm(global::UnityEngine.Transform worldXfm) {
            this.m_worldXfm = worldXfm;
        }
        
        
        /// <summary>
        /// Runs only when it has both an anchor and a camera; otherwise the widget stays where it
        /// was.
        /// </summary>
        public virtual void onUpdate(global::UnityEngine.Camera camera, double deltaTime) {
            if ((( this.m_worldXfm != default(global::UnityEngine.Transform) ) && ( camera != default(global::UnityEngine.Camera) ))) {
                double offsetScale = 1.0;
                // The nonlinear path looks up the combat mode only once and caches it in
                // m_gameMode for later frames.
                if (this.m_nonlinearScale) {
                    double zoomRatio = 0.0;
                    if ((this.m_gameMode == default(global::controller.gamemode.CombatGameMode))) {
                        global::System.Type t = typeof(global::controller.gamemode.CombatGameMode);
                        global::controller.gamemode.GameModeController controller = default(global::controller.gamemode.GameModeController);
                        if ((global::controller.gamemode.GameModeController.s_instance == default(global::controller.gamemode.GameModeController))) {
                            global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
                        }
                        
                        controller = ((global::controller.gamemode.GameModeController) (global::controller.gamemode.GameModeController.s_instance) );
                        object combatMode = controller.getCurrentModeOfType<object>(t);
                        this.m_gameMode = ((global::controller.gamemode.CombatGameMode) (combatMode) );
                    }
                    
                    global::controller.gamemode.CombatGameMode combatMode1 = this.m_gameMode;
                    global::controller.gamemode.CombatCameraManager currentCamera = combatMode1.cameraManager;
                    // The zoom is mapped onto the offset range without clamping. zoomAmount 100
                    // gives ratio 0 and factor 1.2; 350 gives 0.5 and 1.5; 600 gives 1 and 1.8. A
                    // zoomAmount of 50 gives -0.1 and 1.14, below MIN_OFFSET_SCALE.
                    zoomRatio = ((currentCamera.zoomAmount - 100.0) / 500.0);
                    offsetScale = (global::ngui.widget.Widget.MIN_OFFSET_SCALE + (zoomRatio * ((global::ngui.widget.Widget.MAX_OFFSET_SCALE - global::ngui.widget.Widget.MIN_OFFSET_SCALE))));
                }
                
                // The offset is added in world space after scaling, so the same offset gives a
                // larger on-screen gap when offsetScale grows. m_widgetPos is reused as scratch
                // space on every call.
                this.m_widgetPos.x = ((float) (((this.m_worldXfm.position.x + (this.m_offsetPos.x * offsetScale)))) );
                this.m_widgetPos.y = ((float) (((this.m_worldXfm.position.y + (this.m_offsetPos.y * offsetScale)))) );
                this.m_widgetPos.z = ((float) (((this.m_worldXfm.position.z + (this.m_offsetPos.z * offsetScale)))) );
                // The anchor becomes viewport coordinates in the scene camera, with 0..1 covering
                // the visible area. That point is then turned back into a world position through
                // the UI camera.
                global::UnityEngine.Vector3 screenPos = camera.WorldToViewportPoint(this.m_widgetPos);
                // Depth is set to zero so ViewportToWorldPoint places the point at zero distance
                // from the UI camera, not at the scene camera's depth.
                screenPos.z = ((float) (0) );
                global::UnityEngine.Vector3 point = ui.UIManager.camera.ViewportToWorldPoint(screenPos);
                // The position is written only when it has changed, so a widget that isn't moving
                // causes no transform writes.
                if ((!(global::hugs.Vector3Methods.eq(point, this.m_cachedXfm.position))))  {
                    this.m_cachedXfm.position = point;
                }
                
            }
            
        }
        
        
        /// <summary>
        /// The tracker check lets this run more than once, or after Unity has already destroyed the
        /// object, without calling dispose or Destroy a second time.
        /// </summary>
        public virtual void destroy() {
            if ((! (this.destroyTracker.isDestroyed()) )) {
                this.dispose();
                global::NGUITools.Destroy(((global::UnityEngine.Object) (this.gameObject) ));
            }
            
        }
        
        
        /// <summary>
        /// Dropping the anchor makes onUpdate skip this widget from then on. Subclasses that
        /// override this can release more state here.
        /// </summary>
        public virtual void dispose() {
            this.m_worldXfm = default(global::UnityEngine.Transform);
        }
        
        
        public virtual void setActive(bool active) {
            this.gameObject.SetActive(active);
        }
        
        
        /// <summary>
        /// childObjectPath is resolved by Transform.Find relative to this widget's root. If nothing
        /// is found, default(T) is returned, which is null for reference types.
        /// </summary>
        public virtual T getComponentOfType<T>(string childObjectPath, global::System.Type componentType) {
            global::UnityEngine.Transform child = this.gameObject.transform.Find(childObjectPath);
            if ((( child != default(global::UnityEngine.Transform) ) && ( child.gameObject != default(global::UnityEngine.GameObject) ))) {
                return global::haxe.lang.Runtime.genericCast<T>(((object) (global::hugs.GameObjectMethods.getTypedComponent<object>(child.gameObject, componentType)) ));
            }
            
            return default(T);
        }
        
        
        public static double MIN_OFFSET_SCALE;
        
        public static double MAX_OFFSET_SCALE;
        
        /// <summary>
        /// World transform the widget follows; while it is null, onUpdate does nothing.
        /// </summary>
        public global::UnityEngine.Transform m_worldXfm;
        
        /// <summary>
        /// World-space offset from the anchor, scaled by offsetScale before projection.
        /// </summary>
        public global::math.Vec3D m_offsetPos;
        
        public global::UnityEngine.Vector3 m_widgetPos;
        
        /// <summary>
        /// x/y local scale captured at construction, the base set_scale multiplies.
        /// </summary>
        public global::UnityEngine.Vector2 m_baseScale;
        
        public global::utils.DestroyTracker destroyTracker;
        
        /// <summary>
        /// When true, onUpdate stretches the offset with the combat camera's zoom instead of using
        /// it as it stands.
        /// </summary>
        public bool m_nonlinearScale;
        
        public double scale;
        
        /// <summary>
        /// Cached combat mode, looked up lazily the first time the nonlinear path runs.
        /// </summary>
        public global::controller.gamemode.CombatGameMode m_gameMode;
        
        /// <summary>
        /// Transform of gameObject, cached at construction and moved by onUpdate and set_scale.
        /// </summary>
        public global::UnityEngine.Transform m_cachedXfm;
        
        public global::UnityEngine.GameObject gameObject;
        
        public global::ngui.widget.IWidgetPool pool;
        
        
        /// <summary>
        /// Float-typed field write for dynamic access. With handleProperties set, scale goes
        /// through set_scale so the transform changes too; otherwise only the stored number
        /// changes.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            {
                int fieldHash = hash;
                switch (fieldHash) {
                    case 2026819210:
                    {
                        if (handleProperties) {
                            this.set_scale(((double) (value) ));
                            return value;
                        }
                        else {
                            this.scale = ((double) (value) );
                            return value;
                        }
                        
                    }
                    
                    default:
                    {
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Dynamic field write that switches on the field's hash and casts the value to the field's
        /// type. Unknown hashes fall through to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 1247576284:
                {
                    this.pool = ((global::ngui.widget.IWidgetPool) (value) );
                    return value;
                }
                
                case 1471506513:
                {
                    this.gameObject = ((global::UnityEngine.GameObject) (value) );
                    return value;
                }
                
                case 227442539:
                {
                    this.m_cachedXfm = ((global::UnityEngine.Transform) (value) );
                    return value;
                }
                
                case 1540478407:
                {
                    this.m_gameMode = ((global::controller.gamemode.CombatGameMode) (value) );
                    return value;
                }
                
                // Same rule as the float overload: the property path rescales the transform, the
                // plain path only stores the value.
                case 2026819210:
                {
                    if (handleProperties) {
                        this.set_scale(((double) (global::haxe.lang.Runtime.toDouble(value)) ));
                        return value;
                    }
                    else {
                        this.scale = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                        return value;
                    }
                    
                }
                
                case 291705162:
                {
                    this.m_nonlinearScale = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                case 1953811934:
                {
                    this.destroyTracker = ((global::utils.DestroyTracker) (((object) (value)) ));
                    return value;
                }
                
                case 1124704039:
                {
                    this.m_baseScale = ((global::UnityEngine.Vector2) (value) );
                    return value;
                }
                
                case 533053086:
                {
                    this.m_widgetPos = ((global::UnityEngine.Vector3) (value) );
                    return value;
                }
                
                case 2081841711:
                {
                    this.m_offsetPos = ((global::math.Vec3D) (value) );
                    return value;
                }
                
                case 1272891871:
                {
                    this.m_worldXfm = ((global::UnityEngine.Transform) (value) );
                    return value;
                }
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Dynamic read: methods come back as a Closure bound to this instance, and fields come
        /// back as their current values.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1576601624:
                {
                    return new global::haxe.lang.Closure(this, "getComponentOfType", ((int) (1576601624) ));
                }
                
                case 1978513160:
                {
                    return new global::haxe.lang.Closure(this, "setActive", ((int) (1978513160) ));
                }
                
                case 994869407:
                {
                    return new global::haxe.lang.Closure(this, "dispose", ((int) (994869407) ));
                }
                
                case 612773114:
                {
                    return new global::haxe.lang.Closure(this, "destroy", ((int) (612773114) ));
                }
                
                case 1722973320:
                {
                    return new global::haxe.lang.Closure(this, "onUpdate", ((int) (1722973320) ));
                }
                
                case 1425314383:
                {
                    return new global::haxe.lang.Closure(this, "setWorldXfm", ((int) (1425314383) ));
                }
                
                case 533272301:
                {
                    return new global::haxe.lang.Closure(this, "set_scale", ((int) (533272301) ));
                }
                
                case 1072106709:
                {
                    return new global::haxe.lang.Closure(this, "setOffset", ((int) (1072106709) ));
                }
                
                case 1247576284:
                {
                    return this.pool;
                }
                
                case 1471506513:
                {
                    return this.gameObject;
                }
                
                case 227442539:
                {
                    return this.m_cachedXfm;
                }
                
                case 1540478407:
                {
                    return this.m_gameMode;
                }
                
                case 2026819210:
                {
                    return this.scale;
                }
                
                case 291705162:
                {
                    return this.m_nonlinearScale;
                }
                
                case 1953811934:
                {
                    return this.destroyTracker;
                }
                
                case 1124704039:
                {
                    return this.m_baseScale;
                }
                
                case 533053086:
                {
                    return this.m_widgetPos;
                }
                
                case 2081841711:
                {
                    return this.m_offsetPos;
                }
                
                case 1272891871:
                {
                    return this.m_worldXfm;
                }
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Float-typed read; only scale is handled here, and every other hash goes to the base
        /// class.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            {
                int fieldHash = hash;
                switch (fieldHash) {
                    case 2026819210:
                    {
                        return this.scale;
                    }
                    
                    default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Dynamic call that turns each argument in dynargs into its parameter type. Void methods
        /// break out and return null, while getComponentOfType and set_scale return what they
        /// produce.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            switch (hash) {
                case 1576601624:
                {
                    return this.getComponentOfType<object>(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::System.Type) (dynargs[1]) ));
                }
                
                case 1978513160:
                {
                    this.setActive(global::haxe.lang.Runtime.toBool(dynargs[0]));
                    break;
                }
                
                case 994869407:
                {
                    this.dispose();
                    break;
                }
                
                case 612773114:
                {
                    this.destroy();
                    break;
                }
                
                case 1722973320:
                {
                    this.onUpdate(((global::UnityEngine.Camera) (dynargs[0]) ), global::haxe.lang.Runtime.toDouble(dynargs[1]));
                    break;
                }
                
                case 1425314383:
                {
                    this.setWorldXfm(((global::UnityEngine.Transform) (dynargs[0]) ));
                    break;
                }
                
                case 533272301:
                {
                    return this.set_scale(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
                }
                
                case 1072106709:
                {
                    this.setOffset(((global::math.Vec3D) (dynargs[0]) ));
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
        /// Appends this class's field names ahead of those the base class adds.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("pool");
            baseArr.push("gameMode");
            baseArr.push("gameObject");
            baseArr.push("m_cachedXfm");
            baseArr.push("m_gameMode");
            baseArr.push("scale");
            baseArr.push("m_nonlinearScale");
            baseArr.push("destroyTracker");
            baseArr.push("m_baseScale");
            baseArr.push("m_widgetPos");
            baseArr.push("m_offsetPos");
            baseArr.push("m_worldXfm");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
    }
    
}


namespace ngui.widget {
    /// <summary>
    /// Owns the widget pools and drives them each frame through a persistent helper GameObject.
    /// </summary>
    public class WidgetManager : global::haxe.lang.HxObject, global::continuation.Async, global::haxe.lang.IHxObject {
        
        public WidgetManager(global::haxe.lang.EmptyObject empty) {
        }
        
        
        public WidgetManager() {
            global::ngui.widget.WidgetManager.__hx_ctor_ngui_widget_WidgetManager(this);
        }
        
        
        /// <summary>
        /// The helper GameObject carries a WidgetManagerUpdate component that holds a reference
        /// back to this manager. DontDestroyOnLoad keeps it alive across scene loads until dispose
        /// destroys it.
        /// </summary>
        public static void __hx_ctor_ngui_widget_WidgetManager(global::ngui.widget.WidgetManager me) {
            {
                me.m_pools = new global::haxe.root.Array<object>(new object[]{});
                // A child of the root ResourceDomain named for this manager, so every resource the
                // pools load is scoped under it and released together in dispose.
                me.resourceDomain = global::utils.ResourceDomain.root.addChild("WidgetManager");
                me.m_updater = new global::UnityEngine.GameObject("WidgetManager");
                global::ngui.widget.WidgetManagerUpdate updater = ((global::ngui.widget.WidgetManagerUpdate) (((object) (global::hugs.GameObjectMethods.addTypedComponent<object>(me.m_updater, typeof(global::ngui.widget.WidgetManagerUpdate)))) ));
                updater.widgetManager = me;
                global::UnityEngine.Object.DontDestroyOnLoad(((global::UnityEngine.Object) (me.m_updater) ));
            }
        }
        
        
        public static object __hx_createEmpty() {
            return new global::ngui.widget.WidgetManager(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        public static object __hx_create(global::haxe.root.Array arr) {
            return new global::ngui.widget.WidgetManager();
        }
        
        
        /// <summary>
        /// Insertion order sets the index getPool uses and the order in which update and dispose
        /// visit pools.
        /// </summary>
        public void addPool(global::ngui.widget.IWidgetPool pool) {
            this.m_pools.push(pool);
        }
        
        
        public global::ngui.widget.IWidgetPool getPool(int index) {
            return ((global::ngui.widget.IWidgetPool) (this.m_pools[index]) );
        }
        
        
        /// <summary>
        /// Builds one loader per pool and lets forkLoad run them under the given progress object,
        /// handing __return to forkLoad.
        /// </summary>
        public virtual void preloadPools(global::utils.IProgressObject progress, global::haxe.lang.Function __return) {
            global::haxe.root.Array<object> preloaders = default(global::haxe.root.Array<object>);
            global::haxe.root.Array<object> works = new global::haxe.root.Array<object>(new object[]{});
            int i = 0;
            global::haxe.root.Array<object> pools = this.m_pools;
            while ((i < pools.length)) {
                global::ngui.widget.IWidgetPool pool = ((global::ngui.widget.IWidgetPool) (pools[i]) );
                i = (i + 1);
                // Each pool's preload is wrapped so that when forkLoad calls it with (progress,
                // handler), the manager's resourceDomain is put first as an extra argument.
                works.push(((global::haxe.lang.Function) (new global::ngui.widget.WidgetManager_preloadPools_58__Fun(((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (pool) ), "preload", ((int) (893601737) )))), ((global::utils.ResourceDomain) (this.resourceDomain) ))) ));
            }
            
            preloaders = works;
            global::utils.ForkingProgressObject.forkLoad<object>(progress, preloaders, __return);
        }
        
        
        /// <summary>
        /// Pools get onDestroy before the domain is disposed, so they still hold valid resources
        /// while they tear down.
        /// </summary>
        public virtual void dispose() {
            int i = 0;
            global::haxe.root.Array<object> pools = this.m_pools;
            while ((i < pools.length)) {
                global::ngui.widget.IWidgetPool pool = ((global::ngui.widget.IWidgetPool) (pools[i]) );
                i = (i + 1);
                pool.onDestroy();
            }
            
            this.resourceDomain.dispose();
            this.resourceDomain = default(global::utils.ResourceDomain);
            // Both the domain and the pool list are reset after teardown, so update visits no
            // pools from then on.
            this.m_pools = new global::haxe.root.Array<object>(new object[]{});
            // The helper is destroyed only when one exists, and the field is nulled so this step
            // runs once.
            if ((this.m_updater != default(global::UnityEngine.GameObject))) {
                global::UnityEngine.Object.Destroy(((global::UnityEngine.Object) (this.m_updater) ));
                this.m_updater = default(global::UnityEngine.GameObject);
            }
            
        }
        
        
        /// <summary>
        /// Hands the widget back to the pool recorded in its own pool field, not to one looked up
        /// here.
        /// </summary>
        public virtual void freeFromPool(global::ngui.widget.Widget widget) {
            widget.pool.free(widget);
        }
        
        
        /// <summary>
        /// Camera.main is read once and shared by every pool for the whole frame. Pools receive
        /// Unity's Time.deltaTime for the frame.
        /// </summary>
        public virtual void update(double deltaTime) {
            global::UnityEngine.Camera camera = global::UnityEngine.Camera.main;
            int i = 0;
            global::haxe.root.Array<object> pools = this.m_pools;
            while ((i < pools.length)) {
                global::ngui.widget.IWidgetPool pool = ((global::ngui.widget.IWidgetPool) (pools[i]) );
                i = (i + 1);
                pool.onUpdate(camera, global::UnityEngine.Time.deltaTime);
            }
            
        }
        
        
        /// <summary>
        /// Registered pools, stored untyped and cast to IWidgetPool wherever they are read.
        /// </summary>
        public global::haxe.root.Array<object> m_pools;
        
        /// <summary>
        /// Helper GameObject that carries WidgetManagerUpdate; null after dispose.
        /// </summary>
        public global::UnityEngine.GameObject m_updater;
        
        /// <summary>
        /// Scope for pool resources; disposed and set to null by dispose.
        /// </summary>
        public global::utils.ResourceDomain resourceDomain;
        
        
        /// <summary>
        /// Dynamic field write for the three fields; m_pools is cast back to a typed Array.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 1504186546:
                {
                    this.resourceDomain = ((global::utils.ResourceDomain) (value) );
                    return value;
                }
                
                case 676450615:
                {
                    this.m_updater = ((global::UnityEngine.GameObject) (value) );
                    return value;
                }
                
                case 1998526341:
                {
                    this.m_pools = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value)))) );
                    return value;
                }
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Dynamic read: methods come back as bound closures, and fields come back as their values.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 117802505:
                {
                    return new global::haxe.lang.Closure(this, "update", ((int) (117802505) ));
                }
                
                case 768291890:
                {
                    return new global::haxe.lang.Closure(this, "freeFromPool", ((int) (768291890) ));
                }
                
                case 994869407:
                {
                    return new global::haxe.lang.Closure(this, "dispose", ((int) (994869407) ));
                }
                
                case 1710788494:
                {
                    return new global::haxe.lang.Closure(this, "preloadPools", ((int) (1710788494) ));
                }
                
                case 484389010:
                {
                    return new global::haxe.lang.Closure(this, "getPool", ((int) (484389010) ));
                }
                
                case 110740381:
                {
                    return new global::haxe.lang.Closure(this, "addPool", ((int) (110740381) ));
                }
                
                case 1504186546:
                {
                    return this.resourceDomain;
                }
                
                case 676450615:
                {
                    return this.m_updater;
                }
                
                case 1998526341:
                {
                    return this.m_pools;
                }
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Dynamic call; only getPool returns a value, and the other methods return null.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            switch (hash) {
                case 117802505:
                {
                    this.update(global::haxe.lang.Runtime.toDouble(dynargs[0]));
                    break;
                }
                
                case 768291890:
                {
                    this.freeFromPool(((global::ngui.widget.Widget) (dynargs[0]) ));
                    break;
                }
                
                case 994869407:
                {
                    this.dispose();
                    break;
                }
                
                case 1710788494:
                {
                    this.preloadPools(((global::utils.IProgressObject) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
                    break;
                }
                
                case 484389010:
                {
                    return this.getPool(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
                }
                
                case 110740381:
                {
                    this.addPool(((global::ngui.widget.IWidgetPool) (dynargs[0]) ));
                    break;
                }
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
            return default(object);
        }
        
        
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("resourceDomain");
            baseArr.push("m_updater");
            baseArr.push("m_pools");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
        
        
    }
    
}


namespace ngui.widget {
    /// <summary>
    /// Two-argument adapter around a three-argument function: it stores the first argument a1 and
    /// passes it in front of the two it receives at call time.
    /// </summary>
    public class WidgetManager_preloadPools_58__Fun : global::haxe.lang.Function {
        
        public WidgetManager_preloadPools_58__Fun(global::haxe.lang.Function f, global::utils.ResourceDomain a1) : base(2, 0) {
            this.f = f;
            this.a1 = a1;
        }
        
        
        /// <summary>
        /// Arguments arrive as progress then handler. They are passed on as (a1, progress,
        /// handler), and the inner function's return value is dropped.
        /// </summary>
        public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
            global::haxe.lang.Function handler = ((global::haxe.lang.Function) (((object) (((__fn_dyn2 == global::haxe.lang.Runtime.undefined)) ? (((global::haxe.lang.Function) (((object) (__fn_float2)) )) ) : (((global::haxe.lang.Function) (__fn_dyn2) )))) ));
            global::utils.IProgressObject progress = ((global::utils.IProgressObject) (((object) (((__fn_dyn1 == global::haxe.lang.Runtime.undefined)) ? (((global::utils.IProgressObject) (((object) (__fn_float1)) )) ) : (((global::utils.IProgressObject) (__fn_dyn1) )))) ));
            this.f.__hx_invoke3_o(default(double), this.a1, default(double), progress, default(double), handler);
            return default(object);
        }
        
        
        public global::haxe.lang.Function f;
        
        public global::utils.ResourceDomain a1;
        
    }
    
}
