/*
 * Stores a skill's icon string and its list of unlock requirements, with no behaviour of its own
 * beyond construction. The Haxe runtime reads and writes both fields by hashed name through the
 * __hx_* overrides, and the static constructor places metadata for them in __meta__. Names it does
 * not know are passed to ModelComponent.
 */
using System;
using haxe.root;

namespace model.component.skill {
	public class SkillComponent : global::model.component.ModelComponent {
		/// <summary>
		/// Skips field setup, so unlockRequirements and icon keep their CLR defaults until they are
		/// assigned through the setters.
		/// </summary>
		public    SkillComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public    SkillComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::model.component.skill.SkillComponent.__hx_ctor_model_component_skill_SkillComponent(this);
			}
		}
		
		
		static SkillComponent() {
			unchecked {
				object fieldsMeta = null;
				object iconMeta = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[0]);
				object unlockRequirementsMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{null, null}, new int[0], new double[0]);
				// The per-field metadata is stored under the same hashes that __hx_setField uses
				// for icon (1169352569) and unlockRequirements (1353438324).
				fieldsMeta = new global::haxe.lang.DynamicObject(new int[]{1169352569, 1353438324}, new object[]{iconMeta, unlockRequirementsMeta}, new int[0], new double[0]);
				global::model.component.skill.SkillComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[0], new double[0]);
			}
		}
		
		
		public static void __hx_ctor_model_component_skill_SkillComponent(global::model.component.skill.SkillComponent __hx_this) {
			unchecked {
				// Only unlockRequirements is set explicitly, to null; icon also starts as null
				// because that is the string default.
				__hx_this.unlockRequirements = null;
				global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__hx_this);
			}
		}
		
		
		public static int ___deflatable_version() {
			unchecked {
				return 0;
			}
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				return new global::model.component.skill.SkillComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Ignores its argument array and always runs the normal constructor.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.skill.SkillComponent();
			}
		}
		
		
		public static object __meta__;
		
		public  global::haxe.root.Array<object> unlockRequirements;
		
		public  string icon;
		
		/// <summary>
		/// unlockRequirements is cast to a typed Array and icon is converted with Runtime.toString;
		/// any other name is handled by the base class.
		/// </summary>
		public override  object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1353438324:
					{
						this.unlockRequirements = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1169352569:
					{
						this.icon = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override  object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1353438324:
					{
						return this.unlockRequirements;
					}
					
					
					case 1169352569:
					{
						return this.icon;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Lists both field names before the base class adds its own.
		/// </summary>
		public override  void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("unlockRequirements");
				baseArr.push("icon");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}
