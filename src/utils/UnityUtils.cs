/*
 * Helpers for Unity scene objects, plus a weighted random index picker. UnityUtils checks whether
 * objects are destroyed, finds named children and their components, adds missing components, and
 * builds slash-separated hierarchy paths. findRequiredObject and findRequiredComponent wrap the
 * finders and turn a miss into a model.Result error naming the parent path and the calling code's
 * position. WeightedRandomDistribution keeps integer weights and their positive total.
 * getRandomIndex picks an index in proportion to its weight, and skipIndex zeroes a weight so that
 * index cannot be drawn again. The reflection overrides route dynamic field access to these
 * members.
 */
using System;


namespace utils {
	/// <summary>
	/// Holds only static members; instances exist only for the runtime's reflective construction.
	/// </summary>
	public class UnityUtils : global::haxe.lang.HxObject {
		
		public UnityUtils(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public UnityUtils() {
			global::utils.UnityUtils.__hx_ctor_utils_UnityUtils(this);
		}
		
		
		public static void __hx_ctor_utils_UnityUtils(global::utils.UnityUtils __temp_me1395) {
		}
		
		
		/// <summary>
		/// Unity's overloaded equality reports a destroyed object as equal to null, so this is true
		/// for both a null reference and an object that was destroyed.
		/// </summary>
		public static bool isDestroyed(global::UnityEngine.GameObject gameObject) {
			return ( ( ( gameObject == default(global::UnityEngine.GameObject) ) || ( gameObject.Equals(default(object)) ) ) );
		}
		
		
		/// <summary>
		/// Returns default(T) when the parent is null or the named child is missing; otherwise it
		/// returns the child's component of componentType, which may itself be default.
		/// </summary>
		public static T findComponent<T>(global::UnityEngine.GameObject gameObject, string childName, global::System.Type componentType) {
			if (( gameObject != default(global::UnityEngine.GameObject) )) {
				// Transform.Find looks up a direct child by name, or descends when childName
				// contains "/" separators.
				global::UnityEngine.Transform childTransform = gameObject.transform.Find(((string) (childName) ));
				if (( ( ( childTransform != default(global::UnityEngine.Transform) ) && ( childTransform.gameObject != default(global::UnityEngine.GameObject) ) ) )) {
					return global::haxe.lang.Runtime.genericCast<T>(global::hugs.GameObjectMethods.getTypedComponent<object>(((global::UnityEngine.GameObject) (childTransform.gameObject) ), componentType));
				}
				
			}
			
			return default(T);
		}
		
		
		public static global::UnityEngine.GameObject findGameObject(global::UnityEngine.GameObject gameObject, string childName) {
			if (( gameObject != default(global::UnityEngine.GameObject) )) {
				global::UnityEngine.Transform childTransform = gameObject.transform.Find(((string) (childName) ));
				if (( childTransform != default(global::UnityEngine.Transform) )) {
					return ((global::UnityEngine.GameObject) (childTransform.gameObject) );
				}
				
			}
			
			return default(global::UnityEngine.GameObject);
		}
		
		
		/// <summary>
		/// Returns the existing component of componentType, adding one if absent; returns
		/// default(T) when gameObject is null.
		/// </summary>
		public static T ensureComponent<T>(global::UnityEngine.GameObject gameObject, global::System.Type componentType) {
			T component = default(T);
			if (( gameObject != default(global::UnityEngine.GameObject) )) {
				{
					component = global::haxe.lang.Runtime.genericCast<T>(global::hugs.GameObjectMethods.getTypedComponent<object>(gameObject, componentType));
					// Only a default result triggers addTypedComponent, so an existing component
					// is never duplicated.
					if (global::haxe.lang.Runtime.eq(((object) (component) ), ((object) (default(T)) ))) {
						component = global::haxe.lang.Runtime.genericCast<T>(global::hugs.GameObjectMethods.addTypedComponent<object>(gameObject, componentType));
					}
					
				}
				
			}
			
			return component;
		}
		
		
		/// <summary>
		/// Builds the hierarchy path from the root down; an object "Button" under "Panel" under
		/// "Canvas" gives "Canvas/Panel/Button", and a null object gives an empty string.
		/// </summary>
		public static string getFullPath(global::UnityEngine.GameObject gameObject) {
			global::haxe.root.Array<object> path = new global::haxe.root.Array<object>(new object[]{});
			while (( gameObject != default(global::UnityEngine.GameObject) )) {
				path.push(gameObject.name);
				// Names are collected from the leaf upward until an object has no parent
				// transform.
				if (( ( gameObject.transform != default(global::UnityEngine.Transform) ) && ( gameObject.transform.parent != default(global::UnityEngine.Transform) ) )) {
					gameObject = ((global::UnityEngine.GameObject) (gameObject.transform.parent.gameObject) );
				}
				else {
					gameObject = default(global::UnityEngine.GameObject);
				}
				
			}
			
			// Reversing puts the root first before the names are joined with "/".
			path.reverse();
			return ((string) (path.join("/")) );
		}
		
		
		/// <summary>
		/// Like findGameObject, but a miss becomes an Error. pos must expose fileName and
		/// lineNumber fields, which are read dynamically to locate the calling code.
		/// </summary>
		public static global::model.Result findRequiredObject(global::UnityEngine.GameObject gameObject, string childName, object pos) {
			global::UnityEngine.GameObject obj = global::utils.UnityUtils.findGameObject(((global::UnityEngine.GameObject) (gameObject) ), ((string) (childName) ));
			if (( obj == default(global::UnityEngine.GameObject) )) {
				string parentDesc = default(string);
				if (( gameObject == default(global::UnityEngine.GameObject) )) {
					parentDesc = "null parent";
				}
				else {
					parentDesc = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("parent \"", global::utils.UnityUtils.getFullPath(((global::UnityEngine.GameObject) (gameObject) ))), "\"");
				}
				
				// Formats the calling position as "fileName:lineNumber", e.g. "Menu:42".
				string posDesc = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (pos) ), "fileName", ((int) (1648581351) ), true))), ":"), global::haxe.lang.Runtime.toString(((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (pos) ), "lineNumber", ((int) (1981972957) ), true)) )) )));
				// The message reads: Could not find object "Close" at parent "Canvas/Panel" in
				// code at Menu:42.
				return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Could not find object \"", childName), "\" at "), parentDesc), " in code at "), posDesc));
			}
			
			return global::model.Result.Success(((object) (obj) ));
		}
		
		
		/// <summary>
		/// Like findComponent, but a miss becomes an Error that also names componentType. It also
		/// fails when the child exists but lacks the component.
		/// </summary>
		public static global::model.Result findRequiredComponent<T>(global::UnityEngine.GameObject gameObject, string childName, global::System.Type componentType, object pos) {
			T component = global::utils.UnityUtils.findComponent<T>(((global::UnityEngine.GameObject) (gameObject) ), ((string) (childName) ), componentType);
			if (global::haxe.lang.Runtime.eq(((object) (component) ), ((object) (default(T)) ))) {
				string parentDesc = default(string);
				if (( gameObject == default(global::UnityEngine.GameObject) )) {
					parentDesc = "null parent";
				}
				else {
					parentDesc = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("parent \"", global::utils.UnityUtils.getFullPath(((global::UnityEngine.GameObject) (gameObject) ))), "\"");
				}
				
				string posDesc = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(((object) (pos) ), "fileName", ((int) (1648581351) ), true))), ":"), global::haxe.lang.Runtime.toString(((object) (((int) (global::haxe.lang.Runtime.getField_f(((object) (pos) ), "lineNumber", ((int) (1981972957) ), true)) )) )));
				return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Could not find ", global::haxe.root.Std.@string(((object) (componentType) ))), " \""), childName), "\" at "), parentDesc), " in code at "), posDesc));
			}
			
			return global::model.Result.Success(((object) (component) ));
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::utils.UnityUtils(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::utils.UnityUtils();
		}
		
		
	}
}


