/*
 * Manages the session player's harvestable sites. It starts collection after a requirement check,
 * places units into slots, works out progress from the reward figures, collects rewards, and
 * removes or refreshes a player's harvestables. Nearly every method first finds the
 * HarvestableComponent on the harvestable entity and, where a player is needed, asks the session
 * service for one. Each Result is then unwrapped: index 0 returns its error text at once, and
 * index 1 carries its payload onward. Other systems and the server dispatcher are reached through
 * their static m_instance fields, which are created on first use. Changes are made locally first
 * and then sent to the server as queued requests, while the shared signaler announces started
 * harvestables and added units.
 */
namespace model.system {
/// <summary>
/// Instances reached through getInstance or instance share m_instance, but the public constructors
/// still let callers build separate objects, each with its own signaler. The class also implements
/// the runtime's dynamic-object interface, which is why field and method access by hash appears at
/// the end.
/// </summary>
public class HarvestSystem : global::model.system.System, global::continuation.Async, global::haxe.lang.IHxObject {
	
	/// <summary>
	/// Builds the object without running __hx_ctor_model_system_HarvestSystem, so signaler stays
	/// null. __hx_createEmpty uses this path, and anything built through it needs signaler set, for
	/// instance through __hx_setField, before start_ or setUnit dispatch events.
	/// </summary>
	public HarvestSystem(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
	}
	
	
	/// <summary>
	/// All setup lives in the static helper, so this constructor and __hx_create end in the same
	/// state.
	/// </summary>
	public HarvestSystem() {
		global::model.system.HarvestSystem.__hx_ctor_model_system_HarvestSystem(this);
	}
	
	
	/// <summary>
	/// Each instance gets its own DirectSignaler, with the instance passed as the first argument
	/// and the optional flag left unset. Listeners therefore subscribe per HarvestSystem object,
	/// not to a global channel.
	/// </summary>
	public static void __hx_ctor_model_system_HarvestSystem(global::model.system.HarvestSystem __temp_me967) {
		{
			// Must run before any method that dispatches, because start_ and setUnit call
			// signaler.dispatch without a null check.
			__temp_me967.signaler = new global::hsl.DirectSignaler<object>(((object) (__temp_me967) ), default(global::haxe.lang.Null<bool>));
		}
	}
	
	
	/// <summary>
	/// Produces an instance with no signaler; see the EmptyObject constructor.
	/// </summary>
	public static object __hx_createEmpty() {
		return new global::model.system.HarvestSystem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// The array argument is ignored; the result is the same as calling the public constructor.
	/// </summary>
	public static object __hx_create(global::haxe.root.Array arr) {
		return new global::model.system.HarvestSystem();
	}
	
	
	/// <summary>
	/// Shared instance behind getInstance and instance. It is a public field, so code that reads it
	/// directly gets null until one of those accessors, or an inline null check like the ones in
	/// this file, has created it.
	/// </summary>
	public static global::model.system.HarvestSystem m_instance;

	/// <summary>
	/// The shared instance, created on first use like every m_instance read does.
	/// </summary>
	public static global::model.system.HarvestSystem getInstance() {
		if (( global::model.system.HarvestSystem.m_instance == null )) {
			global::model.system.HarvestSystem.m_instance = new global::model.system.HarvestSystem();
		}
		
		return global::model.system.HarvestSystem.m_instance;
	}
	
	/// <summary>
	/// Same lazy creation as getInstance, exposed as a property. Both write the same field, so
	/// whichever runs first decides the instance the other returns.
	/// </summary>
	public static global::model.system.HarvestSystem instance {
		get {
			if (( global::model.system.HarvestSystem.m_instance == null )) {
				global::model.system.HarvestSystem.m_instance = new global::model.system.HarvestSystem();
			}
			
			return global::model.system.HarvestSystem.m_instance;
		}
	}
	
	/// <summary>
	/// Event channel for HarvestEvent values: start_ sends HarvestableStarted and setUnit sends
	/// HarvestableUnitAdded. It is typed as the general Signaler interface, though the constructor
	/// installs a DirectSignaler.
	/// </summary>
	public global::hsl.Signaler<object> signaler;
	
	/// <summary>
	/// Resolves an instance ID to a harvestable held by the session player. The player comes from
	/// the session service, and the search is delegated to that player's
	/// PlayerHarvestablesComponent, whose Result is returned unchanged.
	/// </summary>
	public virtual global::model.Result getHarvestableFromInstanceID(string instID) {
		global::model.entity.ModelEntity player = null;
		global::model.Result player1 = default(global::model.Result);
		global::model.system.PlayerSystem playerSystem = ((global::model.system.PlayerSystem) (null) );
		if (global::model.system.PlayerSystem.m_instance == null) {
			global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
		}
		
		playerSystem = global::model.system.PlayerSystem.m_instance;
		// The session service is fetched from the service locator by its interface type. A failed
		// getPlayer Result (index 0) ends the method with the error converted to a string.
		player1 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
		switch (player1.index) {
			case 0:
			{
				object error = ((object) (player1.@params[0]) );
				
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
			}
			
			
			case 1:
			{
				object obj = ((object) (player1.@params[0]) );
				
				global::model.entity.ModelEntity player2 = ((global::model.entity.ModelEntity) (obj) );
				player = player2;
				break;
			}
			
			
		}
		
		global::model.component.player.PlayerHarvestablesComponent playerHarvestablesComponent = default(global::model.component.player.PlayerHarvestablesComponent);
		global::System.Type class1 = typeof(global::model.component.player.PlayerHarvestablesComponent);
		// Component lookup used throughout this file. The type map is consulted first and its
		// stored component is cast and used directly; getComponent_ runs only when the type is
		// absent from the map. The returned value is used without a null check.
		if (( player.m_componentTypeMap.exists(class1) == true )) {
			global::model.component.ModelComponent _base = ((global::model.component.ModelComponent) (player.m_componentTypeMap.get(class1).value) );
			global::model.component.player.PlayerHarvestablesComponent playerHarvestablesComponent1 = ((global::model.component.player.PlayerHarvestablesComponent) (_base) );
			playerHarvestablesComponent = playerHarvestablesComponent1;
		}
		else {
			global::model.component.player.PlayerHarvestablesComponent playerHarvestablesComponent2 = ((global::model.component.player.PlayerHarvestablesComponent) (player.getComponent_<object>(class1)) );
			playerHarvestablesComponent = playerHarvestablesComponent2;
		}
		
		// The instance ID is passed on untouched, so null or unknown IDs are judged by the
		// component.
		return playerHarvestablesComponent.getHarvestableFromInstanceID(instID);
	}
	
	
	/// <summary>
	/// Reports whether the player satisfies a harvestable's requirements, without starting
	/// anything. The ID is resolved through ModelEntity.getSingletonComponent with the second
	/// argument left null. A RequirementCheck of index 0 gives Success(true) and any other case
	/// gives Success(false). Lookup or check failures become Error instead.
	/// </summary>
	public virtual global::model.Result meetsRequirements(global::model.entity.ModelEntity player, string harvestableID) {
		{
			// Only null is rejected here; an empty string goes on to the component lookup.
			bool harvestableID1 = ( harvestableID == default(string) );
			if (harvestableID1) {
				return global::model.Result.Error("passed null harvestableID");
			}
		}
		
		
		global::model.component.harvestable.HarvestableComponent harvestable = default(global::model.component.harvestable.HarvestableComponent);
		global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>(harvestableID, default(string), typeof(global::model.component.harvestable.HarvestableComponent));
		switch (result.index) {
			case 0:
			{
				object error = ((object) (result.@params[0]) );
				
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
			}
			
			
			case 1:
			{
				object com = ((object) (result.@params[0]) );
				
				global::model.component.harvestable.HarvestableComponent harvestable1 = ((global::model.component.harvestable.HarvestableComponent) (com) );
				harvestable = harvestable1;
				break;
			}
			
			
		}
		
		RequirementCheck failReason = ((RequirementCheck) (default(RequirementCheck)) );
		global::model.system.RequirementSystem requirementSystem = ((global::model.system.RequirementSystem) (null) );
		if (global::model.system.RequirementSystem.m_instance == null) {
			global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
		}
		
		requirementSystem = global::model.system.RequirementSystem.m_instance;
		// RequirementSystem judges the passed player entity, not the session player, against the
		// list carried by the HarvestableComponent.
		global::model.Result result1 = requirementSystem.checkForPlayerEntity(player, harvestable.requirements);
		switch (result1.index) {
			case 0:
			{
				object error1 = ((object) (result1.@params[0]) );
				
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(error1));
			}
			
			
			case 1:
			{
				object failReason1 = ((object) (result1.@params[0]) );
				
				RequirementCheck failReason2 = ((RequirementCheck) (failReason1) );
				failReason = failReason2;
				break;
			}
			
			
		}
		
		bool value = false;
		// Only case 0 of RequirementCheck counts as passing. Any other case, such as index 2,
		// still returns Success, but with false, so callers must read the value and not just the
		// Result kind.
		int index = failReason.index;
		if (( index == 0 )) {
			value = true;
		}
		else {
			value = false;
		}
		
