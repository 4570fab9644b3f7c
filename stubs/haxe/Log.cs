// Stand-in for Haxe's standard library for C#: haxe.Log.trace, the function value behind Haxe's
// trace(v, infos): writes "file:line: v" (with the position taken from infos) to the console.
namespace haxe
{
	public class Log : global::haxe.lang.HxObject
	{
		public static global::haxe.lang.Function trace = new global::haxe.Log_trace_Fun();
	}

	/// <summary>The default trace: one line on standard output.</summary>
	internal class Log_trace_Fun : global::haxe.lang.Function
	{
		public Log_trace_Fun() : base(2, 0)
		{
		}

		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			object v = global::haxe.lang.Function.join(__fn_float1, __fn_dyn1);
			object infos = global::haxe.lang.Function.join(__fn_float2, __fn_dyn2);
			string msg = global::haxe.root.Std.@string(v);
			if (infos != null)
			{
				object file = global::haxe.lang.Runtime.getField(infos, "fileName", 1648581351, false);
				object line = global::haxe.lang.Runtime.getField(infos, "lineNumber", 1981972957, false);
				if (file != null)
				{
					msg = global::haxe.root.Std.@string(file) + ":" + global::haxe.root.Std.@string(line) + ": " + msg;
				}
			}
			System.Console.WriteLine(msg);
			return null;
		}
	}
}
