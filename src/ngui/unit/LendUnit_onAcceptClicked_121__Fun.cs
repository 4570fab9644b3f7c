/*
 * Receives the result of BorrowSystem.lend and picks the next step. A command error goes straight
 * to __return. A BorrowLendResult with index 1 leads to a wait for the server's follow-up event on
 * BorrowSystem's signaler, and every other index goes to the owner's handleLendFailure and then to
 * __return.
 */
namespace ngui.unit
{
	public class LendUnit_onAcceptClicked_121__Fun : global::haxe.lang.Function
	{
		/// <summary>
		/// Cell created in onAcceptClicked; slot 0 receives the command's BorrowLendResult.
		/// </summary>
		public global::model.system.BorrowLendResult[] lendResult;

		public global::ngui.unit.LendUnit owner;

		/// <summary>
		/// onLendComplete from onAcceptClicked; each branch here calls it once or hands it to the
		/// waiting closure.
		/// </summary>
		public global::haxe.lang.Function __return;

		public   LendUnit_onAcceptClicked_121__Fun(global::model.system.BorrowLendResult[] lendResult, global::ngui.unit.LendUnit owner, global::haxe.lang.Function __return) : base(1, 0)
		{
			this.lendResult = lendResult;
			this.owner = ((global::ngui.unit.LendUnit) (owner) );
			this.__return = ((global::haxe.lang.Function) (__return) );
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			 global::model.Result lendCommandResult = ((global::model.Result) (__fn_dyn1) );
			switch (lendCommandResult.index) {
				case 0:
				{
					 string error = global::haxe.lang.Runtime.toString(lendCommandResult.@params[0]);
					 {
						__return.__hx_invoke1_o(default(double), ((object) (global::model.Result.Error(error)) ));
					}
					
				}
				break;
				
				case 1:
				{
					 global::model.system.BorrowLendResult result = ((global::model.system.BorrowLendResult) (lendCommandResult.@params[0]) );
					 {
						this.lendResult[0] = result;
						 // Index 1 means the command went through and a server answer is still
						 // due; any other index, 0 included, goes to handleLendFailure.
						 int resultIndex = ((int) (this.lendResult[0].index) );
						switch (resultIndex) {
							case 1:
							{
								 // Fresh cell shared by the event filter, which fills it, and the
								 // completion closure, which reads it.
								 global::model.system.BorrowLendResult[] serverResult = new global::model.system.BorrowLendResult[1];
								global::utils.ClientAsyncOps.waitForSignalFiltered<object>(global::model.system.BorrowSystem.getInstance().signaler, new global::ngui.unit.LendUnit_onAcceptClicked_130__Fun_0(serverResult), new global::ngui.unit.LendUnit_onAcceptClicked_130__Fun(serverResult, this.owner, this.__return));
							}
							break;
							
							default:
							{
								 // handleLendFailure shows a popup and returns Success for indices
								 // 2 to 6, or an Error for any other index, which is forwarded to
								 // __return.
								 global::model.Result errorResult = ((global::model.Result) (this.owner.handleLendFailure(((global::model.system.BorrowLendResult) (this.lendResult[0]) ))) );
								switch (errorResult.index) {
									case 0:
									{
										 string error = global::haxe.lang.Runtime.toString(errorResult.@params[0]);
										 {
											__return.__hx_invoke1_o(default(double), ((object) (global::model.Result.Error(error)) ));
										}
										
									}
									break;
									
									case 1:
									{
										 global::model.Nothing success = ((global::model.Nothing) (errorResult.@params[0]) );
										 {
											__return.__hx_invoke1_o(default(double), ((object) (global::model.Nothing.Success) ));
										}
										
									}
									break;
									
								}
								
							}
							break;
							
						}
						
					}
					
				}
				break;
				
			}
			
			return default(object);
		}
		
	}
}
