using haxe.lang;
namespace account
{
	/// <summary>
	/// What AccountManager.signaler dispatches, in the order of the server's account events:
	/// AccountCreated (an API token was granted), AccountAliased (the account now answers to an
	/// email sign-in), AccountBanned (until banEnd) and AccountLogin (the account entity).
	/// </summary>
	public class AccountEvent : global::haxe.lang.ParamEnum
	{
		public AccountEvent(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"AccountCreated", "AccountAliased", "AccountBanned", "AccountLogin"};
		
		public static global::account.AccountEvent AccountCreated(string apiToken)
		{
			return new global::account.AccountEvent(0, new object[]{apiToken});
		}
		
		
		public static global::account.AccountEvent AccountAliased(string apiToken)
		{
			return new global::account.AccountEvent(1, new object[]{apiToken});
		}
		
		
		public static global::account.AccountEvent AccountBanned(double banEnd)
		{
			return new global::account.AccountEvent(2, new object[]{banEnd});
		}
		
		
		public static global::account.AccountEvent AccountLogin(double loginTime, global::model.entity.ModelEntity account)
		{
			return new global::account.AccountEvent(3, new object[]{loginTime, account});
		}
		
		
		public override string getTag()
		{
			return global::account.AccountEvent.__hx_constructs[this.index];
		}
		
		
	}
}
