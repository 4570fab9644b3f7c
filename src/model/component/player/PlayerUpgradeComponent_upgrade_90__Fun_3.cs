/*
 * Continues a stepwise player-data upgrade as a one-argument callback. Given the Result of the
 * step before it, it bumps the version counter on the PlayerUpgradeComponent in _g and runs the
 * remaining steps in fixed order: updateFtuePoiProgress, updateQuestPoiProgress, a bare increment,
 * cleanupOldUnitSeenFlags, updatePVPLeague and doublePackQuestProgress, each only while version is
 * below 5, 6, 7, 8, 9 and 10 in turn. The first error stops the walk and reaches __return as a
 * string-valued Result.Error. After the steps, a player whose entity update is older than
 * STALE_PLAYER_TIME_MS also has getEntitiesRecursive called. Otherwise __return gets
 * Nothing.Success, and the method itself returns null.
 */
using haxe.lang;

namespace model.component.player {
    /// <summary>
    /// A callable object that can be passed wherever a haxe.lang.Function taking one argument is
    /// expected. It keeps its state in the two public fields below, which the constructor sets.
    /// Each invocation reads them and changes only the version field of the component, never the
    /// fields themselves.
    /// </summary>
    public class PlayerUpgradeComponent_upgrade_90__Fun_3 : haxe.lang.Function {
		/// <summary>
		/// Captures the component whose version counter and upgrade methods the chain drives, and
		/// the callback that receives the final Result. The base is given 1 and 0, and the 1 lines
		/// up with the one-argument invoke overridden below.
		/// </summary>
		public PlayerUpgradeComponent_upgrade_90__Fun_3(global::model.component.player.PlayerUpgradeComponent _g, haxe.lang.Function __return) : base(1, 0) {
			this._g = _g;
			this.__return = __return;
		}

		/// <summary>
		/// The PlayerUpgradeComponent the chain works on. Its version field is read and incremented
		/// in place during the invoke, so the count left behind stays on this component. That
		/// includes a count left partway when a step fails, because each step's increment happens
		/// only after that step succeeds.
		/// </summary>
		public global::model.component.player.PlayerUpgradeComponent _g;

		/// <summary>
		/// The continuation that receives the outcome. It is called with 0.0 in the numeric slot
		/// and the Result in the object slot. For an incoming Result of index 0 or 1, every path
		/// through the method calls it exactly once, with either a Result.Error or Nothing.Success.
		/// </summary>
		public Function __return;

