/*
 * Builds the string names of player flags. The two fixed names are assigned in the static
 * constructor. The five static builders put a fixed prefix in front of an ID, for example
 * getUnitFlag("x") returns "shown_unit_x" and getPOIRevealedFlag("x") returns "poi_revealed_x".
 * The class holds no instance state, so both constructors and the create hooks only produce an
 * empty object.
 */
using System;
namespace model.component.player
{
	public class PlayerFlags : global::haxe.lang.HxObject
	{
		static PlayerFlags()
		{
			global::model.component.player.PlayerFlags.AUTORESOLVE_STAMINA = "autoresolve_stamina";
			global::model.component.player.PlayerFlags.QUEST_LOG_VIEWED = "quest_log_viewed";
		}
		
		
		public PlayerFlags(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PlayerFlags()
		{
			global::model.component.player.PlayerFlags.__hx_ctor_model_component_player_PlayerFlags(this);
		}
		
		
		public static   void __hx_ctor_model_component_player_PlayerFlags(global::model.component.player.PlayerFlags __temp_me552)
		{
		}
		
		
		public static   string getUnitFlag(string templateID)
		{
			return global::haxe.lang.Runtime.concat("shown_unit_", templateID);
		}
		
		
		public static   string getEnemyFlag(string templateID)
		{
			return global::haxe.lang.Runtime.concat("shown_enemy_", templateID);
		}
		
		
		public static   string getNewPOIFlag(string templateID)
		{
			return global::haxe.lang.Runtime.concat("new_poi_", templateID);
		}
		
		
		public static   string getPOIRevealedFlag(string templateID)
		{
			return global::haxe.lang.Runtime.concat("poi_revealed_", templateID);
		}
		
		
		public static   string getUnitInstanceSeenFlag(string instanceID)
		{
			return global::haxe.lang.Runtime.concat("seen_unit_instance_", instanceID);
		}
		
		
		public static   object __hx_createEmpty()
		{
			return new global::model.component.player.PlayerFlags(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static   object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.player.PlayerFlags();
		}
		
		
		/// <summary>
		/// A mutable static field set in the static constructor, not a const, so any code could
		/// reassign it.
		/// </summary>
		public static string AUTORESOLVE_STAMINA;
		
		public static string QUEST_LOG_VIEWED;
		
	}
}
