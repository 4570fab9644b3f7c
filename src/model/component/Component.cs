/*
 * Defines the base model component that an entity owns, plus a small record describing one level.
 * A component is bound to its entity by setTemplateData, which walks a list of property
 * definitions and writes each value onto the component. Template parameters in that list are
 * resolved through extractParameterizedValue against the entity's parameter map.
 * extractParameterizedValue recurses through nested values and uses three small function objects
 * to apply itself to each element of argument and item arrays. Lifecycle hooks default to success
 * or no-ops, and hash-keyed dispatch methods expose fields and methods to reflective callers.
 */
using haxe.lang;
using haxe.root;
using haxe.ds;
using model.tpl;
using serialization.@internal;

namespace model.component {
	/// <summary>
	/// Base component whose only instance state is entity; getComponent, setTemplateData and
	/// toString all read it.
	/// </summary>
	public class ModelComponent : HxObject, continuation.Async, IHxObject, InitializeSiblingReferences, serialization.Deflatable, utils.MemTrack {
		public static object __meta__;
		/// <summary>
		/// Owning entity, set by setTemplateData or reflective __hx_setField and cleared by
		/// onSleep. getComponent dereferences it without a null check, so a component must be bound
		/// before that call.
		/// </summary>
		public model.entity.ModelEntity entity;

		/// <summary>
		/// Creates an instance without running the initializing constructor body; __hx_createEmpty
		/// uses this form.
		/// </summary>
		public ModelComponent(EmptyObject empty){
		}

		public ModelComponent(){
			__hx_ctor_model_component_ModelComponent(this);
		}

		/// <summary>
		/// Builds class metadata as three nested dynamic objects. The innermost holds one null
		/// slot, the middle one keys it under the same hash that __hx_getField and __hx_setField
		/// use for entity, and the outer one wraps that under a further key.
		/// </summary>
		static ModelComponent(){
			object entityMeta = new DynamicObject(new int[]{1139550208}, new object[1], new int[0], new double[0]);
			object fieldsMeta = new DynamicObject(new int[]{85725987}, new object[]{entityMeta}, new int[0], new double[0]);
			__meta__ = new DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[0], new double[0]);
		}

		public static void __hx_ctor_model_component_ModelComponent(ModelComponent __temp_me292){
		}

		/// <summary>
		/// Converts a dynamic value to a boolean by its runtime type category. Category 0 is false,
		/// categories 1 and 2 are true only when the value compares greater than 0, category 3 is
		/// true only when it equals true, and anything else is true when non-null. For example, in
		/// the compared categories 3 gives true while 0 and -2 give false.
		/// </summary>
		public static bool coerceBool(object t){
			ValueType type = Type.@typeof(t);
			switch (type.index){
			case 0:
				return false;
			case 1:
			case 2:
				return Runtime.compare(t, (object)0) > 0;
			case 3:
				return Runtime.eq(t, (object)true);
			default:
				return !(t == null);
			}
		}

