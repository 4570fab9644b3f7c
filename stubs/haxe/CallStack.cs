// Stand-in for Haxe's standard library for C#: haxe.CallStack.toString, the text form of a call
// stack (one "Called from ..." line per item).
namespace haxe
{
	public class CallStack : global::haxe.lang.HxObject
	{
		public static string toString(object stack)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach (object item in global::haxe.root.HxStdUtil.walkIterable(stack))
			{
				sb.Append("\nCalled from ");
				sb.Append(global::haxe.root.Std.@string(item));
			}
			return sb.ToString();
		}
	}
}
