/*
 * Continues a player-data upgrade chain once an earlier step reports back. The callback receives a
 * Result, and on success it advances the upgrade component's version counter. It then applies, in
 * a fixed order, each remaining migration whose threshold the counter is still below. When the
 * counter is below 4, control passes to setFTUEFinal with a follow-up callback. Otherwise
 * updateFtuePoiProgress, updateQuestPoiProgress, a bare version bump, cleanupOldUnitSeenFlags,
 * updatePVPLeague and doublePackQuestProgress run synchronously, gated on version being below 5,
 * 6, 7, 8, 9 and 10, each adding one to version when it succeeds; a staleness check on the
 * entity's last update time then decides whether entities are loaded recursively before the chain
 * reports through __return, and the first failing step ends the chain with an error.
 */
namespace model.component.player {
	/// <summary>
	/// One-argument callback that holds the component being migrated and the continuation to report
	/// to. The nested branches below repeat the same step sequence from different starting
	/// counters, so changing what one step does, or adding a step, means changing every copy of
	/// that step in every branch, or some starting versions will behave differently from others.
	/// </summary>
	public class PlayerUpgradeComponent_upgrade_85__Fun_2 : haxe.lang.Function {
		/// <summary>
		/// Only captures the component and the continuation; nothing runs and version is not
		/// touched until __hx_invoke1_o is called with the Result of the preceding step.
		/// </summary>
		public PlayerUpgradeComponent_upgrade_85__Fun_2(PlayerUpgradeComponent _g, haxe.lang.Function __return) : base(1, 0) {
			this._g = _g;
			this.__return = __return;
		}
		
		
		/// <summary>
		/// Upgrade component whose version field this callback reads and increments and whose
		/// migration methods it calls; the same instance is handed to the follow-up callback built
		/// for setFTUEFinal, so both work on one shared counter and any change made by a step is
		/// visible to the gates that follow it.
		/// </summary>
		public PlayerUpgradeComponent _g;
		
		/// <summary>
		/// Continuation that receives the outcome of the chain: Result.Error carrying a message
		/// string when any step fails, or Nothing.Success once every applicable step and the
		/// staleness check have completed; it is always called with 0 in the numeric slot and the
		/// Result in the object slot.
		/// </summary>
		public haxe.lang.Function __return;
		
