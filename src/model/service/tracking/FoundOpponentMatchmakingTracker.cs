/*
 * Records that matchmaking paired two players, adding two rows to the matchmaking table, one for
 * the attacker and one for the defender. Both rows share the same mission instance ID and attack
 * type, taken from a MissionDataExtractor over the mission entity. ID, rating, league and rank
 * come from each player's own PlayerDataExtractor.
 */
namespace model.service.tracking {
    public sealed class FoundOpponentMatchmakingTracker : global::model.service.tracking.MatchmakingDataTracker {
        public FoundOpponentMatchmakingTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        public FoundOpponentMatchmakingTracker(global::model.entity.ModelEntity missionEntity, global::model.service.tracking.PlayerDataExtractor attacker, global::model.service.tracking.PlayerDataExtractor defender) : base(haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.FoundOpponentMatchmakingTracker.__hx_ctor_model_service_tracking_FoundOpponentMatchmakingTracker(this, missionEntity, attacker, defender);
        }
        public static void __hx_ctor_model_service_tracking_FoundOpponentMatchmakingTracker(global::model.service.tracking.FoundOpponentMatchmakingTracker __temp_me902, global::model.entity.ModelEntity missionEntity, global::model.service.tracking.PlayerDataExtractor attacker, global::model.service.tracking.PlayerDataExtractor defender) {
            global::model.service.tracking.MatchmakingDataTracker.__hx_ctor_model_service_tracking_MatchmakingDataTracker(__temp_me902);
            global::model.service.tracking.MissionDataExtractor missionDataExtractor = new global::model.service.tracking.MissionDataExtractor(missionEntity);
            string pvpType = default(string);
            // The attack type depends only on the mission: "revenge" when the extractor flags a
            // PVP revenge, otherwise "new".
            if (missionDataExtractor.isPVPRevenge) {
                pvpType = "revenge";
            }
            else {
                pvpType = "new";
            }
            
            // The attacker row is added first, then the defender row; each has eight values that
            // line up with getColumnNames and differs only in the player values and in "attack"
            // versus "defend" for action_2.
            __temp_me902.addParams(new haxe.root.Array<object>(new object[]{attacker.playerID, "match", "attack", pvpType, missionDataExtractor.missionInstanceID, attacker.arenaPoints, attacker.shortLeague, attacker.rank}));
            __temp_me902.addParams(new haxe.root.Array<object>(new object[]{defender.playerID, "match", "defend", pvpType, missionDataExtractor.missionInstanceID, defender.arenaPoints, defender.shortLeague, defender.rank}));
        }
        public static haxe.root.Array<object> getColumnNames() {
            // Unlike the NPC tracker there is no action_3 here; the attack type sits directly
            // after action_2.
            return new haxe.root.Array<object>(new object[]{"object_user_id", "action", "action_2", "attack_type", "mission_instance_id", "rating", "league", "rank"});
        }
        public static object __hx_createEmpty() {
            return new global::model.service.tracking.FoundOpponentMatchmakingTracker(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        public static object __hx_create(haxe.root.Array arr) {
            return new global::model.service.tracking.FoundOpponentMatchmakingTracker(((global::model.entity.ModelEntity) (arr[0]) ), ((global::model.service.tracking.PlayerDataExtractor) (arr[1]) ), ((global::model.service.tracking.PlayerDataExtractor) (arr[2]) ));
        }
    }
}
