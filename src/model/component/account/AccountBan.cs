/*
 * Represents an account ban as one of three tagged cases. Each static factory passes its case
 * index and arguments to the base enum, and getTag maps the index back to a name.
 */
namespace model.component.account {
	public class AccountBan : haxe.lang.ParamEnum {
		
		public AccountBan(int index, object[] @params) : base(index, @params) {
			
		}
		
		
		/// <summary>
		/// Position in this array must equal the index each factory passes: None 0, Timed 1,
		/// Indefinite 2.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"None", "Timed", "Indefinite"};
		
		public static AccountBan None(double when) {
			return new AccountBan(0, new object[]{when});
		}
		
		
		public static AccountBan Timed(haxe.lang.Null<double> start, double end) {
			return new AccountBan(1, new object[]{start.toDynamic(), end});
		}
		
		
		public static AccountBan Indefinite(haxe.lang.Null<double> start) {
			return new AccountBan(2, new object[]{start.toDynamic()});
		}
		
		
		public override string getTag() {
			return AccountBan.__hx_constructs[this.index];
		}
		
		
	}
}
