/*
 * Tracks the current PVP season from a schedule of dated season entries and retires old
 * leaderboards. Reads of the season ID, start time, duration or time left first call updateSeason.
 * That method rolls m_seasonID and m_seasonStartTime forward by whole season durations until the
 * current time falls inside the current season. getDurationForStartTime gets each season's length
 * from the last entry starting at or before that season's start, using timestamps that are parsed
 * once and cached on the entries. update destroys the oldest season's leaderboard and then one per
 * league through a chain of callback classes, raising m_oldestAvailableSeason only when every
 * destroy succeeded.
 */
using model.db;
using model.entity;
using model.service;
using utils;

namespace model.component.pvp
{
    public class PVPSeasonComponent : ModelComponent
    {
        /// <summary>
        /// How far back, in seasons, data counts as available: in season 10, seasons 2 through 10
        /// qualify.
        /// </summary>
        public static int MAX_SEASON_HISTORY = 8;

        /// <summary>
        /// Schedule of SeasonEntry objects, expected non-empty and in strictly ascending start
        /// order as validate checks; getDurationForStartTime reads index 0 without a check.
        /// </summary>
        public haxe.root.Array<object> seasonEntries;
        /// <summary>
        /// Start of the current season on the same millisecond scale as DateUtils.now; moved only
        /// by updateSeason, onInit or the debug setter.
        /// </summary>
        public double m_seasonStartTime;
        public int m_seasonID;
        /// <summary>
        /// Lowest season whose leaderboards have not yet been destroyed; raised by one per fully
        /// successful cleanup in SeasonCleanupFinisher.
        /// </summary>
        public int m_oldestAvailableSeason;

        /// <summary>
        /// Returns an error message or null. While checking, it also fills in each entry's cached
        /// start timestamp, so later lookups see parsed values.
        /// </summary>
        public virtual string validate()
        {
            if (seasonEntries == null || seasonEntries.length == 0)
            {
                return "SeasonEntries required for PVP";
            }

            double lastSeasonTime = 0;
            for (int i = 0; i < seasonEntries.length; i++)
            {
                SeasonEntry seasonEntry = (SeasonEntry)seasonEntries[i];
                // A positive duration is what lets each updateSeason loop step move the start time
                // forward.
                if (seasonEntry.duration <= 0)
                {
                    return "Season duration must be > 0";
                }

                double startTime = 0;
                // A value of -1 marks a timestamp not yet parsed from effectiveDate.
                if (seasonEntry.m_seasonStartTimestamp == -1)
                {
                    haxe.root.Date date = haxe.root.Date.fromString(seasonEntry.effectiveDate);
                    seasonEntry.m_seasonStartTimestamp = DateUtils.getUTCTime(date);
                }

                startTime = seasonEntry.m_seasonStartTimestamp;
                // Strict comparison against a running value that starts at 0, so equal start times
                // are rejected and the first entry must also start after 0.
                if (startTime <= lastSeasonTime)
                {
                    return "Season entries must bet in ascending order";
                }

                // we need to cache off the result so that we don't parse the date every time.
                if (seasonEntry.m_seasonStartTimestamp == -1)
                {
                    haxe.root.Date date2 = haxe.root.Date.fromString(seasonEntry.effectiveDate);
                    seasonEntry.m_seasonStartTimestamp = DateUtils.getUTCTime(date2);
                }

                lastSeasonTime = seasonEntry.m_seasonStartTimestamp;
            }

            return null;
        }

        public virtual bool hasSeasonData(int seasonID)
        {
            int currentSeason = this.getSeasonID();
            // Example: in season 10, IDs 2 through 10 return true; 1 (10 minus 1 is 9, over the
            // limit) and 11 return false.
            return (currentSeason >= seasonID) && (currentSeason - seasonID <= MAX_SEASON_HISTORY);
        }

