/*
 * Builds one performance row for a low-memory warning raised during combat. The constructor first
 * runs the parent initialiser. It then uses MissionDataExtractor to read the mission instance and
 * template IDs from the mission entity, and appends six values through addParams. getColumnNames
 * names those six values in the same order. The two static factories create an instance either
 * empty or from a positional argument array.
 */
namespace model.service.tracking
{
	using System;
	public sealed class CombatMemoryWarnTracker : PerformanceDataTracker
	{
		public CombatMemoryWarnTracker(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		public CombatMemoryWarnTracker(int timeSinceStart, global::model.entity.ModelEntity missionEntity, int seed) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.service.tracking.CombatMemoryWarnTracker.__hx_ctor_model_service_tracking_CombatMemoryWarnTracker(this, timeSinceStart, missionEntity, seed);
		}
		
		public new static void __hx_ctor_model_service_tracking_CombatMemoryWarnTracker(global::model.service.tracking.CombatMemoryWarnTracker __temp_me921, int timeSinceStart, global::model.entity.ModelEntity missionEntity, int seed)
		{
			global::model.service.tracking.PerformanceDataTracker.__hx_ctor_model_service_tracking_PerformanceDataTracker(((global::model.service.tracking.PerformanceDataTracker) (__temp_me921) ));
			global::model.service.tracking.MissionDataExtractor missionDataExtractor = new global::model.service.tracking.MissionDataExtractor(@missionEntity);
			// prepareKinesisRequests pairs each row value with getColumnNames by index, so this
			// order must stay in step with that list. Here action and game_mode are fixed strings,
			// and duration receives timeSinceStart.
			__temp_me921.addParams(new global::haxe.root.Array<object>(new object[]{"memory_warn", timeSinceStart, "CombatGameMode", missionDataExtractor.missionInstanceID, missionDataExtractor.missionTemplateID, seed}));
		}
		
		
		public new static global::haxe.root.Array<object> getColumnNames()
		{
			return new global::haxe.root.Array<object>(new object[]{"action", "duration", "game_mode", "mission_instance_id", "mission_template_id", "seed"});
		}
		
		
		public new static object __hx_createEmpty()
		{
			return new global::model.service.tracking.CombatMemoryWarnTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Argument order is time, mission entity, seed. The two integers go through Runtime.toInt,
		/// while the entity is cast directly.
		/// </summary>
		public new static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.service.tracking.CombatMemoryWarnTracker(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((global::model.entity.ModelEntity) (arr[1]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[2])) ));
		}
		
	}
}
