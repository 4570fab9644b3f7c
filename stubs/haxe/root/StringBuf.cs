// Stand-in for Haxe's standard library for C#: haxe.root.StringBuf, a string builder over .NET's
// StringBuilder (public field `b`).
namespace haxe.root
{
	public class StringBuf : global::haxe.lang.HxObject
	{
		public System.Text.StringBuilder b;

		public StringBuf()
		{
			this.b = new System.Text.StringBuilder();
		}

		public string toString()
		{
			return this.b.ToString();
		}

		public override string ToString()
		{
			return this.toString();
		}
	}
}
