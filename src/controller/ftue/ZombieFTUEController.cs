/*
 * Finds zombie horde members on the game map for tutorial tooltips and picks one of them by its
 * place in the horde. updateTooltipTime refreshes two lists: m_horde, which keeps only drone
 * units, and m_specialZombies, which keeps the special ones. The position getters sort one of
 * those lists along a HordeDirection and return its first, middle or last entry. Both lists
 * reflect the map as of the last updateTooltipTime call. The __hx_ members route Haxe reflection
 * calls, keyed by field-name hash, to these members or on to the base controller.
 */
using System;

using haxe.lang;

namespace controller.ftue{
	
	
	public class ZombieFTUEController : global::controller.FTUEController{
		/// <summary>
		/// Builds an instance without running any __hx_ctor body, so the combat mode and both lists
		/// stay unset; __hx_createEmpty uses this path.
		/// </summary>
		public ZombieFTUEController(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY){
		}
		
		/// <summary>
		/// Passes EMPTY up the chain so no base constructor does its own setup, then runs the
		/// static __hx_ctor chain, which initialises the base with the mode.
		/// </summary>
		public ZombieFTUEController(global::controller.gamemode.CombatGameMode mode) : base(global::haxe.lang.EmptyObject.EMPTY){
			global::controller.ftue.ZombieFTUEController.__hx_ctor_controller_ftue_ZombieFTUEController(this, mode);
		}
		
		
		/// <summary>
		/// Constructor body kept as a static method so subclass __hx_ctor methods can chain into
		/// it. It adds no state of its own and only forwards mode to FTUEController.
		/// </summary>
		public static    void __hx_ctor_controller_ftue_ZombieFTUEController(global::controller.ftue.ZombieFTUEController __temp_me67, global::controller.gamemode.CombatGameMode mode){
			global::controller.FTUEController.__hx_ctor_controller_FTUEController(__temp_me67, mode);
		}
		
		
		public static new object __hx_createEmpty(){
			return new global::controller.ftue.ZombieFTUEController(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		/// <summary>
		/// Reflection factory: arr[0] must hold the CombatGameMode.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr){
			return new global::controller.ftue.ZombieFTUEController(((global::controller.gamemode.CombatGameMode) (arr[0]) ));
		}
		
		
		/// <summary>
		/// After updateTooltipTime this holds only PhysicsComponents whose entity template starts
		/// with "world_unit_z_drone". getZombiesInPosition reorders it in place.
		/// </summary>
		public  global::haxe.root.Array<object> m_horde;
		
		/// <summary>
		/// Unlike m_horde, this list is not filtered by template.
		/// </summary>
		public  global::haxe.root.Array<object> m_specialZombies;
		
		
		public override   void updateTooltipTime(){
			base.updateTooltipTime();
			// The special query is the horde query with the extra group name "special".
			this.m_horde = this.m_combatGameMode.gameMap.objectsInAllCollisionGroups(new global::haxe.root.Array<object>(new object[]{"zombie", "mob"}));
			this.m_specialZombies = this.m_combatGameMode.gameMap.objectsInAllCollisionGroups(new global::haxe.root.Array<object>(new object[]{"zombie", "mob", "special"}));
			{
				// Swap-remove filter: a rejected entry is replaced by the popped last entry, so no
				// gap is left, at the cost of list order. Example: [A drone, B other, C drone]
				// keeps A, moves i to 1, pops C into slot 1, checks C, and ends as [A, C].
				int i = 0;
				while (( i < this.m_horde.length )){
					global::model.component.physics.PhysicsComponent component = ((global::model.component.physics.PhysicsComponent) (this.m_horde[i]) );
					if (( ! (component.entity.templateID.StartsWith("world_unit_z_drone")) )){
						global::haxe.root.Array<object> this1 = this.m_horde;
						// pop returns a nullable wrapper, so .value is read before the cast.
						global::model.component.physics.PhysicsComponent x = ((global::model.component.physics.PhysicsComponent) (this1.pop().value) );
						// When i equals the new length, the popped entry was the one being
						// removed. Writing it back would put it into the list again.
						if (( i != this1.length )){
							this1[i] = x;
						}
					}
					else{
						// i advances only when an entry is kept, because an entry moved into slot
						// i has not been checked yet.
						i++;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Does not check for an empty m_horde. getAnyZombieInPosition is the caller here that
		/// checks length first.
		/// </summary>
		public virtual   global::model.component.physics.PhysicsComponent getDroneInPosition(global::controller.ftue.DronePosition position, global::controller.ftue.HordeDirection hordeDirection){
			return this.getZombiesInPosition(this.m_horde, position, hordeDirection);
		}
		
		
		public virtual   global::model.component.physics.PhysicsComponent getSpecialInPosition(global::controller.ftue.DronePosition position, global::controller.ftue.HordeDirection hordeDirection){
			return this.getZombiesInPosition(this.m_specialZombies, position, hordeDirection);
		}
		
		
		/// <summary>
		/// Prefers drones and uses specials only when no drone is listed. Returns null when both
		/// lists are empty.
		/// </summary>
		public virtual   global::model.component.physics.PhysicsComponent getAnyZombieInPosition(global::controller.ftue.DronePosition position, global::controller.ftue.HordeDirection hordeDirection){
			if (( this.m_horde.length > 0 )){
				return this.getDroneInPosition(position, hordeDirection);
			}
			else if (( this.m_specialZombies.length > 0 )){
				return this.getZombiesInPosition(this.m_specialZombies, position, hordeDirection);
			}
			return null;
		}
		
		
		/// <summary>
		/// Sorts targets in place with the direction comparator, so the order of whichever field
		/// list is passed changes for later readers too. After the sort, Front takes index 0,
		/// Middle takes floor(length / 2) and Back takes the last index.
		/// </summary>
		public virtual   global::model.component.physics.PhysicsComponent getZombiesInPosition(global::haxe.root.Array<object> targets, global::controller.ftue.DronePosition position, global::controller.ftue.HordeDirection hordeDirection){
			targets.sort(new global::controller.ftue.ZombieFTUEController_getZombiesInPosition_71__Fun(hordeDirection));
			global::controller.ftue.DronePosition _g = position;
			switch (_g){
				case global::controller.ftue.DronePosition.Front:
				{
					return ((global::model.component.physics.PhysicsComponent) (targets[0]) );
				}
				
				case global::controller.ftue.DronePosition.Middle:
				{
					int index = ((int) (0) );
					// Example: length 5 gives index 2 and length 4 also gives 2, the later of the
					// two middle entries. Length 1 gives 0.
					double this1 = global::System.Math.Floor(((double) ((((double) (targets.length) ) / 2) ) ));
					index = ((int) (this1) );
					return ((global::model.component.physics.PhysicsComponent) (targets[index]) );
				}
				
				case global::controller.ftue.DronePosition.Back:
				{
					return ((global::model.component.physics.PhysicsComponent) (targets[( targets.length - 1 )]) );
				}
				
				default:
				{
					// A position value outside the three cases selects nothing.
					return null;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection setter keyed by field-name hash. Arrays are converted with Array.__hx_cast
		/// before storing, and any unknown hash goes to the base.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash){
				case 1220013990:
				{
					this.m_specialZombies = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1542239034:
				{
					this.m_horde = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Methods are returned as Closures bound to this instance, fields are returned directly,
		/// and any other hash falls through to the base class.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash){
				case 1896718501:
				{
					return new global::haxe.lang.Closure(this, "getZombiesInPosition", 1896718501);
				}
				
				
				case 849884426:
				{
					return new global::haxe.lang.Closure(this, "getAnyZombieInPosition", 849884426);
				}
				
				
				case 827374545:
				{
					return new global::haxe.lang.Closure(this, "getSpecialInPosition", 827374545);
				}
				
				
				case 173713264:
				{
					return new global::haxe.lang.Closure(this, "getDroneInPosition", 173713264);
				}
				
				
				case 1230671655:
				{
					return new global::haxe.lang.Closure(this, "updateTooltipTime", 1230671655);
				}
				
				
				case 1220013990:
				{
					return this.m_specialZombies;
				}
				
				
				case 1542239034:
				{
					return this.m_horde;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs){
			switch (hash){
				case 1230671655:
				{
					// updateTooltipTime takes no arguments and returns nothing, so it is routed
					// through Runtime.slowCallField.
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1896718501:
				{
					// Enum arguments arrive in dynargs as ints and are cast back to DronePosition
					// and HordeDirection.
					return this.getZombiesInPosition(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ), ((global::controller.ftue.DronePosition) (((int) (dynargs[1]) )) ), ((global::controller.ftue.HordeDirection) (((int) (dynargs[2]) )) ));
				}
				
				
				case 849884426:
				{
					return this.getAnyZombieInPosition(((global::controller.ftue.DronePosition) (((int) (dynargs[0]) )) ), ((global::controller.ftue.HordeDirection) (((int) (dynargs[1]) )) ));
				}
				
				
				case 827374545:
				{
					return this.getSpecialInPosition(((global::controller.ftue.DronePosition) (((int) (dynargs[0]) )) ), ((global::controller.ftue.HordeDirection) (((int) (dynargs[1]) )) ));
				}
				
				
				case 173713264:
				{
					return this.getDroneInPosition(((global::controller.ftue.DronePosition) (((int) (dynargs[0]) )) ), ((global::controller.ftue.HordeDirection) (((int) (dynargs[1]) )) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds this class's field names, then lets the base append its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr){
			baseArr.push("m_specialZombies");
			baseArr.push("m_horde");
			base.__hx_getFields(baseArr);
		}
		
	}
}
