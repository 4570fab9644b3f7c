/*
 * Events about borrowing. The two cases without data are shared instances with null params, and
 * the others are built fresh by factory methods that store their single argument in params[0].
 * getTag reads the name by index, so a BorrowBumpResults event, index 2, reports
 * "BorrowBumpResults".
 */
namespace model.system{
	public class BorrowEvent : haxe.lang.ParamEnum {
		public static readonly BorrowEvent BorrowableUnitsUpdated = new BorrowEvent(4, default(object[]));

		public static readonly BorrowEvent BorrowRequestTimeUpdated = new BorrowEvent(0, default(object[]));


		public BorrowEvent(int index,object[] @params) : base(index, @params) {
		}
		
		/// <summary>
		/// Each call allocates a new event holding id in params[0]; index 5 matches the last name
		/// in __hx_constructs.
		/// </summary>
		public static global::model.system.BorrowEvent BorrowableUnitNewFlagUpdated(string id) { return new global::model.system.BorrowEvent(5, new object[]{id}); }

		public static global::model.system.BorrowEvent BorrowBumpResults(global::model.system.BorrowBumpResult result) { return new global::model.system.BorrowEvent(2, new object[]{result}); }

		public static global::model.system.BorrowEvent BorrowLendResults(global::model.system.BorrowLendResult lendResult) { return new global::model.system.BorrowEvent(3, new object[]{lendResult}); }

		public static global::model.system.BorrowEvent BorrowRequestResults(global::model.system.BorrowRequestResult result) { return new global::model.system.BorrowEvent(1, new object[]{result}); }

		public override string getTag() { return __hx_constructs[index]; }


		public static readonly string[] __hx_constructs = new string[]{"BorrowRequestTimeUpdated", "BorrowRequestResults", "BorrowBumpResults", "BorrowLendResults", "BorrowableUnitsUpdated", "BorrowableUnitNewFlagUpdated"};

	}
}
