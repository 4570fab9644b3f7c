using haxe.lang;
namespace model.service.account
{
	/// <summary>
	/// The account entity of the signed-in session. The network layer sets account when the
	/// server's AccountLogin arrives; until then loginAccount answers a null account.
	/// </summary>
	public class AccountService : global::haxe.lang.HxObject, global::model.service.account.IAccountService
	{
		public AccountService(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public AccountService()
		{
			this.account = null;
		}
		
		
		public virtual void loginAccount(string sessionID, global::haxe.lang.Function __return)
		{
			__return.__hx_invoke1_o(0.0, global::model.Result.Success(((object) (this.account) )));
		}
		
		
		/// <summary>
		/// The AccountComponent of the account; Error while no account is logged in.
		/// </summary>
		public virtual void getAccount(global::haxe.lang.Null<bool> writeLock, global::haxe.lang.Function __return)
		{
			if (this.account == null)
			{
				__return.__hx_invoke1_o(0.0, global::model.Result.Error("No account is logged in"));
				return;
			}
			
			object component = this.account.getComponent<object>(typeof(global::model.component.account.AccountComponent));
			if (component == null)
			{
				__return.__hx_invoke1_o(0.0, global::model.Result.Error("The account has no AccountComponent"));
				return;
			}
			
			__return.__hx_invoke1_o(0.0, global::model.Result.Success(component));
		}
		
		
		public global::model.entity.ModelEntity account;
		
	}
}
