// Stand-in for Haxe's C# runtime class haxe.lang.Closure: a method taken as a function value.
// The target is an object (the method is called through its __hx_invokeField, or by reflection
// when it is no IHxObject) or a System.Type (a static method, called by reflection).
using System;

namespace haxe.lang
{
	public class Closure : global::haxe.lang.Function
	{
		public Closure(object obj, string field, int hash) : base(-1, -1)
		{
			this.obj = obj;
			this.field = field;
			this.hash = hash;
		}

		public object obj;

		public string field;

		public int hash;

		public override object __hx_invokeDynamic(global::haxe.root.Array dynArgs)
		{
			return global::haxe.lang.Runtime.callField(this.obj, this.field, this.hash, dynArgs);
		}

		/// <summary>Two closures are equal when they bind the same method of the same target.</summary>
		public override bool Equals(object other)
		{
			global::haxe.lang.Closure c = other as global::haxe.lang.Closure;
			if (c == null)
			{
				return false;
			}
			return object.ReferenceEquals(c.obj, this.obj) && string.Equals(c.field, this.field);
		}

		public override int GetHashCode()
		{
			int h = (this.obj == null) ? 0 : global::System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this.obj);
			return h ^ ((this.field == null) ? 0 : this.field.GetHashCode());
		}
	}
}
