/*
 * Receives the Result of fetching a guild entity. It stores the entity in the shared one-slot
 * guild array, then answers __return with whatever getInventoryForGuild returns for that guild. An
 * error from the fetch is forwarded as Result.Error.
 */
namespace model.system {
	public class InventorySystem_getLockedInventory_566__Fun : haxe.lang.Function {
		
		public InventorySystem_getLockedInventory_566__Fun(model.entity.ModelEntity[] guild, InventorySystem _g1, haxe.lang.Function __return) : base(1, 0) {
			this.guild = guild;
			this._g1 = _g1;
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
					model.entity.ModelEntity lockedGuild = ((model.entity.ModelEntity) (((model.entity.ModelEntity) (outcome.@params[0]) )) );
					this.guild[0] = lockedGuild;
					// The value from getInventoryForGuild is passed to __return as it is, without
					// unpacking, so its error or success reaches the caller directly.
					this.__return.__hx_invoke1_o(( default(double) ), this._g1.getInventoryForGuild(this.guild[0]));
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// One-slot holder for the fetched guild, shared with the code that built this callback.
		/// </summary>
		public model.entity.ModelEntity[] guild;
		
		public InventorySystem _g1;
		
		public haxe.lang.Function __return;
		
	}
}
