/*
 * Runs a spawning ability for an AI entity. readyToStart allows a start only while the entities
 * linked to the parent AI stay under a cap. onExecute takes its spawn point from the first target
 * that spawnTargets yields, then picks one of three routes: team item, item or drone, or a plain
 * template. Templates with an ItemComponent go through handleItemSpawn, which turns spawnLevel
 * into unit parameters and then spawns the item's unit or calls spawnDrone. All routes end in
 * spawnWithWorldTemplateID, which repeats numSpawns times, jitters the point and links each new
 * entity by linkType. The remaining overrides expose fields and methods through the Haxe runtime's
 * hash-keyed reflection.
 */
using System;


namespace model.component.ai.ability {
	/// <summary>
	/// <para>Spawns an entity.</para>
	/// <para>spawnItem/isSpawningDrones/worldTemplateParams - A typical spawner will
	/// spawn a random enemy. The enemy is chosen via a item/unit. Setting
	/// isSpawningDrones to true will point the spawner at the spawn table
	/// and have it choose a drone to spawn. This will overwrite spawnItem.
	/// If neither of the prior steps are taken, a unit will be spawned from
	/// worldTemplateID.
	/// </para><para>isSpawningDrones is because the unit component on drones points to
	/// a placeholder drone, not the actual enemy we want to create.
	/// </para>
	/// </summary>
	public class SpawnerAbilityComponent : global::model.component.ai.ability.RangedAbilityComponent {
		/// <summary>
		/// Skips the field initializer, so every field keeps its C# default (numSpawns 0, linkType
		/// null, empty collections null) until set from outside; __hx_createEmpty builds instances
		/// this way.
		/// </summary>
		public SpawnerAbilityComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		/// <summary>
		/// Applies this class's defaults and then the base defaults through the static initializer
		/// below.
		/// </summary>
		public SpawnerAbilityComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.component.ai.ability.SpawnerAbilityComponent.__hx_ctor_model_component_ai_ability_SpawnerAbilityComponent(this);
		}
		
