/*
 * Continues a chain of numbered upgrade steps on a PlayerUpgradeComponent once an earlier step
 * reports back through a model.Result, then hands the outcome to the continuation kept in
 * __return. When the incoming Result is a success, the invoke method adds one to _g.version and
 * tests the thresholds 5 through 10 in order. It runs updateFtuePoiProgress,
 * updateQuestPoiProgress, a step-free increment, cleanupOldUnitSeenFlags, updatePVPLeague and
 * doublePackQuestProgress, each only while the version is still below that step's threshold, and
 * adds one after each success. The first Error stops the chain and is passed on with its message.
 * On every success path, a player whose last update is older than STALE_PLAYER_TIME_MS also has
 * getEntitiesRecursive run before Success is reported. The version field of _g is the only value
 * this code writes, and each write happens before the next threshold is tested.
 */
using System;
using model;
using utils;
using Object = System.Object;

namespace model.component.player {
	/// <summary>
	/// Function object that carries the component being upgraded and the continuation. It is
	/// invoked with one argument, the Result of the preceding step, through __hx_invoke1_o.
	/// </summary>
	public class PlayerUpgradeComponent_upgrade_90__Fun_6 : haxe.lang.Function {
		/// <summary>
		/// Component whose version counter drives every branch below. This code reads and
		/// increments version, calls the step methods on it, and reads its entity and
		/// playerComponent, so every state change made here lands on this one object.
		/// </summary>
		public PlayerUpgradeComponent _g;
		/// <summary>
		/// Continuation that receives the final outcome: either a model.Result.Error carrying the
		/// failing step's message, or model.Nothing.Success. Each path that matches case 0 or case
		/// 1 ends in exactly one call to it, and the value that call returns is ignored.
		/// </summary>
		public haxe.lang.Function __return;
		/// <summary>
		/// Both references are stored as given, with no check. A null _g would only surface when a
		/// success Result makes the method read _g.version; the error path never touches _g.
		/// </summary>
		public PlayerUpgradeComponent_upgrade_90__Fun_6 (PlayerUpgradeComponent _g, haxe.lang.Function __return) : base(1, 0) {
			this._g = _g;
			this.__return = __return;
		}
		
		
		/// <summary>
		/// The single argument arrives either as a double in __fn_float1 or as an object in
		/// __fn_dyn1. The Result it carries decides whether the upgrade chain runs at all. The
		/// method's own return value is null; the outcome leaves only through __return.
		/// </summary>
		public override object __hx_invoke1_o (double __fn_float1, object __fn_dyn1) {
			// The haxe.lang.Runtime.undefined marker shows which slot holds the argument. When the
			// object slot holds the marker, the double is boxed and cast to model.Result, which
			// throws InvalidCastException because a boxed double is not a Result. Otherwise the
			// object slot is cast directly, and any non-Result value also throws here.
			model.Result a = ( (__fn_dyn1 == haxe.lang.Runtime.undefined) ? (( model.Result ) (( (object) (__fn_float1) )) ) : (( model.Result ) (__fn_dyn1) ) );
			model.Result b = a;
			// Index 0 is handled as the Error case, with a message in params[0], and index 1 as
			// the success case, with a model.Nothing payload. Any other index matches neither
			// case: __return is not called and the method returns null with version unchanged.
			switch (b.index){
				case 0:
				{
					// Runtime.toString turns the stored parameter into the message string, so the
					// error goes out as a newly built model.Result.Error that holds the same text.
					string __main = haxe.lang.Runtime.toString(b.@params[0]);
					// A failed preceding step ends the call here. Version is untouched, no
					// threshold is tested and no step method runs.
					__return.__hx_invoke1_o(default(double), model.Result.Error(__main));
					break;
				}
			
				
				case 1:
				{
					// The payload is cast only to confirm that the success case carries a
					// model.Nothing. A payload of another type throws at this cast, before version
					// changes.
					model.Nothing body = ( (model.Nothing) (b.@params[0]) );
					model.Nothing nothing = body;
					// The preceding step's success is counted first, and every threshold below is
					// tested against this new value. Example: a version of 3 on entry becomes 4
					// here and passes the < 5 test. A version of 9 becomes 10, fails every test,
					// and reaches the bare staleness check in the last else branch of this method.
					_g.version = ( (int) (( _g.version + 1 )) );
					// Threshold 5. updateFtuePoiProgress runs only for a version still below 5. A
					// version of 5 or more goes instead to the else-if chain further down, which
					// starts at the < 6 test.
					if (( _g.version < 5 )) {
						// Each step method returns a model.Result with the same two cases as the
						// incoming argument. The same error-or-continue switch therefore repeats
						// after every step in this method.
						model.Result __tmp = _g.updateFtuePoiProgress();
						switch (__tmp.index){
							case 0:
							{
								string message = haxe.lang.Runtime.toString(__tmp.@params[0]);
								// When a step fails, the chain stops and version keeps only the
								// increments already made. Example: entry 3 becomes 4,
								// updateFtuePoiProgress fails, and version stays 4, so the < 5
								// test would still select this step if the same chain ran again
								// from there.
								__return.__hx_invoke1_o(default(double), model.Result.Error(message));
								break;
							}
						
							
							case 1:
							{
								model.Nothing nothing1 = ( (model.Nothing) (__tmp.@params[0]) );
								model.Nothing nothing2 = nothing1;
								// A successful step adds one before the next threshold is tested,
								// so version moves past each threshold only after that threshold's
								// step succeeds. In the walk from entry 3, the 4 becomes 5 here.
								_g.version = ( (int) (( _g.version + 1 )) );
								// Threshold 6. updateQuestPoiProgress runs while version is below
								// 6. The else branch for this test, further down, applies when
								// version is already 6 or more.
								if (( _g.version < 6 )) {
									model.Result __tmp1 = _g.updateQuestPoiProgress();
									switch (__tmp1.index){
										case 0:
										{
											string message1 = haxe.lang.Runtime.toString(__tmp1.@params[0]);
											// An error from updateQuestPoiProgress is forwarded
											// with its message. Version keeps the increment from
											// the ftue step, so that earlier step's completion is
											// not lost.
											__return.__hx_invoke1_o(default(double), model.Result.Error(message1));
											break;
										}
									
										
										case 1:
										{
											model.Nothing nothing3 = ( (model.Nothing) (__tmp1.@params[0]) );
											model.Nothing nothing4 = nothing3;
											// Quest step counted. In the walk from entry 3, the 5
											// becomes 6.
											_g.version = ( (int) (( _g.version + 1 )) );
											// Threshold 7 has no step method: a version below 7 is
											// simply advanced by one. In the walk from entry 3,
											// the 6 becomes 7. Either way, the < 8 test that
											// follows is reached.
											if (( _g.version < 7 )) {
												_g.version = ( (int) (( _g.version + 1 )) );
											}
											
											// Threshold 8. cleanupOldUnitSeenFlags runs for a
											// version below 8. The else-if branches after this
											// block cover a version that is already 8, which
											// resumes at updatePVPLeague, and a version of 9,
											// which resumes at doublePackQuestProgress. A version
											// of 10 or more reaches only the staleness check.
											if (( _g.version < 8 )) {
												model.Result __tmp2 = _g.cleanupOldUnitSeenFlags();
												switch (__tmp2.index){
													case 0:
													{
														string message2 = haxe.lang.Runtime.toString(__tmp2.@params[0]);
														// An error from cleanupOldUnitSeenFlags is
														// forwarded, and neither updatePVPLeague nor
														// doublePackQuestProgress runs on this call.
														__return.__hx_invoke1_o(default(double), model.Result.Error(message2));
														break;
													}
												
													
													case 1:
													{
														model.Nothing nothing5 = ( (model.Nothing) (__tmp2.@params[0]) );
														model.Nothing nothing6 = nothing5;
														// Cleanup counted. In the walk from entry 3, the 7
														// becomes 8.
														_g.version = ( (int) (( _g.version + 1 )) );
														// Threshold 9. updatePVPLeague runs while version is
														// below 9. Otherwise the else-if checks for
														// doublePackQuestProgress, and the final else goes
														// straight to the staleness check.
														if (( _g.version < 9 )) {
															model.Result __tmp3 = _g.updatePVPLeague();
															switch (__tmp3.index){
																case 0:
																{
																	string message3 = haxe.lang.Runtime.toString(__tmp3.@params[0]);
																	__return.__hx_invoke1_o(default(double), model.Result.Error(message3));
																	break;
																}
															
																
																case 1:
																{
																	model.Nothing nothing7 = ( (model.Nothing) (__tmp3.@params[0]) );
																	model.Nothing nothing8 = nothing7;
																	// PVP step counted. In the walk from entry 3, the 8
																	// becomes 9.
																	_g.version = ( (int) (( _g.version + 1 )) );
																	// Threshold 10. doublePackQuestProgress is the last
																	// numbered step. A version that has already reached
																	// 10 takes the else branch, which does only the
																	// staleness check.
																	if (( _g.version < 10 )) {
																		model.Result __tmp4 = _g.doublePackQuestProgress();
																		switch (__tmp4.index){
																			case 0:
																			{
																				string message4 = haxe.lang.Runtime.toString(__tmp4.@params[0]);
																				__return.__hx_invoke1_o(default(double), model.Result.Error(message4));
																				break;
																			}
																		
																			
																			case 1:
																			{
																				model.Nothing nothing9 = ( (model.Nothing) (__tmp4.@params[0]) );
																				model.Nothing nothing10 = nothing9;
																				// Each step runs at most once per call, so the final
																				// version depends on where the call started. Entry 3
																				// ends at 10 here. Entry 2 runs the same five step
																				// methods but gains only one increment at threshold
																				// 7, so it ends at 9.
																				_g.version = ( (int) (( _g.version + 1 )) );
																				// Staleness is DateUtils.now() minus the stored last
																				// update time of _g.entity. Only a gap strictly
																				// greater than STALE_PLAYER_TIME_MS triggers the
																				// extra load, so a gap exactly equal to the constant
																				// counts as fresh. The same test closes every
																				// success path, whichever steps ran before it.
																				double moment = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
																				if (( moment > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
																					// For a stale player, getEntitiesRecursive is called
																					// on the player component. An Error from it becomes
																					// the final outcome, even though every numbered step
																					// before it succeeded and version was already
																					// advanced.
																					model.Result __tmp5 = _g.playerComponent.getEntitiesRecursive();
																					switch (__tmp5.index){
																						case 0:
																						{
																							string message5 = haxe.lang.Runtime.toString(__tmp5.@params[0]);
																							__return.__hx_invoke1_o(default(double), model.Result.Error(message5));
																							break;
																						}
																					
																						
																						case 1:
																						{
																							// The success payload is cast to haxe.ds.StringMap
																							// and then converted to its object-valued form. A
																							// payload of another type throws here instead of
																							// reaching __return.
																							haxe.ds.StringMap<object> body1 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp5.@params[0]) ))) );
																							haxe.ds.StringMap<object> entities = body1;
																							// For a stale player, Success is reported only after
																							// the entity load succeeds. A failure in that load
																							// therefore always wins over the completed upgrade
																							// steps.
																							__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																							break;
																						}
																					
																					}
																					
																				}
																				else {
																					// A player whose gap is within STALE_PLAYER_TIME_MS
																					// gets Success at once, with no entity load.
																					__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																				}
																				
																				// Every case block ends in break, and no switch in
																				// this method has code after it. The single __return
																				// call in the taken branch is therefore the last
																				// action before the final return.
																				break;
																			}
																		
																		}
																		
																	}
																	else {
																		// Taken when version is already 10 or more after the
																		// PVP increment. doublePackQuestProgress is skipped,
																		// and the same strict staleness comparison and
																		// entity load decide the outcome.
																		double moment1 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
																		if (( moment1 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
																			model.Result __tmp6 = _g.playerComponent.getEntitiesRecursive();
																			switch (__tmp6.index){
																				case 0:
																				{
																					string message6 = haxe.lang.Runtime.toString(__tmp6.@params[0]);
																					__return.__hx_invoke1_o(default(double), model.Result.Error(message6));
																					break;
																				}
																			
																				
																				case 1:
																				{
																					haxe.ds.StringMap<object> body2 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp6.@params[0]) ))) );
																					haxe.ds.StringMap<object> entities1 = body2;
																					__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																					break;
																				}
																			
																			}
																			
																		}
																		else {
																			__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																		}
																		
																	}
																	
																	break;
																}
															
															}
															
														}
														else if (( _g.version < 10 )) {
															model.Result __tmp7 = _g.doublePackQuestProgress();
															switch (__tmp7.index){
																case 0:
																{
																	string message7 = haxe.lang.Runtime.toString(__tmp7.@params[0]);
																	__return.__hx_invoke1_o(default(double), model.Result.Error(message7));
																	break;
																}
															
																
																case 1:
																{
																	model.Nothing nothing11 = ( (model.Nothing) (__tmp7.@params[0]) );
																	model.Nothing nothing12 = nothing11;
																	// Pack step counted. The staleness test below is
																	// identical to the ones in the other branches, so a
																	// change to it must be repeated in each copy.
																	_g.version = ( (int) (( _g.version + 1 )) );
																	double moment2 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
																	if (( moment2 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
																		model.Result __tmp8 = _g.playerComponent.getEntitiesRecursive();
																		switch (__tmp8.index){
																			case 0:
																			{
																				string message8 = haxe.lang.Runtime.toString(__tmp8.@params[0]);
																				__return.__hx_invoke1_o(default(double), model.Result.Error(message8));
																				break;
																			}
																		
																			
																			case 1:
																			{
																				haxe.ds.StringMap<object> body3 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp8.@params[0]) ))) );
																				haxe.ds.StringMap<object> entities2 = body3;
																				__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																				break;
																			}
																		
																		}
																		
																	}
																	else {
																		__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																	}
																	
																	break;
																}
															
															}
															
														}
														else {
															// Taken when version after cleanup is 10 or more. No
															// numbered step is left, only the choice between an
															// entity load and immediate Success.
															double moment3 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
															if (( moment3 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
																model.Result __tmp9 = _g.playerComponent.getEntitiesRecursive();
																switch (__tmp9.index){
																	case 0:
																	{
																		string message9 = haxe.lang.Runtime.toString(__tmp9.@params[0]);
																		__return.__hx_invoke1_o(default(double), model.Result.Error(message9));
																		break;
																	}
																
																	
																	case 1:
																	{
																		haxe.ds.StringMap<object> body4 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp9.@params[0]) ))) );
																		haxe.ds.StringMap<object> entities3 = body4;
																		__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																		break;
																	}
																
																}
																
															}
															else {
																__return.__hx_invoke1_o(default(double), model.Nothing.Success);
															}
															
														}
														
														break;
													}
												
												}
												
											}
											else if (( _g.version < 9 )) {
												model.Result __tmp10 = _g.updatePVPLeague();
												switch (__tmp10.index){
													case 0:
													{
														string message10 = haxe.lang.Runtime.toString(__tmp10.@params[0]);
														__return.__hx_invoke1_o(default(double), model.Result.Error(message10));
														break;
													}
												
													
													case 1:
													{
														model.Nothing nothing13 = ( (model.Nothing) (__tmp10.@params[0]) );
														model.Nothing nothing14 = nothing13;
														// PVP step counted: 8 becomes 9.
														_g.version = ( (int) (( _g.version + 1 )) );
														// 9 is below 10, so doublePackQuestProgress runs
														// next; a version that had reached 10 would take the
														// else branch instead.
														if (( _g.version < 10 )) {
															model.Result __tmp11 = _g.doublePackQuestProgress();
															switch (__tmp11.index){
																case 0:
																{
																	string message11 = haxe.lang.Runtime.toString(__tmp11.@params[0]);
																	__return.__hx_invoke1_o(default(double), model.Result.Error(message11));
																	break;
																}
															
																
																case 1:
																{
																	model.Nothing nothing15 = ( (model.Nothing) (__tmp11.@params[0]) );
																	model.Nothing nothing16 = nothing15;
																	_g.version = ( (int) (( _g.version + 1 )) );
																	double moment4 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
																	if (( moment4 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
																		model.Result __tmp12 = _g.playerComponent.getEntitiesRecursive();
																		switch (__tmp12.index){
																			case 0:
																			{
																				string message12 = haxe.lang.Runtime.toString(__tmp12.@params[0]);
																				__return.__hx_invoke1_o(default(double), model.Result.Error(message12));
																				break;
																			}
																		
																			
																			case 1:
																			{
																				haxe.ds.StringMap<object> body5 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp12.@params[0]) ))) );
																				haxe.ds.StringMap<object> entities4 = body5;
																				__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																				break;
																			}
																		
																		}
																		
																	}
																	else {
																		__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																	}
																	
																	break;
																}
															
															}
															
														}
														else {
															// Version is 10 or more after the PVP increment, so
															// only the staleness test remains.
															double moment5 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
															if (( moment5 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
																model.Result __tmp13 = _g.playerComponent.getEntitiesRecursive();
																switch (__tmp13.index){
																	case 0:
																	{
																		string message13 = haxe.lang.Runtime.toString(__tmp13.@params[0]);
																		__return.__hx_invoke1_o(default(double), model.Result.Error(message13));
																		break;
																	}
																
																	
																	case 1:
																	{
																		haxe.ds.StringMap<object> body6 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp13.@params[0]) ))) );
																		haxe.ds.StringMap<object> entities5 = body6;
																		__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																		break;
																	}
																
																}
																
															}
															else {
																__return.__hx_invoke1_o(default(double), model.Nothing.Success);
															}
															
														}
														
														break;
													}
												
												}
												
											}
											else if (( _g.version < 10 )) {
												model.Result __tmp14 = _g.doublePackQuestProgress();
												switch (__tmp14.index){
													case 0:
													{
														string message14 = haxe.lang.Runtime.toString(__tmp14.@params[0]);
														__return.__hx_invoke1_o(default(double), model.Result.Error(message14));
														break;
													}
												
													
													case 1:
													{
														model.Nothing nothing17 = ( (model.Nothing) (__tmp14.@params[0]) );
														model.Nothing nothing18 = nothing17;
														// Pack step counted: 9 becomes 10 before the
														// staleness test.
														_g.version = ( (int) (( _g.version + 1 )) );
														double moment6 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
														if (( moment6 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
															model.Result __tmp15 = _g.playerComponent.getEntitiesRecursive();
															switch (__tmp15.index){
																case 0:
																{
																	string message15 = haxe.lang.Runtime.toString(__tmp15.@params[0]);
																	__return.__hx_invoke1_o(default(double), model.Result.Error(message15));
																	break;
																}
															
																
																case 1:
																{
																	haxe.ds.StringMap<object> body7 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp15.@params[0]) ))) );
																	haxe.ds.StringMap<object> entities6 = body7;
																	__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																	break;
																}
															
															}
															
														}
														else {
															__return.__hx_invoke1_o(default(double), model.Nothing.Success);
														}
														
														break;
													}
												
												}
												
											}
											else {
												// Version 10 or more at the threshold-8 test. All
												// numbered steps count as done, so only the
												// staleness gap decides between an entity load and
												// immediate Success.
												double moment7 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
												if (( moment7 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
													model.Result __tmp16 = _g.playerComponent.getEntitiesRecursive();
													switch (__tmp16.index){
														case 0:
														{
															string message16 = haxe.lang.Runtime.toString(__tmp16.@params[0]);
															__return.__hx_invoke1_o(default(double), model.Result.Error(message16));
															break;
														}
													
														
														case 1:
														{
															haxe.ds.StringMap<object> body8 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp16.@params[0]) ))) );
															haxe.ds.StringMap<object> entities7 = body8;
															__return.__hx_invoke1_o(default(double), model.Nothing.Success);
															break;
														}
													
													}
													
												}
												else {
													__return.__hx_invoke1_o(default(double), model.Nothing.Success);
												}
												
											}
											
											break;
										}
									
									}
									
								}
								else {
									// Else of the threshold-6 test after the ftue step, covering a
									// version of 6 or more. updateQuestPoiProgress is skipped, and
									// the threshold-7 increment and the threshold-8-to-10 cascade
									// follow exactly as in the quest-success branch above.
									if (( _g.version < 7 )) {
										_g.version = ( (int) (( _g.version + 1 )) );
									}
									
									if (( _g.version < 8 )) {
										// From here the blocks mirror the quest-success branch
										// step for step. A change to how any one step is handled
										// has to be repeated in every copy of that step in this
										// method.
										model.Result __tmp55 = _g.cleanupOldUnitSeenFlags();
										switch (__tmp55.index){
											case 0:
											{
												string message55 = haxe.lang.Runtime.toString(__tmp55.@params[0]);
												__return.__hx_invoke1_o(default(double), model.Result.Error(message55));
												break;
											}
										
											
											case 1:
											{
												model.Nothing nothing55 = ( (model.Nothing) (__tmp55.@params[0]) );
												model.Nothing nothing56 = nothing55;
												// Cleanup counted before the < 9 test, just as in
												// the other copies of this step.
												_g.version = ( (int) (( _g.version + 1 )) );
												if (( _g.version < 9 )) {
													model.Result __tmp56 = _g.updatePVPLeague();
													switch (__tmp56.index){
														case 0:
														{
															string message56 = haxe.lang.Runtime.toString(__tmp56.@params[0]);
															__return.__hx_invoke1_o(default(double), model.Result.Error(message56));
															break;
														}
													
														
														case 1:
														{
															model.Nothing nothing57 = ( (model.Nothing) (__tmp56.@params[0]) );
															model.Nothing nothing58 = nothing57;
															_g.version = ( (int) (( _g.version + 1 )) );
															if (( _g.version < 10 )) {
																// doublePackQuestProgress, with the same error
																// forwarding and version increment as its other
																// copies.
																model.Result __tmp57 = _g.doublePackQuestProgress();
																switch (__tmp57.index){
																	case 0:
																	{
																		string message57 = haxe.lang.Runtime.toString(__tmp57.@params[0]);
																		__return.__hx_invoke1_o(default(double), model.Result.Error(message57));
																		break;
																	}
																
																	
																	case 1:
																	{
																		model.Nothing nothing59 = ( (model.Nothing) (__tmp57.@params[0]) );
																		model.Nothing nothing60 = nothing59;
																		_g.version = ( (int) (( _g.version + 1 )) );
																		// Same strict staleness comparison against
																		// STALE_PLAYER_TIME_MS as on every other success
																		// path.
																		double moment28 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
																		if (( moment28 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
																			model.Result __tmp58 = _g.playerComponent.getEntitiesRecursive();
																			switch (__tmp58.index){
																				case 0:
																				{
																					string message58 = haxe.lang.Runtime.toString(__tmp58.@params[0]);
																					__return.__hx_invoke1_o(default(double), model.Result.Error(message58));
																					break;
																				}
																			
																				
																				case 1:
																				{
																					haxe.ds.StringMap<object> body29 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp58.@params[0]) ))) );
																					haxe.ds.StringMap<object> entities28 = body29;
																					__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																					break;
																				}
																			
																			}
																			
																		}
																		else {
																			__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																		}
																		
																		break;
																	}
																
																}
																
															}
															else {
																// Version has reached 10 after the PVP increment in
																// this copy, so doublePackQuestProgress is skipped.
																double moment29 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
																if (( moment29 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
																	model.Result __tmp59 = _g.playerComponent.getEntitiesRecursive();
																	switch (__tmp59.index){
																		case 0:
																		{
																			string message59 = haxe.lang.Runtime.toString(__tmp59.@params[0]);
																			__return.__hx_invoke1_o(default(double), model.Result.Error(message59));
																			break;
																		}
																	
																		
																		case 1:
																		{
																			haxe.ds.StringMap<object> body30 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp59.@params[0]) ))) );
																			haxe.ds.StringMap<object> entities29 = body30;
																			__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																			break;
																		}
																	
																	}
																	
																}
																else {
																	__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																}
																
															}
															
															break;
														}
													
													}
													
												}
												else if (( _g.version < 10 )) {
													// Version 9 after cleanup in this copy: PVP is
													// skipped, doublePackQuestProgress runs.
													model.Result __tmp60 = _g.doublePackQuestProgress();
													switch (__tmp60.index){
														case 0:
														{
															string message60 = haxe.lang.Runtime.toString(__tmp60.@params[0]);
															__return.__hx_invoke1_o(default(double), model.Result.Error(message60));
															break;
														}
													
														
														case 1:
														{
															model.Nothing nothing61 = ( (model.Nothing) (__tmp60.@params[0]) );
															model.Nothing nothing62 = nothing61;
															_g.version = ( (int) (( _g.version + 1 )) );
															double moment30 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
															if (( moment30 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
																model.Result __tmp61 = _g.playerComponent.getEntitiesRecursive();
																switch (__tmp61.index){
																	case 0:
																	{
																		string message61 = haxe.lang.Runtime.toString(__tmp61.@params[0]);
																		__return.__hx_invoke1_o(default(double), model.Result.Error(message61));
																		break;
																	}
																
																	
																	case 1:
																	{
																		haxe.ds.StringMap<object> body31 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp61.@params[0]) ))) );
																		haxe.ds.StringMap<object> entities30 = body31;
																		__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																		break;
																	}
																
																}
																
															}
															else {
																__return.__hx_invoke1_o(default(double), model.Nothing.Success);
															}
															
															break;
														}
													
													}
													
												}
												else {
													// No step left in this copy of the cascade:
													// staleness alone decides the outcome.
													double moment31 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
													if (( moment31 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
														model.Result __tmp62 = _g.playerComponent.getEntitiesRecursive();
														switch (__tmp62.index){
															case 0:
															{
																string message62 = haxe.lang.Runtime.toString(__tmp62.@params[0]);
																__return.__hx_invoke1_o(default(double), model.Result.Error(message62));
																break;
															}
														
															
															case 1:
															{
																haxe.ds.StringMap<object> body32 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp62.@params[0]) ))) );
																haxe.ds.StringMap<object> entities31 = body32;
																__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																break;
															}
														
														}
														
													}
													else {
														__return.__hx_invoke1_o(default(double), model.Nothing.Success);
													}
													
												}
												
												break;
											}
										
										}
										
									}
									else if (( _g.version < 9 )) {
										// Version exactly 8 in this copy: cleanup is skipped and
										// updatePVPLeague runs.
										model.Result __tmp17 = _g.updatePVPLeague();
										switch (__tmp17.index){
											case 0:
											{
												string message17 = haxe.lang.Runtime.toString(__tmp17.@params[0]);
												__return.__hx_invoke1_o(default(double), model.Result.Error(message17));
												break;
											}
										
											
											case 1:
											{
												model.Nothing nothing19 = ( (model.Nothing) (__tmp17.@params[0]) );
												model.Nothing nothing20 = nothing19;
												_g.version = ( (int) (( _g.version + 1 )) );
												if (( _g.version < 10 )) {
													// 9 is still below 10, so doublePackQuestProgress
													// follows the PVP step.
													model.Result __tmp18 = _g.doublePackQuestProgress();
													switch (__tmp18.index){
														case 0:
														{
															string message18 = haxe.lang.Runtime.toString(__tmp18.@params[0]);
															__return.__hx_invoke1_o(default(double), model.Result.Error(message18));
															break;
														}
													
														
														case 1:
														{
															model.Nothing nothing21 = ( (model.Nothing) (__tmp18.@params[0]) );
															model.Nothing nothing22 = nothing21;
															_g.version = ( (int) (( _g.version + 1 )) );
															double moment8 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
															if (( moment8 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
																model.Result __tmp19 = _g.playerComponent.getEntitiesRecursive();
																switch (__tmp19.index){
																	case 0:
																	{
																		string message19 = haxe.lang.Runtime.toString(__tmp19.@params[0]);
																		__return.__hx_invoke1_o(default(double), model.Result.Error(message19));
																		break;
																	}
																
																	
																	case 1:
																	{
																		haxe.ds.StringMap<object> body9 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp19.@params[0]) ))) );
																		haxe.ds.StringMap<object> entities8 = body9;
																		__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																		break;
																	}
																
																}
																
															}
															else {
																__return.__hx_invoke1_o(default(double), model.Nothing.Success);
															}
															
															break;
														}
													
													}
													
												}
												else {
													// PVP pushed version to 10 or more, so only the
													// staleness check is left.
													double moment9 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
													if (( moment9 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
														model.Result __tmp20 = _g.playerComponent.getEntitiesRecursive();
														switch (__tmp20.index){
															case 0:
															{
																string message20 = haxe.lang.Runtime.toString(__tmp20.@params[0]);
																__return.__hx_invoke1_o(default(double), model.Result.Error(message20));
																break;
															}
														
															
															case 1:
															{
																haxe.ds.StringMap<object> body10 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp20.@params[0]) ))) );
																haxe.ds.StringMap<object> entities9 = body10;
																__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																break;
															}
														
														}
														
													}
													else {
														__return.__hx_invoke1_o(default(double), model.Nothing.Success);
													}
													
												}
												
												break;
											}
										
										}
										
									}
									else if (( _g.version < 10 )) {
										// Version exactly 9 in this copy: only
										// doublePackQuestProgress remains before the staleness
										// check.
										model.Result __tmp21 = _g.doublePackQuestProgress();
										switch (__tmp21.index){
											case 0:
											{
												string message21 = haxe.lang.Runtime.toString(__tmp21.@params[0]);
												__return.__hx_invoke1_o(default(double), model.Result.Error(message21));
												break;
											}
										
											
											case 1:
											{
												model.Nothing nothing23 = ( (model.Nothing) (__tmp21.@params[0]) );
												model.Nothing nothing24 = nothing23;
												_g.version = ( (int) (( _g.version + 1 )) );
												double moment10 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
												if (( moment10 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
													model.Result __tmp22 = _g.playerComponent.getEntitiesRecursive();
													switch (__tmp22.index){
														case 0:
														{
															string message22 = haxe.lang.Runtime.toString(__tmp22.@params[0]);
															__return.__hx_invoke1_o(default(double), model.Result.Error(message22));
															break;
														}
													
														
														case 1:
														{
															haxe.ds.StringMap<object> body11 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp22.@params[0]) ))) );
															haxe.ds.StringMap<object> entities10 = body11;
															__return.__hx_invoke1_o(default(double), model.Nothing.Success);
															break;
														}
													
													}
													
												}
												else {
													__return.__hx_invoke1_o(default(double), model.Nothing.Success);
												}
												
												break;
											}
										
										}
										
									}
									else {
										// Version 10 or more here, so no numbered step runs.
										double moment11 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
										if (( moment11 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
											model.Result __tmp23 = _g.playerComponent.getEntitiesRecursive();
											switch (__tmp23.index){
												case 0:
												{
													string message23 = haxe.lang.Runtime.toString(__tmp23.@params[0]);
													__return.__hx_invoke1_o(default(double), model.Result.Error(message23));
													break;
												}
											
												
												case 1:
												{
													haxe.ds.StringMap<object> body12 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp23.@params[0]) ))) );
													haxe.ds.StringMap<object> entities11 = body12;
													__return.__hx_invoke1_o(default(double), model.Nothing.Success);
													break;
												}
											
											}
											
										}
										else {
											__return.__hx_invoke1_o(default(double), model.Nothing.Success);
										}
										
									}
									
								}
								
								break;
							}
						
						}
						
					}
					else if (( _g.version < 6 )) {
						model.Result __tmp24 = _g.updateQuestPoiProgress();
						switch (__tmp24.index){
							case 0:
							{
								string message24 = haxe.lang.Runtime.toString(__tmp24.@params[0]);
								// An error here leaves version at 5 in the walk from entry 4: only
								// the increment for the preceding step's success has been made.
								__return.__hx_invoke1_o(default(double), model.Result.Error(message24));
								break;
							}
						
							
							case 1:
							{
								model.Nothing nothing25 = ( (model.Nothing) (__tmp24.@params[0]) );
								model.Nothing nothing26 = nothing25;
								// Quest step counted. In the walk from entry 4, the 5 becomes 6.
								_g.version = ( (int) (( _g.version + 1 )) );
								// In the walk from entry 4, the 6 is below 7 and becomes 7 without
								// any step running.
								if (( _g.version < 7 )) {
									_g.version = ( (int) (( _g.version + 1 )) );
								}
								
								// In the walk from entry 4, 7 is below 8, so
								// cleanupOldUnitSeenFlags runs. On success, updatePVPLeague runs
								// at 8 and doublePackQuestProgress at 9.
								if (( _g.version < 8 )) {
									model.Result __tmp25 = _g.cleanupOldUnitSeenFlags();
									switch (__tmp25.index){
										case 0:
										{
											string message25 = haxe.lang.Runtime.toString(__tmp25.@params[0]);
											__return.__hx_invoke1_o(default(double), model.Result.Error(message25));
											break;
										}
									
										
										case 1:
										{
											model.Nothing nothing27 = ( (model.Nothing) (__tmp25.@params[0]) );
											model.Nothing nothing28 = nothing27;
											// Cleanup counted. In the walk from entry 4, the 7
											// becomes 8.
											_g.version = ( (int) (( _g.version + 1 )) );
											if (( _g.version < 9 )) {
												model.Result __tmp26 = _g.updatePVPLeague();
												switch (__tmp26.index){
													case 0:
													{
														string message26 = haxe.lang.Runtime.toString(__tmp26.@params[0]);
														__return.__hx_invoke1_o(default(double), model.Result.Error(message26));
														break;
													}
												
													
													case 1:
													{
														model.Nothing nothing29 = ( (model.Nothing) (__tmp26.@params[0]) );
														model.Nothing nothing30 = nothing29;
														// PVP counted. In the walk from entry 4, the 8
														// becomes 9.
														_g.version = ( (int) (( _g.version + 1 )) );
														if (( _g.version < 10 )) {
															model.Result __tmp27 = _g.doublePackQuestProgress();
															switch (__tmp27.index){
																case 0:
																{
																	string message27 = haxe.lang.Runtime.toString(__tmp27.@params[0]);
																	__return.__hx_invoke1_o(default(double), model.Result.Error(message27));
																	break;
																}
															
																
																case 1:
																{
																	model.Nothing nothing31 = ( (model.Nothing) (__tmp27.@params[0]) );
																	model.Nothing nothing32 = nothing31;
																	// In the walk from entry 4, doublePackQuestProgress
																	// leaves version at 10, and the staleness test
																	// follows.
																	_g.version = ( (int) (( _g.version + 1 )) );
																	// The gap is recomputed from the current clock here,
																	// after all step methods have run, not from a value
																	// taken at the start of the call.
																	double moment12 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
																	if (( moment12 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
																		model.Result __tmp28 = _g.playerComponent.getEntitiesRecursive();
																		switch (__tmp28.index){
																			case 0:
																			{
																				string message28 = haxe.lang.Runtime.toString(__tmp28.@params[0]);
																				__return.__hx_invoke1_o(default(double), model.Result.Error(message28));
																				break;
																			}
																		
																			
																			case 1:
																			{
																				haxe.ds.StringMap<object> body13 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp28.@params[0]) ))) );
																				haxe.ds.StringMap<object> entities12 = body13;
																				__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																				break;
																			}
																		
																		}
																		
																	}
																	else {
																		__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																	}
																	
																	break;
																}
															
															}
															
														}
														else {
															// Version 10 or more after the PVP increment in this
															// branch, so only the staleness check is left.
															double moment13 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
															if (( moment13 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
																model.Result __tmp29 = _g.playerComponent.getEntitiesRecursive();
																switch (__tmp29.index){
																	case 0:
																	{
																		string message29 = haxe.lang.Runtime.toString(__tmp29.@params[0]);
																		__return.__hx_invoke1_o(default(double), model.Result.Error(message29));
																		break;
																	}
																
																	
																	case 1:
																	{
																		haxe.ds.StringMap<object> body14 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp29.@params[0]) ))) );
																		haxe.ds.StringMap<object> entities13 = body14;
																		__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																		break;
																	}
																
																}
																
															}
															else {
																__return.__hx_invoke1_o(default(double), model.Nothing.Success);
															}
															
														}
														
														break;
													}
												
												}
												
											}
											else if (( _g.version < 10 )) {
												// Version 9 after cleanup in this branch:
												// doublePackQuestProgress runs without PVP.
												model.Result __tmp30 = _g.doublePackQuestProgress();
												switch (__tmp30.index){
													case 0:
													{
														string message30 = haxe.lang.Runtime.toString(__tmp30.@params[0]);
														__return.__hx_invoke1_o(default(double), model.Result.Error(message30));
														break;
													}
												
													
													case 1:
													{
														model.Nothing nothing33 = ( (model.Nothing) (__tmp30.@params[0]) );
														model.Nothing nothing34 = nothing33;
														_g.version = ( (int) (( _g.version + 1 )) );
														double moment14 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
														if (( moment14 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
															model.Result __tmp31 = _g.playerComponent.getEntitiesRecursive();
															switch (__tmp31.index){
																case 0:
																{
																	string message31 = haxe.lang.Runtime.toString(__tmp31.@params[0]);
																	__return.__hx_invoke1_o(default(double), model.Result.Error(message31));
																	break;
																}
															
																
																case 1:
																{
																	haxe.ds.StringMap<object> body15 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp31.@params[0]) ))) );
																	haxe.ds.StringMap<object> entities14 = body15;
																	__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																	break;
																}
															
															}
															
														}
														else {
															__return.__hx_invoke1_o(default(double), model.Nothing.Success);
														}
														
														break;
													}
												
												}
												
											}
											else {
												// Version 10 or more after cleanup: staleness alone
												// decides.
												double moment15 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
												if (( moment15 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
													model.Result __tmp32 = _g.playerComponent.getEntitiesRecursive();
													switch (__tmp32.index){
														case 0:
														{
															string message32 = haxe.lang.Runtime.toString(__tmp32.@params[0]);
															__return.__hx_invoke1_o(default(double), model.Result.Error(message32));
															break;
														}
													
														
														case 1:
														{
															haxe.ds.StringMap<object> body16 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp32.@params[0]) ))) );
															haxe.ds.StringMap<object> entities15 = body16;
															__return.__hx_invoke1_o(default(double), model.Nothing.Success);
															break;
														}
													
													}
													
												}
												else {
													__return.__hx_invoke1_o(default(double), model.Nothing.Success);
												}
												
											}
											
											break;
										}
									
									}
									
								}
								else if (( _g.version < 9 )) {
									// Version exactly 8 at the threshold-8 test of this branch:
									// cleanup is skipped and updatePVPLeague runs.
									model.Result __tmp33 = _g.updatePVPLeague();
									switch (__tmp33.index){
										case 0:
										{
											string message33 = haxe.lang.Runtime.toString(__tmp33.@params[0]);
											__return.__hx_invoke1_o(default(double), model.Result.Error(message33));
											break;
										}
									
										
										case 1:
										{
											model.Nothing nothing35 = ( (model.Nothing) (__tmp33.@params[0]) );
											model.Nothing nothing36 = nothing35;
											_g.version = ( (int) (( _g.version + 1 )) );
											if (( _g.version < 10 )) {
												model.Result __tmp34 = _g.doublePackQuestProgress();
												switch (__tmp34.index){
													case 0:
													{
														string message34 = haxe.lang.Runtime.toString(__tmp34.@params[0]);
														__return.__hx_invoke1_o(default(double), model.Result.Error(message34));
														break;
													}
												
													
													case 1:
													{
														model.Nothing nothing37 = ( (model.Nothing) (__tmp34.@params[0]) );
														model.Nothing nothing38 = nothing37;
														_g.version = ( (int) (( _g.version + 1 )) );
														double moment16 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
														if (( moment16 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
															model.Result __tmp35 = _g.playerComponent.getEntitiesRecursive();
															switch (__tmp35.index){
																case 0:
																{
																	string message35 = haxe.lang.Runtime.toString(__tmp35.@params[0]);
																	__return.__hx_invoke1_o(default(double), model.Result.Error(message35));
																	break;
																}
															
																
																case 1:
																{
																	haxe.ds.StringMap<object> body17 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp35.@params[0]) ))) );
																	haxe.ds.StringMap<object> entities16 = body17;
																	__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																	break;
																}
															
															}
															
														}
														else {
															__return.__hx_invoke1_o(default(double), model.Nothing.Success);
														}
														
														break;
													}
												
												}
												
											}
											else {
												double moment17 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
												if (( moment17 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
													model.Result __tmp36 = _g.playerComponent.getEntitiesRecursive();
													switch (__tmp36.index){
														case 0:
														{
															string message36 = haxe.lang.Runtime.toString(__tmp36.@params[0]);
															__return.__hx_invoke1_o(default(double), model.Result.Error(message36));
															break;
														}
													
														
														case 1:
														{
															haxe.ds.StringMap<object> body18 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp36.@params[0]) ))) );
															haxe.ds.StringMap<object> entities17 = body18;
															__return.__hx_invoke1_o(default(double), model.Nothing.Success);
															break;
														}
													
													}
													
												}
												else {
													__return.__hx_invoke1_o(default(double), model.Nothing.Success);
												}
												
											}
											
											break;
										}
									
									}
									
								}
								else if (( _g.version < 10 )) {
									// Version exactly 9 at the threshold-8 test: only
									// doublePackQuestProgress runs before the staleness check.
									model.Result __tmp37 = _g.doublePackQuestProgress();
									switch (__tmp37.index){
										case 0:
										{
											string message37 = haxe.lang.Runtime.toString(__tmp37.@params[0]);
											__return.__hx_invoke1_o(default(double), model.Result.Error(message37));
											break;
										}
									
										
										case 1:
										{
											model.Nothing nothing39 = ( (model.Nothing) (__tmp37.@params[0]) );
											model.Nothing nothing40 = nothing39;
											_g.version = ( (int) (( _g.version + 1 )) );
											double moment18 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
											if (( moment18 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
												model.Result __tmp38 = _g.playerComponent.getEntitiesRecursive();
												switch (__tmp38.index){
													case 0:
													{
														string message38 = haxe.lang.Runtime.toString(__tmp38.@params[0]);
														__return.__hx_invoke1_o(default(double), model.Result.Error(message38));
														break;
													}
												
													
													case 1:
													{
														haxe.ds.StringMap<object> body19 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp38.@params[0]) ))) );
														haxe.ds.StringMap<object> entities18 = body19;
														__return.__hx_invoke1_o(default(double), model.Nothing.Success);
														break;
													}
												
												}
												
											}
											else {
												__return.__hx_invoke1_o(default(double), model.Nothing.Success);
											}
											
											break;
										}
									
									}
									
								}
								else {
									// Version 10 or more at the threshold-8 test of this branch:
									// no numbered step runs.
									double moment19 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
									if (( moment19 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
										model.Result __tmp39 = _g.playerComponent.getEntitiesRecursive();
										switch (__tmp39.index){
											case 0:
											{
												string message39 = haxe.lang.Runtime.toString(__tmp39.@params[0]);
												__return.__hx_invoke1_o(default(double), model.Result.Error(message39));
												break;
											}
										
											
											case 1:
											{
												haxe.ds.StringMap<object> body20 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp39.@params[0]) ))) );
												haxe.ds.StringMap<object> entities19 = body20;
												__return.__hx_invoke1_o(default(double), model.Nothing.Success);
												break;
											}
										
										}
										
									}
									else {
										__return.__hx_invoke1_o(default(double), model.Nothing.Success);
									}
									
								}
								
								break;
							}
						
						}
						
					}
					else {
						// Reached when version after the first increment is 6 or more, so neither
						// the ftue nor the quest step runs. Example: entry 7 becomes 8, skips both
						// the < 7 increment and the < 8 cleanup, and continues with
						// updatePVPLeague.
						if (( _g.version < 7 )) {
							// A version of exactly 6 is moved to 7 here without a step. Example:
							// entry 5 becomes 6 at the first increment, then 7 here, then runs
							// cleanup at 7, PVP at 8 and doublePackQuestProgress at 9.
							_g.version = ( (int) (( _g.version + 1 )) );
						}
						
						if (( _g.version < 8 )) {
							// Entries 5 and 6 both arrive here with version 7 and begin their real
							// work with cleanupOldUnitSeenFlags.
							model.Result __tmp40 = _g.cleanupOldUnitSeenFlags();
							switch (__tmp40.index){
								case 0:
								{
									string message40 = haxe.lang.Runtime.toString(__tmp40.@params[0]);
									__return.__hx_invoke1_o(default(double), model.Result.Error(message40));
									break;
								}
							
								
								case 1:
								{
									model.Nothing nothing41 = ( (model.Nothing) (__tmp40.@params[0]) );
									model.Nothing nothing42 = nothing41;
									// Cleanup counted. For entries 5 and 6, the 7 becomes 8.
									_g.version = ( (int) (( _g.version + 1 )) );
									if (( _g.version < 9 )) {
										model.Result __tmp41 = _g.updatePVPLeague();
										switch (__tmp41.index){
											case 0:
											{
												string message41 = haxe.lang.Runtime.toString(__tmp41.@params[0]);
												__return.__hx_invoke1_o(default(double), model.Result.Error(message41));
												break;
											}
										
											
											case 1:
											{
												model.Nothing nothing43 = ( (model.Nothing) (__tmp41.@params[0]) );
												model.Nothing nothing44 = nothing43;
												// PVP counted. For entries 5 and 6, the 8 becomes 9.
												_g.version = ( (int) (( _g.version + 1 )) );
												if (( _g.version < 10 )) {
													model.Result __tmp42 = _g.doublePackQuestProgress();
													switch (__tmp42.index){
														case 0:
														{
															string message42 = haxe.lang.Runtime.toString(__tmp42.@params[0]);
															__return.__hx_invoke1_o(default(double), model.Result.Error(message42));
															break;
														}
													
														
														case 1:
														{
															model.Nothing nothing45 = ( (model.Nothing) (__tmp42.@params[0]) );
															model.Nothing nothing46 = nothing45;
															// doublePackQuestProgress counted. For entries 5 and
															// 6, version ends at 10.
															_g.version = ( (int) (( _g.version + 1 )) );
															double moment20 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
															if (( moment20 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
																model.Result __tmp43 = _g.playerComponent.getEntitiesRecursive();
																switch (__tmp43.index){
																	case 0:
																	{
																		string message43 = haxe.lang.Runtime.toString(__tmp43.@params[0]);
																		__return.__hx_invoke1_o(default(double), model.Result.Error(message43));
																		break;
																	}
																
																	
																	case 1:
																	{
																		haxe.ds.StringMap<object> body21 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp43.@params[0]) ))) );
																		haxe.ds.StringMap<object> entities20 = body21;
																		__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																		break;
																	}
																
																}
																
															}
															else {
																__return.__hx_invoke1_o(default(double), model.Nothing.Success);
															}
															
															break;
														}
													
													}
													
												}
												else {
													// Version 10 or more after PVP in this branch, so
													// doublePackQuestProgress is skipped.
													double moment21 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
													if (( moment21 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
														model.Result __tmp44 = _g.playerComponent.getEntitiesRecursive();
														switch (__tmp44.index){
															case 0:
															{
																string message44 = haxe.lang.Runtime.toString(__tmp44.@params[0]);
																__return.__hx_invoke1_o(default(double), model.Result.Error(message44));
																break;
															}
														
															
															case 1:
															{
																haxe.ds.StringMap<object> body22 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp44.@params[0]) ))) );
																haxe.ds.StringMap<object> entities21 = body22;
																__return.__hx_invoke1_o(default(double), model.Nothing.Success);
																break;
															}
														
														}
														
													}
													else {
														__return.__hx_invoke1_o(default(double), model.Nothing.Success);
													}
													
												}
												
												break;
											}
										
										}
										
									}
									else if (( _g.version < 10 )) {
										// Version 9 after cleanup in this branch: PVP is skipped.
										model.Result __tmp45 = _g.doublePackQuestProgress();
										switch (__tmp45.index){
											case 0:
											{
												string message45 = haxe.lang.Runtime.toString(__tmp45.@params[0]);
												__return.__hx_invoke1_o(default(double), model.Result.Error(message45));
												break;
											}
										
											
											case 1:
											{
												model.Nothing nothing47 = ( (model.Nothing) (__tmp45.@params[0]) );
												model.Nothing nothing48 = nothing47;
												_g.version = ( (int) (( _g.version + 1 )) );
												double moment22 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
												if (( moment22 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
													model.Result __tmp46 = _g.playerComponent.getEntitiesRecursive();
													switch (__tmp46.index){
														case 0:
														{
															string message46 = haxe.lang.Runtime.toString(__tmp46.@params[0]);
															__return.__hx_invoke1_o(default(double), model.Result.Error(message46));
															break;
														}
													
														
														case 1:
														{
															haxe.ds.StringMap<object> body23 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp46.@params[0]) ))) );
															haxe.ds.StringMap<object> entities22 = body23;
															__return.__hx_invoke1_o(default(double), model.Nothing.Success);
															break;
														}
													
													}
													
												}
												else {
													__return.__hx_invoke1_o(default(double), model.Nothing.Success);
												}
												
												break;
											}
										
										}
										
									}
									else {
										// Version 10 or more after cleanup: only the staleness
										// check runs.
										double moment23 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
										if (( moment23 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
											model.Result __tmp47 = _g.playerComponent.getEntitiesRecursive();
											switch (__tmp47.index){
												case 0:
												{
													string message47 = haxe.lang.Runtime.toString(__tmp47.@params[0]);
													__return.__hx_invoke1_o(default(double), model.Result.Error(message47));
													break;
												}
											
												
												case 1:
												{
													haxe.ds.StringMap<object> body24 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp47.@params[0]) ))) );
													haxe.ds.StringMap<object> entities23 = body24;
													__return.__hx_invoke1_o(default(double), model.Nothing.Success);
													break;
												}
											
											}
											
										}
										else {
											__return.__hx_invoke1_o(default(double), model.Nothing.Success);
										}
										
									}
									
									break;
								}
							
							}
							
						}
						else if (( _g.version < 9 )) {
							// Version exactly 8 here, as for entry 7: updatePVPLeague is the first
							// step method called on this path.
							model.Result __tmp48 = _g.updatePVPLeague();
							switch (__tmp48.index){
								case 0:
								{
									string message48 = haxe.lang.Runtime.toString(__tmp48.@params[0]);
									__return.__hx_invoke1_o(default(double), model.Result.Error(message48));
									break;
								}
							
								
								case 1:
								{
									model.Nothing nothing49 = ( (model.Nothing) (__tmp48.@params[0]) );
									model.Nothing nothing50 = nothing49;
									// For entry 7, the 8 becomes 9 after the PVP step.
									_g.version = ( (int) (( _g.version + 1 )) );
									if (( _g.version < 10 )) {
										model.Result __tmp49 = _g.doublePackQuestProgress();
										switch (__tmp49.index){
											case 0:
											{
												string message49 = haxe.lang.Runtime.toString(__tmp49.@params[0]);
												__return.__hx_invoke1_o(default(double), model.Result.Error(message49));
												break;
											}
										
											
											case 1:
											{
												model.Nothing nothing51 = ( (model.Nothing) (__tmp49.@params[0]) );
												model.Nothing nothing52 = nothing51;
												// For entry 7, version reaches 10 after
												// doublePackQuestProgress.
												_g.version = ( (int) (( _g.version + 1 )) );
												double moment24 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
												if (( moment24 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
													model.Result __tmp50 = _g.playerComponent.getEntitiesRecursive();
													switch (__tmp50.index){
														case 0:
														{
															string message50 = haxe.lang.Runtime.toString(__tmp50.@params[0]);
															__return.__hx_invoke1_o(default(double), model.Result.Error(message50));
															break;
														}
													
														
														case 1:
														{
															haxe.ds.StringMap<object> body25 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp50.@params[0]) ))) );
															haxe.ds.StringMap<object> entities24 = body25;
															__return.__hx_invoke1_o(default(double), model.Nothing.Success);
															break;
														}
													
													}
													
												}
												else {
													__return.__hx_invoke1_o(default(double), model.Nothing.Success);
												}
												
												break;
											}
										
										}
										
									}
									else {
										// Version 10 or more after PVP: no pack step runs.
										double moment25 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
										if (( moment25 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
											model.Result __tmp51 = _g.playerComponent.getEntitiesRecursive();
											switch (__tmp51.index){
												case 0:
												{
													string message51 = haxe.lang.Runtime.toString(__tmp51.@params[0]);
													__return.__hx_invoke1_o(default(double), model.Result.Error(message51));
													break;
												}
											
												
												case 1:
												{
													haxe.ds.StringMap<object> body26 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp51.@params[0]) ))) );
													haxe.ds.StringMap<object> entities25 = body26;
													__return.__hx_invoke1_o(default(double), model.Nothing.Success);
													break;
												}
											
											}
											
										}
										else {
											__return.__hx_invoke1_o(default(double), model.Nothing.Success);
										}
										
									}
									
									break;
								}
							
							}
							
						}
						else if (( _g.version < 10 )) {
							// Version exactly 9 here, as for entry 8: doublePackQuestProgress is
							// the only step method called on this path.
							model.Result __tmp52 = _g.doublePackQuestProgress();
							switch (__tmp52.index){
								case 0:
								{
									string message52 = haxe.lang.Runtime.toString(__tmp52.@params[0]);
									__return.__hx_invoke1_o(default(double), model.Result.Error(message52));
									break;
								}
							
								
								case 1:
								{
									model.Nothing nothing53 = ( (model.Nothing) (__tmp52.@params[0]) );
									model.Nothing nothing54 = nothing53;
									// For entry 8, the 9 becomes 10 before the staleness test.
									_g.version = ( (int) (( _g.version + 1 )) );
									double moment26 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
									if (( moment26 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
										model.Result __tmp53 = _g.playerComponent.getEntitiesRecursive();
										switch (__tmp53.index){
											case 0:
											{
												string message53 = haxe.lang.Runtime.toString(__tmp53.@params[0]);
												__return.__hx_invoke1_o(default(double), model.Result.Error(message53));
												break;
											}
										
											
											case 1:
											{
												haxe.ds.StringMap<object> body27 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp53.@params[0]) ))) );
												haxe.ds.StringMap<object> entities26 = body27;
												__return.__hx_invoke1_o(default(double), model.Nothing.Success);
												break;
											}
										
										}
										
									}
									else {
										__return.__hx_invoke1_o(default(double), model.Nothing.Success);
									}
									
									break;
								}
							
							}
							
						}
						else {
							// Version 10 or more after the first increment, as for entry 9 or
							// higher. No step method runs and version is not changed again, so the
							// call reduces to the staleness check.
							double moment27 = utils.DateUtils.now() - _g.entity.lastUpdateTime.value;
							if (( moment27 > PlayerUpgradeComponent.STALE_PLAYER_TIME_MS )) {
								model.Result __tmp54 = _g.playerComponent.getEntitiesRecursive();
								switch (__tmp54.index){
									case 0:
									{
										string message54 = haxe.lang.Runtime.toString(__tmp54.@params[0]);
										__return.__hx_invoke1_o(default(double), model.Result.Error(message54));
										break;
									}
								
									
									case 1:
									{
										haxe.ds.StringMap<object> body28 = ( (haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(( (haxe.ds.StringMap) (__tmp54.@params[0]) ))) );
										haxe.ds.StringMap<object> entities27 = body28;
										// Even when no numbered step ran, a stale player is
										// reported as successful only after getEntitiesRecursive
										// succeeds.
										__return.__hx_invoke1_o(default(double), model.Nothing.Success);
										break;
									}
								
								}
								
							}
							else {
								// A version at or past 10 with a fresh player gives Success with
								// no calls on the component beyond reading its fields.
								__return.__hx_invoke1_o(default(double), model.Nothing.Success);
							}
							
						}
						
					}
					
					
					break;
				}
			
			}
			
			
			// The method's own return is null on every path. By this point __return has been
			// called once whenever the Result index was 0 or 1, and not at all for any other
			// index.
			return default(object);
		}
		
		
	}
}
