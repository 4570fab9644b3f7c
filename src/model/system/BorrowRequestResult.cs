/*
 * Outcomes of a borrow request. RequestSuccess is built per call at index 0 with the request ID in
 * params[0], while RequestPending and NotInGuild are shared cases without data. getTag turns the
 * index into the case name through __hx_constructs.
 */
namespace model.system{
	public class BorrowRequestResult : haxe.lang.ParamEnum {
		public static readonly BorrowRequestResult NotInGuild = new BorrowRequestResult(2, default(object[]));

		public static readonly BorrowRequestResult RequestPending = new BorrowRequestResult(1, default(object[]));


		public BorrowRequestResult(int index,object[] @params) : base(index, @params) {
		}
		
		public static global::model.system.BorrowRequestResult RequestSuccess(string requestID) { return new global::model.system.BorrowRequestResult(0, new object[]{requestID}); }

		public override string getTag() { return __hx_constructs[index]; }


		public static readonly string[] __hx_constructs = new string[]{"RequestSuccess", "RequestPending", "NotInGuild"};

	}
}
