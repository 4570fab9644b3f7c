/*
 * Holds the settings for one property mod and applies it to an entity through apply and canApply,
 * which are taken from IProcComponent. onInit combines the configured fields into m_mod, so apply
 * and canApply rely on onInit having run first. validate builds a throwaway mod to check the
 * configuration. apply and canApply obtain or add a ModdableComponent on the target entity and
 * delegate to it. canApply can also require that the target's physics body belongs to every group
 * in procCollisionGroups.
 */
namespace model.component.property {
    public class PropertyModComponent : ModelComponent, haxe.lang.IHxObject, model.component.ai.procs.IProcComponent {
        public static object __meta__;

        public PropertyPath path;

        public PropertyModType type;

        /// <summary>
        /// Untyped operand; validate checks it against type through PropertyMod.
        /// </summary>
        public object value;

        /// <summary>
        /// Defaults to -1 and is passed unchanged as the duration on every apply.
        /// </summary>
        public double duration;

        public string equivalenceClass;

        public double equivalencePriority;

        /// <summary>
        /// Null means no collision-group filter in canApply; an empty array is rejected by
        /// validate.
        /// </summary>
        public haxe.root.Array<object> procCollisionGroups;

        /// <summary>
        /// Built in onInit from the configured fields; fields changed after onInit do not reach it.
        /// </summary>
        public PropertyMod m_mod;

        public PropertyModComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }

        public PropertyModComponent() : base(haxe.lang.EmptyObject.EMPTY) {
            __hx_ctor_model_component_property_PropertyModComponent(this);
        }

        /// <summary>
        /// duration, equivalenceClass, equivalencePriority and procCollisionGroups carry two
        /// metadata entries, while path, type and value carry one; the table keys use the same
        /// hashes as __hx_setField.
        /// </summary>
        static PropertyModComponent() {
            object pathMeta = new haxe.lang.DynamicObject(new int[] { 742910010 }, new object[1], new int[0], new double[0]);
            object typeMeta = new haxe.lang.DynamicObject(new int[] { 742910010 }, new object[1], new int[0], new double[0]);
            object valueMeta = new haxe.lang.DynamicObject(new int[] { 742910010 }, new object[1], new int[0], new double[0]);
            object durationMeta = new haxe.lang.DynamicObject(new int[] { 510570400, 742910010 }, new object[2], new int[0], new double[0]);
            object equivalenceClassMeta = new haxe.lang.DynamicObject(new int[] { 510570400, 742910010 }, new object[2], new int[0], new double[0]);
            object equivalencePriorityMeta = new haxe.lang.DynamicObject(new int[] { 510570400, 742910010 }, new object[2], new int[0], new double[0]);
            object procCollisionGroupsMeta = new haxe.lang.DynamicObject(new int[] { 510570400, 742910010 }, new object[2], new int[0], new double[0]);
            object fieldMeta = new haxe.lang.DynamicObject(
                new int[] { 6670448, 68246384, 344854356, 834174833, 1246881189, 1292432058, 1332988844 },
                new object[] { equivalencePriorityMeta, procCollisionGroupsMeta, durationMeta, valueMeta, pathMeta, typeMeta, equivalenceClassMeta },
                new int[0], new double[0]);
            __meta__ = new haxe.lang.DynamicObject(new int[] { 9342585 }, new object[] { fieldMeta }, new int[0], new double[0]);
        }

        /// <summary>
        /// Sets the defaults: duration -1, no equivalence class, priority 0, no collision groups;
        /// path, type and value stay unset until configured.
        /// </summary>
        public static void __hx_ctor_model_component_property_PropertyModComponent(PropertyModComponent self) {
            self.m_mod = null;
            self.procCollisionGroups = null;
            ModelComponent.__hx_ctor_model_component_ModelComponent(self);
            self.duration = -1d;
            self.equivalenceClass = null;
            self.equivalencePriority = 0d;
        }

        public static int ___deflatable_version() {
            return 0;
        }

        public static object __hx_createEmpty() {
            return new PropertyModComponent(haxe.lang.EmptyObject.EMPTY);
        }

        public static object __hx_create(haxe.root.Array arr) {
            return new PropertyModComponent();
        }

        /// <summary>
        /// A throwaway PropertyMod reuses its validation for path, moddable metadata and operand
        /// compatibility; the empty-group check runs only if that passes.
        /// </summary>
        public virtual string validate() {
            PropertyMod mod = new PropertyMod(path, type, value, equivalenceClass, new haxe.lang.Null<double>(equivalencePriority, true));
            string error = mod.validate();
            if (error != null) {
                return error;
            }
            if (procCollisionGroups != null && procCollisionGroups.length == 0) {
                return "procCollisionGroups cannot be empty";
            }
            return null;
        }

        /// <summary>
        /// Builds the mod once, before the base initialization runs.
        /// </summary>
        public override Result onInit() {
            m_mod = new PropertyMod(path, type, value, equivalenceClass, new haxe.lang.Null<double>(equivalencePriority, true));
            return base.onInit();
        }

        /// <summary>
        /// getOrAddComponent means the first mod applied to an entity creates its
        /// ModdableComponent. Result index 0 is treated as a failure and its first parameter as the
        /// message; index 1 carries the component.
        /// </summary>
        public virtual Result apply(model.entity.ModelEntity entity, model.entity.ModelEntity source, model.entity.ModelEntity sourceAbility) {
            ModdableComponent moddable = null;
            Result lookup = entity.getOrAddComponent<object>(typeof(ModdableComponent));
            switch (lookup.index) {
            case 0:
                return Result.Error(haxe.lang.Runtime.toString(lookup.@params[0]));
            case 1:
                moddable = (ModdableComponent)lookup.@params[0];
                break;
            }
            // Duration is always passed as a non-null value, so the default -1 reaches
            // ModdableComponent the same way a null duration would.
            return moddable.apply(m_mod, new haxe.lang.Null<double>(duration, true));
        }

