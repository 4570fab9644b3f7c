/*
 * Registers four fully qualified type names with the serialization layer's RemovedTypes.add when
 * init is called. Instances carry no state, and their constructors do nothing.
 */
using System;
using serialization;

namespace utils
{
	public class RemovedTypes : global::haxe.lang.HxObject
	{
		public RemovedTypes(global::haxe.lang.EmptyObject empty) : base(empty)
		{
			unchecked
			{
			}
			
		}
		
		
		public RemovedTypes() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			unchecked
			{
				global::utils.RemovedTypes.__hx_ctor_utils_RemovedTypes(this);
			}
			
		}
		
		
		public static void __hx_ctor_utils_RemovedTypes(global::utils.RemovedTypes __temp_me1382)
		{
			unchecked
			{
			}
			
		}
		
		
		public static void init()
		{
			unchecked
			{
				// The global::serialization qualifier is needed because, inside namespace utils,
				// the bare name RemovedTypes would refer to this class.
				global::serialization.RemovedTypes.@add("model.db.PlayerInfo");
				global::serialization.RemovedTypes.@add("model.component.mission.MissionCompleteScheduleEventComponent");
				global::serialization.RemovedTypes.@add("model.component.poi.SiteComponent");
				global::serialization.RemovedTypes.@add("model.component.player.PlayerSitesComponent");
			}
			
		}
		
		
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::utils.RemovedTypes(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::utils.RemovedTypes();
			}
		}
	}
}
