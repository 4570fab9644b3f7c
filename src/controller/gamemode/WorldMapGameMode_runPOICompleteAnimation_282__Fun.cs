/*
 * Decides what follows the POI completion animation once a Result arrives. An error is forwarded
 * to __return as Result.Error. On success, if the mode's applied flag is set, it first selects the
 * solo entity's POI on the globe and then marks the current campaign POI, stopping with an error
 * if either step fails. After that, and also when applied is false, it destroys the input blocker.
 * It then asks the shared PlayerSystem whether the InsaneCampaign_Intro tooltip has been shown,
 * shows that intro through the WorldTab if it has not, and reports success.
 */
using System;
using haxe.lang;
namespace controller.gamemode{
	[System.Serializable]
	public class WorldMapGameMode_runPOICompleteAnimation_282__Fun : global::haxe.lang.Function{
		public WorldMapGameMode_runPOICompleteAnimation_282__Fun(global::model.entity.ModelEntity soloEntity, global::UnityEngine.GameObject inputBlockerObj, global::controller.gamemode.WorldMapGameMode _g4, global::haxe.lang.Function __return) : base(1, 0){
			this.soloEntity = soloEntity;
			this.inputBlockerObj = inputBlockerObj;
			this._g4 = _g4;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			// The Result comes in the dynamic argument; the float slot is read only when that
			// argument is the runtime's undefined marker.
			global::model.Result result = ((global::model.Result) (global::haxe.lang.Runtime.undefined == __fn_dyn1 ? ((global::haxe.lang.Runtime.undefined == null ? default(global::model.Result) : ((object) __fn_float1))) : ((global::model.Result) (__fn_dyn1))) );
			global::model.Result _g = result;
			switch (_g.index){
				case 0:
				{
					string _g1 = global::haxe.lang.Runtime.toString(_g.@params[0]);
					this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(_g1))) );
					// Returns at once after forwarding the error; the null value is the same as
					// the default return at the end.
					return default(global::haxe.lang.Function);
				}
				
				
				case 1:
				{
					global::model.Nothing _g1 = ((global::model.Nothing) (_g.@params[0]) );
					global::model.Nothing _g2 = _g1;
					// applied decides whether globe selection and campaign POI marking run before
					// the shared tail; when it is false, both are skipped.
					if (this._g4.applied){
						// The POI is selected by the solo entity's instanceID.
						global::model.Result obj = this._g4.globe.selectPOI(this.soloEntity.instanceID);
						global::model.Result _g3 = obj;
						switch (_g3.index){
							case 0:
							{
								// This local _g4 holds the error text and exists only in this case
								// block; the mode is still reached as this._g4.
								string _g4 = global::haxe.lang.Runtime.toString(_g3.@params[0]);
								
								string e = _g4;
								
								this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(e))) );
								break;
							}
							
							
							case 1:
							{
								global::model.Nothing _g4 = ((global::model.Nothing) (_g3.@params[0]) );
								
								global::model.Nothing _hx_nothing = _g4;
								
								// Marking runs only after a successful selection, so a selection
								// error means the POI is never marked.
								global::model.Result obj1 = this._g4.markCurrentCampaignPOI();
								global::model.Result _g5 = obj1;
								switch (_g5.index){
									case 0:
									{
										string _g6 = global::haxe.lang.Runtime.toString(_g5.@params[0]);
										
										string e1 = _g6;
										
										this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(e1))) );
										break;
									}
									
									
									case 1:
									{
										global::model.Nothing _g6 = ((global::model.Nothing) (_g5.@params[0]) );
										
										global::model.Nothing _hx_nothing1 = _g6;
										
										// On this branch the input blocker is destroyed only after
										// selection and marking have both succeeded.
										global::UnityEngine.Object.Destroy(((global::UnityEngine.Object) (this.inputBlockerObj) ));
										bool shown = false;
										global::model.system.PlayerSystem system = default(global::model.system.PlayerSystem);
										// PlayerSystem is created lazily on first use.
										if (global::model.system.PlayerSystem.m_instance == null){
											global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
										}
										
										system = global::model.system.PlayerSystem.m_instance;
										
										// The Result carries a boolean on success: whether the
										// intro tooltip has already been shown.
										global::model.Result obj2 = system.getFTUETooltipShown(global::model.component.player.FTUETooltipType.InsaneCampaign_Intro);
										global::model.Result _g7 = obj2;
										switch (_g7.index){
											case 0:
											{
												string _g8 = global::haxe.lang.Runtime.toString(_g7.@params[0]);
												
												string e2 = _g8;
												
												this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(e2))) );
												break;
											}
											
											
											case 1:
											{
												bool _g8 = global::haxe.lang.Runtime.toBool(_g7.@params[0]);
												
												bool _hx_bool = _g8;
												
												shown = _hx_bool;
												// The intro is shown only when the tooltip flag is
												// false.
												if ( ! (shown) ) {
													// tabUI must hold a WorldTab; the explicit cast
													// throws if it holds another type.
													global::model.Result obj3 = ((global::ngui.WorldTab) (this._g4.tabUI) ).showInsaneCampaignIntro();
													global::model.Result _g9 = obj3;
													switch (_g9.index){
														case 0:
														{
															string _g10 = global::haxe.lang.Runtime.toString(_g9.@params[0]);
															
															string e3 = _g10;
															
															this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(e3))) );
															break;
														}
														
														
														case 1:
														{
															global::model.Nothing _g10 = ((global::model.Nothing) (_g9.@params[0]) );
															
															global::model.Nothing _hx_nothing2 = _g10;
															
															// Success is reported only after the intro has been
															// shown without error.
															this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success );
															break;
														}
														
														
													}
													
												}
												
												 else {
													// The tooltip was already shown, so the intro is
													// skipped and success is reported at once.
													this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success );
												}
												
												break;
											}
											
											
										}
										
										break;
									}
									
									
								}
								
								break;
							}
							
							
						}
						
					}
					
					 else {
						// When applied is false, the globe steps are skipped and the blocker is
						// removed immediately; what follows mirrors the tail of the applied
						// branch.
						global::UnityEngine.Object.Destroy(((global::UnityEngine.Object) (this.inputBlockerObj) ));
						bool shown1 = false;
						
						global::model.system.PlayerSystem system1 = default(global::model.system.PlayerSystem);
						if (global::model.system.PlayerSystem.m_instance == null){
							global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
						}
						
						system1 = global::model.system.PlayerSystem.m_instance;
						
						global::model.Result obj4 = system1.getFTUETooltipShown(global::model.component.player.FTUETooltipType.InsaneCampaign_Intro);
						global::model.Result _g7 = obj4;
						switch (_g7.index){
							case 0:
							{
								string _g8 = global::haxe.lang.Runtime.toString(_g7.@params[0]);
								
								string e3 = _g8;
								
								this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(e3))) );
								break;
							}
							
							
							case 1:
							{
								bool _g8 = global::haxe.lang.Runtime.toBool(_g7.@params[0]);
								
								bool _hx_bool = _g8;
								
								shown1 = _hx_bool;
								if ( ! (shown1) ) {
									// Same WorldTab cast as above; tabUI must hold a WorldTab.
									global::model.Result obj5 = ((global::ngui.WorldTab) (this._g4.tabUI) ).showInsaneCampaignIntro();
									global::model.Result _g9 = obj5;
									switch (_g9.index){
										case 0:
										{
											string _g10 = global::haxe.lang.Runtime.toString(_g9.@params[0]);
											
											string e4 = _g10;
											
											this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(e4))) );
											break;
										}
										
										
										case 1:
										{
											global::model.Nothing _g10 = ((global::model.Nothing) (_g9.@params[0]) );
											
											global::model.Nothing _hx_nothing = _g10;
											
											this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success );
											break;
										}
										
										
									}
									
								}
								
								 else {
									this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success );
								}
								
								break;
							}
							
							
						}
						
					}
					
					break;
				}
				
				
			}
			
			// The outcome is delivered through __return; this return value carries nothing.
			return default(object);
		}
		
		
		/// <summary>
		/// The entity whose instanceID is selected on the globe.
		/// </summary>
		public   global::model.entity.ModelEntity soloEntity;
		
		/// <summary>
		/// The object destroyed once the step succeeds.
		/// </summary>
		public   global::UnityEngine.GameObject inputBlockerObj;
		
		/// <summary>
		/// The WorldMapGameMode whose applied flag, globe, tabUI and markCurrentCampaignPOI are
		/// used.
		/// </summary>
		public   global::controller.gamemode.WorldMapGameMode _g4;
		
		public   global::haxe.lang.Function __return;
		
	}
}
