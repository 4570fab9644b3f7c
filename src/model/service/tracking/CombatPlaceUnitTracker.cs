using model.entity;
using model.component.unitadvancement;

namespace model.service.tracking
{
	public sealed class CombatPlaceUnitTracker : CombatDataTracker
	{

		public CombatPlaceUnitTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}

		/// <summary>
		/// One row per unit the player places: the same place_unit columns as the drones' row, for one
		/// unit at the spawner it was deployed from.
		/// </summary>
		public CombatPlaceUnitTracker(ModelEntity unit, ModelEntity missionEntity, string spawner, int timeRemaining) : base()
		{
			MissionDataExtractor extractor = new MissionDataExtractor(missionEntity);
			UnitAdvancementComponent progressionComponent = (UnitAdvancementComponent)unit.getComponent_<object>(typeof(UnitAdvancementComponent));
			this.addParams(new haxe.root.Array<object>(new object[] { "place_unit", unit.templateID, progressionComponent.getLevel(), 1, spawner, extractor.missionInstanceID, timeRemaining, extractor.missionTemplateID }));
		}

		public static haxe.root.Array<object> getColumnNames()
		{
			return new haxe.root.Array<object>(new object[] { "action", "unit_template_id", "unit_level", "number", "spawn_point_id", "mission_instance_id", "time_remaining", "mission_template_id" });
		}

	}
}
