/*
 * Records that matchmaking paired an attacker with an NPC opponent, writing one row to the
 * matchmaking table. The constructor reads the mission instance ID through a MissionDataExtractor
 * built from the mission entity, and takes rating, league and rank from the attacker's
 * PlayerDataExtractor.
 */
namespace model.service.tracking {
    public sealed class FoundNPCOpponentMatchmakingTracker : global::model.service.tracking.MatchmakingDataTracker {
        public FoundNPCOpponentMatchmakingTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        public FoundNPCOpponentMatchmakingTracker(global::model.entity.ModelEntity missionEntity, global::model.service.tracking.PlayerDataExtractor attacker, string npcID) : base(haxe.lang.EmptyObject.EMPTY) {
            global::model.service.tracking.FoundNPCOpponentMatchmakingTracker.__hx_ctor_model_service_tracking_FoundNPCOpponentMatchmakingTracker(this, missionEntity, attacker, npcID);
        }
        public static void __hx_ctor_model_service_tracking_FoundNPCOpponentMatchmakingTracker(global::model.service.tracking.FoundNPCOpponentMatchmakingTracker __temp_me903, global::model.entity.ModelEntity missionEntity, global::model.service.tracking.PlayerDataExtractor attacker, string npcID) {
            global::model.service.tracking.MatchmakingDataTracker.__hx_ctor_model_service_tracking_MatchmakingDataTracker(__temp_me903);
            global::model.service.tracking.MissionDataExtractor missionDataExtractor = new global::model.service.tracking.MissionDataExtractor(missionEntity);
            // Nine values, aligned by position with getColumnNames: the attacker's ID as
            // object_user_id, "match", "attack", the NPC ID as action_3, "new_npc" as attack_type,
            // then the mission instance ID, arena points as rating, short league and rank.
            __temp_me903.addParams(new haxe.root.Array<object>(new object[]{attacker.playerID, "match", "attack", npcID, "new_npc", missionDataExtractor.missionInstanceID, attacker.arenaPoints, attacker.shortLeague, attacker.rank}));
        }
        public static haxe.root.Array<object> getColumnNames() {
            return new haxe.root.Array<object>(new object[]{"object_user_id", "action", "action_2", "action_3", "attack_type", "mission_instance_id", "rating", "league", "rank"});
        }
        public static object __hx_createEmpty() {
            return new global::model.service.tracking.FoundNPCOpponentMatchmakingTracker(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        public static object __hx_create(haxe.root.Array arr) {
            // Arguments come in constructor order; the first two are cast directly and the third
            // is converted to string.
            return new global::model.service.tracking.FoundNPCOpponentMatchmakingTracker(((global::model.entity.ModelEntity) (arr[0]) ), ((global::model.service.tracking.PlayerDataExtractor) (arr[1]) ), global::haxe.lang.Runtime.toString(arr[2]));
        }
    }
}
