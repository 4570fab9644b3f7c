/*
 * Continues a player data upgrade once an earlier step reports back, then runs the remaining
 * numbered migrations on the owning PlayerUpgradeComponent in a fixed order. The owner's version
 * field is the shared state. Each step runs only while version is below its threshold (5, 6, 7, 8,
 * 9, then 10) and adds one to version when it succeeds, so work resumes from whatever version the
 * player already has. After those steps, a player whose last update is older than
 * STALE_PLAYER_TIME_MS also gets a recursive entity walk. The first Error ends the chain and goes
 * to the stored callback; otherwise the callback receives Nothing.Success.
 */
namespace model.component.player {
    /// <summary>
    /// Holds the owning component and the final callback as fields, so the one-argument invoke
    /// entry below can pick the upgrade up again when it is called with the preceding step's
    /// Result. Subclassing haxe.lang.Function lets an instance be passed and called anywhere the
    /// Haxe runtime expects a function value. The deep nesting in the body is one decision chain.
    /// Each else or else-if branch replays the same remaining steps for a different starting
    /// version, so a change to one step's handling must be made in every copy of that step to keep
    /// all entry points consistent.
    /// </summary>
    public class PlayerUpgradeComponent_upgrade_90__Fun_0 : haxe.lang.Function {
        /// <summary>
        /// Component whose version counter, migration methods, entity and player component the
        /// invoke body uses. The body changes its version in place, so each increment made here is
        /// already visible on the owner when the callback runs, whether the run ended in success or
        /// error.
        /// </summary>
        public PlayerUpgradeComponent _g;
        /// <summary>
        /// Final continuation for the whole chain. Every branch the body handles ends by calling it
        /// once, with either a Result.Error holding a message or Nothing.Success, and always with 0
        /// in the numeric argument slot.
        /// </summary>
        public haxe.lang.Function __return;
        /// <summary>
        /// Stores both captured values without checking them. A null owner or callback only fails
        /// later, when the invoke body first reads through it. base(1, 0) passes the Haxe Function
        /// base its constructor values; this class overrides only the one-argument object invoke.
        /// </summary>
        public PlayerUpgradeComponent_upgrade_90__Fun_0(PlayerUpgradeComponent _g, haxe.lang.Function __return) : base(1, 0) {
            this._g = _g;
            this.__return = __return;
        }

