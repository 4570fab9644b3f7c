using haxe.lang;
namespace account
{
	/// <summary>
	/// Outcome of an account-service call: Error(message, code) at index 0, where code is the
	/// service's error code or -1 when there is none; Success(value) at index 1.
	/// </summary>
	public class AuthResult : global::haxe.lang.ParamEnum
	{
		public AuthResult(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Error", "Success"};
		
		public static global::account.AuthResult Error(string message, int code)
		{
			return new global::account.AuthResult(0, new object[]{message, code});
		}
		
		
		public static global::account.AuthResult Success(object @value)
		{
			return new global::account.AuthResult(1, new object[]{@value});
		}
		
		
		public override string getTag()
		{
			return global::account.AuthResult.__hx_constructs[this.index];
		}
		
		
	}
}
