/*
 * Holds one reward line: an item entity, its base amount and its amount after modifiers. Both
 * amounts come from the constructor, or from __hx_create, which reads the array in the order item,
 * amount, amountModded. After that, addAmount raises both together while setAmountModded replaces
 * only the modded one. The Haxe runtime reaches the fields and both methods by name hash: reading
 * a method name returns a Closure bound to this entry, and __hx_invokeField converts its dynamic
 * arguments with Runtime.toInt before the call.
 */
namespace model.system {
using haxe.lang;
using haxe.root;
    /// <summary>
    /// One reward line: the item entity with its base amount and its amount after modifiers.
    /// </summary>
    public   class RewardsReturnItemEntry : haxe.lang.HxObject {
		
		/// <summary>
		/// Leaves item null and both amounts at 0; __hx_createEmpty builds entries this way.
		/// </summary>
		public RewardsReturnItemEntry(haxe.lang.EmptyObject empty) {
		}
		
		public RewardsReturnItemEntry(model.entity.ModelEntity item, int amount, int amountModded) {
			model.system.RewardsReturnItemEntry.__hx_ctor_model_system_RewardsReturnItemEntry(this, item, amount, amountModded);
		}
		
		
		public static   void __hx_ctor_model_system_RewardsReturnItemEntry(model.system.RewardsReturnItemEntry __temp_me999, model.entity.ModelEntity item, int amount, int amountModded) {
			{
				__temp_me999.item = item;
				__temp_me999.amount = amount;
				__temp_me999.amountModded = amountModded;
			}
		}
		
		
		public static new object __hx_createEmpty() {
			return new model.system.RewardsReturnItemEntry(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(Array arr) {
			return new model.system.RewardsReturnItemEntry(((model.entity.ModelEntity) (arr[0]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[2])) ));
		}
		
		
		public  model.entity.ModelEntity item;
		
		public  int amount;
		
		public  int amountModded;
		
		/// <summary>
		/// Adds to both totals without overflow checks; a sum above int range wraps around.
		/// </summary>
		public virtual  void addAmount(int amount, int amountModded) {
			unchecked {
				// For example, an entry at 10 and 12 given addAmount(3, 5) becomes 13 and 17.
				// Negative arguments lower the totals in the same way.
				this.amount += amount;
				this.amountModded += amountModded;
			}
			
		}
		
		
		/// <summary>
		/// Overwrites only the modded amount; the base amount stays as it was.
		/// </summary>
		public virtual  void setAmountModded(int amountModded) {
			this.amountModded = amountModded;
		}
		
		
		/// <summary>
		/// Float writes truncate through the int cast, so 4.7 is stored as 4. item has no float
		/// case and goes to the base.
		/// </summary>
		public override   double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1906098233:
				{
					this.amountModded = ((int) (value) );
					return value;
				}
				
				
				case 1426264536:
				{
					this.amount = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1906098233:
				{
					this.amountModded = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1426264536:
				{
					this.amount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1170195731:
				{
					this.item = ((model.entity.ModelEntity) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 273847035:
				{
					// A new Closure is created on every read, so two reads of the same method name
					// give two different objects.
					return new haxe.lang.Closure(this, "setAmountModded", 273847035);
				}
				
				
				case 220677849:
				{
					return new haxe.lang.Closure(this, "addAmount", 220677849);
				}
				
				
				case 1906098233:
				{
					return this.amountModded;
				}
				
				
				case 1426264536:
				{
					return this.amount;
				}
				
				
				case 1170195731:
				{
					return this.item;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric reads widen both ints to double; item has no numeric form.
		/// </summary>
		public override   double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1906098233:
				{
					return ((double) (this.amountModded) );
				}
				
				
				case 1426264536:
				{
					return ((double) (this.amount) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Arguments are taken by position from dynargs. Both method cases return null after
		/// running, because neither method has a result.
		/// </summary>
		public override   object __hx_invokeField(string @field, int hash, Array dynargs) {
			switch (hash) {
				case 273847035:
				{
					this.setAmountModded(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					break;
				}
				
				
				case 220677849:
				{
					this.addAmount(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Only the three fields are listed, not the two methods, and they go in before the base
		/// class's names.
		/// </summary>
		public override   void __hx_getFields(Array<object> baseArr) {
			baseArr.push("amountModded");
			baseArr.push("amount");
			baseArr.push("item");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
	
	
}