		/// <summary>
		/// Resolves one parameterized value against the template parameter map, choosing a case by
		/// the value's constructor index and recursing into nested values. In the shown code, id
		/// and fieldName are only handed on to recursive calls.
		/// </summary>
		public static object extractParameterizedValue(string id, string fieldName, ParameterizedValue value, StringMap @params){
			switch (value.index){
			// Index 0 yields null, as does any index not matched below.
			case 0:
				return null;

			// Index 1 carries a literal that is returned unchanged.
			case 1:
				return value.@params[0];

			// Index 2 is a property path: the first element is looked up in the params map, and
			// each later element reads a property off the result so far. For the path [a, b, c],
			// the result is params.get(a).b.c.
			case 2: {
				Array<object> path = (Array<object>)Array<object>.__hx_cast<object>((Array)value.@params[0]);
				object current = Runtime.callField((object)@params, "get", 5144726, (Array)new Array<object>(new object[]{Runtime.toString(path[0])}));
				int i = 1;
				int length = path.length;
				// Starts at 1 because element 0 was already used for the map lookup.
				while (i < length){
					int index = i++;
					current = Reflect.getProperty(current, Runtime.toString(path[index]));
				}
				return current;
			}

			// Index 3 is a conditional: the parameter named by element 0 goes through coerceBool,
			// and only the chosen branch is resolved.
			case 3: {
				ParameterizedValue whenTrue = (ParameterizedValue)value.@params[1];
				ParameterizedValue whenFalse = (ParameterizedValue)value.@params[2];
				string name = Runtime.toString(value.@params[0]);
				object condition = Runtime.callField((object)@params, "get", 5144726, (Array)new Array<object>(new object[]{name}));
				if (coerceBool(condition)) {
					return extractParameterizedValue(id, fieldName, whenTrue, @params);
				}
				return extractParameterizedValue(id, fieldName, whenFalse, @params);
			}

			// Index 4 builds an object: every argument is resolved first, then the class named by
			// element 0 is created with them. If creation throws, the exception is stored in
			// Exceptions.exception and null is returned.
			case 4: {
				Array<object> argValues = (Array<object>)Array<object>.__hx_cast<object>((Array)value.@params[1]);
				string typeName = Runtime.toString(value.@params[0]);
				Function extract = new ModelComponent_extractParameterizedValue_149__Fun(id, @params, fieldName);
				Array args = argValues.map<object>(extract);
				System.Type cls = Type.resolveClass(typeName);
				object instance = null;
				try {
					instance = Type.createInstance<object>(cls, args);
				}
				catch (System.Exception ex) {
					Exceptions.exception = ex;
				}
				return instance;
			}

			// Index 5 creates the named class with no arguments, then sets each entry of the field
			// map as a property, resolving each value recursively in the map iterator's order.
			case 5: {
				StringMap<object> fields = (StringMap<object>)StringMap<object>.__hx_cast<object>((StringMap)value.@params[1]);
				string typeName = Runtime.toString(value.@params[0]);
				System.Type cls = Type.resolveClass(typeName);
				object instance = Type.createInstance<object>(cls, new Array<object>(new object[0]));
				object keys = new haxe.ds._StringMap.StringMapKeyIterator<object>(fields);
				while (Runtime.toBool(Runtime.callField(keys, "hasNext", 407283053, (Array)null))){
					string name = Runtime.toString(Runtime.callField(keys, "next", 1224901875, (Array)null));
					Reflect.setProperty(instance, name, extractParameterizedValue(id, fieldName, (ParameterizedValue)fields.@get(name).value, @params));
				}
				return instance;
			}

			// Index 6 builds an enum value from an enum name, a constructor name and resolved
			// arguments.
			case 6: {
				Array<object> argValues = (Array<object>)Array<object>.__hx_cast<object>((Array)value.@params[2]);
				string constructorName = Runtime.toString(value.@params[1]);
				string enumName = Runtime.toString(value.@params[0]);
				Function extract = new ModelComponent_extractParameterizedValue_167__Fun(id, @params, fieldName);
				Array args = argValues.map<object>(extract);
				System.Type enumType = Type.resolveEnum(enumName);
				return Type.createEnum<object>(enumType, constructorName, args);
			}

			// Index 7 resolves every item and returns a new array of the same length.
			case 7: {
				Array<object> items = (Array<object>)Array<object>.__hx_cast<object>((Array)value.@params[0]);
				Function extract = new ModelComponent_extractParameterizedValue_171__Fun(id, @params, fieldName);
				return items.map<object>(extract);
			}

			// Index 8 resolves every entry into a new map with the same keys; the source map is
			// only read.
			case 8: {
				StringMap<object> hash = (StringMap<object>)StringMap<object>.__hx_cast<object>((StringMap)value.@params[0]);
				StringMap<object> result = new StringMap<object>();
				object keys = new haxe.ds._StringMap.StringMapKeyIterator<object>(hash);
				while (Runtime.toBool(Runtime.callField(keys, "hasNext", 407283053, (Array)null))){
					string key = Runtime.toString(Runtime.callField(keys, "next", 1224901875, (Array)null));
					object item = extractParameterizedValue(id, fieldName, (ParameterizedValue)hash.@get(key).value, @params);
					Runtime.callField((object)result, "set", 5741474, (Array)new Array<object>(new object[]{key, item}));
				}
				return result;
			}

			default:
				return null;
			}
		}

		/// <summary>
		/// Fields with no metadata are serialized. Otherwise a field is skipped when tagged sibling
		/// or moddable, and a template-tagged field is kept only when also tagged mutable. For
		/// example, template alone gives false, while template with mutable gives true.
		/// </summary>
		public static bool _ModelComponent_shouldSerializeField(System.Type cls, string name){
			object meta = TypeUtils.fieldMeta(cls, name);
			if (meta == null) {
				return true;
			}
			return !Reflect.hasField(meta, "sibling") && !Reflect.hasField(meta, "moddable") && (!Reflect.hasField(meta, "template") || Reflect.hasField(meta, "mutable"));
		}

