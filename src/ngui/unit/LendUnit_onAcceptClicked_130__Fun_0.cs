/*
 * Event filter for the wait on BorrowSystem's signaler: for a BorrowEvent with index 3 it copies
 * the event's BorrowLendResult into the shared serverResult cell and returns true; for any other
 * event it stores nothing and returns false.
 */
namespace ngui.unit
{
	public class LendUnit_onAcceptClicked_130__Fun_0 : global::haxe.lang.Function
	{
		public global::model.system.BorrowLendResult[] serverResult;

		public   LendUnit_onAcceptClicked_130__Fun_0(global::model.system.BorrowLendResult[] serverResult) : base(1, 0)
		{
			this.serverResult = serverResult;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			 global::model.system.BorrowEvent e = ((global::model.system.BorrowEvent) (__fn_dyn1) );
			switch (e.index) {
				case 3:
				{
					 global::model.system.BorrowLendResult result = ((global::model.system.BorrowLendResult) (e.@params[0]) );
					 {
						this.serverResult[0] = ((global::model.system.BorrowLendResult) (result) );
						return true;
					}
					
				}
				
				default:
				{
				}
				break;
				
			}
			
			return false;
		}
		
	}
}