		return global::model.Result.Success(value);
	}
	
	
	/// <summary>
	/// Starts harvesting for the session player. The requirement check and the already-started
	/// check happen in start_.
	/// </summary>
	public virtual global::model.Result start(global::model.entity.ModelEntity harvestable, global::haxe.lang.Null<double> startTime) {
		// A null startTime (hasValue false) becomes -1, which start_ passes on unchanged to
		// startCollecting. Any supplied value, including 0, passes through as given.
		double startTime1 = ( (!(startTime.hasValue)) ? (-1) : (startTime.@value) );
		global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
		global::model.Result player1 = default(global::model.Result);
		global::model.system.PlayerSystem playerSystem = ((global::model.system.PlayerSystem) (null) );
		if (global::model.system.PlayerSystem.m_instance == null) {
			global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
		}
		
		playerSystem = global::model.system.PlayerSystem.m_instance;
		// The player is resolved here only to hand it to start_, where requirements are checked
		// against it.
		player1 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
		switch (player1.index) {
			case 0:
			{
				object error = ((object) (player1.@params[0]) );
				
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
			}
			
			
			case 1:
			{
				object obj = ((object) (player1.@params[0]) );
				
				global::model.entity.ModelEntity player2 = ((global::model.entity.ModelEntity) (obj) );
				player = player2;
				break;
			}
			
			
		}
		
		// Returns start_'s Result as is, so every start_ error reaches the caller.
		return this.start_(player, harvestable, startTime1);
	}
	
	
	/// <summary>
	/// Starts a harvestable for the given player with its start time moved back, so it appears to
	/// have run long enough to reach its reward cap. The cap and the per-minute rate both come from
	/// the HarvestableComponent, computed over the units currently in its slots.
	/// </summary>
	public virtual global::model.Result startFullForPlayer(global::model.entity.ModelEntity player, global::model.entity.ModelEntity harvestable) {
		{
			bool harvestable1 = ( harvestable == default(global::model.entity.ModelEntity) );
			if (harvestable1) {
				return global::model.Result.Error("passed null harvestable");
			}
		}
		
		
		global::model.component.harvestable.HarvestableComponent harvestableCom = default(global::model.component.harvestable.HarvestableComponent);
		global::System.Type class1 = typeof(global::model.component.harvestable.HarvestableComponent);
		if (( harvestable.m_componentTypeMap.exists(class1) == true )) {
			global::model.component.ModelComponent _base = ((global::model.component.ModelComponent) (harvestable.m_componentTypeMap.get(class1).value) );
			global::model.component.harvestable.HarvestableComponent harvestableCom1 = ((global::model.component.harvestable.HarvestableComponent) (_base) );
			harvestableCom = harvestableCom1;
		}
		else {
			global::model.component.harvestable.HarvestableComponent harvestableCom2 = ((global::model.component.harvestable.HarvestableComponent) (harvestable.getComponent_<object>(class1)) );
			harvestableCom = harvestableCom2;
		}
		
		global::haxe.root.Array<object> units = ((global::haxe.root.Array<object>) (default(global::haxe.root.Array<object>)) );
		// Units are read from the passed player's inventory, not the session player's, so this
		// works for any player entity.
		global::model.Result result = this.getUnitsFromInventoryForPlayer(player, harvestableCom);
		switch (result.index) {
			case 0:
			{
				object error = ((object) (result.@params[0]) );
				
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
			}
			
			
			case 1:
			{
				object obj = ((object) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (result.@params[0]) ))) );
				
