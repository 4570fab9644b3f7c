/*
 * Builds one analytics row for a unit borrowed into a mission. The row holds the unit's template
 * ID, level and instance ID, the mission IDs taken from MissionDataExtractor, the borrowable's
 * request ID and an optional lender ID, in the same order as getColumnNames.
 */
using model.entity;
using model.component.unitadvancement;
using model.component.player;

namespace model.service.tracking
{
	public sealed class CombatBorrowUnitTracker : CombatDataTracker
	{

		public CombatBorrowUnitTracker(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}

		public CombatBorrowUnitTracker(ModelEntity missionEntity, ModelEntity unit, BorrowableUnit borrowable) : base()
		{
			string id = null;
			BorrowableUnitType type = borrowable.type;
			// Index 0 leaves the lender column null, index 1 takes its first parameter as a
			// string, and any other index also leaves it null.
			switch (type.index)
			{
				case 0:
					id = null;
					break;
				case 1:
					id = haxe.lang.Runtime.toString(type.@params[0]);
					break;
			}
			MissionDataExtractor extractor = new MissionDataExtractor(missionEntity);
			UnitAdvancementComponent progressionComponent = (UnitAdvancementComponent)unit.getComponent_<object>(typeof(UnitAdvancementComponent));
			// Each position matches getColumnNames, so requestID lands in borrow_batch_id and id
			// lands in lender_user_id.
			this.addParams(new haxe.root.Array<object>(new object[] { "borrow_unit", unit.templateID, progressionComponent.getLevel(), unit.instanceID, extractor.missionInstanceID, extractor.missionTemplateID, borrowable.requestID, id }));
		}

		public static haxe.root.Array<object> getColumnNames()
		{
			return new haxe.root.Array<object>(new object[] { "action", "unit_template_id", "unit_level", "unit_instance_id", "mission_instance_id", "mission_template_id", "borrow_batch_id", "lender_user_id" });
		}

	}
}
