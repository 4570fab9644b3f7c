/*
 * Records the start of a research as one "research" spend row. A SkillDataExtractor reads the
 * research ID and duration for the skill at the given level, and a StoreDataExtractor supplies the
 * cost type and amount. The row uses the same column layout as the instant research tracker, but
 * other_value holds the full research duration rather than the time saved.
 */
using System;
using haxe.lang;

namespace model.service.tracking
{
	public sealed class SkillStartResearchEconomyTracker : global::model.service.tracking.EconomyDataTracker
	{
		public SkillStartResearchEconomyTracker(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public SkillStartResearchEconomyTracker(global::model.entity.ModelEntity skillEntity, int level, global::model.entity.ModelEntity storeEntity) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.service.tracking.SkillStartResearchEconomyTracker.__hx_ctor_model_service_tracking_SkillStartResearchEconomyTracker(this, skillEntity, level, storeEntity);
		}
		
		
		public static  void __hx_ctor_model_service_tracking_SkillStartResearchEconomyTracker(global::model.service.tracking.SkillStartResearchEconomyTracker __temp_me817, global::model.entity.ModelEntity skillEntity, int level, global::model.entity.ModelEntity storeEntity)
		{
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(__temp_me817);
			global::model.service.tracking.SkillDataExtractor skillData = new global::model.service.tracking.SkillDataExtractor(skillEntity, level);
			// The multiplier argument is an empty nullable, so no multiplier reaches
			// StoreDataExtractor, unlike in the instant research and unit trackers.
			global::model.service.tracking.StoreDataExtractor storeData = new global::model.service.tracking.StoreDataExtractor(storeEntity, default(global::haxe.lang.Null<double>));
			// costAmount is negated, and researchDuration is logged exactly as the extractor
			// returns it, with no scaling.
			__temp_me817.addParams(new global::haxe.root.Array<object>(new object[]{"research", "spend", storeData.costType, - storeData.costAmount, skillData.researchID, skillData.researchDuration}));
		}
		
		
		public static new global::haxe.root.Array<object> getColumnNames()
		{
			return new global::haxe.root.Array<object>(new object[]{"action", "sign", "currency", "currency_value", "source_template_id", "other_value"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.SkillStartResearchEconomyTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// Reads skill entity, level and store entity by position, with the level converted
			// through toInt.
			return new global::model.service.tracking.SkillStartResearchEconomyTracker(((global::model.entity.ModelEntity) (arr[0]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((global::model.entity.ModelEntity) (arr[2]) ));
		}
		
	}


}
