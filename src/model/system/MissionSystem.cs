/*
 * Finds the current player's active mission and deploys units into it. Each outcome is a
 * model.Result, where index 0 carries an error string and index 1 a success payload. getPlayer
 * loads the player entity from the session service, takes its PlayerComponent, and succeeds only
 * when that component holds the current mission ID. getMission and deployUnit call getPlayer
 * first, then pass the component to getMissionFromPlayer to reach the MissionComponent. deployUnit
 * checks the unit against the mission's selection and cooldown, takes it from borrowed units or
 * the inventory, records the deployment, and hands owned units to UnitSystem. The instance is a
 * lazily built singleton in m_instance, and the __hx_ members expose fields and methods to the
 * Haxe runtime by name hash.
 */
using System;
using model.entity;
using model.component.player;
using hsl;
using model.component.mission;
using model.component.unit;
using model.component;

namespace model.system {
	public class MissionSystem : System, global::continuation.Async, global::haxe.lang.IHxObject {
		/// <summary>
		/// Holds the shared instance. getInstance and instance fill it when it is null, other code
		/// reads it directly, and reset clears it.
		/// </summary>
		public static MissionSystem m_instance;

		/// <summary>
		/// The shared instance, created on first use like every m_instance read does.
		/// </summary>
		public static global::model.system.MissionSystem getInstance() {
			if (( global::model.system.MissionSystem.m_instance == null )) {
				global::model.system.MissionSystem.m_instance = new global::model.system.MissionSystem();
			}
			
			return global::model.system.MissionSystem.m_instance;
		}
		
		/// <summary>
		/// Applies the same lazy creation as getInstance, so both methods return the one object
		/// held in m_instance.
		/// </summary>
		public static global::model.system.MissionSystem instance() {
			if (( global::model.system.MissionSystem.m_instance == null )) {
				global::model.system.MissionSystem.m_instance = new global::model.system.MissionSystem();
			}
			
			return global::model.system.MissionSystem.m_instance;
		}

		/// <summary>
		/// Created by __hx_ctor_model_system_MissionSystem with this system as its first argument.
		/// __hx_setField can replace it.
		/// </summary>
		public Signaler<object> signaler;

		/// <summary>
		/// Skips __hx_ctor_model_system_MissionSystem, so signaler stays unset; __hx_createEmpty
		/// builds objects this way.
		/// </summary>
		public MissionSystem(global::haxe.lang.EmptyObject empty) : base( global::haxe.lang.EmptyObject.EMPTY ) {}

		/// <summary>
		/// Runs the Haxe constructor body, which creates the signaler.
		/// </summary>
		public MissionSystem() : base() { global::model.system.MissionSystem.__hx_ctor_model_system_MissionSystem(this); }

		public static void __hx_ctor_model_system_MissionSystem(global::model.system.MissionSystem self){
			self.signaler = new DirectSignaler<object>(((object) (self) ), default(global::haxe.lang.Null<bool>));
		}

		/// <summary>
		/// After this, the next getInstance or instance call builds a new system with a fresh
		/// signaler, while callers still holding the old object keep using it.
		/// </summary>
		new public static void reset() {
			global::model.system.MissionSystem.m_instance = null;
		}


		public static new object __hx_createEmpty() {
			return new global::model.system.MissionSystem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}

		/// <summary>
		/// The array is ignored; this always performs a full construction like the parameterless
		/// constructor.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::model.system.MissionSystem();
		}

		/// <summary>
		/// Works in three stages: session lookup for the player entity, PlayerComponent lookup on
		/// that entity, then a mission-membership check. Each failing stage returns an Error, and
		/// success wraps the PlayerComponent.
		/// </summary>
		public virtual global::model.Result getPlayer() {
			global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
			global::model.Result playerResult = default(global::model.Result);
			global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
			if (( global::model.system.PlayerSystem.m_instance == null )) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}

			playerSystem = global::model.system.PlayerSystem.m_instance;