		/// <summary>
		/// Runs when the preceding step finishes. It unpacks the Result, then either stops with an
		/// error, passes control on to setFTUEFinal, or runs the remaining synchronous steps and
		/// reports the outcome itself. The return value is always null; the real outcome travels
		/// through __return.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// Picks the argument slot: when __fn_dyn1 is the runtime's undefined marker, the value
			// came through the numeric parameter and is boxed and cast to Result; otherwise the
			// object parameter already holds the Result. The calls to __return in this method pass
			// 0 and an object, so they take the object path.
			Result _g1 = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((Result) (((object) (__fn_float1)) )) : ((Result) (__fn_dyn1) );
			// Index 0 is the error case with a message in params[0], and index 1 is the success
			// case with a Nothing value. Any other index matches no case, so the method returns
			// null without calling __return or changing version.
			switch (_g1.index) {
				case 0:
				{
					// The preceding step failed: its payload is turned into a string so it can be
					// carried by a fresh Result.Error; version is not incremented and no migration
					// in this method runs.
					string error = haxe.lang.Runtime.toString(_g1.@params[0]);
					// Only the message string reaches the caller, not the original Result object,
					// so any other data the failed step attached is dropped here.
					this.__return.__hx_invoke1_o(0, Result.Error(error));
					break;
				}
				
				
				// Success of the preceding step is the only way into the version counter logic
				// below.
				case 1:
				{
					// The success payload carries no data; only the fact that the previous step
					// succeeded matters, and the cast simply confirms its type.
					Nothing val = ((Nothing) (_g1.@params[0]) );
					{
						
					}
					
					// Counts the step that just succeeded before any gate is checked. Example: a
					// component at version 3 becomes 4 here, which skips the setFTUEFinal branch
					// and enters the updateFtuePoiProgress branch; a component at 9 becomes 10 and
					// goes straight to the staleness check.
					this._g.version++;
					// Below 4 the next step is asynchronous, so none of the synchronous steps
					// below may run yet; they would otherwise run out of order before setFTUEFinal
					// finishes.
					if (this._g.version < 4) {
						// The new callback receives the same component and continuation, so it
						// becomes responsible for reporting to __return; this invocation ends here
						// without calling __return itself.
						this._g.setFTUEFinal(new PlayerUpgradeComponent_upgrade_90__Fun_6(this._g, this.__return));
					}
					else if (this._g.version < 5) {
						// Reached when version is at least 4 and below 5 after the increment. From
						// here on each step returns its Result directly, and each is checked at
						// once before the next gate.
						Result updateResult = this._g.updateFtuePoiProgress();
						switch (updateResult.index) {
							case 0:
							{
								// Any failure stops the chain: the message is forwarded and
								// version stays at the value reached before this step, which is 4
								// on this path.
								string error1 = haxe.lang.Runtime.toString(updateResult.@params[0]);
								// Each error case in this method follows this same shape,
								// forwarding only the message text of the failed step and skipping
								// every later step, including the staleness check.
								this.__return.__hx_invoke1_o(0, Result.Error(error1));
								break;
							}
							
							
							// updateFtuePoiProgress succeeded, so the counter can move past 4.
							case 1:
							{
								Nothing val1 = ((Nothing) (updateResult.@params[0]) );
								{
									
								}
								
								// Moves the counter from 4 to 5, which is the value the quest gate
								// below expects on this path.
								this._g.version++;
								// Every gate compares the counter as it stands now, so a step is
								// skipped whenever the counter has already passed its threshold.
								if (this._g.version < 6) {
									// Step for the counter at 5; as with every synchronous step,
									// its Result is examined before any further gate.
									Result updateResult1 = this._g.updateQuestPoiProgress();
									switch (updateResult1.index) {
										case 0:
										{
											// Stops the chain after the quest step fails; version
											// stays at 5.
											string error2 = haxe.lang.Runtime.toString(updateResult1.@params[0]);
											this.__return.__hx_invoke1_o(0, Result.Error(error2));
											break;
										}
										
										
										case 1:
										{
											Nothing val2 = ((Nothing) (updateResult1.@params[0]) );
											{
												
											}
											
											// The quest step succeeded; the counter moves from 5
											// to 6.
											this._g.version++;
											// The step for 6 has no work of its own: the counter
											// moves from 6 to 7 with no Result to check, so it
											// cannot fail. The next check is a separate if, not an
											// else-if, so the cleanup gate is tested whether or
											// not this bump ran.
											if (this._g.version < 7) {
												this._g.version += 1;
											}
											
											// With the counter below 8, cleanup runs next; the
											// else-if branches after this block handle a counter
											// that has already reached 8, 9, or 10 and above, and
											// each of them starts at the first step still due.
											if (this._g.version < 8) {
												// Step for the counter at 7.
												Result updateResult2 = this._g.cleanupOldUnitSeenFlags();
												switch (updateResult2.index) {
													case 0:
													{
														// Cleanup failed; the chain stops with version at 7
														// and neither the league nor the quest-doubling step
														// runs.
														string error3 = haxe.lang.Runtime.toString(updateResult2.@params[0]);
														this.__return.__hx_invoke1_o(0, Result.Error(error3));
														break;
													}
													
													
													case 1:
													{
														Nothing val3 = ((Nothing) (updateResult2.@params[0]) );
														{
															
														}
														
														// Cleanup succeeded; the counter moves from 7 to 8.
														this._g.version++;
														// Below 9 the league step is still due; otherwise
														// the else-if below moves straight to
														// doublePackQuestProgress.
														if (this._g.version < 9) {
															// Step for the counter at 8.
															Result updateResult3 = this._g.updatePVPLeague();
															switch (updateResult3.index) {
																case 0:
																{
																	string error4 = haxe.lang.Runtime.toString(updateResult3.@params[0]);
																	this.__return.__hx_invoke1_o(0, Result.Error(error4));
																	break;
																}
																
																
																case 1:
																{
																	Nothing val4 = ((Nothing) (updateResult3.@params[0]) );
																	{
																		
																	}
																	
																	// League step succeeded; the counter moves from 8 to
																	// 9.
																	this._g.version++;
																	// Below 10 the last migration is still due;
																	// otherwise only the staleness check remains.
																	if (this._g.version < 10) {
																		// Step for the counter at 9 and the last migration
																		// in the chain; on success version reaches 10.
																		Result updateResult4 = this._g.doublePackQuestProgress();
																		switch (updateResult4.index) {
																			case 0:
																			{
																				// The last migration failed; the chain stops with
																				// version at 9 and the staleness check is not made.
																				string error5 = haxe.lang.Runtime.toString(updateResult4.@params[0]);
																				this.__return.__hx_invoke1_o(0, Result.Error(error5));
																				break;
																			}
																			
																			
																			case 1:
																			{
																				Nothing val5 = ((Nothing) (updateResult4.@params[0]) );
																				{
																					
																				}
																				
																				// The counter moves from 9 to 10. On every path that
																				// runs all due synchronous steps, version is at
																				// least 10 by the time the staleness check is
																				// reached.
																				this._g.version++;
																				// Elapsed time is DateUtils.now() minus
																				// lastUpdateTime.value, computed in double
																				// arithmetic. Only a gap strictly greater than
																				// STALE_PLAYER_TIME_MS triggers the entity load; an
																				// equal gap counts as fresh. Example with a
																				// threshold of 1000: now 5000 and a last update of
																				// 3500 give 1500, so entities are loaded; a last
																				// update of 4000 gives exactly 1000 and nothing is
																				// loaded.
																				if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
																					// Loads the player component's entities recursively.
																					// A failure here is reported as an error even though
																					// every migration succeeded and version has already
																					// been advanced.
																					Result result = this._g.playerComponent.getEntitiesRecursive();
																					switch (result.index) {
																						case 0:
																						{
																							// An error from the entity load is forwarded as a
																							// Result.Error, the same way a migration error is,
																							// so the caller cannot tell the two apart by the
																							// Result alone.
																							string error6 = haxe.lang.Runtime.toString(result.@params[0]);
																							this.__return.__hx_invoke1_o(0, Result.Error(error6));
																							break;
																						}
																						
																						
																						case 1:
																						{
																							// The success payload is cast to a string-keyed map;
																							// the map is not passed on, and success is reported
																							// without it.
																							haxe.ds.StringMap<object> allEntities = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result.@params[0]) ))) );
																							{
																								
																							}
																							
																							// Completion of the whole chain for a stale player:
																							// every due migration and the entity load have
																							// succeeded.
																							this.__return.__hx_invoke1_o(0, Nothing.Success);
																							break;
																						}
																						
																						
																					}
																					
																				}
																				else {
																					// The player is not stale, so no entities are loaded
																					// and the chain completes with success right after
																					// the last migration.
																					this.__return.__hx_invoke1_o(0, Nothing.Success);
																				}
																				
																				break;
																			}
																			
																			
																		}
																		
																	}
																	else {
																		// Reached when the counter is already 10 or more
																		// after the league step, so doublePackQuestProgress
																		// is skipped and only the staleness check runs, with
																		// the same strict comparison as above.
																		if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
																			Result result1 = this._g.playerComponent.getEntitiesRecursive();
																			switch (result1.index) {
																				case 0:
																				{
																					string error7 = haxe.lang.Runtime.toString(result1.@params[0]);
																					this.__return.__hx_invoke1_o(0, Result.Error(error7));
																					break;
																				}
																				
																				
																				case 1:
																				{
																					haxe.ds.StringMap<object> allEntities1 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result1.@params[0]) ))) );
																					{
																						
																					}
																					
																					// A stale player whose entity load succeeded;
																					// success is reported without using the loaded map.
																					this.__return.__hx_invoke1_o(0, Nothing.Success);
																					break;
																				}
																				
																				
																			}
																			
																		}
																		else {
																			this.__return.__hx_invoke1_o(0, Nothing.Success);
																		}
																		
																	}
																	
																	break;
																}
																
																
															}
															
														}
														else if (this._g.version < 10) {
															// The counter is at least 9 and below 10 after
															// cleanup, so the league step is skipped and only
															// doublePackQuestProgress remains before the
															// staleness check.
															Result updateResult5 = this._g.doublePackQuestProgress();
															switch (updateResult5.index) {
																case 0:
																{
																	string error8 = haxe.lang.Runtime.toString(updateResult5.@params[0]);
																	this.__return.__hx_invoke1_o(0, Result.Error(error8));
																	break;
																}
																
																
																case 1:
																{
																	Nothing val6 = ((Nothing) (updateResult5.@params[0]) );
																	{
																		
																	}
																	
																	// Moves the counter past 9, to 10 on this path.
																	this._g.version++;
																	// Same staleness test as the other paths: strictly
																	// greater than STALE_PLAYER_TIME_MS loads entities,
																	// anything else completes at once.
																	if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
																		Result result2 = this._g.playerComponent.getEntitiesRecursive();
																		switch (result2.index) {
																			case 0:
																			{
																				string error9 = haxe.lang.Runtime.toString(result2.@params[0]);
																				this.__return.__hx_invoke1_o(0, Result.Error(error9));
																				break;
																			}
																			
																			
																			case 1:
																			{
																				haxe.ds.StringMap<object> allEntities2 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result2.@params[0]) ))) );
																				{
																					
																				}
																				
