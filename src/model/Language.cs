/*
 * Each language is a static instance built with its index, and getTag reads the name at that index
 * in __hx_constructs. The array order and the indices must therefore match: Russian is built with
 * 7, and __hx_constructs[7] is "Russian". A new language needs its name appended and an instance
 * built with the next index, 11.
 */
using haxe.lang;
namespace model
{
	/// <summary>
	/// The languages of the game, in the order of their locale suffixes (LocaleUtils.suffix):
	/// en, fr, it, de, es, zh-CHS, zh-CHT, ru, ja, ko, pt-BR.
	/// </summary>
	public class Language : global::haxe.lang.Enum
	{
		/// <summary>
		/// The index is kept by the base Enum and is the only state an instance has.
		/// </summary>
		public Language(int index) : base(index)
		{
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"English", "French", "Italian", "German", "Spanish", "ChineseSimplified", "ChineseTraditional", "Russian", "Japanese", "Korean", "PortugueseBrazil"};
		
		public static readonly global::model.Language English = new global::model.Language(0);
		
		public static readonly global::model.Language French = new global::model.Language(1);
		
		public static readonly global::model.Language Italian = new global::model.Language(2);
		
		public static readonly global::model.Language German = new global::model.Language(3);
		
		public static readonly global::model.Language Spanish = new global::model.Language(4);
		
		public static readonly global::model.Language ChineseSimplified = new global::model.Language(5);
		
		public static readonly global::model.Language ChineseTraditional = new global::model.Language(6);
		
		public static readonly global::model.Language Russian = new global::model.Language(7);
		
		public static readonly global::model.Language Japanese = new global::model.Language(8);
		
		public static readonly global::model.Language Korean = new global::model.Language(9);
		
		public static readonly global::model.Language PortugueseBrazil = new global::model.Language(10);
		
		public override string getTag()
		{
			// Only indices 0 to 10 have a name; any other index would throw
			// IndexOutOfRangeException here.
			return global::model.Language.__hx_constructs[this.index];
		}
		
		
	}
}
