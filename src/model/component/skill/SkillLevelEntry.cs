/*
 * Holds the settings for one skill level: its upgrade info, a cooldown, the name of the entity
 * activated by the skill and a string map of parameters for it. The constructor stores all four as
 * given. Reflection overrides let these fields be read and written by name hash; cooldown also has
 * unboxed double paths.
 */
using System;
using haxe.lang;
using haxe.ds;
namespace model.component.skill{
	public class SkillLevelEntry : global::haxe.lang.HxObject{
		/// <summary>
		/// Leaves all four fields at null or 0; __hx_createEmpty uses it.
		/// </summary>
		public SkillLevelEntry(global::haxe.lang.EmptyObject empty){
		}
		
		
		public SkillLevelEntry(global::model.component.skill.SkillUpgradeInfo upgradeInfo, double cooldown, string activatedSkillEntity, global::haxe.ds.StringMap activatedSkillParams){
			global::model.component.skill.SkillLevelEntry.__hx_ctor_model_component_skill_SkillLevelEntry(this, upgradeInfo, cooldown, activatedSkillEntity, activatedSkillParams);
		}
		
		
		/// <summary>
		/// Stores the references as given; upgradeInfo and activatedSkillParams are shared with the
		/// caller, not copied.
		/// </summary>
		public static void __hx_ctor_model_component_skill_SkillLevelEntry(global::model.component.skill.SkillLevelEntry __temp_me624, global::model.component.skill.SkillUpgradeInfo upgradeInfo, double cooldown, string activatedSkillEntity, global::haxe.ds.StringMap activatedSkillParams){
			__temp_me624.upgradeInfo = upgradeInfo;
			__temp_me624.cooldown = cooldown;
			__temp_me624.activatedSkillEntity = activatedSkillEntity;
			__temp_me624.activatedSkillParams = activatedSkillParams;
		}
		
		
		public static object __hx_createEmpty(){
			return new global::model.component.skill.SkillLevelEntry(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr){
			return new global::model.component.skill.SkillLevelEntry(((global::model.component.skill.SkillUpgradeInfo) (arr[0]) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ), ((string) (global::haxe.lang.Runtime.toString(arr[2])) ), ((global::haxe.ds.StringMap) (arr[3]) ));
		}
		
		
		public global::model.component.skill.SkillUpgradeInfo upgradeInfo;
		
		public double cooldown;
		
		public string activatedSkillEntity;
		
		public global::haxe.ds.StringMap activatedSkillParams;
		
		/// <summary>
		/// Only cooldown is a double, so every other hash goes to the base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			unchecked {
				switch (hash) {
					case 2040679339:
					{
						this.cooldown = ((double) (value) );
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
					case 1944964582:
					{
						this.activatedSkillParams = ((global::haxe.ds.StringMap) (value) );
						return value;
					}
					
					
					case 193914307:
					{
						this.activatedSkillEntity = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 2040679339:
					{
						this.cooldown = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1932695338:
					{
						this.upgradeInfo = ((global::model.component.skill.SkillUpgradeInfo) (value) );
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
		/// Returns the four fields boxed by name hash; any other hash goes to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash) {
					case 1944964582:
					{
						return this.activatedSkillParams;
					}
					
					
					case 193914307:
					{
						return this.activatedSkillEntity;
					}
					
					
					case 2040679339:
					{
						return this.cooldown;
					}
					
					
					case 1932695338:
					{
						return this.upgradeInfo;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			unchecked {
				switch (hash) {
					case 2040679339:
					{
						return this.cooldown;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds the four field names first, then those of the base.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr){
			unchecked {
				baseArr.push("activatedSkillParams");
				baseArr.push("activatedSkillEntity");
				baseArr.push("cooldown");
				baseArr.push("upgradeInfo");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}
