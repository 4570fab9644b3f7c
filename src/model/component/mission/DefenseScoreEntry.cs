/*
 * Holds four integers, defenseSelf, defenseBoost, minRange and maxRange, and has no logic of its
 * own. Besides direct access, the __hx_* overrides let the haxe runtime read and write each field
 * by name hash, on a double path and on an object path.
 */
namespace model.component.mission {
	public class DefenseScoreEntry : global::haxe.lang.HxObject {
		
		public DefenseScoreEntry(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Neither constructor sets anything, so all four fields start at 0 until written.
		/// </summary>
		public DefenseScoreEntry() {
			global::model.component.mission.DefenseScoreEntry.__hx_ctor_model_component_mission_DefenseScoreEntry(this);
		}
		
		
		public static void __hx_ctor_model_component_mission_DefenseScoreEntry(global::model.component.mission.DefenseScoreEntry __temp_me513) {
		}
		
		
		public int defenseSelf;
		public int defenseBoost;
		public int minRange;
		public int maxRange;
		public static object __hx_createEmpty() {
			return new global::model.component.mission.DefenseScoreEntry(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Ignores arr, so an instance made this way has all four fields at 0.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.mission.DefenseScoreEntry();
		}
		
		
		/// <summary>
		/// Double path: each value is cast to int, which drops the fraction toward zero, so 7.9
		/// gives 7 and -7.9 gives -7. Hashes not listed go to the base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 238876793:
					{
						this.maxRange = ((int) (value) );
						return value;
					}
					
					
					case 1532433099:
					{
						this.minRange = ((int) (value) );
						return value;
					}
					
					
					case 1265876355:
					{
						this.defenseBoost = ((int) (value) );
						return value;
					}
					
					
					case 155181356:
					{
						this.defenseSelf = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
			#pragma warning disable 0162
		}
		
		
		/// <summary>
		/// Object path: Runtime.toInt converts the boxed value before it is stored; each field uses
		/// the same hash as on the double path.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 155181356:
					{
						this.defenseSelf = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1265876355:
					{
						this.defenseBoost = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1532433099:
					{
						this.minRange = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 238876793:
					{
						this.maxRange = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
			#pragma warning disable 0162
		}
		
		
		/// <summary>
		/// Returns the field widened to double, which holds every int exactly.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 155181356:
					{
						return ((double) (this.defenseSelf) );
					}
					
					
					case 1265876355:
					{
						return ((double) (this.defenseBoost) );
					}
					
					
					case 1532433099:
					{
						return ((double) (this.minRange) );
					}
					
					
					case 238876793:
					{
						return ((double) (this.maxRange) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
			#pragma warning disable 0162
		}
		
		
		/// <summary>
		/// Returns the field boxed as an int.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 155181356:
					{
						return ((int) (this.defenseSelf) );
					}
					
					
					case 1265876355:
					{
						return ((int) (this.defenseBoost) );
					}
					
					
					case 1532433099:
					{
						return ((int) (this.minRange) );
					}
					
					
					case 238876793:
					{
						return ((int) (this.maxRange) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
			#pragma warning disable 0162
		}
		
		
		/// <summary>
		/// Pushes the four names in reverse declaration order, before the base adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array< object > baseArr) {
			baseArr.push("maxRange");
			baseArr.push("minRange");
			baseArr.push("defenseBoost");
			baseArr.push("defenseSelf");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
