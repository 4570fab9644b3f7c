// Stand-in for Haxe's C# runtime attribute haxe.lang.GenericInterface: put on the type-erased view of a
// generic Haxe type, naming the generic type it stands for (Runtime.typeEq treats the two as one).
using System;

namespace haxe.lang
{
	[global::System.AttributeUsage(global::System.AttributeTargets.Interface | global::System.AttributeTargets.Class)]
	public sealed class GenericInterfaceAttribute : global::System.Attribute
	{
		public GenericInterfaceAttribute(global::System.Type generic)
		{
			this.generic = generic;
		}

		public readonly global::System.Type generic;
	}
}