		/// <summary>
		/// Version reported for deflation, fixed at 0 here.
		/// </summary>
		public static int ___deflatable_version(){
			return 0;
		}

		public static object __hx_createEmpty(){
			return new ModelComponent(EmptyObject.EMPTY);
		}

		/// <summary>
		/// Reflective factory; the argument array is ignored.
		/// </summary>
		public static object __hx_create(Array arr){
			return new ModelComponent();
		}

		/// <summary>
		/// Asks the owning entity for a component. A hit in the entity's type map is cast to T
		/// directly; on a miss, the entity's getComponent_ does the lookup.
		/// </summary>
		public T getComponent<T>(System.Type componentType){
			model.entity.ModelEntity owner = this.entity;
			T result = default(T);
			if (owner.m_componentTypeMap.exists(componentType)) {
				result = Runtime.genericCast<T>((ModelComponent)owner.m_componentTypeMap.@get(componentType).value);
			}
			else {
				result = owner.getComponent_<T>(componentType);
			}
			return result;
		}

		/// <summary>
		/// Empty by default; virtual so a subclass can return its own list.
		/// </summary>
		public virtual Array<object> getDependencies(){
			return new Array<object>(new object[0]);
		}

		/// <summary>
		/// Empty by default; virtual so a subclass can return its own list.
		/// </summary>
		public virtual Array<object> getRequirements(){
			return new Array<object>(new object[0]);
		}

		/// <summary>
		/// The base init, awaken and update hooks do no work and, where they return a result,
		/// return Nothing.Success.
		/// </summary>
		public virtual Result onInit(){
			return Nothing.Success;
		}

		public virtual Result onAwaken(){
			return Nothing.Success;
		}

		/// <summary>
		/// entity is cleared before releaseSiblingReferences runs, so an override of that method
		/// sees entity as null.
		/// </summary>
		public virtual Result onSleep(){
			this.entity = null;
			this.releaseSiblingReferences();
			return Nothing.Success;
		}

		/// <summary>
		/// Completion is reported through the callback rather than a return value; the base invokes
		/// it at once with Nothing.Success in the object slot.
		/// </summary>
		public virtual void onDelete(Function __return){
			__return.__hx_invoke1_o(0d, Nothing.Success);
		}

		public virtual void onUpdate(double deltaTime){
		}

		public virtual void initializeSiblingReferences(){
		}

		public virtual void releaseSiblingReferences(){
		}

		/// <summary>
		/// Binds the entity, then applies each property definition in list order. A value that is a
		/// TemplateParameter is resolved with the entity's templateID and templateParameters; any
		/// other value is written as is. Writes go through FastReflect using the property name and
		/// its stored hash. An empty list only binds the entity.
		/// </summary>
		public virtual void setTemplateData(model.entity.ModelEntity entity, Array<object> templateData){
			this.entity = entity;
			int index = 0;
			while (index < templateData.length){
				ComponentPropertyDefinition def = (ComponentPropertyDefinition)templateData[index];
				index++;
				string p = def.property;
				int h = def.hash;
				object tpl = def.value;
				if (tpl is TemplateParameter) {
					TemplateParameter parameter = (TemplateParameter)tpl;
					object value = extractParameterizedValue(entity.templateID, p, parameter.value, entity.templateParameters);
					FastReflect.setProperty(this, p, h, value);
				}
				else {
					FastReflect.setProperty(this, p, h, tpl);
				}
			}
		}

		/// <summary>
		/// Returns the instance field names of the runtime class that are not functions on this
		/// instance and carry template metadata.
		/// </summary>
		public virtual Array<object> getTemplateFieldNames(){
			System.Type cls = Type.getClass<object>(this);
			return Type.getInstanceFields(cls).filter(new ModelComponent_getTemplateFieldNames_184__Fun(cls, this));
		}

		/// <summary>
		/// Formats the text as the entity's text, then " : ", then the class name. When no entity
		/// is bound, "unbound" takes the entity's place.
		/// </summary>
		public virtual string toString(){
			string path = null;
			if (this.entity != null) {
				path = this.entity.toString();
			}
			else {
				path = "unbound";
			}
			return Runtime.concat(Runtime.concat(Runtime.concat(string.Empty, path), " : "), Type.getClassName(Type.getClass<object>(this)));
		}

		/// <summary>
		/// Returns the given metadata unchanged; virtual so a subclass can add to it.
		/// </summary>
		public virtual model.db.Metadata getMetadata(model.db.Metadata metadata){
			return metadata;
		}

