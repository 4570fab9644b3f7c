/*
 * Runs when the wait on BorrowSystem's signaler ends and acts on the server's answer stored in
 * serverResult. Index 0 closes the screen through the owner's close callback, and any other index
 * is reported through handleLendFailure. Every branch, including the empty-cell case, reports to
 * __return once.
 */
namespace ngui.unit
{
	public class LendUnit_onAcceptClicked_130__Fun : global::haxe.lang.Function
	{
		public global::model.system.BorrowLendResult[] serverResult;

		public global::ngui.unit.LendUnit owner;

		public global::haxe.lang.Function __return;

		public   LendUnit_onAcceptClicked_130__Fun(global::model.system.BorrowLendResult[] serverResult, global::ngui.unit.LendUnit owner, global::haxe.lang.Function __return) : base(0, 0)
		{
			this.serverResult = serverResult;
			this.owner = ((global::ngui.unit.LendUnit) (owner) );
			this.__return = ((global::haxe.lang.Function) (__return) );
		}
		
		
		public override object __hx_invoke0_o()
		{
			// An empty cell means the filter never stored a BorrowLendResult, so there is no
			// answer to act on and an Error is returned.
			if (( this.serverResult[0] == default(global::model.system.BorrowLendResult) )) {
				__return.__hx_invoke1_o(default(double), ((object) (global::model.Result.Error(((string) ("Unknown error while waiting for server to respond to call to lend") ))) ));
			}
			else {
				 {
					int resultIndex = ((int) (this.serverResult[0].index) );
					switch (resultIndex) {
						case 0:
						{
							 // Relies on m_closeCallback being set, which onLoaded requires before
							 // it builds the screen.
							 global::model.Result closeResult = ((global::model.Result) (this.owner.m_closeCallback.__hx_invoke0_o()) );
							switch (closeResult.index) {
								case 0:
								{
									 string error = global::haxe.lang.Runtime.toString(closeResult.@params[0]);
									 {
										__return.__hx_invoke1_o(default(double), ((object) (global::model.Result.Error(error)) ));
									}
									
								}
								break;
								
								case 1:
								{
									 global::model.Nothing success = ((global::model.Nothing) (closeResult.@params[0]) );
									 {
										__return.__hx_invoke1_o(default(double), ((object) (global::model.Nothing.Success) ));
									}
									
								}
								break;
								
							}
							
						}
						break;
						
						default:
						{
							 // Same handling as the immediate failure path in
							 // LendUnit_onAcceptClicked_121__Fun: indices 2 to 6 give a popup and
							 // Success, others an Error.
							 global::model.Result errorResult = ((global::model.Result) (this.owner.handleLendFailure(((global::model.system.BorrowLendResult) (this.serverResult[0]) ))) );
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
			
			return default(object);
		}
		
	}
}