			// The session service is resolved from ServiceLocator by its interface type. Its error
			// reason is passed through unchanged, and its success payload is the player's
			// ModelEntity.
			playerResult = ((global::model.service.session.ISessionService)(global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService)))).getPlayer();
			switch (((int) (playerResult.index) )) {
				case 0:
				{
					string reason = global::haxe.lang.Runtime.toString(((object) (playerResult.@params[0]) ));
					return global::model.Result.Error(reason);
				}

				case 1:
				{
					global::model.entity.ModelEntity player = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
					playerEntity = player;
					break;
				}
			}

			global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
			global::System.Type componentType = ((global::System.Type) (typeof(global::model.component.player.PlayerComponent)) );
			global::model.component.player.PlayerComponent foundComponent = default(global::model.component.player.PlayerComponent);
			global::System.Type type = ((global::System.Type) (componentType) );
			// Component lookup checks the entity's cached type map first and falls back to
			// getComponent_ only when the type is absent. The same two-step pattern is repeated
			// for every component this class reads.
			if (playerEntity.m_componentTypeMap.exists(type)) {
				foundComponent = ( (( global::model.component.player.PlayerComponent )(((object) (( (( global::model.component.ModelComponent )(playerEntity.m_componentTypeMap.@get(type).value) ))) )) ));
			}
			else {
				foundComponent = ( (( global::model.component.player.PlayerComponent )(((object) (( (( global::model.entity.ModelEntity )(playerEntity) )).getComponent_<object>(componentType) ))) ));
			}

			playerComponent = foundComponent;

			bool onMission = false;
			// Asks whether the player's entity-instance registry contains the current mission ID.
			// For example, currentMissionID "m1" with no "m1" entry gives false, which leads to
			// the "Player not on a mission." error below.
			global::model.Result missionResult = playerComponent.hasEntityInstanceID(((string) (playerComponent.get_currentMissionID()) ));
			switch (((int) (missionResult.index) )) {
				case 0:
				{
					string reason1 = global::haxe.lang.Runtime.toString(((object) (missionResult.@params[0]) ));
					return global::model.Result.Error(reason1);
				}

				case 1:
				{
					bool result = global::haxe.lang.Runtime.toBool(((object) (missionResult.@params[0]) ));
					onMission = result;
					break;
				}
			}

			// The lookup itself can succeed with false, so a failed lookup and a missing mission
			// produce different error messages.
			if (!(onMission)) {
				return global::model.Result.Error(((string) ("Player not on a mission.") ));
			}

			return global::model.Result.Success<global::model.component.player.PlayerComponent>(((global::model.component.player.PlayerComponent) (playerComponent) ));
		}

		/// <summary>
		/// Because it goes through getPlayer, a player who is not on a mission gets that error here
		/// before any mission entity is looked up.
		/// </summary>
		public virtual global::model.Result getMission() {
			global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
			global::model.Result playerResult = this.getPlayer();
			switch (((int) (playerResult.index) )) {
				case 0:
				{
					string reason = global::haxe.lang.Runtime.toString(((object) (playerResult.@params[0]) ));
					return global::model.Result.Error(reason);
				}

				case 1:
				{
					global::model.component.player.PlayerComponent player = ((global::model.component.player.PlayerComponent) (playerResult.@params[0]) );
					playerComponent = player;
					break;
				}
			}

			return this.getMissionFromPlayer(((global::model.component.player.PlayerComponent) (playerComponent) ));
		}

		/// <summary>
		/// Looks up the mission entity by the player's current mission ID, then reads its
		/// MissionComponent. Unlike getPlayer, it does not check mission membership itself;
		/// getMission and deployUnit get that check by calling getPlayer first.
		/// </summary>
		public virtual global::model.Result getMissionFromPlayer(global::model.component.player.PlayerComponent player) {
			global::model.entity.ModelEntity missionEntity = default(global::model.entity.ModelEntity);
			global::model.Result entityResult = player.getEntityByInstanceID(((string) (player.get_currentMissionID()) ));
			switch (((int) (entityResult.index) )) {
				case 0:
				{
					string reason = global::haxe.lang.Runtime.toString(((object) (entityResult.@params[0]) ));
					return global::model.Result.Error(reason);
				}

				case 1:
				{
					global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (entityResult.@params[0]) );
					missionEntity = entity;
					break;
				}
			}

			global::model.component.mission.MissionComponent missionComponent = default(global::model.component.mission.MissionComponent);
			global::System.Type componentType = ((global::System.Type) (typeof(global::model.component.mission.MissionComponent)) );
			global::model.component.mission.MissionComponent foundComponent = default(global::model.component.mission.MissionComponent);
			global::System.Type type = ((global::System.Type) (componentType) );
			if (missionEntity.m_componentTypeMap.exists(type)) {
				foundComponent = ( (( global::model.component.mission.MissionComponent )(((object) (( (( global::model.component.ModelComponent )(missionEntity.m_componentTypeMap.@get(type).value) ))) )) ));
			}
			else {
				foundComponent = ( (( global::model.component.mission.MissionComponent )(((object) (( (( global::model.entity.ModelEntity )(missionEntity) )).getComponent_<object>(componentType) ))) ));
			}

			missionComponent = foundComponent;

			// Covers a mission entity that exists but has no MissionComponent. The message names
			// the ID, so mission ID "m1" ends with "for m1".
			if (( missionComponent == null )) {
				return global::model.Result.Error(global::haxe.lang.Runtime.concat(((object) ("Cannot mission entity. No MissionComponent for ") ), ((string) (player.get_currentMissionID()) )));
			}

			return global::model.Result.Success<global::model.component.mission.MissionComponent>(((global::model.component.mission.MissionComponent) (missionComponent) ));
		}

		/// <summary>
		/// Checks run in a fixed order, and the first failure returns: player on a mission, mission
		/// component, borrowed-unit lookup, selection in mission.units, unit entity source, then
		/// cooldown. Only after all of them pass is onDeploy recorded, so a failed attempt leaves
		/// the mission's cooldown state untouched.
		/// </summary>
		public virtual global::model.Result deployUnit(string unitID, double gameTime) {
			global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
			global::model.Result playerResult = this.getPlayer();
			switch (((int) (playerResult.index) )) {
				case 0:
				{
					string reason = global::haxe.lang.Runtime.toString(((object) (playerResult.@params[0]) ));
					return global::model.Result.Error(reason);
				}

				case 1:
				{
					global::model.component.player.PlayerComponent player = ((global::model.component.player.PlayerComponent) (playerResult.@params[0]) );
					playerComponent = player;
					break;
				}
			}

			global::model.component.mission.MissionComponent mission = default(global::model.component.mission.MissionComponent);
			global::model.Result missionResult = this.getMissionFromPlayer(((global::model.component.player.PlayerComponent) (playerComponent) ));
			switch (((int) (missionResult.index) )) {
				case 0:
				{
					string reason1 = global::haxe.lang.Runtime.toString(((object) (missionResult.@params[0]) ));
					return global::model.Result.Error(reason1);
				}

				case 1:
				{
					global::model.component.mission.MissionComponent missionComponent = ((global::model.component.mission.MissionComponent) (missionResult.@params[0]) );
					mission = missionComponent;
					break;
				}
			}

			global::model.component.mission.BorrowedUnitsComponent borrowedUnitsComponent = default(global::model.component.mission.BorrowedUnitsComponent);
			global::System.Type borrowedType = ((global::System.Type) (typeof(global::model.component.mission.BorrowedUnitsComponent)) );
			// BorrowedUnitsComponent is read from the mission's own entity, not from the player
			// entity.
			global::model.entity.ModelEntity missionEntity = ((global::model.entity.ModelEntity) (((global::model.component.mission.MissionComponent) (mission) ).entity) );
			global::model.component.mission.BorrowedUnitsComponent foundBorrowed = default(global::model.component.mission.BorrowedUnitsComponent);
			global::System.Type type = ((global::System.Type) (borrowedType) );
			if (missionEntity.m_componentTypeMap.exists(type)) {
				foundBorrowed = ( (( global::model.component.mission.BorrowedUnitsComponent )(((object) (( (( global::model.component.ModelComponent )(missionEntity.m_componentTypeMap.@get(type).value) ))) )) ));
			}
			else {
				foundBorrowed = ( (( global::model.component.mission.BorrowedUnitsComponent )(((object) (( (( global::model.entity.ModelEntity )(missionEntity) )).getComponent_<object>(borrowedType) ))) ));
			}

			borrowedUnitsComponent = foundBorrowed;

			bool isBorrowed = false;
			// The isBorrowed result decides later where the unit entity is loaded from and whether
			// UnitSystem is called at all.
			global::model.Result borrowedResult = borrowedUnitsComponent.hasEntityInstanceID(((string) (unitID) ));
			switch (((int) (borrowedResult.index) )) {
				case 0:
				{
					string reason2 = global::haxe.lang.Runtime.toString(((object) (borrowedResult.@params[0]) ));
					return global::model.Result.Error(reason2);
				}

				case 1:
				{
					bool result = global::haxe.lang.Runtime.toBool(((object) (borrowedResult.@params[0]) ));
					isBorrowed = result;
					break;
				}
			}

			// Both borrowed and owned units must be keys in mission.units. This check runs after
			// the borrowed lookup, so an error from that lookup is reported first.
			if (!(( (( global::model.component.mission.MissionComponent )(mission) )).units.exists(unitID))) {
				return global::model.Result.Error(global::haxe.lang.Runtime.concat(((object) (global::haxe.lang.Runtime.concat(((object) ("Cannot deploy unit. ") ), ((string) (unitID) ))) ), ((string) (" not selected for current mission.") )));
			}

			global::model.entity.ModelEntity unitEntity = default(global::model.entity.ModelEntity);
			// Borrowed units are resolved through the mission's borrowed-units component; all
			// other units are treated as inventory items with the same instance ID.
			if (isBorrowed) {
				global::model.Result unitResult = borrowedUnitsComponent.getEntityByInstanceID(((string) (unitID) ));
				switch (((int) (unitResult.index) )) {
					case 0:
					{
						string reason3 = global::haxe.lang.Runtime.toString(((object) (unitResult.@params[0]) ));
						return global::model.Result.Error(reason3);
					}

					case 1:
					{
						global::model.entity.ModelEntity borrowedEntity = ((global::model.entity.ModelEntity) (unitResult.@params[0]) );
						unitEntity = borrowedEntity;
						break;
					}
				}
			}
			else {
				global::model.system.InventorySystem inventorySystem = default(global::model.system.InventorySystem);
				if (( global::model.system.InventorySystem.m_instance == null )) {
					global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
				}

				inventorySystem = global::model.system.InventorySystem.m_instance;

				// An inventory lookup failure returns its reason unchanged. On success, the item
				// entity is used as the unit entity.
				global::model.Result itemResult = inventorySystem.getItemByInstanceID(((string) (unitID) ), default(global::model.system.InventoryOwner));
				switch (((int) (itemResult.index) )) {
					case 0:
					{
						string reason4 = global::haxe.lang.Runtime.toString(((object) (itemResult.@params[0]) ));
						return global::model.Result.Error(reason4);
					}

					case 1:
					{
						global::model.entity.ModelEntity inventoryEntity = ((global::model.entity.ModelEntity) (itemResult.@params[0]) );
						unitEntity = inventoryEntity;
						break;
					}
				}
			}

			global::model.component.unit.UnitComponent unitComponent = default(global::model.component.unit.UnitComponent);
			global::System.Type unitComponentType = ((global::System.Type) (typeof(global::model.component.unit.UnitComponent)) );
			global::model.component.unit.UnitComponent foundUnitComponent = default(global::model.component.unit.UnitComponent);
			global::System.Type type1 = ((global::System.Type) (unitComponentType) );
			if (( (( global::model.entity.ModelEntity )(unitEntity) )).m_componentTypeMap.exists(type1)) {
				foundUnitComponent = ( (( global::model.component.unit.UnitComponent )(((object) (( (( global::model.component.ModelComponent )(( (( global::model.entity.ModelEntity )(unitEntity) )).m_componentTypeMap.@get(type1).value) ))) )) ));
			}
			else {
				foundUnitComponent = ( (( global::model.component.unit.UnitComponent )(((object) (( (( global::model.entity.ModelEntity )(unitEntity) )).getComponent_<object>(unitComponentType) ))) ));
			}

			unitComponent = foundUnitComponent;

			// getDeployCooldown reports remaining seconds at gameTime, and any value above zero
			// blocks the deploy. For example, 2.5 yields "Cannot deploy unit. 2.5 seconds left on
			// cooldown.", while 0 or less lets the deploy proceed.
			double cooldown = ((double) (((global::model.component.mission.MissionComponent) (mission) ).getDeployCooldown(((string) (unitID) ), ((double) (gameTime) ))) );
			if (( cooldown > 0 )) {
				return global::model.Result.Error(global::haxe.lang.Runtime.concat(((object) (global::haxe.lang.Runtime.concat(((object) ("Cannot deploy unit. ") ), global::haxe.lang.Runtime.toString(((object) (cooldown) )))) ), ((string) (" seconds left on cooldown.") )));
			}

			((global::model.component.mission.MissionComponent) (mission) ).onDeploy(((string) (unitID) ), ((double) (gameTime) ));
			// onDeploy has already been recorded for both branches. Borrowed units stop here with
			// Nothing.Success and never reach UnitSystem; owned units return whatever
			// UnitSystem.deploy reports.
			if (isBorrowed) {
				return global::model.Nothing.Success;
			}

			global::model.system.UnitSystem unitSystem = default(global::model.system.UnitSystem);
			if (( global::model.system.UnitSystem.m_instance == null )) {
				global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
			}

			unitSystem = global::model.system.UnitSystem.m_instance;

			// Passes the instanceID of the entity resolved from the inventory, not the unitID
			// string that was given.
			return unitSystem.deploy(((string) (((global::model.entity.ModelEntity) (unitEntity) ).instanceID) ));
		}

		/// <summary>
		/// Fields are matched by hash alone. signaler is the only field set here, cast through
		/// Signaler__Statics_.__hx_cast; every other hash goes to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 87879893:
				{
					this.signaler = ((global::hsl.Signaler<object>) (global::hsl.Signaler__Statics_.__hx_cast<object>(((global::hsl.Signaler) (value) ))) );
					return value;
				}

				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			}
		}

		/// <summary>
		/// Method names return Closure objects bound to this instance and carrying the matching
		/// hash, so dynamic callers can invoke them later. signaler is returned as its current
		/// value, and unknown hashes fall through to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 756120651:
				{
					return new global::haxe.lang.Closure(this, "deployUnit", 756120651);
				}

				case 873428119:
				{
					return new global::haxe.lang.Closure(this, "getPlayer", 873428119);
				}

				case 1814020705:
				{
					return new global::haxe.lang.Closure(this, "getMissionFromPlayer", 1814020705);
				}

				case 48645718:
				{
					return new global::haxe.lang.Closure(this, "getMission", 48645718);
				}

				case 87879893:
				{
					return this.signaler;
				}

				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}

		/// <summary>
		/// Dynamic arguments are converted before each call. deployUnit takes dynargs[0] as a
		/// string and dynargs[1] as a double through the Runtime helpers, and getMissionFromPlayer
		/// casts dynargs[0] to PlayerComponent.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 756120651:
				{
					return this.deployUnit(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )), global::haxe.lang.Runtime.toDouble(((object) (dynargs[1]) )));
				}

				case 873428119:
				{
					return this.getPlayer();
				}

				case 1814020705:
				{
					return this.getMissionFromPlayer(((global::model.component.player.PlayerComponent) (dynargs[0]) ));
				}

				case 48645718:
				{
					return this.getMission();
				}

				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
			}
		}

		/// <summary>
		/// Adds only the signaler field name before the base class appends its own; the four
		/// methods are not listed here.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("signaler");
			{
				base.__hx_getFields(baseArr);
			}

		}

	}
}
