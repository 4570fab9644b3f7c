/*
 * Tells whether units can be lent. UnitsAvailable is a shared case at index 0 with no data, while
 * NextUnitAvailableIn builds a new case at index 1 with timeMs in params[0]. getTag looks up the
 * name by index.
 */
namespace model.system{
	public class BorrowLendUnitsStatus : haxe.lang.ParamEnum {
		public static readonly BorrowLendUnitsStatus UnitsAvailable = new BorrowLendUnitsStatus(0, default(object[]));


		public BorrowLendUnitsStatus(int index,object[] @params) : base(index, @params) {
		}
		
		public static global::model.system.BorrowLendUnitsStatus NextUnitAvailableIn(double timeMs) { return new global::model.system.BorrowLendUnitsStatus(1, new object[]{timeMs}); }

		public override string getTag() { return __hx_constructs[index]; }


		public static readonly string[] __hx_constructs = new string[]{"UnitsAvailable", "NextUnitAvailableIn"};

	}
}
