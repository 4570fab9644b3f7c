/*
 * Handles the outcome of buying an inventory upgrade. The Result carries a bool, and false becomes
 * the error "Could not purchase " followed by the upgrade's templateID. When it is true, the
 * upgrade's StoreComponent is loaded, an economy tracking event is dispatched, the local inventory
 * size for the type is set, and an InventoryUpgrade request is sent to the server. Only then is
 * Nothing.Success returned. A failed store lookup stops the sequence before anything is tracked or
 * changed.
 */
namespace model.system {
	public class InventorySystem_buyInventoryUpgradeOfType_600__Fun : haxe.lang.Function {
		
		public InventorySystem_buyInventoryUpgradeOfType_600__Fun(model.component.inventory.InventoryUpgradeEntry upgrade, InventoryType type, bool[] successfulBuy, model.component.inventory.InventoryComponent inventoryComponent, haxe.lang.Function __return) : base(1, 0) {
			this.upgrade = upgrade;
			this.type = type;
			this.successfulBuy = successfulBuy;
			this.inventoryComponent = inventoryComponent;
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
					bool bought = haxe.lang.Runtime.toBool(outcome.@params[0]);
					// The flag is stored in the shared array so the code that built this callback
					// can see whether the purchase went through.
					this.successfulBuy[0] = bought;
					if ( ! (( ((bool) (this.successfulBuy[0]) ) )) ) {
						this.__return.__hx_invoke1_o(( default(double) ), Result.Error(haxe.lang.Runtime.concat("Could not purchase ", ((string) (this.upgrade.templateID) ))));
					}
					else {
						model.component.store.StoreComponent storeComponent = default(model.component.store.StoreComponent);
						// The StoreComponent is found as a singleton component keyed by the
						// upgrade's templateID.
						Result storeResult = model.entity.ModelEntity.getSingletonComponent<object>(this.upgrade.templateID, null, typeof(model.component.store.StoreComponent) );
						switch (storeResult.index) {
							case 0:
							{
								// At this point nothing has been tracked, resized or sent, so the
								// error leaves the inventory unchanged.
								string storeError = ((string) (haxe.lang.Runtime.toString(storeResult.@params[0])) );
								this.__return.__hx_invoke1_o(( default(double) ), Result.Error(storeError));
								break;
							}
							
							
							case 1:
							{
								model.component.store.StoreComponent foundStore = ((model.component.store.StoreComponent) (storeResult.@params[0]) );
								storeComponent = foundStore;
								// The tracker is built from the upgrade and its store entry and
								// dispatched before the size is changed.
								model.service.tracking.InventoryIncreaseEconomyTracker tracker = new model.service.tracking.InventoryIncreaseEconomyTracker(this.upgrade, ((model.component.store.StoreComponent) (storeComponent) ));
								tracker.dispatch(model.service.tracking.TrackingFilter.ClientOrServer, default(haxe.lang.Null<double>), null, null);
								// The size is set to the upgrade's inventorySize as an absolute
								// value, not added to the current size.
								this.inventoryComponent.setInventorySizeOfType(this.type, this.upgrade.inventorySize);
								// The server request is built and sent after the local size
								// change, so local state is updated first.
								model.network.ServerRequest request = model.network.ServerRequest.InventoryUpgrade(this.type);
								bool dispatchFlag = true;
								model.network.ServerDispatcher dispatcher = default(model.network.ServerDispatcher);
								// ServerDispatcher is a lazily created singleton.
								if ((model.network.ServerDispatcher.m_instance == null)) {
									model.network.ServerDispatcher.m_instance = new model.network.ServerDispatcher();
								}
								
								dispatcher = model.network.ServerDispatcher.m_instance;
								dispatcher.dispatch(request, new haxe.lang.Null<bool>(dispatchFlag, true));
								this.__return.__hx_invoke1_o(( default(double) ), Nothing.Success);
								break;
							}
							
							
						}
						
					}
					
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
		public model.component.inventory.InventoryUpgradeEntry upgrade;
		
		public InventoryType type;
		
		/// <summary>
		/// One-slot holder through which the purchase outcome is shared with the code that built
		/// this callback.
		/// </summary>
		public bool[] successfulBuy;
		
		/// <summary>
		/// Component whose size for type is set on a successful purchase.
		/// </summary>
		public model.component.inventory.InventoryComponent inventoryComponent;
		
		public haxe.lang.Function __return;
		
	}
}
