/*
 * Describes a skill upgrade: two int fields named name and description, an icon string, two store
 * entry IDs and a duration. The constructor stores them as given. __hx_create builds one from a
 * positional array, and the reflection overrides read and write each field by name hash. The two
 * int fields and duration also have unboxed double paths.
 */
using System;
using haxe.lang;
using model.component.skill;
namespace model.component.skill{
	public class SkillUpgradeInfo : global::haxe.lang.HxObject{
		/// <summary>
		/// Leaves every field at null or 0; __hx_createEmpty uses it.
		/// </summary>
		public SkillUpgradeInfo(global::haxe.lang.EmptyObject empty){
		}
		
		
		public SkillUpgradeInfo(int name, int description, string icon, string storeEntryID, double duration, string instantUpgradeStoreEntryID){
			global::model.component.skill.SkillUpgradeInfo.__hx_ctor_model_component_skill_SkillUpgradeInfo(this, name, description, icon, storeEntryID, duration, instantUpgradeStoreEntryID);
		}
		
		
		public static void __hx_ctor_model_component_skill_SkillUpgradeInfo(global::model.component.skill.SkillUpgradeInfo __temp_me623, int name, int description, string icon, string storeEntryID, double duration, string instantUpgradeStoreEntryID){
			__temp_me623.name = name;
			__temp_me623.description = description;
			__temp_me623.icon = icon;
			__temp_me623.storeEntryID = storeEntryID;
			__temp_me623.duration = duration;
			__temp_me623.instantUpgradeStoreEntryID = instantUpgradeStoreEntryID;
		}
		
		
		public static object __hx_createEmpty(){
			return new global::model.component.skill.SkillUpgradeInfo(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr){
			return new global::model.component.skill.SkillUpgradeInfo(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((string) (global::haxe.lang.Runtime.toString(arr[2])) ), ((string) (global::haxe.lang.Runtime.toString(arr[3])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[4])) ), ((string) (global::haxe.lang.Runtime.toString(arr[5])) ));
		}
		
		
		public int name;
		
		public int description;
		
		public string icon;
		
		public string storeEntryID;
		
		public double duration;
		
		public string instantUpgradeStoreEntryID;
		
		/// <summary>
		/// Double write path. The two int fields are cast from double, which drops the fraction
		/// towards zero, so 3.9 stores 3 and -2.7 stores -2.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			unchecked {
				switch (hash) {
					case 344854356:
					{
						this.duration = ((double) (value) );
						return value;
					}
					
					
					case 1595738364:
					{
						this.description = ((int) (value) );
						return value;
					}
					
					
					case 1224700491:
					{
						this.name = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			unchecked {
				switch (hash) {
					case 949520199:
					{
						this.instantUpgradeStoreEntryID = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 344854356:
					{
						this.duration = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 355793644:
					{
						this.storeEntryID = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1169352569:
					{
						this.icon = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1595738364:
					{
						this.description = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1224700491:
					{
						this.name = ((int) (global::haxe.lang.Runtime.toInt(value)) );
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
		/// Returns each of the six fields boxed by name hash; any other hash goes to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash) {
					case 949520199:
					{
						return this.instantUpgradeStoreEntryID;
					}
					
					
					case 344854356:
					{
						return this.duration;
					}
					
					
					case 355793644:
					{
						return this.storeEntryID;
					}
					
					
					case 1169352569:
					{
						return this.icon;
					}
					
					
					case 1595738364:
					{
						return this.description;
					}
					
					
					case 1224700491:
					{
						return this.name;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Unboxed read; name and description are widened from int to double without loss.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			unchecked {
				switch (hash) {
					case 344854356:
					{
						return this.duration;
					}
					
					
					case 1595738364:
					{
						return this.description;
					}
					
					
					case 1224700491:
					{
						return this.name;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds the six field names first, then those of the base.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr){
			unchecked {
				baseArr.push("instantUpgradeStoreEntryID");
				baseArr.push("duration");
				baseArr.push("storeEntryID");
				baseArr.push("icon");
				baseArr.push("description");
				baseArr.push("name");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}
