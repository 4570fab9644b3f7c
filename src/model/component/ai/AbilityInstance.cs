/*
 * Keeps one ability entity alive under a parent entity and holds a handle to that entity's
 * AbilityComponent. onAwaken takes an AbilityReference. A positive weight reuses the held entity
 * or creates one from the reference id and params, then resolves the component. A weight of zero
 * or less puts any held entity to sleep and drops both references. onSleep puts the entity to
 * sleep and clears the fields, passing a sleep error back to the caller; the remaining members let
 * the haxe runtime create instances and read, write and call members by hash.
 */
using continuation;
using haxe;
using haxe.lang;
using math;
using model.component;
using model.component.ai;
using model.entity;
using System;

namespace model.component.ai
{
	public class AbilityInstance : HxObject, Async
	{
		public static object __meta__;

		/// <summary>
		/// Builds the metadata as three nested DynamicObject values, innermost first: each level
		/// stores the one before as its single object field, and the innermost stores null.
		/// </summary>
		static AbilityInstance()
		{
			object __temp_meta133 = default(object);
			object __temp_meta132 = ((object) (new global::haxe.lang.DynamicObject(new int[]{1139550208}, new object[]{null}, new int[]{}, new double[]{})) );
			{
				__temp_meta133 = ((object) (new global::haxe.lang.DynamicObject(new int[]{761356714}, new object[]{__temp_meta132}, new int[]{}, new double[]{})) );
			}

			global::model.component.ai.AbilityInstance.__meta__ = ((object) (new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp_meta133}, new int[]{}, new double[]{})) );
		}

		/// <summary>
		/// Skips field setup; __hx_createEmpty uses it to make an instance whose fields stay at
		/// their defaults.
		/// </summary>
		public AbilityInstance(EmptyObject empty)
		{
		}

		public AbilityInstance()
		{
			global::model.component.ai.AbilityInstance.__hx_ctor_model_component_ai_AbilityInstance(this);
		}

		/// <summary>
		/// Both fields start null, so the first onAwaken with a positive weight creates the entity.
		/// </summary>
		public static void __hx_ctor_model_component_ai_AbilityInstance(global::model.component.ai.AbilityInstance __temp_me335)
		{
			__temp_me335.entity = default(global::model.entity.ModelEntity);
			__temp_me335.ability = default(global::model.component.ai.ability.AbilityComponent);
		}

		public static object __hx_createEmpty()
		{
			return new global::model.component.ai.AbilityInstance(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}

		/// <summary>
		/// arr is ignored because the class takes no constructor arguments.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.ai.AbilityInstance();
		}

		public global::model.entity.ModelEntity entity;

		public global::model.component.ai.ability.AbilityComponent ability;

		/// <summary>
		/// Returns Error only when entity creation fails; every other path returns Nothing.Success,
		/// and a resolved ability gets initializeParentReferences as the last step.
		/// </summary>
		public virtual global::model.Result onAwaken(global::model.component.ai.AbilityReference reference, global::model.entity.ModelEntity parent)
		{
			// An existing entity is woken and reparented first, even when a non-positive weight
			// below then puts it straight back to sleep.
			if ((this.entity != default(global::model.entity.ModelEntity)))
			{
				((global::model.entity.ModelEntity) (this.entity) ).awaken(true);
				((global::model.entity.ModelEntity) (this.entity) ).setParent(parent);
				global::model.entity.ModelEntity @value = this.entity;
				global::System.Type type = typeof(global::model.component.ai.ability.AbilityComponent);
				global::model.component.ai.ability.AbilityComponent tmp = default(global::model.component.ai.ability.AbilityComponent);
				global::System.Type componentType = type;
				// The type map is tried first, and getComponent_ is the fallback for a type not
				// registered there.
				if (@value.m_componentTypeMap.exists(componentType))
				{
					tmp = ((global::model.component.ai.ability.AbilityComponent) ((object) ((global::model.component.ModelComponent) (@value.m_componentTypeMap.get(componentType).value) )) );
				}
				else
				{
					tmp = ((global::model.component.ai.ability.AbilityComponent) (@value.getComponent_<object>(type)) );
				}

				this.ability = ((global::model.component.ai.ability.AbilityComponent) (tmp) );
			}

			// Weight decides the path: with weight 3 the entity is kept or created and its
			// AbilityComponent fetched; with weight 0 or -1 any entity is put to sleep and both
			// fields are cleared.
			if ((((global::model.component.ai.AbilityReference) (reference) ).weight > default(int)))
			{
				if ((this.entity == default(global::model.entity.ModelEntity)))
				{
					// Creation uses the reference id and params with the "ability" tag; Result
					// index 0 is the error case and index 1 carries the new entity.
					global::model.Result @value = global::model.entity.ModelEntity.createByID(((global::model.component.ai.AbilityReference) (reference) ).id, ((global::model.component.ai.AbilityReference) (reference) ).@params, "ability");
					switch (@value.index)
					{
						case 0:
						{
							string message = global::haxe.lang.Runtime.toString(@value.@params[0]);
							// Returns before any field changes, so entity stays null and a later
							// call will try creation again.
							return global::model.Result.Error(message);
						}

						
						case 1:
						{
							global::model.entity.ModelEntity result = ((global::model.entity.ModelEntity) (@value.@params[0]) );
							this.entity = ((global::model.entity.ModelEntity) (result) );
							break;
						}

						
					}

					((global::model.entity.ModelEntity) (this.entity) ).setParent(parent);
				}

				// Repeats the component lookup so that a newly created entity also gets its
				// ability resolved.
				global::model.entity.ModelEntity @value1 = this.entity;
				global::System.Type type1 = typeof(global::model.component.ai.ability.AbilityComponent);
				global::model.component.ai.ability.AbilityComponent tmp1 = default(global::model.component.ai.ability.AbilityComponent);
				global::System.Type componentType1 = type1;
				if (@value1.m_componentTypeMap.exists(componentType1))
				{
					tmp1 = ((global::model.component.ai.ability.AbilityComponent) ((object) ((global::model.component.ModelComponent) (@value1.m_componentTypeMap.get(componentType1).value) )) );
				}
				else
				{
					tmp1 = ((global::model.component.ai.ability.AbilityComponent) (@value1.getComponent_<object>(type1)) );
				}

				this.ability = ((global::model.component.ai.ability.AbilityComponent) (tmp1) );
			}
			else
			{
				// The Result of sleep is not checked on this path, unlike in onSleep.
				if ((this.entity != default(global::model.entity.ModelEntity)))
				{
					((global::model.entity.ModelEntity) (this.entity) ).sleep();
				}

				this.entity = default(global::model.entity.ModelEntity);
				this.ability = default(global::model.component.ai.ability.AbilityComponent);
			}

			if ((this.ability != default(global::model.component.ai.ability.AbilityComponent)))
			{
				((global::model.component.ai.ability.AbilityComponent) (this.ability) ).initializeParentReferences();
			}

			return global::model.Nothing.Success;
		}

		public virtual global::model.Result onSleep()
		{
			// On a sleep Error the method returns early and both fields keep their values, so the
			// instance still refers to the entity.
			if ((this.entity != default(global::model.entity.ModelEntity)))
			{
				global::model.Result @value = ((global::model.entity.ModelEntity) (this.entity) ).sleep();
				switch (@value.index)
				{
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(@value.@params[0]);
						return global::model.Result.Error(message);
					}

					
					case 1:
					{
						global::model.Nothing nothing = ((global::model.Nothing) (@value.@params[0]) );
						break;
					}

					
				}

				this.entity = default(global::model.entity.ModelEntity);
			}

			this.ability = default(global::model.component.ai.ability.AbilityComponent);
			return global::model.Nothing.Success;
		}

		/// <summary>
		/// Assigns ability or entity by hash and returns the given value; other hashes go to the
		/// base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 761356714:
				{
					this.ability = ((global::model.component.ai.ability.AbilityComponent) (value) );
					return value;
				}

				
				case 85725987:
				{
					this.entity = ((global::model.entity.ModelEntity) (value) );
					return value;
				}

				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}

			}

		}

		/// <summary>
		/// Method hashes return a Closure bound to this instance, field hashes return the current
		/// reference, and unknown hashes defer to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 352476024:
				{
					return new global::haxe.lang.Closure(this, "onSleep", 352476024);
				}

				
				case 1835612744:
				{
					return new global::haxe.lang.Closure(this, "onAwaken", 1835612744);
				}

				
				case 761356714:
				{
					return this.ability;
				}

				
				case 85725987:
				{
					return this.entity;
				}

				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}

			}

		}

		/// <summary>
		/// onAwaken expects dynargs[0] to be the AbilityReference and dynargs[1] the parent entity.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 352476024:
				{
					return this.onSleep();
				}

				
				case 1835612744:
				{
					return this.onAwaken(((global::model.component.ai.AbilityReference) (dynargs[0]) ), ((global::model.entity.ModelEntity) (dynargs[1]) ));
				}

				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}

			}

		}

		/// <summary>
		/// Adds this class's two field names before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("ability");
			baseArr.push("entity");
			base.__hx_getFields(baseArr);
		}

	}
}
