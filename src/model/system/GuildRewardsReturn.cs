/*
 * Collects the items of a guild reward. The constructor starts an empty itemEntries list, and
 * addItem and addItemFromTID each append one entry, with the amount defaulting to 1.
 * addItemFromTID first resolves a template ID through ModelEntity.createByID and returns that
 * call's error without adding anything. The __hx_ members give the Haxe runtime access to the same
 * field and methods by name hash, for reading, writing, calling and listing.
 */
using System;
namespace model.system {
	public class GuildRewardsReturn : haxe.lang.HxObject, global::continuation.Async, global::haxe.lang.IHxObject, global::serialization.Deflatable {
		
		/// <summary>
		/// Leaves itemEntries unset, so an instance made through __hx_createEmpty has no list until
		/// one is assigned, for example through __hx_setField.
		/// </summary>
		public GuildRewardsReturn(global::haxe.lang.EmptyObject empty) {
		}
		
		public GuildRewardsReturn() {
			unchecked {
				// Gives itemEntries a new empty array, so addItem can push without a null check.
				global::model.system.GuildRewardsReturn.__hx_ctor_model_system_GuildRewardsReturn(this);
			}
		}
		
		
		/// <summary>
		/// The stored form is at version 0, and this class defines no upgrade step.
		/// </summary>
		public static int ___deflatable_version() {
            unchecked {
            	return 0;
			}
		}
		
		
		public static object __hx_createEmpty() {
            unchecked {
            	return new global::model.system.GuildRewardsReturn(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Ignores the argument array because the normal constructor takes no parameters.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
            unchecked {
            	return new global::model.system.GuildRewardsReturn();
			}
		}
		
		
		public static void __hx_ctor_model_system_GuildRewardsReturn(global::model.system.GuildRewardsReturn __temp_me1006) {
            unchecked {
            	__temp_me1006.itemEntries = new global::haxe.root.Array<object>(new object[]{});
			}
		}
		
		
		/// <summary>
		/// Holds RewardsReturnItemEntry objects typed as object, so readers must cast each element.
		/// </summary>
		public global::haxe.root.Array<object> itemEntries;
		
		public virtual void addItem(global::model.entity.ModelEntity item, global::haxe.lang.Null<int> amount) {
            unchecked {
            	// A missing amount becomes 1. For example, addItem(x, null) pushes an entry built
            	// with (x, 1, 1) and addItem(x, 4) one built with (x, 4, 4), because the amount is
            	// passed twice to the entry constructor.
            	int _amount = ( (  ! (amount.hasValue) ) ? (1) : (amount).@value );
				this.itemEntries.push(new global::model.system.RewardsReturnItemEntry(item, _amount, _amount));
			}
		}
		
		
		public virtual global::model.Result addItemFromTID(string itemTID, global::haxe.lang.Null<int> amount) {
            unchecked {
            	int _amount = ( (  ! (amount.hasValue) ) ? (1) : (amount).@value );
				global::model.entity.ModelEntity item = default(global::model.entity.ModelEntity);
				{
					// In the Result, case 0 carries an error message in params[0] and case 1 the
					// created entity.
					global::model.Result _g = global::model.entity.ModelEntity.createByID(itemTID, null, default(global::haxe.lang.Null<int>));
					switch (_g.index) {
						case 0:
						{
							string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
							// Returns before anything is pushed, so a failed lookup leaves
							// itemEntries unchanged.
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
				
				// Wraps the resolved amount again so that addItem sees a value and does not apply
				// its own default.
				this.addItem(item, new global::haxe.lang.Null<int>(_amount, true));
				return global::model.Nothing.Success;
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
            	// Dispatches on a hash of the field name. The hash handled here is the one
            	// __hx_getField maps to itemEntries, and any other hash goes to the base class.
            	switch (hash) {
					case 1466017917:
					{
						// Casts the untyped runtime array to Array<object> before storing it.
						this.itemEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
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
            	// Method names yield a Closure bound to this instance for a later call, and the
            	// field name yields the list itself.
            	switch (hash) {
					case 1272748177:
					{
						return new global::haxe.lang.Closure(this, "addItemFromTID", 1272748177);
					}
					
					
					case 33359828:
					{
						return new global::haxe.lang.Closure(this, "addItem", 33359828);
					}
					
					
					case 1466017917:
					{
						return this.itemEntries;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
            	switch (hash) {
					case 1272748177:
					{
						return this.addItemFromTID(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1])) ));
					}
					
					
					case 33359828:
					{
						this.addItem(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::haxe.lang.Null<int>) (global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[1])) ));
					}
					// addItem returns nothing, so the switch breaks and the method returns null at
					// its end.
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
            	// Adds this class's single instance field before the base class appends its own.
            	baseArr.push("itemEntries");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}
