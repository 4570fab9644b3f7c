/*
 * Copies named fields from a Metadata object onto any output object through Haxe reflection,
 * writing defaults for absent fields. The int and float variants can also parse string values when
 * typeSafe is false.
 */
using haxe.lang;
using haxe.root;
using logging;
using model.db;
using model.service;
using model.service.session;
using Reflect = global::haxe.root.Reflect;

namespace utils
{
	public class MetadataUtils : HxObject
	{
		public MetadataUtils(EmptyObject empty)
		{
		}

		public MetadataUtils()
		{
			__hx_ctor_utils_MetadataUtils(this);
		}

		public static void __hx_ctor_utils_MetadataUtils(MetadataUtils __temp_me1369)
		{
		}

		/// <summary>
		/// No presence check: whatever the reflective read returns is written as it is.
		/// </summary>
		public static void copyField(Metadata input, object output, string @field)
		{
			Reflect.setField(output, @field, Reflect.field(input, @field));
		}

		/// <summary>
		/// An absent field writes the default, or 0 when defaultValue is null. A present field is
		/// copied unchanged when typeSafe is true. Otherwise its string form is parsed, so "42"
		/// writes 42, while null or an empty string writes the default.
		/// </summary>
		public static void copyInt(Metadata input, object output, bool typeSafe, string @field,
			Null<int> defaultValue)
		{
			var nonNullDefaultValue = !defaultValue.hasValue ? 0 : defaultValue.value;

			if (!Reflect.hasField(input, @field))
			{
				Reflect.setField(output, @field, nonNullDefaultValue);
			}
			else
			{
				var outputValue = Reflect.field(input, @field);

				if (!typeSafe)
				{
					var outputString = Runtime.toString(outputValue);
					if (StringUtils.isNullOrEmpty(outputString))
					{
						outputValue = nonNullDefaultValue;
					}
					else
					{
						double parsedIntValue = Std.parseInt(outputString).value;
						outputValue = (int) parsedIntValue;
					}
				}

				Reflect.setField(output, @field, outputValue);
			}
		}

		/// <summary>
		/// Same rules as copyInt, with 0.0 as the fallback default and parseFloat for string
		/// values.
		/// </summary>
		public static void copyFloat(Metadata input, object output, bool typeSafe, string @field,
			Null<double> defaultValue)
		{
			var nonNullDefaultValue = !defaultValue.hasValue ? 0.0 : defaultValue.value;

			if (!Reflect.hasField(input, @field))
			{
				Reflect.setField(output, @field, nonNullDefaultValue);
			}
			else
			{
				var outputValue = Reflect.field(input, @field);

				if (!typeSafe)
				{
					var outputString = Runtime.toString(outputValue);
					if (StringUtils.isNullOrEmpty(outputString))
					{
						outputValue = nonNullDefaultValue;
					}
					else
					{
						outputValue = Std.parseFloat(outputString);
					}
				}

				Reflect.setField(output, @field, outputValue);
			}
		}

		/// <summary>
		/// An absent field gets defaultValue. A present one is converted to a string and parsed
		/// against enumType, with defaultValue passed along to parseEnum.
		/// </summary>
		public static void copyEnum<T>(Metadata input, object output, string @field, System.Type enumType, T defaultValue)
		{
			if (!Reflect.hasField(input, @field))
			{
				Reflect.setField(output, @field, defaultValue);
			}
			else
			{
				var enumValue = TypeUtils.parseEnum<T>(enumType, Runtime.toString(Reflect.field(input, @field)), defaultValue);

				Reflect.setField(output, @field, enumValue);
			}
		}

		public static new object __hx_createEmpty()
		{
			return new MetadataUtils(EmptyObject.EMPTY);
		}

		public static new object __hx_create(Array arr)
		{
			return new MetadataUtils();
		}
	}
}
