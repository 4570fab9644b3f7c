/*
 * Builds default units. Passing EmptyObject skips BorrowableUnit's own constructor, which this
 * class then replaces by running BorrowableUnit's init itself. That init gets the Default type, an
 * empty perk list, requestID "default" and an explicit isNew value, so the id comes out as
 * DEFAULT_BORROWABLE_ID.
 */
namespace model.component.player
{
	public class DefaultBorrowableUnit : global::model.component.player.BorrowableUnit
	{
		public DefaultBorrowableUnit(haxe.lang.EmptyObject empty) : 
				base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ))
		{
		}
		
		
		public DefaultBorrowableUnit(string playerName, string unitType, int unitLevel) : 
				base(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ))
		{
			#line 34 "src/model/component/player/DefaultBorrowableUnit.hx"
			global::model.component.player.DefaultBorrowableUnit.__hx_ctor_model_component_player_DefaultBorrowableUnit(this, playerName, unitType, unitLevel);
		}
		
		
		public static void __hx_ctor_model_component_player_DefaultBorrowableUnit(global::model.component.player.DefaultBorrowableUnit __temp_me539, string playerName, string unitType, int unitLevel)
		{
			#line 35 "src/model/component/player/DefaultBorrowableUnit.hx"
			global::model.component.player.BorrowableUnit.__hx_ctor_model_component_player_BorrowableUnit(__temp_me539, ((global::model.component.player.BorrowableUnitType) (global::model.component.player.BorrowableUnitType.Default) ), playerName, unitType, unitLevel, new global::haxe.root.Array<object>(new object[]{}), "default", new haxe.lang.Null<bool>(false, true));
		}
		
		
		/// <summary>
		/// This class's own serialized version, kept apart from the base class's 4.
		/// </summary>
		public static int ___deflatable_version()
		{
			#line 28 "src/model/component/player/DefaultBorrowableUnit.hx"
			return 0;
		}
		
		
		public static new object __hx_createEmpty()
		{
			#line 28 "src/model/component/player/DefaultBorrowableUnit.hx"
			return new global::model.component.player.DefaultBorrowableUnit(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			#line 28 "src/model/component/player/DefaultBorrowableUnit.hx"
			// Three positional arguments, in order: playerName, unitType and unitLevel.
			return new global::model.component.player.DefaultBorrowableUnit(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((int) (global::haxe.lang.Runtime.toInt(arr[2])) ));
		}
		
		
	}
}
