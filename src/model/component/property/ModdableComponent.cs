/*
 * Lets an entity carry timed modifications to properties of its other components, with a
 * PropertyModManager doing the bookkeeping. apply finds the target component from the mod's path
 * class type through lookupComponent, then passes the mod, the target and a duration to the
 * manager. onUpdate forwards each tick's deltaTime to the manager. When storeMods is set,
 * preSerialize snapshots the active mods into m_modsToApply and postSerialize clears them again.
 * If that list is populated when the component awakens, for example through __hx_setField, each
 * entry is reapplied with its remaining time and the list is cleared. The __hx_ methods expose
 * fields and methods by hash for dynamic access.
 */
namespace model.component.property {
    public class ModdableComponent : ModelComponent {
        public static object __meta__;

        /// <summary>
        /// Created in the constructor; apply, hasAppliedMod, removeAll, getModString, onUpdate and
        /// preSerialize all delegate to this manager.
        /// </summary>
        public PropertyModManager m_modMgr;

        /// <summary>
        /// Entries are read dynamically for a "mod" and a "timeLeft" field; it is non-null only
        /// between preSerialize and postSerialize, or until onAwaken consumes it.
        /// </summary>
        public haxe.root.Array<object> m_modsToApply;

        /// <summary>
        /// Gates both the snapshot in preSerialize and the replay in onAwaken; when false, pending
        /// entries are discarded on awaken instead of applied.
        /// </summary>
        public bool storeMods;

        /// <summary>
        /// Skips all field setup, so m_modMgr stays null until a value is assigned through
        /// __hx_setField; __hx_createEmpty uses this path.
        /// </summary>
        public ModdableComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }

        public ModdableComponent() : base(haxe.lang.EmptyObject.EMPTY) {
            __hx_ctor_model_component_property_ModdableComponent(this);
        }

        /// <summary>
        /// Builds the metadata table in __meta__ for m_modMgr and storeMods, keyed by the same
        /// hashes that __hx_setField uses for those two fields.
        /// </summary>
        static ModdableComponent() {
            object modMgrMeta = new haxe.lang.DynamicObject(new int[] { 1139550208 }, new object[1], new int[0], new double[0]);
            object storeModsMeta = new haxe.lang.DynamicObject(new int[] { 742910010 }, new object[1], new int[0], new double[0]);
            object fieldMeta = new haxe.lang.DynamicObject(new int[] { 161906440, 612243442 }, new object[] { modMgrMeta, storeModsMeta }, new int[0], new double[0]);
            __meta__ = new haxe.lang.DynamicObject(new int[] { 9342585 }, new object[] { fieldMeta }, new int[0], new double[0]);
        }

        /// <summary>
        /// The manager is created only after the base constructor has run, so every component built
        /// through the public constructor has a fresh, empty manager.
        /// </summary>
        public static void __hx_ctor_model_component_property_ModdableComponent(ModdableComponent self) {
            self.m_modsToApply = null;
            self.m_modMgr = null;
            ModelComponent.__hx_ctor_model_component_ModelComponent(self);
            self.m_modMgr = new PropertyModManager();
        }

        public static int ___deflatable_version() {
            return 0;
        }

        public static object __hx_createEmpty() {
            return new ModdableComponent(haxe.lang.EmptyObject.EMPTY);
        }

        public static object __hx_create(haxe.root.Array arr) {
            return new ModdableComponent();
        }

        /// <summary>
        /// Each stored timeLeft becomes the duration of the reapplied mod, so a mod saved with 3.5
        /// remaining resumes with 3.5 rather than its full length. Results of apply are ignored, so
        /// a mod whose target component is missing is silently dropped.
        /// </summary>
        public override Result onAwaken() {
            if (storeMods && m_modsToApply != null) {
                haxe.root.Array<object> pending = m_modsToApply;
                for (int i = 0; i < pending.length; i++) {
                    object entry = pending[i];
                    PropertyMod mod = (PropertyMod)haxe.lang.Runtime.getField(entry, "mod", 5445314, true);
                    double timeLeft = haxe.lang.Runtime.getField_f(entry, "timeLeft", 1745980084, true);
                    apply(mod, new haxe.lang.Null<double>(timeLeft, true));
                }
            }
            // Cleared even when storeMods is false, so a snapshot is replayed at most once.
            m_modsToApply = null;
            return base.onAwaken();
        }

        /// <summary>
        /// The base update runs first; the manager then advances its mod timers by the same
        /// deltaTime.
        /// </summary>
        public override void onUpdate(double deltaTime) {
            base.onUpdate(deltaTime);
            m_modMgr.onUpdate(deltaTime);
        }

        /// <summary>
        /// Checks the owner's type map first and falls back to getComponent_; callers treat a null
        /// result as "no such component".
        /// </summary>
        private object lookupComponent(System.Type componentType) {
            model.entity.ModelEntity owner = this.entity;
            if (owner.m_componentTypeMap.exists(componentType)) {
                return owner.m_componentTypeMap.@get(componentType).value;
            }
            return owner.getComponent_<object>(componentType);
        }

