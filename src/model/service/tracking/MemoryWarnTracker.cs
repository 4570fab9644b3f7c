/*
 * Builds one performance row for a memory warning tagged with the current game mode. The
 * constructor runs the parent initialiser, reduces the game-mode class to its short name, and
 * appends three values through addParams in the order getColumnNames lists. The static factories
 * create an instance empty or from a positional array whose first item is the class.
 */
namespace model.service.tracking
{
	using System;
	public sealed class MemoryWarnTracker : PerformanceDataTracker
	{
		public MemoryWarnTracker(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		public MemoryWarnTracker(global::System.Type gameModeClass, int timeSinceStart) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.service.tracking.MemoryWarnTracker.__hx_ctor_model_service_tracking_MemoryWarnTracker(this, gameModeClass, timeSinceStart);
		}
		
		public new static void __hx_ctor_model_service_tracking_MemoryWarnTracker(global::model.service.tracking.MemoryWarnTracker __temp_me920, global::System.Type gameModeClass, int timeSinceStart)
		{
			global::model.service.tracking.PerformanceDataTracker.__hx_ctor_model_service_tracking_PerformanceDataTracker(((global::model.service.tracking.PerformanceDataTracker) (__temp_me920) ));
			string gameModeName = null;
			// For a non-null class, getClassName gives the dotted full name, and split plus pop
			// keep only the last segment. A class named a.b.CombatGameMode becomes CombatGameMode.
			// A null class is recorded as none.
			if (!(global::haxe.lang.Runtime.typeEq(gameModeClass, null)))
			{
				gameModeName = global::haxe.lang.Runtime.toString(global::haxe.lang.StringExt.split(global::haxe.root.Type.getClassName(gameModeClass), ".").pop().toDynamic());
			}
			else
			{
				gameModeName = "none";
			}
			__temp_me920.addParams(new global::haxe.root.Array<object>(new object[]{"memory_warn", timeSinceStart, gameModeName}));
		}
		
		
		public new static global::haxe.root.Array<object> getColumnNames()
		{
			return new global::haxe.root.Array<object>(new object[]{"action", "duration", "game_mode"});
		}
		
		
		public new static object __hx_createEmpty()
		{
			return new global::model.service.tracking.MemoryWarnTracker(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr)
		{
			// arr[0] is cast straight to System.Type, so a null entry reaches the none branch
			// above.
			return new global::model.service.tracking.MemoryWarnTracker(((global::System.Type) (arr[0]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ));
		}
		
	}
}
