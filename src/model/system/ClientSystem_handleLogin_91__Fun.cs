/*
 * Callback given to loginAccount that finishes handleLogin. On an Error result it passes the
 * message on to __return. On success it stores the account entity in the shared slot and reads its
 * AccountComponent. It then creates the session context from the session ID and account ID,
 * dispatches an AccountLogin request and reports Nothing.Success.
 */
namespace model.system
{
	public class ClientSystem_handleLogin_91__Fun : haxe.lang.Function
	{
		public ClientSystem_handleLogin_91__Fun(model.service.session.ISessionService sessionService, string sessionID, model.entity.ModelEntity[] account, haxe.lang.Function __return) : base(1, 0) {
			this.sessionService = sessionService;
			this.sessionID = sessionID;
			this.account = account;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The result normally arrives in the object argument; only when that argument is the
			// runtime's undefined marker is the float argument boxed and cast instead.
			model.Result _g = (( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? (((model.Result) ((object) (__fn_float1)) )) : (((model.Result) (__fn_dyn1) )));
			switch (_g.index) {
				case 0:
				{
					string message = haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(0.0, model.Result.Error(message));
					break;
				}
				
				
				case 1:
				{
					model.entity.ModelEntity account1 = ((model.entity.ModelEntity) (_g.@params[0]) );
					this.account[0] = account1;
					model.component.account.AccountComponent accountData = null;
					// A null account leaves accountData null, so the context is created with a
					// null account ID rather than failing.
					if (this.account[0] != null) {
						global::System.Type componentType = typeof(model.component.account.AccountComponent);
						if (this.account[0].m_componentTypeMap.exists(componentType)) {
							accountData = ((model.component.account.AccountComponent) (this.account[0].m_componentTypeMap.@get(componentType).value) );
						}
						else {
							accountData = ((model.component.account.AccountComponent) (this.account[0].getComponent_<object>(componentType)) );
						}
						
					}
					
					string accountID = ( (( (accountData == null) )) ? (((string) (null) )) : (accountData.accountID) );
					// The context is created before the server request is dispatched and before
					// __return is invoked, so a caller reacting to Success finds it already in
					// place.
					this.sessionService.createContext(this.sessionID, accountID);
					model.network.ServerRequest req = model.network.ServerRequest.AccountLogin(this.sessionID);
					if (model.network.ServerDispatcher.m_instance == null) {
						model.network.ServerDispatcher.m_instance = new model.network.ServerDispatcher();
					}
					
					model.network.ServerDispatcher.m_instance.dispatch(req, new haxe.lang.Null<bool>(true, true));
					this.__return.__hx_invoke1_o(0.0, model.Nothing.Success);
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public model.service.session.ISessionService sessionService;
		
		public string sessionID;
		
		public model.entity.ModelEntity[] account;
		
		public haxe.lang.Function __return;
		
	}
}
