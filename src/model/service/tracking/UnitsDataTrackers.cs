/*
 * Builds analytics rows describing unit events (acquiring, healing, consuming, levelling,
 * evolving, harvesting, team changes, skill research and perks) for the "units" table. Each sealed
 * tracker extends UnitsDataTracker, pulls per-unit values through UnitDataExtractor and the other
 * extractors, and hands one object array per row to the inherited addParams. The order of values
 * in every row matches, position by position, the names its class returns from getColumnNames.
 * That list is a subset of getTableColumns. Every tracker is built in two stages: the constructor
 * first passes EmptyObject.EMPTY to the base, then a static init method runs the DataTracker setup
 * and adds the rows. The __hx_createEmpty and __hx_create factories build instances either
 * uninitialised or from a positional argument array.
 */
using System;
using haxe.root;
using Array = haxe.root.Array;
using haxe.lang;

namespace model.service.tracking
{
	/// <summary>
	/// Shared base for the unit trackers below; it fixes the table name and the full column set,
	/// and adds no rows itself.
	/// </summary>
	public class UnitsDataTracker : model.service.tracking.DataTracker
	{
		/// <summary>
		/// Shell constructor: the empty body leaves all DataTracker setup undone, so only
		/// __hx_createEmpty should rely on it; real trackers go through the parameterless
		/// constructor or a subclass constructor.
		/// </summary>
		public UnitsDataTracker(haxe.lang.EmptyObject empty) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Passes EMPTY up so the base constructors skip their own setup, then runs the static init
		/// chain once, here in the body.
		/// </summary>
		public UnitsDataTracker() : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
			model.service.tracking.UnitsDataTracker.__hx_ctor_model_service_tracking_UnitsDataTracker(this);
		}
		
		
		/// <summary>
		/// Static init used by every subclass's init before it adds rows, so the DataTracker part
		/// is set up first; it only forwards to DataTracker's init.
		/// </summary>
		public static void __hx_ctor_model_service_tracking_UnitsDataTracker(model.service.tracking.UnitsDataTracker __temp_me925)
		{
			model.service.tracking.DataTracker.__hx_ctor_model_service_tracking_DataTracker(((model.service.tracking.DataTracker) (__temp_me925) ));
		}
		
		
		/// <summary>
		/// Name of the table that every tracker in this file writes to.
		/// </summary>
		public static string getTableName()
		{
			return "units";
		}
		
		
		/// <summary>
		/// Union of the column names used by the subclasses; each subclass's getColumnNames lists a
		/// subset of these names in its own row order.
		/// </summary>
		public static Array<object> getTableColumns()
		{
			return new Array<object>(new object[]{"action", "action_2", "action_3", "value", "source_template_id", "unit_instance_id", "unit_template_id", "unit_level", "unit_rank", "source_instance_id", "unit_rarity", "leaderboard_rank", "cycles_complete", "destroyed_unit_instance_id", "destroyed_unit_template_id", "destroyed_unit_level"});
		}
		
		
		/// <summary>
		/// Returns an instance whose init has not run, built through the EmptyObject constructor.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			return new model.service.tracking.UnitsDataTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// The argument array is ignored because the parameterless constructor takes nothing.
		/// </summary>
		public static new object __hx_create(Array arr)
		{
			return new model.service.tracking.UnitsDataTracker();
		}
		
		
	}
	
	
	/// <summary>
	/// Writes one "acquire"/"install" row for each unit entity in the given array.
	/// </summary>
	public sealed class InstallUnitTracker : model.service.tracking.UnitsDataTracker
	{
		public InstallUnitTracker(haxe.lang.EmptyObject empty) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public InstallUnitTracker(Array<object> units) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
			model.service.tracking.InstallUnitTracker.__hx_ctor_model_service_tracking_InstallUnitTracker(this, units);
		}
		
		
		/// <summary>
		/// The array must hold only ModelEntity values, because every element is cast without a
		/// check; unlike the reward trackers, no UnitComponent filter is applied. An empty array
		/// adds no rows.
		/// </summary>
		public static void __hx_ctor_model_service_tracking_InstallUnitTracker(model.service.tracking.InstallUnitTracker __temp_me926, Array<object> units)
		{
			model.service.tracking.UnitsDataTracker.__hx_ctor_model_service_tracking_UnitsDataTracker(((model.service.tracking.UnitsDataTracker) (__temp_me926) ));
			{
				int _g = 0;
				// The index is bumped right after the element is read, so the rest of the body
				// can't alter which element comes next.
				while (_g < units.length)
				{
					model.entity.ModelEntity unitEntity = ((model.entity.ModelEntity) (units[_g]) );
					_g++;
					model.service.tracking.UnitDataExtractor data = new model.service.tracking.UnitDataExtractor(unitEntity);
					// Seven values in column order: action, action_2, then instance ID, template
					// ID, level, rank and rarity from the extractor.
					__temp_me926.addParams(new Array<object>(new object[]{"acquire", "install", data.unitInstanceID, data.unitTemplateID, data.unitLevel, data.unitRank, data.unitRarity}));
				}
			}
		}
		
		
		/// <summary>
		/// Row layout for addParams calls made by this tracker; index 2 onward mirrors the
		/// UnitDataExtractor fields in the order they are pushed.
		/// </summary>
		public static Array<object> getColumnNames()
		{
			return new Array<object>(new object[]{"action", "action_2", "unit_instance_id", "unit_template_id", "unit_level", "unit_rank", "unit_rarity"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new model.service.tracking.InstallUnitTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// arr[0] is converted to Array&lt;object&gt; through __hx_cast before it reaches the
		/// constructor.
		/// </summary>
		public static new object __hx_create(Array arr)
		{
			return new model.service.tracking.InstallUnitTracker(((Array<object>) (Array<object>.__hx_cast<object>(((Array) (arr[0]) ))) ));
		}
		
		
	}
	
	
	/// <summary>
	/// Writes one "acquire"/"pack" row for each reward item that carries a UnitComponent, tagging
	/// it with the pack's template and instance IDs.
	/// </summary>
	public sealed class PackUnitTracker : model.service.tracking.UnitsDataTracker
	{
		public PackUnitTracker(haxe.lang.EmptyObject empty) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public PackUnitTracker(model.system.RewardsReturn rewards, string packInstanceID, string packTemplateID) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
			model.service.tracking.PackUnitTracker.__hx_ctor_model_service_tracking_PackUnitTracker(this, rewards, packInstanceID, packTemplateID);
		}
		
		
		/// <summary>
		/// Rewards that are not units (no UnitComponent) are skipped, so a pack of three items with
		/// two units yields two rows.
		/// </summary>
		public static void __hx_ctor_model_service_tracking_PackUnitTracker(model.service.tracking.PackUnitTracker __temp_me927, model.system.RewardsReturn rewards, string packInstanceID, string packTemplateID)
		{
			model.service.tracking.UnitsDataTracker.__hx_ctor_model_service_tracking_UnitsDataTracker(((model.service.tracking.UnitsDataTracker) (__temp_me927) ));
			{
				int _g = 0;
				// Each entry's item field must be a non-null entity, since its component map is
				// read directly.
				Array<object> _g1 = rewards.items;
				while (_g < _g1.length)
				{
					model.system.RewardsReturnItemEntry item = ((model.system.RewardsReturnItemEntry) (_g1[_g]) );
					_g++;
					model.entity.ModelEntity unitEntity = item.item;
					model.component.unit.UnitComponent unitComponent = null;
					System.Type t = typeof(model.component.unit.UnitComponent);
					// Fast path: a component already registered under the exact UnitComponent type
					// is taken from the map; otherwise getComponent_ does the lookup.
					if (unitEntity.m_componentTypeMap.exists(t))
					{
						unitComponent = ((model.component.unit.UnitComponent) (unitEntity.m_componentTypeMap.get(t).value) );
					}
					else
					{
						unitComponent = ((model.component.unit.UnitComponent) (unitEntity.getComponent_<object>(t)) );
					}
					
					// The component is used only as a filter; items without one produce no row.
					if (unitComponent == null)
					{
						continue;
					}
					
					model.service.tracking.UnitDataExtractor data = new model.service.tracking.UnitDataExtractor(unitEntity);
					// packTemplateID lands in source_template_id (third) and packInstanceID in
					// source_instance_id (eighth), matching getColumnNames.
					__temp_me927.addParams(new Array<object>(new object[]{"acquire", "pack", packTemplateID, data.unitInstanceID, data.unitTemplateID, data.unitLevel, data.unitRank, packInstanceID, data.unitRarity}));
				}
			}
		}
		
		
		public static Array<object> getColumnNames()
		{
			return new Array<object>(new object[]{"action", "action_2", "source_template_id", "unit_instance_id", "unit_template_id", "unit_level", "unit_rank", "source_instance_id", "unit_rarity"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new model.service.tracking.PackUnitTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr)
		{
			// Argument array order is rewards, pack instance ID, pack template ID; both strings go
			// through Runtime.toString.
			return new model.service.tracking.PackUnitTracker(((model.system.RewardsReturn) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]), global::haxe.lang.Runtime.toString(arr[2]));
		}
		
		
	}
	
	
	/// <summary>
	/// Writes one "acquire"/"mission_finish" row per unit reward, using the finished mission's IDs
	/// as the source.
	/// </summary>
	public sealed class MissionFinishUnitTracker : model.service.tracking.UnitsDataTracker
	{
		public MissionFinishUnitTracker(haxe.lang.EmptyObject empty) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public MissionFinishUnitTracker(model.system.RewardsReturn rewards, model.entity.ModelEntity missionEntity) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
			model.service.tracking.MissionFinishUnitTracker.__hx_ctor_model_service_tracking_MissionFinishUnitTracker(this, rewards, missionEntity);
		}
		
		
		/// <summary>
		/// Same filtering loop as PackUnitTracker: only items with a UnitComponent produce a row.
		/// </summary>
		public static void __hx_ctor_model_service_tracking_MissionFinishUnitTracker(model.service.tracking.MissionFinishUnitTracker __temp_me928, model.system.RewardsReturn rewards, model.entity.ModelEntity missionEntity)
		{
			model.service.tracking.UnitsDataTracker.__hx_ctor_model_service_tracking_UnitsDataTracker(((model.service.tracking.UnitsDataTracker) (__temp_me928) ));
			// The mission extractor is built once, before the loop, and its IDs are reused for
			// every row.
			model.service.tracking.MissionDataExtractor missionData = new model.service.tracking.MissionDataExtractor(missionEntity);
			{
				int _g = 0;
				Array<object> _g1 = rewards.items;
				while (_g < _g1.length)
				{
					model.system.RewardsReturnItemEntry item = ((model.system.RewardsReturnItemEntry) (_g1[_g]) );
					_g++;
					model.entity.ModelEntity unitEntity = item.item;
					model.component.unit.UnitComponent unitComponent = null;
					System.Type t = typeof(model.component.unit.UnitComponent);
					if (unitEntity.m_componentTypeMap.exists(t))
					{
						unitComponent = ((model.component.unit.UnitComponent) (unitEntity.m_componentTypeMap.get(t).value) );
					}
					else
					{
						unitComponent = ((model.component.unit.UnitComponent) (unitEntity.getComponent_<object>(t)) );
					}
					
					if (unitComponent == null)
					{
						continue;
					}
					
					model.service.tracking.UnitDataExtractor data = new model.service.tracking.UnitDataExtractor(unitEntity);
					// missionTemplateID fills source_template_id and missionInstanceID fills
					// source_instance_id, in the same layout as the pack rows.
					__temp_me928.addParams(new Array<object>(new object[]{"acquire", "mission_finish", missionData.missionTemplateID, data.unitInstanceID, data.unitTemplateID, data.unitLevel, data.unitRank, missionData.missionInstanceID, data.unitRarity}));
				}
			}
		}
		
		
		public static Array<object> getColumnNames()
		{
			return new Array<object>(new object[]{"action", "action_2", "source_template_id", "unit_instance_id", "unit_template_id", "unit_level", "unit_rank", "source_instance_id", "unit_rarity"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new model.service.tracking.MissionFinishUnitTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr)
		{
			return new model.service.tracking.MissionFinishUnitTracker(((model.system.RewardsReturn) (arr[0]) ), ((model.entity.ModelEntity) (arr[1]) ));
		}
		
		
	}
	
	
	/// <summary>
	/// Writes one "acquire"/"poi_complete" row per unit reward from a completed POI, adding
	/// leaderboard rank and cycle count.
	/// </summary>
	public sealed class POICompleteUnitTracker : model.service.tracking.UnitsDataTracker
	{
		public POICompleteUnitTracker(haxe.lang.EmptyObject empty) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public POICompleteUnitTracker(model.system.RewardsReturn rewards, model.entity.ModelEntity poi, string poiProgressID, model.service.tracking.VPDataExtractor vpData, int rank) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
			model.service.tracking.POICompleteUnitTracker.__hx_ctor_model_service_tracking_POICompleteUnitTracker(this, rewards, poi, poiProgressID, vpData, rank);
		}
		
		
		/// <summary>
		/// poi feeds a LocationDataExtractor once before the loop; rank and vpData are copied
		/// unchanged into every row.
		/// </summary>
		public static void __hx_ctor_model_service_tracking_POICompleteUnitTracker(model.service.tracking.POICompleteUnitTracker __temp_me929, model.system.RewardsReturn rewards, model.entity.ModelEntity poi, string poiProgressID, model.service.tracking.VPDataExtractor vpData, int rank)
		{
			model.service.tracking.UnitsDataTracker.__hx_ctor_model_service_tracking_UnitsDataTracker(((model.service.tracking.UnitsDataTracker) (__temp_me929) ));
			// typeName and poiTemplateID from this extractor fill action_3 and source_template_id.
			model.service.tracking.LocationDataExtractor locationData = new model.service.tracking.LocationDataExtractor(poi);
			{
				int _g = 0;
				Array<object> _g1 = rewards.items;
				while (_g < _g1.length)
				{
					model.system.RewardsReturnItemEntry item = ((model.system.RewardsReturnItemEntry) (_g1[_g]) );
					_g++;
					model.entity.ModelEntity unitEntity = item.item;
					model.component.unit.UnitComponent unitComponent = null;
					System.Type t = typeof(model.component.unit.UnitComponent);
					if (unitEntity.m_componentTypeMap.exists(t))
					{
						unitComponent = ((model.component.unit.UnitComponent) (unitEntity.m_componentTypeMap.get(t).value) );
					}
					else
					{
						unitComponent = ((model.component.unit.UnitComponent) (unitEntity.getComponent_<object>(t)) );
					}
					
					if (unitComponent == null)
					{
						continue;
					}
					
					model.service.tracking.UnitDataExtractor data = new model.service.tracking.UnitDataExtractor(unitEntity);
					// Twelve values; poiProgressID sits at index 7 (source_instance_id), before
					// unit rank, and rank and vpData.cyclesComplete end the row as
					// leaderboard_rank and cycles_complete.
					__temp_me929.addParams(new Array<object>(new object[]{"acquire", "poi_complete", locationData.typeName, locationData.poiTemplateID, data.unitInstanceID, data.unitTemplateID, data.unitLevel, poiProgressID, data.unitRank, data.unitRarity, rank, vpData.cyclesComplete}));
				}
			}
		}
		
		
		public static Array<object> getColumnNames()
		{
			return new Array<object>(new object[]{"action", "action_2", "action_3", "source_template_id", "unit_instance_id", "unit_template_id", "unit_level", "source_instance_id", "unit_rank", "unit_rarity", "leaderboard_rank", "cycles_complete"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new model.service.tracking.POICompleteUnitTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr)
		{
			// Argument array order is rewards, poi, progress ID, vpData, rank; the rank goes
			// through Runtime.toInt.
			return new model.service.tracking.POICompleteUnitTracker(((model.system.RewardsReturn) (arr[0]) ), ((model.entity.ModelEntity) (arr[1]) ), global::haxe.lang.Runtime.toString(arr[2]), ((model.service.tracking.VPDataExtractor) (arr[3]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[4])) ));
		}
		
		
	}
	
	
	/// <summary>
	/// Variant of POICompleteUnitTracker for solo play: it takes no rank argument and uses the same
	/// twelve columns.
	/// </summary>
	public sealed class SoloPOICompleteUnitTracker : model.service.tracking.UnitsDataTracker
	{
		public SoloPOICompleteUnitTracker(haxe.lang.EmptyObject empty) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public SoloPOICompleteUnitTracker(model.system.RewardsReturn rewards, model.entity.ModelEntity poi, string poiProgressID, model.service.tracking.VPDataExtractor vpData) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
			model.service.tracking.SoloPOICompleteUnitTracker.__hx_ctor_model_service_tracking_SoloPOICompleteUnitTracker(this, rewards, poi, poiProgressID, vpData);
		}
		
		
		/// <summary>
		/// Filtering, extractors and row layout match POICompleteUnitTracker except for the last
		/// two values.
		/// </summary>
		public static void __hx_ctor_model_service_tracking_SoloPOICompleteUnitTracker(model.service.tracking.SoloPOICompleteUnitTracker __temp_me930, model.system.RewardsReturn rewards, model.entity.ModelEntity poi, string poiProgressID, model.service.tracking.VPDataExtractor vpData)
		{
			model.service.tracking.UnitsDataTracker.__hx_ctor_model_service_tracking_UnitsDataTracker(((model.service.tracking.UnitsDataTracker) (__temp_me930) ));
			model.service.tracking.LocationDataExtractor locationData = new model.service.tracking.LocationDataExtractor(poi);
			{
				int _g = 0;
				Array<object> _g1 = rewards.items;
				while (_g < _g1.length)
				{
					model.system.RewardsReturnItemEntry item = ((model.system.RewardsReturnItemEntry) (_g1[_g]) );
					_g++;
					model.entity.ModelEntity unitEntity = item.item;
					model.component.unit.UnitComponent unitComponent = null;
					System.Type t = typeof(model.component.unit.UnitComponent);
					if (unitEntity.m_componentTypeMap.exists(t))
					{
						unitComponent = ((model.component.unit.UnitComponent) (unitEntity.m_componentTypeMap.get(t).value) );
					}
					else
					{
						unitComponent = ((model.component.unit.UnitComponent) (unitEntity.getComponent_<object>(t)) );
					}
					
					if (unitComponent == null)
					{
						continue;
					}
					
					model.service.tracking.UnitDataExtractor data = new model.service.tracking.UnitDataExtractor(unitEntity);
					// The leaderboard_rank position is fixed at 1, and the final position takes
					// vpData.cumulativePlayerVPs rather than cyclesComplete.
					__temp_me930.addParams(new Array<object>(new object[]{"acquire", "poi_complete", locationData.typeName, locationData.poiTemplateID, data.unitInstanceID, data.unitTemplateID, data.unitLevel, poiProgressID, data.unitRank, data.unitRarity, 1, vpData.cumulativePlayerVPs}));
				}
			}
		}
		
		
		public static Array<object> getColumnNames()
		{
			return new Array<object>(new object[]{"action", "action_2", "action_3", "source_template_id", "unit_instance_id", "unit_template_id", "unit_level", "source_instance_id", "unit_rank", "unit_rarity", "leaderboard_rank", "cycles_complete"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new model.service.tracking.SoloPOICompleteUnitTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr)
		{
			return new model.service.tracking.SoloPOICompleteUnitTracker(((model.system.RewardsReturn) (arr[0]) ), ((model.entity.ModelEntity) (arr[1]) ), global::haxe.lang.Runtime.toString(arr[2]), ((model.service.tracking.VPDataExtractor) (arr[3]) ));
		}
		
		
	}
	
	
	/// <summary>
	/// Writes one "acquire"/"poi_complete" row per unit reward from an arena season, with action_3
	/// fixed to "Arena".
	/// </summary>
	public sealed class PVPCompleteUnitTracker : model.service.tracking.UnitsDataTracker
	{
		public PVPCompleteUnitTracker(haxe.lang.EmptyObject empty) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public PVPCompleteUnitTracker(model.system.RewardsReturn rewards, int seasonID, string league, int rank) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
			model.service.tracking.PVPCompleteUnitTracker.__hx_ctor_model_service_tracking_PVPCompleteUnitTracker(this, rewards, seasonID, league, rank);
		}
		
		
		/// <summary>
		/// seasonID goes into value and the shortened league into source_template_id; rank ends
		/// each row as leaderboard_rank.
		/// </summary>
		public static void __hx_ctor_model_service_tracking_PVPCompleteUnitTracker(model.service.tracking.PVPCompleteUnitTracker __temp_me931, model.system.RewardsReturn rewards, int seasonID, string league, int rank)
		{
			model.service.tracking.UnitsDataTracker.__hx_ctor_model_service_tracking_UnitsDataTracker(((model.service.tracking.UnitsDataTracker) (__temp_me931) ));
			{
				int _g = 0;
				Array<object> _g1 = rewards.items;
				while (_g < _g1.length)
				{
					model.system.RewardsReturnItemEntry item = ((model.system.RewardsReturnItemEntry) (_g1[_g]) );
					_g++;
					model.entity.ModelEntity unitEntity = item.item;
					model.component.unit.UnitComponent unitComponent = null;
					System.Type t = typeof(model.component.unit.UnitComponent);
					if (unitEntity.m_componentTypeMap.exists(t))
					{
						unitComponent = ((model.component.unit.UnitComponent) (unitEntity.m_componentTypeMap.get(t).value) );
					}
					else
					{
						unitComponent = ((model.component.unit.UnitComponent) (unitEntity.getComponent_<object>(t)) );
					}
					
					if (unitComponent == null)
					{
						continue;
					}
					
					// Derived from league through PlayerDataExtractor.shortenLeague; it is
					// recomputed for each unit but depends only on league.
					string shortenedLeague = model.service.tracking.PlayerDataExtractor.shortenLeague(league);
					model.service.tracking.UnitDataExtractor data = new model.service.tracking.UnitDataExtractor(unitEntity);
					// Eleven values matching getColumnNames, which has value but no
					// source_instance_id or cycles_complete.
					__temp_me931.addParams(new Array<object>(new object[]{"acquire", "poi_complete", "Arena", seasonID, shortenedLeague, data.unitInstanceID, data.unitTemplateID, data.unitLevel, data.unitRank, data.unitRarity, rank}));
				}
			}
		}
		
		
		public static Array<object> getColumnNames()
		{
			return new Array<object>(new object[]{"action", "action_2", "action_3", "value", "source_template_id", "unit_instance_id", "unit_template_id", "unit_level", "unit_rank", "unit_rarity", "leaderboard_rank"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new model.service.tracking.PVPCompleteUnitTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr)
		{
			// Argument array order is rewards, season ID, league, rank; both ints go through
			// Runtime.toInt.
			return new model.service.tracking.PVPCompleteUnitTracker(((model.system.RewardsReturn) (arr[0]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), global::haxe.lang.Runtime.toString(arr[2]), ((int) (global::haxe.lang.Runtime.toInt(arr[3])) ));
		}
		
		
	}
	
	
	/// <summary>
	/// Writes a single "heal" row for one unit, with the seconds healed in the value column.
	/// </summary>
	public sealed class UnitHealTracker : model.service.tracking.UnitsDataTracker
	{
		public UnitHealTracker(haxe.lang.EmptyObject empty) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public UnitHealTracker(model.entity.ModelEntity healedUnit, int secondsHealed) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
			model.service.tracking.UnitHealTracker.__hx_ctor_model_service_tracking_UnitHealTracker(this, healedUnit, secondsHealed);
		}
		
		
		/// <summary>
		/// Unlike the reward trackers, no UnitComponent check is made; the entity goes straight to
		/// UnitDataExtractor.
		/// </summary>
		public static void __hx_ctor_model_service_tracking_UnitHealTracker(model.service.tracking.UnitHealTracker __temp_me932, model.entity.ModelEntity healedUnit, int secondsHealed)
		{
			model.service.tracking.UnitsDataTracker.__hx_ctor_model_service_tracking_UnitsDataTracker(((model.service.tracking.UnitsDataTracker) (__temp_me932) ));
			model.service.tracking.UnitDataExtractor unitData = new model.service.tracking.UnitDataExtractor(healedUnit);
			// secondsHealed is second, under value; rarity is not included, so the row has six
			// values.
			__temp_me932.addParams(new Array<object>(new object[]{"heal", secondsHealed, unitData.unitInstanceID, unitData.unitTemplateID, unitData.unitLevel, unitData.unitRank}));
		}
		
		
		public static Array<object> getColumnNames()
		{
			return new Array<object>(new object[]{"action", "value", "unit_instance_id", "unit_template_id", "unit_level", "unit_rank"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new model.service.tracking.UnitHealTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr)
		{
			// Argument array order is unit entity, then seconds healed through Runtime.toInt.
			return new model.service.tracking.UnitHealTracker(((model.entity.ModelEntity) (arr[0]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ));
		}
		
		
	}
	
	
	/// <summary>
	/// Writes a single "consume"/"unit_management" row for a unit used up in unit management.
	/// </summary>
	public sealed class UnitConsumeTracker : model.service.tracking.UnitsDataTracker
	{
		public UnitConsumeTracker(haxe.lang.EmptyObject empty) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public UnitConsumeTracker(model.entity.ModelEntity consumedUnit) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
			model.service.tracking.UnitConsumeTracker.__hx_ctor_model_service_tracking_UnitConsumeTracker(this, consumedUnit);
		}
		
		
		public static void __hx_ctor_model_service_tracking_UnitConsumeTracker(model.service.tracking.UnitConsumeTracker __temp_me933, model.entity.ModelEntity consumedUnit)
		{
			model.service.tracking.UnitsDataTracker.__hx_ctor_model_service_tracking_UnitsDataTracker(((model.service.tracking.UnitsDataTracker) (__temp_me933) ));
			model.service.tracking.UnitDataExtractor unitData = new model.service.tracking.UnitDataExtractor(consumedUnit);
			// Six values with no rarity, matching the six names in getColumnNames.
			__temp_me933.addParams(new Array<object>(new object[]{"consume", "unit_management", unitData.unitInstanceID, unitData.unitTemplateID, unitData.unitLevel, unitData.unitRank}));
		}
		
		
		public static Array<object> getColumnNames()
		{
			return new Array<object>(new object[]{"action", "action_2", "unit_instance_id", "unit_template_id", "unit_level", "unit_rank"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new model.service.tracking.UnitConsumeTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr)
		{
			return new model.service.tracking.UnitConsumeTracker(((model.entity.ModelEntity) (arr[0]) ));
		}
		
		
	}
	
	
	/// <summary>
	/// Writes a single "level_up" row for a unit after it gains a level.
	/// </summary>
	public sealed class UnitLevelUpTracker : model.service.tracking.UnitsDataTracker
	{
		public UnitLevelUpTracker(haxe.lang.EmptyObject empty) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public UnitLevelUpTracker(model.entity.ModelEntity leveledUnit) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
			model.service.tracking.UnitLevelUpTracker.__hx_ctor_model_service_tracking_UnitLevelUpTracker(this, leveledUnit);
		}
		
		
		public static void __hx_ctor_model_service_tracking_UnitLevelUpTracker(model.service.tracking.UnitLevelUpTracker __temp_me934, model.entity.ModelEntity leveledUnit)
		{
			model.service.tracking.UnitsDataTracker.__hx_ctor_model_service_tracking_UnitsDataTracker(((model.service.tracking.UnitsDataTracker) (__temp_me934) ));
			model.service.tracking.UnitDataExtractor unitData = new model.service.tracking.UnitDataExtractor(leveledUnit);
			// unitLevel appears twice, as value and as unit_level, so both columns carry the same
			// number.
			__temp_me934.addParams(new Array<object>(new object[]{"level_up", unitData.unitLevel, unitData.unitInstanceID, unitData.unitTemplateID, unitData.unitLevel, unitData.unitRank}));
		}
		
		
		public static Array<object> getColumnNames()
		{
			return new Array<object>(new object[]{"action", "value", "unit_instance_id", "unit_template_id", "unit_level", "unit_rank"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new model.service.tracking.UnitLevelUpTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr)
		{
			return new model.service.tracking.UnitLevelUpTracker(((model.entity.ModelEntity) (arr[0]) ));
		}
		
		
	}
	/// <summary>
	/// Two-case enum choosing which matching rule an evolve consumed units by; the index is what
	/// UnitEvolveDestroyUnitTracker switches on.
	/// </summary>
	public class UnitEvolveConsumeType : haxe.lang.Enum
	{
		
		public UnitEvolveConsumeType(int index) : 
				base(index)
		{
		}
		
		
		/// <summary>
		/// Case names indexed by enum index; getTag reads this array, so order must match the
		/// indices 0 and 1 below.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"MatchingTemplate", "MatchingRarity"};
		
		public static readonly model.service.tracking.UnitEvolveConsumeType MatchingTemplate = new model.service.tracking.UnitEvolveConsumeType(0);
		
		public static readonly model.service.tracking.UnitEvolveConsumeType MatchingRarity = new model.service.tracking.UnitEvolveConsumeType(1);
		
		/// <summary>
		/// Returns "MatchingTemplate" for index 0 and "MatchingRarity" for index 1.
		/// </summary>
		public override string getTag()
		{
			return __hx_constructs[index];
		}
		
		
	}
	
	
	/// <summary>
	/// Writes one "evolve_destroy" row for each unit consumed by an evolve, tagged with the
	/// matching rule.
	/// </summary>
	public sealed class UnitEvolveDestroyUnitTracker : model.service.tracking.UnitsDataTracker
	{
		public UnitEvolveDestroyUnitTracker(haxe.lang.EmptyObject empty) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public UnitEvolveDestroyUnitTracker(Array<object> consumedUnits, model.service.tracking.UnitEvolveConsumeType type) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
			model.service.tracking.UnitEvolveDestroyUnitTracker.__hx_ctor_model_service_tracking_UnitEvolveDestroyUnitTracker(this, consumedUnits, type);
		}
		
		
		/// <summary>
		/// type must be non-null because its index is read directly; the consumed array, like
		/// InstallUnitTracker's, is cast element by element without a component check.
		/// </summary>
		public static void __hx_ctor_model_service_tracking_UnitEvolveDestroyUnitTracker(model.service.tracking.UnitEvolveDestroyUnitTracker __temp_me935, Array<object> consumedUnits, model.service.tracking.UnitEvolveConsumeType type)
		{
			model.service.tracking.UnitsDataTracker.__hx_ctor_model_service_tracking_UnitsDataTracker(((model.service.tracking.UnitsDataTracker) (__temp_me935) ));
			string typeString = null;
			// Index 0 (MatchingTemplate) maps to "template" and index 1 (MatchingRarity) to
			// "rarity"; any other index leaves typeString null, and that null is written into
			// action_2.
			switch (type.index)
			{
				case 0:
				{
					typeString = "template";
					break;
				}
				
				
				case 1:
				{
					typeString = "rarity";
					break;
				}
				
				
			}
			
			{
				// The label is computed once, before the loop, and shared by every row; an empty
				// array adds no rows.
				int _g = 0;
				while (_g < consumedUnits.length)
				{
					model.entity.ModelEntity unitEntity = ((model.entity.ModelEntity) (consumedUnits[_g]) );
					_g++;
					model.service.tracking.UnitDataExtractor data = new model.service.tracking.UnitDataExtractor(unitEntity);
					// Seven values in the same layout as the install rows, with the rule label in
					// action_2.
					__temp_me935.addParams(new Array<object>(new object[]{"evolve_destroy", typeString, data.unitInstanceID, data.unitTemplateID, data.unitLevel, data.unitRank, data.unitRarity}));
				}
			}
		}
		
		
		public static Array<object> getColumnNames()
		{
			return new Array<object>(new object[]{"action", "action_2", "unit_instance_id", "unit_template_id", "unit_level", "unit_rank", "unit_rarity"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new model.service.tracking.UnitEvolveDestroyUnitTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr)
		{
			// arr[0] is converted to Array<object> through __hx_cast, and arr[1] is cast to the
			// enum.
			return new model.service.tracking.UnitEvolveDestroyUnitTracker(((Array<object>) (Array<object>.__hx_cast<object>(((Array) (arr[0]) ))) ), ((model.service.tracking.UnitEvolveConsumeType) (arr[1]) ));
		}
		
		
	}
	
	
	/// <summary>
	/// Writes a single "harvest" row naming the harvestable and slot, with the unit's details when
	/// a unit is given.
	/// </summary>
	public sealed class UnitHarvestTracker : model.service.tracking.UnitsDataTracker
	{
		public UnitHarvestTracker(haxe.lang.EmptyObject empty) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public UnitHarvestTracker(string harvestableTemplateID, int slotIdx, model.entity.ModelEntity unit) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
			model.service.tracking.UnitHarvestTracker.__hx_ctor_model_service_tracking_UnitHarvestTracker(this, harvestableTemplateID, slotIdx, unit);
		}
		
		
		public static void __hx_ctor_model_service_tracking_UnitHarvestTracker(model.service.tracking.UnitHarvestTracker __temp_me936, string harvestableTemplateID, int slotIdx, model.entity.ModelEntity unit)
		{
			model.service.tracking.UnitsDataTracker.__hx_ctor_model_service_tracking_UnitsDataTracker(((model.service.tracking.UnitsDataTracker) (__temp_me936) ));
			// Joins the template ID and slot index with a dot; for example "h1" and slot 3 give
			// "h1.3", which goes into source_template_id.
			string slotInfo = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", ((string) (harvestableTemplateID) )), "."), global::haxe.lang.Runtime.toString(((object) (slotIdx) )));
			// A null unit still yields a row: five nulls take the unit columns, so the row keeps
			// the seven values that getColumnNames lists.
			if (unit == null)
			{
				__temp_me936.addParams(new Array<object>(new object[]{"harvest", slotInfo, ((object) (null) ), ((object) (null) ), ((object) (null) ), ((object) (null) ), ((object) (null) )}));
			}
			else
			{
				model.service.tracking.UnitDataExtractor unit_data = new model.service.tracking.UnitDataExtractor(unit);
				__temp_me936.addParams(new Array<object>(new object[]{"harvest", slotInfo, unit_data.unitInstanceID, unit_data.unitTemplateID, unit_data.unitLevel, unit_data.unitRank, unit_data.unitRarity}));
			}
			
		}
		
		
		public static Array<object> getColumnNames()
		{
			return new Array<object>(new object[]{"action", "source_template_id", "unit_instance_id", "unit_template_id", "unit_level", "unit_rank", "unit_rarity"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new model.service.tracking.UnitHarvestTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr)
		{
			// Argument array order is template ID, slot index, unit; arr[2] may be null, which
			// selects the unit-less row.
			return new model.service.tracking.UnitHarvestTracker(global::haxe.lang.Runtime.toString(arr[0]), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((model.entity.ModelEntity) (arr[2]) ));
		}
		
		
	}
	
	
	/// <summary>
	/// Writes a single row recording a unit being added to or removed from a team.
	/// </summary>
	public sealed class UnitTeamTracker : model.service.tracking.UnitsDataTracker
	{
		public UnitTeamTracker(haxe.lang.EmptyObject empty) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public UnitTeamTracker(model.entity.ModelEntity unit, bool inTeam) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
			model.service.tracking.UnitTeamTracker.__hx_ctor_model_service_tracking_UnitTeamTracker(this, unit, inTeam);
		}
		
		
		public static void __hx_ctor_model_service_tracking_UnitTeamTracker(model.service.tracking.UnitTeamTracker __temp_me937, model.entity.ModelEntity unit, bool inTeam)
		{
			model.service.tracking.UnitsDataTracker.__hx_ctor_model_service_tracking_UnitsDataTracker(((model.service.tracking.UnitsDataTracker) (__temp_me937) ));
			model.service.tracking.UnitDataExtractor data = new model.service.tracking.UnitDataExtractor(unit);
			string action = null;
			// true gives "team_add_unit" and false gives "team_remove_unit"; only the action
			// column changes between the two.
			if (inTeam)
			{
				action = "team_add_unit";
			}
			else
			{
				action = "team_remove_unit";
			}
			
			__temp_me937.addParams(new Array<object>(new object[]{action, data.unitInstanceID, data.unitTemplateID, data.unitLevel, data.unitRank, data.unitRarity}));
		}
		
		
		public static Array<object> getColumnNames()
		{
			return new Array<object>(new object[]{"action", "unit_instance_id", "unit_template_id", "unit_level", "unit_rank", "unit_rarity"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new model.service.tracking.UnitTeamTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr)
		{
			// arr[1] goes through Runtime.toBool to become the inTeam flag.
			return new model.service.tracking.UnitTeamTracker(((model.entity.ModelEntity) (arr[0]) ), ((bool) (global::haxe.lang.Runtime.toBool(arr[1])) ));
		}
		
		
	}
	
	
	/// <summary>
	/// Writes a single "research_done" row once a skill's research finishes.
	/// </summary>
	public sealed class SkillCompleteResearchTracker : model.service.tracking.UnitsDataTracker
	{
		public SkillCompleteResearchTracker(haxe.lang.EmptyObject empty) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public SkillCompleteResearchTracker(model.entity.ModelEntity skillEntity, int level) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
			model.service.tracking.SkillCompleteResearchTracker.__hx_ctor_model_service_tracking_SkillCompleteResearchTracker(this, skillEntity, level);
		}
		
		
		public static void __hx_ctor_model_service_tracking_SkillCompleteResearchTracker(model.service.tracking.SkillCompleteResearchTracker __temp_me938, model.entity.ModelEntity skillEntity, int level)
		{
			model.service.tracking.UnitsDataTracker.__hx_ctor_model_service_tracking_UnitsDataTracker(((model.service.tracking.UnitsDataTracker) (__temp_me938) ));
			// The level is handed to the extractor together with the entity, and researchID is
			// read from the result.
			model.service.tracking.SkillDataExtractor data = new model.service.tracking.SkillDataExtractor(skillEntity, level);
			// Only two values; researchID is written under the unit_template_id column.
			__temp_me938.addParams(new Array<object>(new object[]{"research_done", data.researchID}));
		}
		
		
		public static Array<object> getColumnNames()
		{
			return new Array<object>(new object[]{"action", "unit_template_id"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new model.service.tracking.SkillCompleteResearchTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr)
		{
			// Argument array order is skill entity, then level through Runtime.toInt.
			return new model.service.tracking.SkillCompleteResearchTracker(((model.entity.ModelEntity) (arr[0]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ));
		}
		
		
	}
	
	
	/// <summary>
	/// Writes a single "perk_acquire" row when a unit gains a perk.
	/// </summary>
	public sealed class UnitPerkAcquireTracker : model.service.tracking.UnitsDataTracker
	{
		public UnitPerkAcquireTracker(haxe.lang.EmptyObject empty) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public UnitPerkAcquireTracker(model.entity.ModelEntity unit, string perkID) : 
				base(haxe.lang.EmptyObject.EMPTY)
		{
			model.service.tracking.UnitPerkAcquireTracker.__hx_ctor_model_service_tracking_UnitPerkAcquireTracker(this, unit, perkID);
		}
		
		
		public static void __hx_ctor_model_service_tracking_UnitPerkAcquireTracker(model.service.tracking.UnitPerkAcquireTracker __temp_me939, model.entity.ModelEntity unit, string perkID)
		{
			model.service.tracking.UnitsDataTracker.__hx_ctor_model_service_tracking_UnitsDataTracker(((model.service.tracking.UnitsDataTracker) (__temp_me939) ));
			model.service.tracking.UnitDataExtractor data = new model.service.tracking.UnitDataExtractor(unit);
			// perkID is second, in source_template_id, followed by the five unit values in the
			// usual order.
			__temp_me939.addParams(new Array<object>(new object[]{"perk_acquire", perkID, data.unitInstanceID, data.unitTemplateID, data.unitLevel, data.unitRank, data.unitRarity}));
		}
		
		
		public static Array<object> getColumnNames()
		{
			return new Array<object>(new object[]{"action", "source_template_id", "unit_instance_id", "unit_template_id", "unit_level", "unit_rank", "unit_rarity"});
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new model.service.tracking.UnitPerkAcquireTracker(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(Array arr)
		{
			// Argument array order is unit entity, then perk ID through Runtime.toString.
			return new model.service.tracking.UnitPerkAcquireTracker(((model.entity.ModelEntity) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]));
		}
		
		
	}
}
