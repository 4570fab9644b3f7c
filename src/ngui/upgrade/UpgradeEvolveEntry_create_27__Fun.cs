/*
 * Continuation built by UpgradeEvolveEntry.create. It receives init's Result and forwards to the
 * caller either the same error message or a Success wrapping the entry it captured.
 */
using haxe.root;
using continuation;
using utils;
using ngui;
using haxe.lang;
using sound;
using model.component;
using model.component.unitadvancement;
using model.system;
using model;
using view;
using model.entity;
using UnityEngine;
using Facebook;
using input;

namespace ngui.upgrade {
	public class UpgradeEvolveEntry_create_27__Fun : Function {
		
		public UpgradeEvolveEntry_create_27__Fun( ngui.upgrade.UpgradeEvolveEntry entry, Function __return ) : base(1, 0) {
			unchecked {
				this.entry = entry;
				
				this.__return = __return;
			}
			
		}
		
		
		public ngui.upgrade.UpgradeEvolveEntry entry;
		
		public Function __return;
		
		public override   object __hx_invoke1_o( double __fn_float1, object __fn_dyn1 ) {
			unchecked {
				// Reads the dynamic argument, and falls back to the float slot only when the
				// dynamic one is undefined.
				Result argument = ((Result) (((object) (( ((__fn_dyn1 == Runtime.undefined)) ? (((object) (__fn_float1) )) : (__fn_dyn1) ))) ) );
				
				Result result = ((Result) (argument) );
				
				// Index 0 is Error and index 1 is Success, matching how init reports.
				switch (result.index) {
					case 0:
					{
						string err = Runtime.toString(((object[]) result.@params)[0]);
						
						__return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Error(((string) (err)))) ));
					}
					
					
					break;
					case 1:
					{
						Nothing nothing = ((Nothing) (((object[]) result.@params)[0]) );
						
						Nothing done = ((Nothing) (nothing) );
						
						// The Nothing payload is dropped; the caller gets the captured entry
						// instead.
						__return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Success(((ngui.upgrade.UpgradeEvolveEntry) (entry) ))) ));
					}
					
					
					break;
				}
				
				return default(object);
			}
			
		}
		
	}
}
