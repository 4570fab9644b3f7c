/*
 * Tracks an entity's hitpoints and turns damage, healing and damage over time into hitpoint
 * changes and queued entity events. takeDamage applies type resistance, an armor threshold, damage
 * or healing multipliers and optional reflection onto the source's own component. It clamps the
 * result to zero through maxHitpoints, then posts a HitpointsEvent and sends triggers and
 * callbacks to the sibling AIComponent cached by initializeSiblingReferences. onUpdate ticks every
 * entry in m_dots, turning accumulated fractional damage into whole takeDamage calls, and drops
 * the entries a filter selects; applyDoT and removeDoT add, refresh or remove those entries.
 * addEvent offers each HitpointsEvent to a GameMapComponent on the parent entity before appending
 * it to the entity's event list, and the remaining members expose fields and methods by hash to
 * the haxe dynamic runtime.
 */
#pragma warning disable 109

namespace model.component.ai {
	public class HitpointsComponent : global::model.component.ModelComponent {
		/// <summary>
		/// Assigned only by the static constructor, to a nested dynamic metadata object; nothing in
		/// this class reads it back.
		/// </summary>
		public static object __meta__;
		/// <summary>
		/// Upper clamp for hitpoints in takeDamage and the denominator of every progress fraction
		/// sent in a HitpointsEvent.
		/// </summary>
		public int maxHitpoints;
		/// <summary>
		/// Starts at -1, which means "start at maxHitpoints"; any other value becomes the starting
		/// hitpoints and makes getInitialHitpoints report the missing amount as damage.
		/// </summary>
		public int initialHitpoints;
		public global::model.component.ai.HealthbarType healthbarType;
		/// <summary>
		/// When true, getInitialHitpoints returns initialHitpoints without posting the start-damage
		/// event.
		/// </summary>
		public bool isCorpse;
		public double dodgeChance;
		/// <summary>
		/// Acts as a threshold, not a reduction: a post-resistance hit of this size or smaller is
		/// dropped entirely, and a larger one lands in full.
		/// </summary>
		public int armor;
		/// <summary>
		/// Fraction of each amplified hit sent back to an awake source; takeDamage rounds it up, so
		/// any positive value reflects at least 1.
		/// </summary>
		public double damageReflect;
		/// <summary>
		/// Multiplier for positive hits, applied after the armor check and floored; the constructor
		/// default of 1.0 leaves hits unchanged.
		/// </summary>
		public double amplifyDamage;
		/// <summary>
		/// Multiplier for negative amounts (healing), floored; because floor rounds a negative
		/// product away from zero, fractional heals round up in size.
		/// </summary>
		public double amplifyHealing;
		/// <summary>
		/// A nonzero value makes onUpdate call applyDoT on this entity every frame, using the
		/// selfDot fields below as duration, class and priority.
		/// </summary>
		public double selfDotDPS;
		public double selfDotDuration;
		public string selfDotEquivalenceClass;
		public int selfDdotEquivalencePriority;
		/// <summary>
		/// Fractions read by calculateDamageAfterResistances for the matching DamageType: 0 leaves
		/// damage unchanged and 1 removes it; TRUE_DAMAGE ignores all of them.
		/// </summary>
		public double normalResistance;
		public double fireResistance;
		public double meleeResistance;
		public double bulletResistance;
		public double waterResistance;
		/// <summary>
		/// Trigger payload intended for the AIComponent when a positive hit is below armor; the
		/// constructor sets it to ["armor","hit"] and a null value skips it.
		/// </summary>
		public global::haxe.root.Array<object> armorTrigger;
		/// <summary>
		/// Sibling AIComponent on the same entity, cached by initializeSiblingReferences and
		/// cleared by releaseSiblingReferences; while null, takeDamage sends no events or triggers
		/// and addEvent skips the game map.
		/// </summary>
		public global::model.component.ai.AIComponent m_aiCom;
		
		/// <summary>
		/// Don't set this from code. Use applyDoT/removeDoT instead.
		/// </summary>
		public global::haxe.root.Array<object> m_dots;
		
		/// <summary>
		/// Current hitpoints; set by onInit and kept between 0 and maxHitpoints by takeDamage.
		/// </summary>
		public int hitpoints;
		
