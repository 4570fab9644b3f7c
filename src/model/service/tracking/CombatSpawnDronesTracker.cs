/*
 * Records a batch of drone spawns as one row built from the spawner's count since its last check,
 * its level and its spawn location, plus the mission IDs. The constructor adds no row when the
 * count is zero or negative.
 */
using model.entity;
using model.component.spawn;

namespace model.service.tracking
{
	public sealed class CombatSpawnDronesTracker : CombatDataTracker
	{

		public CombatSpawnDronesTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}

		public CombatSpawnDronesTracker(ModelEntity missionEntity, HordeSpawnerComponent spawner, int timeRemaining) : base()
		{
			MissionDataExtractor extractor = new MissionDataExtractor(missionEntity);
			int spawned = spawner.getNumSpawnedSinceLastCheck();
			// With no row added, DataTracker.dispatch sends nothing and getTrackingPayloads
			// returns an empty array.
			if (spawned > 0)
			{
				int droneTemplateID = spawner.unitLevel;
				string spawnLocationId = spawner.getSpawnLocationID();
				// The literal "drones" fills unit_template_id and spawner.unitLevel fills
				// unit_level, so the columns line up with getColumnNames.
				this.addParams(new haxe.root.Array<object>(new object[] { "place_unit", "drones", droneTemplateID, spawned, spawnLocationId, extractor.missionInstanceID, timeRemaining, extractor.missionTemplateID }));
			}
		}

		public static haxe.root.Array<object> getColumnNames()
		{
			return new haxe.root.Array<object>(new object[] { "action", "unit_template_id", "unit_level", "number", "spawn_point_id", "mission_instance_id", "time_remaining", "mission_template_id" });
		}

	}
}
