/*
 * Does nothing when called: it is the completion callback given to saveFrame after a spawner tap,
 * ignoring the save's Result. One instance is created lazily and kept in the static __hx_current.
 */
using haxe.lang;
using model.component;
using model.component.gamemap;
using model.component.mission;
using model.component.physics;
using model.component.player;
using model.component.space;
using model.component.spawn;
using model.db;
using model.entity;
using model.network;
using model.service;
using model.service.tracking;

namespace model.system
{
	public class CombatSystem_handleSpawnerTap_1205__Fun : Function
	{
		public CombatSystem_handleSpawnerTap_1205__Fun() : base(1, 0)
		{
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			Result __fn_dyn2 = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ( (Result) (((object) (__fn_float1) ))) : ( (Result) (__fn_dyn1) ) );
			// The Result is unpacked but not inspected, and null is returned.
			return null;
		}
		
		
		/// <summary>
		/// Null until the first tap that saves a snapshot creates the shared instance.
		/// </summary>
		public static CombatSystem_handleSpawnerTap_1205__Fun __hx_current;
	}
}
