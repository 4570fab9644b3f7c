// Stand-in for Haxe's C# runtime enum classes haxe.lang.EnumValue, haxe.lang.Enum and
// haxe.lang.ParamEnum. A Haxe enum is a class deriving from Enum (constructors without arguments, one
// instance each) or ParamEnum (constructors with arguments, kept in @params); the class lists its
// constructor names and answers getTag() for its index.
using System;

namespace haxe.lang
{
	/// <summary>Any enum value: its constructor index and its arguments (none for plain constructors).</summary>
	public abstract class EnumValue
	{
		protected EnumValue(int index, object[] @params)
		{
			this.index = index;
			this.@params = @params ?? new object[0];
		}

		public readonly int index;

		public readonly object[] @params;

		/// <summary>The constructor's name; each enum class answers it from its list of constructors.</summary>
		public virtual string getTag()
		{
			return "#" + this.index;
		}

		public virtual global::haxe.root.Array<object> getParams()
		{
			return new global::haxe.root.Array<object>((object[]) this.@params.Clone());
		}

		public virtual string toString()
		{
			if (this.@params.Length == 0)
			{
				return this.getTag();
			}
			System.Text.StringBuilder sb = new System.Text.StringBuilder(this.getTag());
			sb.Append('(');
			for (int i = 0; i < this.@params.Length; i++)
			{
				if (i > 0)
				{
					sb.Append(',');
				}
				sb.Append(global::haxe.lang.Runtime.toString(this.@params[i]));
			}
			sb.Append(')');
			return sb.ToString();
		}

		public override string ToString()
		{
			return this.toString();
		}

		/// <summary>Same enum, same constructor and equal arguments (enum arguments compared the same way).</summary>
		public override bool Equals(object obj)
		{
			if (object.ReferenceEquals(obj, this))
			{
				return true;
			}
			global::haxe.lang.EnumValue other = obj as global::haxe.lang.EnumValue;
			if (other == null || other.GetType() != this.GetType() || other.index != this.index)
			{
				return false;
			}
			if (other.@params.Length != this.@params.Length)
			{
				return false;
			}
			for (int i = 0; i < this.@params.Length; i++)
			{
				object a = this.@params[i];
				object b = other.@params[i];
				if (a is global::haxe.lang.EnumValue)
				{
					if (!a.Equals(b))
					{
						return false;
					}
				}
				else if (!global::haxe.lang.Runtime.eq(a, b))
				{
					return false;
				}
			}
			return true;
		}

		public override int GetHashCode()
		{
			int h = this.GetType().GetHashCode() * 31 + this.index;
			foreach (object p in this.@params)
			{
				h = h * 31 + ((p == null) ? 0 : p.GetHashCode());
			}
			return h;
		}
	}

	/// <summary>Base of the enums whose constructors take no arguments.</summary>
	public class Enum : global::haxe.lang.EnumValue
	{
		public Enum(int index) : base(index, null)
		{
		}

		protected Enum(int index, object[] @params) : base(index, @params)
		{
		}
	}

	/// <summary>Base of the enums whose constructors take arguments.</summary>
	public class ParamEnum : global::haxe.lang.Enum
	{
		public ParamEnum(int index, object[] @params) : base(index, @params)
		{
		}
	}
}
