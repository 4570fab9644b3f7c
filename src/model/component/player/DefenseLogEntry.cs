/*
 * Holds one defence log record: a string player id, a time as a double, a win flag, an int arena
 * point count and a PVPRevengeState. An entry is built in one of three ways: the typed
 * constructor, which forwards to the static __hx_ctor routine; __hx_create, from a positional
 * array in the same order; or the empty constructor, with fields filled later. The Haxe runtime
 * reads and writes the five fields through the __hx_getField and __hx_setField switches on the
 * hash argument. The _f variants move the two numeric fields as doubles without boxing, and any
 * hash not matched falls through to HxObject.
 */
using System;
namespace model.component.player
{
	public class DefenseLogEntry : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Used by __hx_createEmpty; every field keeps its default (null, 0, false and the enum's
		/// zero value) until set through __hx_setField.
		/// </summary>
		public DefenseLogEntry(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public DefenseLogEntry(string attackerPID, double time, bool attackerWon, int arenaPoints, global::model.system.PVPRevengeState revengeState)
		{
			unchecked
			{
				global::model.component.player.DefenseLogEntry.__hx_ctor_model_component_player_DefenseLogEntry(this, attackerPID, time, attackerWon, arenaPoints, revengeState);
			}
		}
		
		
		/// <summary>
		/// Only copies the five arguments with no checks, so a null id or negative points are
		/// stored as given.
		/// </summary>
		public static   void __hx_ctor_model_component_player_DefenseLogEntry(global::model.component.player.DefenseLogEntry __temp_me557, string attackerPID, double time, bool attackerWon, int arenaPoints, global::model.system.PVPRevengeState revengeState)
		{
			unchecked
			{
				__temp_me557.attackerPID = attackerPID;
				__temp_me557.time = time;
				__temp_me557.attackerWon = attackerWon;
				__temp_me557.arenaPoints = arenaPoints;
				__temp_me557.revengeState = revengeState;
			}
		}
		
		
		public static   object __hx_createEmpty()
		{
			return new global::model.component.player.DefenseLogEntry(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Positional layout: index 0 id, 1 time, 2 win flag, 3 arena points, 4 revenge state. Slot
		/// 4 is unboxed straight to int and then cast to the enum, with no Runtime conversion, so
		/// it must already hold a boxed int.
		/// </summary>
		public static   object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.player.DefenseLogEntry(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toDouble(arr[1]), global::haxe.lang.Runtime.toBool(arr[2]), global::haxe.lang.Runtime.toInt(arr[3]), ((global::model.system.PVPRevengeState) (((int) (arr[4]) )) ));
		}
		
		
		/// <summary>
		/// Double fast path for the two numeric fields: arenaPoints is truncated by the int cast
		/// (12.9 stores 12) while the untruncated value is returned, and time stores and returns
		/// the value as is.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				switch (hash) {
					case 801112330:
					{
						this.arenaPoints = ((int) (value) );
						return value;
					}
					
					
					case 1291635725:
					{
						return this.time = value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash) {
					case 1118107655:
					{
						// A direct unbox to int, so a boxed double or string here throws instead
						// of being converted the way the other arms convert.
						this.revengeState = ((global::model.system.PVPRevengeState) (((int) (value) )) );
						return value;
					}
					
					
					case 801112330:
					{
						this.arenaPoints = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 127376929:
					{
						this.attackerWon = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1291635725:
					{
						this.time = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 127020310:
					{
						this.attackerPID = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash) {
					case 1118107655:
					{
						return this.revengeState;
					}
					
					
					case 801112330:
					{
						return this.arenaPoints;
					}
					
					
					case 127376929:
					{
						return this.attackerWon;
					}
					
					
					case 1291635725:
					{
						return this.time;
					}
					
					
					case 127020310:
					{
						return this.attackerPID;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				switch (hash) {
					case 801112330:
					{
						// arenaPoints is widened to double for the fast path, which loses nothing
						// for any int.
						return ((double) (this.arenaPoints) );
					}
					
					
					case 1291635725:
					{
						return this.time;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Pushes this class's five field names before calling the base, so the base's names follow
		/// them in the shared array.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("revengeState");
				baseArr.push("arenaPoints");
				baseArr.push("attackerWon");
				baseArr.push("time");
				baseArr.push("attackerPID");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		public string attackerPID;
		
		public double time;
		
		public bool attackerWon;
		
		public int arenaPoints;
		
		public global::model.system.PVPRevengeState revengeState;
		
	}
}