namespace utils {
	/// <summary>
	/// Draws indices with probability proportional to integer weights. Weights of zero or less stay
	/// in the list but can never be drawn.
	/// </summary>
	public class WeightedRandomDistribution : global::haxe.lang.HxObject {
		
		public WeightedRandomDistribution(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public WeightedRandomDistribution(object weights) {
			global::utils.WeightedRandomDistribution.__hx_ctor_utils_WeightedRandomDistribution(this, weights);
		}
		
		
		/// <summary>
		/// weights is an iterator object reached dynamically through hasNext and next. A null value
		/// yields an empty distribution whose m_max is 0.
		/// </summary>
		public static void __hx_ctor_utils_WeightedRandomDistribution(global::utils.WeightedRandomDistribution __temp_me1396, object weights) {
			__temp_me1396.m_max = 0;
			__temp_me1396.m_weights = new global::haxe.root.Array<int>(new int[]{});
			if (( weights != default(object) )) {
				object weightsIter = weights;
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(((object) (weightsIter) ), "hasNext", ((int) (407283053) ), default(global::haxe.root.Array)))) {
    int w = global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(((object) (weightsIter) ), "next", ((int) (1224901875) ), default(global::haxe.root.Array)));
    // Only positive weights add to m_max, but every weight is stored so indices keep matching the
    // input order.
    if (( w > 0 )) {
        __temp_me1396.m_max += w;
    }
    __temp_me1396.m_weights.push(w);
}
				
			}
			
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::utils.WeightedRandomDistribution(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::utils.WeightedRandomDistribution(arr[0]);
		}
		
		
		/// <summary>
		/// Sum of the positive entries in m_weights; getRandomIndex scales its roll by it and
		/// skipIndex lowers it.
		/// </summary>
		public int m_max;
		
