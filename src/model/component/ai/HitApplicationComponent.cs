/*
 * Applies one configured hit to a target entity: a collision-group filter, procs on the attacker,
 * then accuracy, dodge and critical rolls, procs on the target, and finally damage, heal, life
 * leech, particle events and an optional damage-over-time effect. apply drives this sequence and
 * calls canApply, checkDodge and handleProcs in turn. handleProcs calls applyProc for each proc
 * that wins its roll. applyProc finds the proc's IProcComponent and applies it directly, or lets
 * the target's MobAIComponent apply it to abilities. Every random check in one apply call draws
 * from the target space's shared RNG, so the order of the checks decides which value each roll
 * gets.
 */
namespace model.component.ai {
    using System;

/// <summary>
/// The public fields near the end of the class hold the hit's configuration. The class also
/// implements IProcComponent through canApply, apply and getDurationForFX, so the same component
/// can be run as a proc by another hit's applyProc.
/// </summary>
public sealed class HitApplicationComponent : ModelComponent, global::continuation.Async, global::haxe.lang.IHxObject, IResourceDependency, global::model.component.ai.procs.IProcComponent {
    /// <summary>
    /// Builds an instance without setting the field defaults or running the base initializer, so
    /// fields keep CLR zero values (accuracy 0, canBeDodged false) until they are assigned;
    /// __hx_createEmpty uses this path.
    /// </summary>
    public HitApplicationComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
    }
    
    /// <summary>
    /// The normal constructor routes through __hx_ctor_model_component_ai_HitApplicationComponent,
    /// which sets every field default before running the base initializer.
    /// </summary>
    public HitApplicationComponent() : base(global::haxe.lang.EmptyObject.EMPTY) { unchecked {
        {
            global::model.component.ai.HitApplicationComponent.__hx_ctor_model_component_ai_HitApplicationComponent(this);
        }
    }}
    
