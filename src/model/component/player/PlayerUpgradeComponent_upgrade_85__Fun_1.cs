/*
 * Continues a player upgrade once an earlier step reports its Result. It runs each remaining
 * migration in version order and increments the version field on the captured
 * PlayerUpgradeComponent after each success. Any error, from the earlier step or from a migration,
 * goes to __return as Result.Error and stops the chain. If the version is below 4 after the first
 * increment, the work passes to setFTUEFinal with a PlayerUpgradeComponent_upgrade_90__Fun_4.
 * Otherwise the steps run up to version 10, followed by a staleness check that may call
 * getEntitiesRecursive. The nesting repeats the same ordered tail for each starting version, so a
 * change to one step must be made in every copy.
 */
namespace model.component.player {
	/// <summary>
	/// A one-argument callable that receives a Result. Its whole effect goes through the two fields
	/// it captures: it advances _g.version and reports through __return, never through its own
	/// return value.
	/// </summary>
	public class PlayerUpgradeComponent_upgrade_85__Fun_1 : global::haxe.lang.Function {
		
		
		/// <summary>
		/// Captures the component whose version and upgrade methods are used, and the callback that
		/// receives the outcome. base(1, 0) is the one-argument form, matching the single Result
		/// that __hx_invoke1_o reads.
		/// </summary>
		public PlayerUpgradeComponent_upgrade_85__Fun_1(global::model.component.player.PlayerUpgradeComponent _g, global::haxe.lang.Function __return) : base(1, 0) {
			this._g = _g;
			this.__return = __return;
		}
		
		
		/// <summary>
		/// The PlayerUpgradeComponent whose version field marks progress. Each threshold test below
		/// reads the live field rather than a local copy, so every increment made here is
		/// immediately visible to the next test and to the caller that owns the component.
		/// </summary>
		public global::model.component.player.PlayerUpgradeComponent _g;
		
		/// <summary>
		/// Receives one outcome per invocation whenever the incoming Result has index 0 or 1,
		/// except on the path where version stays below 4. The outcome is either
		/// Result.Error(message) or Nothing.Success, always in the object slot with 0.0 in the
		/// double slot.
		/// </summary>
		public global::haxe.lang.Function __return;
		
