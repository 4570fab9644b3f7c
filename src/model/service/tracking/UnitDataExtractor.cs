/*
 * Copies a unit entity's IDs, level, rank, rarity and current stamina into plain fields for
 * tracking. Level and rank fall back to -1 without a UnitAdvancementComponent, and rarity falls
 * back to -1 without an ItemComponent.
 */
using model.entity;
using model.component.unitadvancement;
using model.component.unit;
using model.component.item;

namespace model.service.tracking
{
	public sealed class UnitDataExtractor : haxe.lang.HxObject
	{

		public UnitDataExtractor(haxe.lang.EmptyObject empty)
		{
		}

		public UnitDataExtractor(ModelEntity entity)
		{
			this.unitInstanceID = entity.instanceID;
			this.unitTemplateID = entity.templateID;
			UnitAdvancementComponent progressionComponent = (UnitAdvancementComponent)entity.getComponent_<object>(typeof(UnitAdvancementComponent));
			if (progressionComponent == null)
			{
				this.unitLevel = -1;
			}
			else
			{
				this.unitLevel = progressionComponent.getLevel();
			}
			if (progressionComponent == null)
			{
				this.unitRank = -1;
			}
			else
			{
				this.unitRank = progressionComponent.getRank();
			}
			ItemComponent itemComponent = (ItemComponent)entity.getComponent_<object>(typeof(ItemComponent));
			if (itemComponent == null)
			{
				this.unitRarity = -1;
			}
			else
			{
				this.unitRarity = itemComponent.rarity;
			}
			UnitComponent unitComponent = (UnitComponent)entity.getComponent_<object>(typeof(UnitComponent));
			// regenStamina runs on the component before the read, so the recorded stamina reflects
			// regeneration, and the call changes the component itself.
			unitComponent.regenStamina();
			this.unitStamina = unitComponent.m_staminaCurrent;
		}

		public string unitInstanceID;
		public string unitTemplateID;
		public int unitLevel;
		public int unitRank;
		public int unitRarity;
		public int unitStamina;
	}
}
