/*
 * Final stage of removing a single item. It stores the removed entity from the Result in the
 * one-slot result array and reports it to __return as success; errors are forwarded with the same
 * message.
 */
namespace model.system {
	public class InventorySystem_removeItem_268__Fun : haxe.lang.Function {
		
		public InventorySystem_removeItem_268__Fun(model.entity.ModelEntity[] result, haxe.lang.Function __return) : base(1, 0) {
			this.result = result;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result outcome = ((Result) (  (((__fn_dyn1 == haxe.lang.Runtime.undefined)) ? (((Result) (((object) (__fn_float1) )) )) : ((Result) (__fn_dyn1) )  ) ) );
			switch (outcome.index) {
				case 0:
				{
					string error = ((string) (haxe.lang.Runtime.toString(outcome.@params[0])) );
					__return.__hx_invoke1_o(( default(double) ), Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					model.entity.ModelEntity removedItem = ((model.entity.ModelEntity) (outcome.@params[0]) );
					// The entity goes into the shared slot before it is reported, so any holder of
					// the array sees the same value.
					this.result[0] = removedItem;
					this.__return.__hx_invoke1_o(( default(double) ), Result.Success(this.result[0]));
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// One-slot holder created by InventorySystem_removeItem_267__Fun.
		/// </summary>
		public model.entity.ModelEntity[] result;
		
		public haxe.lang.Function __return;
		
	}
}