		/// <summary>
		/// Only the entity hash is handled here; every other field goes to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			if (hash == 85725987) {
				this.entity = (model.entity.ModelEntity)value;
				return value;
			}
			return base.__hx_setField(field, hash, value, handleProperties);
		}

		/// <summary>
		/// Method hashes yield closures bound to this instance for later calls, while the entity
		/// hash yields the field value itself.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
			case 1712171557:
				return new Closure(this, "getMetadata", 1712171557);
			case 946786476:
				return new Closure(this, "toString", 946786476);
			case 1752220606:
				return new Closure(this, "getTemplateFieldNames", 1752220606);
			case 59499078:
				return new Closure(this, "setTemplateData", 59499078);
			case 310402083:
				return new Closure(this, "releaseSiblingReferences", 310402083);
			case 1910394:
				return new Closure(this, "initializeSiblingReferences", 1910394);
			case 1722973320:
				return new Closure(this, "onUpdate", 1722973320);
			case 1250277034:
				return new Closure(this, "onDelete", 1250277034);
			case 352476024:
				return new Closure(this, "onSleep", 352476024);
			case 1835612744:
				return new Closure(this, "onAwaken", 1835612744);
			case 1749369807:
				return new Closure(this, "onInit", 1749369807);
			case 1831609670:
				return new Closure(this, "getRequirements", 1831609670);
			case 1328753055:
				return new Closure(this, "getDependencies", 1328753055);
			case 514493767:
				return new Closure(this, "getComponent", 514493767);
			case 85725987:
				return this.entity;
			default:
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
		}

		/// <summary>
		/// Calls a method by hash, casting arguments out of dynargs. Methods with no result break
		/// out of the switch and return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs){
			switch (hash){
			case 1712171557:
				return this.getMetadata((model.db.Metadata)dynargs[0]);
			case 946786476:
				return this.toString();
			case 1752220606:
				return this.getTemplateFieldNames();
			case 59499078:
				this.setTemplateData((model.entity.ModelEntity)dynargs[0], (Array<object>)Array<object>.__hx_cast<object>((Array)dynargs[1]));
				break;
			case 310402083:
				this.releaseSiblingReferences();
				break;
			case 1910394:
				this.initializeSiblingReferences();
				break;
			case 1722973320:
				this.onUpdate(Runtime.toDouble(dynargs[0]));
				break;
			case 1250277034:
				this.onDelete((Function)dynargs[0]);
				break;
			case 352476024:
				return this.onSleep();
			case 1835612744:
				return this.onAwaken();
			case 1749369807:
				return this.onInit();
			case 1831609670:
				return this.getRequirements();
			case 1328753055:
				return this.getDependencies();
			case 514493767:
				return this.getComponent<object>((System.Type)dynargs[0]);
			default:
				return base.__hx_invokeField(field, hash, dynargs);
			}
			return null;
		}

		/// <summary>
		/// Adds entity ahead of the base class's field names.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr){
			baseArr.push("entity");
			base.__hx_getFields(baseArr);
		}

		/// <summary>
		/// Routes the platform ToString to toString, so both produce the same text.
		/// </summary>
		public override string ToString(){
			return this.toString();
		}
	}

	/// <summary>
	/// Filter predicate for getTemplateFieldNames that holds the class and instance being checked.
	/// </summary>
	public class ModelComponent_getTemplateFieldNames_184__Fun : Function {
		public System.Type cls;
		public ModelComponent component;

		public ModelComponent_getTemplateFieldNames_184__Fun(System.Type cls, ModelComponent component) : base(1, 0){
			this.cls = cls;
			this.component = component;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			// The name comes from the object slot unless that slot is undefined, in which case the
			// numeric slot is converted to a string.
			string fieldName = __fn_dyn1 == Runtime.undefined ? Runtime.toString((object)__fn_float1) : Runtime.toString(__fn_dyn1);
			// Metadata is checked only for non-method fields, so a method is excluded even when
			// tagged template.
			bool isMethod = Reflect.@field(this.component, fieldName) is Function;
			bool isTemplate = false;
			if (!isMethod) {
				isTemplate = TypeUtils.fieldHasMeta(this.cls, fieldName, "template");
			}
			return !isMethod && isTemplate;
		}
	}

	/// <summary>
	/// Applies extractParameterizedValue to one constructor argument, reusing the id, field name
	/// and parameter map captured from the enclosing call.
	/// </summary>
	public class ModelComponent_extractParameterizedValue_149__Fun : Function {
		public string id;
		public StringMap templateParams;
		public string fieldName;

		public ModelComponent_extractParameterizedValue_149__Fun(string id, StringMap templateParams, string fieldName) : base(1, 0){
			this.id = id;
			this.templateParams = templateParams;
			this.fieldName = fieldName;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			// Reads the value from the object slot, falling back to the numeric slot when the
			// object slot is undefined.
			ParameterizedValue value = __fn_dyn1 == Runtime.undefined ? (ParameterizedValue)(object)__fn_float1 : (ParameterizedValue)__fn_dyn1;
			return ModelComponent.extractParameterizedValue(this.id, this.fieldName, value, this.templateParams);
		}
	}

	/// <summary>
	/// Same per-element resolution as the class above, used for enum constructor arguments.
	/// </summary>
	public class ModelComponent_extractParameterizedValue_167__Fun : Function {
		public string id;
		public StringMap templateParams;
		public string fieldName;

		public ModelComponent_extractParameterizedValue_167__Fun(string id, StringMap templateParams, string fieldName) : base(1, 0){
			this.id = id;
			this.templateParams = templateParams;
			this.fieldName = fieldName;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			ParameterizedValue value = __fn_dyn1 == Runtime.undefined ? (ParameterizedValue)(object)__fn_float1 : (ParameterizedValue)__fn_dyn1;
			return ModelComponent.extractParameterizedValue(this.id, this.fieldName, value, this.templateParams);
		}
	}

	/// <summary>
	/// Same per-element resolution, used for the items of an array value.
	/// </summary>
	public class ModelComponent_extractParameterizedValue_171__Fun : Function {
		public string id;
		public StringMap templateParams;
		public string fieldName;

		public ModelComponent_extractParameterizedValue_171__Fun(string id, StringMap templateParams, string fieldName) : base(1, 0){
			this.id = id;
			this.templateParams = templateParams;
			this.fieldName = fieldName;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			ParameterizedValue value = __fn_dyn1 == Runtime.undefined ? (ParameterizedValue)(object)__fn_float1 : (ParameterizedValue)__fn_dyn1;
			return ModelComponent.extractParameterizedValue(this.id, this.fieldName, value, this.templateParams);
		}
	}
}


