/*
 * Describes one change to a single component property: a target path, an operation kind (Override,
 * Add or Multiply), an operand, and an equivalence class with a priority. applyValue turns a
 * current property value into the modified one. validate checks that the target field carries
 * "moddable" metadata and that the math kinds have a numeric or null operand. ModdableComponent
 * and PropertyModComponent build and pass these objects; the __hx_ methods expose their fields by
 * hash.
 */
namespace model.component.property {
    public sealed class PropertyMod : haxe.lang.HxObject {
        public PropertyPath path;

        public string equivalenceClass;

        /// <summary>
        /// Defaults to 0 when the constructor receives a null priority.
        /// </summary>
        public double equivalencePriority;

        /// <summary>
        /// Selects the branch taken in applyValue and whether validateValueAndModAreCompatible
        /// restricts m_value.
        /// </summary>
        public PropertyModType m_type;

        /// <summary>
        /// Untyped operand; only the Add and Multiply kinds require it to be numeric or null.
        /// </summary>
        public object m_value;

        /// <summary>
        /// Leaves every field at its default; __hx_createEmpty uses it before fields are filled in
        /// dynamically.
        /// </summary>
        public PropertyMod(haxe.lang.EmptyObject empty) {
        }

        public PropertyMod(PropertyPath path, PropertyModType type, object value, string equivalenceClass, haxe.lang.Null<double> equivalencePriority) {
            __hx_ctor_model_component_property_PropertyMod(this, path, type, value, equivalenceClass, equivalencePriority);
        }

        /// <summary>
        /// A priority given as null is stored as 0; the other arguments are stored unchanged.
        /// </summary>
        public static void __hx_ctor_model_component_property_PropertyMod(PropertyMod self, PropertyPath path, PropertyModType type, object value, string equivalenceClass, haxe.lang.Null<double> equivalencePriority) {
            self.equivalenceClass = equivalenceClass;
            self.equivalencePriority = equivalencePriority.hasValue ? equivalencePriority.value : 0d;
            self.path = path;
            self.m_type = type;
            self.m_value = value;
        }

        public static object __hx_createEmpty() {
            return new PropertyMod(haxe.lang.EmptyObject.EMPTY);
        }

        /// <summary>
        /// Positional argument order is path, type (unboxed through int), value, equivalence class,
        /// priority.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr) {
            return new PropertyMod((PropertyPath)arr[0], (PropertyModType)(int)arr[1], arr[2], haxe.lang.Runtime.toString(arr[3]), haxe.lang.Null<object>.ofDynamic<double>(arr[4]));
        }

        public object getValue() {
            return m_value;
        }

        public string toString() {
            return "Mod: " + haxe.root.Std.@string(m_type)
                + " Value: " + haxe.root.Std.@string(m_value)
                + ", Path: " + haxe.root.Std.@string(path)
                + ", Equivalence Class: " + haxe.root.Std.@string(equivalenceClass)
                + ", Priority: " + haxe.lang.Runtime.toString(equivalencePriority);
        }

        /// <summary>
        /// Returns null when valid, otherwise the first error found; the moddable-metadata check on
        /// the target field runs before the operand check.
        /// </summary>
        public string validate() {
            if (!serialization.@internal.TypeUtils.fieldHasMeta(path.get_classType(), path.propName, "moddable")) {
                return "Property mod cannot target non-moddable property: " + haxe.root.Std.@string(haxe.root.Type.getClassName(path.get_classType())) + "." + haxe.root.Std.@string(path.propName);
            }
            string error = validateValueAndModAreCompatible(m_value);
            if (error != null) {
                return error;
            }
            return null;
        }

        /// <summary>
        /// For Add or Multiply the operand's runtime type must be TInt, TFloat or TNull; Add with
        /// the string "x" returns an error, while Override accepts any operand.
        /// </summary>
        public string validateValueAndModAreCompatible(object value) {
            if (m_type == PropertyModType.Add || m_type == PropertyModType.Multiply) {
                object valueType = haxe.root.Type.@typeof(value);
                if (valueType != (object)haxe.root.ValueType.TInt && valueType != (object)haxe.root.ValueType.TFloat && valueType != (object)haxe.root.ValueType.TNull) {
                    return "Cannot use math mod type " + haxe.root.Std.@string(m_type) + " with value type " + haxe.root.Std.@string(valueType);
                }
            }
            return null;
        }

        /// <summary>
        /// Override ignores the input; Add with input 10 and operand 5 gives 15 via Runtime.plus;
        /// Multiply with input 10 and operand 1.5 converts both to double and gives 15.0; any other
        /// kind gives null.
        /// </summary>
        public object applyValue(object input) {
            switch (m_type) {
            case PropertyModType.Override:
                return m_value;
            case PropertyModType.Add:
                return haxe.lang.Runtime.plus(input, m_value);
            case PropertyModType.Multiply:
                return haxe.lang.Runtime.toDouble(input) * haxe.lang.Runtime.toDouble(m_value);
            default:
                return null;
            }
        }

        /// <summary>
        /// Float setter path; a double written to m_value is stored boxed as an object.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            switch (hash) {
            case 1648580319:
                m_value = value;
                return value;
            case 6670448:
                equivalencePriority = value;
                return value;
            default:
                return base.__hx_setField_f(@field, hash, value, handleProperties);
            }
        }

        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
            case 1648580319:
                m_value = value;
                return value;
            case 352346892:
                m_type = (PropertyModType)(int)value;
                return value;
            case 6670448:
                equivalencePriority = haxe.lang.Runtime.toDouble(value);
                return value;
            case 1332988844:
                equivalenceClass = haxe.lang.Runtime.toString(value);
                return value;
            case 1246881189:
                path = (PropertyPath)value;
                return value;
            default:
                return base.__hx_setField(@field, hash, value, handleProperties);
            }
        }

        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
            case 1560935203:
                return new haxe.lang.Closure(this, "applyValue", 1560935203);
            case 1112722786:
                return new haxe.lang.Closure(this, "validateValueAndModAreCompatible", 1112722786);
            case 82038934:
                return new haxe.lang.Closure(this, "validate", 82038934);
            case 946786476:
                return new haxe.lang.Closure(this, "toString", 946786476);
            case 294620923:
                return new haxe.lang.Closure(this, "getValue", 294620923);
            case 1648580319:
                return m_value;
            case 352346892:
                return m_type;
            case 6670448:
                return equivalencePriority;
            case 1332988844:
                return equivalenceClass;
            case 1246881189:
                return path;
            default:
                return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
            }
        }

        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
            case 1648580319:
                return haxe.lang.Runtime.toDouble(m_value);
            case 6670448:
                return equivalencePriority;
            default:
                return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
            }
        }

        public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
            switch (hash) {
            case 1560935203:
                return applyValue(dynargs[0]);
            case 1112722786:
                return validateValueAndModAreCompatible(dynargs[0]);
            case 82038934:
                return validate();
            case 946786476:
                return toString();
            case 294620923:
                return getValue();
            default:
                return base.__hx_invokeField(@field, hash, dynargs);
            }
        }

        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            baseArr.push("m_value");
            baseArr.push("m_type");
            baseArr.push("equivalencePriority");
            baseArr.push("equivalenceClass");
            baseArr.push("path");
            base.__hx_getFields(baseArr);
        }

        /// <summary>
        /// Routes the .NET ToString override to toString so both produce the same text.
        /// </summary>
        public override string ToString() {
            return toString();
        }
    }
}
