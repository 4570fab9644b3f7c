/*
 * Holds one day's total for DailyAccumulator. date is a UTC midnight in whole seconds as computed
 * there, and amount starts at 0 and is increased in place. The __hx_ members let dynamic code read
 * and write both fields by name hash: numeric paths convert between int and double, and unknown
 * names pass to the base class.
 */
using System;


using haxe.lang;
namespace utils{
	public class DayEntry : haxe.lang.HxObject
	{
		public DayEntry(haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Sets the date and zeroes amount; nothing here checks that date is a midnight.
		/// </summary>
		public DayEntry(int date)
		{
			unchecked
			{
				global::utils.DayEntry.__hx_ctor_utils_DayEntry(this, date);
			}
		}
		
		
		public static   void __hx_ctor_utils_DayEntry(utils.DayEntry __temp_me1339, int date)
		{
			unchecked
			{
				__temp_me1339.date = ((int) (date) );
				__temp_me1339.amount = 0;
			}
		}
		
		
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::utils.DayEntry(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Reads the date from the first array element; amount still starts at 0.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::utils.DayEntry(((int) (global::haxe.lang.Runtime.toInt(((object) (arr[0]) ))) ));
			}
		}
		
		
		/// <summary>
		/// The double is cast to int, which truncates toward zero, so 2.9 becomes 2.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				switch (hash){
					case 1426264536:
					{
						this.amount = ((int) (value) );
						return value;
					}
					
					
					case 1113806382:
					{
						this.date = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Object setter converts through the runtime's toInt before storing either field.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash){
					case 1426264536:
					{
						this.amount = ((int) (global::haxe.lang.Runtime.toInt(((object) (value) ))) );
						return ((object) (value) );
					}
					
					
					case 1113806382:
					{
						this.date = ((int) (global::haxe.lang.Runtime.toInt(((object) (value) ))) );
						return ((object) (value) );
					}
					
					
					default:
					{
						return ((object) (base.__hx_setField(field, hash, value, handleProperties)) );
					}
					
				}
			}
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash){
					case 1426264536:
					{
						return ((object) (this.amount) );
					}
					
					
					case 1113806382:
					{
						return ((object) (this.date) );
					}
					
					
					default:
					{
						return ((object) (base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties)) );
					}
					
				}
			}
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				switch (hash){
					case 1426264536:
					{
						return ((double) (((int) (this.amount) )) );
					}
					
					
					case 1113806382:
					{
						return ((double) (((int) (this.date) )) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Lists amount and date before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("amount");
				baseArr.push("date");
				base.__hx_getFields(baseArr);
			}
		}
		
		/// <summary>
		/// Compared for equality and order by DailyAccumulator, so entries for one day must share
		/// exactly this value.
		/// </summary>
		public int date;
		
		public int amount;
	}
}