				global::haxe.root.Array<object> units1 = ((global::haxe.root.Array<object>) (obj) );
				units = units1;
				break;
			}
			
			
		}
		
		double rewardCap = ((double) (0) );
		// The cap itself is not range-checked; only the rate is, just below.
		global::model.Result result1 = harvestableCom.calculateRewardCap(units);
		switch (result1.index) {
			case 0:
			{
				object error1 = ((object) (result1.@params[0]) );
				
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(error1));
			}
			
			
			case 1:
			{
				object obj = ((object) (result1.@params[0]) );
				
				double rewardCap1 = ((double) (global::haxe.lang.Runtime.toDouble(obj)) );
				rewardCap = rewardCap1;
				break;
			}
			
			
		}
		
		double rewardPerMin = ((double) (0) );
		// The rate is computed from the same units array as the cap, so both figures reflect one
		// snapshot of the slots.
		global::model.Result result2 = harvestableCom.calculateRewardPerMin(units);
		switch (result2.index) {
			case 0:
			{
				object error2 = ((object) (result2.@params[0]) );
				
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(error2));
			}
			
			
			case 1:
			{
				object obj = ((object) (result2.@params[0]) );
				
				double rewardPerMin1 = ((double) (global::haxe.lang.Runtime.toDouble(obj)) );
				rewardPerMin = rewardPerMin1;
				break;
			}
			
			
		}
		
		// A zero or negative rate is rejected before the division below, which would otherwise
		// give an infinite or negative duration.
		if (( rewardPerMin <= 0 )) {
			return global::model.Result.Error(global::haxe.lang.Runtime.concat("invalid reward per min ", global::haxe.lang.Runtime.toString(rewardPerMin)));
		}
		
		// Example: cap 120 and rate 4 per minute give effectiveMin 30. The start time is then now
		// − 30·60·1000 = now − 1,800,000, treating DateUtils.now as milliseconds. A cap of 0 gives
		// effectiveMin 0 and a start time of now.
		double effectiveMin = ((double) (( rewardCap / rewardPerMin )) );
		double startTime = ((double) (( global::utils.DateUtils.now() - ((( effectiveMin * 60 )) * 1000) )) );
		return this.start_(player, harvestable, startTime);
	}
	
	
	/// <summary>
	/// Shared start path for start and startFullForPlayer. It rejects a null harvestable, rejects
	/// one that is already collecting, checks requirements against the given player, and only then
	/// calls startCollecting and announces the start. No state changes before every check passes,
	/// so a failed check leaves the component untouched.
	/// </summary>
	public virtual global::model.Result start_(global::model.entity.ModelEntity player, global::model.entity.ModelEntity harvestable, double startTime) {
		{
			bool harvestable1 = ( harvestable == default(global::model.entity.ModelEntity) );
			if (harvestable1) {
				return global::model.Result.Error("passed null harvestable");
			}
		}
		
		
		global::model.component.harvestable.HarvestableComponent harvestableCom = default(global::model.component.harvestable.HarvestableComponent);
		global::System.Type class1 = typeof(global::model.component.harvestable.HarvestableComponent);
		if (( harvestable.m_componentTypeMap.exists(class1) == true )) {
			global::model.component.ModelComponent _base = ((global::model.component.ModelComponent) (harvestable.m_componentTypeMap.get(class1).value) );
			global::model.component.harvestable.HarvestableComponent harvestableCom1 = ((global::model.component.harvestable.HarvestableComponent) (_base) );
			harvestableCom = harvestableCom1;
		}
		else {
			global::model.component.harvestable.HarvestableComponent harvestableCom2 = ((global::model.component.harvestable.HarvestableComponent) (harvestable.getComponent_<object>(class1)) );
			harvestableCom = harvestableCom2;
		}
		
		// Starting twice is an error, not a restart. collectReward is the path that calls
		// startCollecting on a harvestable that is already running.
		if (harvestableCom.isCollecting) {
			return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("cannot start harvestable ", harvestable.templateID), " because it has already started"));
		}
		
		RequirementCheck failReason = ((RequirementCheck) (default(RequirementCheck)) );
		global::model.system.RequirementSystem requirementSystem = ((global::model.system.RequirementSystem) (null) );
		if (global::model.system.RequirementSystem.m_instance == null) {
			global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
		}
		
		requirementSystem = global::model.system.RequirementSystem.m_instance;
		// Requirements are checked against the player argument, which start takes from the session
		// and startFullForPlayer takes from its caller.
		global::model.Result result = requirementSystem.checkForPlayerEntity(player, harvestableCom.requirements);
		switch (result.index) {
			case 0:
			{
				object error = ((object) (result.@params[0]) );
				
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
			}
			
			
			case 1:
			{
				object failReason1 = ((object) (result.@params[0]) );
				
				RequirementCheck failReason2 = ((RequirementCheck) (failReason1) );
				failReason = failReason2;
				break;
			}
			
			
		}
		
		// Case 0 of RequirementCheck means the requirements passed; every other case blocks the
		// start.
		int index = failReason.index;
		bool canStart = default(bool);
		if (( index == 0 )) {
			canStart = true;
		}
		else {
			canStart = false;
		}
		
		if ((! (canStart) )) {
			// The failure message embeds the RequirementCheck through Std.string, so the caller
			// can see which case failed.
			return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("harvestable ", harvestable.templateID), " failed requirements: "), global::haxe.root.Std.@string(failReason)));
		}
		
		// startCollecting receives the time wrapped as a present nullable value, so the -1 from
		// start arrives as a real value, not as null.
		startTime = ((double) (harvestableCom.startCollecting(new global::haxe.lang.Null<double>(startTime, true))) );
		string playerID = default(string);
		global::model.system.PlayerSystem playerSystem1 = ((global::model.system.PlayerSystem) (null) );
		if (global::model.system.PlayerSystem.m_instance == null) {
			global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
		}
		
		playerSystem1 = global::model.system.PlayerSystem.m_instance;
		// The session's own player ID, used below to decide whether to announce.
		playerID = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
		global::model.component.player.PlayerComponent playerCom = default(global::model.component.player.PlayerComponent);
		global::System.Type class2 = typeof(global::model.component.player.PlayerComponent);
		if (( player.m_componentTypeMap.exists(class2) == true )) {
			global::model.component.ModelComponent _base = ((global::model.component.ModelComponent) (player.m_componentTypeMap.get(class2).value) );
			global::model.component.player.PlayerComponent playerCom1 = ((global::model.component.player.PlayerComponent) (_base) );
			playerCom = playerCom1;
		}
		else {
			global::model.component.player.PlayerComponent playerCom2 = ((global::model.component.player.PlayerComponent) (player.getComponent_<object>(class2)) );
			playerCom = playerCom2;
		}
		
		// The event fires only when the session's playerID equals the PlayerComponent playerID of
		// the passed player. Starting a harvestable for some other player entity changes its
		// component but dispatches no HarvestableStarted.
		if (( playerID == playerCom.playerID )) {
			this.signaler.dispatch(new global::haxe.lang.Null<object>(global::model.system.@event.HarvestEvent.HarvestableStarted(harvestable), true), default(object));
		}
		
		return global::model.Nothing.Success;
	}
	
	
	/// <summary>
	/// Wrapper that resolves the session player and then calls getUnitsFromInventoryForPlayer.
	/// getProgress and getRewardMultiplierFromHarvestable use it, so those always resolve slot
	/// units against the session player's inventory.
	/// </summary>
	public virtual global::model.Result getUnitsFromInventory(global::model.component.harvestable.HarvestableComponent harvestableCom) {
		global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
		global::model.Result player1 = default(global::model.Result);
		global::model.system.PlayerSystem playerSystem = ((global::model.system.PlayerSystem) (null) );
		if (global::model.system.PlayerSystem.m_instance == null) {
			global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
		}
		
		playerSystem = global::model.system.PlayerSystem.m_instance;
		player1 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
		switch (player1.index) {
			case 0:
			{
				object error = ((object) (player1.@params[0]) );
				
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
			}
			
			
			case 1:
			{
				object obj = ((object) (player1.@params[0]) );
				
				global::model.entity.ModelEntity player2 = ((global::model.entity.ModelEntity) (obj) );
				player = player2;
				break;
			}
			
			
		}
		
		return this.getUnitsFromInventoryForPlayer(player, harvestableCom);
	}
	
	
	/// <summary>
	/// Builds a list parallel to slotUnitIDs: one entry per slot, in slot order, null for an empty
	/// slot and the inventory entity for an occupied one. Example: slots ["u1", null, "u2"] give
	/// [entity u1, null, entity u2]. Keeping the nulls preserves slot positions for the component's
	/// reward calculations.
	/// </summary>
	public virtual global::model.Result getUnitsFromInventoryForPlayer(global::model.entity.ModelEntity player, global::model.component.harvestable.HarvestableComponent harvestableCom) {
		global::haxe.root.Array<object> units = new global::haxe.root.Array<object>(new object[]{});
		{
			int _g = 0;
			global::haxe.root.Array<object> _g1 = harvestableCom.slotUnitIDs;
			while (( _g < _g1.length )) {
				string unitID = global::haxe.lang.Runtime.toString(_g1[_g]);
				++_g;
				// An empty slot yields a null entry instead of being skipped; otherwise later
				// entries would shift into the wrong slot positions.
				if (( unitID == default(string) )) {
					units.push(default(object));
				}
				else {
					global::model.entity.ModelEntity unit = default(global::model.entity.ModelEntity);
					global::model.system.InventorySystem inventorySystem = ((global::model.system.InventorySystem) (null) );
					if (global::model.system.InventorySystem.m_instance == null) {
						global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
					}
					
					inventorySystem = global::model.system.InventorySystem.m_instance;
					// A failed lookup for any slot aborts the whole call with that error. No
					// partial list is returned.
					global::model.Result result = inventorySystem.getItemByInstanceIDForPlayer(player, unitID);
					switch (result.index) {
						case 0:
						{
							object error = ((object) (result.@params[0]) );
							
							return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
						}
						
						
						case 1:
						{
							object item = ((object) (result.@params[0]) );
							
							global::model.entity.ModelEntity unit1 = ((global::model.entity.ModelEntity) (item) );
							unit = unit1;
							break;
						}
						
						
					}
					
					units.push(unit);
				}
				
			}
			
		}
		
		// The list is always as long as slotUnitIDs; an empty slot array gives an empty list.
		return global::model.Result.Success(units);
	}
	
	
	/// <summary>
	/// Progress is the reward multiplier divided by the reward cap, both computed by the
	/// HarvestableComponent from the current slot units. A harvestable that is not collecting gives
	/// an error, not 0.
	/// </summary>
	public virtual global::model.Result getProgress(global::model.entity.ModelEntity harvestable) {
		{
			bool harvestable1 = ( harvestable == default(global::model.entity.ModelEntity) );
			if (harvestable1) {
				return global::model.Result.Error("passed null harvestable");
			}
		}
		
		
		global::model.component.harvestable.HarvestableComponent harvestableCom = default(global::model.component.harvestable.HarvestableComponent);
		global::System.Type class1 = typeof(global::model.component.harvestable.HarvestableComponent);
		if (( harvestable.m_componentTypeMap.exists(class1) == true )) {
			global::model.component.ModelComponent _base = ((global::model.component.ModelComponent) (harvestable.m_componentTypeMap.get(class1).value) );
			global::model.component.harvestable.HarvestableComponent harvestableCom1 = ((global::model.component.harvestable.HarvestableComponent) (_base) );
			harvestableCom = harvestableCom1;
		}
		else {
			global::model.component.harvestable.HarvestableComponent harvestableCom2 = ((global::model.component.harvestable.HarvestableComponent) (harvestable.getComponent_<object>(class1)) );
			harvestableCom = harvestableCom2;
		}
		
		{
			bool harvestableCom1 = harvestableCom.isCollecting;
			if ((! (harvestableCom1) )) {
				return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("getProgress: harvestable ", harvestable.templateID), " has not been started"));
			}
		}
		
		global::haxe.root.Array<object> units = ((global::haxe.root.Array<object>) (default(global::haxe.root.Array<object>)) );
		// Units come from the session player's inventory, whichever player owns the harvestable.
		global::model.Result result = this.getUnitsFromInventory(harvestableCom);
		switch (result.index) {
			case 0:
			{
				object error = ((object) (result.@params[0]) );
				
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
			}
			
			
			case 1:
			{
				object obj = ((object) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (result.@params[0]) ))) );
				
				global::haxe.root.Array<object> units1 = ((global::haxe.root.Array<object>) (obj) );
				units = units1;
				break;
			}
			
			
		}
		
		double rewardCap = ((double) (0) );
		global::model.Result result1 = harvestableCom.calculateRewardCap(units);
		switch (result1.index) {
			case 0:
			{
				object error1 = ((object) (result1.@params[0]) );
				
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(error1));
			}
			
			
			case 1:
			{
				object obj = ((object) (result1.@params[0]) );
				
				double rewardCap1 = ((double) (global::haxe.lang.Runtime.toDouble(obj)) );
				rewardCap = rewardCap1;
				break;
			}
			
			
		}
		
		// A cap of zero or less is an error, which also keeps the division at the end from
		// dividing by zero.
		if (( rewardCap <= 0 )) {
			return global::model.Result.Error(global::haxe.lang.Runtime.concat("invalid reward cap ", global::haxe.lang.Runtime.toString(rewardCap)));
		}
		
		double rewardMultiplier = ((double) (0) );
		global::model.Result result2 = harvestableCom.getRewardMultiplier(units);
		switch (result2.index) {
			case 0:
			{
				object error2 = ((object) (result2.@params[0]) );
				
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(error2));
			}
			
			
			case 1:
			{
				object obj = ((object) (result2.@params[0]) );
				
				double rewardMultiplier1 = ((double) (global::haxe.lang.Runtime.toDouble(obj)) );
				rewardMultiplier = rewardMultiplier1;
				break;
			}
			
			
		}
		
		// Example: multiplier 60 and cap 120 give 0.5. Multiplier 150 and cap 120 give 1.25,
		// because nothing clamps the ratio to 1.
		return global::model.Result.Success(( rewardMultiplier / rewardCap ));
	}
	
	
	/// <summary>
	/// Full means progress of at least 1, so exactly 1.0 counts. Any error from getProgress,
	/// including a harvestable that has not started, is passed through instead of being reported as
	/// false.
	/// </summary>
	public virtual global::model.Result isFull(global::model.entity.ModelEntity harvestable) {
		double progress = ((double) (0) );
		global::model.Result result = this.getProgress(harvestable);
		switch (result.index) {
			case 0:
			{
				object error = ((object) (result.@params[0]) );
				
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
			}
			
			
			case 1:
			{
				object obj = ((object) (result.@params[0]) );
				
				double progress1 = ((double) (global::haxe.lang.Runtime.toDouble(obj)) );
				progress = progress1;
				break;
			}
			
			
		}
		
		// Example: 0.99 gives false, while 1.0 and 1.25 give true.
		return global::model.Result.Success(( progress >= 1 ));
	}
	
	
	/// <summary>
	/// Entity-level entry point that finds the HarvestableComponent and defers to
	/// getRewardMultiplierFromHarvestable. It rejects a null entity but does not check that the
	/// component exists.
	/// </summary>
	public virtual global::model.Result getRewardMultiplier(global::model.entity.ModelEntity harvestable) {
		{
			bool harvestable1 = ( harvestable == default(global::model.entity.ModelEntity) );
			if (harvestable1) {
				return global::model.Result.Error("passed null harvestable");
			}
		}
		
		
		global::model.component.harvestable.HarvestableComponent harvestableCom = default(global::model.component.harvestable.HarvestableComponent);
		global::System.Type class1 = typeof(global::model.component.harvestable.HarvestableComponent);
		if (( harvestable.m_componentTypeMap.exists(class1) == true )) {
			global::model.component.ModelComponent _base = ((global::model.component.ModelComponent) (harvestable.m_componentTypeMap.get(class1).value) );
			global::model.component.harvestable.HarvestableComponent harvestableCom1 = ((global::model.component.harvestable.HarvestableComponent) (_base) );
			harvestableCom = harvestableCom1;
		}
		else {
			global::model.component.harvestable.HarvestableComponent harvestableCom2 = ((global::model.component.harvestable.HarvestableComponent) (harvestable.getComponent_<object>(class1)) );
			harvestableCom = harvestableCom2;
		}
		
		return this.getRewardMultiplierFromHarvestable(harvestableCom);
	}
	
	
	/// <summary>
	/// Asks the component for its multiplier, given the session player's slot units. The value is
	/// returned as is, with no cap applied; canCollect compares it against 1.
	/// </summary>
	public virtual global::model.Result getRewardMultiplierFromHarvestable(global::model.component.harvestable.HarvestableComponent harvestableCom) {
		{
			bool harvestableCom1 = ( harvestableCom == default(global::model.component.harvestable.HarvestableComponent) );
			if (harvestableCom1) {
				return global::model.Result.Error("null harvestableCom passed in");
			}
		}
		
		
		global::haxe.root.Array<object> units = ((global::haxe.root.Array<object>) (default(global::haxe.root.Array<object>)) );
		// Any inventory error for a slot unit fails the whole call before the component is asked.
		global::model.Result result = this.getUnitsFromInventory(harvestableCom);
		switch (result.index) {
			case 0:
			{
				object error = ((object) (result.@params[0]) );
				
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
			}
			
			
			case 1:
			{
				object obj = ((object) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (result.@params[0]) ))) );
				
				global::haxe.root.Array<object> units1 = ((global::haxe.root.Array<object>) (obj) );
				units = units1;
				break;
			}
			
			
		}
		
		double rewardMultiplier = ((double) (0) );
		global::model.Result result1 = harvestableCom.getRewardMultiplier(units);
		switch (result1.index) {
			case 0:
			{
				object error1 = ((object) (result1.@params[0]) );
				
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(error1));
			}
			
			
			case 1:
			{
				object obj = ((object) (result1.@params[0]) );
				
				double rewardMultiplier1 = ((double) (global::haxe.lang.Runtime.toDouble(obj)) );
				rewardMultiplier = rewardMultiplier1;
				break;
			}
			
			
		}
		
		return global::model.Result.Success(rewardMultiplier);
	}
	
	
	/// <summary>
	/// Tests, without changing anything, whether a unit's level meets a slot's minimum.
	/// </summary>
	public virtual global::model.Result checkUnitForSlot(global::model.entity.ModelEntity harvestable, int slotIdx, global::model.entity.ModelEntity unit) {
		global::model.component.harvestable.HarvestableComponent harvestableCom = default(global::model.component.harvestable.HarvestableComponent);
		global::System.Type class1 = typeof(global::model.component.harvestable.HarvestableComponent);
		if (( harvestable.m_componentTypeMap.exists(class1) == true )) {
			global::model.component.ModelComponent _base = ((global::model.component.ModelComponent) (harvestable.m_componentTypeMap.get(class1).value) );
			global::model.component.harvestable.HarvestableComponent harvestableCom1 = ((global::model.component.harvestable.HarvestableComponent) (_base) );
			harvestableCom = harvestableCom1;
		}
		else {
			global::model.component.harvestable.HarvestableComponent harvestableCom2 = ((global::model.component.harvestable.HarvestableComponent) (harvestable.getComponent_<object>(class1)) );
			harvestableCom = harvestableCom2;
		}
		
		// An out-of-range index leads getSlot to return null here, which is reported as an error
		// naming the slot and the harvestable's template.
		global::model.component.harvestable.HarvestableSlot slot = harvestableCom.getSlot(slotIdx);
		if (( slot == default(global::model.component.harvestable.HarvestableSlot) )) {
			return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("could not find slot ", global::haxe.lang.Runtime.toString(slotIdx)), " for "), harvestable.templateID));
		}
		
		global::model.component.unitadvancement.UnitAdvancementComponent unitAdvancementCom = default(global::model.component.unitadvancement.UnitAdvancementComponent);
		global::System.Type class2 = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
		if (( unit.m_componentTypeMap.exists(class2) == true )) {
			global::model.component.ModelComponent _base1 = ((global::model.component.ModelComponent) (unit.m_componentTypeMap.get(class2).value) );
			global::model.component.unitadvancement.UnitAdvancementComponent unitAdvancementCom1 = ((global::model.component.unitadvancement.UnitAdvancementComponent) (_base1) );
			unitAdvancementCom = unitAdvancementCom1;
		}
		else {
			global::model.component.unitadvancement.UnitAdvancementComponent unitAdvancementCom2 = ((global::model.component.unitadvancement.UnitAdvancementComponent) (unit.getComponent_<object>(class2)) );
			unitAdvancementCom = unitAdvancementCom2;
		}
		
		int unitLevel = unitAdvancementCom.getLevel();
		// Example: minUnitLevel 3 with a unit at level 3 gives true; the same slot with a level 2
		// unit gives false. setUnit applies the same rule, turning a failure into an error.
		return global::model.Result.Success(( slot.minUnitLevel <= unitLevel ));
	}
	
	
	/// <summary>
	/// Puts a unit into a slot, replacing any unit already there, or clears the slot when unitID is
	/// null. Every check runs before any state changes: slot bounds, the harvestable collecting,
	/// the new unit found in inventory, the new unit not already harvesting, and its level meeting
	/// the slot minimum. Only then is the old unit released, the slot overwritten, the new unit
	/// marked as harvesting, and the server, tracking and signaler told. A rejected call therefore
	/// leaves both units and the slot as they were.
	/// </summary>
	public virtual global::model.Result setUnit(global::model.entity.ModelEntity harvestable, int slotIdx, string unitID) {
		global::model.component.harvestable.HarvestableComponent harvestableCom = default(global::model.component.harvestable.HarvestableComponent);
		global::System.Type class1 = typeof(global::model.component.harvestable.HarvestableComponent);
		if (( harvestable.m_componentTypeMap.exists(class1) == true )) {
			global::model.component.ModelComponent _base = ((global::model.component.ModelComponent) (harvestable.m_componentTypeMap.get(class1).value) );
			global::model.component.harvestable.HarvestableComponent harvestableCom1 = ((global::model.component.harvestable.HarvestableComponent) (_base) );
			harvestableCom = harvestableCom1;
		}
		else {
			global::model.component.harvestable.HarvestableComponent harvestableCom2 = ((global::model.component.harvestable.HarvestableComponent) (harvestable.getComponent_<object>(class1)) );
			harvestableCom = harvestableCom2;
		}
		
		{
			bool slotIdx1 = ( slotIdx < 0 );
			// Valid indices run from 0 to length − 1; with 3 slots, both −1 and 3 are rejected.
			if ((  ( slotIdx1 || ( slotIdx >= harvestableCom.slotUnitIDs.length ) ) == true)) {
				return global::model.Result.Error(global::haxe.lang.Runtime.concat("invalid slot index ", global::haxe.lang.Runtime.toString(slotIdx)));
			}
		}
		
		{
			bool harvestableCom3 = harvestableCom.isCollecting;
			// Units can be assigned only while the harvestable is collecting, so start or
			// startFullForPlayer must have run first.
			if ((! (harvestableCom3) )) {
				return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("cannot set unit because harvestable ", harvestable.templateID), " isn't collecting"));
			}
		}
		
		string currentUnitID = default(string);
		// The slot's current occupant, read before anything changes, so the old unit can be
		// released later.
		object value = harvestableCom.slotUnitIDs[slotIdx];
		string currentUnitID1 = global::haxe.lang.Runtime.toString(value);
		currentUnitID = currentUnitID1;
		{
			// Putting the same unit back is a successful no-op with no events and no server
			// request. This also covers clearing an already empty slot, where both IDs are null.
			bool unitID1 = ( currentUnitID == unitID );
			if (unitID1) {
				return global::model.Nothing.Success;
			}
		}
		
		
		global::model.entity.ModelEntity newUnit = ((global::model.entity.ModelEntity) (default(global::model.entity.ModelEntity)) );
		global::model.component.unit.UnitComponent newUnitCom = ((global::model.component.unit.UnitComponent) (default(global::model.component.unit.UnitComponent)) );
		{
			// The new-unit checks run only for a non-null ID. A null unitID skips them and leaves
			// newUnit and newUnitCom null, which later makes the call a pure clear.
			bool unitID2 = ( unitID == default(string) );
			if ((! (unitID2) )) {
				global::model.system.InventorySystem inventorySystem = ((global::model.system.InventorySystem) (null) );
				if (global::model.system.InventorySystem.m_instance == null) {
					global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
				}
				
				inventorySystem = global::model.system.InventorySystem.m_instance;
				// getItemByInstanceID is called with no owner given, unlike
				// getUnitsFromInventoryForPlayer, which names the player.
				global::model.Result result = inventorySystem.getItemByInstanceID(unitID, default(global::model.system.InventoryOwner));
				switch (result.index) {
					case 0:
					{
						object error = ((object) (result.@params[0]) );
						
						return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
					}
					
					
					case 1:
					{
						object item = ((object) (result.@params[0]) );
						
						global::model.entity.ModelEntity newUnit1 = ((global::model.entity.ModelEntity) (item) );
						newUnit = newUnit1;
						break;
					}
					
					
				}
				
				global::model.component.unit.UnitComponent unit = default(global::model.component.unit.UnitComponent);
				global::System.Type class2 = typeof(global::model.component.unit.UnitComponent);
				if (( newUnit.m_componentTypeMap.exists(class2) == true )) {
					global::model.component.ModelComponent _base1 = ((global::model.component.ModelComponent) (newUnit.m_componentTypeMap.get(class2).value) );
					global::model.component.unit.UnitComponent unit1 = ((global::model.component.unit.UnitComponent) (_base1) );
					unit = unit1;
				}
				else {
					global::model.component.unit.UnitComponent unit2 = ((global::model.component.unit.UnitComponent) (newUnit.getComponent_<object>(class2)) );
					unit = unit2;
				}
				
				newUnitCom = unit;
				{
					// A unit with a harvestableID set is already assigned, and it is refused.
					// Because setHarvesting later stores this harvestable's own instance ID,
					// moving a unit between slots of the same harvestable is refused too; it has
					// to be cleared from its old slot first.
					bool notHarvesting = ( newUnitCom.harvestableID == default(string) );
					if ((! (notHarvesting) )) {
						return global::model.Result.Error("cannot set unit because new unit is already harvesting for another site and/or slot");
					}
				}
				
				global::model.component.unitadvancement.UnitAdvancementComponent unitAdvancementCom = default(global::model.component.unitadvancement.UnitAdvancementComponent);
				global::System.Type class3 = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
				if (( newUnit.m_componentTypeMap.exists(class3) == true )) {
					global::model.component.ModelComponent _base2 = ((global::model.component.ModelComponent) (newUnit.m_componentTypeMap.get(class3).value) );
					global::model.component.unitadvancement.UnitAdvancementComponent unitAdvancementCom1 = ((global::model.component.unitadvancement.UnitAdvancementComponent) (_base2) );
					unitAdvancementCom = unitAdvancementCom1;
				}
				else {
					global::model.component.unitadvancement.UnitAdvancementComponent unitAdvancementCom2 = ((global::model.component.unitadvancement.UnitAdvancementComponent) (newUnit.getComponent_<object>(class3)) );
					unitAdvancementCom = unitAdvancementCom2;
				}
				
				// The slot is read from slots by the index that was checked against slotUnitIDs,
				// so both arrays must have the same length. Example: minUnitLevel 5 with a level 4
				// unit gives "unit level is 4, which is less than required minimum of 5".
				int unitLevel = ((int) (unitAdvancementCom.getLevel()) );
				global::model.component.harvestable.HarvestableSlot slot = ((global::model.component.harvestable.HarvestableSlot) (harvestableCom.slots[slotIdx]) );
				if (( unitLevel < slot.minUnitLevel )) {
					return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("unit level is ", global::haxe.lang.Runtime.toString(unitLevel)), ", which is less than required minimum of "), global::haxe.lang.Runtime.toString(slot.minUnitLevel)));
				}
				
			}
			
		}
		
		object currentUnitUpdateStamps = default(object);
		{
			// The old unit is released only when the slot held one. This happens before the slot
			// is overwritten and after every check on the new unit has passed.
			bool currentUnitID2 = ( currentUnitID == default(string) );
			if ((! (currentUnitID2) )) {
				global::model.entity.ModelEntity currentUnit = default(global::model.entity.ModelEntity);
				global::model.system.InventorySystem inventorySystem = ((global::model.system.InventorySystem) (null) );
				if (global::model.system.InventorySystem.m_instance == null) {
					global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
				}
				
				inventorySystem = global::model.system.InventorySystem.m_instance;
				// Failing to find the old unit returns an error before anything is changed.
				global::model.Result result = inventorySystem.getItemByInstanceID(currentUnitID, default(global::model.system.InventoryOwner));
				switch (result.index) {
					case 0:
					{
						object error = ((object) (result.@params[0]) );
						
						return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
					}
					
					
					case 1:
					{
						object item = ((object) (result.@params[0]) );
						
						global::model.entity.ModelEntity currentUnit1 = ((global::model.entity.ModelEntity) (item) );
						currentUnit = currentUnit1;
						break;
					}
					
					
				}
				
				global::model.component.unit.UnitComponent currentUnitCom = default(global::model.component.unit.UnitComponent);
				global::System.Type class4 = typeof(global::model.component.unit.UnitComponent);
				if (( currentUnit.m_componentTypeMap.exists(class4) == true )) {
					global::model.component.ModelComponent _base = ((global::model.component.ModelComponent) (currentUnit.m_componentTypeMap.get(class4).value) );
					global::model.component.unit.UnitComponent currentUnitCom1 = ((global::model.component.unit.UnitComponent) (_base) );
					currentUnitCom = currentUnitCom1;
				}
				else {
					global::model.component.unit.UnitComponent currentUnitCom2 = ((global::model.component.unit.UnitComponent) (currentUnit.getComponent_<object>(class4)) );
					currentUnitCom = currentUnitCom2;
				}
				
				// The old unit's harvestableID is cleared while its harvestStartTime is passed
				// back unchanged, so only the assignment is dropped.
				double harvestStartTime = ((double) (currentUnitCom.harvestStartTime) );
				currentUnitCom.setHarvesting(((string) (default(string)) ), harvestStartTime);
				// Post-increment: the event carries the stamp value from before the bump. Example:
				// a stamp of 4 puts 4 in the event and leaves the component holding 5.
				int currentStamp = ( currentUnitCom.harvestUpdateStamp ++ );
				
				// harvestableID is read after setHarvesting has run, so the event reports whatever
				// that call left in place.
				global::model.system.@event.UnitUpdateType unitUpdateType = global::model.system.@event.UnitUpdateType.HarvestStateUpdated(currentStamp, currentUnitCom.harvestableID, harvestStartTime);
				global::model.system.UnitSystem unitSystem = ((global::model.system.UnitSystem) (null) );
				if (global::model.system.UnitSystem.m_instance == null) {
					global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
				}
				
				unitSystem = global::model.system.UnitSystem.m_instance;
				unitSystem.sendUnitUpdatedEvent(currentUnit.instanceID, unitUpdateType);
				global::model.system.UnitSystem unitSystem1 = ((global::model.system.UnitSystem) (null) );
				if (global::model.system.UnitSystem.m_instance == null) {
					global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
				}
				
				unitSystem1 = global::model.system.UnitSystem.m_instance;
				// The update stamps are taken after the bump, so they reflect the advanced stamp.
				// They go into the server request as the replaced unit's entry.
				object currentUnitUpdateStamps1 = unitSystem1.makeUpdateStamps(currentUnit);
				currentUnitUpdateStamps = currentUnitUpdateStamps1;
			}
			
		}
		
		// From here on the change is committed locally, and no later step returns an error.
		harvestableCom.slotUnitIDs[slotIdx] = unitID;
		object newUnitUpdateStamps = default(object);
		// newUnitCom is non-null only when a new unit passed its checks. For a clear this block is
		// skipped, and newUnitUpdateStamps stays null in the request.
		if ((newUnitCom != null)) {
			// The new unit's harvest start time is the moment of assignment, not the harvestable's
			// own start time.
			double harvestStartTime = global::utils.DateUtils.now();
			newUnitCom.setHarvesting(harvestable.instanceID, harvestStartTime);
			// Same post-increment rule as for the old unit: the event gets the value from before
			// the bump.
			int newStamp = ( newUnitCom.harvestUpdateStamp ++ );
			
			global::model.system.@event.UnitUpdateType unitUpdateType1 = global::model.system.@event.UnitUpdateType.HarvestStateUpdated(newStamp, newUnitCom.harvestableID, harvestStartTime);
			global::model.system.UnitSystem unitSystem2 = ((global::model.system.UnitSystem) (null) );
			if (global::model.system.UnitSystem.m_instance == null) {
				global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
			}
			
			unitSystem2 = global::model.system.UnitSystem.m_instance;
			unitSystem2.sendUnitUpdatedEvent(newUnit.instanceID, unitUpdateType1);
			global::model.system.UnitSystem unitSystem3 = ((global::model.system.UnitSystem) (null) );
			if (global::model.system.UnitSystem.m_instance == null) {
				global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
			}
			
			unitSystem3 = global::model.system.UnitSystem.m_instance;
			object newUnitUpdateStamps1 = unitSystem3.makeUpdateStamps(newUnit);
			newUnitUpdateStamps = newUnitUpdateStamps1;
		}
		
		// The tracker receives newUnit, which is null when the slot is being cleared.
		global::model.service.tracking.UnitHarvestTracker tracker = new global::model.service.tracking.UnitHarvestTracker(harvestable.templateID, slotIdx, newUnit);
		tracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOrServer, default(global::haxe.lang.Null<double>), default(string), default(string));
		// The request carries both sets of stamps, the new unit's first and then the replaced
		// unit's. Each is null when that unit is absent.
		global::model.network.ServerRequest setUnitRequest = global::model.network.ServerRequest.HarvestSetUnit(harvestable.instanceID, slotIdx, unitID, newUnitUpdateStamps, currentUnitUpdateStamps);
		bool dispatchImmediately = true;
		global::model.network.ServerDispatcher serverDispatcher = ((global::model.network.ServerDispatcher) (null) );
		if (global::model.network.ServerDispatcher.m_instance == null) {
			global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
		}
		
		serverDispatcher = global::model.network.ServerDispatcher.m_instance;
		// This is queued to go out on the next update, so the call returns before the server has answered.
		// Local state is already updated.
		serverDispatcher.dispatch(setUnitRequest, new global::haxe.lang.Null<bool>(dispatchImmediately, true));
		// Listeners get HarvestableUnitAdded with the harvestable's instance ID and the slot's new
		// ID, which is null for a clear. No slot index is included.
		this.signaler.dispatch(new global::haxe.lang.Null<object>(global::model.system.@event.HarvestEvent.HarvestableUnitAdded(harvestable.instanceID, unitID), true), default(object));
		return global::model.Nothing.Success;
	}
	
	
	/// <summary>
	/// Returns the unit entity in a slot. An empty slot gives Success(null), while an out-of-range
	/// index or a failed inventory lookup gives an error.
	/// </summary>
	public virtual global::model.Result getUnit(global::model.entity.ModelEntity harvestable, int slotIdx) {
		global::model.component.harvestable.HarvestableComponent harvestableCom = default(global::model.component.harvestable.HarvestableComponent);
		global::System.Type class1 = typeof(global::model.component.harvestable.HarvestableComponent);
		if (( harvestable.m_componentTypeMap.exists(class1) == true )) {
			global::model.component.ModelComponent _base = ((global::model.component.ModelComponent) (harvestable.m_componentTypeMap.get(class1).value) );
			global::model.component.harvestable.HarvestableComponent harvestableCom1 = ((global::model.component.harvestable.HarvestableComponent) (_base) );
			harvestableCom = harvestableCom1;
		}
		else {
			global::model.component.harvestable.HarvestableComponent harvestableCom2 = ((global::model.component.harvestable.HarvestableComponent) (harvestable.getComponent_<object>(class1)) );
			harvestableCom = harvestableCom2;
		}
		
		{
			bool slotIdx1 = ( slotIdx < 0 );
			if ((  ( slotIdx1 || ( slotIdx >= harvestableCom.slotUnitIDs.length ) ) == true)) {
				return global::model.Result.Error(global::haxe.lang.Runtime.concat("invalid slot index ", global::haxe.lang.Runtime.toString(slotIdx)));
			}
		}
		
		string unitID = default(string);
		object value = harvestableCom.slotUnitIDs[slotIdx];
		string unitID1 = global::haxe.lang.Runtime.toString(value);
		unitID = unitID1;
		// Callers have to check the payload for null; an empty slot is not an error.
		if (( unitID == default(string) )) {
			return global::model.Result.Success(default(object));
		}
		
		global::model.entity.ModelEntity unit = default(global::model.entity.ModelEntity);
		global::model.system.InventorySystem inventorySystem = ((global::model.system.InventorySystem) (null) );
		if (global::model.system.InventorySystem.m_instance == null) {
			global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
		}
		
		inventorySystem = global::model.system.InventorySystem.m_instance;
		global::model.Result result = inventorySystem.getItemByInstanceID(unitID, default(global::model.system.InventoryOwner));
		switch (result.index) {
			case 0:
			{
				object error = ((object) (result.@params[0]) );
				
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
			}
			
			
			case 1:
			{
				object item = ((object) (result.@params[0]) );
				
				global::model.entity.ModelEntity unit1 = ((global::model.entity.ModelEntity) (item) );
				unit = unit1;
				break;
			}
			
			
		}
		
		return global::model.Result.Success(unit);
	}
	
	
	/// <summary>
	/// Collection is allowed once the reward multiplier reaches 1. A harvestable that is not
	/// collecting is an error, not false.
	/// </summary>
	public virtual global::model.Result canCollect(global::model.entity.ModelEntity harvestable) {
		{
			bool harvestable1 = ( harvestable == default(global::model.entity.ModelEntity) );
			if (harvestable1) {
				return global::model.Result.Error("passed null harvestable");
			}
		}
		
		
		global::model.component.harvestable.HarvestableComponent harvestableCom = default(global::model.component.harvestable.HarvestableComponent);
		global::System.Type class1 = typeof(global::model.component.harvestable.HarvestableComponent);
		if (( harvestable.m_componentTypeMap.exists(class1) == true )) {
			global::model.component.ModelComponent _base = ((global::model.component.ModelComponent) (harvestable.m_componentTypeMap.get(class1).value) );
			global::model.component.harvestable.HarvestableComponent harvestableCom1 = ((global::model.component.harvestable.HarvestableComponent) (_base) );
			harvestableCom = harvestableCom1;
		}
		else {
			global::model.component.harvestable.HarvestableComponent harvestableCom2 = ((global::model.component.harvestable.HarvestableComponent) (harvestable.getComponent_<object>(class1)) );
			harvestableCom = harvestableCom2;
		}
		
		bool collecting = harvestableCom.isCollecting;
		if ((! (collecting) )) {
			return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("getProgress: harvestable ", harvestable.templateID), " has not been started"));
		}
		
		double effectiveMin = ((double) (0) );
		// The value read here is the reward multiplier, stored in effectiveMin.
		global::model.Result result = this.getRewardMultiplierFromHarvestable(harvestableCom);
		switch (result.index) {
			case 0:
			{
				object error = ((object) (result.@params[0]) );
				
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
			}
			
			
			case 1:
			{
				object obj = ((object) (result.@params[0]) );
				
				double effectiveMin1 = ((double) (global::haxe.lang.Runtime.toDouble(obj)) );
				effectiveMin = effectiveMin1;
				break;
			}
			
			
		}
		
		// Example: a multiplier of 0.4 gives false, and 1.0 or more gives true. Unlike
		// getProgress, the cap plays no part.
		return global::model.Result.Success(( effectiveMin >= 1 ));
	}
	
	
	/// <summary>
	/// Reads the component flag directly. There is no null check on the entity, so a null
	/// harvestable throws instead of returning an Error.
	/// </summary>
	public virtual global::model.Result isCollecting(global::model.entity.ModelEntity harvestable) {
		global::model.component.harvestable.HarvestableComponent harvestableCom = default(global::model.component.harvestable.HarvestableComponent);
		global::System.Type class1 = typeof(global::model.component.harvestable.HarvestableComponent);
		if (( harvestable.m_componentTypeMap.exists(class1) == true )) {
			global::model.component.ModelComponent _base = ((global::model.component.ModelComponent) (harvestable.m_componentTypeMap.get(class1).value) );
			global::model.component.harvestable.HarvestableComponent harvestableCom1 = ((global::model.component.harvestable.HarvestableComponent) (_base) );
			harvestableCom = harvestableCom1;
		}
		else {
			global::model.component.harvestable.HarvestableComponent harvestableCom2 = ((global::model.component.harvestable.HarvestableComponent) (harvestable.getComponent_<object>(class1)) );
			harvestableCom = harvestableCom2;
		}
		
		return global::model.Result.Success(harvestableCom.isCollecting);
	}
	
	
	/// <summary>
	/// Asynchronous collect whose result always goes to __return, invoked once on each path. It
	/// checks for null, checks that the harvestable is collecting, runs canCollect, updates local
	/// collection state, queues HarvestCollect and reports success. Failures arrive as an Error
	/// Result in the callback.
	/// </summary>
	public virtual void collectReward(global::model.entity.ModelEntity harvestable, global::haxe.lang.Function __return) {
		{
			bool harvestable1 = ( harvestable == default(global::model.entity.ModelEntity) );
			if (harvestable1) {
				__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error("passed null harvestable"));
				return;
			}
		}
		
		
		global::model.component.harvestable.HarvestableComponent harvestableCom = default(global::model.component.harvestable.HarvestableComponent);
		global::System.Type class1 = typeof(global::model.component.harvestable.HarvestableComponent);
		if (( harvestable.m_componentTypeMap.exists(class1) == true )) {
			global::model.component.ModelComponent _base = ((global::model.component.ModelComponent) (harvestable.m_componentTypeMap.get(class1).value) );
			global::model.component.harvestable.HarvestableComponent harvestableCom1 = ((global::model.component.harvestable.HarvestableComponent) (_base) );
			harvestableCom = harvestableCom1;
		}
		else {
			global::model.component.harvestable.HarvestableComponent harvestableCom2 = ((global::model.component.harvestable.HarvestableComponent) (harvestable.getComponent_<object>(class1)) );
			harvestableCom = harvestableCom2;
		}
		
		{
			// This repeats a check canCollect also makes, so that this method's own message names
			// collectReward.
			bool harvestableCom3 = harvestableCom.isCollecting;
			if ((! (harvestableCom3) )) {
				__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("collectReward: harvestable ", harvestable.templateID), " has not been started")));
				return;
			}
		}
		
		bool canCollect = false;
		global::model.Result result = this.canCollect(harvestable);
		switch (result.index) {
			case 0:
			{
				object error = ((object) (result.@params[0]) );
				
				// The canCollect error is reported and the switch breaks. Nothing runs after the
				// switch, so no restart and no request follow.
				__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(error)));
				break;
			}
			
			
			case 1:
			{
				object obj = ((object) (result.@params[0]) );
				
				// A successful canCollect carries a boolean; false is turned into its own error
				// below.
				bool canCollect1 = global::haxe.lang.Runtime.toBool(obj);
				canCollect = canCollect1;
				{
					bool canCollect2 = ( !(canCollect) );
					if (canCollect2) {
						__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error("cannot collect: not enough reward yet accrued"));
						return;
					}
				}
				
				
				// startCollecting is called with no start time, leaving the value to the
				// component. It runs before the request is queued, so the local component changes
				// before the server hears of it.
				harvestableCom.startCollecting(((global::haxe.lang.Null<double>) (default(global::haxe.lang.Null<double>)) ));
				// This is queued to go out on the next update, and the callback reports success without waiting for the
				// server.
				global::model.network.ServerRequest collectReward1 = global::model.network.ServerRequest.HarvestCollect(harvestable.instanceID);
				bool dispatchImmediately = true;
				global::model.network.ServerDispatcher serverDispatcher = ((global::model.network.ServerDispatcher) (null) );
				if (global::model.network.ServerDispatcher.m_instance == null) {
					global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
				}
				
				serverDispatcher = global::model.network.ServerDispatcher.m_instance;
				serverDispatcher.dispatch(collectReward1, new global::haxe.lang.Null<bool>(dispatchImmediately, true));
				// Success is reported straight after queuing, without waiting for the server.
				__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// Asynchronous removal for the session player. The harvestable must be listed in the player's
	/// PlayerHarvestablesComponent before anything changes; a missing entry is an error and nothing
	/// is touched. The work and the final callback belong to _removeHarvestableForPlayer, which
	/// receives __return inside HarvestSystem_removeHarvestable_383__Fun.
	/// </summary>
	public virtual void removeHarvestable(global::model.entity.ModelEntity harvestable, global::haxe.lang.Function __return) {
		{
			bool harvestable1 = ( harvestable == default(global::model.entity.ModelEntity) );
			if (harvestable1) {
				__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error("removeHarvestable passed null harvestable"));
				return;
			}
		}
		
		
		global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
		global::model.Result result = default(global::model.Result);
		global::model.system.PlayerSystem playerSystem = ((global::model.system.PlayerSystem) (null) );
		if (global::model.system.PlayerSystem.m_instance == null) {
			global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
		}
		
		playerSystem = global::model.system.PlayerSystem.m_instance;
		result = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
		switch (result.index) {
			case 0:
			{
				object error = ((object) (result.@params[0]) );
				
				// A session failure is reported through __return and the switch breaks. No code
				// follows the outer switch, so the method ends there.
				__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(error)));
				
				break;
			}
			
			
			case 1:
			{
				object obj = ((object) (result.@params[0]) );
				
				global::model.entity.ModelEntity player1 = ((global::model.entity.ModelEntity) (obj) );
				player = player1;
				global::model.component.player.PlayerHarvestablesComponent playerHarvestablesComponent = default(global::model.component.player.PlayerHarvestablesComponent);
				global::System.Type class1 = typeof(global::model.component.player.PlayerHarvestablesComponent);
				if (( player.m_componentTypeMap.exists(class1) == true )) {
					global::model.component.ModelComponent _base = ((global::model.component.ModelComponent) (player.m_componentTypeMap.get(class1).value) );
					global::model.component.player.PlayerHarvestablesComponent playerHarvestablesComponent1 = ((global::model.component.player.PlayerHarvestablesComponent) (_base) );
					playerHarvestablesComponent = playerHarvestablesComponent1;
				}
				else {
					global::model.component.player.PlayerHarvestablesComponent playerHarvestablesComponent2 = ((global::model.component.player.PlayerHarvestablesComponent) (player.getComponent_<object>(class1)) );
					playerHarvestablesComponent = playerHarvestablesComponent2;
				}
				
				bool hasHarvestable = false;
				// Membership is checked by instance ID, so a different instance of the same
				// template does not count.
				global::model.Result result1 = playerHarvestablesComponent.hasEntityInstanceID(harvestable.instanceID);
				switch (result1.index) {
					case 0:
					{
						object error1 = ((object) (result1.@params[0]) );
						
						__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(error1)));
						break;
					}
					
					
					case 1:
					{
						object obj1 = ((object) (result1.@params[0]) );
						
						bool hasHarvestable1 = global::haxe.lang.Runtime.toBool(obj1);
						hasHarvestable = hasHarvestable1;
						{
							bool hasHarvestable2 = ( !(hasHarvestable) );
							if (hasHarvestable2) {
								// This uses the template ID in the message, although the lookup
								// used the instance ID.
								__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("harvestable ", harvestable.templateID), " not found in PlayerHarvestablesComponent")));
								return;
							}
						}
						
						
						// Only this path continues the removal; every earlier exit has already
						// invoked __return.
						this._removeHarvestableForPlayer(player, harvestable, new HarvestSystem_removeHarvestable_383__Fun(__return));
						break;
					}
					
					
				}
				
				break;
			}
			
			
		}
		
	}
	
	
	/// <summary>
	/// Frees every unit in the harvestable's slots, then removes the harvestable from the player's
	/// PlayerHarvestablesComponent by instance ID. __return goes to the removal callback object
	/// together with the player, the harvestable and this system. Slot units are looked up in the
	/// given player's inventory.
	/// </summary>
	public virtual void _removeHarvestableForPlayer(global::model.entity.ModelEntity player, global::model.entity.ModelEntity harvestable, global::haxe.lang.Function __return) {
		global::model.component.harvestable.HarvestableComponent harvestableCom = default(global::model.component.harvestable.HarvestableComponent);
		global::System.Type class1 = typeof(global::model.component.harvestable.HarvestableComponent);
		if (( harvestable.m_componentTypeMap.exists(class1) == true )) {
			global::model.component.ModelComponent _base = ((global::model.component.ModelComponent) (harvestable.m_componentTypeMap.get(class1).value) );
			global::model.component.harvestable.HarvestableComponent harvestableCom1 = ((global::model.component.harvestable.HarvestableComponent) (_base) );
			harvestableCom = harvestableCom1;
		}
		else {
			global::model.component.harvestable.HarvestableComponent harvestableCom2 = ((global::model.component.harvestable.HarvestableComponent) (harvestable.getComponent_<object>(class1)) );
			harvestableCom = harvestableCom2;
		}
		
		{
			int _g = 0;
			int _g1 = harvestableCom.slotUnitIDs.length;
			while (( _g < _g1 )) {
				int i = _g++;
				object value = harvestableCom.slotUnitIDs[i];
				string unitID = global::haxe.lang.Runtime.toString(value);
				{
					bool unitID1 = ( unitID == default(string) );
					if ((! (unitID1) )) {
						global::model.entity.ModelEntity unit = default(global::model.entity.ModelEntity);
						global::model.system.InventorySystem inventorySystem = ((global::model.system.InventorySystem) (null) );
						if (global::model.system.InventorySystem.m_instance == null) {
							global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
						}
						
						
						inventorySystem = global::model.system.InventorySystem.m_instance;
						// If a lookup fails partway, the error goes to __return. Slots already
						// processed stay cleared, while later slots and the player's list are left
						// unchanged.
						global::model.Result result = inventorySystem.getItemByInstanceIDForPlayer(player, unitID);
						switch (result.index) {
							case 0:
							{
								object error = ((object) (result.@params[0]) );
								__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(error)));
								return;
							}
							
							
							case 1:
							{
								object item = ((object) (result.@params[0]) );
								
								global::model.entity.ModelEntity unit1 = ((global::model.entity.ModelEntity) (item) );
								unit = unit1;
								break;
							}
							
							
						}
						
						global::model.component.unit.UnitComponent unitCom = default(global::model.component.unit.UnitComponent);
						global::System.Type class2 = typeof(global::model.component.unit.UnitComponent);
						if (( unit.m_componentTypeMap.exists(class2) == true )) {
							global::model.component.ModelComponent _base = ((global::model.component.ModelComponent) (unit.m_componentTypeMap.get(class2).value) );
							global::model.component.unit.UnitComponent unitCom1 = ((global::model.component.unit.UnitComponent) (_base) );
							unitCom = unitCom1;
						}
						else {
							global::model.component.unit.UnitComponent unitCom2 = ((global::model.component.unit.UnitComponent) (unit.getComponent_<object>(class2)) );
							unitCom = unitCom2;
						}
						
						// Unlike setUnit, no stamp is advanced, no unit event is sent and no
						// server request is built here. Only the unit's harvestableID is cleared,
						// and its start time is kept.
						unitCom.setHarvesting(((string) (default(string)) ), unitCom.harvestStartTime);
						// The slot is emptied only after its unit's harvestableID has been
						// cleared.
						harvestableCom.slotUnitIDs[i] = null;
					}
					
				}
				
			}
			
		}
		
		global::model.component.player.PlayerHarvestablesComponent playerHarvestablesComponent = default(global::model.component.player.PlayerHarvestablesComponent);
		global::System.Type class3 = typeof(global::model.component.player.PlayerHarvestablesComponent);
		if (( player.m_componentTypeMap.exists(class3) == true )) {
			global::model.component.ModelComponent _base1 = ((global::model.component.ModelComponent) (player.m_componentTypeMap.get(class3).value) );
			global::model.component.player.PlayerHarvestablesComponent playerHarvestablesComponent1 = ((global::model.component.player.PlayerHarvestablesComponent) (_base1) );
			playerHarvestablesComponent = playerHarvestablesComponent1;
		}
		else {
			global::model.component.player.PlayerHarvestablesComponent playerHarvestablesComponent2 = ((global::model.component.player.PlayerHarvestablesComponent) (player.getComponent_<object>(class3)) );
			playerHarvestablesComponent = playerHarvestablesComponent2;
		}
		
		// The null second argument leaves the optional flag of removeEntity unset. The final
		// callback to __return comes from the object built here once removeEntity calls back.
		playerHarvestablesComponent.removeEntity(harvestable.instanceID, default(global::haxe.lang.Null<bool>), new HarvestSystem__removeHarvestableForPlayer_402__Fun(player, harvestable, this, __return));
	}
	
	
	/// <summary>
	/// Walks the player's harvestables one callback step at a time. task holds the per-item work
	/// and runner drives the sequence; both capture the component, the player, this system and
	/// __return.
	/// </summary>
	public virtual void updateHarvestablesForPlayer(global::model.entity.ModelEntity player, global::haxe.lang.Function __return) {
		global::model.component.player.PlayerHarvestablesComponent playerHarvestablesComponent = default(global::model.component.player.PlayerHarvestablesComponent);
		global::System.Type class1 = typeof(global::model.component.player.PlayerHarvestablesComponent);
		if (( player.m_componentTypeMap.exists(class1) == true )) {
			global::model.component.ModelComponent _base = ((global::model.component.ModelComponent) (player.m_componentTypeMap.get(class1).value) );
			global::model.component.player.PlayerHarvestablesComponent playerHarvestablesComponent1 = ((global::model.component.player.PlayerHarvestablesComponent) (_base) );
			playerHarvestablesComponent = playerHarvestablesComponent1;
		}
		else {
			global::model.component.player.PlayerHarvestablesComponent playerHarvestablesComponent2 = ((global::model.component.player.PlayerHarvestablesComponent) (player.getComponent_<object>(class1)) );
			playerHarvestablesComponent = playerHarvestablesComponent2;
		}
		
		object harvestableIterator = default(object);
		object harvestables = playerHarvestablesComponent.harvestables;
		if (( harvestables != null )) {
			// The iterator is obtained by calling the collection's iterator method dynamically by
			// name. A null collection leaves the iterator null when it is handed to the runner.
			harvestableIterator = global::haxe.lang.Runtime.callField(harvestables, "iterator", 328878574, default(global::haxe.root.Array));
		}
		else {
			harvestableIterator = default(object);
		}
		
		global::haxe.lang.Function task = new HarvestSystem_updateHarvestablesForPlayer_377__Fun(playerHarvestablesComponent, player, this, __return);
		// The one-element array is passed into the runner's own constructor before it is filled,
		// so the runner holds a reference to the slot that contains it.
		global::haxe.lang.Function[] runner = new global::haxe.lang.Function[1];
		runner[0] = new HarvestSystem_updateHarvestablesForPlayer_382__Fun(playerHarvestablesComponent, player, this, __return, harvestableIterator, runner, task);
		// The first step runs inside this call. How much of the walk finishes before the call
		// returns depends on when the callbacks complete.
		runner[0].__hx_invoke0_o();
	}
	
	
	/// <summary>
	/// Clears slot references to units the player no longer owns. A null player is an error, and a
	/// null harvestable is a successful no-op. For each occupied slot, the inventory is asked
	/// whether the player holds that instance ID; a miss logs a warning naming the slot and nulls
	/// it. Example: slots ["a","b"] with only "a" in inventory leave slot 1 null and log one
	/// warning. No event or server request follows.
	/// </summary>
	public virtual global::model.Result validateHarvestingUnits(global::model.entity.ModelEntity player, global::model.entity.ModelEntity harvestable) {
		if (( player == default(global::model.entity.ModelEntity) )) {
			return global::model.Result.Error("Cannot validate harvesting units without a player");
		}
		
		if (( harvestable != default(global::model.entity.ModelEntity) )) {
			global::model.component.harvestable.HarvestableComponent harvestableCom = default(global::model.component.harvestable.HarvestableComponent);
			global::System.Type class1 = typeof(global::model.component.harvestable.HarvestableComponent);
			if (( harvestable.m_componentTypeMap.exists(class1) == true )) {
				global::model.component.ModelComponent _base = ((global::model.component.ModelComponent) (harvestable.m_componentTypeMap.get(class1).value) );
				global::model.component.harvestable.HarvestableComponent harvestableCom1 = ((global::model.component.harvestable.HarvestableComponent) (_base) );
				harvestableCom = harvestableCom1;
			}
			else {
				global::model.component.harvestable.HarvestableComponent harvestableCom2 = ((global::model.component.harvestable.HarvestableComponent) (harvestable.getComponent_<object>(class1)) );
				harvestableCom = harvestableCom2;
			}
			
			{
				int _g = 0;
				int _g1 = harvestableCom.slotUnitIDs.length;
				while (( _g < _g1 )) {
					int i = _g++;
					object value = harvestableCom.slotUnitIDs[i];
					string unitID = global::haxe.lang.Runtime.toString(value);
					{
						bool unitID1 = ( unitID == default(string) );
						if ((! (unitID1) )) {
							bool hasUnit = false;
							global::model.system.InventorySystem inventorySystem = ((global::model.system.InventorySystem) (null) );
							if (global::model.system.InventorySystem.m_instance == null) {
								global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
							}
							
							
							inventorySystem = global::model.system.InventorySystem.m_instance;
							// An inventory error stops the loop and returns at once; slots cleared
							// before it stay cleared.
							global::model.Result result = inventorySystem.hasItemByInstanceIDForPlayer(player, unitID);
							switch (result.index) {
								case 0:
								{
									object error = ((object) (result.@params[0]) );
									return global::model.Result.Error(global::haxe.lang.Runtime.toString(error));
								}
								
								
								case 1:
								{
									object obj = ((object) (result.@params[0]) );
									
									bool hasUnit1 = global::haxe.lang.Runtime.toBool(obj);
									hasUnit = hasUnit1;
									break;
								}
								
								
							}
							
							// A unit that is missing cannot be updated, so only the slot is
							// cleared here; there is no UnitComponent to reset.
							if ((! (hasUnit) )) {
								string s = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Harvestable ", harvestable.templateID), " has unit "), unitID);
								string s1 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(s, " in slot "), global::haxe.lang.Runtime.toString(i)), ", but unit does not exist in inventory. Slot ");
								string s2 = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(s1, global::haxe.lang.Runtime.toString(i)), " cleared.");
								object extra = default(object);
								// The dynamic object passed with the warning carries the method,
								// class and file names as strings, for the logger to use.
								global::logging.Logging.getLogger(default(string)).log(global::logging.Level.WARNING, s2, extra, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"validateHarvestingUnits", "model.system.HarvestSystem", "HarvestSystem.hx"}, new int[]{1981972957}, new double[]{465}));
								harvestableCom.slotUnitIDs[i] = null;
							}
							
						}
						
					}
					
				}
				
			}
			
		}
		
		return global::model.Nothing.Success;
	}
	
	
	/// <summary>
	/// Handles dynamic field writes. The runtime hashes the field name, and only the signaler hash
	/// is handled here, with the value converted through Signaler__Statics_.__hx_cast. Any other
	/// field goes to the base System.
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
	/// Handles dynamic field reads. Each method name maps to a Closure over this instance that
	/// carries the name and hash, so calling the closure later goes through __hx_invokeField. The
	/// signaler hash returns the field itself, and unknown hashes fall to the base.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 546983975:
			{
				return new global::haxe.lang.Closure(this, "getHarvestableFromInstanceID", 546983975);
			}
			
			
			case 67859554:
			{
				return new global::haxe.lang.Closure(this, "start", 67859554);
			}
			
			
			case 1030549116:
			{
				return new global::haxe.lang.Closure(this, "meetsRequirements", 1030549116);
			}
			
			
			case 693347833:
			{
				return new global::haxe.lang.Closure(this, "startFullForPlayer", 693347833);
			}
			
			
			case 100295101:
			{
				return new global::haxe.lang.Closure(this, "start_", 100295101);
			}
			
			
			case 951886617:
			{
				return new global::haxe.lang.Closure(this, "getUnitsFromInventory", 951886617);
			}
			
			
			case 1830495473:
			{
				return new global::haxe.lang.Closure(this, "getUnitsFromInventoryForPlayer", 1830495473);
			}
			
			
			case 740211299:
			{
				return new global::haxe.lang.Closure(this, "getProgress", 740211299);
			}
			
			
			case 1630252697:
			{
				return new global::haxe.lang.Closure(this, "isFull", 1630252697);
			}
			
			
			case 927641734:
			{
				return new global::haxe.lang.Closure(this, "getRewardMultiplier", 927641734);
			}
			
			
			case 1808973907:
			{
				return new global::haxe.lang.Closure(this, "getRewardMultiplierFromHarvestable", 1808973907);
			}
			
			
			case 1170187163:
			{
				return new global::haxe.lang.Closure(this, "checkUnitForSlot", 1170187163);
			}
			
			
			case 321784646:
			{
				return new global::haxe.lang.Closure(this, "setUnit", 321784646);
			}
			
			
			case 539785786:
			{
				return new global::haxe.lang.Closure(this, "getUnit", 539785786);
			}
			
			
			case 413399930:
			{
				return new global::haxe.lang.Closure(this, "canCollect", 413399930);
			}
			
			
			case 27391490:
			{
				return new global::haxe.lang.Closure(this, "isCollecting", 27391490);
			}
			
			
			case 1742327993:
			{
				return new global::haxe.lang.Closure(this, "collectReward", 1742327993);
			}
			
			
			case 730531231:
			{
				return new global::haxe.lang.Closure(this, "removeHarvestable", 730531231);
			}
			
			
			case 681934026:
			{
				return new global::haxe.lang.Closure(this, "_removeHarvestableForPlayer", 681934026);
			}
			
			
			case 1823334609:
			{
				return new global::haxe.lang.Closure(this, "updateHarvestablesForPlayer", 1823334609);
			}
			
			
			case 1574752160:
			{
				return new global::haxe.lang.Closure(this, "validateHarvestingUnits", 1574752160);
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
	/// Handles dynamic calls. Arguments are taken from dynargs in declared order and converted with
	/// the runtime helpers. Methods that produce a Result return it, while the four callback
	/// methods break out and the call returns null.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
		switch (hash) {
			case 546983975:
			{
				return this.getHarvestableFromInstanceID(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			
			
			case 1030549116:
			{
				return this.meetsRequirements(((global::model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]));
			}
			
			
			case 67859554:
			{
				// startTime is wrapped through ofDynamic, so a null argument arrives as no value
				// and start then uses -1.
				return this.start(((global::model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[1]));
			}
			
			
			case 693347833:
			{
				return this.startFullForPlayer(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.entity.ModelEntity) (dynargs[1]) ));
			}
			
			
			case 100295101:
			{
				return this.start_(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.entity.ModelEntity) (dynargs[1]) ), global::haxe.lang.Runtime.toDouble(dynargs[2]));
			}
			
			
			case 1830495473:
			{
				return this.getUnitsFromInventoryForPlayer(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.component.harvestable.HarvestableComponent) (dynargs[1]) ));
			}
			
			
			case 951886617:
			{
				return this.getUnitsFromInventory(((global::model.component.harvestable.HarvestableComponent) (dynargs[0]) ));
			}
			
			
			case 740211299:
			{
				return this.getProgress(((global::model.entity.ModelEntity) (dynargs[0]) ));
			}
			
			
			case 1630252697:
			{
				return this.isFull(((global::model.entity.ModelEntity) (dynargs[0]) ));
			}
			
			
			case 927641734:
			{
				return this.getRewardMultiplier(((global::model.entity.ModelEntity) (dynargs[0]) ));
			}
			
			
			case 1808973907:
			{
				return this.getRewardMultiplierFromHarvestable(((global::model.component.harvestable.HarvestableComponent) (dynargs[0]) ));
			}
			
			
			case 1170187163:
			{
				return this.checkUnitForSlot(((global::model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]), ((global::model.entity.ModelEntity) (dynargs[2]) ));
			}
			
			
			case 321784646:
			{
				return this.setUnit(((global::model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]));
			}
			
			
			case 539785786:
			{
				return this.getUnit(((global::model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]));
			}
			
			
			case 413399930:
			{
				return this.canCollect(((global::model.entity.ModelEntity) (dynargs[0]) ));
			}
			
			
			case 27391490:
			{
				return this.isCollecting(((global::model.entity.ModelEntity) (dynargs[0]) ));
			}
			
			
			case 1742327993:
			{
				this.collectReward(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
				break;
			}
			
			
			case 730531231:
			{
				this.removeHarvestable(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
				break;
			}
			
			
			case 681934026:
			{
				this._removeHarvestableForPlayer(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.entity.ModelEntity) (dynargs[1]) ), ((global::haxe.lang.Function) (dynargs[2]) ));
				break;
			}
			
			
			case 1823334609:
			{
				this.updateHarvestablesForPlayer(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::haxe.lang.Function) (dynargs[1]) ));
				break;
			}
			
			
			case 1574752160:
			{
				return this.validateHarvestingUnits(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.entity.ModelEntity) (dynargs[1]) ));
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		// Reached only by the callback methods; callers of dynamic invocation get null and must
		// wait for their callback.
		return default(object);
	}
	
	
	/// <summary>
	/// Adds signaler to the list before the base adds its own names, so this class's field comes
	/// first in the array.
	/// </summary>
	public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
		baseArr.push("signaler");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
}

}
