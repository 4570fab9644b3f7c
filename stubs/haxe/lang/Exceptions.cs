// Stand-in for Haxe's C# runtime class haxe.lang.Exceptions: the generated catch blocks store the
// exception they caught here, so the call stack of the last exception can be asked for later.
using System;

namespace haxe.lang
{
	public static class Exceptions
	{
		[global::System.ThreadStatic]
		public static global::System.Exception exception;
	}
}
