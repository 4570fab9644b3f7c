/*
 * Carries one currency requirement for a purchase as three public fields: the currency ID, the
 * amount still required and the original amount. Instances come from the three-argument
 * constructor, or from __hx_create, which reads an array in the order ID, required, original.
 * __hx_createEmpty makes them empty, with the fields left at their defaults of null and 0. The
 * Haxe runtime reaches the fields by name through the hash-dispatched getters and setters below,
 * which pass unknown hashes on to HxObject.
 */
namespace model.system {
using haxe.lang;
using haxe.root;
    /// <summary>
    /// Currency requirement for a purchase: the amount still needed next to the original amount.
    /// </summary>
    public sealed class RequiredCurrency : haxe.lang.HxObject {
		
		public RequiredCurrency(haxe.lang.EmptyObject empty) {
		}
		
		public RequiredCurrency(string currencyID, int requiredAmount, int originalAmount) {
			model.system.RequiredCurrency.__hx_ctor_model_system_RequiredCurrency(this, currencyID, requiredAmount, originalAmount);
		}
		
		
		public static   void __hx_ctor_model_system_RequiredCurrency(model.system.RequiredCurrency __temp_me998, string currencyID, int requiredAmount, int originalAmount) {
			{
				__temp_me998.currencyID = currencyID;
				__temp_me998.requiredAmount = requiredAmount;
				__temp_me998.originalAmount = originalAmount;
			}
		}
		
		
		public static new object __hx_createEmpty() {
			return new model.system.RequiredCurrency(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(Array arr) {
			return new model.system.RequiredCurrency(global::haxe.lang.Runtime.toString(arr[0]), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[2])) ));
		}
		
		
		public  string currencyID;
		
		public  int requiredAmount;
		
		public  int originalAmount;
		
		/// <summary>
		/// This is the float path for dynamic writes, and it handles only the two int fields. The
		/// cast truncates toward zero, so 2.9 is stored as 2, and currencyID falls through to the
		/// base.
		/// </summary>
		public override   double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 216616201:
				{
					this.originalAmount = ((int) (value) );
					return value;
				}
				
				
				case 1211361431:
				{
					this.requiredAmount = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Values are converted with Runtime.toInt or toString before they are stored, but the
		/// caller gets back the unconverted value it passed in.
		/// </summary>
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 216616201:
				{
					this.originalAmount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1211361431:
				{
					this.requiredAmount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1007844716:
				{
					this.currencyID = global::haxe.lang.Runtime.toString(value);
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
				case 216616201:
				{
					return this.originalAmount;
				}
				
				
				case 1211361431:
				{
					return this.requiredAmount;
				}
				
				
				case 1007844716:
				{
					return this.currencyID;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric reads widen the int fields to double; currencyID has no case here and goes to
		/// the base.
		/// </summary>
		public override   double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 216616201:
				{
					return ((double) (this.originalAmount) );
				}
				
				
				case 1211361431:
				{
					return ((double) (this.requiredAmount) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The names pushed here must be those of the fields matched by hash above. This class's
		/// names go in before the base class adds its own.
		/// </summary>
		public override   void __hx_getFields(Array<object> baseArr) {
			baseArr.push("originalAmount");
			baseArr.push("requiredAmount");
			baseArr.push("currencyID");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
	
	
}