    /// <summary>
    /// Builds the reflection metadata record: one metadata object per field, each with a fixed set
    /// of empty slots, gathered under a single field table that __meta__ then wraps. It also fills
    /// the shared list of building collision groups.
    /// </summary>
    static HitApplicationComponent() {
        object damageMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[3], new int[0], new double[0]);
        object healMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[3], new int[0], new double[0]);
        object critChanceMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
        object critMultiplierMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
        object accuracyMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[3], new int[0], new double[0]);
        object damageTypeMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
        object collisionGroupsMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
        object collisionGroupExcludesMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
        object procsMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[3], new int[0], new double[0]);
        object selfProcsMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[3], new int[0], new double[0]);
        object particleMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
        object killParticleMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
        object critParticleMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
        object critParticleOverrideMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
        object particleScaleWithCameraMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
        object particleOffsetMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
        object particleFollowsTargetMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
        object particleRotateMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
        object dotDPSMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[3], new int[0], new double[0]);
        object dotDurationMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[3], new int[0], new double[0]);
        object dotEquivalenceClassMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
        object dotEquivalencePriorityMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
        object dotParticleMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
        object lifeLeechMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[3], new int[0], new double[0]);
        object ignoreArmorMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[3], new int[0], new double[0]);
        object canBeDodgedMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
        object buildingDamageMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[3], new int[0], new double[0]);
        // Keys are field hashes in ascending order, and each metadata object sits at the same
        // position as its field's hash; the setter switch confirms, for example, 1062403 for
        // buildingDamage. Adding a field means inserting both entries at matching positions.
        object fieldsMeta = new global::haxe.lang.DynamicObject(new int[]{1062403, 34438956, 42689777, 96386542, 172286144, 185388205, 315780591, 501518447, 752196731, 839587934, 844778581, 851797199, 885592777, 969058308, 986660605, 1057640166, 1084682561, 1158359336, 1217387549, 1226720269, 1439056505, 1494617600, 1821457990, 1822784213, 1844716134, 2084853607, 2143618617}, new object[]{buildingDamageMeta, critParticleOverrideMeta, selfProcsMeta, critChanceMeta, critParticleMeta, particleFollowsTargetMeta, dotParticleMeta, damageMeta, critMultiplierMeta, dotDPSMeta, dotEquivalenceClassMeta, particleScaleWithCameraMeta, damageTypeMeta, killParticleMeta, dotDurationMeta, collisionGroupExcludesMeta, particleRotateMeta, healMeta, procsMeta, ignoreArmorMeta, particleOffsetMeta, canBeDodgedMeta, particleMeta, lifeLeechMeta, collisionGroupsMeta, dotEquivalencePriorityMeta, accuracyMeta}, new int[0], new double[0]);
        __meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[0], new double[0]);
        // apply uses these group names to decide whether the target counts as a building, in which
        // case buildingDamage replaces damage.
        BUILDING_COLLISION_GROUPS = new global::haxe.root.Array<object>(new object[]{"wall", "human_building"});
    }
    
    /// <summary>
    /// Sets defaults so that an unconfigured hit does nothing harmful: zero damage, heal and crit
    /// chance, full accuracy, a multiplier of one, and no particles, groups or procs. The base
    /// ModelComponent initializer runs last, after every field has its value.
    /// </summary>
    public static void __hx_ctor_model_component_ai_HitApplicationComponent(global::model.component.ai.HitApplicationComponent __temp_me328) { unchecked {
        __temp_me328.buildingDamage = 0;
        __temp_me328.canBeDodged = true;
        __temp_me328.ignoreArmor = false;
        __temp_me328.lifeLeech = ((double) (0) );
        __temp_me328.dotParticle = default(string);
        __temp_me328.dotEquivalencePriority = 0;
        __temp_me328.dotEquivalenceClass = default(string);
        // A duration of -1 is still passed to applyDoT as a present value, not as an absent one;
        // what the DoT does with it is up to HitpointsComponent.
        __temp_me328.dotDuration = ((double) (-1) );
        // Zero leaves the DoT branch in apply off, because that branch needs a nonzero dotDPS.
        __temp_me328.dotDPS = ((double) (0) );
        __temp_me328.particleRotate = false;
        __temp_me328.particleFollowsTarget = false;
        __temp_me328.particleOffset = default(global::math.Vec3D);
        // Defaults to true, so particles scale with the camera unless the configuration turns this
        // off.
        __temp_me328.particleScaleWithCamera = true;
        __temp_me328.critParticleOverride = false;
        __temp_me328.critParticle = default(string);
        __temp_me328.killParticle = default(string);
        __temp_me328.particle = default(string);
        __temp_me328.collisionGroupExcludes = default(global::haxe.root.Array<object>);
        __temp_me328.collisionGroups = default(global::haxe.root.Array<object>);
        __temp_me328.damageType = DamageType.Normal;
        // With accuracy at 1.0, apply skips the hit roll entirely, because the roll only runs when
        // accuracy is below 1, and no RNG value is drawn.
        __temp_me328.accuracy = ((double) (1.0) );
        // A multiplier of 1.0 leaves crit amounts equal to the normal ones. Crit particles and
        // proc chances can still differ on a crit.
        __temp_me328.critMultiplier = ((double) (1.0) );
        __temp_me328.critChance = ((double) (0) );
        __temp_me328.heal = 0;
        __temp_me328.damage = 0;
        // The base initializer runs after the field defaults, so anything it does can already see
        // them.
        ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me328);
    }}
    
    /// <summary>
    /// Hides the base class's static member of the same name and reports version 0 for this class.
    /// </summary>
    public static new int ___deflatable_version() { unchecked {
        return 0;
    }}
    
    
    /// <summary>
    /// Reflective creation that skips defaults; the caller is expected to set fields through
    /// __hx_setField afterwards.
    /// </summary>
    new public static object __hx_createEmpty() { unchecked {
        return new global::model.component.ai.HitApplicationComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
    }}
    
    
    /// <summary>
    /// Ignores the argument array and runs the full default constructor.
    /// </summary>
    new public static object __hx_create(global::haxe.root.Array arr) { unchecked {
        return new global::model.component.ai.HitApplicationComponent();
    }}
    
    
    /// <summary>
    /// Declares that this component needs a ModdableComponent on the same entity. A new array is
    /// built on each call.
    /// </summary>
    public override global::haxe.root.Array<object> getDependencies() { unchecked {
        return new global::haxe.root.Array<object>(new object[]{typeof(global::model.component.property.ModdableComponent)});
    }}
    
    
    /// <summary>
    /// Adds each non-null particle name (hit, kill, crit and DoT) to the set. m_count is
    /// incremented only when the key is new, so it matches the number of distinct names. Example:
    /// particle and critParticle both "spark" adds one entry and raises the count by one. The
    /// method always returns success.
    /// </summary>
    public Result getResourceDependencies(global::utils.StringSet deps) { unchecked {
        // The null test uses Runtime.valEq on the string, matching how the other particle fields
        // are tested below.
        if (!(global::haxe.lang.Runtime.valEq(particle, default(string)))) {
            string particle1 = this.particle;
            
            if (!(deps.m_map.exists(particle1))) {
                deps.m_count++;
                deps.m_map.@set(particle1, 0);
            }
        }
        if (!(global::haxe.lang.Runtime.valEq(killParticle, default(string)))) {
            string particle2 = this.killParticle;
            
            if (!(deps.m_map.exists(particle2))) {
                deps.m_count++;
                deps.m_map.@set(particle2, 0);
            }
        }
        if (!(global::haxe.lang.Runtime.valEq(critParticle, default(string)))) {
            string particle3 = this.critParticle;
            
            if (!(deps.m_map.exists(particle3))) {
                deps.m_count++;
                deps.m_map.@set(particle3, 0);
            }
        }
        if (!(global::haxe.lang.Runtime.valEq(dotParticle, default(string)))) {
            string particle4 = this.dotParticle;
            
            if (!(deps.m_map.exists(particle4))) {
                deps.m_count++;
                deps.m_map.@set(particle4, 0);
            }
        }
        return Nothing.Success;
    }}
    
    
    /// <summary>
    /// Checks every ProcDef in procs and then in selfProcs against ModelEntity.validateByID. It
    /// returns the message of the first failure, or null when every entry passes or both lists are
    /// null. Result index 0 carries the error text in params[0]; any other index counts as a pass.
    /// </summary>
    public string validate() { unchecked {
        if (this.procs != default(global::haxe.root.Array<object>)) {
            int index = 0;
            
            global::haxe.root.Array<object> procList = this.procs;
            
            while ((index < procList.length)) {
                ProcDef proc = ((ProcDef) (procList[index]) );
                
                index++;
                
                Result validation = global::model.entity.ModelEntity.validateByID(proc.id, proc.@params);
                
                // Only the error case exits; a successful validation falls through to the next
                // entry.
                switch (validation.index) {
                    case 0:
                    {
                        return global::haxe.lang.Runtime.toString(validation.@params[0]);
                    }
                }
            }
        }
        // Self procs are validated only after all target procs have passed, so an error in procs
        // hides any error in selfProcs.
        if (this.selfProcs != default(global::haxe.root.Array<object>)) {
            int selfIndex = 0;
            
            global::haxe.root.Array<object> selfProcList = this.selfProcs;
            
            while ((selfIndex < selfProcList.length)) {
                ProcDef proc1 = ((ProcDef) (selfProcList[selfIndex]) );
                
                selfIndex++;
                
                Result selfValidation = global::model.entity.ModelEntity.validateByID(proc1.id, proc1.@params);
                
                switch (selfValidation.index) {
                    case 0:
                    {
                        return global::haxe.lang.Runtime.toString(selfValidation.@params[0]);
                    }
                }
            }
        }
        return default(string);
    }}
    
    
    /// <summary>
    /// Resolves a proc id and its parameters to a shared proc entity and tries to apply that
    /// entity's IProcComponent to the target behind phys. It returns NotApplied,
    /// NewlyApplied(duration) or AlreadyApplied(duration), and forwards any error from the calls it
    /// makes as Result.Error with the same message.
    /// </summary>
    public Result applyProc(string proc, global::haxe.ds.StringMap @params, global::model.component.physics.PhysicsComponent phys, global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility) { unchecked {
        double procDuration = ((double) (-1) );
        
        bool newlyAdded = default(bool);
        
        bool foundProcHandler = default(bool);
        
        global::model.entity.ModelEntity procProxy = default(global::model.entity.ModelEntity);
        
        // getSingleton maps the id and parameters to one proc entity; an error here ends the call
        // before any component lookup.
        Result singleton = global::model.entity.ModelEntity.getSingleton(proc, @params);
        
        switch (singleton.index) {
            case 0:
            {
                return Result.Error(global::haxe.lang.Runtime.toString(singleton.@params[0]));
            }
            
            
            case 1:
            {
                global::model.entity.ModelEntity proc1 = ((global::model.entity.ModelEntity) (singleton.@params[0]) );
                
                procProxy = proc1;
            }
            
            
            break;
        }
        global::System.Type procType = typeof(global::model.component.ai.procs.IProcComponent);
        
        global::model.component.ai.procs.IProcComponent procComp = null;
        
        // This lookup pattern recurs throughout the class: read the entity's component type map
        // first and fall back to getComponent_ when the type is not cached.
        if (procProxy.m_componentTypeMap.exists(procType)) {
            procComp = ((global::model.component.ai.procs.IProcComponent) ((ModelComponent) (procProxy.m_componentTypeMap.@get(procType).value)) );
        }
        else {
            procComp = ((global::model.component.ai.procs.IProcComponent) (procProxy.getComponent_<object>(procType)) );
        }
        
        // With no IProcComponent on the proc entity, procDuration stays at -1 and no handler is
        // recorded, so the call ends with NotApplied.
        if (procComp != default(global::model.component.ai.procs.IProcComponent)) {
            bool canApply = default(bool);
            
            // canApply is asked about the target entity, with the attacker and ability passed
            // through unchanged.
            Result canApplyResult = procComp.canApply(phys.entity, source, sourceAbility);
            
            switch (canApplyResult.index) {
                case 0:
                {
                    return Result.Error(global::haxe.lang.Runtime.toString(canApplyResult.@params[0]));
                }
                
                
                case 1:
                {
                    bool canApply1 = global::haxe.lang.Runtime.toBool(canApplyResult.@params[0]);
                    
                    canApply = canApply1;
                }
                
                
                break;
            }
            if (canApply) {
                bool applied = default(bool);
                
                Result applyResult = procComp.apply(phys.entity, source, sourceAbility);
                
                switch (applyResult.index) {
                    case 0:
                    {
                        return Result.Error(global::haxe.lang.Runtime.toString(applyResult.@params[0]));
                    }
                    
                    
                    case 1:
                    {
                        bool applied1 = global::haxe.lang.Runtime.toBool(applyResult.@params[0]);
                        
                        applied = applied1;
                    }
                    
                    
                    break;
                }
                // When apply returns false, newlyAdded and foundProcHandler stay false, but
                // procDuration is still read just below. A duration of 0 or more then gives
                // AlreadyApplied(duration) instead of NotApplied.
                if (applied) {
                    newlyAdded = true;
                    
                    foundProcHandler = true;
                }
                // Example: a proc whose apply succeeds and whose getDurationForFX returns 3 ends
                // as NewlyApplied(3).
                procDuration = procComp.getDurationForFX();
            }
            else {
                // When the proc cannot apply to the target directly, the target's MobAIComponent,
                // if it has one, gets the chance to apply it to the target's abilities.
                global::System.Type mobAIType = typeof(MobAIComponent);
                
                global::model.entity.ModelEntity physEntity = phys.entity;
                
                MobAIComponent mobAI = null;
                
                if (physEntity.m_componentTypeMap.exists(mobAIType)) {
                    mobAI = ((MobAIComponent) ((ModelComponent) (physEntity.m_componentTypeMap.@get(mobAIType).value)) );
                }
                else {
                    mobAI = ((MobAIComponent) (physEntity.getComponent_<object>(mobAIType)) );
                }
                
                if (mobAI != default(MobAIComponent)) {
                    AbilityProcResult res = AbilityProcResult.NotApplied;
                    
                    Result abilityResult = mobAI.applyProcToAbilities(procComp);
                    
                    switch (abilityResult.index) {
                        case 0:
                        {
                            return Result.Error(global::haxe.lang.Runtime.toString(abilityResult.@params[0]));
                        }
                        
                        
                        case 1:
                        {
                            AbilityProcResult res1 = ((AbilityProcResult) (((int) (abilityResult.@params[0]) )) );
                            
                            res = res1;
                        }
                        
                        
                        break;
                    }
                    // NotApplied leaves everything unset. NewlyApplied and AlreadyApplied both
                    // record the FX duration and a handler, and only NewlyApplied marks the proc
                    // as new.
                    switch (res) {
                        case AbilityProcResult.NotApplied:
                        {
                            break;
                        }
                        
                        
                        case AbilityProcResult.NewlyApplied:
                        {
                            procDuration = procComp.getDurationForFX();
                            
                            newlyAdded = true;
                            
                            foundProcHandler = true;
                            
                            break;
                        }
                        
                        
                        case AbilityProcResult.AlreadyApplied:
                        {
                            procDuration = procComp.getDurationForFX();
                            
                            foundProcHandler = true;
                            
                            break;
                        }
                    }
                }
            }
        }
        // NotApplied requires both a negative duration and no handler. Example: a handler found
        // with duration -1 still returns AlreadyApplied(-1) or NewlyApplied(-1), and handleProcs
        // then skips the FX event because the duration is not positive.
        if ((procDuration < 0) && (!(foundProcHandler))) {
            return Result.Success(ApplyProcResult.NotApplied);
        }
        return Result.Success(newlyAdded ? ApplyProcResult.NewlyApplied(procDuration) : ApplyProcResult.AlreadyApplied(procDuration));
    }}
    
    
    /// <summary>
    /// Decides whether the hit may land on entity. The entity needs a PhysicsComponent whose body
    /// carries every bit of the collisionGroups mask, and no bit of the collisionGroupExcludes
    /// mask. The attacker and ability arguments are not used.
    /// </summary>
    public Result canApply(global::model.entity.ModelEntity entity, global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility) { unchecked {
        global::System.Type physType = typeof(global::model.component.physics.PhysicsComponent);
        
        global::model.component.physics.PhysicsComponent phys = null;
        
        if (entity.m_componentTypeMap.exists(physType)) {
            phys = ((global::model.component.physics.PhysicsComponent) ((ModelComponent) (entity.m_componentTypeMap.@get(physType).value)) );
        }
        else {
            phys = ((global::model.component.physics.PhysicsComponent) (entity.getComponent_<object>(physType)) );
        }
        
        // Entities without physics are refused with Success(false), not with an error.
        if (phys == default(global::model.component.physics.PhysicsComponent)) {
            return Result.Success(false);
        }
        // By the end of this block gotGroupMatch is true only when required groups are set and the
        // body lacks one of them, so it works as a rejection flag.
        bool gotGroupMatch = (this.collisionGroups != null);
        
        if (gotGroupMatch) {
            bool groupFound = false;
            
            long mask = global::model.component.physics.PhysicsCollisionBits.getMask(this.collisionGroups);
            
            {
                long collisionGroup = ((long) (phys.body.collisionGroup) );
                
                // Every required bit must be present. Example: mask 0b0110 with group 0b0111 gives
                // 0b0110, which equals the mask, so the groups match; group 0b0100 gives 0b0100,
                // which does not, so the hit is rejected.
                groupFound = (((long) (((long) (collisionGroup) & ((long) (mask) )) ) ) == ((long) (mask) ));
            }
            
            bool notFound = !(groupFound);
            
            gotGroupMatch = notFound;
        }
        bool gotExcludeMatch = false;
        
        // Excludes are checked only when the required-groups test has not already rejected. A null
        // collisionGroups skips straight to this check.
        if ((!(gotGroupMatch)) && (this.collisionGroupExcludes != null)) {
            long mask1 = global::model.component.physics.PhysicsCollisionBits.getMask(this.collisionGroupExcludes);
            
            // A single shared bit rejects the hit. Example: exclude mask 0b1000 with group 0b1001
            // gives 0b1000, which is nonzero, so the hit is refused.
            if (!(((long) (((long) (((long) (phys.body.collisionGroup) ) & ((long) (mask1) )) ) ) == 0))) {
                gotExcludeMatch = true;
            }
        }
        bool rejected = gotGroupMatch || gotExcludeMatch;
        
        if (rejected) {
            return Result.Success(false);
        }
        return Result.Success(true);
    }}
    
    
    /// <summary>
    /// When this hit runs as a proc, the zero duration means applyProc reports NewlyApplied(0) or
    /// AlreadyApplied(0) once canApply passes. handleProcs only posts an FX event for a positive
    /// duration, so proc.fx.duration must supply one.
    /// </summary>
    public double getDurationForFX() { unchecked {
        return ((double) (0) );
    }}
    
    
    /// <summary>
    /// Runs the full hit in a fixed order. It returns Success(true) when the hit lands, even if the
    /// target dies or disappears partway through, and Success(false) when the target is dead,
    /// refused, missed or dodges. Proc errors are returned as Result.Error.
    /// </summary>
    public Result apply(global::model.entity.ModelEntity entity, global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility) { unchecked {
        // A null or non-Awake target logs a warning with the call-site details and counts as a
        // miss, with no RNG draws.
        if ((entity == default(global::model.entity.ModelEntity)) || (entity.state != global::model.entity.EntityState.Awake)) {
            object details = null;
            
            global::logging.Logging.getLogger(default(string)).log(global::logging.Level.WARNING, "Called HitApplicationComponent.apply on a dead entity", details, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"apply", "model.component.ai.HitApplicationComponent", "HitApplicationComponent.hx"}, new int[]{1981972957}, new double[]{((double) (233) )}));
            return Result.Success(false);
        }
        bool gotCanApply = false;
        
        Result canApplyResult = this.canApply(entity, source, sourceAbility);
        
        switch (canApplyResult.index) {
            case 0:
            {
                return Result.Error(global::haxe.lang.Runtime.toString(canApplyResult.@params[0]));
            }
            
            
            case 1:
            {
                bool gotCanApply1 = global::haxe.lang.Runtime.toBool(canApplyResult.@params[0]);
                
                gotCanApply = gotCanApply1;
            }
            
            
            break;
        }
        // The collision-group filter runs before any roll, so a refused hit uses up no random
        // values.
        if (!(gotCanApply)) {
            return Result.Success(false);
        }
        global::System.Type physType = typeof(global::model.component.physics.PhysicsComponent);
        
        global::model.component.physics.PhysicsComponent phys = null;
        
        if (entity.m_componentTypeMap.exists(physType)) {
            phys = ((global::model.component.physics.PhysicsComponent) ((ModelComponent) (entity.m_componentTypeMap.@get(physType).value)) );
        }
        else {
            phys = ((global::model.component.physics.PhysicsComponent) (entity.getComponent_<object>(physType)) );
        }
        
        // The target space's RNG is shared, so each draw below shifts the values seen by later
        // checks; reordering the checks changes outcomes for the same seed.
        global::utils.RNG rng = phys.space.rng;
        
        // Self procs fire on the attacker before the accuracy roll, so they trigger even when the
        // hit then misses or is dodged. They are rolled with crit set to false and only when the
        // attacker is still Awake.
        if ((this.selfProcs != null) && (source != default(global::model.entity.ModelEntity))) {
            if (source.state == global::model.entity.EntityState.Awake) {
                global::model.component.physics.PhysicsComponent phys1 = null;
                
                if (source.m_componentTypeMap.exists(physType)) {
                    phys1 = ((global::model.component.physics.PhysicsComponent) ((ModelComponent) (source.m_componentTypeMap.@get(physType).value)) );
                }
                else {
                    phys1 = ((global::model.component.physics.PhysicsComponent) (source.getComponent_<object>(physType)) );
                }
                
                this.handleProcs(this.selfProcs, phys1, source, sourceAbility, false, rng);
                
                // A self proc can remove the target's entity from its physics component; the hit
                // then stops and reports a miss.
                if (phys.entity == default(global::model.entity.ModelEntity)) {
                    return Result.Success(false);
                }
            }
        }
        // The miss roll needs accuracy below 1 and canBeDodged; a hit that cannot be dodged always
        // passes this step.
        if ((this.accuracy < ((double) (1) )) && this.canBeDodged) {
            double roll = rng.random();
            
            // Example: with accuracy 0.8, a roll of 0.85 misses and a roll of 0.5 goes on to the
            // dodge check.
            if (((double) (roll) ) >= this.accuracy) {
                return Result.Success(false);
            }
        }
        global::model.entity.ModelEntity targetEntity = phys.entity;
        
        global::System.Type hpType = typeof(HitpointsComponent);
        
        HitpointsComponent target = null;
        
        if (targetEntity.m_componentTypeMap.exists(hpType)) {
            target = ((HitpointsComponent) ((ModelComponent) (targetEntity.m_componentTypeMap.@get(hpType).value)) );
        }
        else {
            target = ((HitpointsComponent) (targetEntity.getComponent_<object>(hpType)) );
        }
        
        // A successful dodge sends a "dodge" trigger to the target's AI, when it has one, and
        // counts as a miss. Targets without a HitpointsComponent cannot dodge.
        if ((target != null) && this.checkDodge(target, rng)) {
            if (phys.ai != null) {
                phys.ai.sendTrigger(new global::haxe.root.Array<object>(new object[]{"dodge"}));
            }
            return Result.Success(false);
        }
        bool doCrit = false;
        
        // The crit roll is drawn only when critChance is positive. Example: critChance 0.25 with a
        // roll of 0.1 makes this a crit.
        if (((double) (this.critChance) ) > 0) {
            doCrit = ((double) (rng.random()) ) < ((double) (this.critChance) );
        }
        // Target procs are rolled with the crit flag, so their chanceOnCrit values apply on crits.
        // An error here ends the hit before any damage is dealt.
        Result procsResult = this.handleProcs(this.procs, phys, source, sourceAbility, doCrit, rng);
        
        switch (procsResult.index) {
            case 0:
            {
                return Result.Error(global::haxe.lang.Runtime.toString(procsResult.@params[0]));
            }
        }
        // If a proc has already put the target out of the Awake state, the hit counts as landed
        // but deals no damage, heal or particles.
        if (entity.state != global::model.entity.EntityState.Awake) {
            return Result.Success(true);
        }
        // A target without hit points gets procs only; particles, damage and DoT are all skipped,
        // yet the hit still reports true.
        if (target != null) {
            bool hitBuilding = false;
            
            double amount = ((double) (this.damage) );
            
            // buildingDamage replaces damage only when it is positive and the body is in at least
            // one building group.
            if (this.buildingDamage > 0) {
                bool isBuilding = false;
                
                long mask = global::model.component.physics.PhysicsCollisionBits.getMask(global::model.component.ai.HitApplicationComponent.BUILDING_COLLISION_GROUPS);
                
                {
                    long collisionGroup = ((long) (phys.body.collisionGroup) );
                    
                    // Any single building bit is enough here, unlike canApply's required groups.
                    // Example: a body in "wall" only still counts as a building.
                    isBuilding = (!(((long) (((long) (collisionGroup) & ((long) (mask) )) ) ) == 0));
                }
                if (isBuilding) {
                    amount = ((double) (this.buildingDamage) );
                    
                    hitBuilding = true;
                }
            }
            // The heal is negated so it can later go through takeDamage as a negative amount;
            // crits scale it as well. Example: heal 5 with critMultiplier 2 gives realHeal -10.
            double realHeal = -((double) (this.heal) );
            
            if (doCrit) {
                realHeal = ((double) (realHeal) ) * this.critMultiplier;
                
                // Example: damage 10 with critMultiplier 1.5 on a crit gives amount 15.
                amount = ((double) (amount) ) * this.critMultiplier;
            }
            // Life leech needs an Awake attacker, a positive lifeLeech and a positive
            // crit-adjusted amount. It is computed before dodge-free damage is dealt and does not
            // depend on the target's armor.
            if ((((source != default(global::model.entity.ModelEntity)) && (source.state == global::model.entity.EntityState.Awake)) && (((double) (this.lifeLeech) ) > 0)) && (((double) (amount) ) > 0)) {
                HitpointsComponent sourceHP = null;
                
                if (source.m_componentTypeMap.exists(hpType)) {
                    sourceHP = ((HitpointsComponent) ((ModelComponent) (source.m_componentTypeMap.@get(hpType).value)) );
                }
                else {
                    sourceHP = ((HitpointsComponent) (source.getComponent_<object>(hpType)) );
                }
                
                int life = 0;
                
                // The leech is rounded up. Example: lifeLeech 0.1 on amount 15 gives ceil(1.5) =
                // 2, which is passed to the attacker as -2 TRUE_DAMAGE.
                double leech = global::System.Math.Ceiling(((double) (((double) (this.lifeLeech) ) * ((double) (amount) )) ));
                
                life = ((int) (leech) );
                
                // The Null<bool> is built with no value, and TRUE_DAMAGE is used regardless of
                // this hit's damageType.
                sourceHP.takeDamage(-life, source, sourceAbility, default(bool), new global::haxe.lang.Null<bool>(default(bool), false), DamageType.TRUE_DAMAGE);
            }
            // The attacker's leech can lead to the target's physics losing its entity; when that
            // happens the hit ends as landed, with no particles or damage.
            if (phys.entity == default(global::model.entity.ModelEntity)) {
                return Result.Success(true);
            }
            // The kill check uses the amount truncated to int and the ignoreArmor flag, the same
            // inputs the main takeDamage call gets below.
            bool killingAttack = target.damageWouldKillTarget(((int) (amount) ), this.ignoreArmor);
            
            string useParticle = default(string);
            
            if (killingAttack && (!(global::haxe.lang.Runtime.valEq(this.killParticle, default(string))))) {
                useParticle = this.killParticle;
            }
            else {
                useParticle = this.particle;
            }
            // The main particle appears unless the hit is a crit and critParticleOverride is set.
            // Example: a crit with the override on and a critParticle set shows only the crit
            // particle.
            bool spawnParticle = ((!(global::haxe.lang.Runtime.valEq(useParticle, default(string)))) && ((!(doCrit)) || (!(this.critParticleOverride))));
            
            if (spawnParticle) {
                global::model.events.ParticleEffectEvent @event;
                
                // A following particle attaches to the target entity with the offset. Otherwise it
                // is placed relative to the body's position and may be rotated with it.
                if (this.particleFollowsTarget) {
                    @event = global::model.events.ParticleEffectEvent.alloc(this.particleOffset, phys.entity, useParticle, new global::haxe.lang.Null<bool>(this.particleScaleWithCamera, true), default(global::haxe.lang.Null<bool>));
                }
                else {
                    @event = global::model.events.ParticleEffectEvent.allocRelativeToPosition(phys, this.particleOffset, useParticle, this.particleRotate, new global::haxe.lang.Null<bool>(this.particleScaleWithCamera, true), default(global::haxe.lang.Null<bool>));
                }
                
                // The event is appended to the target entity's singly linked event queue and
                // stamped with its current updateStamp. Clearing next first makes the new event
                // the end of the list.
                global::model.entity.ModelEntity entity1 = phys.entity;
                
                @event.stamp = entity1.updateStamp;
                
                @event.next = null;
                
                if (entity1.m_eventsTail == null) {
                    entity1.m_eventsHead = entity1.m_eventsTail = @event;
                }
                else {
                    entity1.m_eventsTail.next = @event;
                    
                    entity1.m_eventsTail = @event;
                }
            }
            if (doCrit && (!(global::haxe.lang.Runtime.valEq(this.critParticle, default(string))))) {
                // The crit particle is placed at the body's 2D position, with x as x and y as z,
                // at height 0. No entity is attached, so it does not follow the target.
                global::model.events.ParticleEffectEvent critEvent = global::model.events.ParticleEffectEvent.alloc(new global::math.Vec3D(((double) (phys.body.position._x) ), ((double) (0) ), ((double) (phys.body.position._y) )), default(global::model.entity.ModelEntity), this.critParticle, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<bool>));
                
                global::model.entity.ModelEntity entity3 = phys.entity;
                
                critEvent.stamp = entity3.updateStamp;
                
                critEvent.next = null;
                
                if (entity3.m_eventsTail == null) {
                    entity3.m_eventsHead = entity3.m_eventsTail = critEvent;
                }
                else {
                    entity3.m_eventsTail.next = critEvent;
                    
                    entity3.m_eventsTail = critEvent;
                }
            }
            // Damage is dealt before the heal. The amount is truncated toward zero, so 15.9 deals
            // 15. ignoreArmor and damageType apply to this call only.
            target.takeDamage(((int) (amount) ), source, sourceAbility, this.ignoreArmor, default(global::haxe.lang.Null<bool>), this.damageType);
            // If the target entity is gone after the damage, or this component has been detached
            // from its entity, the heal and DoT are skipped and the hit still counts as landed.
            if ((target.entity == default(global::model.entity.ModelEntity)) || (this.entity == null)) {
                return Result.Success(true);
            }
            // The heal goes through as a negative TRUE_DAMAGE amount with armor not ignored; a
            // heal of 0 passes 0.
            target.takeDamage(((int) (realHeal) ), source, sourceAbility, default(bool), new global::haxe.lang.Null<bool>(default(bool), false), DamageType.TRUE_DAMAGE);
            // Any nonzero dotDPS, negative included, starts the DoT; zero leaves it off.
            if ((((double) (this.dotDPS) ) > 0) || (((double) (this.dotDPS) ) < 0)) {
                double dps = 0.0;
                
                // On a building hit the DoT rate is buildingDamage, not dotDPS, although dotDPS
                // must still be nonzero for this branch to run.
                if (hitBuilding) {
                    dps = ((double) (this.buildingDamage) );
                }
                else {
                    dps = this.dotDPS;
                }
                target.applyDoT(source, sourceAbility, dps, new global::haxe.lang.Null<double>(this.dotDuration, true), this.dotEquivalenceClass, new global::haxe.lang.Null<int>(this.dotEquivalencePriority, true), this.dotParticle, this.damageType);
            }
        }
        return Result.Success(true);
    }}
    
    
    /// <summary>
    /// Rolls each ProcDef in list order and applies the winners to the target through applyProc. It
    /// posts an FX event and an AI trigger where configured. A null list is a success with nothing
    /// done, and the first error ends the loop.
    /// </summary>
    public Result handleProcs(global::haxe.root.Array<object> procs, global::model.component.physics.PhysicsComponent target, global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility, bool crit, global::utils.RNG rng) { unchecked {
        if (procs == default(global::haxe.root.Array<object>)) {
            return Nothing.Success;
        }
        {
            int index = 0;
            
            while ((index < procs.length)) {
                ProcDef proc = ((ProcDef) (procs[index]) );
                
                index++;
                
                bool doProc = false;
                
                // A non-crit hit rolls against chanceOnNonCrit and a crit against chanceOnCrit; a
                // zero chance means no roll and no RNG draw. Example: crit false, chanceOnNonCrit
                // 0.3 and a roll of 0.2 fire the proc.
                if ((!(crit)) && (((double) (proc.chanceOnNonCrit) ) != 0)) {
                    doProc = ((double) (rng.random()) ) < ((double) (proc.chanceOnNonCrit) );
                }
                else {
                    if (crit && (((double) (proc.chanceOnCrit) ) != 0)) {
                        doProc = ((double) (rng.random()) ) < ((double) (proc.chanceOnCrit) );
                    }
                }
                if (doProc) {
                    double procDuration = ((double) (-1) );
                    
                    bool newlyAdded = default(bool);
                    
                    ApplyProcResult applied = null;
                    
                    // The proc is applied to the target passed in. For selfProcs that is the
                    // attacker's own physics component.
                    Result applyResult = this.applyProc(proc.id, proc.@params, target, source, sourceAbility);
                    
                    switch (applyResult.index) {
                        case 0:
                        {
                            return Result.Error(global::haxe.lang.Runtime.toString(applyResult.@params[0]));
                        }
                        
                        
                        case 1:
                        {
                            ApplyProcResult res = ((ApplyProcResult) (applyResult.@params[0]) );
                            
                            applied = res;
                        }
                        
                        
                        break;
                    }
                    // Index 0 is NotApplied, which keeps the duration at -1. Index 1 (new) and
                    // index 2 (existing) both carry the duration, and only index 1 marks the proc
                    // as new.
                    switch (applied.index) {
                        case 0:
                        {
                            break;
                        }
                        
                        
                        case 1:
                        {
                            double duration = global::haxe.lang.Runtime.toDouble(applied.@params[0]);
                            
                            procDuration = duration;
                            
                            newlyAdded = true;
                            
                            break;
                        }
                        
                        
                        case 2:
                        {
                            double duration1 = global::haxe.lang.Runtime.toDouble(applied.@params[0]);
                            
                            procDuration = duration1;
                            
                            break;
                        }
                    }
                    // If the target's entity is gone, or this component has been detached, the
                    // remaining procs in the list are skipped and the call returns success.
                    if (target.entity == default(global::model.entity.ModelEntity)) {
                        return Nothing.Success;
                    }
                    if (this.entity == null) {
                        return Nothing.Success;
                    }
                    if (proc.fx != null) {
                        // A positive fx.duration overrides the proc's own duration. Example: a
                        // NotApplied proc at -1 with fx.duration 2 still posts a 2-second event.
                        if (((double) (proc.fx.duration) ) > 0) {
                            procDuration = proc.fx.duration;
                        }
                        // A ProcEvent needs both a positive duration and a color; it goes onto the
                        // target entity's event queue the same way as the particle events in
                        // apply.
                        if ((((double) (procDuration) ) > 0) && (proc.fx.color != null)) {
                            global::model.events.ProcEvent _hx_event = global::model.events.ProcEvent.alloc(proc.fx.color, proc.fx.additive, proc.fx.pulse, proc.fx.scale, procDuration);
                            
                            global::model.entity.ModelEntity entity = target.entity;
                            
                            _hx_event.stamp = entity.updateStamp;
                            
                            _hx_event.next = null;
                            
                            if (entity.m_eventsTail == null) {
                                entity.m_eventsHead = entity.m_eventsTail = _hx_event;
                            }
                            else {
                                entity.m_eventsTail.next = _hx_event;
                                
                                entity.m_eventsTail = _hx_event;
                            }
                        }
                        // The trigger is sent only for a newly applied proc, so refreshing an
                        // existing effect does not send it again.
                        if ((newlyAdded && (proc.fx.trigger != null)) && (target.ai != null)) {
                            target.ai.sendTrigger(proc.fx.trigger);
                        }
                    }
                }
            }
        }
        return Nothing.Success;
    }}
    
    
    /// <summary>
    /// Reports a dodge only when the target's dodgeChance is positive, this hit deals positive base
    /// damage and canBeDodged is set; otherwise nothing is drawn. Hits with zero base damage, such
    /// as pure heals, are never dodged.
    /// </summary>
    public bool checkDodge(HitpointsComponent hpCom, global::utils.RNG rng) { unchecked {
        if (((((double) (hpCom.dodgeChance) ) > 0) && (this.damage > 0)) && this.canBeDodged) {
            double roll = rng.random();
            
            // Example: dodgeChance 0.2 with a roll of 0.15 dodges, and a roll of 0.3 does not.
            if (((double) (roll) ) < ((double) (hpCom.dodgeChance) )) {
                return true;
            }
        }
        return false;
    }}
    
    
    /// <summary>
    /// The numeric setter for reflection matches the field by hash. Integer fields truncate the
    /// double toward zero, so 2.7 stores damage 2 while the original 2.7 is returned. Unknown
    /// hashes go to the base class.
    /// </summary>
    public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) { unchecked {
        switch (hash) {
            case 1822784213:
            {
                this.lifeLeech = ((double) (value) );
                
                return value;
            }
            
            
            case 2084853607:
            {
                this.dotEquivalencePriority = ((int) (value) );
                
                return value;
            }
            
            
            case 986660605:
            {
                this.dotDuration = ((double) (value) );
                
                return value;
            }
            
            
            case 839587934:
            {
                this.dotDPS = ((double) (value) );
                
                return value;
            }
            
            
            case 2143618617:
            {
                this.accuracy = ((double) (value) );
                
                return value;
            }
            
            
            case 752196731:
            {
                this.critMultiplier = ((double) (value) );
                
                return value;
            }
            
            
            case 96386542:
            {
                this.critChance = ((double) (value) );
                
                return value;
            }
            
            
            case 1062403:
            {
                this.buildingDamage = ((int) (value) );
                
                return value;
            }
            
            
            case 1158359336:
            {
                this.heal = ((int) (value) );
                
                return value;
            }
            
            
            case 501518447:
            {
                this.damage = ((int) (value) );
                
                return value;
            }
            
            
            default:
            {
                return base.__hx_setField_f(field, hash, value, handleProperties);
            }
            
        }
    }}
    
    
    /// <summary>
    /// The general reflective setter converts each value through the runtime helpers. Arrays are
    /// recast to Array&lt;object&gt;, particleOffset is cast directly to Vec3D, and unknown hashes
    /// fall through to the base class. The incoming value is returned unconverted.
    /// </summary>
    public override object __hx_setField(string field, int hash, object value, bool handleProperties) { unchecked {
        switch (hash) {
            case 1062403:
            {
                this.buildingDamage = global::haxe.lang.Runtime.toInt(value);
                
                return value;
            }
            
            
            case 1494617600:
            {
                this.canBeDodged = global::haxe.lang.Runtime.toBool(value);
                
                return value;
            }
            
            
            case 1226720269:
            {
                this.ignoreArmor = global::haxe.lang.Runtime.toBool(value);
                
                return value;
            }
            
            
            case 1822784213:
            {
                this.lifeLeech = global::haxe.lang.Runtime.toDouble(value);
                
                return value;
            }
            
            
            case 315780591:
            {
                this.dotParticle = global::haxe.lang.Runtime.toString(value);
                
                return value;
            }
            
            
            case 2084853607:
            {
                this.dotEquivalencePriority = global::haxe.lang.Runtime.toInt(value);
                
                return value;
            }
            
            
            case 844778581:
            {
                this.dotEquivalenceClass = global::haxe.lang.Runtime.toString(value);
                
                return value;
            }
            
            
            case 986660605:
            {
                this.dotDuration = global::haxe.lang.Runtime.toDouble(value);
                
                return value;
            }
            
            
            case 839587934:
            {
                this.dotDPS = global::haxe.lang.Runtime.toDouble(value);
                
                return value;
            }
            
            
            case 1084682561:
            {
                this.particleRotate = global::haxe.lang.Runtime.toBool(value);
                
                return value;
            }
            
            
            case 185388205:
            {
                this.particleFollowsTarget = global::haxe.lang.Runtime.toBool(value);
                
                return value;
            }
            
            
            case 1439056505:
            {
                this.particleOffset = ((global::math.Vec3D) (value) );
                
                return value;
            }
            
            
            case 851797199:
            {
                this.particleScaleWithCamera = global::haxe.lang.Runtime.toBool(value);
                
                return value;
            }
            
            
            case 34438956:
            {
                this.critParticleOverride = global::haxe.lang.Runtime.toBool(value);
                
                return value;
            }
            
            
            case 172286144:
            {
                this.critParticle = global::haxe.lang.Runtime.toString(value);
                
                return value;
            }
            
            
            case 969058308:
            {
                this.killParticle = global::haxe.lang.Runtime.toString(value);
                
                return value;
            }
            
            
            case 1821457990:
            {
                this.particle = global::haxe.lang.Runtime.toString(value);
                
                return value;
            }
            
            
            case 42689777:
            {
                this.selfProcs = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                
                return value;
            }
            
            
            case 1217387549:
            {
                this.procs = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                
                return value;
            }
            
            
            case 1057640166:
            {
                this.collisionGroupExcludes = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                
                return value;
            }
            
            
            case 1844716134:
            {
                this.collisionGroups = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
                
                return value;
            }
            
            
            case 885592777:
            {
                // damageType is stored as the enum member with the boxed integer's value.
                this.damageType = ((DamageType) (((int) (value) )) );
                
                return value;
            }
            
            
            case 2143618617:
            {
                this.accuracy = global::haxe.lang.Runtime.toDouble(value);
                
                return value;
            }
            
            
            case 752196731:
            {
                this.critMultiplier = global::haxe.lang.Runtime.toDouble(value);
                
                return value;
            }
            
            
            case 96386542:
            {
                this.critChance = global::haxe.lang.Runtime.toDouble(value);
                
                return value;
            }
            
            
            case 1158359336:
            {
                this.heal = global::haxe.lang.Runtime.toInt(value);
                
                return value;
            }
            
            
            case 501518447:
            {
                this.damage = global::haxe.lang.Runtime.toInt(value);
                
                return value;
            }
            
            
            default:
            {
                return base.__hx_setField(field, hash, value, handleProperties);
            }
            
        }
    }}
    
    
    /// <summary>
    /// The reflective getter returns fields by hash, boxing value types. Method hashes return a
    /// Closure bound to this instance, and unknown hashes go to the base class.
    /// </summary>
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) { unchecked {
        switch (hash) {
            case 1062403:
            {
                return this.buildingDamage;
            }
            
            
            case 1494617600:
            {
                return this.canBeDodged;
            }
            
            
            case 1226720269:
            {
                return this.ignoreArmor;
            }
            
            
            case 1822784213:
            {
                return this.lifeLeech;
            }
            
            
            case 315780591:
            {
                return this.dotParticle;
            }
            
            
            case 2084853607:
            {
                return this.dotEquivalencePriority;
            }
            
            
            case 844778581:
            {
                return this.dotEquivalenceClass;
            }
            
            
            case 986660605:
            {
                return this.dotDuration;
            }
            
            
            case 839587934:
            {
                return this.dotDPS;
            }
            
            
            case 1084682561:
            {
                return this.particleRotate;
            }
            
            
            case 185388205:
            {
                return this.particleFollowsTarget;
            }
            
            
            case 1439056505:
            {
                return this.particleOffset;
            }
            
            
            case 851797199:
            {
                return this.particleScaleWithCamera;
            }
            
            
            case 34438956:
            {
                return this.critParticleOverride;
            }
            
            
            case 172286144:
            {
                return this.critParticle;
            }
            
            
            case 969058308:
            {
                return this.killParticle;
            }
            
            
            case 1821457990:
            {
                return this.particle;
            }
            
            
            case 42689777:
            {
                return this.selfProcs;
            }
            
            
            case 1217387549:
            {
                return this.procs;
            }
            
            
            case 1057640166:
            {
                return this.collisionGroupExcludes;
            }
            
            
            case 1844716134:
            {
                return this.collisionGroups;
            }
            
            
            case 885592777:
            {
                return this.damageType;
            }
            
            
            case 2143618617:
            {
                return this.accuracy;
            }
            
            
            case 752196731:
            {
                return this.critMultiplier;
            }
            
            
            case 96386542:
            {
                return this.critChance;
            }
            
            
            case 1158359336:
            {
                return this.heal;
            }
            
            
            case 501518447:
            {
                return this.damage;
            }
            
            
            // Each Closure records this instance, the method name and its hash; __hx_invokeField
            // uses the hash to find the method when the closure is called.
            case 1840049903:
            {
                return new global::haxe.lang.Closure(this, "checkDodge", 1840049903);
            }
            
            
            case 2061076309:
            {
                return new global::haxe.lang.Closure(this, "handleProcs", 2061076309);
            }
            
            
            case 607880558:
            {
                return new global::haxe.lang.Closure(this, "apply", 607880558);
            }
            
            
            case 452497969:
            {
                return new global::haxe.lang.Closure(this, "getDurationForFX", 452497969);
            }
            
            
            case 315541310:
            {
                return new global::haxe.lang.Closure(this, "canApply", 315541310);
            }
            
            
            case 875415588:
            {
                return new global::haxe.lang.Closure(this, "applyProc", 875415588);
            }
            
            
            case 82038934:
            {
                return new global::haxe.lang.Closure(this, "validate", 82038934);
            }
            
            
            case 1328753055:
            {
                return new global::haxe.lang.Closure(this, "getDependencies", 1328753055);
            }
            
            
            case 23229837:
            {
                return new global::haxe.lang.Closure(this, "getResourceDependencies", 23229837);
            }
            
            
            default:
            {
                return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
            }
            
        }
    }}
    
    
    /// <summary>
    /// The numeric getter covers only the int and double fields, widening the ints to double;
    /// anything else goes to the base class.
    /// </summary>
    public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) { unchecked {
        switch (hash) {
            case 1062403:
            {
                return ((double) (this.buildingDamage) );
            }
            
            
            case 1822784213:
            {
                return ((double) (this.lifeLeech) );
            }
            
            
            case 2084853607:
            {
                return ((double) (this.dotEquivalencePriority) );
            }
            
            
            case 986660605:
            {
                return this.dotDuration;
            }
            
            
            case 839587934:
            {
                return this.dotDPS;
            }
            
            
            case 2143618617:
            {
                return this.accuracy;
            }
            
            
            case 752196731:
            {
                return this.critMultiplier;
            }
            
            
            case 96386542:
            {
                return this.critChance;
            }
            
            
            case 1158359336:
            {
                return ((double) (this.heal) );
            }
            
            
            case 501518447:
            {
                return ((double) (this.damage) );
            }
            
            
            default:
            {
                return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
            }
            
        }
    }}
    
    
    /// <summary>
    /// Dispatches dynamic calls by hash, unpacking dynargs by position into each method's
    /// parameters in declaration order. Unknown hashes go to the base class.
    /// </summary>
    public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) { unchecked {
        switch (hash) {
            case 1328753055:
            {
                // getDependencies is invoked through slowCallField and not by a direct call.
                return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
            }
            
            
            case 23229837:
            {
                return this.getResourceDependencies(((global::utils.StringSet) (dynargs[0]) ));
            }
            
            
            case 82038934:
            {
                return this.validate();
            }
            
            
            case 875415588:
            {
                return this.applyProc(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.ds.StringMap) (dynargs[1]) ), ((global::model.component.physics.PhysicsComponent) (dynargs[2]) ), ((global::model.entity.ModelEntity) (dynargs[3]) ), ((global::model.entity.ModelEntity) (dynargs[4]) ));
            }
            
            
            case 315541310:
            {
                return this.canApply(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.entity.ModelEntity) (dynargs[1]) ), ((global::model.entity.ModelEntity) (dynargs[2]) ));
            }
            
            
            case 452497969:
            {
                return this.getDurationForFX();
            }
            
            
            case 607880558:
            {
                return this.apply(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.entity.ModelEntity) (dynargs[1]) ), ((global::model.entity.ModelEntity) (dynargs[2]) ));
            }
            
            
            case 2061076309:
            {
                return this.handleProcs(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ), ((global::model.component.physics.PhysicsComponent) (dynargs[1]) ), ((global::model.entity.ModelEntity) (dynargs[2]) ), ((global::model.entity.ModelEntity) (dynargs[3]) ), global::haxe.lang.Runtime.toBool(dynargs[4]), ((global::utils.RNG) (dynargs[5]) ));
            }
            
            
            case 1840049903:
            {
                return this.checkDodge(((HitpointsComponent) (dynargs[0]) ), ((global::utils.RNG) (dynargs[1]) ));
            }
            
            
            default:
            {
                return base.__hx_invokeField(field, hash, dynargs);
            }
            
        }
    }}
    
    
    /// <summary>
    /// Appends this class's field names and then lets the base class append its own, so the
    /// subclass names come first.
    /// </summary>
    public override void __hx_getFields(global::haxe.root.Array<object> baseArr) { unchecked {
        baseArr.push("buildingDamage");
        baseArr.push("canBeDodged");
        baseArr.push("ignoreArmor");
        baseArr.push("lifeLeech");
        baseArr.push("dotParticle");
        baseArr.push("dotEquivalencePriority");
        baseArr.push("dotEquivalenceClass");
        baseArr.push("dotDuration");
        baseArr.push("dotDPS");
        baseArr.push("particleRotate");
        baseArr.push("particleFollowsTarget");
        baseArr.push("particleOffset");
        baseArr.push("particleScaleWithCamera");
        baseArr.push("critParticleOverride");
        baseArr.push("critParticle");
        baseArr.push("killParticle");
        baseArr.push("particle");
        baseArr.push("selfProcs");
        baseArr.push("procs");
        baseArr.push("collisionGroupExcludes");
        baseArr.push("collisionGroups");
        baseArr.push("damageType");
        baseArr.push("accuracy");
        baseArr.push("critMultiplier");
        baseArr.push("critChance");
        baseArr.push("heal");
        baseArr.push("damage");
        base.__hx_getFields(baseArr);
    }}
    
    
    /// <summary>
    /// Holds the field metadata record built in the static constructor.
    /// </summary>
    public static object __meta__;
    
    /// <summary>
    /// The base hit amount. Building targets use buildingDamage in its place, crits scale it, and
    /// it must be positive for checkDodge or life leech to apply.
    /// </summary>
    public int damage;
    
    /// <summary>
    /// Applied after damage as a negated amount, scaled by critMultiplier on crits.
    /// </summary>
    public int heal;
    
    /// <summary>
    /// Chance compared with one RNG roll; 0 skips the roll.
    /// </summary>
    public double critChance;
    
    /// <summary>
    /// Multiplies both amount and realHeal on a crit, but not the DoT rate.
    /// </summary>
    public double critMultiplier;
    
    /// <summary>
    /// Values below 1 enable a miss roll when canBeDodged is true; a roll at or above this value
    /// misses.
    /// </summary>
    public double accuracy;
    
    /// <summary>
    /// Used for the main damage and the DoT; leech and heal always use TRUE_DAMAGE.
    /// </summary>
    public DamageType damageType;
    
    /// <summary>
    /// Group names whose combined mask the target's body must fully contain; null means no
    /// requirement.
    /// </summary>
    public global::haxe.root.Array<object> collisionGroups;
    
    /// <summary>
    /// Group names of which any one shared bit refuses the hit; checked only after the required
    /// groups pass.
    /// </summary>
    public global::haxe.root.Array<object> collisionGroupExcludes;
    
    /// <summary>
    /// ProcDef entries rolled against the target during apply, after the dodge and crit checks.
    /// </summary>
    public global::haxe.root.Array<object> procs;
    
    /// <summary>
    /// ProcDef entries rolled against the attacker before the accuracy roll, always with crit set
    /// to false.
    /// </summary>
    public global::haxe.root.Array<object> selfProcs;
    
    /// <summary>
    /// Default hit particle, replaced by killParticle on a killing blow when that is set.
    /// </summary>
    public string particle;
    
    /// <summary>
    /// Particle used in place of particle when damageWouldKillTarget reports a kill.
    /// </summary>
    public string killParticle;
    
    /// <summary>
    /// Extra particle posted at the body's position on crits.
    /// </summary>
    public string critParticle;
    
    /// <summary>
    /// When true, a crit suppresses the normal or kill particle.
    /// </summary>
    public bool critParticleOverride;
    
    public bool particleScaleWithCamera;
    
    /// <summary>
    /// Offset handed to both particle allocation paths; it defaults to null.
    /// </summary>
    public global::math.Vec3D particleOffset;
    
    /// <summary>
    /// Chooses between attaching the particle to the target and placing it relative to the body.
    /// </summary>
    public bool particleFollowsTarget;
    
    /// <summary>
    /// Used only when the particle does not follow the target.
    /// </summary>
    public bool particleRotate;
    
    /// <summary>
    /// Rate passed to applyDoT; any nonzero value, positive or negative, starts the DoT.
    /// </summary>
    public double dotDPS;
    
    /// <summary>
    /// Passed to applyDoT as a present value, -1 by default.
    /// </summary>
    public double dotDuration;
    
    /// <summary>
    /// Passed unchanged to applyDoT together with dotEquivalencePriority.
    /// </summary>
    public string dotEquivalenceClass;
    
    public int dotEquivalencePriority;
    
    /// <summary>
    /// DoT particle passed to applyDoT; also reported as a resource dependency.
    /// </summary>
    public string dotParticle;
    
    /// <summary>
    /// Fraction of the crit-adjusted amount returned to the attacker, rounded up.
    /// </summary>
    public double lifeLeech;
    
    /// <summary>
    /// Affects only the kill check and the main damage call.
    /// </summary>
    public bool ignoreArmor;
    
    /// <summary>
    /// Gates both the accuracy roll and the dodge roll; false makes the hit skip both.
    /// </summary>
    public bool canBeDodged;
    
    /// <summary>
    /// When positive, it replaces damage and the DoT rate against targets in a building collision
    /// group.
    /// </summary>
    public int buildingDamage;
    
    /// <summary>
    /// Group names whose mask marks a target as a building for buildingDamage.
    /// </summary>
    public static global::haxe.root.Array<object> BUILDING_COLLISION_GROUPS;
}
} // end namespace model.component.ai
