using haxe.lang;
namespace model
{
	/// <summary>
	/// The outcome handed to a continuation: Error carries the message, Success the value. Callers
	/// switch on index (0 Error, 1 Success) and read the payload from @params[0].
	/// </summary>
	public class Result : global::haxe.lang.ParamEnum
	{
		public Result(int index, object[] @params) : base(index, @params)
		{
		}
		
		
		/// <summary>
		/// Built from a Haxe array of parameters, as the generated closures do for an Error.
		/// </summary>
		public Result(int index, global::haxe.root.Array<object> @params) : base(index, global::model.Result.toParams(@params))
		{
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Error", "Success"};
		
		public static global::model.Result Error(string message)
		{
			return new global::model.Result(0, new object[]{((object) (message) )});
		}
		
		
		/// <summary>
		/// For callers that hold the message untyped; readers take it back with Runtime.toString.
		/// </summary>
		public static global::model.Result Error(object message)
		{
			return new global::model.Result(0, new object[]{message});
		}
		
		
		public static global::model.Result Success(object @value)
		{
			return new global::model.Result(1, new object[]{@value});
		}
		
		
		public static global::model.Result Success<T>(T @value)
		{
			return new global::model.Result(1, new object[]{((object) (@value) )});
		}
		
		
		private static object[] toParams(global::haxe.root.Array<object> arr)
		{
			if (arr == null)
			{
				return null;
			}
			
			object[] ret = new object[arr.length];
			for (int i = 0; i < ret.Length; i++)
			{
				ret[i] = arr[i];
			}
			
			return ret;
		}
		
		
		public override string getTag()
		{
			return global::model.Result.__hx_constructs[this.index];
		}
		
		
	}
}
