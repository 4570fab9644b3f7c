// Stand-in for Haxe's C# runtime interface haxe.lang.IGenericObject: marks the classes and interfaces
// generated from generic Haxe types (they also carry a GenericInterface attribute on their erased view).
using System;

namespace haxe.lang
{
	public interface IGenericObject
	{
	}
}