        /// <summary>
        /// One-argument call path of the Haxe runtime. The argument arrives either as a raw double
        /// in __fn_float1 or as an object in __fn_dyn1, and Runtime.undefined in the object slot
        /// means the double carries it. The outcome is never returned: it is delivered only through
        /// the stored callback, and the method itself returns null.
        /// </summary>
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The fields are copied to locals once. The long nested body then works on the same
            // owner and callback throughout, even if a migration call were to reassign the fields
            // of this closure while it runs.
            global::model.component.player.PlayerUpgradeComponent owner = this._g;
            // Every exit below calls this local exactly once per handled path. A step that fails
            // hands its message here and stops. A full run hands Nothing.Success here after the
            // staleness check.
            global::haxe.lang.Function callback = this.__return;
            // Unpacks the argument by the Haxe convention. When the object slot is
            // Runtime.undefined, the double is boxed and cast to Result, which throws
            // InvalidCastException because a boxed double is not a Result. Otherwise the object
            // itself is cast. A wrong type therefore fails here, before version is touched, and
            // the callback is never reached.
            global::model.Result upgradeResult = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.Result) ((object) (__fn_float1) )) : ((global::model.Result) (__fn_dyn1) ));
            // Result is matched by index. Index 0 is the error case, whose first parameter is the
            // message. Index 1 is the success case, whose first parameter is the payload. Every
            // switch in this method handles only these two indices and follows the same pattern:
            // on error, forward and stop; on success, bump version and test the next gate.
            switch (upgradeResult.index) {
                // Preceding step failed. Nothing in owner changes on this path.
                case 0:
                    // The error payload is turned into text with Runtime.toString before it is
                    // wrapped again. The callback therefore receives a new Result.Error built from
                    // that text, not the original Result object.
                    string errorMessage = global::haxe.lang.Runtime.toString(upgradeResult.@params[0]);
                    // Because this happens before the first increment, version keeps the value it
                    // had when this closure was called. None of the later migrations or the
                    // staleness check run. The leading 0 fills the unused numeric slot of the call
                    // convention, while the Result travels in the object slot.
                    callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage));
                    break;
                case 1:
                    // The success payload is cast to Nothing, so a success carrying any other type
                    // throws InvalidCastException here, before version changes. The value itself
                    // takes no further part; the same holds for every later nothingResult local.
                    global::model.Nothing nothingResult = ((global::model.Nothing) (upgradeResult.@params[0]) );
                    // Counts the step that led to this closure as done. Every threshold below is
                    // compared with this new value. For example, a saved version of 3 becomes 4
                    // here and passes the below-5 test; a saved 4 becomes 5 and goes to the quest
                    // POI branch; 5 or more goes to the last top-level branch.
                    owner.version++;
                    // First top-level gate. A version below 5 after the increment runs the FTUE
                    // POI step first. Exactly 5 falls to the else-if that starts at quest POI
                    // progress. Six or more falls to the final else, which starts at the below-7
                    // bump.
                    if (owner.version < 5) {
                        // Runs synchronously and returns a Result directly, so whether the chain
                        // continues is decided within this same call. For example, entering with
                        // 4, a success raises version to 5, and the next gate (below 6) sends
                        // control to the quest POI step.
                        global::model.Result result1 = owner.updateFtuePoiProgress();
                        // On failure the message goes to the callback and version stays at the
                        // value set by the first increment, e.g. 4. The FTUE step is then not
                        // counted as done. On success version is raised and the next gate is
                        // tested.
                        switch (result1.index) {
                            case 0:
                                // Error text from the FTUE POI step. It is forwarded exactly like
                                // the first error case, so callers cannot tell from the Result
                                // alone which step failed.
                                string errorMessage1 = global::haxe.lang.Runtime.toString(result1.@params[0]);
                                callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage1));
                                break;
                            case 1:
                                global::model.Nothing nothingResult1 = ((global::model.Nothing) (result1.@params[0]) );
                                // Counts the FTUE POI step as done, e.g. 4 becomes 5. Nothing
                                // below lowers version, so this step stays counted even if a later
                                // step fails.
                                owner.version++;
                                // Gate for the quest POI step. Coming from the FTUE success,
                                // version here is at most 5 for whole-number values, so the test
                                // holds. The matching else branch further down carries the rest of
                                // the chain for values of 6 or more.
                                if (owner.version < 6) {
                                    // Quest POI progress is the second counted step and runs after
                                    // FTUE progress. With version 5, a success here leads to 6,
                                    // which then meets the below-7 bump.
                                    global::model.Result result2 = owner.updateQuestPoiProgress();
                                    switch (result2.index) {
                                        case 0:
                                            // Quest POI failure: the FTUE step is already counted
                                            // (version 5 in the running example), but quest POI
                                            // and every later step are not, and the callback gets
                                            // the error text.
                                            string errorMessage2 = global::haxe.lang.Runtime.toString(result2.@params[0]);
                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage2));
                                            break;
                                        case 1:
                                            global::model.Nothing nothingResult2 = ((global::model.Nothing) (result2.@params[0]) );
                                            // Counts quest POI progress as done, e.g. 5 becomes 6.
                                            owner.version++;
                                            // Threshold 7 has no migration call. A version below 7
                                            // is simply raised by one, e.g. 6 becomes 7, so the
                                            // following below-8 gate selects the seen-flag
                                            // cleanup. This bump cannot fail and has no error
                                            // branch.
                                            if (owner.version < 7) {
                                                // Written as an assignment rather than an increment,
                                                // but the effect is the same: version goes up by
                                                // one.
                                                owner.version = owner.version + 1;
                                            }

                                            // Seen-flag cleanup gate. After the bump, 7 runs
                                            // cleanup. Exactly 8 skips to the PVP step in the
                                            // else-if further down. Exactly 9 goes to pack quest
                                            // progress. Ten or more goes straight to the staleness
                                            // check.
                                            if (owner.version < 8) {
                                                // cleanupOldUnitSeenFlags runs only after both POI
                                                // steps and the bump have brought version to 7. If
                                                // it fails, version stays below 8, so neither the
                                                // PVP step nor the pack quest step runs in this
                                                // call.
                                                global::model.Result result3 = owner.cleanupOldUnitSeenFlags();
                                                switch (result3.index) {
                                                    case 0:
                                                        // Cleanup error: forwarded as text. Version still
                                                        // reflects the quest POI step and the bump, 7 in the
                                                        // running example.
                                                        string errorMessage3 = global::haxe.lang.Runtime.toString(result3.@params[0]);
                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage3));
                                                        break;
                                                    case 1:
                                                        global::model.Nothing nothingResult3 = ((global::model.Nothing) (result3.@params[0]) );
                                                        // Counts cleanup as done, e.g. 7 becomes 8.
                                                        owner.version++;
                                                        // PVP league gate. After cleanup succeeds from 7 the
                                                        // value is 8, which passes. This is the path a run
                                                        // from a low version takes through all the steps.
                                                        if (owner.version < 9) {
                                                            // Updates the PVP league. A success moves version
                                                            // from 8 to 9, and the pack quest gate is tested
                                                            // next.
                                                            global::model.Result result4 = owner.updatePVPLeague();
                                                            switch (result4.index) {
                                                                case 0:
                                                                    // PVP league failure. Cleanup stays counted at 8,
                                                                    // and the pack quest and staleness steps are
                                                                    // skipped.
                                                                    string errorMessage4 = global::haxe.lang.Runtime.toString(result4.@params[0]);
                                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage4));
                                                                    break;
                                                                case 1:
                                                                    global::model.Nothing nothingResult4 = ((global::model.Nothing) (result4.@params[0]) );
                                                                    // Counts the PVP step as done, e.g. 8 becomes 9.
                                                                    owner.version++;
                                                                    // Last numbered gate: below 10 runs
                                                                    // doublePackQuestProgress. At 10 or more, the else
                                                                    // branch skips straight to the staleness check.
                                                                    if (owner.version < 10) {
                                                                        // Final counted migration. It comes after the PVP
                                                                        // step because version reaches 9 only once that step
                                                                        // has succeeded or was already past. A success
                                                                        // raises 9 to 10, after which every numbered gate in
                                                                        // this method is false.
                                                                        global::model.Result result5 = owner.doublePackQuestProgress();
                                                                        switch (result5.index) {
                                                                            case 0:
                                                                                // Pack quest failure. Version stays at 9, so a later
                                                                                // run of this chain would retry only this step
                                                                                // before the staleness check.
                                                                                string errorMessage5 = global::haxe.lang.Runtime.toString(result5.@params[0]);
                                                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage5));
                                                                                break;
                                                                            case 1:
                                                                                global::model.Nothing nothingResult5 = ((global::model.Nothing) (result5.@params[0]) );
                                                                                // Counts pack quest progress as done, e.g. 9 becomes
                                                                                // 10.
                                                                                owner.version++;
                                                                                // Staleness check, evaluated only after the numbered
                                                                                // steps, using the clock at this moment. The gap
                                                                                // between now and the entity's lastUpdateTime must
                                                                                // be strictly greater than STALE_PLAYER_TIME_MS, so
                                                                                // a gap exactly equal to the limit counts as fresh.
                                                                                // For example, with a limit of 1000 and a gap of
                                                                                // 1000, success is reported directly; a gap of 1001
                                                                                // runs getEntitiesRecursive first.
                                                                                if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                                                    // Only for stale players, the player component walks
                                                                                    // its entities recursively, and the chain waits on
                                                                                    // the returned Result. An error from the walk makes
                                                                                    // the whole upgrade report Error, even though every
                                                                                    // numbered step has already raised version.
                                                                                    global::model.Result result6 = owner.playerComponent.getEntitiesRecursive();
                                                                                    switch (result6.index) {
                                                                                        case 0:
                                                                                            // Entity walk error. The numbered steps keep their
                                                                                            // version increments, but the callback receives this
                                                                                            // error instead of success.
                                                                                            string errorMessage6 = global::haxe.lang.Runtime.toString(result6.@params[0]);
                                                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage6));
                                                                                            break;
                                                                                        case 1:
                                                                                            // The success payload is cast to a string-keyed map.
                                                                                            // The map goes no further, and the callback gets
                                                                                            // Nothing.Success, so callers learn only whether the
                                                                                            // walk succeeded.
                                                                                            global::haxe.ds.StringMap<object> allEntities6 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result6.@params[0]) ));
                                                                                            // Normal end of a full run: every applicable step
                                                                                            // succeeded and the stale-player entity walk
                                                                                            // succeeded.
                                                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                                            break;
                                                                                    }
                                                                                } else {
                                                                                    // Normal end when the player is not stale: no entity
                                                                                    // walk runs, and success is reported at once.
                                                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                                }
                                                                                break;
                                                                        }
                                                                    } else {
                                                                        // Reached when the PVP step leaves version at 10 or
                                                                        // more. The pack quest step is skipped, and only the
                                                                        // staleness rule decides whether the entity walk
                                                                        // runs before success is reported.
                                                                        if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                                            global::model.Result result7 = owner.playerComponent.getEntitiesRecursive();
                                                                            switch (result7.index) {
                                                                                case 0:
                                                                                    string errorMessage7 = global::haxe.lang.Runtime.toString(result7.@params[0]);
                                                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage7));
                                                                                    break;
                                                                                case 1:
                                                                                    global::haxe.ds.StringMap<object> allEntities7 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result7.@params[0]) ));
                                                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                                    break;
                                                                            }
                                                                        } else {
                                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                        }
                                                                    }
                                                                    break;
                                                            }
                                                        } else if (owner.version < 10) {
                                                            // Same pack quest step as on the main path. A
                                                            // success leads to 10, and then to the staleness
                                                            // check.
                                                            global::model.Result result8 = owner.doublePackQuestProgress();
                                                            switch (result8.index) {
                                                                case 0:
                                                                    string errorMessage8 = global::haxe.lang.Runtime.toString(result8.@params[0]);
                                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage8));
                                                                    break;
                                                                case 1:
                                                                    global::model.Nothing nothingResult8 = ((global::model.Nothing) (result8.@params[0]) );
                                                                    // Counts pack quest progress, 9 becomes 10.
                                                                    owner.version++;
                                                                    if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                                        global::model.Result result9 = owner.playerComponent.getEntitiesRecursive();
                                                                        switch (result9.index) {
                                                                            case 0:
                                                                                string errorMessage9 = global::haxe.lang.Runtime.toString(result9.@params[0]);
                                                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage9));
                                                                                break;
                                                                            case 1:
                                                                                global::haxe.ds.StringMap<object> allEntities9 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result9.@params[0]) ));
                                                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                                break;
                                                                        }
                                                                    } else {
                                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                    }
                                                                    break;
                                                            }
                                                        } else {
                                                            // Taken when version after cleanup is 10 or more. No
                                                            // numbered step remains, so only the staleness check
                                                            // runs.
                                                            if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                                global::model.Result result10 = owner.playerComponent.getEntitiesRecursive();
                                                                switch (result10.index) {
                                                                    case 0:
                                                                        string errorMessage10 = global::haxe.lang.Runtime.toString(result10.@params[0]);
                                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage10));
                                                                        break;
                                                                    case 1:
                                                                        global::haxe.ds.StringMap<object> allEntities10 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result10.@params[0]) ));
                                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                        break;
                                                                }
                                                            } else {
                                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                            }
                                                        }
                                                        break;
                                                }
                                            } else if (owner.version < 9) {
                                                // PVP league update on this branch. A success raises
                                                // 8 to 9 before the pack quest gate.
                                                global::model.Result result11 = owner.updatePVPLeague();
                                                switch (result11.index) {
                                                    case 0:
                                                        string errorMessage11 = global::haxe.lang.Runtime.toString(result11.@params[0]);
                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage11));
                                                        break;
                                                    case 1:
                                                        global::model.Nothing nothingResult11 = ((global::model.Nothing) (result11.@params[0]) );
                                                        // Counts the PVP step, 8 becomes 9.
                                                        owner.version++;
                                                        // Pack quest gate again. 9 passes; 10 or more goes
                                                        // to the staleness check.
                                                        if (owner.version < 10) {
                                                            global::model.Result result12 = owner.doublePackQuestProgress();
                                                            switch (result12.index) {
                                                                case 0:
                                                                    string errorMessage12 = global::haxe.lang.Runtime.toString(result12.@params[0]);
                                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage12));
                                                                    break;
                                                                case 1:
                                                                    global::model.Nothing nothingResult12 = ((global::model.Nothing) (result12.@params[0]) );
                                                                    owner.version++;
                                                                    // Same strict greater-than staleness rule as
                                                                    // everywhere else, checked after pack quest progress
                                                                    // succeeds.
                                                                    if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                                        global::model.Result result13 = owner.playerComponent.getEntitiesRecursive();
                                                                        switch (result13.index) {
                                                                            case 0:
                                                                                string errorMessage13 = global::haxe.lang.Runtime.toString(result13.@params[0]);
                                                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage13));
                                                                                break;
                                                                            case 1:
                                                                                global::haxe.ds.StringMap<object> allEntities13 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result13.@params[0]) ));
                                                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                                break;
                                                                        }
                                                                    } else {
                                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                    }
                                                                    break;
                                                            }
                                                        } else {
                                                            // Reached when the PVP step leaves version at 10 or
                                                            // more, so pack quest progress is skipped.
                                                            if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                                global::model.Result result14 = owner.playerComponent.getEntitiesRecursive();
                                                                switch (result14.index) {
                                                                    case 0:
                                                                        string errorMessage14 = global::haxe.lang.Runtime.toString(result14.@params[0]);
                                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage14));
                                                                        break;
                                                                    case 1:
                                                                        global::haxe.ds.StringMap<object> allEntities14 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result14.@params[0]) ));
                                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                        break;
                                                                }
                                                            } else {
                                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                            }
                                                        }
                                                        break;
                                                }
                                            } else if (owner.version < 10) {
                                                // A success raises 9 to 10, and then the staleness
                                                // check runs.
                                                global::model.Result result15 = owner.doublePackQuestProgress();
                                                switch (result15.index) {
                                                    case 0:
                                                        string errorMessage15 = global::haxe.lang.Runtime.toString(result15.@params[0]);
                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage15));
                                                        break;
                                                    case 1:
                                                        global::model.Nothing nothingResult15 = ((global::model.Nothing) (result15.@params[0]) );
                                                        owner.version++;
                                                        if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                            global::model.Result result16 = owner.playerComponent.getEntitiesRecursive();
                                                            switch (result16.index) {
                                                                case 0:
                                                                    string errorMessage16 = global::haxe.lang.Runtime.toString(result16.@params[0]);
                                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage16));
                                                                    break;
                                                                case 1:
                                                                    global::haxe.ds.StringMap<object> allEntities16 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result16.@params[0]) ));
                                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                    break;
                                                            }
                                                        } else {
                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                        }
                                                        break;
                                                }
                                            } else {
                                                // Version is 10 or more after the quest POI step and
                                                // the bump, so no numbered step runs and only the
                                                // staleness check remains.
                                                if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                    global::model.Result result17 = owner.playerComponent.getEntitiesRecursive();
                                                    switch (result17.index) {
                                                        case 0:
                                                            string errorMessage17 = global::haxe.lang.Runtime.toString(result17.@params[0]);
                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage17));
                                                            break;
                                                        case 1:
                                                            global::haxe.ds.StringMap<object> allEntities17 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result17.@params[0]) ));
                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                            break;
                                                    }
                                                } else {
                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                }
                                            }
                                            break;
                                    }
                                } else {
                                    // Else of the quest POI gate, taken when FTUE success leaves
                                    // version at 6 or more. Quest POI progress is skipped. From
                                    // the below-7 bump onward, the sequence matches the branch
                                    // above step for step.
                                    if (owner.version < 7) {
                                        owner.version = owner.version + 1;
                                    }

                                    // Cleanup gate for this branch. 7 runs cleanup, 8 goes to PVP,
                                    // 9 to pack quest, and higher values go to the staleness
                                    // check, in the same order as elsewhere.
                                    if (owner.version < 8) {
                                        // If cleanup fails here, the FTUE step and the bump stay
                                        // counted and the rest of the chain is skipped.
                                        global::model.Result result18 = owner.cleanupOldUnitSeenFlags();
                                        switch (result18.index) {
                                            case 0:
                                                string errorMessage18 = global::haxe.lang.Runtime.toString(result18.@params[0]);
                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage18));
                                                break;
                                            case 1:
                                                global::model.Nothing nothingResult18 = ((global::model.Nothing) (result18.@params[0]) );
                                                owner.version++;
                                                // After cleanup, 8 passes on to the PVP step.
                                                if (owner.version < 9) {
                                                    global::model.Result result19 = owner.updatePVPLeague();
                                                    switch (result19.index) {
                                                        case 0:
                                                            string errorMessage19 = global::haxe.lang.Runtime.toString(result19.@params[0]);
                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage19));
                                                            break;
                                                        case 1:
                                                            global::model.Nothing nothingResult19 = ((global::model.Nothing) (result19.@params[0]) );
                                                            owner.version++;
                                                            // After PVP, 9 passes on to the pack quest step.
                                                            if (owner.version < 10) {
                                                                global::model.Result result20 = owner.doublePackQuestProgress();
                                                                switch (result20.index) {
                                                                    case 0:
                                                                        string errorMessage20 = global::haxe.lang.Runtime.toString(result20.@params[0]);
                                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage20));
                                                                        break;
                                                                    case 1:
                                                                        global::model.Nothing nothingResult20 = ((global::model.Nothing) (result20.@params[0]) );
                                                                        owner.version++;
                                                                        // Same staleness rule as on every other path: only a
                                                                        // gap strictly above STALE_PLAYER_TIME_MS triggers
                                                                        // the entity walk.
                                                                        if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                                            global::model.Result result21 = owner.playerComponent.getEntitiesRecursive();
                                                                            switch (result21.index) {
                                                                                case 0:
                                                                                    string errorMessage21 = global::haxe.lang.Runtime.toString(result21.@params[0]);
                                                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage21));
                                                                                    break;
                                                                                case 1:
                                                                                    global::haxe.ds.StringMap<object> allEntities21 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result21.@params[0]) ));
                                                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                                    break;
                                                                            }
                                                                        } else {
                                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                        }
                                                                        break;
                                                                }
                                                            } else {
                                                                // Reached when PVP leaves version at 10 or more;
                                                                // only the staleness check follows.
                                                                if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                                    global::model.Result result22 = owner.playerComponent.getEntitiesRecursive();
                                                                    switch (result22.index) {
                                                                        case 0:
                                                                            string errorMessage22 = global::haxe.lang.Runtime.toString(result22.@params[0]);
                                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage22));
                                                                            break;
                                                                        case 1:
                                                                            global::haxe.ds.StringMap<object> allEntities22 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result22.@params[0]) ));
                                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                            break;
                                                                    }
                                                                } else {
                                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                }
                                                            }
                                                            break;
                                                    }
                                                } else if (owner.version < 10) {
                                                    global::model.Result result23 = owner.doublePackQuestProgress();
                                                    switch (result23.index) {
                                                        case 0:
                                                            string errorMessage23 = global::haxe.lang.Runtime.toString(result23.@params[0]);
                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage23));
                                                            break;
                                                        case 1:
                                                            global::model.Nothing nothingResult23 = ((global::model.Nothing) (result23.@params[0]) );
                                                            owner.version++;
                                                            if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                                global::model.Result result24 = owner.playerComponent.getEntitiesRecursive();
                                                                switch (result24.index) {
                                                                    case 0:
                                                                        string errorMessage24 = global::haxe.lang.Runtime.toString(result24.@params[0]);
                                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage24));
                                                                        break;
                                                                    case 1:
                                                                        global::haxe.ds.StringMap<object> allEntities24 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result24.@params[0]) ));
                                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                        break;
                                                                }
                                                            } else {
                                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                            }
                                                            break;
                                                    }
                                                } else {
                                                    // Cleanup left version at 10 or more, so only the
                                                    // staleness check runs.
                                                    if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                        global::model.Result result25 = owner.playerComponent.getEntitiesRecursive();
                                                        switch (result25.index) {
                                                            case 0:
                                                                string errorMessage25 = global::haxe.lang.Runtime.toString(result25.@params[0]);
                                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage25));
                                                                break;
                                                            case 1:
                                                                global::haxe.ds.StringMap<object> allEntities25 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result25.@params[0]) ));
                                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                break;
                                                        }
                                                    } else {
                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                    }
                                                }
                                                break;
                                        }
                                    } else if (owner.version < 9) {
                                        global::model.Result result26 = owner.updatePVPLeague();
                                        switch (result26.index) {
                                            case 0:
                                                string errorMessage26 = global::haxe.lang.Runtime.toString(result26.@params[0]);
                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage26));
                                                break;
                                            case 1:
                                                global::model.Nothing nothingResult26 = ((global::model.Nothing) (result26.@params[0]) );
                                                owner.version++;
                                                if (owner.version < 10) {
                                                    global::model.Result result27 = owner.doublePackQuestProgress();
                                                    switch (result27.index) {
                                                        case 0:
                                                            string errorMessage27 = global::haxe.lang.Runtime.toString(result27.@params[0]);
                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage27));
                                                            break;
                                                        case 1:
                                                            global::model.Nothing nothingResult27 = ((global::model.Nothing) (result27.@params[0]) );
                                                            owner.version++;
                                                            if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                                global::model.Result result28 = owner.playerComponent.getEntitiesRecursive();
                                                                switch (result28.index) {
                                                                    case 0:
                                                                        string errorMessage28 = global::haxe.lang.Runtime.toString(result28.@params[0]);
                                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage28));
                                                                        break;
                                                                    case 1:
                                                                        global::haxe.ds.StringMap<object> allEntities28 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result28.@params[0]) ));
                                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                        break;
                                                                }
                                                            } else {
                                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                            }
                                                            break;
                                                    }
                                                } else {
                                                    if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                        global::model.Result result29 = owner.playerComponent.getEntitiesRecursive();
                                                        switch (result29.index) {
                                                            case 0:
                                                                string errorMessage29 = global::haxe.lang.Runtime.toString(result29.@params[0]);
                                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage29));
                                                                break;
                                                            case 1:
                                                                global::haxe.ds.StringMap<object> allEntities29 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result29.@params[0]) ));
                                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                break;
                                                        }
                                                    } else {
                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                    }
                                                }
                                                break;
                                        }
                                    } else if (owner.version < 10) {
                                        global::model.Result result30 = owner.doublePackQuestProgress();
                                        switch (result30.index) {
                                            case 0:
                                                string errorMessage30 = global::haxe.lang.Runtime.toString(result30.@params[0]);
                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage30));
                                                break;
                                            case 1:
                                                global::model.Nothing nothingResult30 = ((global::model.Nothing) (result30.@params[0]) );
                                                owner.version++;
                                                if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                    global::model.Result result31 = owner.playerComponent.getEntitiesRecursive();
                                                    switch (result31.index) {
                                                        case 0:
                                                            string errorMessage31 = global::haxe.lang.Runtime.toString(result31.@params[0]);
                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage31));
                                                            break;
                                                        case 1:
                                                            global::haxe.ds.StringMap<object> allEntities31 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result31.@params[0]) ));
                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                            break;
                                                    }
                                                } else {
                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                }
                                                break;
                                        }
                                    } else {
                                        // Version is 10 or more: no numbered step runs, only the
                                        // staleness check.
                                        if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                            global::model.Result result32 = owner.playerComponent.getEntitiesRecursive();
                                            switch (result32.index) {
                                                case 0:
                                                    string errorMessage32 = global::haxe.lang.Runtime.toString(result32.@params[0]);
                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage32));
                                                    break;
                                                case 1:
                                                    global::haxe.ds.StringMap<object> allEntities32 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result32.@params[0]) ));
                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                    break;
                                            }
                                        } else {
                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                        }
                                    }
                                }
                                break;
                        }
                    } else if (owner.version < 6) {
                        // Quest POI step. A success raises 5 to 6, and the following bump makes it
                        // 7.
                        global::model.Result result33 = owner.updateQuestPoiProgress();
                        switch (result33.index) {
                            case 0:
                                // Quest POI failure on this branch. Version stays at 5, so neither
                                // POI step beyond FTUE is counted.
                                string errorMessage33 = global::haxe.lang.Runtime.toString(result33.@params[0]);
                                callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage33));
                                break;
                            case 1:
                                global::model.Nothing nothingResult33 = ((global::model.Nothing) (result33.@params[0]) );
                                // Counts quest POI progress, 5 becomes 6.
                                owner.version++;
                                // Bump with no migration call: 6 becomes 7, and values of 7 or
                                // more pass through unchanged.
                                if (owner.version < 7) {
                                    owner.version = owner.version + 1;
                                }

                                // 7 runs cleanup, 8 skips to PVP, 9 to pack quest, and 10 or more
                                // to the staleness check only.
                                if (owner.version < 8) {
                                    // Cleanup on this branch. A failure leaves version below 8 and
                                    // stops the chain.
                                    global::model.Result result34 = owner.cleanupOldUnitSeenFlags();
                                    switch (result34.index) {
                                        case 0:
                                            string errorMessage34 = global::haxe.lang.Runtime.toString(result34.@params[0]);
                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage34));
                                            break;
                                        case 1:
                                            global::model.Nothing nothingResult34 = ((global::model.Nothing) (result34.@params[0]) );
                                            owner.version++;
                                            // After cleanup, 8 passes on to the PVP step.
                                            if (owner.version < 9) {
                                                global::model.Result result35 = owner.updatePVPLeague();
                                                switch (result35.index) {
                                                    case 0:
                                                        string errorMessage35 = global::haxe.lang.Runtime.toString(result35.@params[0]);
                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage35));
                                                        break;
                                                    case 1:
                                                        global::model.Nothing nothingResult35 = ((global::model.Nothing) (result35.@params[0]) );
                                                        owner.version++;
                                                        // After PVP, 9 passes on to the pack quest step.
                                                        if (owner.version < 10) {
                                                            global::model.Result result36 = owner.doublePackQuestProgress();
                                                            switch (result36.index) {
                                                                case 0:
                                                                    string errorMessage36 = global::haxe.lang.Runtime.toString(result36.@params[0]);
                                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage36));
                                                                    break;
                                                                case 1:
                                                                    global::model.Nothing nothingResult36 = ((global::model.Nothing) (result36.@params[0]) );
                                                                    owner.version++;
                                                                    // Staleness check after the last numbered step on
                                                                    // this branch, with the same strict comparison.
                                                                    if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                                        global::model.Result result37 = owner.playerComponent.getEntitiesRecursive();
                                                                        switch (result37.index) {
                                                                            case 0:
                                                                                string errorMessage37 = global::haxe.lang.Runtime.toString(result37.@params[0]);
                                                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage37));
                                                                                break;
                                                                            case 1:
                                                                                global::haxe.ds.StringMap<object> allEntities37 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result37.@params[0]) ));
                                                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                                break;
                                                                        }
                                                                    } else {
                                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                    }
                                                                    break;
                                                            }
                                                        } else {
                                                            if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                                global::model.Result result38 = owner.playerComponent.getEntitiesRecursive();
                                                                switch (result38.index) {
                                                                    case 0:
                                                                        string errorMessage38 = global::haxe.lang.Runtime.toString(result38.@params[0]);
                                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage38));
                                                                        break;
                                                                    case 1:
                                                                        global::haxe.ds.StringMap<object> allEntities38 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result38.@params[0]) ));
                                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                        break;
                                                                }
                                                            } else {
                                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                            }
                                                        }
                                                        break;
                                                }
                                            } else if (owner.version < 10) {
                                                global::model.Result result39 = owner.doublePackQuestProgress();
                                                switch (result39.index) {
                                                    case 0:
                                                        string errorMessage39 = global::haxe.lang.Runtime.toString(result39.@params[0]);
                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage39));
                                                        break;
                                                    case 1:
                                                        global::model.Nothing nothingResult39 = ((global::model.Nothing) (result39.@params[0]) );
                                                        owner.version++;
                                                        if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                            global::model.Result result40 = owner.playerComponent.getEntitiesRecursive();
                                                            switch (result40.index) {
                                                                case 0:
                                                                    string errorMessage40 = global::haxe.lang.Runtime.toString(result40.@params[0]);
                                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage40));
                                                                    break;
                                                                case 1:
                                                                    global::haxe.ds.StringMap<object> allEntities40 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result40.@params[0]) ));
                                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                    break;
                                                            }
                                                        } else {
                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                        }
                                                        break;
                                                }
                                            } else {
                                                if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                    global::model.Result result41 = owner.playerComponent.getEntitiesRecursive();
                                                    switch (result41.index) {
                                                        case 0:
                                                            string errorMessage41 = global::haxe.lang.Runtime.toString(result41.@params[0]);
                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage41));
                                                            break;
                                                        case 1:
                                                            global::haxe.ds.StringMap<object> allEntities41 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result41.@params[0]) ));
                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                            break;
                                                    }
                                                } else {
                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                }
                                            }
                                            break;
                                    }
                                } else if (owner.version < 9) {
                                    global::model.Result result42 = owner.updatePVPLeague();
                                    switch (result42.index) {
                                        case 0:
                                            string errorMessage42 = global::haxe.lang.Runtime.toString(result42.@params[0]);
                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage42));
                                            break;
                                        case 1:
                                            global::model.Nothing nothingResult42 = ((global::model.Nothing) (result42.@params[0]) );
                                            owner.version++;
                                            if (owner.version < 10) {
                                                global::model.Result result43 = owner.doublePackQuestProgress();
                                                switch (result43.index) {
                                                    case 0:
                                                        string errorMessage43 = global::haxe.lang.Runtime.toString(result43.@params[0]);
                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage43));
                                                        break;
                                                    case 1:
                                                        global::model.Nothing nothingResult43 = ((global::model.Nothing) (result43.@params[0]) );
                                                        owner.version++;
                                                        if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                            global::model.Result result44 = owner.playerComponent.getEntitiesRecursive();
                                                            switch (result44.index) {
                                                                case 0:
                                                                    string errorMessage44 = global::haxe.lang.Runtime.toString(result44.@params[0]);
                                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage44));
                                                                    break;
                                                                case 1:
                                                                    global::haxe.ds.StringMap<object> allEntities44 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result44.@params[0]) ));
                                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                    break;
                                                            }
                                                        } else {
                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                        }
                                                        break;
                                                }
                                            } else {
                                                if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                    global::model.Result result45 = owner.playerComponent.getEntitiesRecursive();
                                                    switch (result45.index) {
                                                        case 0:
                                                            string errorMessage45 = global::haxe.lang.Runtime.toString(result45.@params[0]);
                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage45));
                                                            break;
                                                        case 1:
                                                            global::haxe.ds.StringMap<object> allEntities45 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result45.@params[0]) ));
                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                            break;
                                                    }
                                                } else {
                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                }
                                            }
                                            break;
                                    }
                                } else if (owner.version < 10) {
                                    global::model.Result result46 = owner.doublePackQuestProgress();
                                    switch (result46.index) {
                                        case 0:
                                            string errorMessage46 = global::haxe.lang.Runtime.toString(result46.@params[0]);
                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage46));
                                            break;
                                        case 1:
                                            global::model.Nothing nothingResult46 = ((global::model.Nothing) (result46.@params[0]) );
                                            owner.version++;
                                            if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                global::model.Result result47 = owner.playerComponent.getEntitiesRecursive();
                                                switch (result47.index) {
                                                    case 0:
                                                        string errorMessage47 = global::haxe.lang.Runtime.toString(result47.@params[0]);
                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage47));
                                                        break;
                                                    case 1:
                                                        global::haxe.ds.StringMap<object> allEntities47 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result47.@params[0]) ));
                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                        break;
                                                }
                                            } else {
                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                            }
                                            break;
                                    }
                                } else {
                                    // Version is 10 or more on this branch: only the staleness
                                    // rule decides between the entity walk and immediate success.
                                    if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                        global::model.Result result48 = owner.playerComponent.getEntitiesRecursive();
                                        switch (result48.index) {
                                            case 0:
                                                string errorMessage48 = global::haxe.lang.Runtime.toString(result48.@params[0]);
                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage48));
                                                break;
                                            case 1:
                                                global::haxe.ds.StringMap<object> allEntities48 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result48.@params[0]) ));
                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                break;
                                        }
                                    } else {
                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                    }
                                }
                                break;
                        }
                    } else {
                        // For example, 6 becomes 7 here; 7 or more passes through unchanged.
                        if (owner.version < 7) {
                            owner.version = owner.version + 1;
                        }

                        // 7 runs cleanup. 8 skips to PVP in the else-if below. 9 goes to pack
                        // quest. 10 or more goes only to the staleness check.
                        if (owner.version < 8) {
                            // Cleanup is the first migration call when a player enters at 6 or 7.
                            // A failure leaves version below 8.
                            global::model.Result result49 = owner.cleanupOldUnitSeenFlags();
                            switch (result49.index) {
                                case 0:
                                    string errorMessage49 = global::haxe.lang.Runtime.toString(result49.@params[0]);
                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage49));
                                    break;
                                case 1:
                                    global::model.Nothing nothingResult49 = ((global::model.Nothing) (result49.@params[0]) );
                                    // Counts cleanup, 7 becomes 8.
                                    owner.version++;
                                    // 8 passes on to the PVP step.
                                    if (owner.version < 9) {
                                        global::model.Result result50 = owner.updatePVPLeague();
                                        switch (result50.index) {
                                            case 0:
                                                string errorMessage50 = global::haxe.lang.Runtime.toString(result50.@params[0]);
                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage50));
                                                break;
                                            case 1:
                                                global::model.Nothing nothingResult50 = ((global::model.Nothing) (result50.@params[0]) );
                                                owner.version++;
                                                // After PVP succeeds, 9 passes on to the pack quest
                                                // step.
                                                if (owner.version < 10) {
                                                    global::model.Result result51 = owner.doublePackQuestProgress();
                                                    switch (result51.index) {
                                                        case 0:
                                                            string errorMessage51 = global::haxe.lang.Runtime.toString(result51.@params[0]);
                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage51));
                                                            break;
                                                        case 1:
                                                            global::model.Nothing nothingResult51 = ((global::model.Nothing) (result51.@params[0]) );
                                                            owner.version++;
                                                            // Staleness check following pack quest progress on
                                                            // this branch.
                                                            if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                                global::model.Result result52 = owner.playerComponent.getEntitiesRecursive();
                                                                switch (result52.index) {
                                                                    case 0:
                                                                        string errorMessage52 = global::haxe.lang.Runtime.toString(result52.@params[0]);
                                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage52));
                                                                        break;
                                                                    case 1:
                                                                        global::haxe.ds.StringMap<object> allEntities52 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result52.@params[0]) ));
                                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                        break;
                                                                }
                                                            } else {
                                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                            }
                                                            break;
                                                    }
                                                } else {
                                                    // PVP left version at 10 or more, so only the
                                                    // staleness check follows.
                                                    if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                        global::model.Result result53 = owner.playerComponent.getEntitiesRecursive();
                                                        switch (result53.index) {
                                                            case 0:
                                                                string errorMessage53 = global::haxe.lang.Runtime.toString(result53.@params[0]);
                                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage53));
                                                                break;
                                                            case 1:
                                                                global::haxe.ds.StringMap<object> allEntities53 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result53.@params[0]) ));
                                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                                break;
                                                        }
                                                    } else {
                                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                    }
                                                }
                                                break;
                                        }
                                    } else if (owner.version < 10) {
                                        global::model.Result result54 = owner.doublePackQuestProgress();
                                        switch (result54.index) {
                                            case 0:
                                                string errorMessage54 = global::haxe.lang.Runtime.toString(result54.@params[0]);
                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage54));
                                                break;
                                            case 1:
                                                global::model.Nothing nothingResult54 = ((global::model.Nothing) (result54.@params[0]) );
                                                owner.version++;
                                                if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                    global::model.Result result55 = owner.playerComponent.getEntitiesRecursive();
                                                    switch (result55.index) {
                                                        case 0:
                                                            string errorMessage55 = global::haxe.lang.Runtime.toString(result55.@params[0]);
                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage55));
                                                            break;
                                                        case 1:
                                                            global::haxe.ds.StringMap<object> allEntities55 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result55.@params[0]) ));
                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                            break;
                                                    }
                                                } else {
                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                }
                                                break;
                                        }
                                    } else {
                                        if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                            global::model.Result result56 = owner.playerComponent.getEntitiesRecursive();
                                            switch (result56.index) {
                                                case 0:
                                                    string errorMessage56 = global::haxe.lang.Runtime.toString(result56.@params[0]);
                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage56));
                                                    break;
                                                case 1:
                                                    global::haxe.ds.StringMap<object> allEntities56 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result56.@params[0]) ));
                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                    break;
                                            }
                                        } else {
                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                        }
                                    }
                                    break;
                            }
                        } else if (owner.version < 9) {
                            global::model.Result result57 = owner.updatePVPLeague();
                            switch (result57.index) {
                                case 0:
                                    string errorMessage57 = global::haxe.lang.Runtime.toString(result57.@params[0]);
                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage57));
                                    break;
                                case 1:
                                    global::model.Nothing nothingResult57 = ((global::model.Nothing) (result57.@params[0]) );
                                    owner.version++;
                                    if (owner.version < 10) {
                                        global::model.Result result58 = owner.doublePackQuestProgress();
                                        switch (result58.index) {
                                            case 0:
                                                string errorMessage58 = global::haxe.lang.Runtime.toString(result58.@params[0]);
                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage58));
                                                break;
                                            case 1:
                                                global::model.Nothing nothingResult58 = ((global::model.Nothing) (result58.@params[0]) );
                                                owner.version++;
                                                if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                                    global::model.Result result59 = owner.playerComponent.getEntitiesRecursive();
                                                    switch (result59.index) {
                                                        case 0:
                                                            string errorMessage59 = global::haxe.lang.Runtime.toString(result59.@params[0]);
                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage59));
                                                            break;
                                                        case 1:
                                                            global::haxe.ds.StringMap<object> allEntities59 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result59.@params[0]) ));
                                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                            break;
                                                    }
                                                } else {
                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                }
                                                break;
                                        }
                                    } else {
                                        if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                            global::model.Result result60 = owner.playerComponent.getEntitiesRecursive();
                                            switch (result60.index) {
                                                case 0:
                                                    string errorMessage60 = global::haxe.lang.Runtime.toString(result60.@params[0]);
                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage60));
                                                    break;
                                                case 1:
                                                    global::haxe.ds.StringMap<object> allEntities60 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result60.@params[0]) ));
                                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                    break;
                                            }
                                        } else {
                                            callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                        }
                                    }
                                    break;
                            }
                        } else if (owner.version < 10) {
                            global::model.Result result61 = owner.doublePackQuestProgress();
                            switch (result61.index) {
                                case 0:
                                    string errorMessage61 = global::haxe.lang.Runtime.toString(result61.@params[0]);
                                    callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage61));
                                    break;
                                case 1:
                                    global::model.Nothing nothingResult61 = ((global::model.Nothing) (result61.@params[0]) );
                                    owner.version++;
                                    if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                        global::model.Result result62 = owner.playerComponent.getEntitiesRecursive();
                                        switch (result62.index) {
                                            case 0:
                                                string errorMessage62 = global::haxe.lang.Runtime.toString(result62.@params[0]);
                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage62));
                                                break;
                                            case 1:
                                                global::haxe.ds.StringMap<object> allEntities62 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result62.@params[0]) ));
                                                callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                                break;
                                        }
                                    } else {
                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                    }
                                    break;
                            }
                        } else {
                            // Version is 10 or more, e.g. a saved 12 that became 13. Every
                            // numbered gate fails, and only the staleness check decides whether
                            // the entity walk runs before success.
                            if (((global::utils.DateUtils.now() - owner.entity.lastUpdateTime.value)) > global::model.component.player.PlayerUpgradeComponent.STALE_PLAYER_TIME_MS) {
                                global::model.Result result63 = owner.playerComponent.getEntitiesRecursive();
                                switch (result63.index) {
                                    case 0:
                                        string errorMessage63 = global::haxe.lang.Runtime.toString(result63.@params[0]);
                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(errorMessage63));
                                        break;
                                    case 1:
                                        global::haxe.ds.StringMap<object> allEntities63 = global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (result63.@params[0]) ));
                                        callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                                        break;
                                }
                            } else {
                                callback.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                            }
                        }
                    }
                    // Ends the success case of the first switch. By this point the callback has
                    // been called on whichever branch ran.
                    break;
            }

            // The outcome has already gone through the callback on every handled path, including
            // the error paths, so null is the only return value.
            return null;
        }
    }
}
