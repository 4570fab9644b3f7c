/*
 * Builds the behaviour of each mob AI state by filling an AIComponentState with trigger and
 * handler pairs, update entries, and start and stop responses. Each builder takes the state being
 * built and the owning component. Nearly every composite state first calls
 * _state_MobAIComponent__Alive and then shared capability builders such as CanEnterMelee,
 * CanStealth or CanJumpWalls before appending its own entries, so shared entries sit ahead of
 * state-specific ones in each list. Several builders split behaviour by faction, treating the mob
 * as a zombie when a physics collision group equals "zombie". Several capabilities add nothing
 * when their configuring field is off, such as a -1.0 stealth time or a non-positive distance.
 */
using System;
using haxe.lang;

namespace model.component.ai{
    public partial class MobAIComponent : AIComponent, global::continuation.Async, global::haxe.lang.IHxObject, IResourceDependency{
        /// <summary>
        /// Registers what every living state shares: a periodic pursue trigger, rally point and
        /// flare signal triggers, and a recurring trigger for non-zombie mobs. It then adds the
        /// melee, sight, ability, squad damage, retreat and jumpable sub-behaviours. Composite
        /// builders call it before anything else, so these entries come first in their lists.
        /// Because each call pushes new entries, calling it twice on one state would register every
        /// shared trigger twice.
        /// </summary>
        public static void _state_MobAIComponent__Alive(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            {
                // The interval is read from pursueUpdateInterval when the state is built, so this
                // predicate is created with whatever value the field holds at that moment.
                global::statemachine.StateMTriggerPredicate<bool> trigger = __state.timestamp_interval_(6, 1, self.pursueUpdateInterval);
                // Each trigger pairs a predicate with a handler object bound to this component.
                // Every trigger in this method has its own handler class, so behaviour can be
                // changed per signal without touching the others.
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (trigger) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__Alive_292__Fun_3(self)) )));
            }
            {
                // Rally point changes are subscribed for every living state, independent of the
                // CanRespondToRallyPoint update, which some states add and others do not.
                global::statemachine.StateMTriggerPredicate<object> trigger = __state.@signal("rally_point_changed");
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (trigger) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__Alive_292__Fun_2(self)) )));
            }
            {
                // Both flare signals are subscribed here for every mob regardless of faction. Any
                // faction filtering has to happen inside the handlers, because the subscription
                // itself is unconditional.
                global::statemachine.StateMTriggerPredicate<object> trigger = __state.@signal("zombie_player_flare_placed");
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (trigger) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__Alive_292__Fun_1(self)) )));
            }
            {
                global::statemachine.StateMTriggerPredicate<object> trigger = __state.@signal("human_player_flare_placed");
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (trigger) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__Alive_292__Fun_0(self)) )));
            }
            // The faction starts as Human and becomes Zombie only when a collision group's string
            // form equals "zombie" exactly. string.Equals on two strings is ordinal and
            // case-sensitive, so "Zombie" would not match. For example, groups ["enemy", "zombie"]
            // match at i = 1, the loop breaks and the faction is Zombie; an empty group list skips
            // the loop and leaves Human.
            Faction faction = Faction.Human;
            bool isZombie = false;
            // physics must be set before any state is built. Reading collisionGroups through a
            // null physics reference throws here, and the same read recurs in Default, InMelee and
            // PursuingMob.
            global::haxe.root.Array<object> groups = self.physics.collisionGroups;
            int groupCount = groups.length;
            bool flag = false;
            {
                int index = 0;
                while (( index < groupCount )){
                    int i = index++;
                    // Runtime.toString turns each dynamic entry into a string first, so entries
                    // that are not strings are compared by their string form instead of failing
                    // the cast.
                    if (string.Equals(global::haxe.lang.Runtime.toString(groups[i]), "zombie")){
                        flag = true;
                        break;
                    }
                }
            }
            isZombie = flag;
            faction = (( isZombie ) ? ( Faction.Zombie ) : ( Faction.Human ) );
            // Only non-zombie mobs get this combined trigger. Zombies rely on the Default_Zombie
            // and InMelee polling triggers for recurring checks instead.
            if ((faction != Faction.Zombie)){
                {
                    // The until function captures nothing from the component. One instance is
                    // therefore kept in the static __hx_current and reused by every later build,
                    // rather than allocating a new one each time a state is entered.
                    global::statemachine.StateMTriggerPredicate<bool> until = null;
                    MobAIComponent__state_MobAIComponent__Alive_351__Fun untilFunction;
                    if ((MobAIComponent__state_MobAIComponent__Alive_351__Fun.__hx_current != null)) {
                        untilFunction = MobAIComponent__state_MobAIComponent__Alive_351__Fun.__hx_current;
                    }
                    else {
                        untilFunction = new MobAIComponent__state_MobAIComponent__Alive_351__Fun();
                        MobAIComponent__state_MobAIComponent__Alive_351__Fun.__hx_current = untilFunction;
                    }
                    // delay_ turns the shared function into a bool predicate. The integer passed
                    // first differs at each call site in this file, so a new delay registration
                    // should not reuse an existing value.
                    @until = __state.delay_(10, untilFunction);
                    global::statemachine.StateMTriggerPredicate<bool> _this = __state.upon_<bool>(8, @until);
                    global::statemachine.StateMTriggerPredicate<bool> other = __state.timestamp_interval_(12, 0, 2.0);
                    // The upon-wrapped delay predicate and a 2.0 timestamp interval are combined
                    // through PredicateMonad.join into one predicate. That combined predicate is
                    // the only condition guarding this trigger's handler.
                    global::statemachine.StateMTriggerPredicate<bool> stop = global::statemachine.PredicateMonad.join<bool, bool>(_this, other);
                    __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (stop) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__Alive_292__Fun(self)) )));
                }
            }
            // The sub-behaviours run after the Alive-level triggers and in this fixed order. They
            // all append to the same lists, so reordering these calls changes the order of entries
            // in triggers and updates.
            global::model.component.ai.MobAIComponent._state_MobAIComponent__Alive_MeleeResponse(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__Alive_SightResponse(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__Alive_AbilityUpdate(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__Alive_SquadDamageResponse(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__Alive_RetreatResponse(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__Alive_JumpableTracker(__state, self);
        }
        
        
        /// <summary>
        /// Adds four independent triggers: the start and stop signals of targeted melee abilities,
        /// and physics collision start and stop. Each is bound to its own handler.
        /// </summary>
        public static void _state_MobAIComponent__Alive_MeleeResponse(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            {
                global::statemachine.StateMTriggerPredicate<object> trigger = __state.@signal("on_targeted_melee_ability_start");
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (trigger) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__Alive_MeleeResponse_292__Fun_2(self)) )));
            }
            {
                global::statemachine.StateMTriggerPredicate<object> trigger = __state.@signal("on_targeted_melee_ability_stop");
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (trigger) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__Alive_MeleeResponse_292__Fun_1(self)) )));
            }
            {
                // collision_start is also subscribed by JumpableTracker when canJumpWalls is set.
                // A wall-jumping mob therefore holds two collision-start triggers with different
                // handlers.
                global::statemachine.StateMTriggerPredicate<object> trigger = __state.collision_start();
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (trigger) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__Alive_MeleeResponse_292__Fun_0(self)) )));
            }
            {
                global::statemachine.StateMTriggerPredicate<object> trigger = __state.collision_stop();
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (trigger) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__Alive_MeleeResponse_292__Fun(self)) )));
            }
        }
        
        
        public static void _state_MobAIComponent__Alive_SightResponse(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            // Without a sight sensor no sight triggers are added. A mob built that way never
            // reacts to targets entering or leaving sight in any state that uses Alive.
            if ((self.sightSensor != null)){
                // Both sensor predicates are bound to the sightSensor object present at build
                // time. A sensor assigned later is only picked up when a state is built again.
                global::statemachine.StateMTriggerPredicate<object> enteredTrigger = __state.sensor_entered(self.sightSensor);
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (enteredTrigger) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__Alive_SightResponse_292__Fun_0(self)) )));
                global::statemachine.StateMTriggerPredicate<object> leftTrigger = __state.sensor_left(self.sightSensor);
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (leftTrigger) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__Alive_SightResponse_292__Fun(self)) )));
            }
        }
        
        
        public static void _state_MobAIComponent__Alive_AbilityUpdate(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            // Ability handling is added as an update entry rather than a trigger, so it carries no
            // predicate of its own.
            __state.updates.push(new MobAIComponent__state_MobAIComponent__Alive_AbilityUpdate_282__Fun(self));
        }
        
        
        /// <summary>
        /// Whether this mob reacts to "squadmate_damaged" is decided once, when the state is built.
        /// The signal is subscribed only if at least one ability instance's entity has a
        /// HitApplicationComponent with heal above 0. For example, instances [null entity, entity
        /// with heal 5.0] skip the first and set happened on the second. An empty list, or heal
        /// values that are all 0.0, add no trigger.
        /// </summary>
        public static void _state_MobAIComponent__Alive_SquadDamageResponse(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            bool happened = false;
            {
                int index = 0;
                global::haxe.root.Array<object> instances = self.m_abilityInstances;
                while (( index < instances.length )){
                    AbilityInstance inst = ((AbilityInstance) (instances[index]) );
                    index++;
                    // Instances without an entity are skipped, so they cannot make the mob
                    // respond.
                    if ((inst.entity != null)){
                        HitApplicationComponent hitApplication = null;
                        global::model.entity.ModelEntity _this = inst.entity;
                        global::System.Type k = typeof(HitApplicationComponent);
                        HitApplicationComponent comp = null;
                        // The component is looked up in the entity's type map first, and
                        // getComponent_ is used only when the type is missing from that map.
                        // Either path may yield null, which the heal check guards against.
                        if (_this.m_componentTypeMap.exists(k)){
                            comp = ((HitApplicationComponent) ((object) (((ModelComponent) (_this.m_componentTypeMap.@get(k).@value) ))) );
                        }
                        else {
                            comp = ((HitApplicationComponent) (_this.getComponent_<object>(k)) );
                        }
                        hitApplication = comp;
                        // There is no break after a match. The loop still scans every instance,
                        // but happened can only move from false to true, so the result does not
                        // change.
                        if (((hitApplication != null) && ( hitApplication.heal > 0.0 ))){
                            happened = true;
                        }
                    }
                }
            }
            if (happened){
                global::statemachine.StateMTriggerPredicate<object> trigger = __state.@signal("squadmate_damaged");
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (trigger) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__Alive_SquadDamageResponse_292__Fun(self)) )));
            }
        }
        
        
        public static void _state_MobAIComponent__Alive_RetreatResponse(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            // A retreatDistance of 0 or below disables retreat checking completely. Any positive
            // value adds a polling trigger with a 0.2 interval, whatever the distance itself is.
            if ((self.retreatDistance > 0.0)){
                {
                    global::statemachine.StateMTriggerPredicate<bool> trigger = __state.timestamp_interval_(14, 2, 0.2);
                    __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (trigger) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__Alive_RetreatResponse_292__Fun(self)) )));
                }
            }
        }
        
        
        public static void _state_MobAIComponent__Alive_JumpableTracker(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            // Jumpable tracking is gated by the same canJumpWalls flag as the CanJumpWalls update.
            // The two stay consistent only while both read the same field value at build time.
            if (self.canJumpWalls){
                // The "jumpable" collision bit is looked up once per build and captured by the
                // collision-start handler. The collision-stop handler receives only the component.
                long bitJumpable = global::model.component.physics.PhysicsCollisionBits.getBit("jumpable");
                {
                    global::statemachine.StateMTriggerPredicate<object> trigger = __state.collision_start();
                    __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (trigger) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__Alive_JumpableTracker_292__Fun_0(self, bitJumpable)) )));
                }
                {
                    global::statemachine.StateMTriggerPredicate<object> trigger = __state.collision_stop();
                    __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (trigger) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__Alive_JumpableTracker_292__Fun(self)) )));
                }
            }
        }
        
        
        public static void _state_MobAIComponent__CanJumpWalls(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            // The wall-jump update is added only when canJumpWalls is true; otherwise this
            // capability adds nothing.
            if (self.canJumpWalls){
                __state.updates.push(new MobAIComponent__state_MobAIComponent__CanJumpWalls_282__Fun(self));
            }
        }
        
        
        public static void _state_MobAIComponent__CanStealth(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            // -1.0 is the sentinel that disables stealth recharge. The comparison is exact, so any
            // other value, including 0.0, registers the timed trigger with that value as its
            // interval.
            if ((self.stealthRechargeTime != -1.0)){
                {
                    global::statemachine.StateMTriggerPredicate<bool> trigger = __state.timestamp_interval_(16, 3, self.stealthRechargeTime);
                    __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (trigger) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__CanStealth_292__Fun_0(self)) )));
                }
            }
            // leaveStealthWithinDistance uses the same exact -1.0 sentinel. Only for other values
            // is a distance-driven trigger added.
            if ((self.leaveStealthWithinDistance != -1.0)){
                {
                    global::statemachine.StateMTriggerPredicate<bool> n = null;
                    // The interval function captures nothing, so it is cached in __hx_current and
                    // shared across builds in the same way as the until functions.
                    MobAIComponent__state_MobAIComponent__CanStealth_510__Fun intervalFunction;
                    if ((MobAIComponent__state_MobAIComponent__CanStealth_510__Fun.__hx_current != null)) {
                        intervalFunction = MobAIComponent__state_MobAIComponent__CanStealth_510__Fun.__hx_current;
                    }
                    else {
                        intervalFunction = new MobAIComponent__state_MobAIComponent__CanStealth_510__Fun();
                        MobAIComponent__state_MobAIComponent__CanStealth_510__Fun.__hx_current = intervalFunction;
                    }
                    // interval_ builds the predicate from the shared function. The handler bound
                    // to it is a fresh instance that carries this component.
                    n = __state.interval_(18, intervalFunction);
                    __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (n) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__CanStealth_292__Fun(self)) )));
                }
            }
        }
        
        
        public static void _state_MobAIComponent__CanRespondToRallyPoint(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            // Added unconditionally. Every state that calls this builder runs the rally point
            // update, whatever the mob's faction or settings.
            __state.updates.push(new MobAIComponent__state_MobAIComponent__CanRespondToRallyPoint_282__Fun(self));
        }
        
        
        public static void _state_MobAIComponent__CanEnterMelee(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            // The "melee_attacker_received" trigger exists only when enterMeleeIfAttacked is set.
            // The update on the next line is added in either case.
            if (self.enterMeleeIfAttacked){
                global::statemachine.StateMTriggerPredicate<object> trigger = __state.@signal("melee_attacker_received");
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (trigger) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__CanEnterMelee_292__Fun(self)) )));
            }
            __state.updates.push(new MobAIComponent__state_MobAIComponent__CanEnterMelee_282__Fun(self));
        }
        
        
        public static void _state_MobAIComponent__CanRespondToFlare(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            // Flare handling here is only an update entry. The flare signals themselves are
            // subscribed in Alive and, separately, in InMelee.
            __state.updates.push(new MobAIComponent__state_MobAIComponent__CanRespondToFlare_282__Fun(self));
        }
        
        
        /// <summary>
        /// Builds the flare-approach state from Alive, wall jumping, stealth and melee entry. It
        /// then adds the zombie default behaviour directly, regardless of the mob's collision
        /// groups. Neither rally point nor flare response capabilities are included, and no stop
        /// response is registered.
        /// </summary>
        public static void _state_MobAIComponent__MoveToFlare(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            global::model.component.ai.MobAIComponent._state_MobAIComponent__Alive(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanJumpWalls(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanStealth(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanEnterMelee(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__Default_Zombie(__state, self);
            // The state's own start response and update go last, after every capability entry
            // already pushed above.
            __state.startResponses.push(new MobAIComponent__state_MobAIComponent__MoveToFlare_278__Fun(self));
            __state.updates.push(new MobAIComponent__state_MobAIComponent__MoveToFlare_282__Fun(self));
        }
        
        
        /// <summary>
        /// Builds the rallying state with all six capabilities, including rally point and flare
        /// responses. It then adds its own start and stop responses, a delay-based trigger and an
        /// update.
        /// </summary>
        public static void _state_MobAIComponent__Rallying(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            global::model.component.ai.MobAIComponent._state_MobAIComponent__Alive(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanEnterMelee(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanJumpWalls(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanStealth(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanRespondToRallyPoint(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanRespondToFlare(__state, self);
            __state.startResponses.push(new MobAIComponent__state_MobAIComponent__Rallying_278__Fun(self));
            __state.stopResponses.push(new MobAIComponent__state_MobAIComponent__Rallying_286__Fun(self));
            {
                global::statemachine.StateMTriggerPredicate<bool> until = null;
                MobAIComponent__state_MobAIComponent__Rallying_351__Fun untilFunction;
                if ((MobAIComponent__state_MobAIComponent__Rallying_351__Fun.__hx_current != null)) {
                    untilFunction = MobAIComponent__state_MobAIComponent__Rallying_351__Fun.__hx_current;
                }
                else {
                    untilFunction = new MobAIComponent__state_MobAIComponent__Rallying_351__Fun();
                    MobAIComponent__state_MobAIComponent__Rallying_351__Fun.__hx_current = untilFunction;
                }
                // Here the delay predicate is used directly as the trigger condition, without the
                // upon_ wrapper used by Alive, Jumping and KnockedBack.
                @until = __state.delay_(30, untilFunction);
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (@until) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__Rallying_292__Fun(self)) )));
            }
            // The rallying update is pushed after the trigger, so it follows every capability
            // update in the updates list.
            __state.updates.push(new MobAIComponent__state_MobAIComponent__Rallying_282__Fun(self));
        }
        
        
        /// <summary>
        /// Jumping uses only Alive and CanStealth. While jumping there is no melee entry, rally
        /// point response or flare update.
        /// </summary>
        public static void _state_MobAIComponent__Jumping(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            global::model.component.ai.MobAIComponent._state_MobAIComponent__Alive(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanStealth(__state, self);
            __state.startResponses.push(new MobAIComponent__state_MobAIComponent__Jumping_278__Fun(self));
            __state.stopResponses.push(new MobAIComponent__state_MobAIComponent__Jumping_286__Fun(self));
            {
                global::model.component.space.body.WorkingCircleBody workingRadius = new global::model.component.space.body.WorkingCircleBody();
                // The working body is 0.2 larger than the physics radius and uses that value for
                // both its radius and its soft collision radius. For example, a radius of 0.5
                // gives 0.7 for both.
                double softRadius = ( self.physics.radius + 0.2 );
                workingRadius.radius = softRadius;
                workingRadius.softCollisionRadius = softRadius;
                long bitJumpable = global::model.component.physics.PhysicsCollisionBits.getBit("jumpable");
                global::statemachine.StateMTriggerPredicate<bool> until1 = null;
                MobAIComponent__state_MobAIComponent__Jumping_351__Fun untilFunction;
                if ((MobAIComponent__state_MobAIComponent__Jumping_351__Fun.__hx_current != null)) {
                    untilFunction = MobAIComponent__state_MobAIComponent__Jumping_351__Fun.__hx_current;
                }
                else {
                    untilFunction = new MobAIComponent__state_MobAIComponent__Jumping_351__Fun();
                    MobAIComponent__state_MobAIComponent__Jumping_351__Fun.__hx_current = untilFunction;
                }
                until1 = __state.delay_(34, untilFunction);
                // The shared delay predicate is wrapped with upon_ before use, and the result is
                // the only condition on the handler.
                global::statemachine.StateMTriggerPredicate<bool> stop2 = __state.upon_<bool>(32, until1);
                // The working body is created once per build and captured by the handler, so every
                // firing within this state reuses the same instance.
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (stop2) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__Jumping_292__Fun(self, workingRadius)) )));
            }
        }
        
        
        /// <summary>
        /// Intro does not call Alive, so it has none of the shared triggers, sub-behaviours or
        /// faction checks. It registers only a start response and an update, and no trigger of its
        /// own.
        /// </summary>
        public static void _state_MobAIComponent__Intro(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            __state.startResponses.push(new MobAIComponent__state_MobAIComponent__Intro_278__Fun(self));
            __state.updates.push(new MobAIComponent__state_MobAIComponent__Intro_282__Fun(self));
        }
        
        
        /// <summary>
        /// Builds the default state: all six capabilities, then the faction-specific part, then the
        /// state's own start, stop and update entries.
        /// </summary>
        public static void _state_MobAIComponent__Default(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            global::model.component.ai.MobAIComponent._state_MobAIComponent__Alive(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanEnterMelee(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanJumpWalls(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanStealth(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanRespondToRallyPoint(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanRespondToFlare(__state, self);
            Faction faction = Faction.Human;
            bool isZombie = false;
            global::haxe.root.Array<object> groups = self.physics.collisionGroups;
            int groupCount = groups.length;
            bool flag = false;
            {
                int index = 0;
                while (( index < groupCount )){
                    int i = index++;
                    if (string.Equals(global::haxe.lang.Runtime.toString(groups[i]), "zombie")){
                        flag = true;
                        break;
                    }
                }
            }
            isZombie = flag;
            faction = (( isZombie ) ? ( Faction.Zombie ) : ( Faction.Human ) );
            // The faction can only be Human or Zombie here, so exactly one branch runs and adds
            // the faction-specific start response and trigger.
            switch (faction){
                case Faction.Human:
                {
                    global::model.component.ai.MobAIComponent._state_MobAIComponent__Default_Human(__state, self);
                }
                break;
                
                case Faction.Zombie:
                {
                    global::model.component.ai.MobAIComponent._state_MobAIComponent__Default_Zombie(__state, self);
                }
                break;
            }
            // These entries are pushed after the faction-specific start response. The faction's
            // start response therefore precedes the default one in startResponses.
            __state.startResponses.push(new MobAIComponent__state_MobAIComponent__Default_278__Fun(self));
            __state.stopResponses.push(new MobAIComponent__state_MobAIComponent__Default_286__Fun(self));
            __state.updates.push(new MobAIComponent__state_MobAIComponent__Default_282__Fun(self));
        }
        
        
        /// <summary>
        /// Adds the human start response and an upon-wrapped delay trigger. The delay function
        /// captures the component, so a new one is created on each call instead of using the cached
        /// __hx_current pattern.
        /// </summary>
        public static void _state_MobAIComponent__Default_Human(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            __state.startResponses.push(new MobAIComponent__state_MobAIComponent__Default_Human_278__Fun(self));
            global::statemachine.StateMTriggerPredicate<bool> n = null;
            {
                global::haxe.lang.Function untilFunction = new MobAIComponent__state_MobAIComponent__Default_Human_351__Fun(self);
                n = __state.delay_(38, untilFunction);
            }
            global::statemachine.StateMTriggerPredicate<bool> c = __state.upon_<bool>(36, n);
            __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (c) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__Default_Human_292__Fun(self)) )));
        }
        
        
        /// <summary>
        /// Adds the zombie start response and a polling trigger with a 2.0 interval. Default calls
        /// it for zombie mobs, and MoveToFlare calls it for every mob.
        /// </summary>
        public static void _state_MobAIComponent__Default_Zombie(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            __state.startResponses.push(new MobAIComponent__state_MobAIComponent__Default_Zombie_278__Fun(self));
            {
                global::statemachine.StateMTriggerPredicate<bool> trigger = __state.timestamp_interval_(28, 4, 2.0);
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (trigger) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__Default_Zombie_292__Fun(self)) )));
            }
        }
        
        
        /// <summary>
        /// The stun state keeps the shared Alive behaviour and adds start and stop responses. Its
        /// exit trigger depends on a delay whose function is bound to this component.
        /// </summary>
        public static void _state_MobAIComponent__Stunned(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            global::model.component.ai.MobAIComponent._state_MobAIComponent__Alive(__state, self);
            __state.startResponses.push(new MobAIComponent__state_MobAIComponent__Stunned_278__Fun(self));
            __state.stopResponses.push(new MobAIComponent__state_MobAIComponent__Stunned_286__Fun(self));
            {
                global::statemachine.StateMTriggerPredicate<bool> until = null;
                {
                    global::haxe.lang.Function untilFunction = new MobAIComponent__state_MobAIComponent__Stunned_351__Fun(self);
                    until = __state.delay_(40, untilFunction);
                }
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (until) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__Stunned_292__Fun(self)) )));
            }
        }
        
        
        /// <summary>
        /// The knockback state keeps Alive and adds start and stop responses plus one combined exit
        /// trigger.
        /// </summary>
        public static void _state_MobAIComponent__KnockedBack(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            global::model.component.ai.MobAIComponent._state_MobAIComponent__Alive(__state, self);
            // A one-element array gives the start and stop responses one shared mutable slot,
            // because both receive the same array reference. A new array per build, starting at
            // -1.0, keeps separate knockback entries from sharing values.
            double[] previousDamping = new double[]{-1.0};
            __state.startResponses.push(new MobAIComponent__state_MobAIComponent__KnockedBack_278__Fun(self, previousDamping));
            __state.stopResponses.push(new MobAIComponent__state_MobAIComponent__KnockedBack_286__Fun(self, previousDamping));
            {
                global::statemachine.StateMTriggerPredicate<bool> until = null;
                MobAIComponent__state_MobAIComponent__KnockedBack_351__Fun untilFunction;
                if ((MobAIComponent__state_MobAIComponent__KnockedBack_351__Fun.__hx_current != null)) {
                    untilFunction = MobAIComponent__state_MobAIComponent__KnockedBack_351__Fun.__hx_current;
                }
                else {
                    untilFunction = new MobAIComponent__state_MobAIComponent__KnockedBack_351__Fun();
                    MobAIComponent__state_MobAIComponent__KnockedBack_351__Fun.__hx_current = untilFunction;
                }
                @until = __state.delay_(44, untilFunction);
                // The upon-wrapped delay is joined with an Iff predicate built from a function
                // that captures the component. That join is the trigger's only condition.
                global::statemachine.StateMTriggerPredicate<bool> _this5 = __state.upon_<bool>(42, @until);
                global::statemachine.predicates.Iff other = null;
                {
                    global::haxe.lang.Function iffFunction = new MobAIComponent__state_MobAIComponent__KnockedBack_541__Fun(self);
                    other = new global::statemachine.predicates.Iff(iffFunction);
                }
                global::statemachine.StateMTriggerPredicate<bool> stop2 = global::statemachine.PredicateMonad.join<bool, bool>(_this5, other);
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (stop2) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__KnockedBack_292__Fun(self)) )));
            }
        }
        
        
        /// <summary>
        /// The pull state keeps Alive, shares two mutable slots between its start and stop
        /// responses, and adds two independent delay-based triggers.
        /// </summary>
        public static void _state_MobAIComponent__Pulled(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            global::model.component.ai.MobAIComponent._state_MobAIComponent__Alive(__state, self);
            // Both slots start at 0 and are passed as single-element arrays, so writes by the
            // start response are visible to the stop response. Both constructors take the target
            // array before the mask array.
            long[] bitModifiedMask = new long[]{0};
            long[] bitModifiedTarget = new long[]{0};
            __state.startResponses.push(new MobAIComponent__state_MobAIComponent__Pulled_278__Fun(self, bitModifiedTarget, bitModifiedMask));
            __state.stopResponses.push(new MobAIComponent__state_MobAIComponent__Pulled_286__Fun(self, bitModifiedTarget, bitModifiedMask));
            {
                global::statemachine.StateMTriggerPredicate<bool> until = null;
                {
                    global::haxe.lang.Function untilFunction = new MobAIComponent__state_MobAIComponent__Pulled_351__Fun_0(self);
                    // The two delay predicates use different functions and different handlers.
                    // Either trigger can act without the other.
                    until = __state.delay_(46, untilFunction);
                }
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (until) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__Pulled_292__Fun_0(self)) )));
            }
            {
                global::statemachine.StateMTriggerPredicate<bool> until1 = null;
                {
                    global::haxe.lang.Function untilFunction = new MobAIComponent__state_MobAIComponent__Pulled_351__Fun(self);
                    until1 = __state.delay_(48, untilFunction);
                }
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (until1) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__Pulled_292__Fun(self)) )));
            }
        }
        
        
        /// <summary>
        /// Confusion keeps Alive and melee entry and adds start and stop responses. Its exit
        /// trigger depends on a delay bound to this component.
        /// </summary>
        public static void _state_MobAIComponent__Confused(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            global::model.component.ai.MobAIComponent._state_MobAIComponent__Alive(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanEnterMelee(__state, self);
            __state.startResponses.push(new MobAIComponent__state_MobAIComponent__Confused_278__Fun(self));
            __state.stopResponses.push(new MobAIComponent__state_MobAIComponent__Confused_286__Fun(self));
            {
                global::statemachine.StateMTriggerPredicate<bool> until = null;
                {
                    global::haxe.lang.Function untilFunction = new MobAIComponent__state_MobAIComponent__Confused_351__Fun(self);
                    until = __state.delay_(50, untilFunction);
                }
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (until) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__Confused_292__Fun(self)) )));
            }
        }
        
        
        /// <summary>
        /// The channeling state keeps Alive and uses an Iff predicate alone as its trigger
        /// condition, with no delay or upon_ wrapper.
        /// </summary>
        public static void _state_MobAIComponent__ChannelingLinkedEntity(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            global::model.component.ai.MobAIComponent._state_MobAIComponent__Alive(__state, self);
            __state.startResponses.push(new MobAIComponent__state_MobAIComponent__ChannelingLinkedEntity_278__Fun(self));
            __state.stopResponses.push(new MobAIComponent__state_MobAIComponent__ChannelingLinkedEntity_286__Fun(self));
            {
                global::statemachine.StateMTriggerPredicate<bool> until = null;
                {
                    global::haxe.lang.Function iffFunction = new MobAIComponent__state_MobAIComponent__ChannelingLinkedEntity_541__Fun(self);
                    until = new global::statemachine.predicates.Iff(iffFunction);
                }
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (until) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__ChannelingLinkedEntity_292__Fun(self)) )));
            }
        }
        
        
        /// <summary>
        /// FinishChannel adds only Alive, a start response and an update. Any change of state has
        /// to come from the shared Alive triggers or from those entries.
        /// </summary>
        public static void _state_MobAIComponent__FinishChannel(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            global::model.component.ai.MobAIComponent._state_MobAIComponent__Alive(__state, self);
            __state.startResponses.push(new MobAIComponent__state_MobAIComponent__FinishChannel_278__Fun(self));
            __state.updates.push(new MobAIComponent__state_MobAIComponent__FinishChannel_282__Fun(self));
        }
        
        
        /// <summary>
        /// The melee state keeps Alive and rally point response, may add stealth, subscribes the
        /// flare signals to its own handlers, and steers toward the aim target.
        /// </summary>
        public static void _state_MobAIComponent__InMelee(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            global::model.component.ai.MobAIComponent._state_MobAIComponent__Alive(__state, self);
            // When leaveStealthInMelee is set, no stealth triggers are registered for this state.
            if (( ! (self.leaveStealthInMelee) )){
                global::model.component.ai.MobAIComponent._state_MobAIComponent__CanStealth(__state, self);
            }
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanRespondToRallyPoint(__state, self);
            {
                global::statemachine.StateMTriggerPredicate<object> trigger = __state.@signal("zombie_player_flare_placed");
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (trigger) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__InMelee_292__Fun_1(self)) )));
            }
            {
                global::statemachine.StateMTriggerPredicate<object> trigger = __state.@signal("human_player_flare_placed");
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (trigger) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__InMelee_292__Fun_0(self)) )));
            }
            object seekOptions = null;
            // The seek target is computed once, at build time, from the aim target current at that
            // moment. A different aim target requires the state to be built again.
            global::model.component.physics.PhysicsTarget seekTarget = global::model.component.physics.PhysicsTarget.ClosestEdgeOfRef(self.physics, self.aimTarget, null);
            // The options object carries a single object field holding seekTarget and no double
            // fields.
            seekOptions = new global::haxe.lang.DynamicObject(new int[]{116192081}, new object[]{seekTarget}, new int[]{}, new double[]{});
            global::model.component.steering.controllers.Seek controller = new global::model.component.steering.controllers.Seek(1.0, seekOptions);
            // Only the start response receives the Seek controller. The stop response and the
            // update are given just the component.
            __state.startResponses.push(new MobAIComponent__state_MobAIComponent__InMelee_278__Fun(self, controller));
            __state.stopResponses.push(new MobAIComponent__state_MobAIComponent__InMelee_286__Fun(self));
            __state.updates.push(new MobAIComponent__state_MobAIComponent__InMelee_282__Fun(self));
            Faction faction = Faction.Human;
            bool isZombie = false;
            global::haxe.root.Array<object> groups = self.physics.collisionGroups;
            int groupCount = groups.length;
            bool flag = false;
            {
                int index = 0;
                while (( index < groupCount )){
                    int i = index++;
                    if (string.Equals(global::haxe.lang.Runtime.toString(groups[i]), "zombie")){
                        flag = true;
                        break;
                    }
                }
            }
            isZombie = flag;
            faction = (( isZombie ) ? ( Faction.Zombie ) : ( Faction.Human ) );
            // Zombie mobs additionally get a 0.5-interval polling trigger while in melee; human
            // mobs do not.
            if ((faction == Faction.Zombie)){
                global::statemachine.StateMTriggerPredicate<bool> trigger = __state.timestamp_interval_(52, 4, 0.5);
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (trigger) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__InMelee_292__Fun(self)) )));
            }
        }
        
        
        /// <summary>
        /// The pursuit state uses all six capabilities and its own start, stop and update entries.
        /// It adds an exit trigger only for zombies.
        /// </summary>
        public static void _state_MobAIComponent__PursuingMob(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            global::model.component.ai.MobAIComponent._state_MobAIComponent__Alive(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanEnterMelee(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanJumpWalls(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanStealth(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanRespondToRallyPoint(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanRespondToFlare(__state, self);
            __state.startResponses.push(new MobAIComponent__state_MobAIComponent__PursuingMob_278__Fun(self));
            __state.stopResponses.push(new MobAIComponent__state_MobAIComponent__PursuingMob_286__Fun(self));
            __state.updates.push(new MobAIComponent__state_MobAIComponent__PursuingMob_282__Fun(self));
            Faction faction = Faction.Human;
            bool isZombie = false;
            global::haxe.root.Array<object> groups = self.physics.collisionGroups;
            int groupCount = groups.length;
            bool flag = false;
            {
                int index = 0;
                while (( index < groupCount )){
                    int i = index++;
                    if (string.Equals(global::haxe.lang.Runtime.toString(groups[i]), "zombie")){
                        flag = true;
                        break;
                    }
                }
            }
            isZombie = flag;
            faction = (( isZombie ) ? ( Faction.Zombie ) : ( Faction.Human ) );
            // For zombies, the upon-wrapped shared delay is joined with a 1.0 timestamp interval
            // into one trigger. Human pursuers get no trigger from this block.
            if ((faction == Faction.Zombie)){
                global::statemachine.StateMTriggerPredicate<bool> n = null;
                MobAIComponent__state_MobAIComponent__PursuingMob_351__Fun untilFunction;
                if ((MobAIComponent__state_MobAIComponent__PursuingMob_351__Fun.__hx_current != null)) {
                    untilFunction = MobAIComponent__state_MobAIComponent__PursuingMob_351__Fun.__hx_current;
                }
                else {
                    untilFunction = new MobAIComponent__state_MobAIComponent__PursuingMob_351__Fun();
                    MobAIComponent__state_MobAIComponent__PursuingMob_351__Fun.__hx_current = untilFunction;
                }
                n = __state.delay_(56, untilFunction);
                global::statemachine.StateMTriggerPredicate<bool> _this1 = __state.upon_<bool>(54, n);
                global::statemachine.StateMTriggerPredicate<bool> other = __state.timestamp_interval_(58, 4, 1.0);
                global::statemachine.StateMTriggerPredicate<bool> stop = global::statemachine.PredicateMonad.join<bool, bool>(_this1, other);
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (stop) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__PursuingMob_292__Fun(self)) )));
            }
        }
        
        
        /// <summary>
        /// The perching state uses every capability except wall jumping and adds its own start,
        /// stop and update entries. It then adds a delay trigger and an optional timed trigger.
        /// </summary>
        public static void _state_MobAIComponent__StartPerching(AIComponentState __state, global::model.component.ai.MobAIComponent self){
            global::model.component.ai.MobAIComponent._state_MobAIComponent__Alive(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanEnterMelee(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanStealth(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanRespondToRallyPoint(__state, self);
            global::model.component.ai.MobAIComponent._state_MobAIComponent__CanRespondToFlare(__state, self);
            __state.startResponses.push(new MobAIComponent__state_MobAIComponent__StartPerching_278__Fun(self));
            __state.stopResponses.push(new MobAIComponent__state_MobAIComponent__StartPerching_286__Fun(self));
            __state.updates.push(new MobAIComponent__state_MobAIComponent__StartPerching_282__Fun(self));
            global::statemachine.StateMTriggerPredicate<bool> until = null;
            {
                global::haxe.lang.Function untilFunction = new MobAIComponent__state_MobAIComponent__StartPerching_351__Fun(self);
                // The delay function captures the component, so a new one is built each time the
                // state is entered.
                until = __state.delay_(60, untilFunction);
            }
            __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (until) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__StartPerching_292__Fun_0(self)) )));
            // The second, timed trigger exists only when perchStopDelayTime is above 0. Zero or a
            // negative value leaves just the delay trigger.
            if ((self.perchStopDelayTime > 0.0)){
                global::statemachine.StateMTriggerPredicate<bool> trigger = __state.timestamp_interval_(62, 5, self.perchStopDelayTime);
                __state.triggers.push(new global::statemachine.StateMTrigger(((global::statemachine.StateMTriggerPredicate_Dyn) (trigger) ), ((global::haxe.lang.Function) (new MobAIComponent__state_MobAIComponent__StartPerching_292__Fun(self)) )));
            }
        }
    }
}