        /// <summary>
        /// Reports through __return rather than a return value. At most one season is retired per
        /// call, so a backlog of several old seasons takes several calls.
        /// </summary>
        public virtual void update(haxe.lang.Function __return)
        {
            Result pvpRatingComponentResult = ModelEntity.getSingletonComponent<object>("pvp_rating", null, typeof(PVPRatingComponent));
            switch (pvpRatingComponentResult.index)
            {
                case 0:
                    string error = haxe.lang.Runtime.toString(pvpRatingComponentResult.@params[0]);
                    __return.__hx_invoke1_o(0d, Result.Error(error));
                    break;
                case 1:
                    PVPRatingComponent pvpRatingComponent = (PVPRatingComponent)pvpRatingComponentResult.@params[0];
                    int currentSeason = this.getSeasonID();

                    // Example: current 10, oldest 1 gives 9 > 8, so season 1's leaderboards are
                    // destroyed; with oldest 2 it reports success at once.
                    if ((currentSeason - this.m_oldestAvailableSeason) > MAX_SEASON_HISTORY)
                    {
                        ILeaderboardService leaderboard = (ILeaderboardService)ServiceLocator.getService<object>(typeof(ILeaderboardService));
                        // The season-wide leaderboard goes first; its callback then clears each
                        // league's board for the same season.
                        leaderboard.destroy("wz:pvp:season:" + this.m_oldestAvailableSeason + ":leaderboard",
                            new SeasonLeaderboardDestroyed(pvpRatingComponent, leaderboard, this, __return));
                    }
                    else
                    {
                        __return.__hx_invoke1_o(0d, Nothing.Success);
                    }
                    break;
            }
        }

        public override Result onInit()
        {
            Result result = base.onInit();
            switch (result.index)
            {
                case 0:
                    string message = haxe.lang.Runtime.toString(result.@params[0]);
                    return Result.Error(message);
                case 1:
                    break;
            }

            // A fresh component starts season 0 at the moment of initialization; updateSeason
            // counts later seasons from this point.
            this.m_seasonStartTime = DateUtils.now();
            this.m_seasonID = 0;
            this.m_oldestAvailableSeason = 0;

            return Nothing.Success;
        }

        public virtual double getSeasonStartTime()
        {
            this.updateSeason();
            return this.m_seasonStartTime;
        }

        public virtual int getSeasonDurationInHours()
        {
            this.updateSeason();
            return this.getDurationForStartTime(this.m_seasonStartTime);
        }

        public virtual double getSeasonTimeRemainingMs(haxe.lang.Null<int> seasonID)
        {
            // A missing seasonID means the current season.
            int requestedSeasonID = !seasonID.hasValue ? -1 : seasonID.value;
            this.updateSeason();
            // Asking about any season other than the current one yields 0.
            if (requestedSeasonID != -1 && this.m_seasonID != requestedSeasonID)
            {
                return 0;
            }

            double seasonDurationMs = 0;
            int duration = this.getDurationForStartTime(this.m_seasonStartTime);
            // Hours to milliseconds: 168 hours becomes 604,800,000 ms.
            seasonDurationMs = duration * 60d * 60d * 1000d;

            double currentTime = DateUtils.now();
            double seasonEndTime = this.m_seasonStartTime + seasonDurationMs;
            double timeLeftMs = seasonEndTime - currentTime;

            // Clamped so an overdue season reports 0 rather than a negative value.
            return timeLeftMs > 0 ? timeLeftMs : 0;
        }

        public virtual int getSeasonID()
        {
            this.updateSeason();
            return this.m_seasonID;
        }

        /// <summary>
        /// Returns a Success holding a reward list, or an Error when a component lookup or the
        /// league lookup fails.
        /// </summary>
        public virtual Result getRewardsForRank(int rank, int arenaPoints, string league)
        {
            // Read League Component
            Result leagueComponentResult = ModelEntity.getSingletonComponent<object>(league, null, typeof(PVPLeagueComponent));
            PVPLeagueComponent leagueComponent = null;
            switch (leagueComponentResult.index)
            {
                case 0:
                    return Result.Error(haxe.lang.Runtime.toString(leagueComponentResult.@params[0]));
                case 1:
                    leagueComponent = (PVPLeagueComponent)leagueComponentResult.@params[0];
                    break;
            }

            // Read Rank Entries
            haxe.root.Array<object> rankRewardEntries = leagueComponent.rankRewardEntries;
            for (int i = 0; i < rankRewardEntries.length; i++)
            {
                RankRewardEntry rankEntry = (RankRewardEntry)rankRewardEntries[i];
                // Bounds are inclusive and the first matching entry wins, so overlapping ranges
                // are decided by list order.
                if (rankEntry.minRank <= rank && rankEntry.maxRank >= rank)
                {
                    return Result.Success(rankEntry.rewards);
                }
            }

            // Read PVP Rating
            Result pvpRatingResult = ModelEntity.getSingletonComponent<object>("pvp_rating", null, typeof(PVPRatingComponent));
            PVPRatingComponent pvpRatingComponent = null;
            switch (pvpRatingResult.index)
            {
                case 0:
                    return Result.Error(haxe.lang.Runtime.toString(pvpRatingResult.@params[0]));
                case 1:
                    pvpRatingComponent = (PVPRatingComponent)pvpRatingResult.@params[0];
                    break;
            }

            // Did my league make it?
            Result leagueResult = pvpRatingComponent.getLeague(arenaPoints);
            string leagueID = null;
            switch (leagueResult.index)
            {
                case 0:
                    return Result.Error(haxe.lang.Runtime.toString(leagueResult.@params[0]));
                case 1:
                    leagueID = haxe.lang.Runtime.toString(leagueResult.@params[0]);
                    break;
            }

            // Compares positions in the leagues list: default rewards when the league reached with
            // arenaPoints sits at or before the given league, otherwise an empty list.
            if (pvpRatingComponent.leagues.indexOf(league, default(haxe.lang.Null<int>)) <=
                pvpRatingComponent.leagues.indexOf(leagueID, default(haxe.lang.Null<int>)))
            {
                // You did not make it out of your league, but you'll still get 
                // rewards for not being in last place
                return Result.Success(leagueComponent.defaultRewards);
            }

            return Result.Success(new haxe.root.Array<object>(new object[0]));
        }