		/// <summary>
		/// The work runs synchronously. Each migration returns its Result directly, and each Result
		/// is checked before the next test is made. Only setFTUEFinal takes a callback. The method
		/// returns null on every path, so callers must listen on __return.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// A one-argument call carries its value either in the object slot or, when that slot
			// holds Runtime.undefined, in the double slot. The value is taken from whichever slot
			// was used and cast to Result.
			global::model.Result input = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ));
			global::model.Result previous = input;
			// Results are matched by index. Index 0 is the error case, with its message in
			// params[0]. Index 1 is the success case, with its payload in params[0]. This switch
			// has no default, so any other index goes straight to return null without calling
			// __return.
			switch (((int) (previous.index) )) {
				case 0:
				{
					// The earlier step failed. Its message is turned into a string with
					// Runtime.toString and wrapped again in a new Result.Error, so the caller sees
					// the same text. Version is not touched on this path.
					string message = global::haxe.lang.Runtime.toString(previous.@params[0]);
					// The error goes out before any migration runs, so a failed earlier step never
					// triggers later steps.
					this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
					break;
				}
				
				
				case 1:
				{
					// The success payload is a Nothing, which carries no data. Only the fact of
					// success matters for the chain below.
					global::model.Nothing previousValue = ((global::model.Nothing) (previous.@params[0]) );
					global::model.Nothing previousDone = previousValue;
					// The earlier step counts as one completed version. Example: a component at 3
					// becomes 4 here, which skips the hand-off below and takes the
					// updateFtuePoiProgress branch. A component at 9 becomes 10 and runs no
					// migration at all.
					this._g.version++;
					// Below 4 after the increment, this function does not continue the chain.
					// Example: version 2 becomes 3 and lands here. __return is not called from
					// this branch.
					if ((this._g.version < 4)) {
						global::haxe.lang.Function onFtueFinal = ((global::haxe.lang.Function) (new global::model.component.player.PlayerUpgradeComponent_upgrade_90__Fun_4(this._g, this.__return)) );
						// onFtueFinal is built with the same _g and __return before setFTUEFinal
						// is called, so the caller can only be reached through that object on this
						// path.
						this._g.setFTUEFinal(((global::haxe.lang.Function) (onFtueFinal) ));
					}
					else if ((this._g.version < 5)) {
						// Reached when the incremented version is exactly 4: it failed the test
						// for below 4 and passed the test for below 5. updateFtuePoiProgress
						// returns its Result synchronously.
						global::model.Result ftueResult = this._g.updateFtuePoiProgress();
						switch (((int) (ftueResult.index) )) {
							case 0:
							{
								string message = global::haxe.lang.Runtime.toString(ftueResult.@params[0]);
								// When updateFtuePoiProgress fails, version stays at 4. The quest,
								// cleanup, league and pack steps and the staleness check are all
								// skipped.
								this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
								break;
							}
							
							
							case 1:
							{
								global::model.Nothing ftueValue = ((global::model.Nothing) (ftueResult.@params[0]) );
								global::model.Nothing ftueDone = ftueValue;
								// updateFtuePoiProgress succeeded. In the straight-through case
								// this moves version from 4 to 5.
								this._g.version++;
								// Below 6 sends the chain to updateQuestPoiProgress. The else arm
								// handles a version that reads 6 or more at this point, and
								// resumes at the step-7 increment.
								if ((this._g.version < 6)) {
									// The quest step runs in the same invocation, directly after
									// the ftue step.
									global::model.Result questResult = this._g.updateQuestPoiProgress();
									switch (((int) (questResult.index) )) {
										case 0:
										{
											string message = global::haxe.lang.Runtime.toString(questResult.@params[0]);
											// When the quest step fails, version is left at 5. The
											// step-7 increment and every later step are skipped.
											this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
											break;
										}
										
										
										case 1:
										{
											global::model.Nothing questValue = ((global::model.Nothing) (questResult.@params[0]) );
											global::model.Nothing questDone = questValue;
											// Quest step done. Example: 5 becomes 6.
											this._g.version++;
											// Step 7 has no migration of its own. A version below
											// 7 is raised by one, so 6 becomes 7 and the cleanup
											// test can be reached. A version of 7 or more is left
											// as it is.
											if ((this._g.version < 7)) {
												this._g.version += 1;
											}
											
											// This is a separate if, not an else of the step-7
											// test, so it runs whether or not the increment above
											// fired. Below 8 means cleanupOldUnitSeenFlags is
											// still due.
											if ((this._g.version < 8)) {
												// Step 8. In the straight-through case version
												// arrives as 7 and becomes 8 only if the cleanup
												// reports success.
												global::model.Result cleanupResult = this._g.cleanupOldUnitSeenFlags();
												switch (((int) (cleanupResult.index) )) {
													case 0:
													{
														string message = global::haxe.lang.Runtime.toString(cleanupResult.@params[0]);
														// When the cleanup fails, version is still 7. The
														// league and pack steps and the staleness check do
														// not run.
														this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
														break;
													}
													
													
													case 1:
													{
														global::model.Nothing cleanupValue = ((global::model.Nothing) (cleanupResult.@params[0]) );
														global::model.Nothing cleanupDone = cleanupValue;
														// Cleanup done. Example: 7 becomes 8.
														this._g.version++;
														// Below 9 selects updatePVPLeague. The else-if arms
														// below skip to doublePackQuestProgress when version
														// reads 9, or go straight to the staleness check at
														// 10 or more.
														if ((this._g.version < 9)) {
															// Step 9. Its Result is handled the same way as
															// every other step: index 0 reports the error, index
															// 1 continues.
															global::model.Result leagueResult = this._g.updatePVPLeague();
															switch (((int) (leagueResult.index) )) {
																case 0:
																{
																	string message = global::haxe.lang.Runtime.toString(leagueResult.@params[0]);
																	// When the league step fails, version stays at 8.
																	this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																	break;
																}
																
																
																case 1:
																{
																	global::model.Nothing leagueValue = ((global::model.Nothing) (leagueResult.@params[0]) );
																	global::model.Nothing leagueDone = leagueValue;
																	// League done. Example: 8 becomes 9.
																	this._g.version++;
																	// Below 10 means doublePackQuestProgress is still
																	// due. At 10 or more, only the staleness check
																	// remains.
																	if ((this._g.version < 10)) {
																		// Step 10, the last versioned migration in the
																		// chain.
																		global::model.Result packResult = this._g.doublePackQuestProgress();
																		switch (((int) (packResult.index) )) {
																			case 0:
																			{
																				string message = global::haxe.lang.Runtime.toString(packResult.@params[0]);
																				// When the pack step fails, version stays at 9 and
																				// the staleness check is skipped.
																				this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																				break;
																			}
																			
																			
																			case 1:
																			{
																				global::model.Nothing packValue = ((global::model.Nothing) (packResult.@params[0]) );
																				global::model.Nothing packDone = packValue;
																				// Pack done. Full trace of this path: a component at
																				// 3 becomes 4 at the top, then 5 after ftue, 6 after
																				// quest, 7 from the step-7 increment, 8 after
																				// cleanup, 9 after league and 10 here.
																				this._g.version++;
																				double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
																				// The comparison is strictly greater. An elapsed
																				// time exactly equal to STALE_PLAYER_TIME_MS counts
																				// as fresh and takes the plain success arm.
																				if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
																					// For a stale player,
																					// playerComponent.getEntitiesRecursive is called.
																					// Its failure is the only way this final stage can
																					// report an error.
																					global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
																					switch (((int) (entitiesResult.index) )) {
																						case 0:
																						{
																							string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
																							// A failed entity lookup is reported as Error even
																							// though every migration has already succeeded. The
																							// version increments made in this invocation stay on
																							// _g.
																							this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																							break;
																						}
																						
																						
																						case 1:
																						{
																							// The payload is cast to StringMap and then to
																							// StringMap<object> through __hx_cast. The caller
																							// receives only Nothing.Success, not the map.
																							global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
																							global::haxe.ds.StringMap<object> entityMap = entities;
																							// Stale-player success: exactly one Nothing.Success
																							// is sent to __return.
																							this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																							break;
																						}
																						
																						
																					}
																					
																				}
																				else {
																					// Fresh player: there is no entity lookup, and
																					// success is reported directly.
																					this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																				}
																				
																				// Ends the pack-success case. Every outcome inside
																				// it has already reached __return, so control only
																				// unwinds to return null.
																				break;
																			}
																			
																			
																		}
																		
																	}
																	else {
																		// Reached when version reads 10 or more right after
																		// the league step. doublePackQuestProgress is
																		// skipped, and only the same staleness check runs.
																		double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
																		if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
																			global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
																			switch (((int) (entitiesResult.index) )) {
																				case 0:
																				{
																					string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
																					// An entity lookup failure on this path leaves
																					// version at its value after the league step.
																					this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																					break;
																				}
																				
																				
																				case 1:
																				{
																					global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
																					global::haxe.ds.StringMap<object> entityMap = entities;
																					this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																					break;
																				}
																				
																				
																			}
																			
																		}
																		else {
																			// Fresh player with all migrations done: success
																			// without an entity lookup.
																			this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																		}
																		
																	}
																	
																	// Ends the league-success case. Both the error and
																	// success outcomes of every nested step have been
																	// reported by now.
																	break;
																}
																
																
															}
															
														}
														else if ((this._g.version < 10)) {
															// Reached when version reads 9 after the cleanup
															// step. The league step is skipped and
															// doublePackQuestProgress runs; on success it raises
															// version to 10.
															global::model.Result packResult = this._g.doublePackQuestProgress();
															switch (((int) (packResult.index) )) {
																case 0:
																{
																	string message = global::haxe.lang.Runtime.toString(packResult.@params[0]);
																	// When the pack step fails on this path, version
																	// stays at 9.
																	this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																	break;
																}
																
																
																case 1:
																{
																	global::model.Nothing packValue = ((global::model.Nothing) (packResult.@params[0]) );
																	global::model.Nothing packDone = packValue;
																	// Pack done on the path that skipped the league
																	// step. Example: 9 becomes 10.
																	this._g.version++;
																	// Same staleness rule as everywhere else: entities
																	// are loaded only when elapsed time is strictly
																	// above STALE_PLAYER_TIME_MS.
																	double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
																	if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
																		global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
																		switch (((int) (entitiesResult.index) )) {
																			case 0:
																			{
																				string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
																				// An entity lookup failure still leaves version at
																				// its new value.
																				this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																				break;
																			}
																			
																			
																			case 1:
																			{
																				global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
																				global::haxe.ds.StringMap<object> entityMap = entities;
																				this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																				break;
																			}
																			
																			
																		}
																		
																	}
																	else {
																		// Fresh player: success with no further calls.
																		this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																	}
																	
																	break;
																}
																
																
															}
															
														}
														else {
															// Version reads 10 or more after cleanup. The league
															// and pack steps are treated as done and only the
															// staleness check runs.
															double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
															if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
																global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
																switch (((int) (entitiesResult.index) )) {
																	case 0:
																	{
																		string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
																		// The only error this branch can report comes from
																		// getEntitiesRecursive.
																		this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																		break;
																	}
																	
																	
																	case 1:
																	{
																		global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
																		global::haxe.ds.StringMap<object> entityMap = entities;
																		this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																		break;
																	}
																	
																	
																}
																
															}
															else {
																// Fresh player: immediate success.
																this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
															}
															
														}
														
														// Closes the cleanup-success case inside the quest
														// path.
														break;
													}
													
													
												}
												
											}
											else if ((this._g.version < 9)) {
												// Reached when version reads 8 after the step-7
												// test. Cleanup is skipped, updatePVPLeague runs,
												// and its success leads into the pack test.
												global::model.Result leagueResult = this._g.updatePVPLeague();
												switch (((int) (leagueResult.index) )) {
													case 0:
													{
														string message = global::haxe.lang.Runtime.toString(leagueResult.@params[0]);
														// When the league step fails here, version stays at
														// 8.
														this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
														break;
													}
													
													
													case 1:
													{
														global::model.Nothing leagueValue = ((global::model.Nothing) (leagueResult.@params[0]) );
														global::model.Nothing leagueDone = leagueValue;
														// League done on the path that skipped cleanup.
														// Example: 8 becomes 9.
														this._g.version++;
														// Below 10 runs the pack step. Otherwise only the
														// staleness check remains.
														if ((this._g.version < 10)) {
															global::model.Result packResult = this._g.doublePackQuestProgress();
															switch (((int) (packResult.index) )) {
																case 0:
																{
																	string message = global::haxe.lang.Runtime.toString(packResult.@params[0]);
																	// When the pack step fails, version stays at 9 and
																	// entities are not loaded.
																	this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																	break;
																}
																
																
																case 1:
																{
																	global::model.Nothing packValue = ((global::model.Nothing) (packResult.@params[0]) );
																	global::model.Nothing packDone = packValue;
																	// Pack done. Example: 9 becomes 10.
																	this._g.version++;
																	double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
																	if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
																		global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
																		switch (((int) (entitiesResult.index) )) {
																			case 0:
																			{
																				string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
																				this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																				break;
																			}
																			
																			
																			case 1:
																			{
																				global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
																				global::haxe.ds.StringMap<object> entityMap = entities;
																				this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																				break;
																			}
																			
																			
																		}
																		
																	}
																	else {
																		// Fresh player: success.
																		this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																	}
																	
																	break;
																}
																
																
															}
															
														}
														else {
															// Version reads 10 or more after the league step, so
															// only the staleness check runs.
															double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
															if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
																global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
																switch (((int) (entitiesResult.index) )) {
																	case 0:
																	{
																		string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
																		this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																		break;
																	}
																	
																	
																	case 1:
																	{
																		global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
																		global::haxe.ds.StringMap<object> entityMap = entities;
																		this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																		break;
																	}
																	
																	
																}
																
															}
															else {
																// Fresh player: success without an entity lookup.
																this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
															}
															
														}
														
														// Closes the league-success case on the path that
														// skipped cleanup.
														break;
													}
													
													
												}
												
											}
											else if ((this._g.version < 10)) {
												// Version reads 9 after the step-7 test. Cleanup and
												// league are skipped, and only
												// doublePackQuestProgress runs before the staleness
												// check.
												global::model.Result packResult = this._g.doublePackQuestProgress();
												switch (((int) (packResult.index) )) {
													case 0:
													{
														string message = global::haxe.lang.Runtime.toString(packResult.@params[0]);
														// When the pack step fails, version stays at 9.
														this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
														break;
													}
													
													
													case 1:
													{
														global::model.Nothing packValue = ((global::model.Nothing) (packResult.@params[0]) );
														global::model.Nothing packDone = packValue;
														// Pack done. Example: 9 becomes 10.
														this._g.version++;
														// The final staleness check follows the last
														// migration here as well.
														double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
														if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
															global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
															switch (((int) (entitiesResult.index) )) {
																case 0:
																{
																	string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
																	// An entity lookup failure is reported after version
																	// has already reached its new value.
																	this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																	break;
																}
																
																
																case 1:
																{
																	global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
																	global::haxe.ds.StringMap<object> entityMap = entities;
																	this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																	break;
																}
																
																
															}
															
														}
														else {
															// Fresh player: success.
															this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
														}
														
														break;
													}
													
													
												}
												
											}
											else {
												// Version reads 10 or more after the step-7 test.
												// Every migration is skipped, and the call ends with
												// the staleness check and its possible
												// getEntitiesRecursive.
												double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
												if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
													global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
													switch (((int) (entitiesResult.index) )) {
														case 0:
														{
															string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
															// The only failure possible on this branch is from
															// the entity lookup.
															this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
															break;
														}
														
														
														case 1:
														{
															global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
															global::haxe.ds.StringMap<object> entityMap = entities;
															this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
															break;
														}
														
														
													}
													
												}
												else {
													// Fresh player: the shortest success route in the
													// quest path.
													this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
												}
												
											}
											
											// Closes the quest-success case. Each of its branches
											// has called __return once.
											break;
										}
										
										
									}
									
								}
								else {
									// Reached when version reads 6 or more right after the ftue
									// step. The quest step is skipped, and the same step-7
									// increment and ordered tail follow.
									if ((this._g.version < 7)) {
										this._g.version += 1;
									}
									
									// The step-8 test is independent of whether the increment
									// above fired. Example: a 6 becomes 7 above and then runs
									// cleanup here.
									if ((this._g.version < 8)) {
										global::model.Result cleanupResult = this._g.cleanupOldUnitSeenFlags();
										switch (((int) (cleanupResult.index) )) {
											case 0:
											{
												string message = global::haxe.lang.Runtime.toString(cleanupResult.@params[0]);
												// When the cleanup fails on this path, version stays
												// at 7.
												this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
												break;
											}
											
											
											case 1:
											{
												global::model.Nothing cleanupValue = ((global::model.Nothing) (cleanupResult.@params[0]) );
												global::model.Nothing cleanupDone = cleanupValue;
												// Cleanup done. Example: 7 becomes 8.
												this._g.version++;
												// The league step runs when version is below 9, as
												// in the quest path.
												if ((this._g.version < 9)) {
													global::model.Result leagueResult = this._g.updatePVPLeague();
													switch (((int) (leagueResult.index) )) {
														case 0:
														{
															string message = global::haxe.lang.Runtime.toString(leagueResult.@params[0]);
															// When the league step fails, version stays at 8.
															this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
															break;
														}
														
														
														case 1:
														{
															global::model.Nothing leagueValue = ((global::model.Nothing) (leagueResult.@params[0]) );
															global::model.Nothing leagueDone = leagueValue;
															// League done. Example: 8 becomes 9.
															this._g.version++;
															// The pack step runs when version is below 10.
															if ((this._g.version < 10)) {
																global::model.Result packResult = this._g.doublePackQuestProgress();
																switch (((int) (packResult.index) )) {
																	case 0:
																	{
																		string message = global::haxe.lang.Runtime.toString(packResult.@params[0]);
																		this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																		break;
																	}
																	
																	
																	case 1:
																	{
																		global::model.Nothing packValue = ((global::model.Nothing) (packResult.@params[0]) );
																		global::model.Nothing packDone = packValue;
																		// Pack done. Example: 9 becomes 10, followed by the
																		// staleness check.
																		this._g.version++;
																		double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
																		if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
																			global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
																			switch (((int) (entitiesResult.index) )) {
																				case 0:
																				{
																					string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
																					this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																					break;
																				}
																				
																				
																				case 1:
																				{
																					global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
																					global::haxe.ds.StringMap<object> entityMap = entities;
																					this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																					break;
																				}
																				
																				
																			}
																			
																		}
																		else {
																			this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																		}
																		
																		break;
																	}
																	
																	
																}
																
															}
															else {
																// Version reads 10 or more after the league step, so
																// only the staleness check runs.
																double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
																if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
																	global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
																	switch (((int) (entitiesResult.index) )) {
																		case 0:
																		{
																			string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
																			this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																			break;
																		}
																		
																		
																		case 1:
																		{
																			global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
																			global::haxe.ds.StringMap<object> entityMap = entities;
																			this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																			break;
																		}
																		
																		
																	}
																	
																}
																else {
																	this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																}
																
															}
															
															// Closes the league-success case in this tail.
															break;
														}
														
														
													}
													
												}
												else if ((this._g.version < 10)) {
													// Version reads 9 after cleanup. The league step is
													// skipped and the pack step runs.
													global::model.Result packResult = this._g.doublePackQuestProgress();
													switch (((int) (packResult.index) )) {
														case 0:
														{
															string message = global::haxe.lang.Runtime.toString(packResult.@params[0]);
															this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
															break;
														}
														
														
														case 1:
														{
															global::model.Nothing packValue = ((global::model.Nothing) (packResult.@params[0]) );
															global::model.Nothing packDone = packValue;
															// Pack done. Example: 9 becomes 10.
															this._g.version++;
															double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
															if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
																global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
																switch (((int) (entitiesResult.index) )) {
																	case 0:
																	{
																		string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
																		this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																		break;
																	}
																	
																	
																	case 1:
																	{
																		global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
																		global::haxe.ds.StringMap<object> entityMap = entities;
																		this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																		break;
																	}
																	
																	
																}
																
															}
															else {
																this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
															}
															
															break;
														}
														
														
													}
													
												}
												else {
													// Version reads 10 or more after cleanup. The call
													// goes straight to the staleness check.
													double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
													if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
														global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
														switch (((int) (entitiesResult.index) )) {
															case 0:
															{
																string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
																this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																break;
															}
															
															
															case 1:
															{
																global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
																global::haxe.ds.StringMap<object> entityMap = entities;
																this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																break;
															}
															
															
														}
														
													}
													else {
														this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
													}
													
												}
												
												// Closes the cleanup-success case in this tail.
												break;
											}
											
											
										}
										
									}
									else if ((this._g.version < 9)) {
										// Version reads 8 after the step-7 test. Cleanup is
										// skipped and updatePVPLeague runs.
										global::model.Result leagueResult = this._g.updatePVPLeague();
										switch (((int) (leagueResult.index) )) {
											case 0:
											{
												string message = global::haxe.lang.Runtime.toString(leagueResult.@params[0]);
												this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
												break;
											}
											
											
											case 1:
											{
												global::model.Nothing leagueValue = ((global::model.Nothing) (leagueResult.@params[0]) );
												global::model.Nothing leagueDone = leagueValue;
												// League done. Example: 8 becomes 9.
												this._g.version++;
												// The pack step is still due below 10.
												if ((this._g.version < 10)) {
													global::model.Result packResult = this._g.doublePackQuestProgress();
													switch (((int) (packResult.index) )) {
														case 0:
														{
															string message = global::haxe.lang.Runtime.toString(packResult.@params[0]);
															this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
															break;
														}
														
														
														case 1:
														{
															global::model.Nothing packValue = ((global::model.Nothing) (packResult.@params[0]) );
															global::model.Nothing packDone = packValue;
															this._g.version++;
															double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
															if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
																global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
																switch (((int) (entitiesResult.index) )) {
																	case 0:
																	{
																		string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
																		this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																		break;
																	}
																	
																	
																	case 1:
																	{
																		global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
																		global::haxe.ds.StringMap<object> entityMap = entities;
																		this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																		break;
																	}
																	
																	
																}
																
															}
															else {
																this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
															}
															
															break;
														}
														
														
													}
													
												}
												else {
													double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
													if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
														global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
														switch (((int) (entitiesResult.index) )) {
															case 0:
															{
																string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
																this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																break;
															}
															
															
															case 1:
															{
																global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
																global::haxe.ds.StringMap<object> entityMap = entities;
																this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																break;
															}
															
															
														}
														
													}
													else {
														this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
													}
													
												}
												
												break;
											}
											
											
										}
										
									}
									else if ((this._g.version < 10)) {
										// Version reads 9 here. Only the pack step remains before
										// the staleness check.
										global::model.Result packResult = this._g.doublePackQuestProgress();
										switch (((int) (packResult.index) )) {
											case 0:
											{
												string message = global::haxe.lang.Runtime.toString(packResult.@params[0]);
												this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
												break;
											}
											
											
											case 1:
											{
												global::model.Nothing packValue = ((global::model.Nothing) (packResult.@params[0]) );
												global::model.Nothing packDone = packValue;
												// Pack done. Example: 9 becomes 10.
												this._g.version++;
												double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
												if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
													global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
													switch (((int) (entitiesResult.index) )) {
														case 0:
														{
															string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
															this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
															break;
														}
														
														
														case 1:
														{
															global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
															global::haxe.ds.StringMap<object> entityMap = entities;
															this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
															break;
														}
														
														
													}
													
												}
												else {
													this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
												}
												
												break;
											}
											
											
										}
										
									}
									else {
										// Version reads 10 or more. No migration runs here, only
										// the staleness check.
										double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
										if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
											global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
											switch (((int) (entitiesResult.index) )) {
												case 0:
												{
													string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
													this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
													break;
												}
												
												
												case 1:
												{
													global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
													global::haxe.ds.StringMap<object> entityMap = entities;
													this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
													break;
												}
												
												
											}
											
										}
										else {
											this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
										}
										
									}
									
								}
								
								// Closes the ftue-success case. The ftue-failure case has already
								// reported its own error.
								break;
							}
							
							
						}
						
					}
					else if ((this._g.version < 6)) {
						// The incremented version is exactly 5, so the component entered at 4. The
						// ftue step is skipped and the chain starts at updateQuestPoiProgress.
						// Example: 4 becomes 5 at the top, the quest step makes 6, the step-7
						// increment makes 7, then cleanup 8, league 9 and pack 10.
						global::model.Result questResult = this._g.updateQuestPoiProgress();
						switch (((int) (questResult.index) )) {
							case 0:
							{
								string message = global::haxe.lang.Runtime.toString(questResult.@params[0]);
								// When the quest step fails on this path, version stays at 5.
								this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
								break;
							}
							
							
							case 1:
							{
								global::model.Nothing questValue = ((global::model.Nothing) (questResult.@params[0]) );
								global::model.Nothing questDone = questValue;
								// Quest done. Example: 5 becomes 6.
								this._g.version++;
								// Step-7 increment with no migration. Example: 6 becomes 7.
								if ((this._g.version < 7)) {
									this._g.version += 1;
								}
								
								// The step-8 test is independent of the increment, as in the ftue
								// path.
								if ((this._g.version < 8)) {
									global::model.Result cleanupResult = this._g.cleanupOldUnitSeenFlags();
									switch (((int) (cleanupResult.index) )) {
										case 0:
										{
											string message = global::haxe.lang.Runtime.toString(cleanupResult.@params[0]);
											// When the cleanup fails, version stays at 7.
											this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
											break;
										}
										
										
										case 1:
										{
											global::model.Nothing cleanupValue = ((global::model.Nothing) (cleanupResult.@params[0]) );
											global::model.Nothing cleanupDone = cleanupValue;
											// Cleanup done. Example: 7 becomes 8.
											this._g.version++;
											// The league step is due below 9.
											if ((this._g.version < 9)) {
												global::model.Result leagueResult = this._g.updatePVPLeague();
												switch (((int) (leagueResult.index) )) {
													case 0:
													{
														string message = global::haxe.lang.Runtime.toString(leagueResult.@params[0]);
														this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
														break;
													}
													
													
													case 1:
													{
														global::model.Nothing leagueValue = ((global::model.Nothing) (leagueResult.@params[0]) );
														global::model.Nothing leagueDone = leagueValue;
														// League done. Example: 8 becomes 9.
														this._g.version++;
														// The pack step is due below 10.
														if ((this._g.version < 10)) {
															global::model.Result packResult = this._g.doublePackQuestProgress();
															switch (((int) (packResult.index) )) {
																case 0:
																{
																	string message = global::haxe.lang.Runtime.toString(packResult.@params[0]);
																	this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																	break;
																}
																
																
																case 1:
																{
																	global::model.Nothing packValue = ((global::model.Nothing) (packResult.@params[0]) );
																	global::model.Nothing packDone = packValue;
																	// Pack done. Example: 9 becomes 10, then the
																	// staleness check decides whether entities are
																	// loaded.
																	this._g.version++;
																	double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
																	if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
																		global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
																		switch (((int) (entitiesResult.index) )) {
																			case 0:
																			{
																				string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
																				this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																				break;
																			}
																			
																			
																			case 1:
																			{
																				global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
																				global::haxe.ds.StringMap<object> entityMap = entities;
																				this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																				break;
																			}
																			
																			
																		}
																		
																	}
																	else {
																		this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																	}
																	
																	break;
																}
																
																
															}
															
														}
														else {
															// Version reads 10 or more after the league step, so
															// only the staleness check runs.
															double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
															if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
																global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
																switch (((int) (entitiesResult.index) )) {
																	case 0:
																	{
																		string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
																		this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																		break;
																	}
																	
																	
																	case 1:
																	{
																		global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
																		global::haxe.ds.StringMap<object> entityMap = entities;
																		this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																		break;
																	}
																	
																	
																}
																
															}
															else {
																this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
															}
															
														}
														
														// Closes the league-success case on the path that
														// started at quest.
														break;
													}
													
													
												}
												
											}
											else if ((this._g.version < 10)) {
												// Version reads 9 after cleanup. The league step is
												// skipped and the pack step runs.
												global::model.Result packResult = this._g.doublePackQuestProgress();
												switch (((int) (packResult.index) )) {
													case 0:
													{
														string message = global::haxe.lang.Runtime.toString(packResult.@params[0]);
														this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
														break;
													}
													
													
													case 1:
													{
														global::model.Nothing packValue = ((global::model.Nothing) (packResult.@params[0]) );
														global::model.Nothing packDone = packValue;
														// Pack done. Example: 9 becomes 10.
														this._g.version++;
														double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
														if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
															global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
															switch (((int) (entitiesResult.index) )) {
																case 0:
																{
																	string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
																	this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																	break;
																}
																
																
																case 1:
																{
																	global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
																	global::haxe.ds.StringMap<object> entityMap = entities;
																	this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																	break;
																}
																
																
															}
															
														}
														else {
															this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
														}
														
														break;
													}
													
													
												}
												
											}
											else {
												// Version reads 10 or more after cleanup, so only
												// the staleness check runs.
												double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
												if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
													global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
													switch (((int) (entitiesResult.index) )) {
														case 0:
														{
															string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
															this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
															break;
														}
														
														
														case 1:
														{
															global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
															global::haxe.ds.StringMap<object> entityMap = entities;
															this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
															break;
														}
														
														
													}
													
												}
												else {
													this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
												}
												
											}
											
											// Closes the cleanup-success case on the path that
											// started at quest.
											break;
										}
										
										
									}
									
								}
								else if ((this._g.version < 9)) {
									// Version reads 8 after the step-7 test. Cleanup is skipped
									// and the league step runs.
									global::model.Result leagueResult = this._g.updatePVPLeague();
									switch (((int) (leagueResult.index) )) {
										case 0:
										{
											string message = global::haxe.lang.Runtime.toString(leagueResult.@params[0]);
											this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
											break;
										}
										
										
										case 1:
										{
											global::model.Nothing leagueValue = ((global::model.Nothing) (leagueResult.@params[0]) );
											global::model.Nothing leagueDone = leagueValue;
											// League done. Example: 8 becomes 9.
											this._g.version++;
											if ((this._g.version < 10)) {
												global::model.Result packResult = this._g.doublePackQuestProgress();
												switch (((int) (packResult.index) )) {
													case 0:
													{
														string message = global::haxe.lang.Runtime.toString(packResult.@params[0]);
														this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
														break;
													}
													
													
													case 1:
													{
														global::model.Nothing packValue = ((global::model.Nothing) (packResult.@params[0]) );
														global::model.Nothing packDone = packValue;
														this._g.version++;
														double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
														if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
															global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
															switch (((int) (entitiesResult.index) )) {
																case 0:
																{
																	string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
																	this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																	break;
																}
																
																
																case 1:
																{
																	global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
																	global::haxe.ds.StringMap<object> entityMap = entities;
																	this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																	break;
																}
																
																
															}
															
														}
														else {
															this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
														}
														
														break;
													}
													
													
												}
												
											}
											else {
												double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
												if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
													global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
													switch (((int) (entitiesResult.index) )) {
														case 0:
														{
															string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
															this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
															break;
														}
														
														
														case 1:
														{
															global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
															global::haxe.ds.StringMap<object> entityMap = entities;
															this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
															break;
														}
														
														
													}
													
												}
												else {
													this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
												}
												
											}
											
											break;
										}
										
										
									}
									
								}
								else if ((this._g.version < 10)) {
									// Version reads 9 after the step-7 test. Only the pack step
									// remains.
									global::model.Result packResult = this._g.doublePackQuestProgress();
									switch (((int) (packResult.index) )) {
										case 0:
										{
											string message = global::haxe.lang.Runtime.toString(packResult.@params[0]);
											this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
											break;
										}
										
										
										case 1:
										{
											global::model.Nothing packValue = ((global::model.Nothing) (packResult.@params[0]) );
											global::model.Nothing packDone = packValue;
											// Pack done. Example: 9 becomes 10.
											this._g.version++;
											double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
											if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
												global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
												switch (((int) (entitiesResult.index) )) {
													case 0:
													{
														string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
														this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
														break;
													}
													
													
													case 1:
													{
														global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
														global::haxe.ds.StringMap<object> entityMap = entities;
														this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
														break;
													}
													
													
												}
												
											}
											else {
												this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
											}
											
											break;
										}
										
										
									}
									
								}
								else {
									// Version reads 10 or more. No migrations run, only the
									// staleness check.
									double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
									if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
										global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
										switch (((int) (entitiesResult.index) )) {
											case 0:
											{
												string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
												this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
												break;
											}
											
											
											case 1:
											{
												global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
												global::haxe.ds.StringMap<object> entityMap = entities;
												this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
												break;
											}
											
											
										}
										
									}
									else {
										this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
									}
									
								}
								
								// Closes the quest-success case on the path that started at quest.
								break;
							}
							
							
						}
						
					}
					else {
						// The incremented version is 6 or more, so the ftue and quest steps are
						// both skipped. Example: a component at 5 becomes 6 at the top and this
						// increment makes it 7. A component at 6 becomes 7 at the top and this
						// increment is skipped.
						if ((this._g.version < 7)) {
							this._g.version += 1;
						}
						
						// The step-8 test. From here on, the tail is the same ordered sequence as
						// in the other branches.
						if ((this._g.version < 8)) {
							global::model.Result cleanupResult = this._g.cleanupOldUnitSeenFlags();
							switch (((int) (cleanupResult.index) )) {
								case 0:
								{
									string message = global::haxe.lang.Runtime.toString(cleanupResult.@params[0]);
									// When the cleanup fails on this path, version stays at 7.
									this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
									break;
								}
								
								
								case 1:
								{
									global::model.Nothing cleanupValue = ((global::model.Nothing) (cleanupResult.@params[0]) );
									global::model.Nothing cleanupDone = cleanupValue;
									// Cleanup done. Example: 7 becomes 8.
									this._g.version++;
									// The league step is due below 9.
									if ((this._g.version < 9)) {
										global::model.Result leagueResult = this._g.updatePVPLeague();
										switch (((int) (leagueResult.index) )) {
											case 0:
											{
												string message = global::haxe.lang.Runtime.toString(leagueResult.@params[0]);
												this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
												break;
											}
											
											
											case 1:
											{
												global::model.Nothing leagueValue = ((global::model.Nothing) (leagueResult.@params[0]) );
												global::model.Nothing leagueDone = leagueValue;
												// League done. Example: 8 becomes 9.
												this._g.version++;
												// The pack step is due below 10.
												if ((this._g.version < 10)) {
													global::model.Result packResult = this._g.doublePackQuestProgress();
													switch (((int) (packResult.index) )) {
														case 0:
														{
															string message = global::haxe.lang.Runtime.toString(packResult.@params[0]);
															this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
															break;
														}
														
														
														case 1:
														{
															global::model.Nothing packValue = ((global::model.Nothing) (packResult.@params[0]) );
															global::model.Nothing packDone = packValue;
															// Pack done. Example: 9 becomes 10.
															this._g.version++;
															// The final staleness check is reached only after
															// every due migration has succeeded.
															double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
															if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
																global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
																switch (((int) (entitiesResult.index) )) {
																	case 0:
																	{
																		string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
																		this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																		break;
																	}
																	
																	
																	case 1:
																	{
																		global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
																		global::haxe.ds.StringMap<object> entityMap = entities;
																		this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																		break;
																	}
																	
																	
																}
																
															}
															else {
																this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
															}
															
															break;
														}
														
														
													}
													
												}
												else {
													// Version reads 10 or more after the league step, so
													// only the staleness check runs.
													double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
													if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
														global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
														switch (((int) (entitiesResult.index) )) {
															case 0:
															{
																string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
																this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
																break;
															}
															
															
															case 1:
															{
																global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
																global::haxe.ds.StringMap<object> entityMap = entities;
																this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
																break;
															}
															
															
														}
														
													}
													else {
														this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
													}
													
												}
												
												// Closes the league-success case in the top-level
												// tail.
												break;
											}
											
											
										}
										
									}
									else if ((this._g.version < 10)) {
										// Version reads 9 right after cleanup. The league step is
										// skipped and the pack step runs.
										global::model.Result packResult = this._g.doublePackQuestProgress();
										switch (((int) (packResult.index) )) {
											case 0:
											{
												string message = global::haxe.lang.Runtime.toString(packResult.@params[0]);
												this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
												break;
											}
											
											
											case 1:
											{
												global::model.Nothing packValue = ((global::model.Nothing) (packResult.@params[0]) );
												global::model.Nothing packDone = packValue;
												// Pack done. Example: 9 becomes 10.
												this._g.version++;
												double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
												if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
													global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
													switch (((int) (entitiesResult.index) )) {
														case 0:
														{
															string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
															this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
															break;
														}
														
														
														case 1:
														{
															global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
															global::haxe.ds.StringMap<object> entityMap = entities;
															this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
															break;
														}
														
														
													}
													
												}
												else {
													this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
												}
												
												break;
											}
											
											
										}
										
									}
									else {
										// Version reads 10 or more after cleanup, so only the
										// staleness check runs.
										double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
										if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
											global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
											switch (((int) (entitiesResult.index) )) {
												case 0:
												{
													string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
													this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
													break;
												}
												
												
												case 1:
												{
													global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
													global::haxe.ds.StringMap<object> entityMap = entities;
													this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
													break;
												}
												
												
											}
											
										}
										else {
											this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
										}
										
									}
									
									// Closes the cleanup-success case in the top-level tail.
									break;
								}
								
								
							}
							
						}
						else if ((this._g.version < 9)) {
							// A component at 7 lands here. The top increment gives 8, so cleanup
							// is skipped, updatePVPLeague runs, and then the pack step runs.
							global::model.Result leagueResult = this._g.updatePVPLeague();
							switch (((int) (leagueResult.index) )) {
								case 0:
								{
									string message = global::haxe.lang.Runtime.toString(leagueResult.@params[0]);
									this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
									break;
								}
								
								
								case 1:
								{
									global::model.Nothing leagueValue = ((global::model.Nothing) (leagueResult.@params[0]) );
									global::model.Nothing leagueDone = leagueValue;
									// League done. Example: 8 becomes 9.
									this._g.version++;
									if ((this._g.version < 10)) {
										global::model.Result packResult = this._g.doublePackQuestProgress();
										switch (((int) (packResult.index) )) {
											case 0:
											{
												string message = global::haxe.lang.Runtime.toString(packResult.@params[0]);
												this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
												break;
											}
											
											
											case 1:
											{
												global::model.Nothing packValue = ((global::model.Nothing) (packResult.@params[0]) );
												global::model.Nothing packDone = packValue;
												this._g.version++;
												double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
												if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
													global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
													switch (((int) (entitiesResult.index) )) {
														case 0:
														{
															string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
															this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
															break;
														}
														
														
														case 1:
														{
															global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
															global::haxe.ds.StringMap<object> entityMap = entities;
															this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
															break;
														}
														
														
													}
													
												}
												else {
													this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
												}
												
												break;
											}
											
											
										}
										
									}
									else {
										double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
										if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
											global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
											switch (((int) (entitiesResult.index) )) {
												case 0:
												{
													string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
													this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
													break;
												}
												
												
												case 1:
												{
													global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
													global::haxe.ds.StringMap<object> entityMap = entities;
													this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
													break;
												}
												
												
											}
											
										}
										else {
											this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
										}
										
									}
									
									break;
								}
								
								
							}
							
						}
						else if ((this._g.version < 10)) {
							// A component at 8 lands here. The top increment gives 9, and only
							// doublePackQuestProgress runs before the staleness check.
							global::model.Result packResult = this._g.doublePackQuestProgress();
							switch (((int) (packResult.index) )) {
								case 0:
								{
									string message = global::haxe.lang.Runtime.toString(packResult.@params[0]);
									this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
									break;
								}
								
								
								case 1:
								{
									global::model.Nothing packValue = ((global::model.Nothing) (packResult.@params[0]) );
									global::model.Nothing packDone = packValue;
									// Pack done. Example: 9 becomes 10.
									this._g.version++;
									double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
									if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
										global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
										switch (((int) (entitiesResult.index) )) {
											case 0:
											{
												string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
												this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
												break;
											}
											
											
											case 1:
											{
												global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
												global::haxe.ds.StringMap<object> entityMap = entities;
												this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
												break;
											}
											
											
										}
										
									}
									else {
										this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
									}
									
									break;
								}
								
								
							}
							
						}
						else {
							// A component at 9 or more lands here. The top increment still
							// applies, so 9 becomes 10 and 10 becomes 11, and no migration runs.
							// Only the staleness check is performed.
							double elapsed = ((double) (global::utils.DateUtils.now() - global::haxe.lang.Runtime.toDouble(this._g.@entity.lastUpdateTime.value)) );
							if ((elapsed > model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
								global::model.Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
								switch (((int) (entitiesResult.index) )) {
									case 0:
									{
										string message = global::haxe.lang.Runtime.toString(entitiesResult.@params[0]);
										this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (global::model.Result.Error(message)) ));
										break;
									}
									
									
									case 1:
									{
										global::haxe.ds.StringMap<object> entities = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (entitiesResult.@params[0]) ))) );
										global::haxe.ds.StringMap<object> entityMap = entities;
										// Stale player with every migration already done: success
										// after the entity lookup.
										this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
										break;
									}
									
									
								}
								
							}
							else {
								// Fresh player on the shortest path: success with no calls at all.
								this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (((global::model.Nothing) (global::model.Nothing.Success) )) ));
							}
							
						}
						
					}
					
					// Closes the success case of the incoming Result. Every branch inside it has
					// either called __return or handed __return to setFTUEFinal.
					break;
				}
				
				
			}
			
			// Always null. The outcome has already gone to __return, or on the below-4 path it was
			// left to the callback passed to setFTUEFinal.
			return null;
		}
		
		
	}
}
