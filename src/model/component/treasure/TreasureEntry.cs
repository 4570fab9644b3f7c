/*
 * Holds one treasure entry's data: an integer weight, a list of reward or treasure IDs,
 * requirements, display overrides and a roll count that defaults to 1. It does no rolling or
 * checking itself; the lists are stored as given, and the __hx_ members let the runtime read and
 * write each field by hash, including the integer fields through double-typed paths.
 */
using System;
namespace model.component.treasure{
	public class TreasureEntry : global::haxe.lang.HxObject {
		/// <summary>
		/// Used by __hx_createEmpty; every field stays at its default, timesToRoll included, so the
		/// default of 1 does not apply on this path.
		/// </summary>
		public TreasureEntry(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public TreasureEntry(int weight, global::haxe.root.Array<object> rewardOrTreasureIDs, global::haxe.root.Array<object> requirements, global::haxe.root.Array<object> displayOverrides, global::haxe.lang.Null<int> timesToRoll) {
			unchecked {
				global::model.component.treasure.TreasureEntry.__hx_ctor_model_component_treasure_TreasureEntry(this, weight, rewardOrTreasureIDs, requirements, displayOverrides, timesToRoll);
			}
		}
		
		
		/// <summary>
		/// A null timesToRoll becomes 1, and any given value, 0 or negative included, is kept as it
		/// is. The arrays are stored by reference, so later changes made by the caller show
		/// through.
		/// </summary>
		public static void __hx_ctor_model_component_treasure_TreasureEntry(global::model.component.treasure.TreasureEntry __temp_me674, int weight, global::haxe.root.Array<object> rewardOrTreasureIDs, global::haxe.root.Array<object> requirements, global::haxe.root.Array<object> displayOverrides, global::haxe.lang.Null<int> timesToRoll){
			unchecked {
				global::haxe.lang.Null<int> _g = ( (!( timesToRoll.hasValue )) ? ( new global::haxe.lang.Null<int>(1, true) ) : ( timesToRoll ) );
				__temp_me674.weight = ((int) (weight) );
				__temp_me674.rewardOrTreasureIDs = ((global::haxe.root.Array<object>) (rewardOrTreasureIDs) );
				__temp_me674.requirements = ((global::haxe.root.Array<object>) (requirements) );
				__temp_me674.displayOverrides = ((global::haxe.root.Array<object>) (displayOverrides) );
				__temp_me674.timesToRoll = ((int) (_g.value) );
			}
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				return new global::model.component.treasure.TreasureEntry(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// arr supplies the five arguments by position; arr[4] goes through Null.ofDynamic, so when
		/// it holds no value the roll count falls back to 1.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.treasure.TreasureEntry(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[1]) ))) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[2]) ))) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[3]) ))) ), global::haxe.lang.Null<object>.ofDynamic<int>(arr[4]));
			}
		}
		
		public int weight;
		public global::haxe.root.Array<object> rewardOrTreasureIDs;
		public global::haxe.root.Array<object> requirements;
		public global::haxe.root.Array<object> displayOverrides;
		/// <summary>
		/// Integer count that the constructor sets to 1 when none is given.
		/// </summary>
		public int timesToRoll;
		/// <summary>
		/// The double value is cast to int, which truncates toward zero: 2.9 stores 2 and -2.9
		/// stores -2.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 153461502:
					{
						this.timesToRoll = ((int) (value) );
						return value;
					}
					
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
		}
		/// <summary>
		/// Integer fields are converted with Runtime.toInt and arrays are cast; unknown hashes go
		/// to the base.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 153461502:
					{
						this.timesToRoll = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					case 840711685:
					{
						this.displayOverrides = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					case 1245826960:
					{
						this.requirements = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					case 927716119:
					{
						this.rewardOrTreasureIDs = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					case 27685240:
					{
						this.weight = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 153461502:
					{
						return this.timesToRoll;
					}
					
					case 840711685:
					{
						return this.displayOverrides;
					}
					
					case 1245826960:
					{
						return this.requirements;
					}
					
					case 927716119:
					{
						return this.rewardOrTreasureIDs;
					}
					
					case 27685240:
					{
						return this.weight;
					}
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Widens the two int fields to double for the runtime's unboxed read path.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 153461502:
					{
						return ((double) (this.timesToRoll) );
					}
					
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
		}
		
		
		/// <summary>
		/// Lists the five fields before the base's.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("timesToRoll");
				baseArr.push("displayOverrides");
				baseArr.push("requirements");
				baseArr.push("rewardOrTreasureIDs");
				baseArr.push("weight");
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}
