/*
 * Carries the data onAwaken uses to pick and build an ability: an entity id, a parameter map
 * passed to creation, and an integer weight whose sign decides whether the ability is active. The
 * remaining members let the haxe runtime build it from an argument array and reach its fields by
 * hash.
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
	public class AbilityReference : HxObject
	{
		public AbilityReference(EmptyObject empty)
		{
		}

		/// <summary>
		/// Stores the three values as given; a null id or params is not checked here.
		/// </summary>
		public AbilityReference(int weight, string id, global::haxe.ds.StringMap @params)
		{
			global::model.component.ai.AbilityReference.__hx_ctor_model_component_ai_AbilityReference(this, weight, id, @params);
		}

		public static void __hx_ctor_model_component_ai_AbilityReference(global::model.component.ai.AbilityReference __temp_me334, int weight, string id, global::haxe.ds.StringMap @params)
		{
			__temp_me334.id = id;
			__temp_me334.@params = @params;
			__temp_me334.weight = weight;
		}

		public static object __hx_createEmpty()
		{
			return new global::model.component.ai.AbilityReference(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}

		/// <summary>
		/// arr holds weight, id and params in that order; weight goes through Runtime.toInt and id
		/// through Runtime.toString.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.ai.AbilityReference(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((string) (global::haxe.lang.Runtime.toString(arr[1])) ), ((global::haxe.ds.StringMap) (arr[2]) ));
		}

		public string id;

		public global::haxe.ds.StringMap @params;

		/// <summary>
		/// onAwaken treats a value above zero as active, while zero or below puts the ability
		/// entity to sleep.
		/// </summary>
		public int weight;

		/// <summary>
		/// Numeric write path; the int cast truncates toward zero, so 2.9 stores 2 and -1.5 stores
		/// -1.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 27685240:
				{
					this.weight = ((int) (value) );
					return value;
				}

				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}

			}

		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 27685240:
				{
					this.weight = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}

				
				case 1836776262:
				{
					this.@params = ((global::haxe.ds.StringMap) (value) );
					return value;
				}

				
				case 23515:
				{
					this.id = ((string) (global::haxe.lang.Runtime.toString(value)) );
					return value;
				}

				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}

			}

		}

		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 27685240:
				{
					return this.weight;
				}

				
				case 1836776262:
				{
					return this.@params;
				}

				
				case 23515:
				{
					return this.id;
				}

				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}

			}

		}

		/// <summary>
		/// Widens weight to double for numeric reads; other hashes go to the base.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 27685240:
				{
					return ((double) (this.weight) );
				}

				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}

			}

		}

		/// <summary>
		/// Lists the three field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("weight");
			baseArr.push("params");
			baseArr.push("id");
			base.__hx_getFields(baseArr);
		}

	}
}