namespace model.component.advancement {
	/// <summary>
	/// Record for one level: its number, the experience it requires, and lists of rewards and
	/// player mods, all reachable by field hash.
	/// </summary>
	public class LevelEntry : HxObject {
		public int level;
		public int xpRequired;
		public Array<object> rewards;
		public Array<object> playerMods;

		public LevelEntry(EmptyObject empty){
		}

		public LevelEntry(){
			__hx_ctor_model_component_advancement_LevelEntry(this);
		}

		public static void __hx_ctor_model_component_advancement_LevelEntry(LevelEntry __temp_me294){
		}

		public static object __hx_createEmpty(){
			return new LevelEntry(EmptyObject.EMPTY);
		}

		public static object __hx_create(Array arr){
			return new LevelEntry();
		}

		/// <summary>
		/// Numeric setter path: the value is truncated by the int cast, so 2.9 stores 2 in either
		/// int field.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			switch (hash){
			case 2023386743:
				this.xpRequired = (int)value;
				return value;
			case 1919096196:
				this.level = (int)value;
				return value;
			default:
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
		}

		/// <summary>
		/// Object setter path: the array fields are cast from the dynamic value, and the int fields
		/// are converted with Runtime.toInt.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash){
			case 723693426:
				this.playerMods = (Array<object>)Array<object>.__hx_cast<object>((Array)value);
				return value;
			case 733865508:
				this.rewards = (Array<object>)Array<object>.__hx_cast<object>((Array)value);
				return value;
			case 2023386743:
				this.xpRequired = Runtime.toInt(value);
				return value;
			case 1919096196:
				this.level = Runtime.toInt(value);
				return value;
			default:
				return base.__hx_setField(field, hash, value, handleProperties);
			}
		}

		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
			case 723693426:
				return this.playerMods;
			case 733865508:
				return this.rewards;
			case 2023386743:
				return this.xpRequired;
			case 1919096196:
				return this.level;
			default:
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
		}

		/// <summary>
		/// Numeric getter; only the two int fields are served here, and all other fields go to the
		/// base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			switch (hash){
			case 2023386743:
				return this.xpRequired;
			case 1919096196:
				return this.level;
			default:
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
		}

		/// <summary>
		/// Lists all four field names ahead of the base class's names.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr){
			baseArr.push("playerMods");
			baseArr.push("rewards");
			baseArr.push("xpRequired");
			baseArr.push("level");
			base.__hx_getFields(baseArr);
		}
	}
}