        /// <summary>
        /// A null duration is turned into -1 before it reaches the manager. A missing target yields
        /// an Error naming the entity's templateID and the wanted type; otherwise the manager's
        /// return value is wrapped in Success.
        /// </summary>
        public virtual Result apply(PropertyMod mod, haxe.lang.Null<double> duration) {
            double time = duration.hasValue ? duration.value : -1d;
            object target = lookupComponent(mod.path.get_classType());
            if (target == null) {
                return Result.Error("target " + haxe.root.Std.@string(this.entity.templateID) + " has no component of type " + haxe.root.Std.@string(mod.path.get_classType()));
            }
            return Result.Success(m_modMgr.apply(mod, target, new haxe.lang.Null<double>(time, true)));
        }

        /// <summary>
        /// Only checks that a component of the mod's target type exists; nothing about the value or
        /// the mod type is checked here.
        /// </summary>
        public virtual bool canApply(PropertyMod mod) {
            return lookupComponent(mod.path.get_classType()) != null;
        }

        public virtual bool hasAppliedMod(string equivalenceClass) {
            return m_modMgr.hasAppliedMod(equivalenceClass);
        }

        public virtual void removeAll() {
            m_modMgr.removeAll();
        }

        /// <summary>
        /// Snapshots only when no list is already held, so repeated calls before postSerialize keep
        /// the first snapshot.
        /// </summary>
        public virtual void preSerialize(serialization.Deflater deflater) {
            if (storeMods && m_modsToApply == null) {
                m_modsToApply = m_modMgr.getActiveMods();
            }
        }

        public virtual void postSerialize() {
            m_modsToApply = null;
        }

        /// <summary>
        /// Returns null when the entity lacks the target component; otherwise the manager formats
        /// the string for that component and path.
        /// </summary>
        public virtual string getModString(PropertyPath path) {
            object target = lookupComponent(path.get_classType());
            if (target == null) {
                return null;
            }
            return m_modMgr.getModString(target, path);
        }

        /// <summary>
        /// storeMods is coerced with toBool and m_modsToApply is cast to a typed array; unknown
        /// hashes fall through to the base class.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
            case 612243442:
                storeMods = haxe.lang.Runtime.toBool(value);
                return value;
            case 772015216:
                m_modsToApply = (haxe.root.Array<object>)haxe.root.Array<object>.__hx_cast<object>((haxe.root.Array)value);
                return value;
            case 161906440:
                m_modMgr = (PropertyModManager)value;
                return value;
            default:
                return base.__hx_setField(@field, hash, value, handleProperties);
            }
        }

        /// <summary>
        /// Method hashes return bound closures and field hashes return the current values; anything
        /// else is resolved by the base class.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
            case 824626621:
                return new haxe.lang.Closure(this, "getModString", 824626621);
            case 581250400:
                return new haxe.lang.Closure(this, "postSerialize", 581250400);
            case 452084029:
                return new haxe.lang.Closure(this, "preSerialize", 452084029);
            case 1256527677:
                return new haxe.lang.Closure(this, "removeAll", 1256527677);
            case 915519871:
                return new haxe.lang.Closure(this, "hasAppliedMod", 915519871);
            case 315541310:
                return new haxe.lang.Closure(this, "canApply", 315541310);
            case 607880558:
                return new haxe.lang.Closure(this, "apply", 607880558);
            case 1722973320:
                return new haxe.lang.Closure(this, "onUpdate", 1722973320);
            case 1835612744:
                return new haxe.lang.Closure(this, "onAwaken", 1835612744);
            case 612243442:
                return storeMods;
            case 772015216:
                return m_modsToApply;
            case 161906440:
                return m_modMgr;
            default:
                return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
            }
        }

        /// <summary>
        /// onUpdate and onAwaken are routed through slowCallField. For apply, the second dynamic
        /// argument is converted into a nullable double, so a null argument becomes the -1
        /// duration.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
            switch (hash) {
            case 1722973320:
            case 1835612744:
                return haxe.lang.Runtime.slowCallField(this, @field, dynargs);
            case 824626621:
                return getModString((PropertyPath)dynargs[0]);
            case 581250400:
                postSerialize();
                return null;
            case 452084029:
                preSerialize((serialization.Deflater)dynargs[0]);
                return null;
            case 1256527677:
                removeAll();
                return null;
            case 915519871:
                return hasAppliedMod(haxe.lang.Runtime.toString(dynargs[0]));
            case 315541310:
                return canApply((PropertyMod)dynargs[0]);
            case 607880558:
                return apply((PropertyMod)dynargs[0], haxe.lang.Null<object>.ofDynamic<double>(dynargs[1]));
            default:
                return base.__hx_invokeField(@field, hash, dynargs);
            }
        }

        /// <summary>
        /// Own field names are pushed before the base class adds its names.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            baseArr.push("storeMods");
            baseArr.push("m_modsToApply");
            baseArr.push("m_modMgr");
            base.__hx_getFields(baseArr);
        }
    }
}