																				this.__return.__hx_invoke1_o(0, Nothing.Success);
																				break;
																			}
																			
																			
																		}
																		
																	}
																	else {
																		this.__return.__hx_invoke1_o(0, Nothing.Success);
																	}
																	
																	break;
																}
																
																
															}
															
														}
														else {
															// The counter is 10 or more after cleanup: no
															// migration remains, so the staleness check is the
															// only work left before success is reported.
															if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
																Result result3 = this._g.playerComponent.getEntitiesRecursive();
																switch (result3.index) {
																	case 0:
																	{
																		string error10 = haxe.lang.Runtime.toString(result3.@params[0]);
																		this.__return.__hx_invoke1_o(0, Result.Error(error10));
																		break;
																	}
																	
																	
																	case 1:
																	{
																		haxe.ds.StringMap<object> allEntities3 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result3.@params[0]) ))) );
																		{
																			
																		}
																		
																		this.__return.__hx_invoke1_o(0, Nothing.Success);
																		break;
																	}
																	
																	
																}
																
															}
															else {
																this.__return.__hx_invoke1_o(0, Nothing.Success);
															}
															
														}
														
														
														break;
													}
													
													
												}
												
											}
											else if (this._g.version < 9) {
												// The counter is at least 8 and below 9 after the
												// bump, so cleanup is skipped and the league step is
												// the next one due.
												Result updateResult6 = this._g.updatePVPLeague();
												switch (updateResult6.index) {
													case 0:
													{
														string error11 = haxe.lang.Runtime.toString(updateResult6.@params[0]);
														this.__return.__hx_invoke1_o(0, Result.Error(error11));
														break;
													}
													
													
													case 1:
													{
														Nothing val7 = ((Nothing) (updateResult6.@params[0]) );
														{
															
														}
														
														// League step succeeded on the path that skipped
														// cleanup; the counter moves from 8 to 9.
														this._g.version++;
														// Same gate as in the main sequence:
														// doublePackQuestProgress runs only while the
														// counter is below 10.
														if (this._g.version < 10) {
															Result updateResult7 = this._g.doublePackQuestProgress();
															switch (updateResult7.index) {
																case 0:
																{
																	string error12 = haxe.lang.Runtime.toString(updateResult7.@params[0]);
																	this.__return.__hx_invoke1_o(0, Result.Error(error12));
																	break;
																}
																
																
																case 1:
																{
																	Nothing val8 = ((Nothing) (updateResult7.@params[0]) );
																	{
																		
																	}
																	
																	this._g.version++;
																	if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
																		Result result4 = this._g.playerComponent.getEntitiesRecursive();
																		switch (result4.index) {
																			case 0:
																			{
																				string error13 = haxe.lang.Runtime.toString(result4.@params[0]);
																				this.__return.__hx_invoke1_o(0, Result.Error(error13));
																				break;
																			}
																			
																			
																			case 1:
																			{
																				haxe.ds.StringMap<object> allEntities4 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result4.@params[0]) ))) );
																				{
																					
																				}
																				
																				this.__return.__hx_invoke1_o(0, Nothing.Success);
																				break;
																			}
																			
																			
																		}
																		
																	}
																	else {
																		this.__return.__hx_invoke1_o(0, Nothing.Success);
																	}
																	
																	break;
																}
																
																
															}
															
														}
														else {
															// The counter reached 10 or more after the league
															// step, so no quest doubling is applied; only the
															// staleness check follows.
															if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
																Result result5 = this._g.playerComponent.getEntitiesRecursive();
																switch (result5.index) {
																	case 0:
																	{
																		string error14 = haxe.lang.Runtime.toString(result5.@params[0]);
																		this.__return.__hx_invoke1_o(0, Result.Error(error14));
																		break;
																	}
																	
																	
																	case 1:
																	{
																		haxe.ds.StringMap<object> allEntities5 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result5.@params[0]) ))) );
																		{
																			
																		}
																		
																		this.__return.__hx_invoke1_o(0, Nothing.Success);
																		break;
																	}
																	
																	
																}
																
															}
															else {
																this.__return.__hx_invoke1_o(0, Nothing.Success);
															}
															
														}
														
														
														break;
													}
													
													
												}
												
											}
											else if (this._g.version < 10) {
												// The counter is at least 9 and below 10 after the
												// bump, so cleanup and the league step are both
												// skipped and only doublePackQuestProgress remains.
												Result updateResult8 = this._g.doublePackQuestProgress();
												switch (updateResult8.index) {
													case 0:
													{
														string error15 = haxe.lang.Runtime.toString(updateResult8.@params[0]);
														this.__return.__hx_invoke1_o(0, Result.Error(error15));
														break;
													}
													
													
													case 1:
													{
														Nothing val9 = ((Nothing) (updateResult8.@params[0]) );
														{
															
														}
														
														// Last migration succeeded; the counter leaves 9 and
														// the staleness check decides whether entities must
														// be loaded.
														this._g.version++;
														if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
															Result result6 = this._g.playerComponent.getEntitiesRecursive();
															switch (result6.index) {
																case 0:
																{
																	string error16 = haxe.lang.Runtime.toString(result6.@params[0]);
																	this.__return.__hx_invoke1_o(0, Result.Error(error16));
																	break;
																}
																
																
																case 1:
																{
																	haxe.ds.StringMap<object> allEntities6 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result6.@params[0]) ))) );
																	{
																		
																	}
																	
																	this.__return.__hx_invoke1_o(0, Nothing.Success);
																	break;
																}
																
																
															}
															
														}
														else {
															this.__return.__hx_invoke1_o(0, Nothing.Success);
														}
														
														break;
													}
													
													
												}
												
											}
											else {
												// The counter is 10 or more after the quest step and
												// the bump, so no migration remains; only the
												// staleness check runs.
												if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
													Result result7 = this._g.playerComponent.getEntitiesRecursive();
													switch (result7.index) {
														case 0:
														{
															string error17 = haxe.lang.Runtime.toString(result7.@params[0]);
															this.__return.__hx_invoke1_o(0, Result.Error(error17));
															break;
														}
														
														
														case 1:
														{
															haxe.ds.StringMap<object> allEntities7 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result7.@params[0]) ))) );
															{
																
															}
															
															this.__return.__hx_invoke1_o(0, Nothing.Success);
															break;
														}
														
														
													}
													
												}
												else {
													this.__return.__hx_invoke1_o(0, Nothing.Success);
												}
												
											}
											
											
											break;
										}
										
										
									}
									
								}
								else {
									// The counter is 6 or more after updateFtuePoiProgress, so the
									// quest step is skipped and the sequence resumes at the bump
									// for 6; everything below repeats the main sequence from that
									// point.
									if (this._g.version < 7) {
										this._g.version += 1;
									}
									
									// With the bump applied or skipped, cleanup runs only if the
									// counter is still below 8; the else-if branches cover 8, 9,
									// and 10 or more.
									if (this._g.version < 8) {
										Result updateResult9 = this._g.cleanupOldUnitSeenFlags();
										switch (updateResult9.index) {
											case 0:
											{
												string error18 = haxe.lang.Runtime.toString(updateResult9.@params[0]);
												this.__return.__hx_invoke1_o(0, Result.Error(error18));
												break;
											}
											
											
											case 1:
											{
												Nothing val10 = ((Nothing) (updateResult9.@params[0]) );
												{
													
												}
												
												this._g.version++;
												// Cleanup succeeded on the path that skipped the
												// quest step; the league step is due while the
												// counter is below 9.
												if (this._g.version < 9) {
													Result updateResult10 = this._g.updatePVPLeague();
													switch (updateResult10.index) {
														case 0:
														{
															string error19 = haxe.lang.Runtime.toString(updateResult10.@params[0]);
															this.__return.__hx_invoke1_o(0, Result.Error(error19));
															break;
														}
														
														
														case 1:
														{
															Nothing val11 = ((Nothing) (updateResult10.@params[0]) );
															{
																
															}
															
															this._g.version++;
															// The last migration is due while the counter is
															// below 10; if it succeeds, the counter moves past
															// 9.
															if (this._g.version < 10) {
																Result updateResult11 = this._g.doublePackQuestProgress();
																switch (updateResult11.index) {
																	case 0:
																	{
																		string error20 = haxe.lang.Runtime.toString(updateResult11.@params[0]);
																		this.__return.__hx_invoke1_o(0, Result.Error(error20));
																		break;
																	}
																	
																	
																	case 1:
																	{
																		Nothing val12 = ((Nothing) (updateResult11.@params[0]) );
																		{
																			
																		}
																		
																		this._g.version++;
																		if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
																			Result result8 = this._g.playerComponent.getEntitiesRecursive();
																			switch (result8.index) {
																				case 0:
																				{
																					string error21 = haxe.lang.Runtime.toString(result8.@params[0]);
																					this.__return.__hx_invoke1_o(0, Result.Error(error21));
																					break;
																				}
																				
																				
																				case 1:
																				{
																					haxe.ds.StringMap<object> allEntities8 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result8.@params[0]) ))) );
																					{
																						
																					}
																					
																					this.__return.__hx_invoke1_o(0, Nothing.Success);
																					break;
																				}
																				
																				
																			}
																			
																		}
																		else {
																			this.__return.__hx_invoke1_o(0, Nothing.Success);
																		}
																		
																		break;
																	}
																	
																	
																}
																
															}
															else {
																// The league step left the counter at 10 or more, so
																// quest doubling is skipped and only the staleness
																// check runs.
																if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
																	Result result9 = this._g.playerComponent.getEntitiesRecursive();
																	switch (result9.index) {
																		case 0:
																		{
																			string error22 = haxe.lang.Runtime.toString(result9.@params[0]);
																			this.__return.__hx_invoke1_o(0, Result.Error(error22));
																			break;
																		}
																		
																		
																		case 1:
																		{
																			haxe.ds.StringMap<object> allEntities9 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result9.@params[0]) ))) );
																			{
																				
																			}
																			
																			this.__return.__hx_invoke1_o(0, Nothing.Success);
																			break;
																		}
																		
																		
																	}
																	
																}
																else {
																	this.__return.__hx_invoke1_o(0, Nothing.Success);
																}
																
															}
															
															
															break;
														}
														
														
													}
													
												}
												else if (this._g.version < 10) {
													// The counter is at least 9 and below 10 after
													// cleanup, so the league step is skipped and only
													// doublePackQuestProgress remains.
													Result updateResult12 = this._g.doublePackQuestProgress();
													switch (updateResult12.index) {
														case 0:
														{
															string error23 = haxe.lang.Runtime.toString(updateResult12.@params[0]);
															this.__return.__hx_invoke1_o(0, Result.Error(error23));
															break;
														}
														
														
														case 1:
														{
															Nothing val13 = ((Nothing) (updateResult12.@params[0]) );
															{
																
															}
															
															this._g.version++;
															if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
																Result result10 = this._g.playerComponent.getEntitiesRecursive();
																switch (result10.index) {
																	case 0:
																	{
																		string error24 = haxe.lang.Runtime.toString(result10.@params[0]);
																		this.__return.__hx_invoke1_o(0, Result.Error(error24));
																		break;
																	}
																	
																	
																	case 1:
																	{
																		haxe.ds.StringMap<object> allEntities10 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result10.@params[0]) ))) );
																		{
																			
																		}
																		
																		this.__return.__hx_invoke1_o(0, Nothing.Success);
																		break;
																	}
																	
																	
																}
																
															}
															else {
																this.__return.__hx_invoke1_o(0, Nothing.Success);
															}
															
															break;
														}
														
														
													}
													
												}
												else {
													// Cleanup left the counter at 10 or more: no
													// migration is due, and the staleness check alone
													// decides between loading entities and reporting
													// success.
													if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
														Result result11 = this._g.playerComponent.getEntitiesRecursive();
														switch (result11.index) {
															case 0:
															{
																string error25 = haxe.lang.Runtime.toString(result11.@params[0]);
																this.__return.__hx_invoke1_o(0, Result.Error(error25));
																break;
															}
															
															
															case 1:
															{
																haxe.ds.StringMap<object> allEntities11 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result11.@params[0]) ))) );
																{
																	
																}
																
																this.__return.__hx_invoke1_o(0, Nothing.Success);
																break;
															}
															
															
														}
														
													}
													else {
														this.__return.__hx_invoke1_o(0, Nothing.Success);
													}
													
												}
												
												
												break;
											}
											
											
										}
										
									}
									else if (this._g.version < 9) {
										// The counter is at least 8 and below 9 after the bump, so
										// cleanup is skipped here as well and the league step runs
										// next.
										Result updateResult13 = this._g.updatePVPLeague();
										switch (updateResult13.index) {
											case 0:
											{
												string error26 = haxe.lang.Runtime.toString(updateResult13.@params[0]);
												this.__return.__hx_invoke1_o(0, Result.Error(error26));
												break;
											}
											
											
											case 1:
											{
												Nothing val14 = ((Nothing) (updateResult13.@params[0]) );
												{
													
												}
												
												this._g.version++;
												if (this._g.version < 10) {
													Result updateResult14 = this._g.doublePackQuestProgress();
													switch (updateResult14.index) {
														case 0:
														{
															string error27 = haxe.lang.Runtime.toString(updateResult14.@params[0]);
															this.__return.__hx_invoke1_o(0, Result.Error(error27));
															break;
														}
														
														
														case 1:
														{
															Nothing val15 = ((Nothing) (updateResult14.@params[0]) );
															{
																
															}
															
															this._g.version++;
															if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
																Result result12 = this._g.playerComponent.getEntitiesRecursive();
																switch (result12.index) {
																	case 0:
																	{
																		string error28 = haxe.lang.Runtime.toString(result12.@params[0]);
																		this.__return.__hx_invoke1_o(0, Result.Error(error28));
																		break;
																	}
																	
																	
																	case 1:
																	{
																		haxe.ds.StringMap<object> allEntities12 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result12.@params[0]) ))) );
																		{
																			
																		}
																		
																		this.__return.__hx_invoke1_o(0, Nothing.Success);
																		break;
																	}
																	
																	
																}
																
															}
															else {
																this.__return.__hx_invoke1_o(0, Nothing.Success);
															}
															
															break;
														}
														
														
													}
													
												}
												else {
													if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
														Result result13 = this._g.playerComponent.getEntitiesRecursive();
														switch (result13.index) {
															case 0:
															{
																string error29 = haxe.lang.Runtime.toString(result13.@params[0]);
																this.__return.__hx_invoke1_o(0, Result.Error(error29));
																break;
															}
															
															
															case 1:
															{
																haxe.ds.StringMap<object> allEntities13 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result13.@params[0]) ))) );
																{
																	
																}
																
																this.__return.__hx_invoke1_o(0, Nothing.Success);
																break;
															}
															
															
														}
														
													}
													else {
														this.__return.__hx_invoke1_o(0, Nothing.Success);
													}
													
												}
												
												
												break;
											}
											
											
										}
										
									}
									else if (this._g.version < 10) {
										// The counter is at least 9 and below 10, so only
										// doublePackQuestProgress runs before the staleness check.
										Result updateResult15 = this._g.doublePackQuestProgress();
										switch (updateResult15.index) {
											case 0:
											{
												string error30 = haxe.lang.Runtime.toString(updateResult15.@params[0]);
												this.__return.__hx_invoke1_o(0, Result.Error(error30));
												break;
											}
											
											
											case 1:
											{
												Nothing val16 = ((Nothing) (updateResult15.@params[0]) );
												{
													
												}
												
												this._g.version++;
												if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
													Result result14 = this._g.playerComponent.getEntitiesRecursive();
													switch (result14.index) {
														case 0:
														{
															string error31 = haxe.lang.Runtime.toString(result14.@params[0]);
															this.__return.__hx_invoke1_o(0, Result.Error(error31));
															break;
														}
														
														
														case 1:
														{
															haxe.ds.StringMap<object> allEntities14 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result14.@params[0]) ))) );
															{
																
															}
															
															this.__return.__hx_invoke1_o(0, Nothing.Success);
															break;
														}
														
														
													}
													
												}
												else {
													this.__return.__hx_invoke1_o(0, Nothing.Success);
												}
												
												break;
											}
											
											
										}
										
									}
									else {
										// The counter is already 10 or more on this path, so only
										// the staleness check is made.
										if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
											Result result15 = this._g.playerComponent.getEntitiesRecursive();
											switch (result15.index) {
												case 0:
												{
													string error32 = haxe.lang.Runtime.toString(result15.@params[0]);
													this.__return.__hx_invoke1_o(0, Result.Error(error32));
													break;
												}
												
												
												case 1:
												{
													haxe.ds.StringMap<object> allEntities15 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result15.@params[0]) ))) );
													{
														
													}
													
													this.__return.__hx_invoke1_o(0, Nothing.Success);
													break;
												}
												
												
											}
											
										}
										else {
											this.__return.__hx_invoke1_o(0, Nothing.Success);
										}
										
									}
									
								}
								
								
								break;
							}
							
							
						}
						
					}
					else if (this._g.version < 6) {
						// Reached when version is at least 5 and below 6 after the first
						// increment: the FTUE step is skipped and the chain starts at
						// updateQuestPoiProgress. The nesting below mirrors the quest branch
						// above, so a change to any step must be made in both places.
						Result updateResult31 = this._g.updateQuestPoiProgress();
						switch (updateResult31.index) {
							case 0:
							{
								string error64 = haxe.lang.Runtime.toString(updateResult31.@params[0]);
								this.__return.__hx_invoke1_o(0, Result.Error(error64));
								break;
							}
							
							
							case 1:
							{
								Nothing val32 = ((Nothing) (updateResult31.@params[0]) );
								{
									
								}
								
								this._g.version++;
								// The counter moves from 6 to 7 as the step with no work of its
								// own. The cleanup gate that follows runs whether or not this bump
								// applied.
								if (this._g.version < 7) {
									this._g.version += 1;
								}
								
								// Example: a component at 4 before the first increment is at 5,
								// passes the quest step to reach 6, is bumped to 7, and so enters
								// cleanup here; each later step then adds one until the counter
								// reaches 10.
								if (this._g.version < 8) {
									Result updateResult32 = this._g.cleanupOldUnitSeenFlags();
									switch (updateResult32.index) {
										case 0:
										{
											string error65 = haxe.lang.Runtime.toString(updateResult32.@params[0]);
											this.__return.__hx_invoke1_o(0, Result.Error(error65));
											break;
										}
										
										
										case 1:
										{
											Nothing val33 = ((Nothing) (updateResult32.@params[0]) );
											{
												
											}
											
											this._g.version++;
											// Cleanup succeeded; the league step is due while the
											// counter is below 9.
											if (this._g.version < 9) {
												Result updateResult33 = this._g.updatePVPLeague();
												switch (updateResult33.index) {
													case 0:
													{
														string error66 = haxe.lang.Runtime.toString(updateResult33.@params[0]);
														this.__return.__hx_invoke1_o(0, Result.Error(error66));
														break;
													}
													
													
													case 1:
													{
														Nothing val34 = ((Nothing) (updateResult33.@params[0]) );
														{
															
														}
														
														this._g.version++;
														if (this._g.version < 10) {
															Result updateResult34 = this._g.doublePackQuestProgress();
															switch (updateResult34.index) {
																case 0:
																{
																	string error67 = haxe.lang.Runtime.toString(updateResult34.@params[0]);
																	this.__return.__hx_invoke1_o(0, Result.Error(error67));
																	break;
																}
																
																
																case 1:
																{
																	Nothing val35 = ((Nothing) (updateResult34.@params[0]) );
																	{
																		
																	}
																	
																	this._g.version++;
																	if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
																		Result result32 = this._g.playerComponent.getEntitiesRecursive();
																		switch (result32.index) {
																			case 0:
																			{
																				string error68 = haxe.lang.Runtime.toString(result32.@params[0]);
																				this.__return.__hx_invoke1_o(0, Result.Error(error68));
																				break;
																			}
																			
																			
																			case 1:
																			{
																				haxe.ds.StringMap<object> allEntities32 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result32.@params[0]) ))) );
																				{
																					
																				}
																				
																				this.__return.__hx_invoke1_o(0, Nothing.Success);
																				break;
																			}
																			
																			
																		}
																		
																	}
																	else {
																		this.__return.__hx_invoke1_o(0, Nothing.Success);
																	}
																	
																	break;
																}
																
																
															}
															
														}
														else {
															if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
																Result result33 = this._g.playerComponent.getEntitiesRecursive();
																switch (result33.index) {
																	case 0:
																	{
																		string error69 = haxe.lang.Runtime.toString(result33.@params[0]);
																		this.__return.__hx_invoke1_o(0, Result.Error(error69));
																		break;
																	}
																	
																	
																	case 1:
																	{
																		haxe.ds.StringMap<object> allEntities33 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result33.@params[0]) ))) );
																		{
																			
																		}
																		
																		this.__return.__hx_invoke1_o(0, Nothing.Success);
																		break;
																	}
																	
																	
																}
																
															}
															else {
																this.__return.__hx_invoke1_o(0, Nothing.Success);
															}
															
														}
														
														
														break;
													}
													
													
												}
												
											}
											else if (this._g.version < 10) {
												// The counter is at least 9 and below 10 after
												// cleanup, so only the last migration remains before
												// the staleness check.
												Result updateResult35 = this._g.doublePackQuestProgress();
												switch (updateResult35.index) {
													case 0:
													{
														string error70 = haxe.lang.Runtime.toString(updateResult35.@params[0]);
														this.__return.__hx_invoke1_o(0, Result.Error(error70));
														break;
													}
													
													
													case 1:
													{
														Nothing val36 = ((Nothing) (updateResult35.@params[0]) );
														{
															
														}
														
														this._g.version++;
														if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
															Result result34 = this._g.playerComponent.getEntitiesRecursive();
															switch (result34.index) {
																case 0:
																{
																	string error71 = haxe.lang.Runtime.toString(result34.@params[0]);
																	this.__return.__hx_invoke1_o(0, Result.Error(error71));
																	break;
																}
																
																
																case 1:
																{
																	haxe.ds.StringMap<object> allEntities34 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result34.@params[0]) ))) );
																	{
																		
																	}
																	
																	this.__return.__hx_invoke1_o(0, Nothing.Success);
																	break;
																}
																
																
															}
															
														}
														else {
															this.__return.__hx_invoke1_o(0, Nothing.Success);
														}
														
														break;
													}
													
													
												}
												
											}
											else {
												// Cleanup left the counter at 10 or more, so no
												// further migration runs and only the staleness
												// check decides the outcome.
												if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
													Result result35 = this._g.playerComponent.getEntitiesRecursive();
													switch (result35.index) {
														case 0:
														{
															string error72 = haxe.lang.Runtime.toString(result35.@params[0]);
															this.__return.__hx_invoke1_o(0, Result.Error(error72));
															break;
														}
														
														
														case 1:
														{
															haxe.ds.StringMap<object> allEntities35 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result35.@params[0]) ))) );
															{
																
															}
															
															this.__return.__hx_invoke1_o(0, Nothing.Success);
															break;
														}
														
														
													}
													
												}
												else {
													this.__return.__hx_invoke1_o(0, Nothing.Success);
												}
												
											}
											
											
											break;
										}
										
										
									}
									
								}
								else if (this._g.version < 9) {
									// The counter is at least 8 and below 9 after the quest step
									// and the bump, so cleanup is skipped and the league step runs
									// next.
									Result updateResult36 = this._g.updatePVPLeague();
									switch (updateResult36.index) {
										case 0:
										{
											string error73 = haxe.lang.Runtime.toString(updateResult36.@params[0]);
											this.__return.__hx_invoke1_o(0, Result.Error(error73));
											break;
										}
										
										
										case 1:
										{
											Nothing val37 = ((Nothing) (updateResult36.@params[0]) );
											{
												
											}
											
											this._g.version++;
											if (this._g.version < 10) {
												Result updateResult37 = this._g.doublePackQuestProgress();
												switch (updateResult37.index) {
													case 0:
													{
														string error74 = haxe.lang.Runtime.toString(updateResult37.@params[0]);
														this.__return.__hx_invoke1_o(0, Result.Error(error74));
														break;
													}
													
													
													case 1:
													{
														Nothing val38 = ((Nothing) (updateResult37.@params[0]) );
														{
															
														}
														
														this._g.version++;
														if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
															Result result36 = this._g.playerComponent.getEntitiesRecursive();
															switch (result36.index) {
																case 0:
																{
																	string error75 = haxe.lang.Runtime.toString(result36.@params[0]);
																	this.__return.__hx_invoke1_o(0, Result.Error(error75));
																	break;
																}
																
																
																case 1:
																{
																	haxe.ds.StringMap<object> allEntities36 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result36.@params[0]) ))) );
																	{
																		
																	}
																	
																	this.__return.__hx_invoke1_o(0, Nothing.Success);
																	break;
																}
																
																
															}
															
														}
														else {
															this.__return.__hx_invoke1_o(0, Nothing.Success);
														}
														
														break;
													}
													
													
												}
												
											}
											else {
												if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
													Result result37 = this._g.playerComponent.getEntitiesRecursive();
													switch (result37.index) {
														case 0:
														{
															string error76 = haxe.lang.Runtime.toString(result37.@params[0]);
															this.__return.__hx_invoke1_o(0, Result.Error(error76));
															break;
														}
														
														
														case 1:
														{
															haxe.ds.StringMap<object> allEntities37 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result37.@params[0]) ))) );
															{
																
															}
															
															this.__return.__hx_invoke1_o(0, Nothing.Success);
															break;
														}
														
														
													}
													
												}
												else {
													this.__return.__hx_invoke1_o(0, Nothing.Success);
												}
												
											}
											
											
											break;
										}
										
										
									}
									
								}
								else if (this._g.version < 10) {
									// The counter is at least 9 and below 10 after the quest step,
									// so only doublePackQuestProgress runs before the staleness
									// check.
									Result updateResult38 = this._g.doublePackQuestProgress();
									switch (updateResult38.index) {
										case 0:
										{
											string error77 = haxe.lang.Runtime.toString(updateResult38.@params[0]);
											this.__return.__hx_invoke1_o(0, Result.Error(error77));
											break;
										}
										
										
										case 1:
										{
											Nothing val39 = ((Nothing) (updateResult38.@params[0]) );
											{
												
											}
											
											this._g.version++;
											if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
												Result result38 = this._g.playerComponent.getEntitiesRecursive();
												switch (result38.index) {
													case 0:
													{
														string error78 = haxe.lang.Runtime.toString(result38.@params[0]);
														this.__return.__hx_invoke1_o(0, Result.Error(error78));
														break;
													}
													
													
													case 1:
													{
														haxe.ds.StringMap<object> allEntities38 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result38.@params[0]) ))) );
														{
															
														}
														
														this.__return.__hx_invoke1_o(0, Nothing.Success);
														break;
													}
													
													
												}
												
											}
											else {
												this.__return.__hx_invoke1_o(0, Nothing.Success);
											}
											
											break;
										}
										
										
									}
									
								}
								else {
									// The counter is 10 or more after the quest step, so every
									// migration is past and only the staleness check runs.
									if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
										Result result39 = this._g.playerComponent.getEntitiesRecursive();
										switch (result39.index) {
											case 0:
											{
												string error79 = haxe.lang.Runtime.toString(result39.@params[0]);
												this.__return.__hx_invoke1_o(0, Result.Error(error79));
												break;
											}
											
											
											case 1:
											{
												haxe.ds.StringMap<object> allEntities39 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result39.@params[0]) ))) );
												{
													
												}
												
												this.__return.__hx_invoke1_o(0, Nothing.Success);
												break;
											}
											
											
										}
										
									}
									else {
										this.__return.__hx_invoke1_o(0, Nothing.Success);
									}
									
								}
								
								
								break;
							}
							
							
						}
						
					}
					else {
						// Version is 6 or more after the first increment, so both
						// point-of-interest steps are past. At 6 the bump moves the counter to 7;
						// above 6 it is left unchanged.
						if (this._g.version < 7) {
							this._g.version += 1;
						}
						
						// Example: a component at 5 before the first increment is at 6 on entry
						// here and becomes 7 from the bump. Cleanup, the league step and
						// doublePackQuestProgress then each run and add one, ending at 10 before
						// the staleness check.
						if (this._g.version < 8) {
							Result updateResult39 = this._g.cleanupOldUnitSeenFlags();
							switch (updateResult39.index) {
								case 0:
								{
									string error80 = haxe.lang.Runtime.toString(updateResult39.@params[0]);
									this.__return.__hx_invoke1_o(0, Result.Error(error80));
									break;
								}
								
								
								case 1:
								{
									Nothing val40 = ((Nothing) (updateResult39.@params[0]) );
									{
										
									}
									
									this._g.version++;
									// Cleanup succeeded and moved the counter on; the league step
									// follows while the counter is below 9.
									if (this._g.version < 9) {
										Result updateResult40 = this._g.updatePVPLeague();
										switch (updateResult40.index) {
											case 0:
											{
												string error81 = haxe.lang.Runtime.toString(updateResult40.@params[0]);
												this.__return.__hx_invoke1_o(0, Result.Error(error81));
												break;
											}
											
											
											case 1:
											{
												Nothing val41 = ((Nothing) (updateResult40.@params[0]) );
												{
													
												}
												
												this._g.version++;
												// League step succeeded; doublePackQuestProgress is
												// still due while the counter is below 10.
												if (this._g.version < 10) {
													Result updateResult41 = this._g.doublePackQuestProgress();
													switch (updateResult41.index) {
														case 0:
														{
															string error82 = haxe.lang.Runtime.toString(updateResult41.@params[0]);
															this.__return.__hx_invoke1_o(0, Result.Error(error82));
															break;
														}
														
														
														case 1:
														{
															Nothing val42 = ((Nothing) (updateResult41.@params[0]) );
															{
																
															}
															
															this._g.version++;
															if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
																Result result40 = this._g.playerComponent.getEntitiesRecursive();
																switch (result40.index) {
																	case 0:
																	{
																		string error83 = haxe.lang.Runtime.toString(result40.@params[0]);
																		this.__return.__hx_invoke1_o(0, Result.Error(error83));
																		break;
																	}
																	
																	
																	case 1:
																	{
																		haxe.ds.StringMap<object> allEntities40 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result40.@params[0]) ))) );
																		{
																			
																		}
																		
																		this.__return.__hx_invoke1_o(0, Nothing.Success);
																		break;
																	}
																	
																	
																}
																
															}
															else {
																this.__return.__hx_invoke1_o(0, Nothing.Success);
															}
															
															break;
														}
														
														
													}
													
												}
												else {
													if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
														Result result41 = this._g.playerComponent.getEntitiesRecursive();
														switch (result41.index) {
															case 0:
															{
																string error84 = haxe.lang.Runtime.toString(result41.@params[0]);
																this.__return.__hx_invoke1_o(0, Result.Error(error84));
																break;
															}
															
															
															case 1:
															{
																haxe.ds.StringMap<object> allEntities41 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result41.@params[0]) ))) );
																{
																	
																}
																
																this.__return.__hx_invoke1_o(0, Nothing.Success);
																break;
															}
															
															
														}
														
													}
													else {
														this.__return.__hx_invoke1_o(0, Nothing.Success);
													}
													
												}
												
												
												break;
											}
											
											
										}
										
									}
									else if (this._g.version < 10) {
										// The counter is at least 9 and below 10 after cleanup, so
										// only the last migration runs before the staleness check.
										Result updateResult42 = this._g.doublePackQuestProgress();
										switch (updateResult42.index) {
											case 0:
											{
												string error85 = haxe.lang.Runtime.toString(updateResult42.@params[0]);
												this.__return.__hx_invoke1_o(0, Result.Error(error85));
												break;
											}
											
											
											case 1:
											{
												Nothing val43 = ((Nothing) (updateResult42.@params[0]) );
												{
													
												}
												
												this._g.version++;
												if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
													Result result42 = this._g.playerComponent.getEntitiesRecursive();
													switch (result42.index) {
														case 0:
														{
															string error86 = haxe.lang.Runtime.toString(result42.@params[0]);
															this.__return.__hx_invoke1_o(0, Result.Error(error86));
															break;
														}
														
														
														case 1:
														{
															haxe.ds.StringMap<object> allEntities42 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result42.@params[0]) ))) );
															{
																
															}
															
															this.__return.__hx_invoke1_o(0, Nothing.Success);
															break;
														}
														
														
													}
													
												}
												else {
													this.__return.__hx_invoke1_o(0, Nothing.Success);
												}
												
												break;
											}
											
											
										}
										
									}
									else {
										// Cleanup left the counter at 10 or more, so the chain
										// ends with the staleness check alone.
										if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
											Result result43 = this._g.playerComponent.getEntitiesRecursive();
											switch (result43.index) {
												case 0:
												{
													string error87 = haxe.lang.Runtime.toString(result43.@params[0]);
													this.__return.__hx_invoke1_o(0, Result.Error(error87));
													break;
												}
												
												
												case 1:
												{
													haxe.ds.StringMap<object> allEntities43 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result43.@params[0]) ))) );
													{
														
													}
													
													this.__return.__hx_invoke1_o(0, Nothing.Success);
													break;
												}
												
												
											}
											
										}
										else {
											this.__return.__hx_invoke1_o(0, Nothing.Success);
										}
										
									}
									
									
									break;
								}
								
								
							}
							
						}
						else if (this._g.version < 9) {
							// A component at 7 before the first increment reaches 8 here: the bump
							// and cleanup are both skipped, and the league step runs followed by
							// doublePackQuestProgress.
							Result updateResult43 = this._g.updatePVPLeague();
							switch (updateResult43.index) {
								case 0:
								{
									string error88 = haxe.lang.Runtime.toString(updateResult43.@params[0]);
									this.__return.__hx_invoke1_o(0, Result.Error(error88));
									break;
								}
								
								
								case 1:
								{
									Nothing val44 = ((Nothing) (updateResult43.@params[0]) );
									{
										
									}
									
									this._g.version++;
									// League step succeeded; the last migration is applied only
									// while the counter is still below 10.
									if (this._g.version < 10) {
										Result updateResult44 = this._g.doublePackQuestProgress();
										switch (updateResult44.index) {
											case 0:
											{
												string error89 = haxe.lang.Runtime.toString(updateResult44.@params[0]);
												this.__return.__hx_invoke1_o(0, Result.Error(error89));
												break;
											}
											
											
											case 1:
											{
												Nothing val45 = ((Nothing) (updateResult44.@params[0]) );
												{
													
												}
												
												this._g.version++;
												if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
													Result result44 = this._g.playerComponent.getEntitiesRecursive();
													switch (result44.index) {
														case 0:
														{
															string error90 = haxe.lang.Runtime.toString(result44.@params[0]);
															this.__return.__hx_invoke1_o(0, Result.Error(error90));
															break;
														}
														
														
														case 1:
														{
															haxe.ds.StringMap<object> allEntities44 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result44.@params[0]) ))) );
															{
																
															}
															
															this.__return.__hx_invoke1_o(0, Nothing.Success);
															break;
														}
														
														
													}
													
												}
												else {
													this.__return.__hx_invoke1_o(0, Nothing.Success);
												}
												
												break;
											}
											
											
										}
										
									}
									else {
										if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
											Result result45 = this._g.playerComponent.getEntitiesRecursive();
											switch (result45.index) {
												case 0:
												{
													string error91 = haxe.lang.Runtime.toString(result45.@params[0]);
													this.__return.__hx_invoke1_o(0, Result.Error(error91));
													break;
												}
												
												
												case 1:
												{
													haxe.ds.StringMap<object> allEntities45 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result45.@params[0]) ))) );
													{
														
													}
													
													this.__return.__hx_invoke1_o(0, Nothing.Success);
													break;
												}
												
												
											}
											
										}
										else {
											this.__return.__hx_invoke1_o(0, Nothing.Success);
										}
										
									}
									
									
									break;
								}
								
								
							}
							
						}
						else if (this._g.version < 10) {
							// A component at 8 before the first increment reaches 9 here, so only
							// doublePackQuestProgress runs, leaving version at 10.
							Result updateResult45 = this._g.doublePackQuestProgress();
							switch (updateResult45.index) {
								case 0:
								{
									string error92 = haxe.lang.Runtime.toString(updateResult45.@params[0]);
									this.__return.__hx_invoke1_o(0, Result.Error(error92));
									break;
								}
								
								
								case 1:
								{
									Nothing val46 = ((Nothing) (updateResult45.@params[0]) );
									{
										
									}
									
									this._g.version++;
									if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
										Result result46 = this._g.playerComponent.getEntitiesRecursive();
										switch (result46.index) {
											case 0:
											{
												string error93 = haxe.lang.Runtime.toString(result46.@params[0]);
												this.__return.__hx_invoke1_o(0, Result.Error(error93));
												break;
											}
											
											
											case 1:
											{
												haxe.ds.StringMap<object> allEntities46 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result46.@params[0]) ))) );
												{
													
												}
												
												this.__return.__hx_invoke1_o(0, Nothing.Success);
												break;
											}
											
											
										}
										
									}
									else {
										this.__return.__hx_invoke1_o(0, Nothing.Success);
									}
									
									break;
								}
								
								
							}
							
						}
						else {
							// A component at 9 or more before the first increment reaches 10 or
							// more here: no migration runs, and only the staleness check decides
							// whether entities are loaded.
							if ((((double) (utils.DateUtils.now()) ) - ( this._g.entity.lastUpdateTime.value )) > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
								Result result47 = this._g.playerComponent.getEntitiesRecursive();
								switch (result47.index) {
									case 0:
									{
										string error94 = haxe.lang.Runtime.toString(result47.@params[0]);
										this.__return.__hx_invoke1_o(0, Result.Error(error94));
										break;
									}
									
									
									case 1:
									{
										haxe.ds.StringMap<object> allEntities47 = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (result47.@params[0]) ))) );
										{
											
										}
										
										// Success for an up-to-date component whose entities were
										// loaded because it was stale.
										this.__return.__hx_invoke1_o(0, Nothing.Success);
										break;
									}
									
									
								}
								
							}
							else {
								// Success for an up-to-date component that is not stale; this path
								// makes no migration call and no entity load.
								this.__return.__hx_invoke1_o(0, Nothing.Success);
							}
							
						}
						
					}
					
					
					break;
				}
				
				
			}
			
			// The return value is never the outcome; callers get it through __return, called here
			// or by the callback given to setFTUEFinal when the counter was below 4.
			return null;
		}
		
		
		
	}
}
