/*
 * Turns a removal's Result into the caller's Result. The error message passes through unchanged,
 * while success always reports the item captured when this object was built.
 */
namespace model.system {
	public class InventorySystem__removeItem_326__Fun_1 : haxe.lang.Function {
		
		public InventorySystem__removeItem_326__Fun_1(model.entity.ModelEntity item, haxe.lang.Function __return) : base(1, 0) {
			this.item = item;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			Result outcome = ((Result) (  (((__fn_dyn1 == haxe.lang.Runtime.undefined)) ? (((Result) (((object) (__fn_float1) )) )) : ((Result) (__fn_dyn1) )  ) ) );
			Result removeResult = ((Result) (outcome) );
			switch (removeResult.index) {
				case 0:
				{
					string error = ((string) (haxe.lang.Runtime.toString(removeResult.@params[0])) );
					__return.__hx_invoke1_o(( default(double) ), Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					// The removal's own returned entity is discarded here.
					model.entity.ModelEntity removed = ((model.entity.ModelEntity) (((model.entity.ModelEntity) (removeResult.@params[0]) )) );
					model.entity.ModelEntity removedEntity = removed;
					this.__return.__hx_invoke1_o(( default(double) ), Result.Success( ((model.entity.ModelEntity) (this.item) ) ));
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Entity reported to __return when the removal succeeds.
		/// </summary>
		public model.entity.ModelEntity item;
		
		public haxe.lang.Function __return;
		
	}
}
