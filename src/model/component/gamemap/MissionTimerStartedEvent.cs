/*
 * Defines an event that carries no data of its own. The public constructor runs the static init
 * helper, which passes the name "MissionTimerStartedEvent" to the base event initializer. The
 * EmptyObject constructor skips that step. The two static factories build instances through one
 * path or the other.
 */
using System;

namespace model.component.gamemap
{
	using Haxe = global::haxe.lang;
	
	/// <summary>
	/// Generated from Haxe MissionTimerStartedEvent
	/// </summary>
	public sealed  class MissionTimerStartedEvent : global::model.entity.ModelEntityEvent, Haxe.IHxObject
	{
		
		/// <summary>
		/// Skips the init helper, so no event name is passed here; __hx_createEmpty builds
		/// instances this way.
		/// </summary>
		public MissionTimerStartedEvent(Haxe.EmptyObject empty) : 
				base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public MissionTimerStartedEvent() : 
				base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::model.component.gamemap.MissionTimerStartedEvent.__hx_ctor_model_component_gamemap_MissionTimerStartedEvent(this);
		}
		
		
		public static    void __hx_ctor_model_component_gamemap_MissionTimerStartedEvent(global::model.component.gamemap.MissionTimerStartedEvent __temp_me471)
		{
			global::model.entity.ModelEntityEvent.__hx_ctor_model_entity_ModelEntityEvent(__temp_me471, "MissionTimerStartedEvent");
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.component.gamemap.MissionTimerStartedEvent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.component.gamemap.MissionTimerStartedEvent();
		}
		
		
	}
}