		/// <summary>
		/// Builds an instance without running the field initializer, so every field keeps its CLR
		/// default; __hx_createEmpty uses this path.
		/// </summary>
		public HitpointsComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Runs __hx_ctor_model_component_ai_HitpointsComponent, which sets the gameplay defaults
		/// and calls the base initializer.
		/// </summary>
		public HitpointsComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.component.ai.HitpointsComponent.__hx_ctor_model_component_ai_HitpointsComponent(this);
		}
		
		
		/// <summary>
		/// Builds __meta__ as nested haxe.lang.DynamicObject values keyed by integer hashes, with
		/// string and number leaves such as event names and tracker entries, and stores the result
		/// under a single key.
		/// </summary>
		static HitpointsComponent() {
			object __temp___meta__22 = null;
			global::haxe.lang.DynamicObject __temp_anonymous3189 = new global::haxe.lang.DynamicObject(new int[]{742910010, 846436860}, new object[]{new global::haxe.lang.DynamicObject(new int[]{18947621, 333080560}, new object[]{"tracker", new global::haxe.root.Array<string>(new string[]{"template_armor_broken_removed.pxb", "template_armor_broken_added.pxb"})}, new int[0], new double[0]), "template_armor_broken_removed.pxb"}, new int[0], new double[0]);
			global::haxe.lang.DynamicObject __temp_anonymous3190 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{new global::haxe.lang.DynamicObject(new int[]{1246147608, 2110460996}, new object[]{"event", "tracker"}, new int[0], new double[0]), "damaged"}, new int[0], new double[0]);
			global::haxe.lang.DynamicObject __temp_anonymous3191 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[1], new int[0], new double[0]);
			global::haxe.lang.DynamicObject __temp_anonymous3192 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{new global::haxe.lang.DynamicObject(new int[]{1246147608, 2110460996}, new object[]{"event", "tracker"}, new int[0], new double[0]), "corpse_create"}, new int[0], new double[0]);
			global::haxe.lang.DynamicObject __temp_anonymous3193 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[]{new global::haxe.lang.DynamicObject(new int[]{1246147608, 1970211845}, new object[]{"event", "name"}, new int[0], new double[0]), "resource_hit", new global::haxe.root.Array<object>(new object[]{new global::haxe.lang.DynamicObject(new int[]{18947621, 333080560}, new object[]{"tracker", new global::haxe.root.Array<double>(new double[]{-1})}, new int[0], new double[0])})}, new int[0], new double[0]);
			global::haxe.lang.DynamicObject __temp_anonymous3194 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[]{new global::haxe.lang.DynamicObject(new int[]{1246147608, 1970211845}, new object[]{"event", "name"}, new int[0], new double[0]), "resource_hit_large", new global::haxe.root.Array<object>(new object[]{new global::haxe.lang.DynamicObject(new int[]{18947621, 333080560}, new object[]{"tracker", new global::haxe.root.Array<double>(new double[]{-2})}, new int[0], new double[0])})}, new int[0], new double[0]);
			global::haxe.lang.DynamicObject __temp_anonymous3195 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[]{new global::haxe.lang.DynamicObject(new int[]{1246147608, 1970211845}, new object[]{"event", "name"}, new int[0], new double[0]), "resource_hit", new global::haxe.root.Array<object>(new object[]{new global::haxe.lang.DynamicObject(new int[]{18947621, 333080560}, new object[]{"tracker", new global::haxe.root.Array<double>(new double[]{-1})}, new int[0], new double[0])})}, new int[0], new double[0]);
			global::haxe.lang.DynamicObject __temp_anonymous3196 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[]{new global::haxe.lang.DynamicObject(new int[]{1246147608, 1970211845}, new object[]{"event", "name"}, new int[0], new double[0]), "resource_hit_large", new global::haxe.root.Array<object>(new object[]{new global::haxe.lang.DynamicObject(new int[]{18947621, 333080560}, new object[]{"tracker", new global::haxe.root.Array<double>(new double[]{-2})}, new int[0], new double[0])})}, new int[0], new double[0]);
			global::haxe.lang.DynamicObject __temp_anonymous3197 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[]{new global::haxe.lang.DynamicObject(new int[]{1246147608, 1970211845}, new object[]{"event", "name"}, new int[0], new double[0]), "resource_hit", new global::haxe.root.Array<object>(new object[]{new global::haxe.lang.DynamicObject(new int[]{18947621, 333080560}, new object[]{"tracker", new global::haxe.root.Array<double>(new double[]{-1})}, new int[0], new double[0])})}, new int[0], new double[0]);
			global::haxe.lang.DynamicObject __temp_anonymous3198 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[]{new global::haxe.lang.DynamicObject(new int[]{1246147608, 1970211845}, new object[]{"event", "name"}, new int[0], new double[0]), "resource_hit_large", new global::haxe.root.Array<object>(new object[]{new global::haxe.lang.DynamicObject(new int[]{18947621, 333080560}, new object[]{"tracker", new global::haxe.root.Array<double>(new double[]{-2})}, new int[0], new double[0])})}, new int[0], new double[0]);
			global::haxe.lang.DynamicObject __temp_anonymous3199 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[]{new global::haxe.lang.DynamicObject(new int[]{1246147608, 1970211845}, new object[]{"event", "name"}, new int[0], new double[0]), "resource_hit", new global::haxe.root.Array<object>(new object[]{new global::haxe.lang.DynamicObject(new int[]{18947621, 333080560}, new object[]{"tracker", new global::haxe.root.Array<double>(new double[]{-1})}, new int[0], new double[0])})}, new int[0], new double[0]);
			global::haxe.lang.DynamicObject __temp_anonymous3200 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[]{new global::haxe.lang.DynamicObject(new int[]{1246147608, 1970211845}, new object[]{"event", "name"}, new int[0], new double[0]), "resource_hit_large", new global::haxe.root.Array<object>(new object[]{new global::haxe.lang.DynamicObject(new int[]{18947621, 333080560}, new object[]{"tracker", new global::haxe.root.Array<double>(new double[]{-2})}, new int[0], new double[0])})}, new int[0], new double[0]);
			global::haxe.lang.DynamicObject __temp_anonymous3201 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[]{new global::haxe.lang.DynamicObject(new int[]{1246147608, 1970211845}, new object[]{"event", "name"}, new int[0], new double[0]), "resource_hit", new global::haxe.root.Array<object>(new object[]{new global::haxe.lang.DynamicObject(new int[]{18947621, 333080560}, new object[]{"tracker", new global::haxe.root.Array<double>(new double[]{-1})}, new int[0], new double[0])})}, new int[0], new double[0]);
			global::haxe.lang.DynamicObject __temp_anonymous3202 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[]{new global::haxe.lang.DynamicObject(new int[]{1246147608, 1970211845}, new object[]{"event", "name"}, new int[0], new double[0]), "resource_hit_large", new global::haxe.root.Array<object>(new object[]{new global::haxe.lang.DynamicObject(new int[]{18947621, 333080560}, new object[]{"tracker", new global::haxe.root.Array<double>(new double[]{-2})}, new int[0], new double[0])})}, new int[0], new double[0]);
			global::haxe.lang.DynamicObject __temp_anonymous3203 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[]{new global::haxe.lang.DynamicObject(new int[]{1246147608, 1970211845}, new object[]{"event", "name"}, new int[0], new double[0]), "resource_hit", new global::haxe.root.Array<object>(new object[]{new global::haxe.lang.DynamicObject(new int[]{18947621, 333080560}, new object[]{"tracker", new global::haxe.root.Array<double>(new double[]{-1})}, new int[0], new double[0])})}, new int[0], new double[0]);
			global::haxe.lang.DynamicObject __temp_anonymous3204 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[]{new global::haxe.lang.DynamicObject(new int[]{1246147608, 1970211845}, new object[]{"event", "name"}, new int[0], new double[0]), "resource_hit_large", new global::haxe.root.Array<object>(new object[]{new global::haxe.lang.DynamicObject(new int[]{18947621, 333080560}, new object[]{"tracker", new global::haxe.root.Array<double>(new double[]{-2})}, new int[0], new double[0])})}, new int[0], new double[0]);
			global::haxe.lang.DynamicObject __temp_anonymous3206 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[3], new int[0], new double[0]);
			global::haxe.lang.DynamicObject __temp_anonymous3208 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010, 846436860}, new object[3], new int[0], new double[0]);
			global::haxe.lang.DynamicObject __temp_anonymous3205 = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[]{new global::haxe.lang.DynamicObject(new int[]{1246147608, 2110460996}, new object[]{"event", "tracker"}, new int[0], new double[0]), "dodge"}, new int[0], new double[0]);
			global::haxe.lang.DynamicObject __temp_anonymous3207 = new global::haxe.lang.DynamicObject(new int[]{1586834690}, new object[1], new int[0], new double[0]);
			__temp___meta__22 = new global::haxe.lang.DynamicObject(new int[]{107810975, 168264269, 170366862, 175493296, 237943154, 245181561, 464656657, 585657350, 629911167, 786626450, 874989834, 912681123, 1097884166, 1342421927, 1377423003, 1523851305, 1661528335, 1918197440, 1958980139, 2045189841}, new object[]{__temp_anonymous3201, __temp_anonymous3204, __temp_anonymous3195, __temp_anonymous3208, __temp_anonymous3189, __temp_anonymous3205, __temp_anonymous3191, __temp_anonymous3192, __temp_anonymous3194, __temp_anonymous3190, __temp_anonymous3198, __temp_anonymous3196, __temp_anonymous3197, __temp_anonymous3207, __temp_anonymous3206, __temp_anonymous3200, __temp_anonymous3203, __temp_anonymous3202, __temp_anonymous3193, __temp_anonymous3199}, new int[0], new double[0]);
			global::model.component.ai.HitpointsComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{__temp___meta__22}, new int[0], new double[0]);
		}
		
		
		/// <summary>
		/// Sets the defaults shared by every normally constructed instance: multipliers at 1.0,
		/// resistances, armor and reflection at 0, selfDotDuration at 1.0, the armor trigger
		/// payload, and initialHitpoints at -1 after the base initializer has run.
		/// </summary>
		public static void __hx_ctor_model_component_ai_HitpointsComponent(global::model.component.ai.HitpointsComponent __temp_me332) {
			__temp_me332.m_dots = default(global::haxe.root.Array<object>);
			__temp_me332.hitpoints = 0;
			__temp_me332.armorTrigger = new global::haxe.root.Array<object>(new object[]{"armor", "hit"});
			__temp_me332.waterResistance = 0;
			__temp_me332.bulletResistance = 0;
			__temp_me332.meleeResistance = 0;
			__temp_me332.fireResistance = 0;
			__temp_me332.normalResistance = 0;
			__temp_me332.selfDdotEquivalencePriority = 0;
			__temp_me332.selfDotEquivalenceClass = string.Empty;
			__temp_me332.selfDotDuration = 1.0;
			__temp_me332.selfDotDPS = 0;
			__temp_me332.amplifyHealing = 1.0;
			__temp_me332.amplifyDamage = 1.0;
			__temp_me332.damageReflect = 0;
			__temp_me332.armor = 0;
			__temp_me332.dodgeChance = 0;
			global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me332);
			__temp_me332.initialHitpoints = -1;
		}
		
		
		public static int ___deflatable_version() {
			return 0;
		}
		
		
		/// <summary>
		/// Returns an instance created through the EmptyObject constructor, so none of the defaults
		/// from the field initializer are applied.
		/// </summary>
		public static new object __hx_createEmpty() {
			return new global::model.component.ai.HitpointsComponent(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Ignores arr and returns a fully initialized instance with the default field values.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.ai.HitpointsComponent();
		}
		
		
		/// <summary>
		/// Declares ModdableComponent as the only component this one depends on.
		/// </summary>
		public override global::haxe.root.Array<object> getDependencies() {
			return new global::haxe.root.Array<object>(new object[]{typeof(global::model.component.property.ModdableComponent)});
		}
		
		
		/// <summary>
		/// Sets hitpoints before base.onInit runs. getInitialHitpoints can post an event, so
		/// calling onInit twice would report the starting damage twice.
		/// </summary>
		public override global::model.Result onInit() {
			this.hitpoints = this.getInitialHitpoints();
			return base.onInit();
		}
		
		
		/// <summary>
		/// This function determines the initial hitpoints for the hitpoint
		/// component. If an explicit initial value is set and the entity is not
		/// a corpse, it also posts a hitpoint event indicating the amount of
		/// damage already done.
		/// </summary>
		public virtual int getInitialHitpoints() {
			// -1 is the sentinel for "no explicit start value", so the entity starts at full
			// health and no event is posted.
			if (this.initialHitpoints == -1) {
				return this.maxHitpoints;
			}
			if (!this.isCorpse) {
				// For example, with maxHitpoints 100 and initialHitpoints 40, the event is not
				// full, reports 60 damage with no source, and has progress 0.4. addEvent forwards
				// it to the game map only if m_aiCom is already set.
				this.addEvent(new global::model.component.ai.HitpointsEvent(false, ( this.maxHitpoints - this.initialHitpoints ), default(global::model.entity.ModelEntity), ( ( (double)(this.initialHitpoints) ) / ( (double)(this.maxHitpoints) ) ), this.healthbarType));
			}
			return this.initialHitpoints;
		}
		
		
		/// <summary>
		/// This function &quot;simulates&quot; damage given to the host entity.
		/// It determines whether the amount of damage being dealt would kill the
		/// entity or not.
		/// </summary>
		public virtual bool damageWouldKillTarget(int amount, bool ignoreArmor) {
			// Predicts the result with the same armor threshold and amplifyDamage floor that
			// takeDamage uses, but does not apply resistances, reflection or the source check. An
			// entity already at 0 hitpoints always yields false.
			int effectiveArmor = default(int);
			if (ignoreArmor) {
				effectiveArmor = 0;
			}
			else {
				effectiveArmor = this.armor;
			}
			// A hit at or below armor never kills. For example, with armor 5 an amount of 5
			// returns false even against 1 hitpoint.
			if (( ( this.hitpoints > 0 ) && ( amount > effectiveArmor ) )) {
				int modifiedDamageAmount = default(int);
				// For example, amount 8 with amplifyDamage 1.25 gives floor(10.0) = 10, which
				// kills a target with 10 or fewer hitpoints.
				double __temp_modifiedDamageAmount3214 = global::haxe.root.Math.floor(( ( (double)(amount) ) * this.amplifyDamage ));
				modifiedDamageAmount = ((int)(( (int)(__temp_modifiedDamageAmount3214) )));
				if (( modifiedDamageAmount >= this.hitpoints )) {
					return true;
				}
			}
			return false;
		}
		
		
		/// <summary>
		/// Returns the resistance fraction stored for the given type; TRUE_DAMAGE and any type
		/// without a case give 0.
		/// </summary>
		public double getResistance(global::model.component.ai.DamageType type) {
			switch (((global::model.component.ai.DamageType) (type) )) {
				case global::model.component.ai.DamageType.Normal:
				{
					return this.normalResistance;
				}
				
				
				case global::model.component.ai.DamageType.Fire:
				{
					return this.fireResistance;
				}
				
				
				case global::model.component.ai.DamageType.Melee:
				{
					return this.meleeResistance;
				}
				
				
				case global::model.component.ai.DamageType.Bullet:
				{
					return this.bulletResistance;
				}
				
				
				case global::model.component.ai.DamageType.Water:
				{
					return this.waterResistance;
				}
				
				
				// True damage always bypasses resistances.
				case global::model.component.ai.DamageType.TRUE_DAMAGE:
				{
					return 0;
				}
				
				
				default:
				{
					return 0;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Scales amount by (1 - resistance) for its type and rounds to the nearest integer. A type
		/// without a case leaves resistance at 0, and the result keeps the sign of amount, so
		/// healing is scaled the same way.
		/// </summary>
		public virtual int calculateDamageAfterResistances(int amount, global::model.component.ai.DamageType damageType) {
			double resistance = default(double);
			switch (((global::model.component.ai.DamageType) (damageType) )) {
				case global::model.component.ai.DamageType.Normal:
				{
					resistance = this.normalResistance;
					break;
				}
				
				
				case global::model.component.ai.DamageType.Fire:
				{
					resistance = this.fireResistance;
					break;
				}
				
				
				case global::model.component.ai.DamageType.Melee:
				{
					resistance = this.meleeResistance;
					break;
				}
				
				
				case global::model.component.ai.DamageType.Bullet:
				{
					resistance = this.bulletResistance;
					break;
				}
				
				
				case global::model.component.ai.DamageType.Water:
				{
					resistance = this.waterResistance;
					break;
				}
				
				
				case global::model.component.ai.DamageType.TRUE_DAMAGE:
				{
					resistance = 0;
					break;
				}
				
			}
			
			// For example, 10 fire damage with fireResistance 0.3 gives round(7.0) = 7. Resistance
			// 1 gives 0, which takeDamage treats as no hit, and resistance above 1 flips the sign.
			return global::haxe.root.Math.round(( ( (double)(amount) ) * ( 1 - resistance ) ));
		}
		
		
		/// <summary>
		/// Applies one hit, where a positive amount is damage and a negative amount is healing. It
		/// applies resistances, then the armor threshold, then the multipliers and optional
		/// reflection, then the hitpoint clamp. If an AIComponent is cached, it also posts a
		/// HitpointsEvent and sends AI triggers and callbacks.
		/// </summary>
		public virtual void takeDamage(int amount, global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility, bool ignoreArmor, global::haxe.lang.Null<bool> reflected, global::model.component.ai.DamageType damageType) {
			// An absent reflected flag counts as false, so a normal hit may reflect. The reflected
			// hit itself passes true so it cannot bounce back again.
			global::haxe.lang.Null<bool> dReflected = ( (  ( ! (reflected.hasValue) )  ) ? (new global::haxe.lang.Null<bool>(false, true)) : (reflected) );
			int effectiveArmor = default(int);
			if (ignoreArmor) {
				effectiveArmor = 0;
			}
			else {
				effectiveArmor = this.armor;
			}
			// Resistances are applied before the armor comparison, so armor is tested against the
			// already reduced amount.
			amount = this.calculateDamageAfterResistances(amount, damageType);
			// A hit fully absorbed by resistance, or a zero request, posts no event and sends no
			// trigger.
			if (( amount == 0 )) {
				return;
			}
			// Healing always passes. Damage must exceed armor: with armor 5, a 5-point hit does
			// nothing and a 6-point hit lands as 6 before amplification.
			if (( ( amount > effectiveArmor ) || ( amount < 0 ) )) {
				int hitAmount = amount;
				if (( amount > 0 )) {
					// For example, 6 damage with amplifyDamage 1.5 becomes floor(9.0) = 9.
					double __temp_hitAmount3215 = global::haxe.root.Math.floor(( ( (double)(hitAmount) ) * this.amplifyDamage ));
					hitAmount = ((int)(( (int)(__temp_hitAmount3215) )));
					// Reflection needs all of these: the hit was not itself a reflection, this
					// entity reflects, the amplified hit is positive, and the source entity exists
					// and is Awake.
					if (( ( ( ! ( dReflected.value ) ) && ( this.damageReflect > 0 ) ) && ( ( hitAmount > 0 ) && ( ( source != default(global::model.entity.ModelEntity) ) && ( source.state == global::model.entity.EntityState.Awake ) ) ) )) {
						int reflectedDamageAmount = default(int);
						// For example, a 10-point hit with damageReflect 0.25 sends ceil(2.5) = 3
						// back to the source.
						double __temp_reflectedDamageAmount3216 = global::haxe.root.Math.ceil(( ( (double)(hitAmount) ) * this.damageReflect ));
						reflectedDamageAmount = ((int)(( (int)(__temp_reflectedDamageAmount3216) )));
						global::model.component.ai.HitpointsComponent sourceHitpoints = default(global::model.component.ai.HitpointsComponent);
						global::System.Type __temp_componentType3218 = typeof(global::model.component.ai.HitpointsComponent);
						global::model.component.ai.HitpointsComponent __temp_componentValue3219 = default(global::model.component.ai.HitpointsComponent);
						global::System.Type __temp_valueKey3220 = __temp_componentType3218;
						// Checks the source's component type map first and calls getComponent_
						// only when the map has no entry for HitpointsComponent; the same lookup
						// pattern appears in addEvent and initializeSiblingReferences.
						if (source.m_componentTypeMap.exists(__temp_valueKey3220)) {
							__temp_componentValue3219 = ((global::model.component.ai.HitpointsComponent) (((global::model.component.ModelComponent) (source.m_componentTypeMap.@get(__temp_valueKey3220).value) )) );
						}
						else {
							__temp_componentValue3219 = ((global::model.component.ai.HitpointsComponent) (((global::model.component.ModelComponent) (source.getComponent_<object>(__temp_componentType3218)) )) );
						}
						sourceHitpoints = __temp_componentValue3219;
						if (( this.m_aiCom != default(global::model.component.ai.AIComponent) )) {
							this.m_aiCom.sendTrigger(new global::haxe.root.Array<object>(new object[]{"reflect"}));
						}
						// The reflected hit keeps this hit's ignoreArmor and damageType, names
						// this entity as its source, and goes through the source's own resistances
						// and armor.
						sourceHitpoints.takeDamage(reflectedDamageAmount, this.entity, default(global::model.entity.ModelEntity), ignoreArmor, new global::haxe.lang.Null<bool>(true, true), damageType);
						// If this entity is null or no longer Awake after the reflected hit, the
						// original hit is abandoned before hitpoints change or any event is
						// posted.
						if (( ( this.entity == default(global::model.entity.ModelEntity) ) || ( this.entity.state != global::model.entity.EntityState.Awake ) )) {
							return;
						}
					}
				}
				else {
					// For example, -7 with amplifyHealing 1.5 gives floor(-10.5) = -11, which
					// restores 11 hitpoints.
					double __temp_hitAmount3217 = global::haxe.root.Math.floor(( ( (double)(hitAmount) ) * this.amplifyHealing ));
					hitAmount = ((int)(( (int)(__temp_hitAmount3217) )));
				}
				// Subtracting a negative hitAmount heals. The result is clamped to the range 0 to
				// maxHitpoints: 5 hitpoints minus 9 becomes 0, and 95 plus 11 against a maximum of
				// 100 becomes 100.
				int modifiedHitpoints = ( this.hitpoints - hitAmount );
				int maximumHitpoints = this.maxHitpoints;
				if (( modifiedHitpoints < 0 )) {
					this.hitpoints = 0;
				}
				else {
					if (( modifiedHitpoints > maximumHitpoints )) {
						this.hitpoints = maximumHitpoints;
					}
					else {
						this.hitpoints = modifiedHitpoints;
					}
				}
				// Events, triggers and AI callbacks are sent only when a sibling AIComponent is
				// cached; without one, the hit still changes hitpoints silently.
				if (( this.m_aiCom != default(global::model.component.ai.AIComponent) )) {
					// Counts as full when it matches the start value or the maximum.
					// The start value is read from initialHitpoints directly, so no start-damage
					// event is posted here.
					bool __temp_fullHit3210 = ( ( this.hitpoints == ( ( this.initialHitpoints == -1 ) ? (this.maxHitpoints) : (this.initialHitpoints) ) ) || ( this.hitpoints == this.maxHitpoints ) );
					// Progress is the fraction of maxHitpoints remaining after the hit. For
					// example, 30 of 120 gives 0.25.
					double __temp_progress3211 = ( ( ( (double)(this.hitpoints) ) / ( (double)(this.maxHitpoints) ) ) );
					// The event carries the amplified hitAmount, which is negative for healing,
					// and the original source. It does not carry sourceAbility.
					this.addEvent(new global::model.component.ai.HitpointsEvent(__temp_fullHit3210, hitAmount, source, __temp_progress3211, this.healthbarType));
					if (( ( this.armorTrigger != default(global::haxe.root.Array) ) && ( ( amount > 0 ) && ( amount < effectiveArmor ) ) )) {
						this.m_aiCom.sendTrigger(this.armorTrigger);
					}
					else {
						// Sends an armor-pierce trigger when a positive hit landed only because
						// armor was ignored on an entity that has armor.
						if (( ( ( amount > 0 ) && ( this.armor > 0 ) ) && ignoreArmor )) {
							this.m_aiCom.sendTrigger(new global::haxe.root.Array<object>(new object[]{"armor", "pierce"}));
						}
					}
					// Chooses the callback from the sign of the post-resistance amount, so
					// onDamaged and onHealed receive both the source and the ability.
					if (( amount > 0 )) {
						this.m_aiCom.onDamaged(source, sourceAbility);
					}
					else {
						if (( amount < 0 )) {
							this.m_aiCom.onHealed(source, sourceAbility);
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// True whenever hitpoints are below maxHitpoints, including at 0.
		/// </summary>
		public virtual bool isDamaged() {
			return ( this.hitpoints < this.maxHitpoints );
		}
		
		
		/// <summary>
		/// Runs the base update, refreshes the self DoT, advances every DoT entry by deltaTime,
		/// applies whole points of damage or healing, and then removes the entries chosen by the
		/// filter. When the list empties, it is released back to null.
		/// </summary>
		public override void onUpdate(double deltaTime) {
			base.onUpdate(deltaTime);
			// Calls applyDoT every frame with this entity as source. When an entry of the same
			// class is reused, this resets its duration to selfDotDuration and keeps its
			// accumulated remainder.
			if (( this.selfDotDPS != 0 )) {
				this.applyDoT(this.entity, default(global::model.entity.ModelEntity), this.selfDotDPS, new global::haxe.lang.Null<double>(this.selfDotDuration, true), this.selfDotEquivalenceClass, new global::haxe.lang.Null<int>(this.selfDdotEquivalencePriority, true), default(string), global::model.component.ai.DamageType.Normal);
			}
			{
				// m_dots is null while no DoT is active, so the whole tick is skipped.
				if (( this.m_dots != default(global::haxe.root.Array<object>) )) {
					{
						int _g3212 = 0;
						global::haxe.root.Array<object> _g13213 = this.m_dots;
						while (( _g3212 < _g13213.length )) {
							object dot = _g13213[_g3212];
							++_g3212;
							double dotDeltaTime = deltaTime;
							// A duration of -1 marks an entry that never runs down; it is also
							// what applyDoT stores when no duration is given.
							if (( global::haxe.lang.Runtime.getField_f(dot, "duration", 344854356, true) != -1 )) {
								// Limits this tick to the time the entry has left. For example,
								// duration 0.3 with deltaTime 0.5 uses 0.3 for damage, and the
								// duration becomes max(0.3 - 0.3, 0) = 0.
								if (( global::haxe.lang.Runtime.compare(global::haxe.lang.Runtime.getField_f(dot, "duration", 344854356, true), deltaTime) < 0 )) {
									dotDeltaTime = global::haxe.lang.Runtime.getField_f(dot, "duration", 344854356, true);
								}
								global::haxe.lang.Runtime.setField_f(dot, "duration", 344854356, global::haxe.root.Math.max(( global::haxe.lang.Runtime.getField_f(dot, "duration", 344854356, true) - dotDeltaTime ), 0));
							}
							// Accumulates fractional damage, so a low DPS still lands whole points
							// over several frames. For example, dps 2.5 over 0.5 s adds 1.25.
							global::haxe.lang.Runtime.setField_f(dot, "accumulatedDamage", 1831703185, ( global::haxe.lang.Runtime.getField_f(dot, "accumulatedDamage", 1831703185, true) + ( global::haxe.lang.Runtime.getField_f(dot, "dps", 4997991, true) * dotDeltaTime ) ));
							int damageAmount = 0;
							int roundedAccumulatedDamageFloor = default(int);
							double __temp_roundedAccumulatedDamageFloor3225 = global::haxe.root.Math.floor(global::haxe.lang.Runtime.getField_f(dot, "accumulatedDamage", 1831703185, true));
							roundedAccumulatedDamageFloor = ((int)(( (int)(__temp_roundedAccumulatedDamageFloor3225) )));
							int roundedAccumulatedDamageCeiling = default(int);
							double __temp_roundedAccumulatedDamageCeiling3226 = global::haxe.root.Math.ceil(global::haxe.lang.Runtime.getField_f(dot, "accumulatedDamage", 1831703185, true));
							roundedAccumulatedDamageCeiling = ((int)(( (int)(__temp_roundedAccumulatedDamageCeiling3226) )));
							// Positive accumulations apply the floor and negative ones the
							// ceiling, each only if the amount stays nonzero after resistance. For
							// example, 1.25 with no resistance applies 1 and keeps 0.25; -1.25
							// applies -1 and keeps -0.25. With resistance 0.6, 1.25 applies
							// nothing because round(0.4) = 0 and the whole amount keeps
							// accumulating.
							if (( this.calculateDamageAfterResistances(roundedAccumulatedDamageFloor, ((global::model.component.ai.DamageType) (global::haxe.lang.Runtime.getField(dot, "damageType", 885592777, true)) )) >= 1 )) {
								damageAmount = roundedAccumulatedDamageFloor;
							}
							else {
								if (( this.calculateDamageAfterResistances(roundedAccumulatedDamageCeiling, ((global::model.component.ai.DamageType) (((global::model.component.ai.DamageType) (global::haxe.lang.Runtime.getField(dot, "damageType", 885592777, true)) )) )) <= -1 )) {
									damageAmount = roundedAccumulatedDamageCeiling;
								}
							}
							// Only the applied whole amount is removed, so the fractional
							// remainder carries into the next frame.
							global::haxe.lang.Runtime.setField_f(dot, "accumulatedDamage", 1831703185, ( global::haxe.lang.Runtime.getField_f(dot, "accumulatedDamage", 1831703185, true) - damageAmount ));
							if (( damageAmount != 0 )) {
								// The raw amount is passed on and takeDamage applies resistances
								// again. Armor is not ignored, so a tick that does not exceed
								// armor changes nothing, even though it has already been removed
								// from accumulatedDamage.
								this.takeDamage(damageAmount, ((global::model.entity.ModelEntity) (global::haxe.lang.Runtime.getField(dot, "source", 842117339, true)) ), ((global::model.entity.ModelEntity) (global::haxe.lang.Runtime.getField(dot, "sourceAbility", 2101246479, true)) ), false, default(global::haxe.lang.Null<bool>), ((global::model.component.ai.DamageType) (global::haxe.lang.Runtime.getField(dot, "damageType", 885592777, true)) ));
							}
						}
					}
					{
						// filter returns a new array, so entries can be removed from m_dots while
						// looping over this copy.
						global::haxe.root.Array<object> _g13214 = ((global::haxe.root.Array<object>) (this.m_dots.filter(((global::haxe.lang.Function) (new global::model.component.ai.HitpointsComponent_onUpdate_209__Fun()) ))) );
						int _g23215 = 0;
						while (( _g23215 < _g13214.length )) {
							object runningParticle = _g13214[_g23215];
							++_g23215;
							// Only entries that started a particle effect need a stop event. It is
							// appended to the entity's event list in the same way addEvent
							// appends.
							if (!(string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(runningParticle, "particlePrefab", 608009578, true)), default(string)))) {
								global::model.events.StopParticleEffectEvent __temp_stmt3227 = global::model.events.StopParticleEffectEvent.alloc(this.entity, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(runningParticle, "particlePrefab", 608009578, true)));
								global::model.entity.ModelEntity __temp_obj3228 = this.entity;
								__temp_stmt3227.stamp = __temp_obj3228.updateStamp;
								__temp_stmt3227.next = default(global::model.entity.ModelEntityEvent);
								if (__temp_obj3228.m_eventsTail == default(global::model.entity.ModelEntityEvent)) {
									__temp_obj3228.m_eventsHead = __temp_obj3228.m_eventsTail = __temp_stmt3227;
								}
								else {
									__temp_obj3228.m_eventsTail.next = __temp_stmt3227;
									__temp_obj3228.m_eventsTail = __temp_stmt3227;
								}
							}
							// Removes the entry by identity from the live list.
							this.m_dots.@remove(runningParticle);
						}
					}
					// Resets an empty list to null, which the checks in onUpdate, applyDoT and
					// removeDoT rely on.
					if (( this.m_dots.length == 0 )) {
						this.m_dots = default(global::haxe.root.Array<object>);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Adds a DoT entry or refreshes an existing one. A missing priority counts as 0 and a
		/// missing duration as -1, meaning it never expires. Only a new entry starts a particle
		/// effect.
		/// </summary>
		public virtual void applyDoT(global::model.entity.ModelEntity source, global::model.entity.ModelEntity sourceAbility, double dps, global::haxe.lang.Null<double> @duration, string equivalenceClass, global::haxe.lang.Null<int> equivalencePriority, string particlePrefab, global::model.component.ai.DamageType damageType) {
			int targetPriority = ( ( ! (equivalencePriority.hasValue) ) ? (0) : (equivalencePriority.@value) );
			double effectiveDuration = ( ( ! (@duration.hasValue) ) ? (-1) : (@duration.@value) );
			// Creates the list lazily, since onUpdate sets it back to null when it empties.
			if (( this.m_dots == default(global::haxe.root.Array<object>) )) {
				this.m_dots = new global::haxe.root.Array<object>(new object[]{});
			}
			object targetDot = default(object);
			{
				global::haxe.root.Array<object> _g3228 = this.m_dots;
				object lastMatching = default(object);
				int _g13229 = 0;
				int _g23229 = _g3228.length;
				// Finds the first entry whose equivalenceClass passes the isNullOrEmpty check and
				// equals the requested class; the loop stops at that first match.
				while (( _g13229 < _g23229 )) {
					int i = _g13229++;
					bool __temp_stmt3229 = false;
					object __temp_obj3230 = _g3228[i];
					__temp_stmt3229 = ( ( ! (global::utils.StringUtils.isNullOrEmpty(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(__temp_obj3230, "equivalenceClass", 1332988844, true)))) ) && string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(__temp_obj3230, "equivalenceClass", 1332988844, true)), equivalenceClass) );
					if (__temp_stmt3229) {
						lastMatching = _g3228[i];
						break;
					}
				}
				targetDot = lastMatching;
			}
			// A match is reused only when its priority is at most the new one. For example, an
			// existing priority of 2 against a new 1 is not overwritten, and a second entry is
			// pushed alongside it.
			if (( ( targetDot != default(object) ) && ( global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(targetDot, "priority", 993950564, true)) ), targetPriority) <= 0 ) )) {
				// Overwrites source, dps, duration, priority, particlePrefab and damageType. It
				// keeps sourceAbility and accumulatedDamage, and posts no new particle event.
				global::haxe.lang.Runtime.setField(targetDot, "source", 842117339, source);
				global::haxe.lang.Runtime.setField_f(targetDot, "dps", 4997991, dps);
				global::haxe.lang.Runtime.setField_f(targetDot, "duration", 344854356, effectiveDuration);
				global::haxe.lang.Runtime.setField_f(targetDot, "priority", 993950564, targetPriority);
				global::haxe.lang.Runtime.setField(targetDot, "particlePrefab", 608009578, particlePrefab);
				global::haxe.lang.Runtime.setField(targetDot, "damageType", 885592777, damageType);
			}
			else {
				// The new entry keeps its object fields and its numeric fields (dps, duration,
				// priority and accumulatedDamage, which starts at 0) in the separate arrays of the
				// dynamic object.
				this.m_dots.push(new global::haxe.lang.DynamicObject(new int[]{608009578, 842117339, 885592777, 1332988844, 2101246479}, new object[]{particlePrefab, source, damageType, equivalenceClass, sourceAbility}, new int[]{4997991, 344854356, 993950564, 1831703185}, new double[]{dps, effectiveDuration, targetPriority, 0.0}));
				// A non-null prefab posts a ParticleEffectEvent on this entity, stamped with the
				// entity's updateStamp and appended to its event list.
				if (!(string.Equals(particlePrefab, default(string)))) {
					global::model.events.ParticleEffectEvent __temp_stmt3231 = global::model.events.ParticleEffectEvent.alloc(null, this.entity, particlePrefab, default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<bool>));
					global::model.entity.ModelEntity __temp_obj3232 = this.entity;
					__temp_stmt3231.stamp = __temp_obj3232.updateStamp;
					__temp_stmt3231.next = default(global::model.entity.ModelEntityEvent);
					if (__temp_obj3232.m_eventsTail == default(global::model.entity.ModelEntityEvent)) {
						__temp_obj3232.m_eventsHead = __temp_obj3232.m_eventsTail = __temp_stmt3231;
					}
					else {
						__temp_obj3232.m_eventsTail.next = __temp_stmt3231;
						__temp_obj3232.m_eventsTail = __temp_stmt3231;
					}
				}
			}
		}
		
		
		/// <summary>
		/// Removes the first entry whose equivalenceClass equals the given string and posts a stop
		/// event for that entry's particlePrefab. If nothing matches, or the list is null, it does
		/// nothing.
		/// </summary>
		public virtual void removeDoT(string equivalenceClass) {
			if (( this.m_dots != default(global::haxe.root.Array<object>) )) {
				{
					int _g3229 = 0;
					global::haxe.root.Array<object> _g13230 = this.m_dots;
					while (( _g3229 < _g13230.length )) {
						object dot = _g13230[_g3229];
						++_g3229;
						// Unlike the lookup in applyDoT, this comparison has no empty-class check.
						if (string.Equals(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(dot, "equivalenceClass", 1332988844, true)), equivalenceClass)) {
							global::haxe.root.Array<object> this1 = this.m_dots;
							int _g4 = 0;
							int _g5 = -1;
							int _g6 = this.m_dots.length;
							// Finds the entry's index by reference equality, so the lookup is not
							// affected by entries with equal field values.
							while (( _g4 < _g6 )) {
								int i = _g4++;
								if (global::haxe.lang.Runtime.refEq(this1[i], dot)) {
									_g5 = i;
									break;
								}
							}
							int _g7 = _g5;
							if (( _g7 >= 0 )) {
								// Removes the entry by moving the last entry into its slot, so
								// order is not kept. For example, removing A from [A, B, C] leaves
								// [C, B].
								global::haxe.lang.Null<object> this2 = this1.pop();
								object last = this2.@value;
								if (( _g7 != this1.length )) {
									this1[_g7] = last;
								}
							}
							// The stop event is posted for the removed entry whether or not it has
							// a prefab.
							global::model.events.StopParticleEffectEvent __temp_stmt3233 = global::model.events.StopParticleEffectEvent.alloc(this.entity, global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(dot, "particlePrefab", 608009578, true)));
							global::model.entity.ModelEntity __temp_obj3234 = this.entity;
							__temp_stmt3233.stamp = __temp_obj3234.updateStamp;
							__temp_stmt3233.next = default(global::model.entity.ModelEntityEvent);
							if (__temp_obj3234.m_eventsTail == default(global::model.entity.ModelEntityEvent)) {
								__temp_obj3234.m_eventsHead = __temp_obj3234.m_eventsTail = __temp_stmt3233;
							}
							else {
								__temp_obj3234.m_eventsTail.next = __temp_stmt3233;
								__temp_obj3234.m_eventsTail = __temp_stmt3233;
							}
							// Returns at once, so at most one matching entry is removed per call
							// and the changed list is never iterated again.
							return;
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Offers the event to a GameMapComponent on the parent of the AI entity when one exists.
		/// If that component returns an error result, the error is passed back and the event is not
		/// queued; otherwise the event is appended to this entity's event list.
		/// </summary>
		public virtual global::model.Result addEvent(global::model.component.ai.HitpointsEvent @event) {
			// The game map is consulted only when an AIComponent is cached and its entity has a
			// parent; without either, the event is queued directly.
			if (( ( this.m_aiCom != default(global::model.component.ai.AIComponent) ) && ( this.m_aiCom.entity.parent != default(global::model.entity.ModelEntity) ) )) {
				global::model.component.gamemap.GameMapComponent gameMapComponent = default(global::model.component.gamemap.GameMapComponent);
				global::model.entity.ModelEntity __temp_obj3236 = this.m_aiCom.entity.parent;
				global::System.Type __temp_componentType3237 = typeof(global::model.component.gamemap.GameMapComponent);
				global::model.component.gamemap.GameMapComponent __temp_componentValue3238 = default(global::model.component.gamemap.GameMapComponent);
				global::System.Type __temp_valueKey3239 = __temp_componentType3237;
				if (__temp_obj3236.m_componentTypeMap.exists(__temp_valueKey3239)) {
					global::haxe.lang.Null<object> __temp_fields3240 = __temp_obj3236.m_componentTypeMap.@get(__temp_valueKey3239);
					__temp_componentValue3238 = ((global::model.component.gamemap.GameMapComponent) (((global::model.component.ModelComponent) (__temp_fields3240.@value) )) );
				}
				else {
					__temp_componentValue3238 = ((global::model.component.gamemap.GameMapComponent) (((global::model.component.ModelComponent) (__temp_obj3236.getComponent_<object>(__temp_componentType3237)) )) );
				}
				gameMapComponent = __temp_componentValue3238;
				if (( gameMapComponent != default(global::model.component.gamemap.GameMapComponent) )) {
					global::model.Result _g3236 = gameMapComponent.onHitpointsEvent(this.entity, @event);
					// Only case 0 of the returned Result is acted on; its first parameter is
					// passed back as an Error message. Any other case falls through to queue the
					// event.
					switch (_g3236.index) {
						case 0:
						{
							string e = global::haxe.lang.Runtime.toString(_g3236.@params[0]);
							return global::model.Result.Error(e);
						}
						
					}
					
				}
			}
			{
				// Stamps the event with the entity's current updateStamp and appends it to the
				// singly linked list. When the list is empty, the event becomes both head and
				// tail.
				@event.stamp = this.entity.updateStamp;
				@event.next = default(global::model.entity.ModelEntityEvent);
				if (this.entity.m_eventsTail == default(global::model.entity.ModelEntityEvent)) {
					this.entity.m_eventsHead = this.entity.m_eventsTail = @event;
				}
				else {
					this.entity.m_eventsTail.next = @event;
					this.entity.m_eventsTail = @event;
				}
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Caches the AIComponent of the same entity after the base references are set up. The
		/// result may be null, which every later use checks.
		/// </summary>
		public override void initializeSiblingReferences() {
			base.initializeSiblingReferences();
			global::model.entity.ModelEntity __temp_obj3241 = this.entity;
			global::System.Type __temp_componentType3242 = typeof(global::model.component.ai.AIComponent);
			global::model.component.ai.AIComponent __temp_componentValue3243 = default(global::model.component.ai.AIComponent);
			global::System.Type __temp_valueKey3244 = __temp_componentType3242;
			if (__temp_obj3241.m_componentTypeMap.exists(__temp_valueKey3244)) {
				__temp_componentValue3243 = ((global::model.component.ai.AIComponent) (((global::model.component.ModelComponent) (__temp_obj3241.m_componentTypeMap.@get(__temp_valueKey3244).value) )) );
			}
			else {
				__temp_componentValue3243 = ((global::model.component.ai.AIComponent) (((global::model.component.ModelComponent) (__temp_obj3241.getComponent_<object>(__temp_componentType3242)) )) );
			}
			this.m_aiCom = __temp_componentValue3243;
		}
		
		
		/// <summary>
		/// Drops the cached AIComponent after the base release, so takeDamage and addEvent stop
		/// sending AI-related output.
		/// </summary>
		public override void releaseSiblingReferences() {
			base.releaseSiblingReferences();
			this.m_aiCom = default(global::model.component.ai.AIComponent);
		}
		
		
		/// <summary>
		/// Sets a numeric field chosen by the hash of its name. Integer fields are cast from
		/// double, which truncates toward zero, so 3.9 becomes 3. Unknown hashes go to the base
		/// class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1990940854:
				{
					this.hitpoints = ((int) (value) );
					return value;
				}
				
				
				case 175493296:
				{
					this.waterResistance = value;
					return value;
				}
				
				
				case 1377423003:
				{
					this.bulletResistance = value;
					return value;
				}
				
				
				case 168264269:
				{
					this.meleeResistance = value;
					return value;
				}
				
				
				case 1661528335:
				{
					this.fireResistance = value;
					return value;
				}
				
				
				case 1918197440:
				{
					this.normalResistance = value;
					return value;
				}
				
				
				case 107810975:
				{
					this.selfDdotEquivalencePriority = ((int) (value) );
					return value;
				}
				
				
				case 2045189841:
				{
					this.selfDotDuration = value;
					return value;
				}
				
				
				case 874989834:
				{
					this.selfDotDPS = value;
					return value;
				}
				
				
				case 1097884166:
				{
					this.amplifyHealing = value;
					return value;
				}
				
				
				case 912681123:
				{
					this.amplifyDamage = value;
					return value;
				}
				
				
				case 170366862:
				{
					this.damageReflect = value;
					return value;
				}
				
				
				case 629911167:
				{
					this.armor = ((int) (value) );
					return value;
				}
				
				
				case 1958980139:
				{
					this.dodgeChance = value;
					return value;
				}
				
				
				case 786626450:
				{
					this.initialHitpoints = ((int) (value) );
					return value;
				}
				
				
				case 237943154:
				{
					this.maxHitpoints = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Sets any field chosen by the hash of its name, converting the value through the runtime
		/// helpers. Unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 174417436:
				{
					// Array values are cast to Array<object>, so callers may pass any haxe Array.
					this.m_dots = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1990940854:
				{
					this.hitpoints = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1342421927:
				{
					this.m_aiCom = ((global::model.component.ai.AIComponent) (value) );
					return value;
				}
				
				
				case 245181561:
				{
					this.armorTrigger = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 175493296:
				{
					this.waterResistance = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1377423003:
				{
					this.bulletResistance = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 168264269:
				{
					this.meleeResistance = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1661528335:
				{
					this.fireResistance = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1918197440:
				{
					this.normalResistance = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 107810975:
				{
					this.selfDdotEquivalencePriority = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1523851305:
				{
					this.selfDotEquivalenceClass = ((string) (global::haxe.lang.Runtime.toString(value)) );
					return value;
				}
				
				
				case 2045189841:
				{
					this.selfDotDuration = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 874989834:
				{
					this.selfDotDPS = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1097884166:
				{
					this.amplifyHealing = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 912681123:
				{
					this.amplifyDamage = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 170366862:
				{
					this.damageReflect = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 629911167:
				{
					this.armor = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1958980139:
				{
					this.dodgeChance = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 585657350:
				{
					this.isCorpse = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case 464656657:
				{
					this.healthbarType = ((global::model.component.ai.HealthbarType) (((global::model.component.ai.HealthbarType) (value) )) );
					return value;
				}
				
				
				case 786626450:
				{
					this.initialHitpoints = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 237943154:
				{
					this.maxHitpoints = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns a Closure bound to this instance for a method hash, or the current value for a
		/// field hash; other hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 310402083:
				{
					return new global::haxe.lang.Closure(this, "releaseSiblingReferences", 310402083);
				}
				
				
				case 1910394:
				{
					return new global::haxe.lang.Closure(this, "initializeSiblingReferences", 1910394);
				}
				
				
				case 1864494649:
				{
					return new global::haxe.lang.Closure(this, "addEvent", 1864494649);
				}
				
				
				case 1256677509:
				{
					return new global::haxe.lang.Closure(this, "removeDoT", 1256677509);
				}
				
				
				case 619646363:
				{
					return new global::haxe.lang.Closure(this, "applyDoT", 619646363);
				}
				
				
				case 1722973320:
				{
					return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
				}
				
				
				case 236473931:
				{
					return new global::haxe.lang.Closure(this, "isDamaged", 236473931);
				}
				
				
				case 834513942:
				{
					return new global::haxe.lang.Closure(this, "takeDamage", 834513942);
				}
				
				
				case 324264051:
				{
					return new global::haxe.lang.Closure(this, "calculateDamageAfterResistances", 324264051);
				}
				
				
				case 2093510127:
				{
					return new global::haxe.lang.Closure(this, "getResistance", 2093510127);
				}
				
				
				case 1502874453:
				{
					return new global::haxe.lang.Closure(this, "damageWouldKillTarget", 1502874453);
				}
				
				
				case 1762222152:
				{
					return new global::haxe.lang.Closure(this, "getInitialHitpoints", 1762222152);
				}
				
				
				case 1749369807:
				{
					return new global::haxe.lang.Closure(this, "onInit", 1749369807);
				}
				
				
				case 1328753055:
				{
					return new global::haxe.lang.Closure(this, "getDependencies", 1328753055);
				}
				
				
				case 174417436:
				{
					return this.m_dots;
				}
				
				
				case 1990940854:
				{
					return this.hitpoints;
				}
				
				
				case 1342421927:
				{
					return this.m_aiCom;
				}
				
				
				case 245181561:
				{
					return this.armorTrigger;
				}
				
				
				case 175493296:
				{
					return this.waterResistance;
				}
				
				
				case 1377423003:
				{
					return this.bulletResistance;
				}
				
				
				case 168264269:
				{
					return this.meleeResistance;
				}
				
				
				case 1661528335:
				{
					return this.fireResistance;
				}
				
				
				case 1918197440:
				{
					return this.normalResistance;
				}
				
				
				case 107810975:
				{
					return this.selfDdotEquivalencePriority;
				}
				
				
				case 1523851305:
				{
					return this.selfDotEquivalenceClass;
				}
				
				
				case 2045189841:
				{
					return this.selfDotDuration;
				}
				
				
				case 874989834:
				{
					return this.selfDotDPS;
				}
				
				
				case 1097884166:
				{
					return this.amplifyHealing;
				}
				
				
				case 912681123:
				{
					return this.amplifyDamage;
				}
				
				
				case 170366862:
				{
					return this.damageReflect;
				}
				
				
				case 629911167:
				{
					return this.armor;
				}
				
				
				case 1958980139:
				{
					return this.dodgeChance;
				}
				
				
				case 585657350:
				{
					return this.isCorpse;
				}
				
				
				case 464656657:
				{
					return this.healthbarType;
				}
				
				
				case 786626450:
				{
					return this.initialHitpoints;
				}
				
				
				case 237943154:
				{
					return this.maxHitpoints;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric getter for the same fields as __hx_setField_f, with integer fields widened to
		/// double.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1990940854:
				{
					return ((double) (this.hitpoints) );
				}
				
				
				case 175493296:
				{
					return this.waterResistance;
				}
				
				
				case 1377423003:
				{
					return this.bulletResistance;
				}
				
				
				case 168264269:
				{
					return this.meleeResistance;
				}
				
				
				case 1661528335:
				{
					return this.fireResistance;
				}
				
				
				case 1918197440:
				{
					return this.normalResistance;
				}
				
				
				case 107810975:
				{
					return ((double) (this.selfDdotEquivalencePriority) );
				}
				
				
				case 2045189841:
				{
					return this.selfDotDuration;
				}
				
				
				case 874989834:
				{
					return this.selfDotDPS;
				}
				
				
				case 1097884166:
				{
					return this.amplifyHealing;
				}
				
				
				case 912681123:
				{
					return this.amplifyDamage;
				}
				
				
				case 170366862:
				{
					return this.damageReflect;
				}
				
				
				case 629911167:
				{
					return ((double) (this.armor) );
				}
				
				
				case 1958980139:
				{
					return this.dodgeChance;
				}
				
				
				case 786626450:
				{
					return ((double) (this.initialHitpoints) );
				}
				
				
				case 237943154:
				{
					return ((double) (this.maxHitpoints) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method chosen by hash, unpacking dynargs in each method's parameter order.
		/// Nullable arguments are wrapped through Null.ofDynamic.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 1256677509:
				{
					this.removeDoT(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 236473931:
				{
					return this.isDamaged();
				}
				
				
				case 324264051:
				{
					return ((object) (this.calculateDamageAfterResistances(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::model.component.ai.DamageType) (((global::model.component.ai.DamageType) (dynargs[1]) )) ))) );
				}
				
				
				case 2093510127:
				{
					return this.getResistance(((global::model.component.ai.DamageType) (((global::model.component.ai.DamageType) (dynargs[0]) )) ));
				}
				
				
				case 1502874453:
				{
					return this.damageWouldKillTarget(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((bool) (global::haxe.lang.Runtime.toBool(dynargs[1])) ));
				}
				
				
				case 1762222152:
				{
					return ((object) (this.getInitialHitpoints()) );
				}
				
				
				case 1864494649:
				{
					return this.addEvent(((global::model.component.ai.HitpointsEvent) (dynargs[0]) ));
				}
				
				
				case 619646363:
				{
					// Arguments in order: source, sourceAbility, dps, duration, equivalenceClass,
					// equivalencePriority, particlePrefab and damageType.
					this.applyDoT(((global::model.entity.ModelEntity) (dynargs[0]) ), ((global::model.entity.ModelEntity) (dynargs[1]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[2])) ), global::haxe.lang.Null<object>.ofDynamic<double>(((object) (dynargs[3]) )), global::haxe.lang.Runtime.toString(dynargs[4]), global::haxe.lang.Null<object>.ofDynamic<int>(((object) (dynargs[5]) )), global::haxe.lang.Runtime.toString(dynargs[6]), ((global::model.component.ai.DamageType) (((global::model.component.ai.DamageType) (dynargs[7]) )) ));
					break;
				}
				
				
				case 834513942:
				{
					this.takeDamage(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::model.entity.ModelEntity) (dynargs[1]) ), ((global::model.entity.ModelEntity) (dynargs[2]) ), ((bool) (global::haxe.lang.Runtime.toBool(dynargs[3])) ), global::haxe.lang.Null<object>.ofDynamic<bool>(((object) (dynargs[4]) )), ((global::model.component.ai.DamageType) (((global::model.component.ai.DamageType) (dynargs[5]) )) ));
					break;
				}
				
				
				// These lifecycle methods go through slowCallField rather than a direct typed
				// call.
				case 1910394:
				case 310402083:
				case 1328753055:
				case 1722973320:
				case 1749369807:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			// Reached only by the removeDoT, applyDoT and takeDamage cases, which return nothing,
			// so the dynamic call yields null.
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names to baseArr, then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_dots");
			baseArr.push("hitpoints");
			baseArr.push("m_aiCom");
			baseArr.push("armorTrigger");
			baseArr.push("waterResistance");
			baseArr.push("bulletResistance");
			baseArr.push("meleeResistance");
			baseArr.push("fireResistance");
			baseArr.push("normalResistance");
			baseArr.push("selfDdotEquivalencePriority");
			baseArr.push("selfDotEquivalenceClass");
			baseArr.push("selfDotDuration");
			baseArr.push("selfDotDPS");
			baseArr.push("amplifyHealing");
			baseArr.push("amplifyDamage");
			baseArr.push("damageReflect");
			baseArr.push("armor");
			baseArr.push("dodgeChance");
			baseArr.push("isCorpse");
			baseArr.push("healthbarType");
			baseArr.push("initialHitpoints");
			baseArr.push("maxHitpoints");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