		/// <summary>
		/// Runs when the function is invoked with one argument. It picks the argument slot in use,
		/// switches on the incoming Result and then walks the gated steps. Every step method is
		/// called directly, and __return is invoked before this method returns. The return value is
		/// null on every path, so callers must read the outcome from __return and not from this
		/// method.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// Selects the argument slot. If the object slot holds Runtime.undefined, the value
			// came through the double slot, so that double is boxed and cast. Otherwise the object
			// slot is cast directly. Either way the value is then handled as a model.Result.
			global::model.Result _g1 = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ));
			// The Result is switched on its index. Index 0 is the error case, whose first
			// parameter is the error payload. Index 1 is the success case, whose first parameter
			// is a Nothing value. Only these two cases are handled here, and any other index
			// leaves the switch without calling __return.
			switch (_g1.index) {
				case 0:
				{
					// The error payload is kept as a plain object. Its type is not inspected
					// before it is turned into text on the next lines.
					object error = ((object) (_g1.@params[0]) );
					{
						// Runtime.toString turns the error payload into a string before it is
						// rewrapped, so __return sees a Result.Error carrying text, not the
						// original object. The previous step failed, so no upgrade step runs and
						// version is not touched. Every later failure below is rewrapped the same
						// way.
						__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error)));
					}
					
					break;
				}
				
				
				// The previous step succeeded. Its Nothing payload carries no data the chain
				// needs, so from here on only the version counter steers which steps run.
				case 1:
				{
					global::model.Nothing _g2 = ((global::model.Nothing) (_g1.@params[0]) );
					{
						global::model.Nothing _ = _g2;
						{
							// Counts the step that produced the incoming success, before any
							// threshold is tested. The value after this increment, called the
							// count below, picks the branch. At 4 or less the FTUE step comes
							// next, at exactly 5 the quest step, at 6 the bare increment, at 7
							// cleanup, at 8 the league step and at 9 the double-pack step. At 10
							// or more only the staleness check remains.
							this._g.version++;
							
							// First threshold. Every step follows the same pattern: it runs only
							// while the count is below its threshold, stops the walk on an error
							// and adds one after success. Because the checks nest, each mix of run
							// and skipped steps has its own copy of the remaining sequence below,
							// so a change to one step must be repeated in every copy. Example:
							// with a count of 4 here, all six steps run and the count ends at 10.
							if ((this._g.version < 5)) {
								// Calls updateFtuePoiProgress on the component and gets a Result
								// back. Its index decides between reporting an error and moving
								// on, as with every step call below.
								global::model.Result _g3 = this._g.updateFtuePoiProgress();
								
								// Same two-way test as on the incoming Result: index 0 ends the
								// walk and index 1 moves on to the next threshold.
								switch (_g3.index) {
									case 0:
									{
										object error1 = ((object) (_g3.@params[0]) );
										{
											// If the FTUE step fails, the count stays at its value
											// from the entry increment, for example 4, because
											// this step's increment runs only on success. Nothing
											// after this point is attempted, including the
											// staleness check.
											__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error1)));
										}
										
										break;
									}
									
									
									case 1:
									{
										global::model.Nothing _g4 = ((global::model.Nothing) (_g3.@params[0]) );
										{
											global::model.Nothing _1 = _g4;
											{
												// Records the FTUE step. From a count of 4 this
												// gives 5, which passes the next test. From a count
												// of 2 it gives 3, and because each later step also
												// adds only one, the chain then ends at 8 rather
												// than 10.
												this._g.version++;
												
												// Quest-step threshold. In this branch the count is
												// at most 5 after the FTUE increment, because it
												// entered at 4 or less, so the test passes. The else
												// branch further down holds the tail for a count of
												// 6 or more at this point.
												if ((this._g.version < 6)) {
													// Runs updateQuestPoiProgress. A failure is reported
													// at once and leaves the count at the value this
													// threshold saw, which is 5 in the trace that
													// started from 4.
													global::model.Result _g5 = this._g.updateQuestPoiProgress();
													
													switch (_g5.index) {
														case 0:
														{
															object error2 = ((object) (_g5.@params[0]) );
															{
																// A quest-step error is passed on as text. The quest
																// increment below is skipped, so the count keeps
																// reading 5 in the trace from 4.
																__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error2)));
															}
															
															break;
														}
														
														
														case 1:
														{
															global::model.Nothing _g6 = ((global::model.Nothing) (_g5.@params[0]) );
															{
																global::model.Nothing _2 = _g6;
																{
																	// Records the quest step. The trace goes from 5 to
																	// 6.
																	this._g.version++;
																	
																	// Version 7 has no work attached. When the count is
																	// below 7 it is simply bumped by one, with no call
																	// and no way to fail. In the trace the count goes
																	// from 6 to 7, so the cleanup test below passes.
																	if ((this._g.version < 7)) {
																		this._g.version += 1;
																	}
																	
																	// cleanupOldUnitSeenFlags runs while the count is
																	// below 8. Continuing the trace from an entry count
																	// of 4, the count is 7 here, so the cleanup runs.
																	if ((this._g.version < 8)) {
																		global::model.Result _g7 = this._g.cleanupOldUnitSeenFlags();
																		
																		switch (_g7.index) {
																			case 0:
																			{
																				object error3 = ((object) (_g7.@params[0]) );
																				{
																					// A failed cleanup stops the chain with the count at
																					// 7 in the trace. updatePVPLeague and
																					// doublePackQuestProgress are not attempted, and no
																					// staleness check is made.
																					__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error3)));
																				}
																				
																				break;
																			}
																			
																			
																			case 1:
																			{
																				global::model.Nothing _g8 = ((global::model.Nothing) (_g7.@params[0]) );
																				{
																					global::model.Nothing _3 = _g8;
																					{
																						// Records the cleanup. The trace goes from 7 to 8.
																						this._g.version++;
																						
																						// updatePVPLeague runs while the count is below 9.
																						// The trace reaches this test with 8, so the league
																						// update runs.
																						if ((this._g.version < 9)) {
																							global::model.Result _g9 = this._g.updatePVPLeague();
																							
																							switch (_g9.index) {
																								case 0:
																								{
																									object error4 = ((object) (_g9.@params[0]) );
																									{
																										// A failed league update ends the walk with the
																										// count at 8 in the trace. The error text reaches
																										// __return, and the double-pack step is not
																										// attempted.
																										__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error4)));
																									}
																									
																									break;
																								}
																								
																								
																								case 1:
																								{
																									global::model.Nothing _g10 = ((global::model.Nothing) (_g9.@params[0]) );
																									{
																										global::model.Nothing _4 = _g10;
																										{
																											// Records the league update. The trace goes from 8
																											// to 9.
																											this._g.version++;
																											
																											// doublePackQuestProgress is the last gated step and
																											// runs while the count is below 10. At 9 it runs,
																											// and on success the count reaches 10.
																											if ((this._g.version < 10)) {
																												global::model.Result _g11 = this._g.doublePackQuestProgress();
																												
																												switch (_g11.index) {
																													case 0:
																													{
																														object error5 = ((object) (_g11.@params[0]) );
																														{
																															// If doublePackQuestProgress fails, the count stays
																															// at 9 and the staleness check is not reached, so no
																															// entity fetch happens on this path.
																															__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error5)));
																														}
																														
																														break;
																													}
																													
																													
																													case 1:
																													{
																														global::model.Nothing _g12 = ((global::model.Nothing) (_g11.@params[0]) );
																														{
																															global::model.Nothing _5 = _g12;
																															{
																																// Records the last gated step, bringing the trace to
																																// 10. From here the count no longer matters, and
																																// only the time since the entity's last update
																																// decides what happens.
																																this._g.version++;
																																
																																// Staleness test. The elapsed time is
																																// DateUtils.now() minus entity.lastUpdateTime.value,
																																// in whatever unit DateUtils.now() returns, and it
																																// must strictly exceed STALE_PLAYER_TIME_MS.
																																// Example: now 10,000 and last update 2,000 give
																																// 8,000 elapsed. With a limit of 8,000 the player is
																																// not stale, because equality does not count. With
																																// 8,001 elapsed the player would be stale.
																																bool this1 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																																
																																if (this1) {
																																	// A stale player has its entity tree fetched through
																																	// playerComponent.getEntitiesRecursive. Only the
																																	// index of the returned Result changes what is
																																	// reported: an error goes to __return as text, and
																																	// success leads to Nothing.Success.
																																	global::model.Result _g13 = this._g.playerComponent.getEntitiesRecursive();
																																	
																																	switch (_g13.index) {
																																		case 0:
																																		{
																																			object error6 = ((object) (_g13.@params[0]) );
																																			{
																																				// A fetch failure is reported even though every
																																				// gated step above already succeeded. The increments
																																				// those steps made to version stay in place, so the
																																				// count reads 10 in the trace while __return
																																				// receives an error.
																																				__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error6)));
																																			}
																																			
																																			break;
																																		}
																																		
																																		
																																		case 1:
																																		{
																																			// The success payload is cast from a StringMap to
																																			// StringMap<object>. The map's contents do not
																																			// change what is sent to __return.
																																			global::haxe.ds.StringMap<object> entities = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g13.@params[0]) ));
																																			{
																																				// Success after the entity fetch. __return gets
																																				// Nothing.Success, the same value a player who is
																																				// not stale gets.
																																				__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																																			}
																																			
																																			
																																			break;
																																		}
																																		
																																		
																																	}
																																	
																																}
																																else {
																																	// Not stale: no fetch is made and the chain reports
																																	// success at once, with the count as the gated steps
																																	// left it.
																																	__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																																}
																																
																															}
																															
																														}
																														
																														break;
																													}
																													
																													
																												}
																												
																											}
																											else {
																												// Tail for a count already at 10 or more after the
																												// league update. doublePackQuestProgress is skipped,
																												// and only the staleness check runs, with the same
																												// fetch-or-succeed handling as the main path.
																												bool this2 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																												
																												if (this2) {
																													// Same stale-player fetch as the main path. An error
																													// here reaches __return after the earlier steps'
																													// increments have already been applied to version.
																													global::model.Result _g14 = this._g.playerComponent.getEntitiesRecursive();
																													
																													switch (_g14.index) {
																														case 0:
																														{
																															object error7 = ((object) (_g14.@params[0]) );
																															{
																																__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error7)));
																															}
																															
																															break;
																														}
																														
																														
																														case 1:
																														{
																															global::haxe.ds.StringMap<object> entities1 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g14.@params[0]) ));
																															{
																																__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																															}
																															
																															
																															break;
																														}
																														
																														
																													}
																													
																												}
																												else {
																													// Recent enough and nothing left to run, so success
																													// is reported without touching the count again.
																													__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																												}
																												
																											}
																											
																										}
																										
																									}
																									
																									break;
																								}
																								
																								
																							}
																							
																						}
																						else {
																							// Tail for a count of 9 or more after cleanup, so
																							// updatePVPLeague is skipped. If the count is
																							// exactly 9, doublePackQuestProgress still runs and
																							// brings it to 10. At 10 or more, the else further
																							// down goes straight to the staleness check.
																							if ((this._g.version < 10)) {
																								// Runs only when the count here is exactly 9,
																								// because 10 or more takes the else below. Success
																								// brings the count to 10.
																								global::model.Result _g15 = this._g.doublePackQuestProgress();
																								
																								switch (_g15.index) {
																									case 0:
																									{
																										object error8 = ((object) (_g15.@params[0]) );
																										{
																											// A double-pack failure in this tail leaves the
																											// count at 9 and skips the staleness check, as on
																											// the main path.
																											__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error8)));
																										}
																										
																										break;
																									}
																									
																									
																									case 1:
																									{
																										global::model.Nothing _g16 = ((global::model.Nothing) (_g15.@params[0]) );
																										{
																											global::model.Nothing _6 = _g16;
																											{
																												// Records the double-pack step, so this tail also
																												// finishes the gated steps with the count at 10.
																												this._g.version++;
																												
																												// Same elapsed-time rule as on the main path:
																												// strictly greater than STALE_PLAYER_TIME_MS marks
																												// the player as stale.
																												bool this3 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																												
																												if (this3) {
																													global::model.Result _g17 = this._g.playerComponent.getEntitiesRecursive();
																													
																													switch (_g17.index) {
																														case 0:
																														{
																															object error9 = ((object) (_g17.@params[0]) );
																															{
																																__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error9)));
																															}
																															
																															break;
																														}
																														
																														
																														case 1:
																														{
																															global::haxe.ds.StringMap<object> entities2 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g17.@params[0]) ));
																															{
																																__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																															}
																															
																															
																															break;
																														}
																														
																														
																													}
																													
																												}
																												else {
																													__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																												}
																												
																											}
																											
																										}
																										
																										break;
																									}
																									
																									
																								}
																								
																							}
																							else {
																								// Both the league and double-pack steps are skipped,
																								// because the count is already 10 or more. Only the
																								// elapsed-time test is left.
																								bool this4 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																								
																								if (this4) {
																									global::model.Result _g18 = this._g.playerComponent.getEntitiesRecursive();
																									
																									switch (_g18.index) {
																										case 0:
																										{
																											object error10 = ((object) (_g18.@params[0]) );
																											{
																												__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error10)));
																											}
																											
																											break;
																										}
																										
																										
																										case 1:
																										{
																											global::haxe.ds.StringMap<object> entities3 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g18.@params[0]) ));
																											{
																												__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																											}
																											
																											
																											break;
																										}
																										
																										
																									}
																									
																								}
																								else {
																									__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																								}
																								
																							}
																							
																						}
																						
																					}
																					
																				}
																				
																				break;
																			}
																			
																			
																		}
																		
																	}
																	else {
																		// Tail for a count of 8 or more after the bare
																		// increment. cleanupOldUnitSeenFlags is skipped, and
																		// the walk resumes at the league threshold with the
																		// count unchanged.
																		if ((this._g.version < 9)) {
																			// League update within the skipped-cleanup tail. It
																			// runs only while the count is below 9, so at this
																			// point the count is exactly 8.
																			global::model.Result _g19 = this._g.updatePVPLeague();
																			
																			switch (_g19.index) {
																				case 0:
																				{
																					object error11 = ((object) (_g19.@params[0]) );
																					{
																						__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error11)));
																					}
																					
																					break;
																				}
																				
																				
																				case 1:
																				{
																					global::model.Nothing _g20 = ((global::model.Nothing) (_g19.@params[0]) );
																					{
																						global::model.Nothing _7 = _g20;
																						{
																							// Records the league update: 8 becomes 9, which
																							// satisfies the double-pack test that follows.
																							this._g.version++;
																							
																							// The double-pack step runs while the count is below
																							// 10. After the league increment above it stands at
																							// 9, so the step runs and success leads to 10.
																							if ((this._g.version < 10)) {
																								global::model.Result _g21 = this._g.doublePackQuestProgress();
																								
																								switch (_g21.index) {
																									case 0:
																									{
																										object error12 = ((object) (_g21.@params[0]) );
																										{
																											__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error12)));
																										}
																										
																										break;
																									}
																									
																									
																									case 1:
																									{
																										global::model.Nothing _g22 = ((global::model.Nothing) (_g21.@params[0]) );
																										{
																											global::model.Nothing _8 = _g22;
																											{
																												this._g.version++;
																												
																												// Elapsed-time test for this tail, evaluated only
																												// after all preceding gated steps have succeeded.
																												bool this5 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																												
																												if (this5) {
																													global::model.Result _g23 = this._g.playerComponent.getEntitiesRecursive();
																													
																													switch (_g23.index) {
																														case 0:
																														{
																															object error13 = ((object) (_g23.@params[0]) );
																															{
																																__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error13)));
																															}
																															
																															break;
																														}
																														
																														
																														case 1:
																														{
																															global::haxe.ds.StringMap<object> entities4 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g23.@params[0]) ));
																															{
																																__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																															}
																															
																															
																															break;
																														}
																														
																														
																													}
																													
																												}
																												else {
																													__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																												}
																												
																											}
																											
																										}
																										
																										break;
																									}
																									
																									
																								}
																								
																							}
																							else {
																								// Count already at 10 or more after the league step,
																								// so the double-pack step is skipped and the walk
																								// ends with the staleness check.
																								bool this6 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																								
																								if (this6) {
																									global::model.Result _g24 = this._g.playerComponent.getEntitiesRecursive();
																									
																									switch (_g24.index) {
																										case 0:
																										{
																											object error14 = ((object) (_g24.@params[0]) );
																											{
																												__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error14)));
																											}
																											
																											break;
																										}
																										
																										
																										case 1:
																										{
																											global::haxe.ds.StringMap<object> entities5 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g24.@params[0]) ));
																											{
																												__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																											}
																											
																											
																											break;
																										}
																										
																										
																									}
																									
																								}
																								else {
																									__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																								}
																								
																							}
																							
																						}
																						
																					}
																					
																					break;
																				}
																				
																				
																			}
																			
																		}
																		else {
																			// Count at 9 or more after skipping cleanup. The
																			// league step is skipped too, and only the
																			// double-pack threshold remains.
																			if ((this._g.version < 10)) {
																				// Runs only at a count of exactly 9, because 10 or
																				// more goes to the else further down. Success raises
																				// the count to 10.
																				global::model.Result _g25 = this._g.doublePackQuestProgress();
																				
																				switch (_g25.index) {
																					case 0:
																					{
																						object error15 = ((object) (_g25.@params[0]) );
																						{
																							__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error15)));
																						}
																						
																						break;
																					}
																					
																					
																					case 1:
																					{
																						global::model.Nothing _g26 = ((global::model.Nothing) (_g25.@params[0]) );
																						{
																							global::model.Nothing _9 = _g26;
																							{
																								// Records the double-pack step, which is the only
																								// gated work done in this tail.
																								this._g.version++;
																								
																								bool this7 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																								
																								if (this7) {
																									global::model.Result _g27 = this._g.playerComponent.getEntitiesRecursive();
																									
																									switch (_g27.index) {
																										case 0:
																										{
																											object error16 = ((object) (_g27.@params[0]) );
																											{
																												__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error16)));
																											}
																											
																											break;
																										}
																										
																										
																										case 1:
																										{
																											global::haxe.ds.StringMap<object> entities6 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g27.@params[0]) ));
																											{
																												__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																											}
																											
																											
																											break;
																										}
																										
																										
																									}
																									
																								}
																								else {
																									__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																								}
																								
																							}
																							
																						}
																						
																						break;
																					}
																					
																					
																				}
																				
																			}
																			else {
																				// Count at 10 or more, so every step from cleanup
																				// onward is skipped in this branch, and the
																				// staleness check decides the outcome.
																				bool this8 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																				
																				if (this8) {
																					global::model.Result _g28 = this._g.playerComponent.getEntitiesRecursive();
																					
																					switch (_g28.index) {
																						case 0:
																						{
																							object error17 = ((object) (_g28.@params[0]) );
																							{
																								__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error17)));
																							}
																							
																							break;
																						}
																						
																						
																						case 1:
																						{
																							global::haxe.ds.StringMap<object> entities7 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g28.@params[0]) ));
																							{
																								__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																							}
																							
																							
																							break;
																						}
																						
																						
																					}
																					
																				}
																				else {
																					__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																				}
																				
																			}
																			
																		}
																		
																	}
																	
																}
																
															}
															
															break;
														}
														
														
													}
													
												}
												else {
													// Tail for a count of 6 or more after the FTUE step,
													// so the quest step is skipped. The bare increment
													// and the remaining thresholds then behave as in the
													// branch above, each test reading the count as it
													// stands after the previous success.
													if ((this._g.version < 7)) {
														// The bare increment in the skipped-quest tail. It
														// raises the count only while it is still below 7.
														this._g.version += 1;
													}
													
													// Cleanup threshold for this tail. The count here is
													// whatever the FTUE and bare-increment steps left,
													// and cleanup runs only if that is below 8.
													if ((this._g.version < 8)) {
														global::model.Result _g29 = this._g.cleanupOldUnitSeenFlags();
														
														switch (_g29.index) {
															case 0:
															{
																object error18 = ((object) (_g29.@params[0]) );
																{
																	__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error18)));
																}
																
																break;
															}
															
															
															case 1:
															{
																global::model.Nothing _g30 = ((global::model.Nothing) (_g29.@params[0]) );
																{
																	global::model.Nothing _10 = _g30;
																	{
																		// Records the cleanup in this tail. The league test
																		// below reads the new value.
																		this._g.version++;
																		
																		// League threshold after cleanup in the
																		// skipped-quest tail. It runs while the count is
																		// below 9.
																		if ((this._g.version < 9)) {
																			global::model.Result _g31 = this._g.updatePVPLeague();
																			
																			switch (_g31.index) {
																				case 0:
																				{
																					object error19 = ((object) (_g31.@params[0]) );
																					{
																						__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error19)));
																					}
																					
																					break;
																				}
																				
																				
																				case 1:
																				{
																					global::model.Nothing _g32 = ((global::model.Nothing) (_g31.@params[0]) );
																					{
																						global::model.Nothing _11 = _g32;
																						{
																							this._g.version++;
																							
																							// Double-pack threshold. Reaching it requires the
																							// league step to have succeeded, and it runs while
																							// the count is below 10.
																							if ((this._g.version < 10)) {
																								global::model.Result _g33 = this._g.doublePackQuestProgress();
																								
																								switch (_g33.index) {
																									case 0:
																									{
																										object error20 = ((object) (_g33.@params[0]) );
																										{
																											__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error20)));
																										}
																										
																										break;
																									}
																									
																									
																									case 1:
																									{
																										global::model.Nothing _g34 = ((global::model.Nothing) (_g33.@params[0]) );
																										{
																											global::model.Nothing _12 = _g34;
																											{
																												this._g.version++;
																												
																												// Staleness test after the full remaining sequence
																												// in this tail. It uses the same strict comparison
																												// as elsewhere.
																												bool this9 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																												
																												if (this9) {
																													global::model.Result _g35 = this._g.playerComponent.getEntitiesRecursive();
																													
																													switch (_g35.index) {
																														case 0:
																														{
																															object error21 = ((object) (_g35.@params[0]) );
																															{
																																__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error21)));
																															}
																															
																															break;
																														}
																														
																														
																														case 1:
																														{
																															global::haxe.ds.StringMap<object> entities8 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g35.@params[0]) ));
																															{
																																__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																															}
																															
																															
																															break;
																														}
																														
																														
																													}
																													
																												}
																												else {
																													__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																												}
																												
																											}
																											
																										}
																										
																										break;
																									}
																									
																									
																								}
																								
																							}
																							else {
																								// The count is 10 or more here, so the double-pack
																								// step is skipped and only the stale-player fetch
																								// can still produce an error.
																								bool this10 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																								
																								if (this10) {
																									global::model.Result _g36 = this._g.playerComponent.getEntitiesRecursive();
																									
																									switch (_g36.index) {
																										case 0:
																										{
																											object error22 = ((object) (_g36.@params[0]) );
																											{
																												__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error22)));
																											}
																											
																											break;
																										}
																										
																										
																										case 1:
																										{
																											global::haxe.ds.StringMap<object> entities9 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g36.@params[0]) ));
																											{
																												__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																											}
																											
																											
																											break;
																										}
																										
																										
																									}
																									
																								}
																								else {
																									__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																								}
																								
																							}
																							
																						}
																						
																					}
																					
																					break;
																				}
																				
																				
																			}
																			
																		}
																		else {
																			// The count is 9 or more after cleanup, so the
																			// league step is skipped. Only
																			// doublePackQuestProgress may still run.
																			if ((this._g.version < 10)) {
																				global::model.Result _g37 = this._g.doublePackQuestProgress();
																				
																				switch (_g37.index) {
																					case 0:
																					{
																						object error23 = ((object) (_g37.@params[0]) );
																						{
																							__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error23)));
																						}
																						
																						break;
																					}
																					
																					
																					case 1:
																					{
																						global::model.Nothing _g38 = ((global::model.Nothing) (_g37.@params[0]) );
																						{
																							global::model.Nothing _13 = _g38;
																							{
																								this._g.version++;
																								
																								bool this11 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																								
																								if (this11) {
																									global::model.Result _g39 = this._g.playerComponent.getEntitiesRecursive();
																									
																									switch (_g39.index) {
																										case 0:
																										{
																											object error24 = ((object) (_g39.@params[0]) );
																											{
																												__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error24)));
																											}
																											
																											break;
																										}
																										
																										
																										case 1:
																										{
																											global::haxe.ds.StringMap<object> entities10 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g39.@params[0]) ));
																											{
																												__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																											}
																											
																											
																											break;
																										}
																										
																										
																									}
																									
																								}
																								else {
																									__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																								}
																								
																							}
																							
																						}
																						
																						break;
																					}
																					
																					
																				}
																				
																			}
																			else {
																				// The count is 10 or more after cleanup, so no gated
																				// step remains. The branch reports either the fetch
																				// result for a stale player or plain success.
																				bool this12 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																				
																				if (this12) {
																					global::model.Result _g40 = this._g.playerComponent.getEntitiesRecursive();
																					
																					switch (_g40.index) {
																						case 0:
																						{
																							object error25 = ((object) (_g40.@params[0]) );
																							{
																								__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error25)));
																							}
																							
																							break;
																						}
																						
																						
																						case 1:
																						{
																							global::haxe.ds.StringMap<object> entities11 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g40.@params[0]) ));
																							{
																								__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																							}
																							
																							
																							break;
																						}
																						
																						
																					}
																					
																				}
																				else {
																					__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																				}
																				
																			}
																			
																		}
																		
																	}
																	
																}
																
																break;
															}
															
															
														}
														
													}
													else {
														// Cleanup skipped because the count is already 8 or
														// more. The league threshold is tested next, on the
														// same value.
														if ((this._g.version < 9)) {
															global::model.Result _g41 = this._g.updatePVPLeague();
															
															switch (_g41.index) {
																case 0:
																{
																	object error26 = ((object) (_g41.@params[0]) );
																	{
																		__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error26)));
																	}
																	
																	break;
																}
																
																
																case 1:
																{
																	global::model.Nothing _g42 = ((global::model.Nothing) (_g41.@params[0]) );
																	{
																		global::model.Nothing _14 = _g42;
																		{
																			this._g.version++;
																			
																			if ((this._g.version < 10)) {
																				global::model.Result _g43 = this._g.doublePackQuestProgress();
																				
																				switch (_g43.index) {
																					case 0:
																					{
																						object error27 = ((object) (_g43.@params[0]) );
																						{
																							__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error27)));
																						}
																						
																						break;
																					}
																					
																					
																					case 1:
																					{
																						global::model.Nothing _g44 = ((global::model.Nothing) (_g43.@params[0]) );
																						{
																							global::model.Nothing _15 = _g44;
																							{
																								this._g.version++;
																								
																								bool this13 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																								
																								if (this13) {
																									global::model.Result _g45 = this._g.playerComponent.getEntitiesRecursive();
																									
																									switch (_g45.index) {
																										case 0:
																										{
																											object error28 = ((object) (_g45.@params[0]) );
																											{
																												__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error28)));
																											}
																											
																											break;
																										}
																										
																										
																										case 1:
																										{
																											global::haxe.ds.StringMap<object> entities12 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g45.@params[0]) ));
																											{
																												__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																											}
																											
																											
																											break;
																										}
																										
																										
																									}
																									
																								}
																								else {
																									__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																								}
																								
																							}
																							
																						}
																						
																						break;
																					}
																					
																					
																				}
																				
																			}
																			else {
																				bool this14 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																				
																				if (this14) {
																					global::model.Result _g46 = this._g.playerComponent.getEntitiesRecursive();
																					
																					switch (_g46.index) {
																						case 0:
																						{
																							object error29 = ((object) (_g46.@params[0]) );
																							{
																								__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error29)));
																							}
																							
																							break;
																						}
																						
																						
																						case 1:
																						{
																							global::haxe.ds.StringMap<object> entities13 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g46.@params[0]) ));
																							{
																								__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																							}
																							
																							
																							break;
																						}
																						
																						
																					}
																					
																				}
																				else {
																					__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																				}
																				
																			}
																			
																		}
																		
																	}
																	
																	break;
																}
																
																
															}
															
														}
														else {
															// League step skipped here as well. If the count is
															// exactly 9, the double-pack step still runs before
															// the staleness check.
															if ((this._g.version < 10)) {
																global::model.Result _g47 = this._g.doublePackQuestProgress();
																
																switch (_g47.index) {
																	case 0:
																	{
																		object error30 = ((object) (_g47.@params[0]) );
																		{
																			__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error30)));
																		}
																		
																		break;
																	}
																	
																	
																	case 1:
																	{
																		global::model.Nothing _g48 = ((global::model.Nothing) (_g47.@params[0]) );
																		{
																			global::model.Nothing _16 = _g48;
																			{
																				this._g.version++;
																				
																				bool this15 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																				
																				if (this15) {
																					global::model.Result _g49 = this._g.playerComponent.getEntitiesRecursive();
																					
																					switch (_g49.index) {
																						case 0:
																						{
																							object error31 = ((object) (_g49.@params[0]) );
																							{
																								__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error31)));
																							}
																							
																							break;
																						}
																						
																						
																						case 1:
																						{
																							global::haxe.ds.StringMap<object> entities14 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g49.@params[0]) ));
																							{
																								__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																							}
																							
																							
																							break;
																						}
																						
																						
																					}
																					
																				}
																				else {
																					__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																				}
																				
																			}
																			
																		}
																		
																		break;
																	}
																	
																	
																}
																
															}
															else {
																// Every remaining gated step is skipped in this
																// tail, so the count passes through unchanged.
																bool this16 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																
																if (this16) {
																	global::model.Result _g50 = this._g.playerComponent.getEntitiesRecursive();
																	
																	switch (_g50.index) {
																		case 0:
																		{
																			object error32 = ((object) (_g50.@params[0]) );
																			{
																				__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error32)));
																			}
																			
																			break;
																		}
																		
																		
																		case 1:
																		{
																			global::haxe.ds.StringMap<object> entities15 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g50.@params[0]) ));
																			{
																				__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																			}
																			
																			
																			break;
																		}
																		
																		
																	}
																	
																}
																else {
																	__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																}
																
															}
															
														}
														
													}
													
												}
												
											}
											
										}
										
										break;
									}
									
									
								}
								
							}
							else {
								// Entry count of 5 or more, so the FTUE step is skipped. At
								// exactly 5 the quest step runs next. Trace: quest 5 to 6, bare
								// increment 6 to 7, cleanup 7 to 8, league 8 to 9, double-pack 9
								// to 10, then the staleness check.
								if ((this._g.version < 6)) {
									// Runs only when the entry count is exactly 5, since 6 or more
									// takes the else at the end of this branch.
									global::model.Result _g51 = this._g.updateQuestPoiProgress();
									
									switch (_g51.index) {
										case 0:
										{
											object error33 = ((object) (_g51.@params[0]) );
											{
												// A quest-step failure here leaves the count at 5.
												// The FTUE step was skipped, so this is the first
												// and only step attempted in this trace.
												__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error33)));
											}
											
											break;
										}
										
										
										case 1:
										{
											global::model.Nothing _g52 = ((global::model.Nothing) (_g51.@params[0]) );
											{
												global::model.Nothing _17 = _g52;
												{
													// Records the quest step: 5 becomes 6.
													this._g.version++;
													
													// The bare increment for version 7. The count of 6
													// becomes 7 with no call, so the cleanup test below
													// passes.
													if ((this._g.version < 7)) {
														this._g.version += 1;
													}
													
													// Cleanup runs at 7, which is the value this trace
													// reaches after the bare increment.
													if ((this._g.version < 8)) {
														global::model.Result _g53 = this._g.cleanupOldUnitSeenFlags();
														
														switch (_g53.index) {
															case 0:
															{
																object error34 = ((object) (_g53.@params[0]) );
																{
																	// A cleanup failure in the 5-entry trace leaves the
																	// count at 7, with the quest step already recorded.
																	__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error34)));
																}
																
																break;
															}
															
															
															case 1:
															{
																global::model.Nothing _g54 = ((global::model.Nothing) (_g53.@params[0]) );
																{
																	global::model.Nothing _18 = _g54;
																	{
																		// Records the cleanup: 7 becomes 8.
																		this._g.version++;
																		
																		// League update at a count of 8, which is below 9,
																		// so it runs.
																		if ((this._g.version < 9)) {
																			global::model.Result _g55 = this._g.updatePVPLeague();
																			
																			switch (_g55.index) {
																				case 0:
																				{
																					object error35 = ((object) (_g55.@params[0]) );
																					{
																						__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error35)));
																					}
																					
																					break;
																				}
																				
																				
																				case 1:
																				{
																					global::model.Nothing _g56 = ((global::model.Nothing) (_g55.@params[0]) );
																					{
																						global::model.Nothing _19 = _g56;
																						{
																							// Records the league update: 8 becomes 9.
																							this._g.version++;
																							
																							// Double-pack step at a count of 9. Success gives
																							// 10, the same end point as the trace that starts at
																							// 4.
																							if ((this._g.version < 10)) {
																								global::model.Result _g57 = this._g.doublePackQuestProgress();
																								
																								switch (_g57.index) {
																									case 0:
																									{
																										object error36 = ((object) (_g57.@params[0]) );
																										{
																											__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error36)));
																										}
																										
																										break;
																									}
																									
																									
																									case 1:
																									{
																										global::model.Nothing _g58 = ((global::model.Nothing) (_g57.@params[0]) );
																										{
																											global::model.Nothing _20 = _g58;
																											{
																												this._g.version++;
																												
																												// Staleness test for the 5-entry trace, after all
																												// five gated steps from the quest step onward have
																												// succeeded.
																												bool this17 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																												
																												if (this17) {
																													global::model.Result _g59 = this._g.playerComponent.getEntitiesRecursive();
																													
																													switch (_g59.index) {
																														case 0:
																														{
																															object error37 = ((object) (_g59.@params[0]) );
																															{
																																__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error37)));
																															}
																															
																															break;
																														}
																														
																														
																														case 1:
																														{
																															global::haxe.ds.StringMap<object> entities16 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g59.@params[0]) ));
																															{
																																__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																															}
																															
																															
																															break;
																														}
																														
																														
																													}
																													
																												}
																												else {
																													__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																												}
																												
																											}
																											
																										}
																										
																										break;
																									}
																									
																									
																								}
																								
																							}
																							else {
																								// The count is 10 or more after the league step in
																								// the FTUE-skipped branch, so the double-pack step
																								// is skipped.
																								bool this18 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																								
																								if (this18) {
																									global::model.Result _g60 = this._g.playerComponent.getEntitiesRecursive();
																									
																									switch (_g60.index) {
																										case 0:
																										{
																											object error38 = ((object) (_g60.@params[0]) );
																											{
																												__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error38)));
																											}
																											
																											break;
																										}
																										
																										
																										case 1:
																										{
																											global::haxe.ds.StringMap<object> entities17 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g60.@params[0]) ));
																											{
																												__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																											}
																											
																											
																											break;
																										}
																										
																										
																									}
																									
																								}
																								else {
																									__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																								}
																								
																							}
																							
																						}
																						
																					}
																					
																					break;
																				}
																				
																				
																			}
																			
																		}
																		else {
																			// League step skipped within the FTUE-skipped
																			// branch. A count of exactly 9 still runs the
																			// double-pack step.
																			if ((this._g.version < 10)) {
																				global::model.Result _g61 = this._g.doublePackQuestProgress();
																				
																				switch (_g61.index) {
																					case 0:
																					{
																						object error39 = ((object) (_g61.@params[0]) );
																						{
																							__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error39)));
																						}
																						
																						break;
																					}
																					
																					
																					case 1:
																					{
																						global::model.Nothing _g62 = ((global::model.Nothing) (_g61.@params[0]) );
																						{
																							global::model.Nothing _21 = _g62;
																							{
																								this._g.version++;
																								
																								bool this19 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																								
																								if (this19) {
																									global::model.Result _g63 = this._g.playerComponent.getEntitiesRecursive();
																									
																									switch (_g63.index) {
																										case 0:
																										{
																											object error40 = ((object) (_g63.@params[0]) );
																											{
																												__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error40)));
																											}
																											
																											break;
																										}
																										
																										
																										case 1:
																										{
																											global::haxe.ds.StringMap<object> entities18 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g63.@params[0]) ));
																											{
																												__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																											}
																											
																											
																											break;
																										}
																										
																										
																									}
																									
																								}
																								else {
																									__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																								}
																								
																							}
																							
																						}
																						
																						break;
																					}
																					
																					
																				}
																				
																			}
																			else {
																				// No gated step remains in this part of the
																				// FTUE-skipped branch, so only the staleness check
																				// can fetch entities or report an error.
																				bool this20 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																				
																				if (this20) {
																					global::model.Result _g64 = this._g.playerComponent.getEntitiesRecursive();
																					
																					switch (_g64.index) {
																						case 0:
																						{
																							object error41 = ((object) (_g64.@params[0]) );
																							{
																								__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error41)));
																							}
																							
																							break;
																						}
																						
																						
																						case 1:
																						{
																							global::haxe.ds.StringMap<object> entities19 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g64.@params[0]) ));
																							{
																								__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																							}
																							
																							
																							break;
																						}
																						
																						
																					}
																					
																				}
																				else {
																					__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																				}
																				
																			}
																			
																		}
																		
																	}
																	
																}
																
																break;
															}
															
															
														}
														
													}
													else {
														// Cleanup skipped after the quest step, because the
														// count is already 8 or more. The next test is the
														// league threshold.
														if ((this._g.version < 9)) {
															global::model.Result _g65 = this._g.updatePVPLeague();
															
															switch (_g65.index) {
																case 0:
																{
																	object error42 = ((object) (_g65.@params[0]) );
																	{
																		__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error42)));
																	}
																	
																	break;
																}
																
																
																case 1:
																{
																	global::model.Nothing _g66 = ((global::model.Nothing) (_g65.@params[0]) );
																	{
																		global::model.Nothing _22 = _g66;
																		{
																			this._g.version++;
																			
																			if ((this._g.version < 10)) {
																				global::model.Result _g67 = this._g.doublePackQuestProgress();
																				
																				switch (_g67.index) {
																					case 0:
																					{
																						object error43 = ((object) (_g67.@params[0]) );
																						{
																							__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error43)));
																						}
																						
																						break;
																					}
																					
																					
																					case 1:
																					{
																						global::model.Nothing _g68 = ((global::model.Nothing) (_g67.@params[0]) );
																						{
																							global::model.Nothing _23 = _g68;
																							{
																								this._g.version++;
																								
																								bool this21 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																								
																								if (this21) {
																									global::model.Result _g69 = this._g.playerComponent.getEntitiesRecursive();
																									
																									switch (_g69.index) {
																										case 0:
																										{
																											object error44 = ((object) (_g69.@params[0]) );
																											{
																												__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error44)));
																											}
																											
																											break;
																										}
																										
																										
																										case 1:
																										{
																											global::haxe.ds.StringMap<object> entities20 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g69.@params[0]) ));
																											{
																												__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																											}
																											
																											
																											break;
																										}
																										
																										
																									}
																									
																								}
																								else {
																									__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																								}
																								
																							}
																							
																						}
																						
																						break;
																					}
																					
																					
																				}
																				
																			}
																			else {
																				bool this22 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																				
																				if (this22) {
																					global::model.Result _g70 = this._g.playerComponent.getEntitiesRecursive();
																					
																					switch (_g70.index) {
																						case 0:
																						{
																							object error45 = ((object) (_g70.@params[0]) );
																							{
																								__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error45)));
																							}
																							
																							break;
																						}
																						
																						
																						case 1:
																						{
																							global::haxe.ds.StringMap<object> entities21 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g70.@params[0]) ));
																							{
																								__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																							}
																							
																							
																							break;
																						}
																						
																						
																					}
																					
																				}
																				else {
																					__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																				}
																				
																			}
																			
																		}
																		
																	}
																	
																	break;
																}
																
																
															}
															
														}
														else {
															// Both cleanup and league steps are skipped in this
															// tail, and the double-pack threshold is the last
															// gate.
															if ((this._g.version < 10)) {
																global::model.Result _g71 = this._g.doublePackQuestProgress();
																
																switch (_g71.index) {
																	case 0:
																	{
																		object error46 = ((object) (_g71.@params[0]) );
																		{
																			__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error46)));
																		}
																		
																		break;
																	}
																	
																	
																	case 1:
																	{
																		global::model.Nothing _g72 = ((global::model.Nothing) (_g71.@params[0]) );
																		{
																			global::model.Nothing _24 = _g72;
																			{
																				this._g.version++;
																				
																				bool this23 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																				
																				if (this23) {
																					global::model.Result _g73 = this._g.playerComponent.getEntitiesRecursive();
																					
																					switch (_g73.index) {
																						case 0:
																						{
																							object error47 = ((object) (_g73.@params[0]) );
																							{
																								__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error47)));
																							}
																							
																							break;
																						}
																						
																						
																						case 1:
																						{
																							global::haxe.ds.StringMap<object> entities22 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g73.@params[0]) ));
																							{
																								__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																							}
																							
																							
																							break;
																						}
																						
																						
																					}
																					
																				}
																				else {
																					__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																				}
																				
																			}
																			
																		}
																		
																		break;
																	}
																	
																	
																}
																
															}
															else {
																// Count at 10 or more, so the tail goes directly to
																// the stale-player check.
																bool this24 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																
																if (this24) {
																	global::model.Result _g74 = this._g.playerComponent.getEntitiesRecursive();
																	
																	switch (_g74.index) {
																		case 0:
																		{
																			object error48 = ((object) (_g74.@params[0]) );
																			{
																				__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error48)));
																			}
																			
																			break;
																		}
																		
																		
																		case 1:
																		{
																			global::haxe.ds.StringMap<object> entities23 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g74.@params[0]) ));
																			{
																				__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																			}
																			
																			
																			break;
																		}
																		
																		
																	}
																	
																}
																else {
																	__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																}
																
															}
															
														}
														
													}
													
												}
												
											}
											
											break;
										}
										
										
									}
									
								}
								else {
									// Entry count of 6 or more, so the FTUE and quest steps are
									// both skipped. At 6 the bare increment makes the count 7. At
									// 7 or more nothing is added here, and the cleanup test reads
									// the count as it is.
									if ((this._g.version < 7)) {
										this._g.version += 1;
									}
									
									// Cleanup runs for an entry count of 6 or 7, both of which are
									// 7 by now. Trace from 7: cleanup 7 to 8, league 8 to 9,
									// double-pack 9 to 10.
									if ((this._g.version < 8)) {
										global::model.Result _g75 = this._g.cleanupOldUnitSeenFlags();
										
										switch (_g75.index) {
											case 0:
											{
												object error49 = ((object) (_g75.@params[0]) );
												{
													// A cleanup failure here leaves the count at 7, and
													// no league, double-pack or staleness work is done.
													__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error49)));
												}
												
												break;
											}
											
											
											case 1:
											{
												global::model.Nothing _g76 = ((global::model.Nothing) (_g75.@params[0]) );
												{
													global::model.Nothing _25 = _g76;
													{
														// Records the cleanup: 7 becomes 8.
														this._g.version++;
														
														// League threshold at a count of 8, so the update
														// runs.
														if ((this._g.version < 9)) {
															global::model.Result _g77 = this._g.updatePVPLeague();
															
															switch (_g77.index) {
																case 0:
																{
																	object error50 = ((object) (_g77.@params[0]) );
																	{
																		__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error50)));
																	}
																	
																	break;
																}
																
																
																case 1:
																{
																	global::model.Nothing _g78 = ((global::model.Nothing) (_g77.@params[0]) );
																	{
																		global::model.Nothing _26 = _g78;
																		{
																			// Records the league update: 8 becomes 9.
																			this._g.version++;
																			
																			// Double-pack step at a count of 9. Success leaves
																			// the count at 10.
																			if ((this._g.version < 10)) {
																				global::model.Result _g79 = this._g.doublePackQuestProgress();
																				
																				switch (_g79.index) {
																					case 0:
																					{
																						object error51 = ((object) (_g79.@params[0]) );
																						{
																							__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error51)));
																						}
																						
																						break;
																					}
																					
																					
																					case 1:
																					{
																						global::model.Nothing _g80 = ((global::model.Nothing) (_g79.@params[0]) );
																						{
																							global::model.Nothing _27 = _g80;
																							{
																								this._g.version++;
																								
																								// Staleness test after cleanup, league and
																								// double-pack have all succeeded in this trace.
																								bool this25 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																								
																								if (this25) {
																									global::model.Result _g81 = this._g.playerComponent.getEntitiesRecursive();
																									
																									switch (_g81.index) {
																										case 0:
																										{
																											object error52 = ((object) (_g81.@params[0]) );
																											{
																												__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error52)));
																											}
																											
																											break;
																										}
																										
																										
																										case 1:
																										{
																											global::haxe.ds.StringMap<object> entities24 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g81.@params[0]) ));
																											{
																												__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																											}
																											
																											
																											break;
																										}
																										
																										
																									}
																									
																								}
																								else {
																									__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																								}
																								
																							}
																							
																						}
																						
																						break;
																					}
																					
																					
																				}
																				
																			}
																			else {
																				// The count is at 10 or more after the league step,
																				// so the double-pack step is skipped and only the
																				// elapsed-time test remains.
																				bool this26 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																				
																				if (this26) {
																					global::model.Result _g82 = this._g.playerComponent.getEntitiesRecursive();
																					
																					switch (_g82.index) {
																						case 0:
																						{
																							object error53 = ((object) (_g82.@params[0]) );
																							{
																								__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error53)));
																							}
																							
																							break;
																						}
																						
																						
																						case 1:
																						{
																							global::haxe.ds.StringMap<object> entities25 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g82.@params[0]) ));
																							{
																								__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																							}
																							
																							
																							break;
																						}
																						
																						
																					}
																					
																				}
																				else {
																					__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																				}
																				
																			}
																			
																		}
																		
																	}
																	
																	break;
																}
																
																
															}
															
														}
														else {
															// After cleanup the count is 9 or more, so the
															// league step is skipped and only the double-pack
															// threshold is left to test.
															if ((this._g.version < 10)) {
																global::model.Result _g83 = this._g.doublePackQuestProgress();
																
																switch (_g83.index) {
																	case 0:
																	{
																		object error54 = ((object) (_g83.@params[0]) );
																		{
																			__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error54)));
																		}
																		
																		break;
																	}
																	
																	
																	case 1:
																	{
																		global::model.Nothing _g84 = ((global::model.Nothing) (_g83.@params[0]) );
																		{
																			global::model.Nothing _28 = _g84;
																			{
																				this._g.version++;
																				
																				bool this27 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																				
																				if (this27) {
																					global::model.Result _g85 = this._g.playerComponent.getEntitiesRecursive();
																					
																					switch (_g85.index) {
																						case 0:
																						{
																							object error55 = ((object) (_g85.@params[0]) );
																							{
																								__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error55)));
																							}
																							
																							break;
																						}
																						
																						
																						case 1:
																						{
																							global::haxe.ds.StringMap<object> entities26 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g85.@params[0]) ));
																							{
																								__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																							}
																							
																							
																							break;
																						}
																						
																						
																					}
																					
																				}
																				else {
																					__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																				}
																				
																			}
																			
																		}
																		
																		break;
																	}
																	
																	
																}
																
															}
															else {
																// Count at 10 or more after cleanup, so nothing
																// gated is left and the branch ends with the
																// staleness handling.
																bool this28 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																
																if (this28) {
																	global::model.Result _g86 = this._g.playerComponent.getEntitiesRecursive();
																	
																	switch (_g86.index) {
																		case 0:
																		{
																			object error56 = ((object) (_g86.@params[0]) );
																			{
																				__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error56)));
																			}
																			
																			break;
																		}
																		
																		
																		case 1:
																		{
																			global::haxe.ds.StringMap<object> entities27 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g86.@params[0]) ));
																			{
																				__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																			}
																			
																			
																			break;
																		}
																		
																		
																	}
																	
																}
																else {
																	__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																}
																
															}
															
														}
														
													}
													
												}
												
												break;
											}
											
											
										}
										
									}
									else {
										// Entry count of 8 or more, so every step up to and
										// including cleanup is skipped. Trace from 8: league 8 to
										// 9, double-pack 9 to 10, then the staleness check.
										if ((this._g.version < 9)) {
											global::model.Result _g87 = this._g.updatePVPLeague();
											
											switch (_g87.index) {
												case 0:
												{
													object error57 = ((object) (_g87.@params[0]) );
													{
														__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error57)));
													}
													
													break;
												}
												
												
												case 1:
												{
													global::model.Nothing _g88 = ((global::model.Nothing) (_g87.@params[0]) );
													{
														global::model.Nothing _29 = _g88;
														{
															// Records the league update for the 8-entry trace: 8
															// becomes 9.
															this._g.version++;
															
															// Double-pack step at a count of 9, reached from an
															// entry count of 8.
															if ((this._g.version < 10)) {
																global::model.Result _g89 = this._g.doublePackQuestProgress();
																
																switch (_g89.index) {
																	case 0:
																	{
																		object error58 = ((object) (_g89.@params[0]) );
																		{
																			__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error58)));
																		}
																		
																		break;
																	}
																	
																	
																	case 1:
																	{
																		global::model.Nothing _g90 = ((global::model.Nothing) (_g89.@params[0]) );
																		{
																			global::model.Nothing _30 = _g90;
																			{
																				this._g.version++;
																				
																				// Elapsed-time test for the 8-entry trace. It runs
																				// only after the league and double-pack steps both
																				// succeeded.
																				bool this29 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																				
																				if (this29) {
																					global::model.Result _g91 = this._g.playerComponent.getEntitiesRecursive();
																					
																					switch (_g91.index) {
																						case 0:
																						{
																							object error59 = ((object) (_g91.@params[0]) );
																							{
																								__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error59)));
																							}
																							
																							break;
																						}
																						
																						
																						case 1:
																						{
																							global::haxe.ds.StringMap<object> entities28 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g91.@params[0]) ));
																							{
																								__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																							}
																							
																							
																							break;
																						}
																						
																						
																					}
																					
																				}
																				else {
																					__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																				}
																				
																			}
																			
																		}
																		
																		break;
																	}
																	
																	
																}
																
															}
															else {
																// Count already 10 or more after the league step, so
																// the double-pack step is skipped.
																bool this30 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																
																if (this30) {
																	global::model.Result _g92 = this._g.playerComponent.getEntitiesRecursive();
																	
																	switch (_g92.index) {
																		case 0:
																		{
																			object error60 = ((object) (_g92.@params[0]) );
																			{
																				__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error60)));
																			}
																			
																			break;
																		}
																		
																		
																		case 1:
																		{
																			global::haxe.ds.StringMap<object> entities29 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g92.@params[0]) ));
																			{
																				__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																			}
																			
																			
																			break;
																		}
																		
																		
																	}
																	
																}
																else {
																	__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																}
																
															}
															
														}
														
													}
													
													break;
												}
												
												
											}
											
										}
										else {
											// Entry count of 9 or more with the league step
											// skipped. At exactly 9 only doublePackQuestProgress
											// runs before the staleness check.
											if ((this._g.version < 10)) {
												global::model.Result _g93 = this._g.doublePackQuestProgress();
												
												switch (_g93.index) {
													case 0:
													{
														object error61 = ((object) (_g93.@params[0]) );
														{
															__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error61)));
														}
														
														break;
													}
													
													
													case 1:
													{
														global::model.Nothing _g94 = ((global::model.Nothing) (_g93.@params[0]) );
														{
															global::model.Nothing _31 = _g94;
															{
																// Records the double-pack step: 9 becomes 10.
																this._g.version++;
																
																// Staleness test after the single gated step run in
																// this branch.
																bool this31 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
																
																if (this31) {
																	global::model.Result _g95 = this._g.playerComponent.getEntitiesRecursive();
																	
																	switch (_g95.index) {
																		case 0:
																		{
																			object error62 = ((object) (_g95.@params[0]) );
																			{
																				__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error62)));
																			}
																			
																			break;
																		}
																		
																		
																		case 1:
																		{
																			global::haxe.ds.StringMap<object> entities30 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g95.@params[0]) ));
																			{
																				__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																			}
																			
																			
																			break;
																		}
																		
																		
																	}
																	
																}
																else {
																	__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
																}
																
															}
															
														}
														
														break;
													}
													
													
												}
												
											}
											else {
												// Entry count of 10 or more, so no gated step runs
												// at all. The only possible work is the stale-player
												// fetch, and the count keeps its value from the
												// entry increment, for example 12 stays 12.
												bool this32 = (global::utils.DateUtils.now() - this._g.entity.lastUpdateTime.value > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS);
												
												if (this32) {
													// Stale player at a count of 10 or more: the entity
													// fetch is the only call that can fail on this path.
													global::model.Result _g96 = this._g.playerComponent.getEntitiesRecursive();
													
													switch (_g96.index) {
														case 0:
														{
															object error63 = ((object) (_g96.@params[0]) );
															{
																__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(error63)));
															}
															
															break;
														}
														
														
														case 1:
														{
															global::haxe.ds.StringMap<object> entities31 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (_g96.@params[0]) ));
															{
																__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
															}
															
															
															break;
														}
														
														
													}
													
												}
												else {
													// Neither a gated step nor a fetch was needed, so
													// success is reported immediately.
													__return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
												}
												
											}
											
										}
										
									}
									
								}
								
							}
							
						}
						
						break;
					}
					
					
				}
				
			}
			
			
		// Reached after whichever branch ran. The outcome has already been passed to __return, and
		// the caller of this invoke gets null.
		return null;
	}

    }
}
