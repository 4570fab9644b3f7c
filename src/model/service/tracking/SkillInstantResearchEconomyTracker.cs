/*
 * Logs an instant research speed-up as one "research_speedup" spend row. Research details come
 * from a SkillDataExtractor for the given skill and level, and the cost comes from a
 * StoreDataExtractor given the multiplier. The multiplier also scales the research duration into
 * the time-saved figure written to other_value.
 */
using System;
using haxe.lang;

namespace model.service.tracking
{
	public sealed class SkillInstantResearchEconomyTracker : global::model.service.tracking.EconomyDataTracker
	{
		public SkillInstantResearchEconomyTracker(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public SkillInstantResearchEconomyTracker(global::model.entity.ModelEntity skillEntity, int level, global::model.entity.ModelEntity storeEntity, double multiplier) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.service.tracking.SkillInstantResearchEconomyTracker.__hx_ctor_model_service_tracking_SkillInstantResearchEconomyTracker(this, skillEntity, level, storeEntity, multiplier);
		}
		
		
		public static  void __hx_ctor_model_service_tracking_SkillInstantResearchEconomyTracker(global::model.service.tracking.SkillInstantResearchEconomyTracker __temp_me818, global::model.entity.ModelEntity skillEntity, int level, global::model.entity.ModelEntity storeEntity, double multiplier)
		{
			global::model.service.tracking.EconomyDataTracker.__hx_ctor_model_service_tracking_EconomyDataTracker(__temp_me818);
			global::model.service.tracking.SkillDataExtractor skillData = new global::model.service.tracking.SkillDataExtractor(skillEntity, level);
			// The same multiplier that scales timeSaved below is handed to the store extractor as
			// a present nullable value.
			global::model.service.tracking.StoreDataExtractor storeData = new global::model.service.tracking.StoreDataExtractor(storeEntity, new global::haxe.lang.Null<double>(multiplier, true));
			// The int cast truncates toward zero: multiplier 0.5 and a researchDuration of 3601
			// give 1800.5, which is logged as 1800.
			int timeSaved = ((int) (multiplier * skillData.researchDuration) );
			// The research ID fills source_template_id, and the store cost is negated as in the
			// other spend rows.
			__temp_me818.addParams(new global::haxe.root.Array<object>(new object[]{"research_speedup", "spend", storeData.costType, - storeData.costAmount, skillData.researchID, timeSaved}));
		}
		
		
		public static new global::haxe.root.Array<object> getColumnNames()
		{
			return new global::haxe.root.Array<object>(new object[]{"action", "sign", "currency", "currency_value", "source_template_id", "other_value"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.SkillInstantResearchEconomyTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.service.tracking.SkillInstantResearchEconomyTracker(((global::model.entity.ModelEntity) (arr[0]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((global::model.entity.ModelEntity) (arr[2]) ), global::haxe.lang.Runtime.toDouble(arr[3]));
		}
		
	}


}
