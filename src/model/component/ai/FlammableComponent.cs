/*
 * Tracks whether an entity is burning through a three-state cycle: CanBeIgnited, OnFire and
 * FireImmunityState. ignite lets an ignition through only if canBeIgnited,
 * checkIgniteCollisionGroups and rollFireProcChance all pass. It then stores the
 * IgnitionParameters, sets the fire and spread timers and applies a "Fire" damage-over-time
 * through the sibling HitpointsComponent. onUpdate counts those timers down, calls attemptSpread
 * to offer the same parameters to entities sharing a manifold with this body, and ends each fire
 * in an immunity window that later returns to CanBeIgnited. The physics, hitpoints and mobAI
 * references come from initializeSiblingReferences, so igniting and burning rely on it having run;
 * the remaining members expose fields and methods by name hash to the haxe runtime.
 */
using System;

namespace model.component.ai {
	public class FlammableComponent : ModelComponent {
		/// <summary>
		/// Skips the setup helper, so every field keeps its CLR default and currentFlammableState
		/// holds the enum's zero value rather than the explicit CanBeIgnited; __hx_createEmpty
		/// builds bare instances this way.
		/// </summary>
		public FlammableComponent(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Runs the static helper, which sets this class's own fields and only then calls
		/// ModelComponent's helper, so the fire state is in place before base setup runs.
		/// </summary>
		public FlammableComponent() : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::model.component.ai.FlammableComponent.__hx_ctor_model_component_ai_FlammableComponent(this);
				}
			
		}
		
		
		/// <summary>
		/// Starting state is not burning, with no stored parameters and all three timers at zero. A
		/// fresh component therefore accepts its first ignition, because canBeIgnited returns true,
		/// and onUpdate does nothing until then.
		/// </summary>
		public static   void __hx_ctor_model_component_ai_FlammableComponent(model.component.ai.FlammableComponent __temp_me325){
			unchecked {
				__temp_me325.m_currentIgnitionParameters = default(global::model.component.ai.IgnitionParameters);
				__temp_me325.m_remainingImmunityDuration = 0.0;
				__temp_me325.m_timeUntilNextSpread = 0.0;
				__temp_me325.remainingFireDuration = 0.0;
				__temp_me325.currentFlammableState = global::model.component.ai.FlammableState.CanBeIgnited;
				global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me325);
			}
		}
		
		
		#pragma warning disable 109
		/// <summary>
		/// Assigned once, by the static constructor below.
		/// </summary>
		public new static object __meta__;
		#pragma warning restore 109
		/// <summary>
		/// Apart from construction and the by-name setter, ignite and applyToCorpse are the only
		/// writers of OnFire. onUpdate is the only method that moves it on to FireImmunityState and
		/// back to CanBeIgnited.
		/// </summary>
		public global::model.component.ai.FlammableState currentFlammableState;
		
		/// <summary>
		/// Burning time left, in the same units as deltaTime. It can overshoot below zero by up to
		/// one tick before onUpdate changes state.
		/// </summary>
		public double remainingFireDuration;
		
		/// <summary>
		/// These three sibling components of the owning entity are resolved in
		/// initializeSiblingReferences and nulled in releaseSiblingReferences.
		/// </summary>
		public global::model.component.physics.PhysicsComponent physics;
		
		public global::model.component.ai.HitpointsComponent hitpoints;
		
		public global::model.component.ai.MobAIComponent mobAI;
		
		/// <summary>
		/// Time left before the next attemptSpread call. It is reset to timeBeforeSpread on each
		/// accepted ignition and after each spread.
		/// </summary>
		public double m_timeUntilNextSpread;
		
		/// <summary>
		/// Counts down only in FireImmunityState. It is loaded from immunityPeriod when a fire
		/// ends.
		/// </summary>
		public double m_remainingImmunityDuration;
		
		/// <summary>
		/// Parameters of the fire currently burning. canBeIgnited compares incoming dps against
		/// them, ignite compares durations, and attemptSpread forwards them to neighbours. They are
		/// not cleared when the fire ends.
		/// </summary>
		public global::model.component.ai.IgnitionParameters m_currentIgnitionParameters;
		
		public static int ___deflatable_version() {
			unchecked {
				return 0;
			}
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				return new global::model.component.ai.FlammableComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Ignores arr and runs the normal constructor, so every instance made this way starts in
		/// CanBeIgnited.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::model.component.ai.FlammableComponent();
			}
		}
		/// <summary>
		/// Builds __meta__ as nested DynamicObjects. Its single outer key maps to an object whose
		/// three keys are the same hashes this class uses for mobAI, physics and hitpoints in its
		/// field switches. Each of those maps to an object with one key and an empty value slot.
		/// </summary>
		static FlammableComponent() {
			unchecked {
				object __temp_meta673 = ((object) (new global::haxe.lang.DynamicObject(new int[]{1586834690}, new object[1], new int[]{}, new double[]{})) );
				object __temp_meta674 = ((object) (new global::haxe.lang.DynamicObject(new int[]{1586834690}, new object[1], new int[]{}, new double[]{})) );
				object __temp_meta675 = ((object) (new global::haxe.lang.DynamicObject(new int[]{1586834690}, new object[1], new int[]{}, new double[]{})) );
				object __temp_meta672 = new global::haxe.lang.DynamicObject(new int[]{206995368, 1045510343, 1990940854}, new object[]{__temp_meta675, __temp_meta673, __temp_meta674}, new int[]{}, new double[]{}) ;
				global::model.component.ai.FlammableComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp_meta672}, new int[]{}, new double[]{});
			}
		}
		
		
		#pragma warning disable 1591
		/// <summary>
		/// Adds nothing to the base behaviour and returns the base Result unchanged.
		/// </summary>
		public override global::model.Result onAwaken() {
			unchecked {
				#line 49 "src/model/component/ai/FlammableComponent.hx"
				return base.onAwaken();
			}
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		/// <summary>
		/// Advances the state machine by deltaTime. CanBeIgnited does nothing, so an unburnt
		/// component costs only the switch.
		/// </summary>
		public override void onUpdate(double deltaTime) {
			unchecked {
				#line 53 "src/model/component/ai/FlammableComponent.hx"
				global::model.component.ai.FlammableState _g = this.currentFlammableState;
				#line 54 "src/model/component/ai/FlammableComponent.hx"
				switch (_g) {
					case global::model.component.ai.FlammableState.CanBeIgnited:
					{
						break;
					}
					
					
					case global::model.component.ai.FlammableState.OnFire:
					{
						#line 57 "src/model/component/ai/FlammableComponent.hx"
						// Both timers drop by the same deltaTime before either is tested, so one
						// large step can both end the fire and trigger a spread.
						double _g2 = ( this.remainingFireDuration - deltaTime );
						#line 57 "src/model/component/ai/FlammableComponent.hx"
						this.remainingFireDuration = (default(double));
						#line 57 "src/model/component/ai/FlammableComponent.hx"
						this.remainingFireDuration = _g2;
						#line 58 "src/model/component/ai/FlammableComponent.hx"
						double _g21 = ( this.m_timeUntilNextSpread - deltaTime );
						#line 58 "src/model/component/ai/FlammableComponent.hx"
						this.m_timeUntilNextSpread = (default(double));
						#line 58 "src/model/component/ai/FlammableComponent.hx"
						this.m_timeUntilNextSpread = _g21;
						#line 60 "src/model/component/ai/FlammableComponent.hx"
						// Example: 0.5 remaining with deltaTime 0.6 gives -0.1, so the fire ends
						// this tick.
						if (( this.remainingFireDuration <= 0.0 )) {
							#line 61 "src/model/component/ai/FlammableComponent.hx"
							// The state changes before the nested onUpdate call below, so that
							// call runs the FireImmunityState branch rather than OnFire again.
							this.currentFlammableState = global::model.component.ai.FlammableState.FireImmunityState;
							#line 63 "src/model/component/ai/FlammableComponent.hx"
							global::model.component.ai.HitpointsComponent _this = this.hitpoints;
							#line 63 "src/model/component/ai/FlammableComponent.hx"
							_this.removeDoT("Fire");
							#line 64 "src/model/component/ai/FlammableComponent.hx"
							// immunityPeriod comes from whichever parameters started the fire or
							// last upgraded it.
							this.m_remainingImmunityDuration = this.m_currentIgnitionParameters.immunityPeriod;
							#line 65 "src/model/component/ai/FlammableComponent.hx"
							// Re-enters with zero elapsed time so the immunity branch is evaluated
							// at once. With an immunityPeriod of 0 or less, the state returns to
							// CanBeIgnited within this same update. Control then comes back here,
							// and the spread check below still runs for this tick.
							this.onUpdate(0.0);
						}
						
						#line 67 "src/model/component/ai/FlammableComponent.hx"
						// The timer is reset to timeBeforeSpread rather than advanced by it, so
						// overshoot is dropped. For example, 0.1 left with deltaTime 0.3 reaches
						// -0.2, spreads once, then restarts at the full timeBeforeSpread. At most
						// one spread happens per update, whatever the step size.
						if (( this.m_timeUntilNextSpread <= 0.0 )) {
							#line 68 "src/model/component/ai/FlammableComponent.hx"
							this.attemptSpread();
							this.m_timeUntilNextSpread = this.m_currentIgnitionParameters.timeBeforeSpread;
						}
						
						break;
					}
					
					
					case global::model.component.ai.FlammableState.FireImmunityState:
					{
						// Decrements in place. The negative leftover is never read again, because
						// ignite does not use it and the next fire end reloads it.
						this.m_remainingImmunityDuration -= deltaTime;
						// Example: immunityPeriod 2 with ticks of 0.75 reaches -0.25 on the third
						// tick, and canBeIgnited accepts ignitions from then on.
						if (( this.m_remainingImmunityDuration <= 0.0 )) {
							this.currentFlammableState = global::model.component.ai.FlammableState.CanBeIgnited;
						}
						
						break;
					}
					
				}
				
			}
		}
		#pragma warning restore 1591
		
		
		/// <summary>
		/// Without a physics component the check passes outright. Otherwise every bit of the
		/// required mask must be set in the body's collisionGroup, and no bit of the exclude mask
		/// may be set. The exclude mask is only computed when the first test passes.
		/// </summary>
		public virtual bool checkIgniteCollisionGroups(global::model.component.ai.IgnitionParameters ignitionParameters) {
			unchecked {
				#line 88 "src/model/component/ai/FlammableComponent.hx"
				if (( this.physics == null )) {
					#line 89 "src/model/component/ai/FlammableComponent.hx"
					return true;
				}
				
				#line 91 "src/model/component/ai/FlammableComponent.hx"
				bool areCollisionsPresent = false;
				#line 92 "src/model/component/ai/FlammableComponent.hx"
				long bits = global::model.component.physics.PhysicsCollisionBits.getMask(ignitionParameters.igniteCollisionGroups);
				#line 93 "src/model/component/ai/FlammableComponent.hx"
				// Example: required mask 0b0110 against group 0b1110 gives 0b0110, equal to the
				// mask, so the test passes; against group 0b0100 it gives 0b0100 and fails.
				areCollisionsPresent = ((( this.physics.body.collisionGroup & bits ) == bits));
				#line 95 "src/model/component/ai/FlammableComponent.hx"
				bool areExclusionsClear = false;
				#line 96 "src/model/component/ai/FlammableComponent.hx"
				if (areCollisionsPresent) {
					#line 98 "src/model/component/ai/FlammableComponent.hx"
					long bits1 = global::model.component.physics.PhysicsCollisionBits.getMask(ignitionParameters.igniteCollisionExcludes);
					#line 100 "src/model/component/ai/FlammableComponent.hx"
					bool isExcluded = false;
					#line 100 "src/model/component/ai/FlammableComponent.hx"
					// A single shared bit excludes. Group 0b1110 with excludes 0b0001 gives 0 and
					// stays clear; with excludes 0b0010 it gives 0b0010 and is excluded.
					isExcluded = !((( ( this.physics.body.collisionGroup & bits1 ) == 0L )));
					#line 101 "src/model/component/ai/FlammableComponent.hx"
					areExclusionsClear = !(isExcluded);
				}
				else {
					#line 103 "src/model/component/ai/FlammableComponent.hx"
					areExclusionsClear = false;
				}
				
				#line 105 "src/model/component/ai/FlammableComponent.hx"
				bool requirementsMet = ( areCollisionsPresent && areExclusionsClear );
				#line 106 "src/model/component/ai/FlammableComponent.hx"
				return requirementsMet;
			}
		}
		
		
		/// <summary>
		/// Decides from the current state alone whether a new ignition may take hold. Collision
		/// groups and chance are checked afterwards by ignite.
		/// </summary>
		public virtual bool canBeIgnited(global::model.component.ai.IgnitionParameters ignitionParameters) {
			unchecked {
				#line 109 "src/model/component/ai/FlammableComponent.hx"
				global::model.component.ai.FlammableState _g8 = this.currentFlammableState;
				#line 110 "src/model/component/ai/FlammableComponent.hx"
				switch (_g8) {
					case global::model.component.ai.FlammableState.CanBeIgnited:
					{
						return true;
					}
					
					
					case global::model.component.ai.FlammableState.OnFire:
					{
						#line 112 "src/model/component/ai/FlammableComponent.hx"
						// A burning entity is re-ignited only by a strictly higher dps. Burning at
						// dps 5, an ignition at dps 5 is refused and one at 8 is accepted. This
						// also keeps two burning neighbours with the same parameters from
						// re-igniting each other through attemptSpread.
						return ( this.m_currentIgnitionParameters != null && ignitionParameters.dps > this.m_currentIgnitionParameters.dps );
					}
					
					
					// An immune entity refuses every ignition until onUpdate has counted its
					// immunity down.
					case global::model.component.ai.FlammableState.FireImmunityState:
					{
						#line 114 "src/model/component/ai/FlammableComponent.hx"
						return false;
					}
					
					
					default:
					{
						#line 116 "src/model/component/ai/FlammableComponent.hx"
						return false;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// True only in OnFire, not during immunity.
		/// </summary>
		public bool onFire() {
			unchecked {
				#line 124 "src/model/component/ai/FlammableComponent.hx"
				return ( this.currentFlammableState == global::model.component.ai.FlammableState.OnFire );
			}
		}
		
		
		/// <summary>
		/// Tries to set the entity alight, crediting source and sourceAbility on the
		/// damage-over-time. isSpread marks ignitions coming from attemptSpread; a null value
		/// counts as not spread.
		/// </summary>
		public virtual void ignite(global::model.component.ai.IgnitionParameters ignitionParameters, global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility, global::utils.RNG rng, haxe.lang.Null<bool> isSpread) {
			unchecked {
				#line 133 "src/model/component/ai/FlammableComponent.hx"
				// A null rng falls back to the physics space's generator, which needs physics to
				// be set.
				if (( rng == null )) {
					#line 134 "src/model/component/ai/FlammableComponent.hx"
					rng = ((global::utils.RNG) (this.physics.space.rng) );
				}
				
				#line 136 "src/model/component/ai/FlammableComponent.hx"
				// The && chain short-circuits, so rollFireProcChance draws from rng only when
				// state and collision groups already allow ignition. Reordering the checks would
				// change how many numbers the generator consumes.
				if ((( ( ( ((bool) (this.canBeIgnited(ignitionParameters)) ) && ((bool) (this.checkIgniteCollisionGroups(ignitionParameters)) ) ) && ((bool) (this.rollFireProcChance(ignitionParameters, rng)) ) )))) {
					#line 137 "src/model/component/ai/FlammableComponent.hx"
					// Direct ignitions send the "fire splash" trigger to mobAI. Spreads pass true
					// and skip it.
					if ( ! ( isSpread.hasValue && isSpread.value ) ) {
						#line 138 "src/model/component/ai/FlammableComponent.hx"
						this.mobAI.sendTrigger(new global::haxe.root.Array<object>(new object[]{"fire splash"}));
					}
					
					#line 142 "src/model/component/ai/FlammableComponent.hx"
					// Only CanBeIgnited and OnFire can reach this point, since canBeIgnited
					// refuses FireImmunityState. A fresh fire takes the full duration, overwriting
					// any leftover value from the last one.
					if (( this.currentFlammableState == global::model.component.ai.FlammableState.CanBeIgnited )) {
						#line 144 "src/model/component/ai/FlammableComponent.hx"
						this.remainingFireDuration = ignitionParameters.duration;
					}
					else if (( this.currentFlammableState == global::model.component.ai.FlammableState.OnFire && ignitionParameters.duration > this.m_currentIgnitionParameters.duration )) {
						#line 143 "src/model/component/ai/FlammableComponent.hx"
						// Example: stored duration 4 with 1.5 left and a new duration of 6 gives
						// 1.5 + 2 = 3.5. A new duration of 4 or less leaves the remaining time
						// unchanged, though the parameters and dps are still replaced below.
						this.remainingFireDuration += ( ignitionParameters.duration - this.m_currentIgnitionParameters.duration );
					}
					
					#line 151 "src/model/component/ai/FlammableComponent.hx"
					// Replaced only after the duration comparison above, which needs the previous
					// parameters.
					this.m_currentIgnitionParameters = ignitionParameters;
					#line 152 "src/model/component/ai/FlammableComponent.hx"
					// Every accepted ignition restarts the spread countdown, including upgrades of
					// a fire already burning.
					this.m_timeUntilNextSpread = ignitionParameters.timeBeforeSpread;
					#line 154 "src/model/component/ai/FlammableComponent.hx"
					// Set last because the duration branch above must see the state from before
					// this ignition.
					this.currentFlammableState = global::model.component.ai.FlammableState.OnFire;
					#line 156 "src/model/component/ai/FlammableComponent.hx"
					global::model.component.ai.HitpointsComponent _this = this.hitpoints;
					#line 157 "src/model/component/ai/FlammableComponent.hx"
					double arg_dps_1_ = ignitionParameters.dps;
					#line 158 "src/model/component/ai/FlammableComponent.hx"
					double arg_duration_2_ = ignitionParameters.duration;
					#line 159 "src/model/component/ai/FlammableComponent.hx"
					string arg_attributionTypeId_3_ = "Fire";
					#line 160 "src/model/component/ai/FlammableComponent.hx"
					// The per-hit damage is dps rounded to an int; for example, dps 7.4 gives 7.
					int arg_damage_4_ = global::haxe.root.Math.round(ignitionParameters.dps);
					#line 161 "src/model/component/ai/FlammableComponent.hx"
					string arg_vfxName_5_ = ignitionParameters.vfxName;
					#line 162 "src/model/component/ai/FlammableComponent.hx"
					// The DoT gets the full new duration even when remainingFireDuration was
					// extended by less above. onUpdate removes the "Fire" DoT when
					// remainingFireDuration runs out, which may come first.
					_this.applyDoT(source, sourceAbility, arg_dps_1_, new haxe.lang.Null<double>(arg_duration_2_, true), arg_attributionTypeId_3_, new haxe.lang.Null<int>(arg_damage_4_, true), arg_vfxName_5_, global::model.component.ai.DamageType.Fire);
				}
				
			}
		}
		
		
		/// <summary>
		/// Carries an active fire over to otherFlammable, and does nothing unless this component is
		/// OnFire. It copies the stored parameters, remaining time and spread countdown, and forces
		/// OnFire without calling canBeIgnited. It then starts a Fire DoT on the other's hitpoints
		/// with no attacker, dps 0, damage 0 and a fixed corpse effect name. The immunity timer is
		/// not copied, and no trigger is sent.
		/// </summary>
		public virtual void applyToCorpse(global::model.component.ai.FlammableComponent otherFlammable) {
			unchecked {
				#line 171 "src/model/component/ai/FlammableComponent.hx"
				if (( this.currentFlammableState == global::model.component.ai.FlammableState.OnFire )) {
					#line 172 "src/model/component/ai/FlammableComponent.hx"
					// The same parameters object is shared between the two components, not copied.
					otherFlammable.m_currentIgnitionParameters = this.m_currentIgnitionParameters;
					#line 173 "src/model/component/ai/FlammableComponent.hx"
					otherFlammable.remainingFireDuration = this.remainingFireDuration;
					#line 174 "src/model/component/ai/FlammableComponent.hx"
					otherFlammable.m_timeUntilNextSpread = this.m_timeUntilNextSpread;
					#line 175 "src/model/component/ai/FlammableComponent.hx"
					otherFlammable.currentFlammableState = global::model.component.ai.FlammableState.OnFire;
					#line 176 "src/model/component/ai/FlammableComponent.hx"
					global::model.component.ai.HitpointsComponent _this = otherFlammable.hitpoints;
					#line 177 "src/model/component/ai/FlammableComponent.hx"
					global::model.entity.ModelEntity arg_attackingEntity_0_ = default(global::model.entity.ModelEntity);
					#line 178 "src/model/component/ai/FlammableComponent.hx"
					global::model.entity.ModelEntity arg_attackingSource_1_ = default(global::model.entity.ModelEntity);
					#line 179 "src/model/component/ai/FlammableComponent.hx"
					double arg_dps_2_ = ((double) (0) );
					#line 180 "src/model/component/ai/FlammableComponent.hx"
					// The corpse DoT lasts only for the time this fire had left, not for its full
					// duration.
					double arg_duration_3_ = this.remainingFireDuration;
					#line 181 "src/model/component/ai/FlammableComponent.hx"
					string arg_attributionTypeId_4_ = "Fire";
					#line 182 "src/model/component/ai/FlammableComponent.hx"
					int arg_damage_5_ = global::haxe.root.Math.round(((double) (0) ));
					#line 183 "src/model/component/ai/FlammableComponent.hx"
					string arg_vfxName_6_ = "art/3d/fx/fire/fx_corpse_fire";
					#line 184 "src/model/component/ai/FlammableComponent.hx"
					_this.applyDoT(arg_attackingEntity_0_, arg_attackingSource_1_, arg_dps_2_, new haxe.lang.Null<double>(arg_duration_3_, true), arg_attributionTypeId_4_, new haxe.lang.Null<int>(arg_damage_5_, true), arg_vfxName_6_, global::model.component.ai.DamageType.Fire);
				}
				
			}
		}
		
		
		/// <summary>
		/// Offers this fire's parameters to each entity that shares a manifold with this body and
		/// has a FlammableComponent. Each target runs its own ignite checks, including a separate
		/// chance roll, to decide whether it catches.
		/// </summary>
		public virtual void attemptSpread() {
			unchecked {
				#line 193 "src/model/component/ai/FlammableComponent.hx"
				global::model.component.space.Manifold cursor = this.physics.body.manifolds;
				#line 195 "src/model/component/ai/FlammableComponent.hx"
				// Each manifold belongs to two per-body lists. The walk follows nextA when this
				// body is side a and nextB when it is side b. It skips manifolds whose other side
				// has no entity, and stops at the first manifold that does not reference this body.
				while (( cursor != null )) {
					#line 196 "src/model/component/ai/FlammableComponent.hx"
					if (( ( object.ReferenceEquals(this.physics.body, cursor.a) && ! ( cursor.b.entity == null ) ) )) {
						#line 197 "src/model/component/ai/FlammableComponent.hx"
						global::model.component.ai.FlammableComponent targetFlammable = ( default(global::model.component.ai.FlammableComponent) );
						{
							#line 197 "src/model/component/ai/FlammableComponent.hx"
							global::System.Type class1 = typeof(global::model.component.ai.FlammableComponent);
							#line 197 "src/model/component/ai/FlammableComponent.hx"
							global::model.entity.ModelEntity this2 = cursor.b.entity.entity;
							#line 197 "src/model/component/ai/FlammableComponent.hx"
							global::model.component.ai.FlammableComponent ret = default(global::model.component.ai.FlammableComponent);
							#line 197 "src/model/component/ai/FlammableComponent.hx"
							global::System.Type key = class1;
							#line 197 "src/model/component/ai/FlammableComponent.hx"
							// The type map is checked first, with getComponent_ as the fallback.
							// The null check below skips neighbours that have no
							// FlammableComponent.
							if (this2.m_componentTypeMap.@exists(key)) {
								#line 197 "src/model/component/ai/FlammableComponent.hx"
								 ret = ((global::model.component.ai.FlammableComponent) (((global::model.component.ModelComponent) (((global::haxe.lang.Null<object>) (this2.m_componentTypeMap.@get(key)) ).value) )) );
							}
							else {
								#line 197 "src/model/component/ai/FlammableComponent.hx"
								 ret = ((global::model.component.ai.FlammableComponent) (this2.getComponent_<object>(class1)) );
							}
							
							#line 197 "src/model/component/ai/FlammableComponent.hx"
							targetFlammable = ret;
						}
						
						#line 199 "src/model/component/ai/FlammableComponent.hx"
						if (( targetFlammable != null )) {
							#line 200 "src/model/component/ai/FlammableComponent.hx"
							global::model.component.ai.FlammableComponent _this = targetFlammable;
							#line 202 "src/model/component/ai/FlammableComponent.hx"
							// Passes this entity as source, no ability and a null rng, so the
							// target uses its own physics space's generator. isSpread is true, so
							// no splash trigger is sent.
							_this.ignite(this.m_currentIgnitionParameters, this.entity, default(global::model.entity.ModelEntity), default(global::utils.RNG), new haxe.lang.Null<bool>(true, true));
						}
						
						#line 204 "src/model/component/ai/FlammableComponent.hx"
						cursor = cursor.nextA;
					}
					else if (( ( object.ReferenceEquals(this.physics.body, cursor.b) && ! ( cursor.a.entity == null ) ) )) {
						#line 205 "src/model/component/ai/FlammableComponent.hx"
						global::model.component.ai.FlammableComponent targetFlammable1 = ( default(global::model.component.ai.FlammableComponent) );
						{
							#line 205 "src/model/component/ai/FlammableComponent.hx"
							global::System.Type class2 = typeof(global::model.component.ai.FlammableComponent);
							#line 205 "src/model/component/ai/FlammableComponent.hx"
							global::model.entity.ModelEntity this3 = cursor.a.entity.entity;
							#line 205 "src/model/component/ai/FlammableComponent.hx"
							global::model.component.ai.FlammableComponent ret1 = default(global::model.component.ai.FlammableComponent);
							#line 205 "src/model/component/ai/FlammableComponent.hx"
							global::System.Type key1 = class2;
							#line 205 "src/model/component/ai/FlammableComponent.hx"
							if (this3.m_componentTypeMap.@exists(key1)) {
								#line 205 "src/model/component/ai/FlammableComponent.hx"
								 ret1 = ((global::model.component.ai.FlammableComponent) (((global::model.component.ModelComponent) (((global::haxe.lang.Null<object>) (this3.m_componentTypeMap.@get(key1)) ).value) )) );
							}
							else {
								#line 205 "src/model/component/ai/FlammableComponent.hx"
								 ret1 = ((global::model.component.ai.FlammableComponent) (this3.getComponent_<object>(class2)) );
							}
							
							#line 205 "src/model/component/ai/FlammableComponent.hx"
							targetFlammable1 = ret1;
						}
						
						#line 207 "src/model/component/ai/FlammableComponent.hx"
						if (( targetFlammable1 != null )) {
							#line 208 "src/model/component/ai/FlammableComponent.hx"
							global::model.component.ai.FlammableComponent _this1 = targetFlammable1;
							#line 210 "src/model/component/ai/FlammableComponent.hx"
							_this1.ignite(this.m_currentIgnitionParameters, this.entity, default(global::model.entity.ModelEntity), default(global::utils.RNG), new haxe.lang.Null<bool>(true, true));
						}
						
						#line 212 "src/model/component/ai/FlammableComponent.hx"
						cursor = cursor.nextB;
					}
					else if (object.ReferenceEquals(this.physics.body, cursor.a)) {
						cursor = cursor.nextA;
					}
					else if (object.ReferenceEquals(this.physics.body, cursor.b)) {
						cursor = cursor.nextB;
					}
					else {
						#line 214 "src/model/component/ai/FlammableComponent.hx"
						break;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Chance is procChance times (1 - fireResistance). Example: procChance 0.5 and
		/// fireResistance 0.4 give 0.3, and the roll passes when rng.random() is below 0.3.
		/// </summary>
		public virtual bool rollFireProcChance(global::model.component.ai.IgnitionParameters ignitionParameters, global::utils.RNG rng) {
			unchecked {
				#line 216 "src/model/component/ai/FlammableComponent.hx"
				// Uses the same null-rng fallback as ignite. When called from ignite, the rng has
				// already been resolved there.
				if (( rng == null )) {
					#line 217 "src/model/component/ai/FlammableComponent.hx"
					rng = ((global::utils.RNG) (this.physics.space.rng) );
				}
				
				#line 219 "src/model/component/ai/FlammableComponent.hx"
				double fireResist = ((double) (0) );
				#line 220 "src/model/component/ai/FlammableComponent.hx"
				{
					#line 220 "src/model/component/ai/FlammableComponent.hx"
					global::model.component.ai.HitpointsComponent unitResist = this.hitpoints;
					#line 220 "src/model/component/ai/FlammableComponent.hx"
					fireResist = ((double) (unitResist.fireResistance) );
				}
				
				#line 222 "src/model/component/ai/FlammableComponent.hx"
				double modifiedChance = ( ignitionParameters.procChance * ( 1.0 - fireResist ) );
				#line 223 "src/model/component/ai/FlammableComponent.hx"
				// Each call draws exactly one number from rng.
				return (( rng.random() < modifiedChance ));
			}
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		/// <summary>
		/// Looks up physics, hitpoints and mobAI on the owning entity, trying the type map first
		/// and getComponent_ otherwise. ignite and the burning branch of onUpdate use hitpoints and
		/// mobAI without null checks, so this must run before them. physics may stay null, which
		/// checkIgniteCollisionGroups allows, but the rng fallbacks and attemptSpread need it.
		/// </summary>
		public override void initializeSiblingReferences() {
			unchecked {
				#line 227 "src/model/component/ai/FlammableComponent.hx"
				// Base references are set up before this class's own.
				base.initializeSiblingReferences();
				#line 229 "src/model/component/ai/FlammableComponent.hx"
				global::model.entity.ModelEntity this1 = this.entity;
				#line 229 "src/model/component/ai/FlammableComponent.hx"
				global::System.Type class1 = typeof(global::model.component.physics.PhysicsComponent);
				#line 229 "src/model/component/ai/FlammableComponent.hx"
				global::model.component.physics.PhysicsComponent ret = default(global::model.component.physics.PhysicsComponent);
				#line 229 "src/model/component/ai/FlammableComponent.hx"
				global::System.Type key = class1;
				#line 229 "src/model/component/ai/FlammableComponent.hx"
				if (this1.m_componentTypeMap.@exists(key)) {
					#line 229 "src/model/component/ai/FlammableComponent.hx"
					 ret = ((global::model.component.physics.PhysicsComponent) (((global::model.component.ModelComponent) (((global::haxe.lang.Null<object>) (this1.m_componentTypeMap.@get(key)) ).value) )) );
				}
				else {
					#line 229 "src/model/component/ai/FlammableComponent.hx"
					 ret = ((global::model.component.physics.PhysicsComponent) (this1.getComponent_<object>(class1)) );
				}
				
				#line 229 "src/model/component/ai/FlammableComponent.hx"
				this.physics = ret;
				#line 231 "src/model/component/ai/FlammableComponent.hx"
				global::model.entity.ModelEntity this2 = this.entity;
				#line 231 "src/model/component/ai/FlammableComponent.hx"
				global::System.Type class2 = typeof(global::model.component.ai.HitpointsComponent);
				#line 231 "src/model/component/ai/FlammableComponent.hx"
				global::model.component.ai.HitpointsComponent ret1 = default(global::model.component.ai.HitpointsComponent);
				#line 231 "src/model/component/ai/FlammableComponent.hx"
				global::System.Type key1 = class2;
				#line 231 "src/model/component/ai/FlammableComponent.hx"
				if (this2.m_componentTypeMap.@exists(key1)) {
					#line 231 "src/model/component/ai/FlammableComponent.hx"
					 ret1 = ((global::model.component.ai.HitpointsComponent) (((global::model.component.ModelComponent) (((global::haxe.lang.Null<object>) (this2.m_componentTypeMap.@get(key1)) ).value) )) );
				}
				else {
					#line 231 "src/model/component/ai/FlammableComponent.hx"
					 ret1 = ((global::model.component.ai.HitpointsComponent) (this2.getComponent_<object>(class2)) );
				}
				
				#line 231 "src/model/component/ai/FlammableComponent.hx"
				this.hitpoints = ret1;
				#line 233 "src/model/component/ai/FlammableComponent.hx"
				global::model.entity.ModelEntity this3 = this.entity;
				#line 233 "src/model/component/ai/FlammableComponent.hx"
				global::System.Type class3 = typeof(global::model.component.ai.MobAIComponent);
				#line 233 "src/model/component/ai/FlammableComponent.hx"
				global::model.component.ai.MobAIComponent ret2 = default(global::model.component.ai.MobAIComponent);
				#line 233 "src/model/component/ai/FlammableComponent.hx"
				global::System.Type key2 = class3;
				#line 233 "src/model/component/ai/FlammableComponent.hx"
				if (this3.m_componentTypeMap.@exists(key2)) {
					#line 233 "src/model/component/ai/FlammableComponent.hx"
					 ret2 = ((global::model.component.ai.MobAIComponent) (((global::model.component.ModelComponent) (((global::haxe.lang.Null<object>) (this3.m_componentTypeMap.@get(key2)) ).value) )) );
				}
				else {
					#line 233 "src/model/component/ai/FlammableComponent.hx"
					 ret2 = ((global::model.component.ai.MobAIComponent) (this3.getComponent_<object>(class3)) );
				}
				
				#line 233 "src/model/component/ai/FlammableComponent.hx"
				this.mobAI = ret2;
			}
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		/// <summary>
		/// Drops the three sibling references after the base releases its own. A later ignition or
		/// burning update needs initializeSiblingReferences to run again first.
		/// </summary>
		public override void releaseSiblingReferences() {
			unchecked {
				#line 236 "src/model/component/ai/FlammableComponent.hx"
				base.releaseSiblingReferences();
				#line 237 "src/model/component/ai/FlammableComponent.hx"
				this.physics = default(global::model.component.physics.PhysicsComponent);
				#line 238 "src/model/component/ai/FlammableComponent.hx"
				this.hitpoints = default(global::model.component.ai.HitpointsComponent);
				#line 239 "src/model/component/ai/FlammableComponent.hx"
				this.mobAI = default(global::model.component.ai.MobAIComponent);
			}
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		/// <summary>
		/// Writes a double field chosen by name hash without boxing. Only the three timer fields
		/// are handled here; any other hash goes to the base.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 351823300:
					{
						#line 29 "src/model/component/ai/FlammableComponent.hx"
						this.m_remainingImmunityDuration = ((double) (value) );
						#line 29 "src/model/component/ai/FlammableComponent.hx"
						return value;
					}
					
					
					case 1344008293:
					{
						#line 31 "src/model/component/ai/FlammableComponent.hx"
						this.m_timeUntilNextSpread = ((double) (value) );
						#line 31 "src/model/component/ai/FlammableComponent.hx"
						return value;
					}
					
					
					case 1602548032:
					{
						#line 26 "src/model/component/ai/FlammableComponent.hx"
						this.remainingFireDuration = ((double) (value) );
						#line 26 "src/model/component/ai/FlammableComponent.hx"
						return value;
					}
					
					
					default:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1911091198:
					{
						#line 32 "src/model/component/ai/FlammableComponent.hx"
						this.m_currentIgnitionParameters = ((global::model.component.ai.IgnitionParameters) (value) );
						#line 32 "src/model/component/ai/FlammableComponent.hx"
						return value;
					}
					
					
					case 351823300:
					{
						#line 29 "src/model/component/ai/FlammableComponent.hx"
						this.m_remainingImmunityDuration = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 29 "src/model/component/ai/FlammableComponent.hx"
						return value;
					}
					
					
					case 1344008293:
					{
						#line 31 "src/model/component/ai/FlammableComponent.hx"
						this.m_timeUntilNextSpread = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 31 "src/model/component/ai/FlammableComponent.hx"
						return value;
					}
					
					
					case 206995368:
					{
						#line 25 "src/model/component/ai/FlammableComponent.hx"
						this.mobAI = ((global::model.component.ai.MobAIComponent) (value) );
						#line 25 "src/model/component/ai/FlammableComponent.hx"
						return value;
					}
					
					
					case 1990940854:
					{
						#line 24 "src/model/component/ai/FlammableComponent.hx"
						this.hitpoints = ((global::model.component.ai.HitpointsComponent) (value) );
						#line 24 "src/model/component/ai/FlammableComponent.hx"
						return value;
					}
					
					
					case 1045510343:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						this.physics = ((global::model.component.physics.PhysicsComponent) (value) );
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						return value;
					}
					
					
					case 1602548032:
					{
						#line 26 "src/model/component/ai/FlammableComponent.hx"
						this.remainingFireDuration = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 26 "src/model/component/ai/FlammableComponent.hx"
						return value;
					}
					
					
					case 1546196053:
					{
						#line 22 "src/model/component/ai/FlammableComponent.hx"
						// The unboxing cast needs a boxed int or an int-backed enum; a boxed
						// double or long throws InvalidCastException.
						this.currentFlammableState = ((global::model.component.ai.FlammableState) (((int) (value) )) );
						#line 22 "src/model/component/ai/FlammableComponent.hx"
						return value;
					}
					
					
					default:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		/// <summary>
		/// Returns a Closure bound to this for each method hash and the field value for each field
		/// hash. Other hashes are deferred to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 310402083:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "releaseSiblingReferences", 310402083)) );
					}
					
					
					case 1910394:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "initializeSiblingReferences", 1910394)) );
					}
					
					
					case 629290461:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "rollFireProcChance", 629290461)) );
					}
					
					
					case 563332960:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "attemptSpread", 563332960)) );
					}
					
					
					case 837998565:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "applyToCorpse", 837998565)) );
					}
					
					
					case 314846538:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "ignite", 314846538)) );
					}
					
					
					case 1715854453:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onFire", 1715854453)) );
					}
					
					
					case 2057715239:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "canBeIgnited", 2057715239)) );
					}
					
					
					case 567423572:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "checkIgniteCollisionGroups", 567423572)) );
					}
					
					
					case 1722973320:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onUpdate", 1722973320)) );
					}
					
					
					case 1835612744:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onAwaken", 1835612744)) );
					}
					
					
					case 1911091198:
					{
						#line 32 "src/model/component/ai/FlammableComponent.hx"
						return ((global::model.component.ai.IgnitionParameters) (this.m_currentIgnitionParameters) );
					}
					
					
					case 351823300:
					{
						#line 29 "src/model/component/ai/FlammableComponent.hx"
						return this.m_remainingImmunityDuration;
					}
					
					
					case 1344008293:
					{
						#line 31 "src/model/component/ai/FlammableComponent.hx"
						return this.m_timeUntilNextSpread;
					}
					
					
					case 206995368:
					{
						#line 25 "src/model/component/ai/FlammableComponent.hx"
						return ((global::model.component.ai.MobAIComponent) (this.mobAI) );
					}
					
					
					case 1990940854:
					{
						#line 24 "src/model/component/ai/FlammableComponent.hx"
						return ((global::model.component.ai.HitpointsComponent) (this.hitpoints) );
					}
					
					
					case 1045510343:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						return ((global::model.component.physics.PhysicsComponent) (this.physics) );
					}
					
					
					case 1602548032:
					{
						#line 26 "src/model/component/ai/FlammableComponent.hx"
						return this.remainingFireDuration;
					}
					
					
					case 1546196053:
					{
						#line 22 "src/model/component/ai/FlammableComponent.hx"
						return this.currentFlammableState;
					}
					
					
					default:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		/// <summary>
		/// Unboxed read of the three double fields; other hashes go to the base.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 351823300:
					{
						#line 29 "src/model/component/ai/FlammableComponent.hx"
						return this.m_remainingImmunityDuration;
					}
					
					
					case 1344008293:
					{
						#line 31 "src/model/component/ai/FlammableComponent.hx"
						return this.m_timeUntilNextSpread;
					}
					
					
					case 1602548032:
					{
						#line 26 "src/model/component/ai/FlammableComponent.hx"
						return this.remainingFireDuration;
					}
					
					
					default:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		/// <summary>
		/// Calls a method by name hash with positional dynargs. The four overridden lifecycle
		/// methods go through Runtime.slowCallField, and the others are unpacked and called
		/// directly. The void methods break out of the switch and end up returning null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1910394:
					case 310402083:
					case 1722973320:
					case 1835612744:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 629290461:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						global::model.component.ai.IgnitionParameters ignitionParameters = ((global::model.component.ai.IgnitionParameters) (dynargs[0]) );
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						object utils = dynargs[1];
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						return ((bool) (this.rollFireProcChance(((global::model.component.ai.IgnitionParameters) (ignitionParameters) ), ((global::utils.RNG) (utils) ))) );
					}
					
					
					case 563332960:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						this.attemptSpread();
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						break;
					}
					
					
					case 837998565:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						global::model.component.ai.FlammableComponent target = ((global::model.component.ai.FlammableComponent) (dynargs[0]) );
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						this.applyToCorpse(((global::model.component.ai.FlammableComponent) (target) ));
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						break;
					}
					
					
					case 314846538:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						global::model.component.ai.IgnitionParameters ignitionParameters1 = ((global::model.component.ai.IgnitionParameters) (dynargs[0]) );
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						global::model.entity.ModelEntity source = ((global::model.entity.ModelEntity) (dynargs[1]) );
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						object sourceAbility = dynargs[2];
						#line 24 "src/model/component/ai/FlammableComponent.hx"
						object utils1 = dynargs[3];
						#line 24 "src/model/component/ai/FlammableComponent.hx"
						object isSpread = dynargs[4];
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						// isSpread is converted to Null<bool> with ofDynamic, so a null argument
						// gives no value, which ignite treats as not spread.
						this.ignite(((global::model.component.ai.IgnitionParameters) (ignitionParameters1) ), ((global::model.entity.ModelEntity) (source) ), ((global::model.entity.ModelEntity) (sourceAbility) ), ((global::utils.RNG) (utils1) ), global::haxe.lang.Null<object>.ofDynamic<bool>(isSpread));
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						break;
					}
					
					
					case 1715854453:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						return this.onFire();
					}
					
					
					case 2057715239:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						global::model.component.ai.IgnitionParameters ignitionParameters2 = ((global::model.component.ai.IgnitionParameters) (dynargs[0]) );
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						return ((bool) (this.canBeIgnited(((global::model.component.ai.IgnitionParameters) (ignitionParameters2) ))) );
					}
					
					
					case 567423572:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						global::model.component.ai.IgnitionParameters ignitionParameters3 = ((global::model.component.ai.IgnitionParameters) (dynargs[0]) );
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						return ((bool) (this.checkIgniteCollisionGroups(((global::model.component.ai.IgnitionParameters) (ignitionParameters3) ))) );
					}
					
					
					default:
					{
						#line 23 "src/model/component/ai/FlammableComponent.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			#line 23 "src/model/component/ai/FlammableComponent.hx"
			return default(object);
		}
		#pragma warning restore 1591
		
		
		#pragma warning disable 1591
		/// <summary>
		/// Adds the eight own field names to baseArr before the base appends its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 23 "src/model/component/ai/FlammableComponent.hx"
				baseArr.push("m_currentIgnitionParameters");
				#line 23 "src/model/component/ai/FlammableComponent.hx"
				baseArr.push("m_remainingImmunityDuration");
				#line 23 "src/model/component/ai/FlammableComponent.hx"
				baseArr.push("m_timeUntilNextSpread");
				#line 23 "src/model/component/ai/FlammableComponent.hx"
				baseArr.push("mobAI");
				#line 23 "src/model/component/ai/FlammableComponent.hx"
				baseArr.push("hitpoints");
				#line 23 "src/model/component/ai/FlammableComponent.hx"
				baseArr.push("physics");
				#line 23 "src/model/component/ai/FlammableComponent.hx"
				baseArr.push("remainingFireDuration");
				#line 23 "src/model/component/ai/FlammableComponent.hx"
				baseArr.push("currentFlammableState");
				#line 23 "src/model/component/ai/FlammableComponent.hx"
				base.__hx_getFields(baseArr);
			}
		}
		#pragma warning restore 1591
	}
}
