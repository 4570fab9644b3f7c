/*
 * Outcomes of a lend attempt. Six cases carry no data and are shared instances with null params;
 * only LendSuccess carries values. The index picks the name in __hx_constructs for getTag, so
 * LenderAlreadyLent, index 5, reports "LenderAlreadyLent".
 */
namespace model.system{
	public class BorrowLendResult : haxe.lang.ParamEnum {
		public static readonly BorrowLendResult BorrowerNotInGuild = new BorrowLendResult(3, default(object[]));

		public static readonly BorrowLendResult BorrowerQueueFull = new BorrowLendResult(4, default(object[]));

		public static readonly BorrowLendResult BorrowerRequestEnded = new BorrowLendResult(6, default(object[]));

		public static readonly BorrowLendResult LenderAlreadyLent = new BorrowLendResult(5, default(object[]));

		public static readonly BorrowLendResult LenderNotInGuild = new BorrowLendResult(2, default(object[]));

		public static readonly BorrowLendResult LendPending = new BorrowLendResult(1, default(object[]));


		public BorrowLendResult(int index,object[] @params) : base(index, @params) {
		}
		
		/// <summary>
		/// Stores the three values in argument order: params[0] is unitIID, params[1] is
		/// borrowerPID and params[2] is lendTime as a double; each call makes a new instance.
		/// </summary>
		public static global::model.system.BorrowLendResult LendSuccess(string unitIID, string borrowerPID, double lendTime) { return new global::model.system.BorrowLendResult(0, new object[]{unitIID, borrowerPID, lendTime}); }

		public override string getTag() { return __hx_constructs[index]; }


		public static readonly string[] __hx_constructs = new string[]{"LendSuccess", "LendPending", "LenderNotInGuild", "BorrowerNotInGuild", "BorrowerQueueFull", "LenderAlreadyLent", "BorrowerRequestEnded"};

	}
}
