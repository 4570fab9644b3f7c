/*
 * Runs a step-by-step tutorial for a zombie combat map as a state machine over FTUEState:
 * InitialTips, PlaceHorde, SelectDeliveryman, PlaceDeliveryman, then Outro. Game callbacks for
 * horde spawns, unit placement, dragging and finger-up either switch state directly or re-run
 * updateTooltipTime, which checks each state's exit condition. setState applies each step's
 * effects: it hides or shows HUD slots and arrows, sets map tooltips, pauses or resumes mobs, and
 * focuses the camera. The Outro camera focus relies on the firefighter spawn found earlier by
 * startTooltipUpdate. Hash-keyed field accessors expose the three controller fields dynamically.
 */
using controller.ftue;
using controller.gamemode;
using haxe.lang;
using haxe.root;
using math;
using model;
using model.component.physics;

namespace controller.ftue
{
	/// <summary>
	/// A one-argument callable predicate that tests whether a physics component belongs to the
	/// tutorial player spawn point.
	/// </summary>
	public class ZombieMediumController_updateTooltipTime_157__Fun : Function
	{
		public static ZombieMediumController_updateTooltipTime_157__Fun __hx_current;
		
		public ZombieMediumController_updateTooltipTime_157__Fun(): base(1, 0)
		{
		}
		
		/// <summary>
		/// If the dynamic argument is undefined, the component is read from the float slot instead.
		/// The result is a boxed bool: true only when the entity's template ID equals the spawn
		/// point ID exactly.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			PhysicsComponent p = ( (__fn_dyn1 == Runtime.undefined) ? ((PhysicsComponent) ((object) (__fn_float1)) ) : ((PhysicsComponent) (__fn_dyn1) ) );
			return string.Equals(p.entity.templateID, "zombie_spawnpoint_player_tutorial_2");
		}
		
	}
}


namespace controller.ftue
{
	using _ZombieSF2Controller;
	
