/*
 * Holds the outcome of a reward: earned and modified XP, guild XP, item entries, player flags,
 * leveled units, a bypassPerk setting and an isEmpty marker. Items come in through addRewardItem,
 * or through addRewardItemFromID, which resolves a template ID first and defaults amounts to 1.
 * combineWith folds another return into this one: it sums the counters, either stacks items or
 * appends them, concatenates the lists, and applies rules on bypassPerk that depend on which side
 * is empty. Stored data below version 2 is rewritten by _upgrade_version. The __hx_ members expose
 * the fields and methods to dynamic access by name hash.
 */
using System;
namespace model.system {
	public class RewardsReturn : haxe.lang.HxObject, global::continuation.Async, global::haxe.lang.IHxObject, global::serialization.Deflatable {
		
		public RewardsReturn(global::haxe.lang.EmptyObject empty) {
		}
		/// <summary>
		/// Stores the flag as isEmpty. __hx_create reads it from the first element of its argument
		/// array.
		/// </summary>
		public RewardsReturn(bool empty) {
			unchecked {
				global::model.system.RewardsReturn.__hx_ctor_model_system_RewardsReturn(this, empty);
			}
		}
		
		public static object __meta__;
		/// <summary>
		/// Builds a nested DynamicObject of metadata, keyed by hashes, that holds an array with one
		/// integer.
		/// </summary>
		static RewardsReturn() {
            unchecked {
            	object @__temp_arrayinit993 = new global::haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new global::haxe.root.Array<object>(new object[]{((int) (2) )})}, new int[]{}, new double[]{});
				global::model.system.RewardsReturn.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{@__temp_arrayinit993}, new int[]{}, new double[]{});
			}
		}
		
		
		/// <summary>
		/// earnedXP and earnedXPModded are summed separately by combineWith.
		/// </summary>
		public int earnedXP;
		
		public int earnedXPModded;
		
		/// <summary>
		/// Holds RewardsReturnItemEntry objects typed as object, and combineWith casts each one it
		/// reads.
		/// </summary>
		public global::haxe.root.Array<object> items;
		
		/// <summary>
		/// combineWith concatenates playerFlags and leveledUnits without removing duplicates.
		/// </summary>
		public global::haxe.root.Array<object> playerFlags;
		
		public int guildXP;
		
		/// <summary>
		/// Only meaningful together with isEmpty: combineWith copies it or checks it for conflicts
		/// depending on which side is empty.
		/// </summary>
		public bool bypassPerk;
		
		public global::haxe.root.Array<object> leveledUnits;
		
		public bool isEmpty;
		
		/// <summary>
		/// Starts every counter at 0, every list as a new empty array and bypassPerk as false. Only
		/// isEmpty comes from the caller.
		/// </summary>
		public static void __hx_ctor_model_system_RewardsReturn(global::model.system.RewardsReturn __temp_me1003, bool empty) {
            unchecked {
            	__temp_me1003.earnedXP = 0;
				__temp_me1003.earnedXPModded = 0;
				__temp_me1003.items = new global::haxe.root.Array<object>(new object[]{});
				__temp_me1003.playerFlags = new global::haxe.root.Array<object>(new object[]{});
				__temp_me1003.guildXP = 0;
				__temp_me1003.bypassPerk = false;
				__temp_me1003.leveledUnits = new global::haxe.root.Array<object>(new object[]{});
				__temp_me1003.isEmpty = empty;
			}
		}
		
		
		/// <summary>
		/// Rewrites the field map of data stored at an older version. The steps are cumulative:
		/// data at version 0 goes through both blocks, data at version 1 only through the items
		/// conversion, and data at version 2 is left as it is.
		/// </summary>
		public static void _upgrade_version(object instance, int version, global::haxe.ds.StringMap fieldsMap) {
            unchecked {
            	if ((version < 1)) {
					// Drops two fields that stored data from version 0 may still contain.
					fieldsMap.@remove("questsToBestow");
					fieldsMap.@remove("questTaskFlagsToCheck");
				}
				
				if ((version < 2)) {
					// Reads the old items array through a dynamic call, since fieldsMap is used
					// untyped here.
					global::haxe.root.Array itemsOld = ((global::haxe.root.Array) (global::haxe.lang.Runtime.callField(((object) (fieldsMap) ), "get", 5144726, ((global::haxe.root.Array) (new global::haxe.root.Array<object>(new object[]{((string) ("items") )})) ))) );
					global::haxe.root.Array<object> itemsList = default(global::haxe.root.Array<object>);
					global::haxe.root.Array<object> _g = new global::haxe.root.Array<object>(new object[]{});
					int _g1 = 0;
					// Reads the length dynamically because itemsOld is an untyped Array.
					while (( ( _g1 < ((int) (global::haxe.lang.Runtime.getField_f(((object) (itemsOld) ), "length", 520590566, true)) ) ) )) {
						object item = itemsOld[_g1];
						
						_g1++;
						// Turns the item, amount and amountModded fields of each old element into
						// arguments for the entry constructor. Unlike addRewardItem, the two
						// amounts can differ here.
						_g.push(new global::model.system.RewardsReturnItemEntry(((global::model.entity.ModelEntity) (global::haxe.lang.Runtime.getField(((object) (item) ), "item", 1170195731, true)) ), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (item) ), "amount", 1426264536, true)), global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(((object) (item) ), "amountModded", 1906098233, true)))
						);
					}
					
					itemsList = _g;
					object value = ((global::haxe.root.Array<object>) (itemsList) );
					// Writes the converted list back under the same key, replacing the old array.
					global::haxe.lang.Runtime.callField(((object) (fieldsMap) ), "set", 5741474, ((global::haxe.root.Array) (new global::haxe.root.Array<object>(new object[]{((string) ("items") ), value})) ));
				}
				
			}
		}
		
		
		/// <summary>
		/// The current stored version is 2. Data stored at a lower version is passed to
		/// _upgrade_version.
		/// </summary>
		public static int ___deflatable_version() {
            unchecked {
            	return 2;
			}
		}
		
		
		public static object __hx_createEmpty() {
            unchecked {
            	return new global::model.system.RewardsReturn(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
            unchecked {
            	// Converts the first argument with Runtime.toBool to obtain the empty flag.
            	return new global::model.system.RewardsReturn(((bool) (global::haxe.lang.Runtime.toBool(arr[0])) ));
			}
		}
		
		
		public virtual void addRewardItem(global::model.entity.ModelEntity item, global::haxe.lang.Null<int> amount) {
            unchecked {
            	// A missing amount becomes 1, and it is used as both the amount and the modified
            	// amount of the entry.
            	int _amount = ( (  ! (amount.hasValue) ) ? (1) : (amount).@value );
				this.items.push(new global::model.system.RewardsReturnItemEntry(item, _amount, _amount));
			}
		}
		
		
		public virtual global::model.Result addRewardItemFromID(string itemID, global::haxe.lang.Null<int> amount) {
            unchecked {
            	int _amount = ( (  ! (amount.hasValue) ) ? (1) : (amount).@value );
				global::model.entity.ModelEntity item = default(global::model.entity.ModelEntity);
				{
					global::model.Result _g = global::model.entity.ModelEntity.createByID(itemID, null, default(global::haxe.lang.Null<int>));
					switch (_g.index) {
						case 0:
						{
							string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
							// Returns the lookup error before anything is pushed, so items stays
							// unchanged.
							return global::model.Result.Error(message);
						}
					
						
						case 1:
						{
							global::model.entity.ModelEntity _tmp = ((global::model.entity.ModelEntity) (_g.@params[0]) );
							{
								item = _tmp;
							}
							
						}
						break;
					
					
						default:
						{
							item = default(global::model.entity.ModelEntity);
						}
						break;
					
					}
					
				}
				
				// Pushes the same kind of entry that addRewardItem builds, but inline rather than
				// through that method.
				this.items.push(new global::model.system.RewardsReturnItemEntry(item, _amount, _amount));
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Merges other into this instance in place and returns Success, or an error on conflicting
		/// bypassPerk settings.
		/// </summary>
		public virtual global::model.Result combineWith(global::model.system.RewardsReturn other, global::haxe.lang.Null<bool> stack) {
            unchecked {
            	// When stack is not given it is false, and every entry of other is appended.
            	global::haxe.lang.Null<bool> _stack = ( (  ! (stack.hasValue) ) ? (new global::haxe.lang.Null<bool>(false, true)) : (stack));
				this.earnedXP += other.earnedXP;
				this.earnedXPModded += other.earnedXPModded;
				global::haxe.root.Array<object> _g = other.items;
				int _g1 = 0;
				while (( _g1 < ((int) (_g.length) ) )) {
					global::model.system.RewardsReturnItemEntry otherItemEntry = ((global::model.system.RewardsReturnItemEntry) (_g[_g1]) );
					
					_g1++;
					if (_stack.@value) {
						global::model.system.RewardsReturnItemEntry existingItemEntry = default(global::model.system.RewardsReturnItemEntry);
						{
							global::haxe.root.Array<object> _g2 = this.items;
							// Searches for the first entry of this instance whose item has the
							// same templateID, and stops at the first match.
							global::model.system.RewardsReturnItemEntry _hx_continue_263 = default(global::model.system.RewardsReturnItemEntry);
							int _g3 = _g2.length;
							int _g4 = 0;
							while (( _g4 < _g3 )) {
								int i = _g4++;
								if (string.Equals(((global::model.system.RewardsReturnItemEntry) (_g2[i]) ).item.templateID, otherItemEntry.item.templateID)) {
									_hx_continue_263 = ((global::model.system.RewardsReturnItemEntry) (_g2[i]) );
									break;
								}
								
							}
							
							existingItemEntry = _hx_continue_263;
						}
						
						// Merges only when a match exists and the matching item has a
						// StackableComponent. For example, with 2 potions here and 3 in other,
						// stacking with a stackable potion calls addAmount on the existing entry,
						// which receives 3 and other's modified amount. Otherwise a second potion
						// entry is appended.
						if (( ( global::haxe.lang.Runtime.eq(((object) (existingItemEntry) ), ((object) (default(global::model.system.RewardsReturnItemEntry)) )) != true ) && global::haxe.lang.Runtime.eq(((object) (((global::model.entity.ModelEntity) (existingItemEntry.item) ).getComponent_<global::model.component.stackable.StackableComponent>(typeof(global::model.component.stackable.StackableComponent))) ), ((object) (default(global::model.component.stackable.StackableComponent))) ) != true )) {
							existingItemEntry.addAmount(otherItemEntry.amount, otherItemEntry.amountModded);
							continue;
						}
						
					}
					
					// Pushes other's entry object itself, so both returns refer to the same entry
					// afterwards.
					this.items.push(otherItemEntry);
				}
				
				// concat creates new arrays, so the old playerFlags array of this instance is not
				// modified.
				this.playerFlags = this.playerFlags.concat(other.playerFlags);
				this.guildXP += other.guildXP;
				this.leveledUnits = this.leveledUnits.concat(other.leveledUnits);
				// When this is empty and other is not, this takes other's bypassPerk. When both
				// are non-empty, the values must match. When other is empty, this keeps its own
				// value.
				if ((this.isEmpty && ( other.isEmpty != true ))) {
					this.bypassPerk = other.bypassPerk;
				}
				else {
					if (( ( ( this.isEmpty != true ) && ( other.isEmpty != true ) ) && ( this.bypassPerk != other.bypassPerk ) )) {
						// By this point the XP totals, items, flags, guild XP and leveled units
						// are already merged, and isEmpty is not updated.
						return global::model.Result.Error("Cannot have conflicting bypassPerk settings in combined rewards.");
					}
					
				}
				
				// The result counts as non-empty once a non-empty return has been merged in.
				if (( other.isEmpty != true )) {
					this.isEmpty = false;
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Sets the int fields from a double through a cast, which truncates, so 12.9 stores 12.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
            	switch (hash) {
					case 1067852139:
					{
						this.guildXP = ((int) (value) );
						return value;
					}
					
					
					case 1144503248:
					{
						this.earnedXPModded = ((int) (value) );
						return value;
					}
					
					
					case 5943855:
					{
						this.earnedXP = ((int) (value) );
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
		/// Converts dynamic values with Runtime.toInt and Runtime.toBool, and casts arrays to
		/// Array&lt;object&gt;.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
            	switch (hash) {
					case 207609411:
					{
						this.isEmpty = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 790178700:
					{
						this.leveledUnits = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 2141044534:
					{
						this.bypassPerk = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1067852139:
					{
						this.guildXP = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 157995046:
					{
						this.playerFlags = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1108126720:
					{
						this.items = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1144503248:
					{
						this.earnedXPModded = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 5943855:
					{
						this.earnedXP = global::haxe.lang.Runtime.toInt(value);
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
            	// Method names yield a bound Closure, and field names yield the current field
            	// value.
            	switch (hash) {
					case 1463842853:
					{
						return new global::haxe.lang.Closure(this, "combineWith", 1463842853);
					}
					
					
					case 2048302536:
					{
						return new global::haxe.lang.Closure(this, "addRewardItemFromID", 2048302536);
					}
					
					
					case 1981823395:
					{
						return new global::haxe.lang.Closure(this, "addRewardItem", 1981823395);
					}
					
					
					case 207609411:
					{
						return this.isEmpty;
					}
					
					
					case 790178700:
					{
						return this.leveledUnits;
					}
					
					
					case 2141044534:
					{
						return this.bypassPerk;
					}
					
					
					case 1067852139:
					{
						return this.guildXP;
					}
					
					
					case 157995046:
					{
						return this.playerFlags;
					}
					
					
					case 1108126720:
					{
						return this.items;
					}
					
					
					case 1144503248:
					{
						return this.earnedXPModded;
					}
					
					
					case 5943855:
					{
						return this.earnedXP;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the three int fields widened to double for numeric access.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
            	switch (hash) {
					case 1067852139:
					{
						return ((double) (this.guildXP) );
					}
					
					
					case 1144503248:
					{
						return ((double) (this.earnedXPModded) );
					}
					
					
					case 5943855:
					{
						return ((double) (this.earnedXP) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
				
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
            	switch (hash) {
					case 1463842853:
					{
						// Returns the Result of combineWith. addRewardItem returns nothing, so its
						// case breaks and the method returns null.
						return this.combineWith(((global::model.system.RewardsReturn) (dynargs[0]) ), ((global::haxe.lang.Null<bool>) (global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1])) ));
					}
					
					
					case 2048302536:
					{
						return this.addRewardItemFromID(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1])) ));
					}
					
					
					case 1981823395:
					{
						this.addRewardItem(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1])) ));
					}
					break;
				
				
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
				
				}
				
				return default(object);
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            unchecked {
            	// Lists the eight instance fields before the base class adds its own.
            	baseArr.push("isEmpty");
				baseArr.push("leveledUnits");
				baseArr.push("bypassPerk");
				baseArr.push("guildXP");
				baseArr.push("playerFlags");
				baseArr.push("items");
				baseArr.push("earnedXPModded");
				baseArr.push("earnedXP");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}
