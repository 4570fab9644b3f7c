/*
 * Finds an enum constructor of a given type by name, either as a Result or with a fallback value.
 */
using model;

namespace utils
{
	public class TypeUtils : haxe.lang.HxObject
	{
		public static T parseEnum<T>(System.Type enumType, string enumName, T defaultValue)
		{
			Result result = parseEnumOrFail<T>(enumType, enumName);
			switch (result.index)
			{
				case 1: // Success
					return haxe.lang.Runtime.genericCast<T>(result.@params[0]);
				case 0: // Error
					return defaultValue;
				default:
					return default(T);
			}
		}

		/// <summary>
		/// A name matches when it equals the string form of a value from allEnums; the value is
		/// then built with createEnum with no arguments. A null name, or no match, gives an Error
		/// naming the value and type.
		/// </summary>
		public static Result parseEnumOrFail<T>(System.Type enumType, string enumName)
		{
			if (enumName != null)
			{
				haxe.root.Array<T> elements = haxe.root.Type.allEnums<T>(enumType);
				int i = 0;
				while (i < elements.length)
				{
					T element = elements[i];
					i++;
					if (enumName == haxe.root.Std.@string(element))
					{
						return Result.Success(haxe.root.Type.createEnum<T>(enumType, enumName, null));
					}
				}
			}

			return Result.Error("unknown enum value " + enumName + " for type " + haxe.root.Std.@string(enumType));
		}
	}
}
