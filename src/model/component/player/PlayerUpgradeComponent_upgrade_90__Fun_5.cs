/*
 * Continues a chain of versioned upgrade steps once the step before it reports a Result. An error
 * goes straight to the __return continuation. Success adds one to _g.version, then tries the
 * remaining steps in fixed order, each gated by the counter being below its threshold (5 through
 * 10) and each ending in another increment. The nesting spells out every run-or-skip combination,
 * so the same step code recurs in many branches. The first failing step forwards its message and
 * stops the chain, and every successful route ends in a staleness test of the entity's last update
 * time that may add one fetch before Nothing.Success is sent.
 */
namespace model.component.player {
    /// <summary>
    /// Closure object that the Haxe C# runtime calls as a one-argument function. It captures the
    /// component being upgraded and the continuation that receives the outcome, so the steps below
    /// run only once the earlier step hands over its Result.
    /// </summary>
    public class PlayerUpgradeComponent_upgrade_90__Fun_5 : haxe.lang.Function {
        /// <summary>
        /// The component whose version counter gates and records each step. Its step methods,
        /// entity timestamp and playerComponent are also used below. It is changed in place, so
        /// every increment made here is visible through any other reference to the same component.
        /// </summary>
        public PlayerUpgradeComponent _g;
        /// <summary>
        /// Continuation that receives either Result.Error carrying the first failure's message or
        /// Nothing.Success. It is the only channel for the outcome, because the invoke method
        /// itself returns null.
        /// </summary>
        public haxe.lang.Function __return;
        /// <summary>
        /// base(1, 0) hands the runtime an arity of 1, matching the single-argument __hx_invoke1_o
        /// override below. Both captured references are stored exactly as passed, with no check for
        /// null.
        /// </summary>
        public PlayerUpgradeComponent_upgrade_90__Fun_5(PlayerUpgradeComponent _g, haxe.lang.Function __return) : base(1, 0) {
            this._g = _g;
            this.__return = __return;
        }
        /// <summary>
        /// Runtime entry point for a call with one argument, which arrives in either the double
        /// slot or the object slot. The method acts only through its changes to _g and the call it
        /// makes on __return.
        /// </summary>
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The Haxe calling convention marks an unused object slot with Runtime.undefined. When
            // that marker is present, the argument came through the double slot; otherwise the
            // object slot holds the Result of the previous step.
            Result previous = __fn_dyn1 == haxe.lang.Runtime.undefined ? (Result) (object) __fn_float1 : (Result) __fn_dyn1;
            // Result is matched on its constructor index: 0 carries an error message in params[0],
            // and 1 carries the success value. No other index has a case, so a value with any
            // other index would reach the end without calling __return.
            switch (previous.index) {
            case 0:{
                // The earlier step failed, so its payload is converted to a string and rewrapped.
                // Even a payload that is not a string reaches __return as text.
                string error = haxe.lang.Runtime.toString(previous.@params[0]);
                // The 0.0 fills the unused double slot, while the Result travels in the object
                // slot, which is the slot this callback reads its own argument from. None of the
                // steps below run, and the counter is left as it was.
                this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                break;
            }

            case 1:{
                // The success payload is cast to Nothing only to unpack it and plays no further
                // part. A payload of another type would make the cast throw before the counter
                // moves.
                Nothing previousValue = (Nothing) previous.@params[0];
                // The counter is bumped only after the previous step reports success, which
                // records that step as done. Every gate below reads this updated value: a counter
                // of 3 on entry becomes 4 here, and a counter of 9 becomes 10, which skips every
                // gate.
                this._g.version++;
                // Gate for threshold 5, which runs the step while the counter is 4 or lower.
                // Tracing 4 through the chain gives 5 after this step, 6 after quest POI, 7 after
                // the empty step, 8 after cleanup, 9 after league and 10 after pack quest. Each
                // gate is passed at most once per call, so a counter of 2 here runs all six steps
                // once and ends at 8, not 10.
                if (this._g.version < 5) {
                    // updateFtuePoiProgress returns its Result directly rather than through a
                    // continuation, so the rest of the chain runs inside this same invoke call.
                    Result ftueResult = this._g.updateFtuePoiProgress();
                    // The same two-way match as the outer switch: index 0 aborts the chain with
                    // the error, and index 1 lets it continue.
                    switch (ftueResult.index) {
                    case 0:{
                        // A failure here stops everything after it. The counter keeps the value
                        // that made this step run, so starting again from that value reaches this
                        // same step first.
                        string error = haxe.lang.Runtime.toString(ftueResult.@params[0]);
                        // The error is rewrapped with Result.Error rather than passed on as the
                        // original Result object. Only the message text travels onward.
                        this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                        break;
                    }

                    case 1:{
                        // The payload is unpacked only through the cast; only the success index
                        // matters for what follows.
                        Nothing ftueValue = (Nothing) ftueResult.@params[0];
                        // Records the step: a counter of 4 becomes 5, and the next gate tests that
                        // value.
                        this._g.version++;
                        // Gate for threshold 6, the quest POI step. It is read after the increment
                        // just made, so arriving with 5 runs the step, while 6 or more takes the
                        // branch that resumes at the empty threshold-7 step.
                        if (this._g.version < 6) {
                            // updateQuestPoiProgress takes no arguments, and its Result is matched
                            // exactly like the previous step's.
                            Result questPoiResult = this._g.updateQuestPoiProgress();
                            switch (questPoiResult.index) {
                            case 0:{
                                string error = haxe.lang.Runtime.toString(questPoiResult.@params[0]);
                                this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                break;
                            }

                            case 1:{
                                // Unpacking the success value also acts as a type check: a payload
                                // that is not a Nothing makes the cast throw here.
                                Nothing questPoiValue = (Nothing) questPoiResult.@params[0];
                                // Counter moves past the quest POI step, for example from 5 to 6.
                                this._g.version++;
                                // Threshold 7 has no work attached; the counter is simply advanced
                                // so that later steps end on the expected values. Without it, a
                                // counter of 6 would run cleanup to 7, league to 8 and pack quest
                                // to 9, finishing one lower. A counter of 6 becomes 7 here, and 7
                                // or more is left alone.
                                if (this._g.version < 7) {
                                    // This is the one step with nothing that can fail, so it needs
                                    // no Result match.
                                    this._g.version += 1;
                                }

                                // Gate for threshold 8, cleanupOldUnitSeenFlags, which runs while
                                // the counter is 7 or lower.
                                if (this._g.version < 8) {
                                    // Unlike the empty threshold-7 step, this one can fail, so its
                                    // Result is matched before the counter moves.
                                    Result seenFlagsResult = this._g.cleanupOldUnitSeenFlags();
                                    switch (seenFlagsResult.index) {
                                    case 0:{
                                        // A cleanup failure ends the chain with the counter below
                                        // 8. The steps before it stay recorded, because their
                                        // increments are not undone.
                                        string error = haxe.lang.Runtime.toString(seenFlagsResult.@params[0]);
                                        this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                        break;
                                    }

                                    case 1:{
                                        // The cleanup success value is unpacked and not used
                                        // further.
                                        Nothing seenFlagsValue = (Nothing) seenFlagsResult.@params[0];
                                        // Cleanup is recorded, for example 7 becomes 8, so the
                                        // league gate below runs.
                                        this._g.version++;
                                        // Gate for threshold 9, updatePVPLeague, which runs while
                                        // the counter is 8 or lower.
                                        if (this._g.version < 9) {
                                            // An error from the league update ends the chain with
                                            // the counter still below 9.
                                            Result leagueResult = this._g.updatePVPLeague();
                                            switch (leagueResult.index) {
                                            case 0:{
                                                // The message is forwarded as text, just as for the
                                                // earlier steps, so the continuation cannot tell
                                                // from the Result which step failed unless the
                                                // message says so.
                                                string error = haxe.lang.Runtime.toString(leagueResult.@params[0]);
                                                this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                break;
                                            }

                                            case 1:{
                                                // The league success value is only unpacked.
                                                Nothing leagueValue = (Nothing) leagueResult.@params[0];
                                                // Records the league step, for instance 8 becomes 9.
                                                this._g.version++;
                                                // Last migration gate, threshold 10,
                                                // doublePackQuestProgress, which runs while the
                                                // counter is 9 or lower. A counter already at 10 or
                                                // more passes every gate without running anything.
                                                if (this._g.version < 10) {
                                                    // The pack quest step is the final migration. Once
                                                    // it succeeds, only the staleness check remains on
                                                    // this route.
                                                    Result packQuestResult = this._g.doublePackQuestProgress();
                                                    switch (packQuestResult.index) {
                                                    case 0:{
                                                        // A pack quest failure is the last point where a
                                                        // migration error can stop the chain; after it, only
                                                        // the entity fetch can fail.
                                                        string error = haxe.lang.Runtime.toString(packQuestResult.@params[0]);
                                                        this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                        break;
                                                    }

                                                    case 1:{
                                                        // Unpacks the pack quest success value.
                                                        Nothing packQuestValue = (Nothing) packQuestResult.@params[0];
                                                        // With a counter of 9 before this step, it now reads
                                                        // 10. Any later pass through these gates, which
                                                        // starts by adding one, skips all of them.
                                                        this._g.version++;
                                                        // Elapsed time is the reading of
                                                        // utils.DateUtils.now() minus the entity's
                                                        // lastUpdateTime value, both taken as doubles. For
                                                        // example, a lastUpdateTime of 1,000 and a clock of
                                                        // 5,000 give an elapsed value of 4,000.
                                                        double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                                        // The comparison is strictly greater, so an elapsed
                                                        // time exactly equal to STALE_PLAYER_TIME_MS counts
                                                        // as fresh and goes straight to success. A negative
                                                        // elapsed value, from a timestamp ahead of the
                                                        // clock, also counts as fresh.
                                                        if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                                            // Only stale entities reach getEntitiesRecursive,
                                                            // and its Result decides the final outcome. A
                                                            // failure here reports an error even though every
                                                            // migration above succeeded and the counter has
                                                            // already advanced.
                                                            Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                                            switch (entitiesResult.index) {
                                                            case 0:{
                                                                // The entity lookup failed, so its message is
                                                                // forwarded. The counter increments made above stay
                                                                // in place.
                                                                string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                                                this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                                break;
                                                            }

                                                            case 1:{
                                                                // The payload is converted through the Haxe runtime
                                                                // cast into a string-keyed map. A payload that is
                                                                // not a haxe.ds.StringMap makes the explicit cast
                                                                // throw InvalidCastException before __return is
                                                                // called.
                                                                haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                                                // Success after the stale-entity fetch is reported
                                                                // as Nothing.Success, the same value the fresh path
                                                                // sends, so the continuation cannot tell the two
                                                                // apart.
                                                                this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                                break;
                                                            }

                                                            }
                                                        }
                                                        else {
                                                            // Fresh entity: no fetch is made, and success is
                                                            // reported directly.
                                                            this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                        }

                                                        // Leaves the pack quest switch; __return has already
                                                        // been called in whichever branch ran above.
                                                        break;
                                                    }

                                                    }
                                                }
                                                else {
                                                    // Reached when the counter is already 10 or more
                                                    // after the league step. The pack quest step is
                                                    // skipped, but the same staleness check still runs,
                                                    // as it does at the end of every successful route.
                                                    double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                                    // The threshold is one static constant on
                                                    // PlayerUpgradeComponent shared by all the identical
                                                    // checks in this method, so changing it affects
                                                    // every route at once.
                                                    if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                                        // The fetch goes through _g.playerComponent rather
                                                        // than through _g itself. Only the Result's index
                                                        // and the type of its payload matter here.
                                                        Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                                        switch (entitiesResult.index) {
                                                        case 0:{
                                                            string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                                            this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                            break;
                                                        }

                                                        case 1:{
                                                            haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                                            // Same closing success as the other stale routes.
                                                            this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                            break;
                                                        }

                                                        }
                                                    }
                                                    else {
                                                        // The non-stale route finishes without touching
                                                        // playerComponent at all.
                                                        this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                    }
                                                }

                                                // Ends the league success case; each nested branch
                                                // above has already sent its result.
                                                break;
                                            }

                                            }
                                        }
                                        else if (this._g.version < 10) {
                                            // Cleanup succeeded, but the counter is already 9 or
                                            // more, so the league step is skipped. With a counter
                                            // of exactly 9, only the pack quest step at threshold
                                            // 10 still applies.
                                            Result packQuestResult = this._g.doublePackQuestProgress();
                                            switch (packQuestResult.index) {
                                            case 0:{
                                                // Same error path as on the full route: the message
                                                // is forwarded and the counter stays at 9.
                                                string error = haxe.lang.Runtime.toString(packQuestResult.@params[0]);
                                                this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                break;
                                            }

                                            case 1:{
                                                Nothing packQuestValue = (Nothing) packQuestResult.@params[0];
                                                // Pack quest is recorded, 9 becomes 10.
                                                this._g.version++;
                                                // The clock is read here, after the migration steps,
                                                // so time spent in those steps counts toward the
                                                // elapsed value.
                                                double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                                // The same strict comparison as elsewhere; an entity
                                                // updated within the threshold skips the fetch.
                                                if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                                    // Only on this stale branch can a route whose
                                                    // migrations all succeeded still end in an error.
                                                    Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                                    switch (entitiesResult.index) {
                                                    case 0:{
                                                        string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                                        this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                        break;
                                                    }

                                                    case 1:{
                                                        // The map payload is cast exactly as on the other
                                                        // routes, with the same throw on a mismatched type.
                                                        haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                                        this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                        break;
                                                    }

                                                    }
                                                }
                                                else {
                                                    // Fresh entity after the pack quest step: success is
                                                    // sent with no further calls.
                                                    this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                }

                                                // Ends this pack quest success case.
                                                break;
                                            }

                                            }
                                        }
                                        else {
                                            // The counter is 10 or more after cleanup, so no
                                            // further migration applies and only the staleness
                                            // check remains.
                                            double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                            if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                                Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                                switch (entitiesResult.index) {
                                                case 0:{
                                                    string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                                    // Only the fetch can fail on this route, since every
                                                    // remaining migration gate was skipped.
                                                    this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                    break;
                                                }

                                                case 1:{
                                                    haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                                    this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                    break;
                                                }

                                                }
                                            }
                                            else {
                                                // Fresh entity, and nothing else to run: success is
                                                // reported directly.
                                                this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                            }
                                        }

                                        // Ends the cleanup success case.
                                        break;
                                    }

                                    }
                                }
                                else if (this._g.version < 9) {
                                    // The cleanup gate did not apply, meaning the counter was 8 or
                                    // more after the quest POI step and the empty increment, but
                                    // the league gate does apply. This route is taken with a
                                    // counter of exactly 8.
                                    Result leagueResult = this._g.updatePVPLeague();
                                    switch (leagueResult.index) {
                                    case 0:{
                                        // A league error forwards its message, and the counter
                                        // stays at 8.
                                        string error = haxe.lang.Runtime.toString(leagueResult.@params[0]);
                                        this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                        break;
                                    }

                                    case 1:{
                                        Nothing leagueValue = (Nothing) leagueResult.@params[0];
                                        // League is recorded, 8 becomes 9.
                                        this._g.version++;
                                        // The pack quest gate, reached with 9, runs the step.
                                        if (this._g.version < 10) {
                                            // Pack quest runs here with the cleanup step skipped;
                                            // its Result is handled the same way.
                                            Result packQuestResult = this._g.doublePackQuestProgress();
                                            switch (packQuestResult.index) {
                                            case 0:{
                                                string error = haxe.lang.Runtime.toString(packQuestResult.@params[0]);
                                                this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                break;
                                            }

                                            case 1:{
                                                Nothing packQuestValue = (Nothing) packQuestResult.@params[0];
                                                // Pack quest is recorded, 9 becomes 10.
                                                this._g.version++;
                                                // lastUpdateTime's value is cast to double before
                                                // the subtraction, so the difference is computed in
                                                // floating point whatever numeric type holds the
                                                // timestamp.
                                                double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                                if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                                    Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                                    switch (entitiesResult.index) {
                                                    case 0:{
                                                        string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                                        this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                        break;
                                                    }

                                                    case 1:{
                                                        haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                                        this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                        break;
                                                    }

                                                    }
                                                }
                                                else {
                                                    // Fresh entity: success is reported directly.
                                                    this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                }

                                                break;
                                            }

                                            }
                                        }
                                        else {
                                            // League ran and left the counter at 10 or more, so
                                            // only the staleness check follows.
                                            double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                            if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                                Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                                switch (entitiesResult.index) {
                                                case 0:{
                                                    string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                                    this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                    break;
                                                }

                                                case 1:{
                                                    haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                                    // Successful fetch on the league-only route ends
                                                    // with the usual success value.
                                                    this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                    break;
                                                }

                                                }
                                            }
                                            else {
                                                this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                            }
                                        }

                                        // Ends the league success case of the route where cleanup
                                        // was skipped.
                                        break;
                                    }

                                    }
                                }
                                else if (this._g.version < 10) {
                                    // Both the cleanup and league gates were passed over, with a
                                    // counter of 9, leaving only the pack quest step.
                                    Result packQuestResult = this._g.doublePackQuestProgress();
                                    switch (packQuestResult.index) {
                                    case 0:{
                                        string error = haxe.lang.Runtime.toString(packQuestResult.@params[0]);
                                        this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                        break;
                                    }

                                    case 1:{
                                        Nothing packQuestValue = (Nothing) packQuestResult.@params[0];
                                        // Pack quest is recorded, 9 becomes 10.
                                        this._g.version++;
                                        // The staleness check follows the last migration, as on
                                        // every other route.
                                        double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                        if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                            Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                            switch (entitiesResult.index) {
                                            case 0:{
                                                string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                                this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                break;
                                            }

                                            case 1:{
                                                haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                                this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                break;
                                            }

                                            }
                                        }
                                        else {
                                            // Fresh entity: no fetch, and success is reported.
                                            this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                        }

                                        // Ends the pack-quest-only success case.
                                        break;
                                    }

                                    }
                                }
                                else {
                                    // The counter is already 10 or more after the quest POI step
                                    // and the empty increment. Every remaining gate is skipped,
                                    // and only the staleness check runs.
                                    double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                    if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                        Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                        switch (entitiesResult.index) {
                                        case 0:{
                                            string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                            // Only the entity fetch can produce an error on this
                                            // route.
                                            this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                            break;
                                        }

                                        case 1:{
                                            haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                            this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                            break;
                                        }

                                        }
                                    }
                                    else {
                                        // Fresh entity with nothing left to do: success is
                                        // reported.
                                        this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                    }
                                }