        /**
         * Calculates how long the current season has been live and updates the seasonID if needed
         */
        public virtual void updateSeason()
        {
            // The clock is read once, so every loop pass compares against the same moment.
            double currentTime = DateUtils.now();
            while (true)
            {
                double seasonDurationMs = 0;
                int duration = this.getDurationForStartTime(this.m_seasonStartTime);
                seasonDurationMs = duration * 60d * 60d * 1000d;

                double seasonPlayTimeMs = currentTime - this.m_seasonStartTime;
                // Example: start T, 24-hour duration, now T+50h: the loop moves to the next season
                // at T+24h and again at T+48h, then stops with 2h elapsed.
                if (seasonPlayTimeMs >= seasonDurationMs)
                {
                    this.m_seasonID++;

                    // Same start time as above, so this equals duration; the next pass recomputes
                    // it for the new start.
                    int duration2 = this.getDurationForStartTime(this.m_seasonStartTime);
                    double durationMs = duration2 * 60d * 60d * 1000d;

                    this.m_seasonStartTime += durationMs;
                }
                else
                {
                    break;
                }
            }
        }

        /**
         * Calculates the current duration based on the start time
         * @param startTime UTC Timestamp
         */
        public virtual int getDurationForStartTime(double startTime)
        {
            // The first entry's duration is the default, also used when startTime precedes every
            // entry.
            int duration = ((SeasonEntry)this.seasonEntries[0]).duration;
            for (int i = 0; i < this.seasonEntries.length; i++)
            {
                SeasonEntry seasonEntry = (SeasonEntry)this.seasonEntries[i];
                double seasonEntryStartTime = 0;
                if (seasonEntry.m_seasonStartTimestamp == -1)
                {
                    haxe.root.Date date = haxe.root.Date.fromString(seasonEntry.effectiveDate);
                    seasonEntry.m_seasonStartTimestamp = DateUtils.getUTCTime(date);
                }

                seasonEntryStartTime = seasonEntry.m_seasonStartTimestamp;

                // Entries are ascending, so the first later start ends the scan. Example: entries
                // starting at 100 (24h) and 200 (48h) give 24 for 150 and 48 for 250.
                if (startTime < seasonEntryStartTime)
                {
                    break;
                }

                duration = seasonEntry.duration;
            }

            return duration;
        }

        // ***********************************************
        // Section: Debug
        // ***********************************************

        public virtual void setSeasonStartTime(double seasonStartTime)
        {
            // The next getter runs updateSeason, which moves this forward again if it lies a full
            // duration or more in the past.
            this.m_seasonStartTime = seasonStartTime;
        }

        public virtual void setSeasonID(int seasonID)
        {
            // updateSeason increments from whatever value is set here.
            this.m_seasonID = seasonID;
        }
    }

    /// <summary>
    /// Callback for the season-wide leaderboard destroy; on success it starts per-league cleanup.
    /// </summary>
    internal sealed class SeasonLeaderboardDestroyed : haxe.lang.Function
    {
        private readonly PVPRatingComponent pvpRatingComponent;
        private readonly ILeaderboardService leaderboard;
        private readonly PVPSeasonComponent component;
        private readonly haxe.lang.Function onComplete;

        public SeasonLeaderboardDestroyed(PVPRatingComponent pvpRatingComponent, ILeaderboardService leaderboard, PVPSeasonComponent component, haxe.lang.Function onComplete) : base(1, 0)
        {
            this.pvpRatingComponent = pvpRatingComponent;
            this.leaderboard = leaderboard;
            this.component = component;
            this.onComplete = onComplete;
        }

