/*
 * Steps asynchronously through reward item entries and puts each one into inventory through
 * InventorySystem.addItem. TreasureSystem_apply_382__Fun takes the next entry from a dynamic
 * iterator, resolves an owner and keeps it in a shared one-element array, then hands addItem one
 * of two callback classes. On an addItem error, those callbacks report through __return. On
 * success, they invoke the function held in __continue_119[0] to move on. When the iterator has no
 * more entries, __break_120 runs instead.
 */
using System;
using haxe.lang;

namespace model.system
{
	/// <summary>
	/// Callback passed to addItem on the step that also resolves the default owner; its handling
	/// matches TreasureSystem_apply_237__Fun.
	/// </summary>
	public class TreasureSystem_apply_237__Fun_0 : haxe.lang.Function
	{
		public TreasureSystem_apply_237__Fun_0(haxe.lang.Function __return, haxe.lang.Function[] __continue_119) : base(1, 0)
		{
			this.__return = __return;
			this.__continue_119 = __continue_119;
		}
		
		
		public  override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// Callers here pass the Result in the dynamic slot with 0.0 as the float, so the float
			// slot is used only when no dynamic argument arrives.
			Result addToInventory = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.Result) (((object) (((double) (__fn_float1) )) )) ) : ((global::model.Result) (__fn_dyn1) ) );
			Result _g = addToInventory;
			switch (_g.index)
			{
				// Index 0 carries an error message, which goes to __return as a new Error, and the
				// function in __continue_119 is not called.
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(0.0, Result.Error(msg));
					break;
				}
				
				
				case 1:
				{
					 global::model.entity.ModelEntity v = ((global::model.entity.ModelEntity) (_g.@params[0]) );
					 global::model.entity.ModelEntity _g2 = v;
					// Success ignores the added entity and resumes through whatever function sits
					// in slot 0 at call time, so that slot can be filled after this object is
					// built.
					this.__continue_119[0].__hx_invoke0_o();
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public global::haxe.lang.Function __return;
		
		public global::haxe.lang.Function[] __continue_119;
		
	}
	
	
	/// <summary>
	/// Callback passed to addItem when owner1[0] already held an owner.
	/// </summary>
	public class TreasureSystem_apply_237__Fun : haxe.lang.Function
	{
		public TreasureSystem_apply_237__Fun(haxe.lang.Function __return, haxe.lang.Function[] __continue_119) : base(1, 0)
		{
			this.__return = __return;
			this.__continue_119 = __continue_119;
		}
		
		
		public  override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			Result addToInventory = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.Result) (((object) (((double) (__fn_float1) )) )) ) : ((global::model.Result) (__fn_dyn1) ) );
			Result _g = addToInventory;
			switch (_g.index)
			{
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(0.0, Result.Error(msg));
					break;
				}
				
				
				case 1:
				{
					 global::model.entity.ModelEntity v = ((global::model.entity.ModelEntity) (_g.@params[0]) );
					 global::model.entity.ModelEntity _g2 = v;
					this.__continue_119[0].__hx_invoke0_o();
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public global::haxe.lang.Function __return;
		
		public global::haxe.lang.Function[] __continue_119;
		
	}
	
	
	public class TreasureSystem_apply_382__Fun : haxe.lang.Function
	{
		public TreasureSystem_apply_382__Fun(InventoryOwner[] owner1, haxe.lang.Function __return, object __iterator1, haxe.lang.Function[] __continue_119, haxe.lang.Function __break_120) : base(0, 0)
		{
			this.owner1 = owner1;
			this.__return = __return;
			this.__iterator1 = __iterator1;
			this.__continue_119 = __continue_119;
			this.__break_120 = __break_120;
		}
		
		
		public  override   object __hx_invoke0_o()
		{
			if (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(this.__iterator1, "hasNext", 407283053, ((global::haxe.root.Array) (null) ))))
			{
				RewardsReturnItemEntry _item = ((global::model.system.RewardsReturnItemEntry) (global::haxe.lang.Runtime.callField(this.__iterator1, "next", 1224901875, ((global::haxe.root.Array) (null) ))) );
				// The owner comes from the first entry's template ID and is stored in owner1[0].
				// While it stays non-null, later steps skip this lookup and reuse it.
				if (this.owner1[0] == null)
				{
					InventorySystem _g = null;
					// InventorySystem is created on first use and shared through m_instance.
					if (InventorySystem.m_instance == null)
					{
						InventorySystem.m_instance = new InventorySystem();
					}
					
					_g = InventorySystem.m_instance;
					Result defaultOwner = _g.getDefaultOwnerForItemType(_item.item.templateID);
					switch (defaultOwner.index)
					{
						case 0:
						{
							string error = global::haxe.lang.Runtime.toString(defaultOwner.@params[0]);
							// A lookup failure ends the walk with an Error, and addItem is not
							// called for this entry.
							this.__return.__hx_invoke1_o(0.0, Result.Error(error));
							break;
						}
						
						
						case 1:
						{
							InventoryOwner v = ((global::model.system.InventoryOwner) (defaultOwner.@params[0]) );
							this.owner1[0] = v;
							haxe.lang.Function __return = new TreasureSystem_apply_237__Fun_0(this.__return, this.__continue_119);
							
							InventorySystem _g1 = null;
							if (InventorySystem.m_instance == null)
							{
								InventorySystem.m_instance = new InventorySystem();
							}
							
							_g1 = InventorySystem.m_instance;
							// amountModded is cast to int and wrapped as a present value.
							_g1.addItem(((global::model.entity.ModelEntity) (_item.item) ), new haxe.lang.Null<int>(((int) (_item.amountModded) ), true), this.owner1[0], __return);
							break;
						}
						
						
					}
					
				}
				else
				{
					haxe.lang.Function __return1 = new TreasureSystem_apply_237__Fun(this.__return, this.__continue_119);
					InventorySystem _g11 = null;
					if (InventorySystem.m_instance == null)
					{
						InventorySystem.m_instance = new InventorySystem();
					}
					
					_g11 = InventorySystem.m_instance;
					_g11.addItem(((global::model.entity.ModelEntity) (_item.item) ), new haxe.lang.Null<int>(((int) (_item.amountModded) ), true), this.owner1[0], __return1);
				}
				
			}
			else
			{
				// The iterator is exhausted, so control passes to __break_120 without any Result.
				this.__break_120.__hx_invoke0_o();
			}
			
			return null;
		}
		
		
		public InventoryOwner[] owner1;
		
		public global::haxe.lang.Function __return;
		
		public object __iterator1;
		
		public global::haxe.lang.Function[] __continue_119;
		
		public global::haxe.lang.Function __break_120;
		
	}
}