                                // Ends the quest POI success case of the FTUE route.
                                break;
                            }

                            }
                        }
                        else {
                            // The FTUE step ran, but the counter is 6 or more afterwards, so the
                            // quest POI step is skipped and the chain resumes at the empty
                            // threshold-7 increment. A counter of exactly 6 becomes 7.
                            if (this._g.version < 7) {
                                // Same empty advance as on the other routes; it cannot fail, so no
                                // Result is involved.
                                this._g.version += 1;
                            }

                            // From here this branch repeats the cleanup, league and pack quest
                            // sequence of the quest POI route, with the same thresholds and the
                            // same error handling.
                            if (this._g.version < 8) {
                                // Cleanup runs while the counter is 7 or lower, as elsewhere.
                                Result seenFlagsResult = this._g.cleanupOldUnitSeenFlags();
                                switch (seenFlagsResult.index) {
                                case 0:{
                                    string error = haxe.lang.Runtime.toString(seenFlagsResult.@params[0]);
                                    this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                    break;
                                }

                                case 1:{
                                    Nothing seenFlagsValue = (Nothing) seenFlagsResult.@params[0];
                                    // Cleanup is recorded, for example 7 becomes 8.
                                    this._g.version++;
                                    // League gate, threshold 9.
                                    if (this._g.version < 9) {
                                        // A league failure here ends the chain with the counter
                                        // below 9.
                                        Result leagueResult = this._g.updatePVPLeague();
                                        switch (leagueResult.index) {
                                        case 0:{
                                            string error = haxe.lang.Runtime.toString(leagueResult.@params[0]);
                                            this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                            break;
                                        }

                                        case 1:{
                                            Nothing leagueValue = (Nothing) leagueResult.@params[0];
                                            // League is recorded, for example 8 becomes 9.
                                            this._g.version++;
                                            if (this._g.version < 10) {
                                                // Pack quest runs while the counter is 9 or lower.
                                                Result packQuestResult = this._g.doublePackQuestProgress();
                                                switch (packQuestResult.index) {
                                                case 0:{
                                                    string error = haxe.lang.Runtime.toString(packQuestResult.@params[0]);
                                                    this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                    break;
                                                }

                                                case 1:{
                                                    Nothing packQuestValue = (Nothing) packQuestResult.@params[0];
                                                    // Pack quest is recorded; a counter of 9 becomes 10.
                                                    this._g.version++;
                                                    // Staleness check at the end of the longest chain on
                                                    // this route.
                                                    double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                                    if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                                        Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                                        switch (entitiesResult.index) {
                                                        case 0:{
                                                            string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                                            this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                            break;
                                                        }

                                                        case 1:{
                                                            haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                                            this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                            break;
                                                        }

                                                        }
                                                    }
                                                    else {
                                                        // Fresh entity: success without a fetch.
                                                        this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                    }

                                                    break;
                                                }

                                                }
                                            }
                                            else {
                                                // The counter is 10 or more after league, so the
                                                // pack quest is skipped and only the staleness check
                                                // runs.
                                                double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                                if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                                    Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                                    switch (entitiesResult.index) {
                                                    case 0:{
                                                        string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                                        this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                        break;
                                                    }

                                                    case 1:{
                                                        haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                                        this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                        break;
                                                    }

                                                    }
                                                }
                                                else {
                                                    this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                }
                                            }

                                            // Ends the league success case.
                                            break;
                                        }

                                        }
                                    }
                                    else if (this._g.version < 10) {
                                        // The counter is 9 after cleanup, so league is skipped and
                                        // only the pack quest remains.
                                        Result packQuestResult = this._g.doublePackQuestProgress();
                                        switch (packQuestResult.index) {
                                        case 0:{
                                            string error = haxe.lang.Runtime.toString(packQuestResult.@params[0]);
                                            this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                            break;
                                        }

                                        case 1:{
                                            Nothing packQuestValue = (Nothing) packQuestResult.@params[0];
                                            // Pack quest is recorded, 9 becomes 10.
                                            this._g.version++;
                                            // The clock is read after the steps, so the elapsed
                                            // value includes their running time.
                                            double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                            if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                                Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                                switch (entitiesResult.index) {
                                                case 0:{
                                                    string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                                    this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                    break;
                                                }

                                                case 1:{
                                                    haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                                    this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                    break;
                                                }

                                                }
                                            }
                                            else {
                                                this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                            }

                                            break;
                                        }

                                        }
                                    }
                                    else {
                                        // The counter is 10 or more after cleanup, leaving only
                                        // the staleness check.
                                        double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                        if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                            Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                            switch (entitiesResult.index) {
                                            case 0:{
                                                string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                                this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                break;
                                            }

                                            case 1:{
                                                haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                                this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                break;
                                            }

                                            }
                                        }
                                        else {
                                            this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                        }
                                    }

                                    // Ends the cleanup success case of this route.
                                    break;
                                }

                                }
                            }
                            else if (this._g.version < 9) {
                                // The counter is 8 here, so cleanup is skipped and league runs.
                                Result leagueResult = this._g.updatePVPLeague();
                                switch (leagueResult.index) {
                                case 0:{
                                    string error = haxe.lang.Runtime.toString(leagueResult.@params[0]);
                                    this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                    break;
                                }

                                case 1:{
                                    Nothing leagueValue = (Nothing) leagueResult.@params[0];
                                    // League is recorded, 8 becomes 9.
                                    this._g.version++;
                                    if (this._g.version < 10) {
                                        // Pack quest gate, passed with 9.
                                        Result packQuestResult = this._g.doublePackQuestProgress();
                                        switch (packQuestResult.index) {
                                        case 0:{
                                            string error = haxe.lang.Runtime.toString(packQuestResult.@params[0]);
                                            this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                            break;
                                        }

                                        case 1:{
                                            Nothing packQuestValue = (Nothing) packQuestResult.@params[0];
                                            // Pack quest is recorded, 9 becomes 10.
                                            this._g.version++;
                                            // Same elapsed-time computation as on every other
                                            // route.
                                            double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                            if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                                Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                                switch (entitiesResult.index) {
                                                case 0:{
                                                    string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                                    this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                    break;
                                                }

                                                case 1:{
                                                    haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                                    this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                    break;
                                                }

                                                }
                                            }
                                            else {
                                                this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                            }

                                            break;
                                        }

                                        }
                                    }
                                    else {
                                        // The counter is 10 or more after league, so only the
                                        // staleness check follows.
                                        double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                        if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                            Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                            switch (entitiesResult.index) {
                                            case 0:{
                                                string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                                this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                break;
                                            }

                                            case 1:{
                                                haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                                this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                break;
                                            }

                                            }
                                        }
                                        else {
                                            this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                        }
                                    }

                                    break;
                                }

                                }
                            }
                            else if (this._g.version < 10) {
                                // The counter is 9, so cleanup and league are both skipped and
                                // only the pack quest step runs.
                                Result packQuestResult = this._g.doublePackQuestProgress();
                                switch (packQuestResult.index) {
                                case 0:{
                                    string error = haxe.lang.Runtime.toString(packQuestResult.@params[0]);
                                    this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                    break;
                                }

                                case 1:{
                                    Nothing packQuestValue = (Nothing) packQuestResult.@params[0];
                                    // Pack quest is recorded, 9 becomes 10.
                                    this._g.version++;
                                    // The staleness check follows.
                                    double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                    if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                        Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                        switch (entitiesResult.index) {
                                        case 0:{
                                            string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                            this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                            break;
                                        }

                                        case 1:{
                                            haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                            this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                            break;
                                        }

                                        }
                                    }
                                    else {
                                        this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                    }

                                    break;
                                }

                                }
                            }
                            else {
                                // The counter is 10 or more at this point, so every remaining gate
                                // is skipped.
                                double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                    Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                    switch (entitiesResult.index) {
                                    case 0:{
                                        string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                        this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                        break;
                                    }

                                    case 1:{
                                        haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                        this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                        break;
                                    }

                                    }
                                }
                                else {
                                    // Fresh entity: success is reported directly.
                                    this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                }
                            }
                        }

                        // Ends the FTUE success case; the FTUE error case above it also ended the
                        // chain.
                        break;
                    }

                    }
                }
                else if (this._g.version < 6) {
                    // The counter is exactly 5 after the first increment, so the FTUE gate is
                    // skipped and the quest POI step runs directly.
                    Result questPoiResult = this._g.updateQuestPoiProgress();
                    switch (questPoiResult.index) {
                    case 0:{
                        string error = haxe.lang.Runtime.toString(questPoiResult.@params[0]);
                        // A quest POI failure ends the chain with the counter left at 5.
                        this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                        break;
                    }

                    case 1:{
                        Nothing questPoiValue = (Nothing) questPoiResult.@params[0];
                        // Quest POI is recorded, 5 becomes 6.
                        this._g.version++;
                        // Empty threshold-7 step.
                        if (this._g.version < 7) {
                            // 6 becomes 7 here, so the cleanup gate that follows still runs.
                            this._g.version += 1;
                        }

                        // Cleanup gate, threshold 8.
                        if (this._g.version < 8) {
                            // Cleanup, with any error forwarded as in every other step.
                            Result seenFlagsResult = this._g.cleanupOldUnitSeenFlags();
                            switch (seenFlagsResult.index) {
                            case 0:{
                                string error = haxe.lang.Runtime.toString(seenFlagsResult.@params[0]);
                                this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                break;
                            }

                            case 1:{
                                Nothing seenFlagsValue = (Nothing) seenFlagsResult.@params[0];
                                // Cleanup is recorded, for example 7 becomes 8.
                                this._g.version++;
                                if (this._g.version < 9) {
                                    // League runs while the counter is 8 or lower.
                                    Result leagueResult = this._g.updatePVPLeague();
                                    switch (leagueResult.index) {
                                    case 0:{
                                        string error = haxe.lang.Runtime.toString(leagueResult.@params[0]);
                                        this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                        break;
                                    }

                                    case 1:{
                                        Nothing leagueValue = (Nothing) leagueResult.@params[0];
                                        // League is recorded, for example 8 becomes 9.
                                        this._g.version++;
                                        if (this._g.version < 10) {
                                            // Pack quest runs while the counter is 9 or lower.
                                            Result packQuestResult = this._g.doublePackQuestProgress();
                                            switch (packQuestResult.index) {
                                            case 0:{
                                                string error = haxe.lang.Runtime.toString(packQuestResult.@params[0]);
                                                this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                break;
                                            }

                                            case 1:{
                                                Nothing packQuestValue = (Nothing) packQuestResult.@params[0];
                                                this._g.version++;
                                                // Staleness check after the full sequence that
                                                // started from quest POI.
                                                double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                                if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                                    Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                                    switch (entitiesResult.index) {
                                                    case 0:{
                                                        string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                                        this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                        break;
                                                    }

                                                    case 1:{
                                                        haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                                        this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                        break;
                                                    }

                                                    }
                                                }
                                                else {
                                                    this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                }

                                                break;
                                            }

                                            }
                                        }
                                        else {
                                            // The counter is 10 or more after league, so the pack
                                            // quest is skipped and the staleness check runs.
                                            double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                            if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                                Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                                switch (entitiesResult.index) {
                                                case 0:{
                                                    string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                                    this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                    break;
                                                }

                                                case 1:{
                                                    haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                                    this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                    break;
                                                }

                                                }
                                            }
                                            else {
                                                this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                            }
                                        }

                                        break;
                                    }

                                    }
                                }
                                else if (this._g.version < 10) {
                                    // The counter is 9 after cleanup: league is skipped and the
                                    // pack quest runs.
                                    Result packQuestResult = this._g.doublePackQuestProgress();
                                    switch (packQuestResult.index) {
                                    case 0:{
                                        string error = haxe.lang.Runtime.toString(packQuestResult.@params[0]);
                                        this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                        break;
                                    }

                                    case 1:{
                                        Nothing packQuestValue = (Nothing) packQuestResult.@params[0];
                                        this._g.version++;
                                        // The staleness check follows the pack quest step.
                                        double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                        if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                            Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                            switch (entitiesResult.index) {
                                            case 0:{
                                                string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                                this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                break;
                                            }

                                            case 1:{
                                                haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                                this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                break;
                                            }

                                            }
                                        }
                                        else {
                                            this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                        }

                                        break;
                                    }

                                    }
                                }
                                else {
                                    // The counter is 10 or more after cleanup: only the staleness
                                    // check remains.
                                    double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                    if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                        Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                        switch (entitiesResult.index) {
                                        case 0:{
                                            string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                            this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                            break;
                                        }

                                        case 1:{
                                            haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                            this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                            break;
                                        }

                                        }
                                    }
                                    else {
                                        this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                    }
                                }

                                break;
                            }

                            }
                        }
                        else if (this._g.version < 9) {
                            // The counter is 8 after the quest POI step and the empty increment:
                            // cleanup is skipped and league runs.
                            Result leagueResult = this._g.updatePVPLeague();
                            switch (leagueResult.index) {
                            case 0:{
                                string error = haxe.lang.Runtime.toString(leagueResult.@params[0]);
                                this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                break;
                            }

                            case 1:{
                                Nothing leagueValue = (Nothing) leagueResult.@params[0];
                                this._g.version++;
                                if (this._g.version < 10) {
                                    // Pack quest is reached with 9 after league.
                                    Result packQuestResult = this._g.doublePackQuestProgress();
                                    switch (packQuestResult.index) {
                                    case 0:{
                                        string error = haxe.lang.Runtime.toString(packQuestResult.@params[0]);
                                        this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                        break;
                                    }

                                    case 1:{
                                        Nothing packQuestValue = (Nothing) packQuestResult.@params[0];
                                        this._g.version++;
                                        // The staleness check ends this route.
                                        double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                        if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                            Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                            switch (entitiesResult.index) {
                                            case 0:{
                                                string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                                this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                break;
                                            }

                                            case 1:{
                                                haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                                this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                break;
                                            }

                                            }
                                        }
                                        else {
                                            this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                        }

                                        break;
                                    }

                                    }
                                }
                                else {
                                    // League left the counter at 10 or more, so only the staleness
                                    // check follows.
                                    double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                    if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                        Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                        switch (entitiesResult.index) {
                                        case 0:{
                                            string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                            this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                            break;
                                        }

                                        case 1:{
                                            haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                            this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                            break;
                                        }

                                        }
                                    }
                                    else {
                                        this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                    }
                                }

                                break;
                            }

                            }
                        }
                        else if (this._g.version < 10) {
                            // The counter is 9: only the pack quest step remains.
                            Result packQuestResult = this._g.doublePackQuestProgress();
                            switch (packQuestResult.index) {
                            case 0:{
                                string error = haxe.lang.Runtime.toString(packQuestResult.@params[0]);
                                this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                break;
                            }

                            case 1:{
                                Nothing packQuestValue = (Nothing) packQuestResult.@params[0];
                                this._g.version++;
                                // Same staleness test; equality with the threshold counts as
                                // fresh.
                                double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                    Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                    switch (entitiesResult.index) {
                                    case 0:{
                                        string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                        this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                        break;
                                    }

                                    case 1:{
                                        haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                        this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                        break;
                                    }

                                    }
                                }
                                else {
                                    this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                }

                                break;
                            }

                            }
                        }
                        else {
                            // The counter is 10 or more after quest POI, so no migration gate
                            // applies.
                            double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                            if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                switch (entitiesResult.index) {
                                case 0:{
                                    string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                    this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                    break;
                                }

                                case 1:{
                                    haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                    this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                    break;
                                }

                                }
                            }
                            else {
                                this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                            }
                        }

                        // Ends the quest POI success case of the route that skipped FTUE.
                        break;
                    }

                    }
                }
                else {
                    // The counter is 6 or more after the first increment, so both the FTUE and
                    // quest POI steps are skipped and the empty threshold-7 increment is the first
                    // gate tested. A counter of 6 becomes 7, and 7 or more is left as is.
                    if (this._g.version < 7) {
                        // The only step on this route that changes the counter without a call.
                        this._g.version += 1;
                    }

                    // Cleanup gate, threshold 8, reached with 7 or lower.
                    if (this._g.version < 8) {
                        // Cleanup's Result is matched like every other step's.
                        Result seenFlagsResult = this._g.cleanupOldUnitSeenFlags();
                        switch (seenFlagsResult.index) {
                        case 0:{
                            string error = haxe.lang.Runtime.toString(seenFlagsResult.@params[0]);
                            this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                            break;
                        }

                        case 1:{
                            Nothing seenFlagsValue = (Nothing) seenFlagsResult.@params[0];
                            // Cleanup is recorded, for example 7 becomes 8.
                            this._g.version++;
                            if (this._g.version < 9) {
                                // League runs while the counter is 8 or lower.
                                Result leagueResult = this._g.updatePVPLeague();
                                switch (leagueResult.index) {
                                case 0:{
                                    string error = haxe.lang.Runtime.toString(leagueResult.@params[0]);
                                    this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                    break;
                                }

                                case 1:{
                                    Nothing leagueValue = (Nothing) leagueResult.@params[0];
                                    // League is recorded, for example 8 becomes 9.
                                    this._g.version++;
                                    if (this._g.version < 10) {
                                        // Pack quest runs with 9 or lower.
                                        Result packQuestResult = this._g.doublePackQuestProgress();
                                        switch (packQuestResult.index) {
                                        case 0:{
                                            string error = haxe.lang.Runtime.toString(packQuestResult.@params[0]);
                                            this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                            break;
                                        }

                                        case 1:{
                                            Nothing packQuestValue = (Nothing) packQuestResult.@params[0];
                                            this._g.version++;
                                            // The staleness check after the last migration on this
                                            // route.
                                            double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                            if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                                Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                                switch (entitiesResult.index) {
                                                case 0:{
                                                    string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                                    this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                    break;
                                                }

                                                case 1:{
                                                    haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                                    this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                    break;
                                                }

                                                }
                                            }
                                            else {
                                                this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                            }

                                            break;
                                        }

                                        }
                                    }
                                    else {
                                        // The counter is 10 or more after league, so the staleness
                                        // check runs alone.
                                        double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                        if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                            Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                            switch (entitiesResult.index) {
                                            case 0:{
                                                string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                                this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                                break;
                                            }

                                            case 1:{
                                                haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                                this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                                break;
                                            }

                                            }
                                        }
                                        else {
                                            this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                        }
                                    }

                                    break;
                                }

                                }
                            }
                            else if (this._g.version < 10) {
                                // The counter is 9 after cleanup, so only the pack quest step
                                // remains.
                                Result packQuestResult = this._g.doublePackQuestProgress();
                                switch (packQuestResult.index) {
                                case 0:{
                                    string error = haxe.lang.Runtime.toString(packQuestResult.@params[0]);
                                    this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                    break;
                                }

                                case 1:{
                                    Nothing packQuestValue = (Nothing) packQuestResult.@params[0];
                                    this._g.version++;
                                    // The staleness check follows.
                                    double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                    if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                        Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                        switch (entitiesResult.index) {
                                        case 0:{
                                            string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                            this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                            break;
                                        }

                                        case 1:{
                                            haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                            this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                            break;
                                        }

                                        }
                                    }
                                    else {
                                        this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                    }

                                    break;
                                }

                                }
                            }
                            else {
                                // The counter is 10 or more after cleanup: no further migration
                                // applies.
                                double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                    Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                    switch (entitiesResult.index) {
                                    case 0:{
                                        string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                        this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                        break;
                                    }

                                    case 1:{
                                        haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                        this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                        break;
                                    }

                                    }
                                }
                                else {
                                    this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                }
                            }

                            // Ends the cleanup success case of the route that entered at threshold
                            // 7.
                            break;
                        }

                        }
                    }
                    else if (this._g.version < 9) {
                        // The counter is 8 on arrival here, so cleanup is skipped and league runs.
                        Result leagueResult = this._g.updatePVPLeague();
                        switch (leagueResult.index) {
                        case 0:{
                            string error = haxe.lang.Runtime.toString(leagueResult.@params[0]);
                            this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                            break;
                        }

                        case 1:{
                            Nothing leagueValue = (Nothing) leagueResult.@params[0];
                            this._g.version++;
                            if (this._g.version < 10) {
                                // Pack quest, reached with 9 after league.
                                Result packQuestResult = this._g.doublePackQuestProgress();
                                switch (packQuestResult.index) {
                                case 0:{
                                    string error = haxe.lang.Runtime.toString(packQuestResult.@params[0]);
                                    this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                    break;
                                }

                                case 1:{
                                    Nothing packQuestValue = (Nothing) packQuestResult.@params[0];
                                    this._g.version++;
                                    // The staleness check follows the pack quest step.
                                    double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                    if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                        Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                        switch (entitiesResult.index) {
                                        case 0:{
                                            string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                            this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                            break;
                                        }

                                        case 1:{
                                            haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                            this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                            break;
                                        }

                                        }
                                    }
                                    else {
                                        this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                    }

                                    break;
                                }

                                }
                            }
                            else {
                                // League left the counter at 10 or more; only the staleness check
                                // remains.
                                double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                                if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                    Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                    switch (entitiesResult.index) {
                                    case 0:{
                                        string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                        this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                        break;
                                    }

                                    case 1:{
                                        haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                        this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                        break;
                                    }

                                    }
                                }
                                else {
                                    this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                }
                            }

                            break;
                        }

                        }
                    }
                    else if (this._g.version < 10) {
                        // The counter is 9 on arrival, so only the pack quest step applies.
                        Result packQuestResult = this._g.doublePackQuestProgress();
                        switch (packQuestResult.index) {
                        case 0:{
                            string error = haxe.lang.Runtime.toString(packQuestResult.@params[0]);
                            this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                            break;
                        }

                        case 1:{
                            Nothing packQuestValue = (Nothing) packQuestResult.@params[0];
                            this._g.version++;
                            // The staleness check after the single remaining migration.
                            double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                            if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                                Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                                switch (entitiesResult.index) {
                                case 0:{
                                    string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                    this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                    break;
                                }

                                case 1:{
                                    haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                    this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                    break;
                                }

                                }
                            }
                            else {
                                this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                            }

                            break;
                        }

                        }
                    }
                    else {
                        // The counter was 10 or more right after the first increment, so every
                        // gate is skipped and only the staleness check runs. For example, a
                        // counter of 9 before this call reads 10 here.
                        double elapsed = utils.DateUtils.now() - ((double) this._g.entity.lastUpdateTime.@value);
                        // Even with no migration work, a stale entity still triggers the fetch, so
                        // this route can still end in an error.
                        if (elapsed > ((double) PlayerUpgradeComponent.STALE_PLAYER_TIME_MS)) {
                            // The fetch's error or success decides the outcome, as on every other
                            // stale route.
                            Result entitiesResult = this._g.playerComponent.getEntitiesRecursive();
                            switch (entitiesResult.index) {
                            case 0:{
                                string error = haxe.lang.Runtime.toString(entitiesResult.@params[0]);
                                this.__return.__hx_invoke1_o(0.0, Result.Error(error));
                                break;
                            }

                            case 1:{
                                haxe.ds.StringMap<object> entities = (haxe.ds.StringMap<object>) haxe.ds.StringMap<object>.__hx_cast<object>((haxe.ds.StringMap) (entitiesResult.@params[0]));
                                // Success after the fetch is reported with the usual value.
                                this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                                break;
                            }

                            }
                        }
                        else {
                            // Fresh entity, and nothing to migrate: success is reported at once.
                            this.__return.__hx_invoke1_o(0.0, Nothing.Success);
                        }
                    }
                }

                // Ends the outer success case; the outcome was sent through __return on whichever
                // route was taken.
                break;
            }

            }

            // The closure returns null to its caller, and the real outcome is the value handed to
            // __return.
            return default(object);
        }
    }
}