        public override object __hx_invoke1_o(double floatArg, object dynArg)
        {
            Result result = (Result)dynArg;
            switch (result.index)
            {
                case 0:
                    string message = haxe.lang.Runtime.toString(result.@params[0]);
                    // A failure here ends the chain and leaves m_oldestAvailableSeason unchanged.
                    onComplete.__hx_invoke1_o(0d, Result.Error(message));
                    break;
                case 1:
                    // One-element array shared by every per-league callback and finisher as a
                    // mutable slot for an error message.
                    string[] error = new string[1];
                    if (!haxe.root.Lambda.empty<object>(pvpRatingComponent.leagues))
                    {
                        // Runs LeagueLeaderboardDestroyer for each league, each receiving a join
                        // function to call when its destroy finishes.
                        com.dongxiguo.continuation.utils.ForkJoin.fork<object>(pvpRatingComponent.leagues,
                            new LeagueLeaderboardDestroyer(leaderboard, error, component, onComplete));
                    }
                    else
                    {
                        // With no leagues there is nothing to fork, so the finisher runs directly.
                        new SeasonCleanupFinisher(error, component, onComplete).__hx_invoke0_o();
                    }
                    break;
            }
            return null;
        }
    }

    internal sealed class LeagueLeaderboardDestroyer : haxe.lang.Function
    {
        private readonly ILeaderboardService leaderboard;
        private readonly string[] error;
        private readonly PVPSeasonComponent component;
        private readonly haxe.lang.Function onComplete;

        public LeagueLeaderboardDestroyer(ILeaderboardService leaderboard, string[] error, PVPSeasonComponent component, haxe.lang.Function onComplete) : base(2, 0)
        {
            this.leaderboard = leaderboard;
            this.error = error;
            this.component = component;
            this.onComplete = onComplete;
        }

        public override object __hx_invoke2_o(double floatArg1, object dynArg1, double floatArg2, object dynArg2)
        {
            string league = haxe.lang.Runtime.toString(dynArg1);
            haxe.lang.Function join = (haxe.lang.Function)dynArg2;
            // m_oldestAvailableSeason is read at call time and only the finisher raises it, so
            // every league key names the same season as the season-wide key.
            leaderboard.destroy("wz:pvp:season:" + component.m_oldestAvailableSeason + ":league:" + league + ":leaderboard",
                new LeagueLeaderboardDestroyed(error, component, onComplete, join));
            return null;
        }
    }

    internal sealed class LeagueLeaderboardDestroyed : haxe.lang.Function
    {
        private readonly string[] error;
        private readonly PVPSeasonComponent component;
        private readonly haxe.lang.Function onComplete;
        private readonly haxe.lang.Function join;

        public LeagueLeaderboardDestroyed(string[] error, PVPSeasonComponent component, haxe.lang.Function onComplete, haxe.lang.Function join) : base(1, 0)
        {
            this.error = error;
            this.component = component;
            this.onComplete = onComplete;
            this.join = join;
        }

        public override object __hx_invoke1_o(double floatArg, object dynArg)
        {
            Result result = (Result)dynArg;
            if (result.index == 0)
            {
                // Only the message is kept; if several leagues fail, the last one written remains.
                error[0] = haxe.lang.Runtime.toString(result.@params[0]);
            }
            // join is called on failure too, so the fork still completes; every finisher shares
            // the same error slot.
            join.__hx_invoke1_o(0d, new SeasonCleanupFinisher(error, component, onComplete));
            return null;
        }
    }

    internal sealed class SeasonCleanupFinisher : haxe.lang.Function
    {
        private readonly string[] error;
        private readonly PVPSeasonComponent component;
        private readonly haxe.lang.Function onComplete;

        public SeasonCleanupFinisher(string[] error, PVPSeasonComponent component, haxe.lang.Function onComplete) : base(0, 0)
        {
            this.error = error;
            this.component = component;
            this.onComplete = onComplete;
        }

        public override object __hx_invoke0_o()
        {
            // A recorded error is reported and the oldest season is kept, so a later update call
            // tries that season again.
            if (error[0] != null)
            {
                onComplete.__hx_invoke1_o(0d, Result.Error(error[0]));
            }
            else
            {
                // Raised only after every destroy in the chain succeeded.
                component.m_oldestAvailableSeason++;
                onComplete.__hx_invoke1_o(0d, Nothing.Success);
            }
            return null;
        }
    }
}
