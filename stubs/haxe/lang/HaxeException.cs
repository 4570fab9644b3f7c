// Stand-in for Haxe's C# runtime class haxe.lang.HaxeException: carries a thrown Haxe value that is
// not itself a System.Exception. wrap makes a throwable of any value; obj gives the value back.
using System;

namespace haxe.lang
{
	public class HaxeException : global::System.Exception
	{
		public HaxeException(object obj) : base()
		{
			global::haxe.lang.HaxeException inner = obj as global::haxe.lang.HaxeException;
			if (inner != null)
			{
				obj = inner.obj;
			}
			this.obj = obj;
		}

		/// <summary>The thrown value.</summary>
		public object obj;

		public object getObject()
		{
			return this.obj;
		}

		public override string Message
		{
			get
			{
				return global::haxe.lang.Runtime.toString(this.obj);
			}
		}

		public override string ToString()
		{
			return this.Message;
		}

		/// <summary>An exception stays as it is; any other value is wrapped.</summary>
		public static global::System.Exception wrap(object obj)
		{
			global::System.Exception e = obj as global::System.Exception;
			if (e != null)
			{
				return e;
			}
			return new global::haxe.lang.HaxeException(obj);
		}
	}
}
