/*
 * Lists the outcomes of a borrow bump. Each case is a shared instance identified by an integer
 * index, and getTag uses that index in __hx_constructs to give the case name. The array order, not
 * the order of the fields, decides each name, so BumpPending with index 1 reports "BumpPending".
 */
namespace model.system{
	public class BorrowBumpResult : haxe.lang.Enum {
		public static readonly BorrowBumpResult BumpPending = new BorrowBumpResult(1);

		public static readonly BorrowBumpResult BumpSuccess = new BorrowBumpResult(0);

		public static readonly BorrowBumpResult HasBorrowedUnits = new BorrowBumpResult(4);

		public static readonly BorrowBumpResult NoOpenRequest = new BorrowBumpResult(2);

		public static readonly BorrowBumpResult NotInGuild = new BorrowBumpResult(3);


		public BorrowBumpResult(int index) : base(index) {
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"BumpSuccess", "BumpPending", "NoOpenRequest", "NotInGuild", "HasBorrowedUnits"};

		public override string getTag() { return __hx_constructs[index]; }

	}
}