		/// <summary>
		/// Builds the static __meta__ object once per type load, as nested DynamicObjects whose
		/// value slots are left empty.
		/// </summary>
		static SpawnerAbilityComponent() {
			object fieldMeta = new global::haxe.lang.DynamicObject(new int[]{25697016, 245231925, 494548830, 528478209, 613909580, 620762386, 625658094, 742868784, 746287433, 1042451207, 1768235198, 2018448514, 2124004308}, new object[]{
				new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{}),
				new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{}),
				new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{}),
				new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{}),
				new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{}),
				new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{}),
				new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{}),
				new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{}),
				new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{}),
				new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[]{}, new double[]{}),
				new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{}),
				new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{}),
				new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[]{}, new double[]{})
			}, new int[]{}, new double[]{});
			global::model.component.ai.ability.SpawnerAbilityComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldMeta}, new int[]{}, new double[]{});
		}
		
		/// <summary>
		/// Sets every default of this class before running the RangedAbilityComponent initializer:
		/// one spawn at level 1, no cap, no link, linked entities die with their parent, and no
		/// offset or jitter. The exclusion list and template parameters start empty.
		/// </summary>
		public static void __hx_ctor_model_component_ai_ability_SpawnerAbilityComponent(global::model.component.ai.ability.SpawnerAbilityComponent __temp_me390) {
			unchecked {
				__temp_me390.localOffset = default(global::math.Vec2D);
				__temp_me390.randomizedOffsetRadius = ( (double) (0) );
				__temp_me390.shouldLinkedEntityDieWithParent = ((bool) (true) );
				__temp_me390.linkType = global::model.component.ai.ability.LinkType.NoLink;
				// -1 is the value readyToStart treats as no limit.
				__temp_me390.maximumEntitiesAtOnce = ((int) (-1) );
				__temp_me390.unitsToExclude = new global::haxe.root.Array<object>(new object[]{});
				__temp_me390.spawnFromTeam = ((bool) (false) );
				__temp_me390.isSpawningDrones = ((bool) (false) );
				__temp_me390.spawnLevel = ((int) (1) );
				__temp_me390.worldTemplateParams = new global::haxe.ds.StringMap<object>();
				__temp_me390.numSpawns = ((int) (1) );
				global::model.component.ai.ability.RangedAbilityComponent.__hx_ctor_model_component_ai_ability_RangedAbilityComponent(__temp_me390);
			}
		}
		
		
		public static int ___deflatable_version() {
			unchecked {
				return ((int) (0) );
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::model.component.ai.ability.SpawnerAbilityComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Ignores arr and returns a fully defaulted instance.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.ai.ability.SpawnerAbilityComponent();
			}
		}
		
		
		public static object __meta__;
		
		/// <summary>
		/// Template ID that onExecute checks for an ItemComponent. It is also the template spawned
		/// directly on the non-item route, and the one checked by validate and
		/// getResourceDependencies.
		/// </summary>
		public string spawnItem;
		
		/// <summary>
		/// Entities spawned per execution. readyToStart adds it to the current linked count, and
		/// spawnWithWorldTemplateID loops this many times, so zero or a negative value spawns
		/// nothing.
		/// </summary>
		public int numSpawns;
		
		/// <summary>
		/// Parameters sent with spawnItem for validation, dependency gathering and the non-item
		/// route; item spawns use the level parameters from UnitAdvancementComponent instead.
		/// </summary>
		public global::haxe.ds.StringMap worldTemplateParams;
		
		/// <summary>
		/// Level handed to getWorldUnitParamsForLevel, so it only matters on the item route.
		/// </summary>
		public int spawnLevel;
		
		/// <summary>
		/// When true, item spawns pick a random drone from the horde set instead of the item's own
		/// unit, and getResourceDependencies skips spawnItem.
		/// </summary>
		public bool isSpawningDrones;
		
		/// <summary>
		/// When true, each execution draws the item at random from the game map's team item IDs
		/// minus unitsToExclude, in place of spawnItem.
		/// </summary>
		public bool spawnFromTeam;
		
		public global::haxe.root.Array<object> unitsToExclude;
		
		/// <summary>
		/// Upper bound on linked entities once this batch is added; -1 turns the check off.
		/// </summary>
		public int maximumEntitiesAtOnce;
		
		/// <summary>
		/// Chooses how spawnWithWorldTemplateID attaches each new entity; the switch there goes by
		/// the enum index.
		/// </summary>
		public global::model.component.ai.ability.LinkType linkType;
		
		/// <summary>
		/// Passed to every link call as the flag for whether the spawned entity dies with the
		/// entity it is linked to.
		/// </summary>
		public bool shouldLinkedEntityDieWithParent;
		
		/// <summary>
		/// Evaluators run in order by AggroEvaluator.evaluate; the first one that yields a target
		/// supplies the spawn point and rotation.
		/// </summary>
		public global::haxe.root.Array<object> spawnTargets;
		
		/// <summary>
		/// If non-zero, the point defines a vector from the center of the circle that the unit should be spawned 
		/// </summary>
		public global::math.Vec2D localOffset;
		
		/// <summary>
		/// If non-zero, the randomize the point by this distance 
		/// </summary>
		public double randomizedOffsetRadius;
		
		public global::haxe.root.Array<object> m_teamUnits;
		
		public override bool readyToStart(global::haxe.lang.Null<bool> repeating) {
			unchecked {
				// A missing repeating flag becomes false before it reaches the base check.
				global::haxe.lang.Null<bool> __temp_repeating = ( ! (repeating.hasValue) ) ? new global::haxe.lang.Null<bool>(false, true) : repeating;
				// Abilities flagged with useUponDeath never start through this check.
				if ( this.useUponDeath ) {
					return false;
				}
				
				// The cap counts entities already linked to the parent AI plus this batch. With a
				// cap of 5 and three linked, numSpawns 2 gives 5 and is allowed, while numSpawns 3
				// gives 6 and blocks the start.
				return ( base.readyToStart(__temp_repeating) && ( ( this.maximumEntitiesAtOnce == -1 ) || ! (( ( ((int) (this.m_parentAI.linkedEntitySet.m_array.length) ) + this.numSpawns ) > this.maximumEntitiesAtOnce )) ) );
			}
		}
		
		
		/// <returns>the first error message or null if ok</returns>
		public override string validate() {
			unchecked {
				// A base error is returned first, so only one message is ever reported; null means
				// valid.
				string super = base.validate();
				if ( ! (global::haxe.lang.Runtime.eq(super, default(object))) ) {
					return super;
				}
				
				{
					// Checks spawnItem with worldTemplateParams; a Result at index 0 carries the
					// error message, index 1 means valid.
					global::model.Result __temp_result402 = global::model.entity.ModelEntity.validateByID(this.spawnItem, this.worldTemplateParams);
					if (__temp_result402.index == 0) {
						string message = global::haxe.lang.Runtime.toString(((object[]) (__temp_result402.@params) )[0]);
						
						return message;
					}
				}
				
				return default(string);
			}
		}
		
		
		public override void onExecute(global::haxe.root.Array<object> targets, global::math.Vec2D offset) {
			unchecked {
				global::math.Vec2D spawnPos = default(global::math.Vec2D);
				// Rotation starts as the spawner's own and is replaced by the target's once a
				// target is found.
				double rotation = this.m_parentPhysics.m_rotation;
				{
					// With no target from spawnTargets the method returns at once, spawns nothing
					// and logs nothing.
					global::model.component.physics.PhysicsComponent target = ((global::model.component.physics.PhysicsComponent) (((global::model.component.physics.PhysicsComponent) (global::model.component.ai.aggro.AggroEvaluator.evaluate(this.spawnTargets, this.m_parentAI, ((global::model.component.ai.ability.AbilityComponent) (this) )))) ) );
					if ( ! (( target != null )) ) {
						return;
					}
					else {
						// Copies the target's body position into a separate Vec2D, so the body's
						// own vector is not handed on to the spawn code.
						global::math.Vec2D p = target.body.position;
						// With weak fixed at false, this copy is not registered in s_weaks.
						bool weak = ((bool) (false) );
						double p_x = p._x;
						double p_y = p._y;
						global::math.Vec2D ret = default(global::math.Vec2D);
						// Vec2D objects are reused: the shared pool is created on first use,
						// popped when it is non-empty, and a new vector is built only when it is
						// empty.
						if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) )) {
							global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
						}
						
						global::haxe.root.Array<object> pool = global::math.Vec2D.s_pool;
						if (((int) (pool.length) ) > 0) {
							ret = ((global::math.Vec2D) (((global::haxe.root.Array<object>) (global::math.Vec2D.s_pool) ).pop().value) );
							ret._x = p_x;
							ret._y = p_y;
						}
						else {
							ret = new global::math.Vec2D(((double) (p_x) ), ((double) (p_y) ));
						}
						
						ret._weak = weak;
						if (weak) {
							if (( global::math.Vec2D.s_weaks == default(global::haxe.root.Array<object>) )) {
								global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
							}
							
							global::haxe.root.Array<object> weaks = global::math.Vec2D.s_weaks;
							weaks.push(ret);
						}
						
						spawnPos = ret;
						rotation = target.m_rotation;
						// A null localOffset means no offset. Otherwise the offset is turned by
						// the target's rotation and added to the target's position.
						if ( ! (( this.localOffset == default(global::math.Vec2D) )) ) {
							{
								global::math.Vec2D _this42 = this.localOffset;
								double x = _this42._x;
								double y = _this42._y;
								global::math.Vec2D ret1 = default(global::math.Vec2D);
								if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) )) {
									global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
								}
								
								global::haxe.root.Array<object> pool1 = global::math.Vec2D.s_pool;
								if (((int) (pool1.length) ) > 0) {
									ret1 = ((global::math.Vec2D) (((global::haxe.root.Array<object>) (global::math.Vec2D.s_pool) ).pop().value) );
									ret1._x = x;
									ret1._y = y;
								}
								else {
									ret1 = new global::math.Vec2D(((double) (x) ), ((double) (y) ));
								}
								
								// The rotated offset copy is marked weak and registered in
								// s_weaks, unlike the position copy above.
								ret1._weak = ((bool) (true) );
								if (( global::math.Vec2D.s_weaks == default(global::haxe.root.Array<object>) )) {
									global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
								}
								
								global::haxe.root.Array<object> weaks1 = global::math.Vec2D.s_weaks;
								weaks1.push(ret1);
								{
									global::math.Vec2D _this43 = ret1;
									double x1 = _this43._x;
									double y1 = _this43._y;
									// Standard 2D rotation. Example: offset (10, 0) with rotation
									// pi/2 becomes (0, 10), and with the target at (5, 5) the
									// spawn point is (5, 15).
									double cosRot = System.Math.Cos(((double) (rotation) ));
									double sinRot = System.Math.Sin(((double) (rotation) ));
									_this43._x = ( ( x1 * cosRot ) - ( y1 * sinRot ) );
									_this43._y = ( ( x1 * sinRot ) + ( y1 * cosRot ) );
								}
								
								{
									global::math.Vec2D this1 = ret1;
									this1._x += spawnPos._x;
									this1._y += spawnPos._y;
								}
								
								spawnPos = ret1;
							}
							
						}
						
					}
					
				}
				
				{
					// Picks the route by whether spawnItem's template has an ItemComponent; when
					// that lookup fails, the error is logged at ERROR and nothing spawns.
					global::model.Result __temp_result403 = global::utils.TemplateUtils.hasComponent(this.spawnItem, typeof(global::model.component.item.ItemComponent));
					switch (__temp_result403.index) {
						case 0:
						{
							string e = global::haxe.lang.Runtime.toString(((object[]) (__temp_result403.@params) )[0]);
							object _hx_e = default(object);
							object errorOut = _hx_e;
							global::logging.Logging.getLogger(null).log(global::logging.Level.ERROR, e, errorOut, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onExecute", "model.component.ai.ability.SpawnerAbilityComponent", "SpawnerAbilityComponent.hx"}, new int[]{1981972957}, new double[]{((double) (108) )}));
							break;
						}
						
						
						case 1:
						{
							bool isSpawningItem = global::haxe.lang.Runtime.toBool(((object[]) (((global::model.Result) (__temp_result403) ).@params) )[0]);
							// Item routes need the game map for team IDs and drone sets; the
							// physics space is cast to GameMapComponent, and a null space ends the
							// execution.
							if ( isSpawningItem ) {
								global::model.component.gamemap.GameMapComponent gameMap = null;
								gameMap = ((global::model.component.gamemap.GameMapComponent) (((object) (this.m_parentPhysics.space) )) );
								if ( ! (( gameMap != null )) ) {
									return;
								}
								
								// Local copies let spawnFromTeam override the item and the drone
								// flag for this execution without changing the configured fields.
								string spawnItem = this.spawnItem;
								bool isSpawningDrones = ((bool) (this.isSpawningDrones) );
								if ( this.spawnFromTeam ) {
									global::haxe.root.Array<object> teamItemIDs = gameMap.teamItemIDs.copy();
									{
										int _g = ((int) (0) );
										global::haxe.root.Array<object> _g1 = this.unitsToExclude;
										// Haxe Array.remove drops only the first match, so an ID
										// listed twice in teamItemIDs survives one exclusion.
										while (( _g < ((int) (_g1.length) ) )) {
											string excluded = global::haxe.lang.Runtime.toString(_g1[_g]);
											 ++ _g;
											// Removal works on a copy, not directly on
											// gameMap.teamItemIDs.
											teamItemIDs.remove(excluded);
										}
										
									}
									
									// When every ID is excluded, the code falls back to the
									// literal drone item and forces drone mode, so handleItemSpawn
									// goes on to spawnDrone.
									if ( ((int) (teamItemIDs.length) ) < 1 ) {
										spawnItem = "item_unit_z_drone";
										isSpawningDrones = ((bool) (true) );
									}
									else {
										// Scales the RNG value by the count and truncates.
										// Example: random() of 0.73 with three IDs gives 2.19, so
										// index 2.
										int index = ((int) (0) );
										double _this44 = this.m_parentAI.physics.space.rng.random();
										int count = teamItemIDs.length;
										double ret2 = ( _this44 * ((double) (count) ) );
										index = ((int) (ret2) );
										spawnItem = global::haxe.lang.Runtime.toString(teamItemIDs[index]);
									}
									
								}
								
								// Passes the item and drone flag, possibly replaced above, along
								// with the spawn point and rotation.
								this.handleItemSpawn(spawnItem, spawnPos, isSpawningDrones, gameMap, rotation);
							}
							else {
								// Non-item templates spawn straight from spawnItem with
								// worldTemplateParams; spawnLevel, spawnFromTeam and the drone
								// flag play no part here.
								this.spawnWithWorldTemplateID(this.spawnItem, this.worldTemplateParams, spawnPos, rotation);
							}
							
							break;
						}
						
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Spawns numSpawns entities through the parent AI and links each by linkType. Every spawn
		/// route ends here, and the method returns nothing, so a failed spawn is not reported to
		/// the caller.
		/// </summary>
		public virtual void spawnWithWorldTemplateID(string unitWorldTemplateID, global::haxe.ds.StringMap @params, global::math.Vec2D pos, double rotation) {
			unchecked {
				int _g = ((int) (0) );
				int _g1 = ((int) (this.numSpawns) );
				while (( _g < _g1 )) {
					int i = _g++;
					// Jitter applies only for a positive radius. Because pos is replaced by the
					// jittered copy, each later spawn jitters from the previous spawn's point, not
					// from the original one.
					if ( ( this.randomizedOffsetRadius > 0 ) ) {
						double p_x = pos._x;
						double p_y = pos._y;
						global::math.Vec2D ret = default(global::math.Vec2D);
						if (( global::math.Vec2D.s_pool == default(global::haxe.root.Array<object>) )) {
							global::math.Vec2D.s_pool = new global::haxe.root.Array<object>(new object[]{});
						}
						
						global::haxe.root.Array<object> pool = global::math.Vec2D.s_pool;
						if (((int) (pool.length) ) > 0) {
							ret = ((global::math.Vec2D) (((global::haxe.root.Array<object>) (global::math.Vec2D.s_pool) ).pop().value) );
							ret._x = p_x;
							ret._y = p_y;
						}
						else {
							ret = new global::math.Vec2D(((double) (p_x) ), ((double) (p_y) ));
						}
						
						ret._weak = ((bool) (true) );
						if (( global::math.Vec2D.s_weaks == default(global::haxe.root.Array<object>) )) {
							global::math.Vec2D.s_weaks = new global::haxe.root.Array<object>(new object[]{});
						}
						
						global::haxe.root.Array<object> weaks = global::math.Vec2D.s_weaks;
						weaks.push(ret);
						pos = ret;
						{
							// Each axis gets its own value of -radius plus random() times twice
							// the radius, so the spread covers a square. Example: radius 10 and
							// random() 0.25 give -10 + 5 = -5.
							double negRange = ( -1 * this.randomizedOffsetRadius );
							double value = ( negRange + ( this.m_parentPhysics.space.rng.random() * ( this.randomizedOffsetRadius - negRange ) ) );
							double this1 = pos._x;
							pos._x = ( this1 + value );
							double negRange1 = ( -1 * this.randomizedOffsetRadius );
							double value1 = ( negRange1 + ( this.m_parentPhysics.space.rng.random() * ( this.randomizedOffsetRadius - negRange1 ) ) );
							double this2 = pos._y;
							pos._y = ( this2 + value1 );
						}
						
					}
					
					{
						// Rotation is passed as a present nullable value, while the string and
						// bool arguments are left unset.
						global::model.Result __temp_result404 = this.m_parentAI.spawnEntity(unitWorldTemplateID, @params, default(string), pos, new global::haxe.lang.Null<double>(rotation, true), default(global::haxe.lang.Null<bool>));
						switch (__temp_result404.index) {
							case 0:
							{
								string error = global::haxe.lang.Runtime.toString(((object[]) (__temp_result404.@params) )[0]);
								// A failed spawn is skipped. With numSpawns 1 the method returns
								// at once, which has the same effect as ending the loop.
								if ( this.numSpawns == 1 ) {
									return;
								}
								
								break;
							}
							
							
							case 1:
							{
								global::model.entity.ModelEntity entity = ((global::model.entity.ModelEntity) (((object[]) (((global::model.Result) (__temp_result404) ).@params) )[0]) );
								{
									global::model.component.ai.ability.LinkType _g2 = ((global::model.component.ai.ability.LinkType) (this.linkType) );
									switch (((global::model.component.ai.ability.LinkType) (_g2) ).index) {
										// Index 1 links the new entity to the spawner's own AI.
										case 1:
										{
											this.m_parentAI.linkEntity(((global::model.entity.ModelEntity) (entity) ), ((bool) (this.shouldLinkedEntityDieWithParent) ));
											break;
										}
										
										
										// Index 2 links it through channelAndLinkEntity on the
										// spawner's AI.
										case 2:
										{
											this.m_parentAI.channelAndLinkEntity(((global::model.entity.ModelEntity) (entity) ), ((bool) (this.shouldLinkedEntityDieWithParent) ));
											break;
										}
										
										
										// Index 3 links the new entity to the top of the spawner's
										// link chain. The walk starts at the spawner's linked
										// parent, so the spawner's AI must have a live one.
										case 3:
										{
											{
												global::System.Type mobAIType = typeof(global::model.component.ai.MobAIComponent);
												global::model.component.physics.PhysicsRef parentRef = this.m_parentAI.linkedParent;
												global::model.component.physics.PhysicsComponent parentPhysics = ( ( parentRef.m_obj.component != null ) && ( parentRef.m_obj.component.entity != null ) ) ? ((global::model.component.physics.PhysicsComponent) (((object) (parentRef.m_obj.component) )) ) : default(global::model.component.physics.PhysicsComponent);
												global::model.entity.ModelEntity parentEntity = parentPhysics.entity;
												global::model.component.ai.MobAIComponent topMostParent = default(global::model.component.ai.MobAIComponent);
												// Component lookups read the entity's type map first
												// and fall back to getComponent_.
												if (parentEntity.m_componentTypeMap.exists(mobAIType)) {
													topMostParent = ((global::model.component.ai.MobAIComponent) (((object) (parentEntity.m_componentTypeMap.@get(mobAIType).value) )) );
												}
												else {
													topMostParent = ((global::model.component.ai.MobAIComponent) (parentEntity.getComponent_<object>(mobAIType)) );
												}
												
												// Climbs linkedParent until a ref without a live
												// component and entity is reached; the last
												// MobAIComponent reached is the top. Example:
												// spawner linked to B, B linked to A, A unlinked
												// gives A.
												while (true) {
													global::model.component.physics.PhysicsRef linkedRef = topMostParent.linkedParent;
													bool condition = ( ( linkedRef.m_obj.component != null ) && ( linkedRef.m_obj.component.entity != null ) );
													if ( ! (condition) ) {
														break;
													}
													
													{
														global::model.component.physics.PhysicsComponent linkedPhysics = ((global::model.component.physics.PhysicsComponent) (((object) (linkedRef.m_obj.component) )) );
														global::model.entity.ModelEntity linkedEntity = linkedPhysics.entity;
														if (linkedEntity.m_componentTypeMap.exists(mobAIType)) {
															topMostParent = ((global::model.component.ai.MobAIComponent) (((object) (linkedEntity.m_componentTypeMap.@get(mobAIType).value) )) );
														}
														else {
															topMostParent = ((global::model.component.ai.MobAIComponent) (linkedEntity.getComponent_<object>(mobAIType)) );
														}
														
													}
													
												}
												
												topMostParent.linkEntity(((global::model.entity.ModelEntity) (entity) ), ((bool) (this.shouldLinkedEntityDieWithParent) ));
											}
											
											break;
										}
										
										
										// Index 4 adds the new entity's MobAIComponent to the
										// spawner's squad. If the spawner has no squad, one is
										// made first with no formation, and the spawner joins it.
										case 4:
										{
											if ( this.m_parentAI.squad == default(global::model.component.ai.Squad) ) {
												this.m_parentAI.squad = new global::model.component.ai.Squad(default(global::model.component.ai.formation.SquadFormation));
												this.m_parentAI.squad.addMember(((global::model.component.ai.MobAIComponent) (this.m_parentAI) ));
											}
											
											global::System.Type aiType = typeof(global::model.component.ai.MobAIComponent);
											global::model.component.ai.MobAIComponent ai = default(global::model.component.ai.MobAIComponent);
											if (entity.m_componentTypeMap.exists(aiType)) {
												ai = ((global::model.component.ai.MobAIComponent) (((object) (entity.m_componentTypeMap.@get(aiType).value) )) );
											}
											else {
												ai = ((global::model.component.ai.MobAIComponent) (entity.getComponent_<object>(aiType)) );
											}
											
											this.m_parentAI.squad.addMember(((global::model.component.ai.MobAIComponent) (ai) ));
											break;
										}
										
										// Index 0 leaves the spawned entity unlinked.
										case 0:
										{
											break;
										}
										
									}
									
								}
								
								
								break;
							}
							
						}
						
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Turns spawnLevel into world-unit parameters through the item's UnitAdvancementComponent,
		/// then either passes them to spawnDrone or spawns the unit named by the item's
		/// UnitComponent.
		/// </summary>
		public virtual void handleItemSpawn(string spawnItem, global::math.Vec2D pos, bool isSpawningDrones, global::model.component.gamemap.GameMapComponent gameMap, double rotation) {
			unchecked {
				global::model.component.unitadvancement.UnitAdvancementComponent unitAdvComp = default(global::model.component.unitadvancement.UnitAdvancementComponent);
				{
					// The item template must carry a UnitAdvancementComponent, because its
					// parameters are read right after; a lookup at index 0 leaves unitAdvComp
					// unset.
					global::model.Result __temp_result405 = global::model.entity.ModelEntity.getSingletonComponent<object>(spawnItem, default(global::haxe.root.Array<object>), typeof(global::model.component.unitadvancement.UnitAdvancementComponent));
					if (__temp_result405.index == 1) {
						unitAdvComp = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((object[]) (((global::model.Result) (__temp_result405) ).@params) )[0]) );
					}
				}
				
				global::haxe.ds.StringMap @params = ((global::haxe.ds.StringMap) (unitAdvComp.getWorldUnitParamsForLevel(((int) (this.spawnLevel) ), new global::haxe.root.Array<object>(new object[]{}))) );
				if ( isSpawningDrones ) {
					this.spawnDrone(((global::model.component.gamemap.GameMapComponent) (gameMap) ), ((global::haxe.ds.StringMap) (@params) ), ((global::math.Vec2D) (pos) ), ((double) (rotation) ));
				}
				else {
					global::model.component.unit.UnitComponent unitComp = default(global::model.component.unit.UnitComponent);
					string unitID = spawnItem;
					{
						// The item must also carry a UnitComponent; its worldUnitID is the
						// template actually spawned.
						global::model.Result __temp_result406 = global::model.entity.ModelEntity.getSingletonComponent<object>(unitID, default(global::haxe.root.Array<object>), typeof(global::model.component.unit.UnitComponent));
						if (__temp_result406.index == 1) {
							unitComp = ((global::model.component.unit.UnitComponent) (((object[]) (((global::model.Result) (__temp_result406) ).@params) )[0]) );
						}
					}
					
					this.spawnWithWorldTemplateID(unitComp.worldUnitID, ((global::haxe.ds.StringMap) (@params) ), ((global::math.Vec2D) (pos) ), ((double) (rotation) ));
				}
				
			}
		}
		
		
		/// <summary>
		/// Picks one drone ID from the set for the map's current horde index and spawns it with the
		/// given level parameters. The pick truncates the RNG value times the set size, the same
		/// way as the team pick in onExecute.
		/// </summary>
		public virtual void spawnDrone(global::model.component.gamemap.GameMapComponent gameMap, global::haxe.ds.StringMap @params, global::math.Vec2D pos, double rotation) {
			unchecked {
				string newUnitId = default(string);
				int hordeIndex = ((int) (gameMap.hordeSetIndex) );
				// hordeSetIndex chooses the ZOMBIE_DRONES entry and must lie within that table.
				global::haxe.root.Array<object> drones = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::model.component.spawn.HordeSpawnerComponent.ZOMBIE_DRONES[hordeIndex]) ))) );

				int index = ((int) (0) );
				double _this46 = this.m_parentAI.physics.space.rng.random();
				int count = drones.length;
				double ret = ( _this46 * ((double) (count) ) );
				index = ((int) (ret) );
				newUnitId = global::haxe.lang.Runtime.toString(drones[index]);
				this.spawnWithWorldTemplateID(newUnitId, ((global::haxe.ds.StringMap) (@params) ), ((global::math.Vec2D) (pos) ), ((double) (rotation) ));
			}
		}
		
		
		/// <summary>
		/// Adds this ability's resources to deps and returns the first error as Result.Error, or
		/// Nothing.Success otherwise.
		/// </summary>
		public override global::model.Result getResourceDependencies(global::utils.StringSet deps) {
			unchecked {
				global::model.Result superResult = base.getResourceDependencies(deps);
				// An error from the base is rewrapped and returned before this class adds
				// anything.
				switch (superResult.index) {
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(((object[]) (((global::model.Result) (superResult) ).@params) )[0]);
						return global::model.Result.Error(msg);
					}
					
					
					case 1:
					{
						break;
					}
					
				}
				
				// Only a set spawnItem adds to deps, and not in drone mode. Team and drone picks
				// made at run time are not collected here.
				if ( ! (( this.spawnItem == default(string) )) ) {
					if ( ! (this.isSpawningDrones) ) {
						global::model.Result result = global::model.entity.ModelEntity.getResourceDependencies(this.spawnItem, this.worldTemplateParams, deps);
						switch (result.index) {
							case 0:
							{
								string msg1 = global::haxe.lang.Runtime.toString(((object[]) (((global::model.Result) (result) ).@params) )[0]);
								return global::model.Result.Error(msg1);
							}
							
							
							case 1:
							{
								break;
							}
							
						}
						
					}
					
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Numeric setter for the four numeric fields, matched by hash. Values arrive as double and
		/// the int fields truncate on cast, so 2.9 stores 2. Other hashes go to the base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				#line 47 "model/component/ai/ability/SpawnerAbilityComponent.hx"
				switch (hash) {
					case 25697016:
					{
						this.randomizedOffsetRadius = ((double) (value) );
						return value;
					}
					
					
					case 245231925:
					{
						this.maximumEntitiesAtOnce = ((int) (value) );
						return value;
					}
					
					
					case 1768235198:
					{
						this.numSpawns = ((int) (value) );
						return value;
					}
					
					
					case 746287433:
					{
						this.spawnLevel = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1899884032:
				{
					this.m_teamUnits = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 494548830:
				{
					this.localOffset = ((global::math.Vec2D) (((global::math.Vec2D) (value) )) );
					return value;
				}
				
				
				case 25697016:
				{
					this.randomizedOffsetRadius = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1042451207:
				{
					this.spawnTargets = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 528478209:
				{
					this.shouldLinkedEntityDieWithParent = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case 2124004308:
				{
					this.linkType = ((global::model.component.ai.ability.LinkType) (((global::model.component.ai.ability.LinkType) (value) )) );
					return value;
				}
				
				
				case 245231925:
				{
					this.maximumEntitiesAtOnce = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 742868784:
				{
					this.unitsToExclude = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 2018448514:
				{
					this.spawnFromTeam = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case 613909580:
				{
					this.isSpawningDrones = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case 746287433:
				{
					this.spawnLevel = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 620762386:
				{
					this.worldTemplateParams = ((global::haxe.ds.StringMap) (((global::haxe.ds.StringMap) (value) )) );
					return value;
				}
				
				
				case 1768235198:
				{
					this.numSpawns = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 625658094:
				{
					this.spawnItem = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// A method hash returns a Closure bound to this instance, a field hash returns the field's
		/// current value, and any other hash goes to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 23229837:
				{
					return new global::haxe.lang.Closure(this, "getResourceDependencies", 23229837);
				}
				
				
				case 433671005:
				{
					return new global::haxe.lang.Closure(this, "spawnDrone", 433671005);
				}
				
				
				case 1337830240:
				{
					return new global::haxe.lang.Closure(this, "handleItemSpawn", 1337830240);
				}
				
				
				case 1385591462:
				{
					return new global::haxe.lang.Closure(this, "spawnWithWorldTemplateID", 1385591462);
				}
				
				
				case 599245526:
				{
					return new global::haxe.lang.Closure(this, "onExecute", 599245526);
				}
				
				
				case 82038934:
				{
					return new global::haxe.lang.Closure(this, "validate", 82038934);
				}
				
				
				case 138177220:
				{
					return new global::haxe.lang.Closure(this, "readyToStart", 138177220);
				}
				
				
				case 1899884032:
				{
					return this.m_teamUnits;
				}
				
				
				case 494548830:
				{
					return this.localOffset;
				}
				
				
				case 25697016:
				{
					return this.randomizedOffsetRadius;
				}
				
				
				case 1042451207:
				{
					return this.spawnTargets;
				}
				
				
				case 528478209:
				{
					return this.shouldLinkedEntityDieWithParent;
				}
				
				
				case 2124004308:
				{
					return this.linkType;
				}
				
				
				case 245231925:
				{
					return this.maximumEntitiesAtOnce;
				}
				
				
				case 742868784:
				{
					return this.unitsToExclude;
				}
				
				
				case 2018448514:
				{
					return this.spawnFromTeam;
				}
				
				
				case 613909580:
				{
					return this.isSpawningDrones;
				}
				
				
				case 746287433:
				{
					return this.spawnLevel;
				}
				
				
				case 620762386:
				{
					return this.worldTemplateParams;
				}
				
				
				case 1768235198:
				{
					return this.numSpawns;
				}
				
				
				case 625658094:
				{
					return this.spawnItem;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric getter matching __hx_setField_f; the int fields widen to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 25697016:
				{
					return this.randomizedOffsetRadius;
				}
				
				
				case 245231925:
				{
					return this.maximumEntitiesAtOnce;
				}
				
				
				case 1768235198:
				{
					return this.numSpawns;
				}
				
				
				case 746287433:
				{
					return this.spawnLevel;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// The four overridden methods go through Runtime.slowCallField, while the three virtual
		/// methods declared here are called directly with converted dynargs. Those methods are
		/// void, so the call returns null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 599245526:
				case 138177220:
				case 82038934:
				case 23229837:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 433671005:
				{
					this.spawnDrone(((global::model.component.gamemap.GameMapComponent) (((global::model.component.gamemap.GameMapComponent) (dynargs[0]) )) ), ((global::haxe.ds.StringMap) (((global::haxe.ds.StringMap) (dynargs[1]) )) ), ((global::math.Vec2D) (((global::math.Vec2D) (dynargs[2]) )) ), global::haxe.lang.Runtime.toDouble(dynargs[3]));
					break;
				}
				
				
				case 1385591462:
				{
					this.spawnWithWorldTemplateID(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.ds.StringMap) (((global::haxe.ds.StringMap) (dynargs[1]) )) ), ((global::math.Vec2D) (((global::math.Vec2D) (dynargs[2]) )) ), global::haxe.lang.Runtime.toDouble(dynargs[3]));
					break;
				}
				
				
				case 1337830240:
				{
					this.handleItemSpawn(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::math.Vec2D) (((global::math.Vec2D) (dynargs[1]) )) ), ((bool) (global::haxe.lang.Runtime.toBool(((object) (dynargs[2]) ))) ), ((global::model.component.gamemap.GameMapComponent) (((global::model.component.gamemap.GameMapComponent) (dynargs[3]) )) ), global::haxe.lang.Runtime.toDouble(dynargs[4]));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Pushes this class's field names before the base adds its own, so this class's names come
		/// first.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_teamUnits");
			baseArr.push("localOffset");
			baseArr.push("randomizedOffsetRadius");
			baseArr.push("spawnTargets");
			baseArr.push("shouldLinkedEntityDieWithParent");
			baseArr.push("linkType");
			baseArr.push("maximumEntitiesAtOnce");
			baseArr.push("unitsToExclude");
			baseArr.push("spawnFromTeam");
			baseArr.push("isSpawningDrones");
			baseArr.push("spawnLevel");
			baseArr.push("worldTemplateParams");
			baseArr.push("numSpawns");
			baseArr.push("spawnItem");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
