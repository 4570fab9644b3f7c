/*
 * Store modes as an enum with four cases. Currency alone carries a parameter, so it is built per
 * call by a factory rather than held as a shared instance.
 */
using haxe.lang;
namespace ngui.store{
	public class StoreMode : ParamEnum{
		public    StoreMode(int index, object[] @params):base(index, @params){
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"Packs", "Currency", "GuildCurrency", "GuildStore"};
		
		public static readonly StoreMode Packs = new StoreMode(0, null);
		
		public static readonly StoreMode GuildCurrency = new StoreMode(2, null);
		
		public static readonly StoreMode GuildStore = new StoreMode(3, null);
		
		public override   string getTag(){
			#line 852 "Store.hx"
			return StoreMode.__hx_constructs[this.index];
		}
		
		
		/// <summary>
		/// Each call returns a new instance whose single parameter is currencyType.
		/// </summary>
		public static  StoreMode Currency(string currencyType){
			#line 851 "Store.hx"
			return new StoreMode(1, new object[]{currencyType});
		}
		
	}
}


#line default
