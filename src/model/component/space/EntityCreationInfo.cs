/*
 * Describes an entity to be built from a template: a template id, a string map of template
 * parameters, a 2D position and a rotation. The constructor turns a missing rotation into 0 and a
 * null position into (0,0). It copies the coordinates into a Vec2D that it takes from the shared
 * Vec2D.s_pool when that pool has entries, and allocates a new one otherwise. hxSerialize and
 * hxUnserialize store the rotation as a rounded count of 90-unit steps, so other angles lose
 * precision on a round trip. editorStringify is a static text formatter that
 * DecorationCreationInfo also calls. getEditorEntity fetches the template from the
 * ITemplateDataStore service and builds a ModelEntity from a copy of the parameters.
 */
using System;
using math;
using haxe.ds;
using model.entity;
using model.service;
using model.tpl;
using haxe.lang;
using serialization;
using utils;
namespace model.component.space{
	public class EntityCreationInfo : haxe.lang.HxObject {
		public EntityCreationInfo(haxe.lang.EmptyObject empty){
		}
		public EntityCreationInfo(string templateID, haxe.ds.StringMap templateParameters, math.Vec2D position, haxe.lang.Null<double> rotation){
			model.component.space.EntityCreationInfo.__hx_ctor_model_component_space_EntityCreationInfo(this, templateID, templateParameters, position, rotation);
		}
		public static void __hx_ctor_model_component_space_EntityCreationInfo(model.component.space.EntityCreationInfo __temp_me632, string templateID, haxe.ds.StringMap templateParameters, math.Vec2D position, haxe.lang.Null<double> rotation){
			// A rotation without a value becomes 0.
			double rotation1 = ! rotation.hasValue ? ((double) (0) ) : rotation.@value;
			__temp_me632.templateID = templateID;
			__temp_me632.templateParameters = templateParameters;
			// A null position becomes the origin (0,0).
			if (position == null){
				bool weak = false;
				math.Vec2D _this1;
				bool __temp_matchAntiPatternCond_1;
				{
					// The shared pool is created on first use by whichever code reaches it first.
					__temp_matchAntiPatternCond_1 = math.Vec2D.s_pool == null;
					if (__temp_matchAntiPatternCond_1) {
						math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
					}
				}
				global::haxe.root.Array<object> pool = math.Vec2D.s_pool;
				// A pooled vector keeps its old coordinates, so both are reset before use.
				if (( pool.length > 0 )){
					_this1 = ((math.Vec2D) (math.Vec2D.s_pool.pop().@value) );
					_this1._x = 0;
					_this1._y = 0;
				}
				 else _this1 = new math.Vec2D(0, 0);
				// weak is the constant false here, so the vector is marked non-weak and is not
				// added to Vec2D.s_weaks.
				_this1._weak = weak;
				if (weak){
					{
						global::haxe.root.Array<object> weaks;
						bool __temp_matchAntiPatternCond_2;
						{
							__temp_matchAntiPatternCond_2 = math.Vec2D.s_weaks == null;
							if (__temp_matchAntiPatternCond_2) {
								math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
							}
						}
						weaks = math.Vec2D.s_weaks;
						weaks.push(_this1);
					}
				}
				__temp_me632.position = _this1;
			}
			 else {
				// Stores a pooled or newly made Vec2D that holds the argument's _x and _y, not the
				// argument object itself.
				bool weak1 = false;
				double x = position._x;
				double y = position._y;
				math.Vec2D _this3;
				bool __temp_matchAntiPatternCond_5;
				{
					__temp_matchAntiPatternCond_5 = math.Vec2D.s_pool == null;
					if (__temp_matchAntiPatternCond_5) {
						math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
					}
				}
				global::haxe.root.Array<object> pool1 = math.Vec2D.s_pool;
				if (( pool1.length > 0 )){
					_this3 = ((math.Vec2D) (math.Vec2D.s_pool.pop().@value) );
					_this3._x = x;
					_this3._y = y;
				}
				 else _this3 = new math.Vec2D(x, y);
				_this3._weak = weak1;
				if (weak1){
					{
						global::haxe.root.Array<object> weaks1;
						bool __temp_matchAntiPatternCond_6;
						{
							__temp_matchAntiPatternCond_6 = math.Vec2D.s_weaks == null;
							if (__temp_matchAntiPatternCond_6) {
								math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
							}
						}
						weaks1 = math.Vec2D.s_weaks;
						weaks1.push(_this3);
					}
				}
				__temp_me632.position = _this3;
			}
			__temp_me632.rotation = rotation1;
		}
		public string templateID;
		public haxe.ds.StringMap templateParameters;
		public math.Vec2D position;
		public double rotation;
		/// <summary>
		/// Builds a readable text form of a value and recurses into arrays and maps. For example,
		/// an array holding 1 and "a" becomes [1,"a"], and a map from "k" to 5 becomes {"k" : 5}.
		/// </summary>
		public static string editorStringify(object v){
			global::haxe.root.ValueType _g = global::haxe.root.Type.@typeof(v);
			switch (_g.index){
				// Index 6 is the kind whose first parameter is the value's class; that class name
				// picks the format below.
				case 6:
				{
					System.Type c = ((System.Type) (_g.@params[0]) );
					string _g1 = global::haxe.root.Type.getClassName(((global::System.Type) (c) ));
					switch (_g1){
						case "Array":
						{
							// length and elements are read through dynamic runtime calls, so any
							// object whose class name is "Array" is handled.
							int n = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(v, "length", 520590566, true));
							global::haxe.root.Array<object> _g11 = null;
							global::haxe.root.Array<object> array = new global::haxe.root.Array<object>(new object[]{});
							int _g2 = 0;
							while (( _g2 < n )){
								int i = _g2++;
								array.push(model.component.space.EntityCreationInfo.editorStringify(global::haxe.lang.Runtime.callField(v, "__get", 1915412854, ((global::haxe.root.Array<object>) (new global::haxe.root.Array<object>(new object[]{i})) ))));
							}
							_g11 = array;
							string list = _g11.join(",");
							string s = "[" + list;
							return s + "]";
						}
						
						
						// Puts the text between plain double quotes.
						case "String":
						{
							return (("\"" + global::haxe.root.Std.@string(v))) + "\"";
						}
						
						
						// Entries follow the map's key iteration order, and keys and values are
						// formatted recursively.
						case "haxe.ds.StringMap":
						{
							haxe.ds.StringMap map = default(haxe.ds.StringMap);
							map = ((haxe.ds.StringMap) (v) );
							object _g3 = new haxe.ds._StringMap.StringMapKeyIterator<object>(((haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(map)) ));
							global::haxe.root.Array<object> array1 = new global::haxe.root.Array<object>(new object[]{});
							object __iterator_7 = _g3;
							while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(__iterator_7, "hasNext", 407283053, ((global::haxe.root.Array<object>) (null) )))){
								string k = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(__iterator_7, "next", 1224901875, ((global::haxe.root.Array<object>) (null) )));
								array1.push(model.component.space.EntityCreationInfo.editorStringify(k) + " : " + model.component.space.EntityCreationInfo.editorStringify(global::haxe.lang.Runtime.callField(map, "get", 5144726, ((global::haxe.root.Array<object>) (new global::haxe.root.Array<object>(new object[]{k})) ))));
							}
							return ("{" + ((global::System.String) (array1.join(","))))+ "}";
						}
						
						
						// Vec2D, Vec3D and Quat print their components in order inside a
						// constructor-style wrapper.
						case "math.Vec2D":
						{
							math.Vec2D v1 = null;
							v1 = ((math.Vec2D) (v) );
							return (("Vec2D(" + global::haxe.lang.Runtime.toString(v1._x))) + ", " + global::haxe.lang.Runtime.toString(v1._y) + ")";
						}
						
						
						case "math.Vec3D":
						{
							math.Vec3D v2 = null;
							v2 = ((math.Vec3D) (v) );
							return (("Vec3D(" + global::haxe.lang.Runtime.toString(v2.x))) + ", " + global::haxe.lang.Runtime.toString(v2.y) + ", " + global::haxe.lang.Runtime.toString(v2.z) + ")";
						}
						
						
						case "math.Quat":
						{
							math.Quat v3 = null;
							v3 = ((math.Quat) (v) );
							return (("Quat(" + global::haxe.lang.Runtime.toString(v3.x))) + ", " + global::haxe.lang.Runtime.toString(v3.y) + ", " + global::haxe.lang.Runtime.toString(v3.z) + ", " + global::haxe.lang.Runtime.toString(v3.w) + ")";
						}
						
						
						default:
						{
							break;
						}
						
					}
					break;
				}
				
				
				// Values of any other kind, and classes not listed above, fall through to
				// Std.string.
				default:
				{
					break;
				}
				
			}
			return global::haxe.root.Std.@string(v);
		}
		
		
		public static object __hx_createEmpty(){
			return new model.component.space.EntityCreationInfo(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		public static object __hx_create(global::haxe.root.Array arr){
			return new model.component.space.EntityCreationInfo(global::haxe.lang.Runtime.toString(arr[0]), ((haxe.ds.StringMap) (arr[1]) ), ((math.Vec2D) (arr[2]) ), global::haxe.lang.Null<object>.ofDynamic<double>(arr[3]));
		}
		/// <summary>
		/// Writes templateID, the parameter map, x and y as two separate numbers, then the rotation
		/// as an int step count.
		/// </summary>
		public virtual void hxSerialize(serialization.Deflater s){
			s.serialize(this.templateID);
			s.serialize(this.templateParameters);
			s.serialize(this.position._x);
			s.serialize(this.position._y);
			// Step count is rotation times TO_DEG divided by 90, rounded. For example, if
			// rotation*TO_DEG is 100, this writes round(1.11) = 1, and reading it back gives
			// 1*90*TO_RAD. position must be non-null here.
			int roto = global::haxe.root.Math.round(this.rotation * utils.MathUtils.TO_DEG / 90);
			s.serialize(roto);
		}
		public virtual void hxUnserialize(serialization.Inflater s, int instanceClassIndex){
			this.templateID = global::haxe.lang.Runtime.toString(s.unserialize());
			this.templateParameters = ((haxe.ds.StringMap) (s.unserialize()) );
			// Two stream forms are accepted for the position: a whole Vec2D object, or two numbers
			// in the order that hxSerialize writes them.
			object tmp = s.unserialize();
			// Numbers are read as x and then y, and placed in a pooled or new non-weak Vec2D in
			// the same way as in the constructor.
			if (!((tmp is math.Vec2D))){
				double v1 = global::haxe.lang.Runtime.toDouble(tmp);
				double v2 = global::haxe.lang.Runtime.toDouble(s.unserialize());
				bool weak = false;
				math.Vec2D _this;
				bool __temp_matchAntiPatternCond_3;
				{
					__temp_matchAntiPatternCond_3 = math.Vec2D.s_pool == null;
					if (__temp_matchAntiPatternCond_3) {
						math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
					}
				}
				global::haxe.root.Array<object> pool = math.Vec2D.s_pool;
				if (( pool.length > 0 )){
					_this = ((math.Vec2D) (math.Vec2D.s_pool.pop().@value) );
					_this._x = v1;
					_this._y = v2;
				}
				 else _this = new math.Vec2D(v1, v2);
				_this._weak = weak;
				if (weak){
					{
						global::haxe.root.Array<object> weaks;
						bool __temp_matchAntiPatternCond_4;
						{
							__temp_matchAntiPatternCond_4 = math.Vec2D.s_weaks == null;
							if (__temp_matchAntiPatternCond_4) {
								math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
							}
						}
						weaks = math.Vec2D.s_weaks;
						weaks.push(_this);
					}
				}
				this.position = _this;
			}
			 else this.position = ((math.Vec2D) (tmp) );
			// Multiplies the stored step count back by 90 and TO_RAD.
			int r = global::haxe.lang.Runtime.toInt(s.unserialize());
			this.rotation = r * 90 * utils.MathUtils.TO_RAD;
		}
		/// <summary>
		/// Copies every entry of input into templateParameters. Keys already present are
		/// overwritten, and keys present only in the current map are kept. A null input does
		/// nothing.
		/// </summary>
		public virtual void mergeInParameters(haxe.ds.StringMap input){
			if (input != null){
				// A null map is created on demand so that there is somewhere to put the entries.
				if (this.templateParameters == null) this.templateParameters = new haxe.ds.StringMap<object>();
				{
					object k = new haxe.ds._StringMap.StringMapKeyIterator<object>(((haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(input)) ));
					while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(k, "hasNext", 407283053, ((global::haxe.root.Array<object>) (null) )))){
						string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(k, "next", 1224901875, ((global::haxe.root.Array<object>) (null) )));
						object val = global::haxe.lang.Runtime.callField(input, "get", 5144726, ((global::haxe.root.Array<object>) (new global::haxe.root.Array<object>(new object[]{key})) ));
						global::haxe.lang.Runtime.callField(this.templateParameters, "set", 5741474, ((global::haxe.root.Array<object>) (new global::haxe.root.Array<object>(new object[]{key, val})) ));
					}
				}
			}
		}
		/// <summary>
		/// Copies the parameter map entry by entry into a new map, so setting keys on the clone
		/// leaves the original map unchanged. A null map stays null.
		/// </summary>
		public model.component.space.EntityCreationInfo clone(){
			haxe.ds.StringMap resultMap = null;
			if (this.templateParameters != null){
				resultMap = new haxe.ds.StringMap<object>();
				object _g = new haxe.ds._StringMap.StringMapKeyIterator<object>(((haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(this.templateParameters)) ));
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_g, "hasNext", 407283053, ((global::haxe.root.Array<object>) (null) )))){
					string k = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(_g, "next", 1224901875, ((global::haxe.root.Array<object>) (null) )));
					object val = global::haxe.lang.Runtime.callField(this.templateParameters, "get", 5144726, ((global::haxe.root.Array<object>) (new global::haxe.root.Array<object>(new object[]{k})) ));
					global::haxe.lang.Runtime.callField(resultMap, "set", 5741474, ((global::haxe.root.Array<object>) (new global::haxe.root.Array<object>(new object[]{k, val})) ));
				}
			}
			// The constructor copies the position's coordinates into its own Vec2D. rotation is
			// wrapped as a present value so that it is not reset to 0.
			return new model.component.space.EntityCreationInfo(this.templateID, resultMap, this.position, new global::haxe.lang.Null<double>(this.rotation, true));
		}
		
		
		public virtual string toEditorString(){
			string editorParameters = model.component.space.EntityCreationInfo.editorStringify(this.templateParameters);
			string editorPos = model.component.space.EntityCreationInfo.editorStringify(this.position);
			// A null templateID prints as null without quotes. rotation prints as a raw number.
			return "EntityCreationInfo(\"" + (this.templateID ?? "null") + "\", " + editorParameters + ", " + editorPos + ", " + global::haxe.lang.Runtime.toString(this.rotation) + ")";
		}
		/// <summary>
		/// Builds a ModelEntity for the editor. It throws when creation reports an error and
		/// returns null if the result has any other unhandled index.
		/// </summary>
		public virtual model.entity.ModelEntity getEditorEntity(){
			// Relies on ServiceLocator having an ITemplateDataStore registered; the result is used
			// without a null check.
			model.tpl.ITemplateDataStore _g = ((model.tpl.ITemplateDataStore) (model.service.ServiceLocator.getService<object>(typeof(model.tpl.ITemplateDataStore))) );
			model.tpl.ModelEntityTemplate templateData = _g.getTemplateData(this.templateID);
			haxe.ds.StringMap templatesClone = new haxe.ds.StringMap<object>();
			if (this.templateParameters != null){
				object k = new haxe.ds._StringMap.StringMapKeyIterator<object>(((haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(this.templateParameters)) ));
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(k, "hasNext", 407283053, ((global::haxe.root.Array<object>) (null) )))){
					string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(k, "next", 1224901875, ((global::haxe.root.Array<object>) (null) )));
					object val = global::haxe.lang.Runtime.callField(this.templateParameters, "get", 5144726, ((global::haxe.root.Array<object>) (new global::haxe.root.Array<object>(new object[]{key})) ));
					global::haxe.lang.Runtime.callField(templatesClone, "set", 5741474, ((global::haxe.root.Array<object>) (new global::haxe.root.Array<object>(new object[]{key, val})) ));
				}
			}
			// Adds _generatedLevel = 1 only to the copy, and only when the parameters did not
			// supply it, so this object's own map is left unchanged.
			if (! templatesClone.exists("_generatedLevel")) global::haxe.lang.Runtime.callField(templatesClone, "set", 5741474, ((global::haxe.root.Array<object>) (new global::haxe.root.Array<object>(new object[]{"_generatedLevel", 1})) ));
			// Result index 0 carries an error string, which is rethrown as a HaxeException. Index
			// 1 carries the created entity.
			Result _g1 = model.entity.ModelEntity.create(templateData, templatesClone, null);
			switch (_g1.index){
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(_g1.@params[0]);
					throw haxe.lang.HaxeException.wrap(error);
				}
				
				
				case 1:
				{
					model.entity.ModelEntity ret = ((model.entity.ModelEntity) (_g1.@params[0]) );
					return ret;
				}
				
				
				default:
				{
					return null;
				}
				
			}
		}
		
		
		/// <summary>
		/// Double-typed fast path; only rotation is a double field here.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			switch (hash){
				case 143015230:
				{
					this.rotation = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash){
				case 143015230:
				{
					this.rotation = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1257939113:
				{
					this.position = ((math.Vec2D) (value) );
					return value;
				}
				
				
				case 1993209732:
				{
					this.templateParameters = ((haxe.ds.StringMap) (value) );
					return value;
				}
				
				
				case 1010707093:
				{
					this.templateID = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes return a bound Closure; field hashes return the field's value, with
		/// rotation boxed as a double.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 1767906918:
				{
					return new global::haxe.lang.Closure(this, "getEditorEntity", 1767906918);
				}
				
				
				case 261905529:
				{
					return new global::haxe.lang.Closure(this, "toEditorString", 261905529);
				}
				
				
				case 1214452573:
				{
					return new global::haxe.lang.Closure(this, "clone", 1214452573);
				}
				
				
				case 1877209543:
				{
					return new global::haxe.lang.Closure(this, "mergeInParameters", 1877209543);
				}
				
				
				case 112843575:
				{
					return new global::haxe.lang.Closure(this, "hxUnserialize", 112843575);
				}
				
				
				case 336134320:
				{
					return new global::haxe.lang.Closure(this, "hxSerialize", 336134320);
				}
				
				
				case 143015230:
				{
					return this.rotation;
				}
				
				
				case 1257939113:
				{
					return this.position;
				}
				
				
				case 1993209732:
				{
					return this.templateParameters;
				}
				
				
				case 1010707093:
				{
					return this.templateID;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns rotation without boxing; other hashes go to the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			switch (hash){
				case 143015230:
				{
					return this.rotation;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// The methods that return nothing break out of the switch and yield null; the other
		/// methods return their results.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs){
			switch (hash){
				case 1767906918:
				{
					return this.getEditorEntity();
				}
				
				
				case 261905529:
				{
					return this.toEditorString();
				}
				
				
				case 1214452573:
				{
					return this.clone();
				}
				
				
				case 1877209543:
				{
					this.mergeInParameters(((haxe.ds.StringMap) (dynargs[0]) ));
					break;
				}
				
				
				case 112843575:
				{
					this.hxUnserialize(((serialization.Inflater) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1]) ) ));
					break;
				}
				
				
				case 336134320:
				{
					this.hxSerialize(((serialization.Deflater) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			return null;
		}
		
		
		/// <summary>
		/// Lists this class's four field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr){
			baseArr.push("rotation");
			baseArr.push("position");
			baseArr.push("templateParameters");
			baseArr.push("templateID");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
