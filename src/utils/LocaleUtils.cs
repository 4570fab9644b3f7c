/*
 * Turns typed message parameters into plain strings and looks up translations through the service
 * locator. StringParams is an indexed enum whose factory methods pack their arguments into a
 * positional array. convertParams switches on that index and reads the same positions back,
 * recursing for Uppercase and handing Translated back to the translation service so nested
 * messages render in the same language. suffix maps a Language index to a locale code string.
 */
using System;
using haxe.lang;
using haxe.root;
using model;
using model.service;
using model.service.translation;

namespace utils
{
	public class LocaleUtils : HxObject
	{
		public LocaleUtils(EmptyObject empty)
		{
		}

		public LocaleUtils()
		{
			__hx_ctor_utils_LocaleUtils(this);
		}

		public static void __hx_ctor_utils_LocaleUtils(LocaleUtils __temp_me1358)
		{
		}

		/// <summary>
		/// Produces one string per input, in the same order, so the result always has the same
		/// length as params. Each element must be a StringParams or the cast throws. An index with
		/// no case leaves null in that slot.
		/// </summary>
		public static Array<object> convertParams(ITranslationService service, Language lang,
			Array<object> @params)
		{
			var converted = new Array<object>(new object[] { });
			for (var i = 0; i < @params.length; i++)
			{
				var param = (StringParams) @params[i];
				string convertedString = null;
				switch (param.index)
				{
					case 0: // String
					{
						var str = Runtime.toString(param.@params[0]);
						convertedString = str;
						break;
					}
					case 1: // Integer
					{
						var integer = Runtime.toInt(param.@params[0]);
						convertedString = Std.@string(integer);
						break;
					}
					case 2: // Number
					{
						var number = Runtime.toDouble(param.@params[0]);
						convertedString = Std.@string(number);
						break;
					}
					case 3: // TimeRemaining
					{
						// Positions match the TimeRemaining factory: 0 is the time, 1 the minute
						// type and 2 the significant-figure setting.
						var sigFigs = (FormatTimeSigFigsType) param.@params[2];
						var minuteType = (FormatTimeMinuteType) param.@params[1];
						var time = Runtime.toDouble(param.@params[0]);
						convertedString = DateUtils.formatTimeRemaining(time, minuteType, sigFigs);
						break;
					}
					case 4: // Translated
					{
						// The nested parameter array is passed to translateTo unconverted,
						// together with the same language.
						var subParams = (Array<object>) Array<object>.__hx_cast<object>((haxe.root.Array) param.@params[1]);
						var id = Runtime.toInt(param.@params[0]);
						convertedString = service.translateTo(lang, id, subParams);
						break;
					}
					case 5: // Uppercase
					{
						var subParam = (StringParams) param.@params[0];
						// Wraps the inner parameter in a one-element array, converts it
						// recursively and upper-cases the single result with invariant culture, so
						// Uppercase(String("ok")) yields "OK" and Uppercase(Integer(5)) yields
						// "5".
						convertedString =
							Runtime.toString(convertParams(service, lang, new Array<object>(new object[] {subParam}))[0])
								.ToUpperInvariant();
						break;
					}
				}

				converted.push(convertedString);
			}
			return converted;
		}

		public static string translate(int id, Array<object> @params)
		{
			// The service is fetched on every call, and the cast throws if what is registered
			// under ITranslationService doesn't implement it.
			var ts = (ITranslationService) ServiceLocator.getService<object>(typeof(ITranslationService));
			return ts.translate(id, @params);
		}

		/// <summary>
		/// Form taken by callers that hand the parameters over as a type-erased Haxe array.
		/// </summary>
		public static string translate(int id, haxe.root.Array @params)
		{
			return translate(id, Array<object>.__hx_cast<object>(@params));
		}

		public static string suffix(Language language)
		{
			// Indices 0 to 10 each map to a code, and any other index returns null.
			switch (language.index)
			{
				case 0:
					return "en";
				case 1:
					return "fr";
				case 2:
					return "it";
				case 3:
					return "de";
				case 4:
					return "es";
				case 5:
					return "zh-CHS";
				case 6:
					return "zh-CHT";
				case 7:
					return "ru";
				case 8:
					return "ja";
				case 9:
					return "ko";
				case 10:
					return "pt-BR";
				default:
					return null;
			}
		}

		public static new object __hx_createEmpty()
		{
			return new LocaleUtils(EmptyObject.EMPTY);
		}

		public static new object __hx_create(haxe.root.Array arr)
		{
			return new LocaleUtils();
		}
	}

	public class StringParams : haxe.lang.ParamEnum
	{
		/// <summary>
		/// Tag names in index order. getTag reads this array by index, so the order must match the
		/// indices used by the factories and convertParams.
		/// </summary>
		public static new readonly string[] __hx_constructs =
		{
			"String",
			"Integer",
			"Number",
			"TimeRemaining",
			"Translated",
			"Uppercase"
		};

		public StringParams(int index, object[] @params) : base(index, @params)
		{
		}

		public static StringParams String(string str)
		{
			return new StringParams(0, new object[] {str});
		}

		public static StringParams Integer(int @int)
		{
			return new StringParams(1, new object[] {@int});
		}

		public static StringParams Number(double @float)
		{
			return new StringParams(2, new object[] {@float});
		}

		public static StringParams TimeRemaining(double time, FormatTimeMinuteType minuteType,
			FormatTimeSigFigsType sigFigs)
		{
			return new StringParams(3, new object[] {time, minuteType, sigFigs});
		}

		public static StringParams Translated(int id, Array<object> @params)
		{
			return new StringParams(4, new object[] {id, @params});
		}

		public static StringParams Uppercase(StringParams param)
		{
			return new StringParams(5, new object[] {param});
		}

		public override string getTag()
		{
			return __hx_constructs[index];
		}
	}
}
