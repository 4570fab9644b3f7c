/*
 * Declares a type with no fields or behaviour of its own; __hx_create ignores its argument.
 */
using haxe.root;

namespace model.component.mission
{
	public class UnitGroup : global::haxe.lang.HxObject
	{
		public UnitGroup(global::haxe.lang.EmptyObject empty)
		{
		}
		
		public UnitGroup()
		{
			global::model.component.mission.UnitGroup.__hx_ctor_model_component_mission_UnitGroup(this);
		}
		
		/// <summary>
		/// The initializer is empty, so the parameterless and EmptyObject constructors produce
		/// equivalent instances.
		/// </summary>
		public static void __hx_ctor_model_component_mission_UnitGroup(global::model.component.mission.UnitGroup __temp_me518)
		{
		}
		
		public static new object __hx_createEmpty()
		{
			return new global::model.component.mission.UnitGroup(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.mission.UnitGroup();
		}
		
	}
}
