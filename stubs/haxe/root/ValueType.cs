// Stand-in for Haxe's standard library for C#: haxe.root.ValueType, the enum that Type.typeof
// answers (TNull, TInt, TFloat, TBool, TObject, TFunction, TClass(c), TEnum(e), TUnknown).
namespace haxe.root
{
	public class ValueType : global::haxe.lang.ParamEnum
	{
		public ValueType(int index, object[] @params) : base(index, @params)
		{
		}

		public static readonly string[] __hx_constructs = new string[]{"TNull", "TInt", "TFloat", "TBool", "TObject", "TFunction", "TClass", "TEnum", "TUnknown"};

		public static readonly global::haxe.root.ValueType TNull = new global::haxe.root.ValueType(0, null);

		public static readonly global::haxe.root.ValueType TInt = new global::haxe.root.ValueType(1, null);

		public static readonly global::haxe.root.ValueType TFloat = new global::haxe.root.ValueType(2, null);

		public static readonly global::haxe.root.ValueType TBool = new global::haxe.root.ValueType(3, null);

		public static readonly global::haxe.root.ValueType TObject = new global::haxe.root.ValueType(4, null);

		public static readonly global::haxe.root.ValueType TFunction = new global::haxe.root.ValueType(5, null);

		public static global::haxe.root.ValueType TClass(System.Type c)
		{
			return new global::haxe.root.ValueType(6, new object[]{c});
		}

		public static global::haxe.root.ValueType TEnum(System.Type e)
		{
			return new global::haxe.root.ValueType(7, new object[]{e});
		}

		public static readonly global::haxe.root.ValueType TUnknown = new global::haxe.root.ValueType(8, null);

		public override string getTag()
		{
			return global::haxe.root.ValueType.__hx_constructs[this.index];
		}
	}
}
