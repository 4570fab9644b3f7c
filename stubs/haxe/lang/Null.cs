// Stand-in for Haxe's C# runtime struct haxe.lang.Null<T>: an optional basic value (Haxe's Null<Int>,
// Null<Float>, Null<Bool>, ...), kept unboxed with a flag that tells whether it holds a value.
using System;

namespace haxe.lang
{
	public struct Null<T> : global::haxe.lang.INullValue
	{
		public Null(T v, bool hasValue)
		{
			if (hasValue && v == null)
			{
				hasValue = false;
			}
			this.value = v;
			this.hasValue = hasValue;
		}

		public readonly T value;

		public readonly bool hasValue;

		/// <summary>Reads a dynamic value: null gives an empty Null; numbers are converted to D.</summary>
		public static global::haxe.lang.Null<D> ofDynamic<D>(object obj)
		{
			if (obj == null || obj == global::haxe.lang.Runtime.undefined)
			{
				return new global::haxe.lang.Null<D>(default(D), false);
			}
			if (obj is global::haxe.lang.Null<D>)
			{
				return (global::haxe.lang.Null<D>) obj;
			}
			return new global::haxe.lang.Null<D>(global::haxe.lang.Runtime.genericCast<D>(obj), true);
		}

		/// <summary>The value boxed, or null when there is none.</summary>
		public object toDynamic()
		{
			if (this.hasValue)
			{
				return this.value;
			}
			return null;
		}

		public override string ToString()
		{
			return this.hasValue ? global::haxe.lang.Runtime.toString(this.value) : "null";
		}
	}

	/// <summary>Lets the runtime read a boxed Null of any type.</summary>
	internal interface INullValue
	{
		object toDynamic();
	}
}