		public global::haxe.root.Array<int> m_weights;
		
		/// <summary>
		/// Returns -1 when no positive weight remains. Example: weights [3, 0, 5] give m_max 8; a
		/// roll of 6 passes index 0 (6 to 3), skips zero-weight index 1, and lands on index 2
		/// because 3 &lt; 5.
		/// </summary>
		public virtual int getRandomIndex(global::utils.RNG rng) {
			if (( this.m_max <= 0 )) {
				return -1;
			}
			
			int roll = 0;
			// The roll is truncated toward zero, so values below m_max map to the integers 0 to
			// m_max - 1.
			double scaledRoll = rng.random() * this.m_max;
			roll = ((int) ((scaledRoll)) );
			int index = 0;
			{
				int weightPos = 0;
				
				global::haxe.root.Array<int> weights = this.m_weights;
				while (( weightPos < weights.length )) {
					int w = weights[weightPos];
					
					 ++ weightPos;
					if (( w > 0 )) {
						if (( roll < w )) {
							return index;
						}
						
						roll -= w;
					}
					
					 ++ index;
				}
				
			}
			
			// Reached only when the roll is not below the remaining weights; it then returns the
			// last index of the list.
			return ( index - 1 );
		}
		
		
		/// <summary>
		/// Takes an index out of future draws by removing its weight from m_max and zeroing it.
		/// Indices out of range or already non-positive are ignored, so repeating a skip does
		/// nothing.
		/// </summary>
		public virtual void skipIndex(int idx) {
			if (( ( ( idx >= 0 ) && ( idx < this.m_weights.length ) ) && ( ( ((int) (this.m_weights[idx]) ) > 0 ) ) )) {
				this.m_max -= ((int) (this.m_weights[idx]) );
				this.m_weights[idx] = ((int) (0) );
			}
			
		}
		
		
		/// <summary>
		/// Dynamic numeric writes reach m_max through its field hash; any other field goes to the
		/// base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 30116498:
				{
					this.m_max = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic writes reach m_weights, cast back to an int array, or m_max converted with
		/// toInt.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 2055137001:
				{
					this.m_weights = ((global::haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 30116498:
				{
					this.m_max = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic reads return the two fields or a Closure bound to this instance for each method,
		/// so methods can be taken as values.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1376782355:
				{
					return new global::haxe.lang.Closure(this, "skipIndex", ((int) (1376782355) ));
				}
				
				
				case 810029337:
				{
					return new global::haxe.lang.Closure(this, "getRandomIndex", ((int) (810029337) ));
				}
				
				
				case 2055137001:
				{
					return this.m_weights;
				}
				
				
				case 30116498:
				{
					return this.m_max;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 30116498:
				{
					return ((double) (this.m_max) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Dynamic calls dispatch on the method hash; skipIndex returns null because it has no
		/// result.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 810029337:
				{
					return this.getRandomIndex(((global::utils.RNG) (dynargs[0]) ));
				}
				
				
				case 1376782355:
				{
					this.skipIndex(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names before the base class's, for runtime field listing.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_weights");
			baseArr.push("m_max");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