	public class ZombieSF2Controller : ZombieFTUEController
	{
		/// <summary>
		/// Builds an uninitialised instance and skips the state setup; __hx_createEmpty relies on
		/// this.
		/// </summary>
		public ZombieSF2Controller(EmptyObject empty)   : base(((EmptyObject) (EmptyObject.EMPTY) ))
		{
		}
		
		
		/// <summary>
		/// Construction happens in two phases: the base is built empty, then the static helper
		/// performs the real initialisation with the game mode.
		/// </summary>
		public ZombieSF2Controller(CombatGameMode mode)   : base(((EmptyObject) (EmptyObject.EMPTY) ))
		{
			ZombieSF2Controller.__hx_ctor_controller_ftue_ZombieSF2Controller(this, mode);
		}
		
		
		static ZombieSF2Controller()
		{
			// Seven HUD unit slots are hidden and shown in turn by the SelectDeliveryman and Outro
			// steps.
			ZombieSF2Controller.UNIT_SLOTS = 7;
			ZombieSF2Controller.DELIVERYMAN_TEMPLATE_ID = "item_unit_z_deliveryman";
		}
		
		
		public static void __hx_ctor_controller_ftue_ZombieSF2Controller(ZombieSF2Controller __temp_me71, CombatGameMode mode)
		{
			ZombieFTUEController.__hx_ctor_controller_ftue_ZombieFTUEController(__temp_me71, mode);
			// Starting in InitialTips means the first updateTooltipTime call moves straight to
			// PlaceHorde(false).
			__temp_me71.m_state = FTUEState.InitialTips;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new ZombieSF2Controller(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(Array arr)
		{
			return new ZombieSF2Controller(((CombatGameMode) (arr[0]) ));
		}
		
		
		public override void startTooltipUpdate()
		{
			// Scans every object in the "tutorial" collision group and keeps the firefighter
			// spawn. If several match, the last one seen wins. If none match, the field keeps its
			// previous value.
			Array<object> objects = this.m_combatGameMode.gameMap.objectsInCollisionGroup("tutorial");
			{
				int _g = 0;
				while (_g < objects.length)
				{
					PhysicsComponent o = ((PhysicsComponent) (objects[_g]) );
					++_g;
					string id = o.entity.templateID;
					switch (id)
					{
						case "world_unit_h_firefighter_sf_2_tutorial":
						{
							this.m_firefighterSpawn = o;
							break;
						}
					}
				}
			}
			
			this.m_mapTooltipShowing = false;
			this.m_uiTooltipShowing = false;
		}
		
		
		public override void onFingerUp()
		{
			// Index 1 is PlaceHorde. Lifting the finger after at least one horde member exists
			// advances the tutorial to SelectDeliveryman.
			switch (this.m_state.index)
			{
				case 1:
				{
					if (this.m_horde.length >= 1)
					{
						this.setState(FTUEState.SelectDeliveryman);
					}
					
					break;
				}
			}
		}
		
		
		public override void updateTooltipTime()
		{
			// The base update runs first, then the current state's exit check.
			base.updateTooltipTime();
			switch (this.m_state.index)
			{
				case 0:
				{
					this.setState(FTUEState.PlaceHorde(false));
					break;
				}
				
				
				case 1:
				{
					
					break;
				}
				
				
				case 2:
				{
					// In SelectDeliveryman, the step ends when exactly one unit has been placed or
					// when no deliveryman slot exists. Otherwise, picking up any unit moves on to
					// PlaceDeliveryman.
					if (this.m_unitsPlaced == 1 || this.m_noDeliveryman)
					{
						this.setState(FTUEState.Outro);
					}
					else if (this.m_combatGameMode.hud.unitBeingDragged != null)
					{
						this.setState(FTUEState.PlaceDeliveryman);
					}
					
					break;
				}
				
				
				case 3:
				{
					if (this.m_unitsPlaced == 1)
					{
						this.setState(FTUEState.Outro);
					}
					else if (this.m_combatGameMode.hud.unitBeingDragged == null)
					{
						// If the unit is dropped without being placed, the tutorial falls back to
						// SelectDeliveryman, which hides the slots and shows the arrow again.
						this.setState(FTUEState.SelectDeliveryman);
					}
					
					break;
				}
			}
		}
		
		
		public virtual void setState(FTUEState state)
		{
			// The state is assigned before the switch, so the cases and any nested calls see the
			// new index.
			this.m_state = state;
			switch (this.m_state.index)
			{
				case 0:
				{
					
					break;
				}
				
				
				case 1:
				{
					// PlaceHorde carries one parameter, a flag that is true once a horde has
					// spawned. With the flag set, the state is re-entered only to reset the timer
					// and show the HUD, without adding the spawner tooltip.
					bool anyHordeSpawned = Runtime.toBool(this.m_state.@params[0]);
					this.resetTooltipTime();
					NGUITools.SetActive(this.m_combatGameMode.hud.gameObject, true);
					if (!anyHordeSpawned)
					{
						// Only the first object that belongs to both the "zombie" and "spawner"
						// groups becomes the tap-and-hold target.
						Array<object> spawnerObjects = this.m_combatGameMode.gameMap.objectsInAllCollisionGroups(new Array<object>(new object[]{"zombie", "spawner"}));
						this.m_tooltipTargets = new Array<object>(new object[]{((PhysicsComponent) (spawnerObjects[0]) )});
						this.m_tooltipType = TooltipType.TapAndHold;
						this.showMapTooltips(true);
					}
					
					break;
				}
				
				
				case 2:
				{
					int deliverymanSlot = this.m_combatGameMode.hud.getSlotForUnit(ZombieSF2Controller.DELIVERYMAN_TEMPLATE_ID);
					// A slot of -1 means the HUD has no deliveryman. The flag is set and the
					// method returns before pausing mobs or hiding slots, so the next update goes
					// to Outro.
					if (deliverymanSlot == - 1)
					{
						this.m_noDeliveryman = true;
						this.resetTooltipTime();
						return ;
					}
					
					// Mobs are paused, all seven slots are hidden, and then only the deliveryman
					// slot is re-shown with its arrow.
					this.m_combatGameMode.pauseMobs(true);
					{
						int _g = 0;
						int _g1 = ZombieSF2Controller.UNIT_SLOTS;
						while (_g < _g1)
						{
							int i = _g++;
							this.m_combatGameMode.hud.showSlot(i, false);
						}
					}
					
					this.m_combatGameMode.hud.showSlot(deliverymanSlot, true);
					this.m_combatGameMode.hud.showSlotArrow(deliverymanSlot, true);
					this.m_uiTooltipShowing = true;
					break;
				}
				
				
				case 3:
				{
					this.showMapTooltips(false);
					this.m_combatGameMode.hud.showSlotArrow(this.m_combatGameMode.hud.getSlotForUnit(ZombieSF2Controller.DELIVERYMAN_TEMPLATE_ID), false);
					// A mutate tooltip is pointed at the front drone, facing northeast, only when
					// the horde is non-empty.
					if (this.m_horde.length > 0)
					{
						this.m_tooltipTargets = new Array<object>(new object[]{this.getDroneInPosition(DronePosition.Front, HordeDirection.Northeast)});
						this.m_tooltipType = TooltipType.TapToMutate;
						this.showMapTooltips(true);
					}
					
					break;
				}
				
				
				case 4:
				{
					// Without a deliveryman, Outro does nothing, because slots were never hidden
					// and mobs were never paused.
					if (!this.m_noDeliveryman)
					{
						{
							int _g2 = 0;
							int _g11 = ZombieSF2Controller.UNIT_SLOTS;
							while (_g2 < _g11)
							{
								int i1 = _g2++;
								this.m_combatGameMode.hud.showSlot(i1, true);
							}
						}
						
						Vec2D unitTarget = default(Vec2D);
						double x = this.m_firefighterSpawn.body.position._x;
						double y = this.m_firefighterSpawn.body.position._y;
						Vec2D @value = default(Vec2D);
						// The camera target comes from the Vec2D pool: a pooled instance is reused
						// and overwritten, or a new one is allocated. It is then marked weak and
						// added to the s_weaks list.
						if (Vec2D.s_pool == null)
						{
							Vec2D.s_pool = new Array<object>(new object[]{});
						}
						
						Array<object> s = Vec2D.s_pool;
						if (s.length > 0)
						{
							@value = ((Vec2D) (Vec2D.s_pool.pop().value) );
							@value._x = x;
							@value._y = y;
						}
						else
						{
							@value = new Vec2D(x, y);
						}
						
						{
							@value._weak = true;
						}
						
						if (Vec2D.s_weaks == null)
						{
							Vec2D.s_weaks = new Array<object>(new object[]{});
						}
						
						Array<object> s1 = Vec2D.s_weaks;
						
						s1.push(@value);
						unitTarget = @value;
						// Focuses the camera on the firefighter spawn position, passing 280.0 as
						// the second argument.
						this.m_combatGameMode.cameraManager.animateFocus(unitTarget, new Null<double>(280.0, true), null, default(Null<double>));
						this.resetTooltipTime();
						this.m_combatGameMode.pauseMobs(false);
					}
					
					break;
				}
			}
		}
		
		
		public override void onUnitPlaced()
		{
			// Every placement is counted, whatever the state. During PlaceDeliveryman, a placement
			// ends the tutorial at once.
			this.m_unitsPlaced++;
			switch (this.m_state.index)
			{
				case 3:
				{
					this.setState(FTUEState.Outro);
					break;
				}
			}
		}
		
		
		public override void onHordeSpawned()
		{
			// The first spawn during PlaceHorde(false) re-enters PlaceHorde(true). After that,
			// updateTooltipTime re-checks the transitions.
			base.onHordeSpawned();
			switch (this.m_state.index)
			{
				case 1:
				{
					bool anyHordeSpawned = Runtime.toBool(this.m_state.@params[0]);
					if (!anyHordeSpawned)
					{
						this.setState(FTUEState.PlaceHorde(true));
					}
					
					break;
				}
			}
			
			this.updateTooltipTime();
		}
		
		
		public override void onStartDraggingUnit()
		{
			// Re-checking on drag start lets SelectDeliveryman react to unitBeingDragged
			// immediately instead of waiting for the next timed update.
			this.updateTooltipTime();
		}
		
		
		public override void onStartDraggingSkill()
		{
			this.updateTooltipTime();
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			// Sets the three controller fields by their integer name hash. Any other hash is
			// passed to the base class.
			switch (hash)
			{
				case 890665427:
				{
					this.m_noDeliveryman = Runtime.toBool(value);
					return value;
				}
				
				
				case 892108486:
				{
					this.m_firefighterSpawn = ((PhysicsComponent) (value) );
					return value;
				}
				
				
				case 882265471:
				{
					this.m_state = ((FTUEState) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
			
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			// Method hashes return a Closure bound to this instance, and field hashes return the
			// field's current value.
			switch (hash)
			{
				case 1504737663:
				{
					return new Closure(this, @"onStartDraggingSkill", 1504737663);
				}
				
				
				case 924663382:
				{
					return new Closure(this, @"onStartDraggingUnit", 924663382);
				}
				
				
				case 1154103469:
				{
					return new Closure(this, @"onHordeSpawned", 1154103469);
				}
				
				
				case 397333856:
				{
					return new Closure(this, @"onUnitPlaced", 397333856);
				}
				
				
				case 306175759:
				{
					return new Closure(this, @"setState", 306175759);
				}
				
				
				case 1230671655:
				{
					return new Closure(this, @"updateTooltipTime", 1230671655);
				}
				
				
				case 1119799971:
				{
					return new Closure(this, @"onFingerUp", 1119799971);
				}
				
				
				case 2118980010:
				{
					return new Closure(this, @"startTooltipUpdate", 2118980010);
				}
				
				
				case 890665427:
				{
					return this.m_noDeliveryman;
				}
				
				
				case 892108486:
				{
					return this.m_firefighterSpawn;
				}
				
				
				case 882265471:
				{
					return this.m_state;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
			
			}
		}
		
		
		public override object __hx_invokeField(string @field, int hash, Array dynargs)
		{
			switch (hash)
			{
				case 397333856:
				case 924663382:
				case 1119799971:
				case 1154103469:
				case 1230671655:
				case 1504737663:
				case 2118980010:
				{
					// Methods with no arguments go through the generic slow call path. setState is
					// called directly, casting its first argument, and the method returns null.
					return Runtime.slowCallField(this, @field, dynargs);
				}
				
				
				case 306175759:
				{
					this.setState(((FTUEState) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
			
			}
			
			return null;
		}
		
		
		public override void __hx_getFields(Array<object> baseArr)
		{
			// This class's field names are added before the base class appends its own.
			baseArr.push("m_noDeliveryman");
			baseArr.push("m_firefighterSpawn");
			baseArr.push("m_state");
			base.__hx_getFields(baseArr);
		}

        public static int UNIT_SLOTS;
        public static string DELIVERYMAN_TEMPLATE_ID;
        /// <summary>
        /// Current tutorial step. Its index selects the branch in every switch in this class.
        /// </summary>
        public FTUEState m_state;
        public PhysicsComponent m_firefighterSpawn;
        /// <summary>
        /// Set when the HUD has no deliveryman slot, which lets the tutorial skip straight to
        /// Outro.
        /// </summary>
        public bool m_noDeliveryman;

    }
}


namespace controller.ftue._ZombieSF2Controller
{
	/// <summary>
	/// Enumerates the tutorial steps. Each index equals the step's position in __hx_constructs.
	/// </summary>
	public class FTUEState : ParamEnum
	{
		public FTUEState(int index, object[] @params) 			: base(index, @params)
		{
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"InitialTips", "PlaceHorde", "SelectDeliveryman", "PlaceDeliveryman", "Outro"};
		
		public static readonly FTUEState InitialTips = new FTUEState(0, null);
		
		public static readonly FTUEState SelectDeliveryman = new FTUEState(2, null);
		
		public static readonly FTUEState PlaceDeliveryman = new FTUEState(3, null);
		
		public static readonly FTUEState Outro = new FTUEState(4, null);
		
		/// <summary>
		/// Each call builds a new instance carrying the spawned flag, unlike the shared singletons
		/// for the other steps.
		/// </summary>
		public static FTUEState PlaceHorde(bool anyHordeSpawned)
		{
			return new FTUEState(1, new object[]{anyHordeSpawned});
		}
		
		
		/// <summary>
		/// Returns the step name by looking up the index in the constructor-name array.
		/// </summary>
		public override string getTag()
		{
			return FTUEState.__hx_constructs[this.index];
		}
	}
}
