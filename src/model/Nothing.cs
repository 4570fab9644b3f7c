using haxe.lang;
namespace model
{
	/// <summary>
	/// The value of a continuation that succeeds without a value. The code hands Nothing.Success
	/// on wherever a Result is due (returns it, passes it to __return) and its readers take it as
	/// a Result: switch on index, case 1, then read the Nothing from @params[0]. So
	/// Nothing.Success is itself that Result: Success (index 1) carrying itself, the same as
	/// Result.Success(Nothing.Success).
	/// </summary>
	public class Nothing : global::model.Result
	{
		public Nothing(int index) : this(new object[1])
		{
		}
		
		
		private Nothing(object[] holder) : base(1, holder)
		{
			holder[0] = this;
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Success"};
		
		public static readonly global::model.Nothing Success = new global::model.Nothing(0);
		
		public override string getTag()
		{
			return "Success";
		}
		
		
		/// <summary>
		/// Its own parameter is itself, so it is written, compared and hashed without its
		/// parameters.
		/// </summary>
		public override string toString()
		{
			return "Success";
		}
		
		
		public override bool Equals(object obj)
		{
			return obj is global::model.Nothing;
		}
		
		
		public override int GetHashCode()
		{
			return 1;
		}
		
		
	}
}