        /// <summary>
        /// Uses the same getOrAddComponent lookup as apply, so this check can also add a
        /// ModdableComponent to the entity.
        /// </summary>
        public virtual Result canApply(model.entity.ModelEntity entity, model.entity.ModelEntity source, model.entity.ModelEntity sourceAbility) {
            ModdableComponent moddable = null;
            Result lookup = entity.getOrAddComponent<object>(typeof(ModdableComponent));
            switch (lookup.index) {
            case 0:
                return Result.Error(haxe.lang.Runtime.toString(lookup.@params[0]));
            case 1:
                moddable = (ModdableComponent)lookup.@params[0];
                break;
            }
            if (procCollisionGroups != null) {
                System.Type physicsType = typeof(model.component.physics.PhysicsComponent);
                model.component.physics.PhysicsComponent physics;
                // Same map-first, getComponent_-fallback lookup that ModdableComponent uses, here
                // for the physics component.
                if (entity.m_componentTypeMap.exists(physicsType)) {
                    physics = (model.component.physics.PhysicsComponent)(object)entity.m_componentTypeMap.@get(physicsType).value;
                } else {
                    physics = (model.component.physics.PhysicsComponent)entity.getComponent_<object>(physicsType);
                }
                // An entity without physics simply cannot receive the mod; this is a
                // Success(false), not an Error.
                if (physics == null) {
                    return Result.Success(false);
                }
                // Every group bit must be present: with a mask of 0110, a body group of 0100 gives
                // 0100, which is not 0110, so the check fails, while 1110 passes.
                long mask = model.component.physics.PhysicsCollisionBits.getMask(procCollisionGroups);
                if ((physics.body.collisionGroup & mask) != mask) {
                    return Result.Success(false);
                }
            }
            // Passing the collision filter still requires the target component to exist on the
            // entity.
            return Result.Success(moddable.canApply(m_mod));
        }

        /// <summary>
        /// Returns the configured duration, or -1 when none was set.
        /// </summary>
        public virtual double getDurationForFX() {
            return duration;
        }

        /// <summary>
        /// A double written to value is stored boxed as an object.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            switch (hash) {
            case 6670448:
                equivalencePriority = value;
                return value;
            case 344854356:
                duration = value;
                return value;
            case 834174833:
                this.value = value;
                return value;
            default:
                return base.__hx_setField_f(@field, hash, value, handleProperties);
            }
        }

        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
            case 30119600:
                m_mod = (PropertyMod)value;
                return value;
            case 68246384:
                procCollisionGroups = (haxe.root.Array<object>)haxe.root.Array<object>.__hx_cast<object>((haxe.root.Array)value);
                return value;
            case 6670448:
                equivalencePriority = haxe.lang.Runtime.toDouble(value);
                return value;
            case 1332988844:
                equivalenceClass = haxe.lang.Runtime.toString(value);
                return value;
            case 344854356:
                duration = haxe.lang.Runtime.toDouble(value);
                return value;
            case 834174833:
                this.value = value;
                return value;
            case 1292432058:
                type = (PropertyModType)(int)value;
                return value;
            case 1246881189:
                path = (PropertyPath)value;
                return value;
            default:
                return base.__hx_setField(@field, hash, value, handleProperties);
            }
        }

        /// <summary>
        /// Method hashes return bound closures and field hashes return the current values; unknown
        /// hashes go to the base class.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
            case 452497969:
                return new haxe.lang.Closure(this, "getDurationForFX", 452497969);
            case 315541310:
                return new haxe.lang.Closure(this, "canApply", 315541310);
            case 607880558:
                return new haxe.lang.Closure(this, "apply", 607880558);
            case 1749369807:
                return new haxe.lang.Closure(this, "onInit", 1749369807);
            case 82038934:
                return new haxe.lang.Closure(this, "validate", 82038934);
            case 30119600:
                return m_mod;
            case 68246384:
                return procCollisionGroups;
            case 6670448:
                return equivalencePriority;
            case 1332988844:
                return equivalenceClass;
            case 344854356:
                return duration;
            case 834174833:
                return value;
            case 1292432058:
                return type;
            case 1246881189:
                return path;
            default:
                return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
            }
        }

        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
            case 6670448:
                return equivalencePriority;
            case 344854356:
                return duration;
            case 834174833:
                return haxe.lang.Runtime.toDouble(value);
            default:
                return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
            }
        }

        /// <summary>
        /// onInit is routed through slowCallField; apply and canApply cast all three dynamic
        /// arguments to ModelEntity.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
            switch (hash) {
            case 1749369807:
                return haxe.lang.Runtime.slowCallField(this, @field, dynargs);
            case 452497969:
                return getDurationForFX();
            case 315541310:
                return canApply((model.entity.ModelEntity)dynargs[0], (model.entity.ModelEntity)dynargs[1], (model.entity.ModelEntity)dynargs[2]);
            case 607880558:
                return apply((model.entity.ModelEntity)dynargs[0], (model.entity.ModelEntity)dynargs[1], (model.entity.ModelEntity)dynargs[2]);
            case 82038934:
                return validate();
            default:
                return base.__hx_invokeField(@field, hash, dynargs);
            }
        }

        /// <summary>
        /// Own field names are pushed before the base class adds its names.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            baseArr.push("m_mod");
            baseArr.push("procCollisionGroups");
            baseArr.push("equivalencePriority");
            baseArr.push("equivalenceClass");
            baseArr.push("duration");
            baseArr.push("value");
            baseArr.push("type");
            baseArr.push("path");
            base.__hx_getFields(baseArr);
        }
    }
}
