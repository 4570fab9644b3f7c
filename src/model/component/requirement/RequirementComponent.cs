/*
 * Decides whether a player entity meets a configured set of conditions, and reports the first
 * unmet one as a RequirementCheck wrapped in a Result. check gets the current player from the
 * session service and passes it to checkForPlayer. checkForPlayer runs checkRequirement and then
 * applies negation and any failure-text override. checkRequirement evaluates nested requirement
 * templates through checkRequirements first, then each individually configured condition in a
 * fixed order, stopping at the first result that is not a pass. Each step returns a Result whose
 * index 0 holds an error message and index 1 a value, and errors are passed up unchanged. validate
 * looks for contradictory settings, getMinLevelRequired combines levels across nested
 * requirements, and the field-access overrides let the runtime read, write and invoke members by
 * hashed name.
 */
using System;
using haxe.lang;

namespace model.component.requirement {
	/// <summary>
	/// A ModelComponent whose public fields describe requirement conditions. A zero, null or unset
	/// field switches off the matching condition in checkRequirement, so a default instance with no
	/// nested requirements passes for any player.
	/// </summary>
	public class RequirementComponent : global::model.component.ModelComponent {
		/// <summary>
		/// Builds an instance without running
		/// __hx_ctor_model_component_requirement_RequirementComponent, so every field keeps its CLR
		/// default and requirements stays null rather than an empty array. __hx_createEmpty uses
		/// this path.
		/// </summary>
		public RequirementComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Normal construction hands all field setup to the static routine below, so both paths end
		/// up with the same defaults.
		/// </summary>
		public RequirementComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.component.requirement.RequirementComponent.__hx_ctor_model_component_requirement_RequirementComponent(this);
		}
		
		
		/// <summary>
		/// Sets the defaults: an empty requirements list, the And operator, no item, and zero for
		/// every numeric threshold, which checkRequirement treats as "no check" and validate
		/// accepts. checkIfNotPlayedBothSides is assigned before the base ModelComponent routine
		/// runs, and every other field after it. faction, playerFlags, perk, the POI strings,
		/// poiProgressMinWins, league and guildRaidUnlocked are not touched here and keep their
		/// field defaults.
		/// </summary>
		public static void __hx_ctor_model_component_requirement_RequirementComponent(global::model.component.requirement.RequirementComponent __temp_me610) {
			__temp_me610.checkIfNotPlayedBothSides = false;
			global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me610);
			__temp_me610.requirements = new global::haxe.root.Array<object>();
			__temp_me610.requirementsOperatorType = global::model.component.requirement.RequirementOperatorType.@And;
			__temp_me610.haveItemID = null;
			__temp_me610.haveItemAmount = 0;
			__temp_me610.level = 0;
			__temp_me610.achievedTeamPower = 0;
			__temp_me610.negated = false;
			__temp_me610.failureText = 0;
			__temp_me610.guildLevel = 0;
			__temp_me610.guildSize = 0;
		}
		
		
		/// <summary>
		/// Returns the fixed value 0 for this type.
		/// </summary>
		public static int ___deflatable_version() {
			return 0;
		}
		
		
		/// <summary>
		/// Factory that returns an uninitialised instance through the EmptyObject constructor;
		/// fields hold CLR defaults until something sets them.
		/// </summary>
		public new static object __hx_createEmpty() {
			return new global::model.component.requirement.RequirementComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Factory that ignores its argument array and returns an instance with the defaults from
		/// the initialisation routine.
		/// </summary>
		public new static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.requirement.RequirementComponent();
		}
		
		
		/// <summary>
		/// Metadata table filled by the static constructor. It maps each configurable field to its
		/// own metadata object.
		/// </summary>
		public static object __meta__;
		
		/// <summary>
		/// Returns the first configuration error it finds as a message, or null when every rule
		/// holds. It reads only this component's fields and touches no player state. Example:
		/// haveItemID set with haveItemAmount 0 returns "HaveItemAmount 0 must be greater than 0",
		/// and haveItemAmount 3 with no haveItemID returns "HaveItemAmount set but no HaveItemID".
		/// The order of the checks decides which message is reported when several rules are broken
		/// at once.
		/// </summary>
		public virtual string validate() {
			// A string field counts as set when it is not the same reference as the dynamic value
			// of an empty Null<string>. Every optional string field in this class is tested this
			// way.
			if ((! (object.ReferenceEquals(this.haveItemID, default(global::haxe.lang.Null<string>).toDynamic())) && ( this.haveItemAmount <= 0 ))) {
				return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("HaveItemAmount ", global::haxe.lang.Runtime.toString(((object) (this.haveItemAmount) ))), " must be greater than 0");
			}
			
			// The reverse rule: a positive amount with no item to count would make the item
			// condition meaningless, because checkRequirement only runs checkHaveItem when
			// haveItemID is set.
			if (((this.haveItemAmount > 0) && object.ReferenceEquals(this.haveItemID, default(global::haxe.lang.Null<string>).toDynamic()))) {
				return ((string) ("HaveItemAmount set but no HaveItemID") );
			}
			
			if ((! (object.ReferenceEquals(this.haveItemID, default(global::haxe.lang.Null<string>).toDynamic())) && ( this.haveItemAmount < 0 ))) {
				return ((string) ("HaveItemID set but haveItemAmount < 0") );
			}
			
			// Negative thresholds are rejected. Zero is allowed, because checkRequirement skips a
			// condition whose threshold is zero.
			if (( this.level < 0 )) {
				return global::haxe.lang.Runtime.concat("Level cannot be negative ", global::haxe.lang.Runtime.toString(((object) (this.level) )));
			}
			
			if (( this.achievedTeamPower < 0 )) {
				return global::haxe.lang.Runtime.concat("achievedTeamPower cannot be negative ", global::haxe.lang.Runtime.toString(((object) (this.achievedTeamPower) )));
			}
			
			// A negated requirement reports FailureText when its inner conditions pass (see
			// checkForPlayer), so it has no other detail to show. A failureText of 0 means none is
			// configured.
			if (( this.negated && ( this.failureText == 0 ))) {
				return ((string) ("Negated requirements need to specify failure text.") );
			}
			
			// Only the Zombie and Human factions are accepted. An unset faction, where hasValue is
			// false, skips this rule.
			if ((this.faction.hasValue && ((( ! (global::haxe.lang.Runtime.eq(this.faction.toDynamic(), ((object) (global::model.Faction.@Zombie) ))) && ! (global::haxe.lang.Runtime.eq(this.faction.toDynamic(), ((object) (global::model.Faction.@Human) )))) == true)))) {
				return ((string) ("If faction is specified, it must be Zombie or Human") );
			}
			
			// checkPOIProgress compares wins against poiProgressMinWins. With a threshold of 0 or
			// less, any non-negative win count, including 0, would pass.
			if ((! (object.ReferenceEquals(this.poiProgress, default(global::haxe.lang.Null<string>).toDynamic())) && ( this.poiProgressMinWins <= 0 ))) {
				return ((string) ("If poiProgress is specified, poiProgressMinWins must be greater than zero") );
			}
			
			// Guild thresholds follow the same rule as level: zero disables the condition and
			// negative values are rejected.
			if (( this.guildLevel < 0 )) {
				return global::haxe.lang.Runtime.concat("Guild Level cannot be negative ", global::haxe.lang.Runtime.toString(((object) (this.guildLevel) )));
			}
			
			if (( this.guildSize < 0 )) {
				return global::haxe.lang.Runtime.concat("Guild Size cannot be negative ", global::haxe.lang.Runtime.toString(((object) (this.guildSize) )));
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Evaluates this requirement against the current session player. The shared PlayerSystem
		/// is created on first use, and the player comes from the ISessionService found through
		/// ServiceLocator. A failed player lookup is returned as an error before any condition is
		/// evaluated.
		/// </summary>
		public virtual Result check() {
			{
				global::model.entity.ModelEntity currentPlayer = default(global::model.entity.ModelEntity);
				{
					if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
						global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
					}
					
					Result _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
					// Result index 0 holds an error message and index 1 the success value. This
					// unpacking pattern is repeated after every Result-returning call in this
					// class.
					if (( _g.index == 0 )) {
						string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return Result.Error(message);
					}
					else if (( _g.index == 1 )) {
						global::model.entity.ModelEntity player = ((global::model.entity.ModelEntity) (_g.@params[0]) );
						currentPlayer = player;
					}
					
				}
				
				// From here on, evaluation is the same as for an explicitly supplied player.
				return this.checkForPlayer(currentPlayer);
			}
		}
		
		
		/// <summary>
		/// Runs checkRequirement and then adjusts its verdict. Negation inverts it, and any failure
		/// that remains is replaced by FailureText when failureText is non-zero. RequirementCheck
		/// index 0 is treated as a pass throughout. Example: negated with failureText 7, an inner
		/// Pass becomes FailureText(7) and an inner Level(2, 5) becomes Pass. Not negated with
		/// failureText 7, an inner Level(2, 5) becomes FailureText(7). Errors from checkRequirement
		/// are returned unchanged, without negation.
		/// </summary>
		public virtual Result checkForPlayer(global::model.entity.ModelEntity player) {
			global::model.system.RequirementCheck check = default(global::model.system.RequirementCheck);
			{
				Result _g = this.checkRequirement(player);
				if (( _g.index == 0 )) {
					string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return Result.Error(message);
				}
				else if (( _g.index == 1 )) {
					global::model.system.RequirementCheck check1 = ((global::model.system.RequirementCheck) (_g.@params[0]) );
					check = check1;
				}
				
			}
			
			// Negation uses only pass or not-pass, so the detail of an inner failure, such as the
			// level numbers, is dropped.
			if (this.negated) {
				bool simpleFailureCheck = ! ((check.index == 0));
				if (simpleFailureCheck) {
					check = global::model.system.RequirementCheck.@Pass;
				}
				else {
					check = global::model.system.RequirementCheck.@FailureText(this.failureText);
				}
				
			}
			
			// This runs after negation. A negated failure already holds FailureText(failureText)
			// and is rewritten to the same value. The step matters for non-negated failures, which
			// lose their specific check in favour of the configured text.
			if (! ((check.index == 0))) {
				if (( this.failureText != 0 )) {
					check = global::model.system.RequirementCheck.@FailureText(this.failureText);
				}
				
			}
			
			return Result.Success(check);
		}
		
		
		/// <summary>
		/// Evaluates every configured condition in a fixed order and returns the first check that
		/// is not a pass, or Pass when all configured conditions hold. The order is: nested
		/// requirements, held item, player level, team power, faction, player flags, hidden POI,
		/// finished POI, POI progress, perk, league, guild size, guild raid, guild level, and the
		/// both-sides flag. A condition runs only when its field is set (non-null, positive or
		/// hasValue). An error from any sub-check ends evaluation at once. Negation and failure
		/// text are applied later by checkForPlayer.
		/// </summary>
		public virtual Result checkRequirement(global::model.entity.ModelEntity player) {
			global::model.system.RequirementCheck check = default(global::model.system.RequirementCheck);
			{
				{
					// Nested requirements run first. With an empty list checkRequirements returns
					// Pass and evaluation moves on.
					Result _g = this.checkRequirements(player);
					if (( _g.index == 0 )) {
						string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return Result.Error(message);
					}
					else if (( _g.index == 1 )) {
						global::model.system.RequirementCheck check1 = ((global::model.system.RequirementCheck) (_g.@params[0]) );
						check = check1;
					}
					
				}
				
				// Stops at the first failing condition, so the reported check is always the
				// earliest one in the order above.
				if ( ! ((check.index == 0)) ) {
					return Result.Success(check);
				}
				
			}
			
			// The item condition runs whenever haveItemID is set. checkHaveItem itself passes when
			// haveItemAmount is 0.
			if (! (object.ReferenceEquals(this.haveItemID, default(global::haxe.lang.Null<string>).toDynamic()))) {
				{
					Result _g = this.checkHaveItem(player);
					if (( _g.index == 0 )) {
						string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return Result.Error(message);
					}
					else if (( _g.index == 1 )) {
						global::model.system.RequirementCheck check1 = ((global::model.system.RequirementCheck) (_g.@params[0]) );
						check = check1;
					}
					
				}
				
				if ( ! ((check.index == 0)) ) {
					return Result.Success(check);
				}
				
			}
			
			// Level and team power are checked only when their threshold is positive, which
			// matches the zero defaults set at construction.
			if (( this.level > 0 )) {
				{
					Result _g = this.checkLevel(player);
					if (( _g.index == 0 )) {
						string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return Result.Error(message);
					}
					else if (( _g.index == 1 )) {
						global::model.system.RequirementCheck check1 = ((global::model.system.RequirementCheck) (_g.@params[0]) );
						check = check1;
					}
					
				}
				
				if ( ! ((check.index == 0)) ) {
					return Result.Success(check);
				}
				
			}
			
			if (( this.achievedTeamPower > 0 )) {
				{
					Result _g = this.checkAchievedTeamPower(player);
					if (( _g.index == 0 )) {
						string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return Result.Error(message);
					}
					else if (( _g.index == 1 )) {
						global::model.system.RequirementCheck check1 = ((global::model.system.RequirementCheck) (_g.@params[0]) );
						check = check1;
					}
					
				}
				
				if ( ! ((check.index == 0)) ) {
					return Result.Success(check);
				}
				
			}
			
			// faction is a nullable wrapper; only a present value triggers checkFaction.
			if (this.faction.hasValue) {
				{
					Result _g = this.checkFaction(player);
					if (( _g.index == 0 )) {
						string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return Result.Error(message);
					}
					else if (( _g.index == 1 )) {
						global::model.system.RequirementCheck check1 = ((global::model.system.RequirementCheck) (_g.@params[0]) );
						check = check1;
					}
					
				}
				
				if ( ! ((check.index == 0)) ) {
					return Result.Success(check);
				}
				
			}
			
			// playerFlags has no default, so null means no flag condition. An empty list still
			// runs checkPlayerFlags, which passes.
			if (( this.playerFlags != null )) {
				{
					Result _g = this.checkPlayerFlags(player);
					if (( _g.index == 0 )) {
						string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return Result.Error(message);
					}
					else if (( _g.index == 1 )) {
						global::model.system.RequirementCheck check1 = ((global::model.system.RequirementCheck) (_g.@params[0]) );
						check = check1;
					}
					
				}
				
				if ( ! ((check.index == 0)) ) {
					return Result.Success(check);
				}
				
			}
			
			// The three POI conditions each name a template, and each uses a different source:
			// world entities, completion state, or win counts.
			if (! (object.ReferenceEquals(this.poiHidden, default(global::haxe.lang.Null<string>).toDynamic()))) {
				{
					Result _g = this.checkPOIHidden(player);
					if (( _g.index == 0 )) {
						string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return Result.Error(message);
					}
					else if (( _g.index == 1 )) {
						global::model.system.RequirementCheck check1 = ((global::model.system.RequirementCheck) (_g.@params[0]) );
						check = check1;
					}
					
				}
				
				if ( ! ((check.index == 0)) ) {
					return Result.Success(check);
				}
				
			}
			
			if (! (object.ReferenceEquals(this.poiFinished, default(global::haxe.lang.Null<string>).toDynamic()))) {
				{
					Result _g = this.checkPOIFinished(player);
					if (( _g.index == 0 )) {
						string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return Result.Error(message);
					}
					else if (( _g.index == 1 )) {
						global::model.system.RequirementCheck check1 = ((global::model.system.RequirementCheck) (_g.@params[0]) );
						check = check1;
					}
					
				}
				
				if ( ! ((check.index == 0)) ) {
					return Result.Success(check);
				}
				
			}
			
			if (! (object.ReferenceEquals(this.poiProgress, default(global::haxe.lang.Null<string>).toDynamic()))) {
				{
					Result _g = this.checkPOIProgress(player);
					if (( _g.index == 0 )) {
						string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return Result.Error(message);
					}
					else if (( _g.index == 1 )) {
						global::model.system.RequirementCheck check1 = ((global::model.system.RequirementCheck) (_g.@params[0]) );
						check = check1;
					}
					
				}
				
				if ( ! ((check.index == 0)) ) {
					return Result.Success(check);
				}
				
			}
			
			if (! (object.ReferenceEquals(this.perk, default(global::haxe.lang.Null<string>).toDynamic()))) {
				{
					Result _g = this.checkPlayerPerk(player);
					if (( _g.index == 0 )) {
						string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return Result.Error(message);
					}
					else if (( _g.index == 1 )) {
						global::model.system.RequirementCheck check1 = ((global::model.system.RequirementCheck) (_g.@params[0]) );
						check = check1;
					}
					
				}
				
				if ( ! ((check.index == 0)) ) {
					return Result.Success(check);
				}
				
			}
			
			if (! (object.ReferenceEquals(this.league, default(global::haxe.lang.Null<string>).toDynamic()))) {
				{
					Result _g = this.checkLeague(player);
					if (( _g.index == 0 )) {
						string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return Result.Error(message);
					}
					else if (( _g.index == 1 )) {
						global::model.system.RequirementCheck check1 = ((global::model.system.RequirementCheck) (_g.@params[0]) );
						check = check1;
					}
					
				}
				
				if ( ! ((check.index == 0)) ) {
					return Result.Success(check);
				}
				
			}
			
			// Each guild condition resolves the guild again through getGuildForPlayer. A player
			// without a guild fails with NeedGuild on whichever guild condition runs first.
			if (( this.guildSize > 0 )) {
				{
					Result _g = this.checkGuildSize(player);
					if (( _g.index == 0 )) {
						string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return Result.Error(message);
					}
					else if (( _g.index == 1 )) {
						global::model.system.RequirementCheck check1 = ((global::model.system.RequirementCheck) (_g.@params[0]) );
						check = check1;
					}
					
				}
				
				if ( ! ((check.index == 0)) ) {
					return Result.Success(check);
				}
				
			}
			
			if (! (object.ReferenceEquals(this.guildRaidUnlocked, default(global::haxe.lang.Null<string>).toDynamic()))) {
				{
					Result _g = this.checkGuildRaidUnlocked(player);
					if (( _g.index == 0 )) {
						string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return Result.Error(message);
					}
					else if (( _g.index == 1 )) {
						global::model.system.RequirementCheck check1 = ((global::model.system.RequirementCheck) (_g.@params[0]) );
						check = check1;
					}
					
				}
				
				if ( ! ((check.index == 0)) ) {
					return Result.Success(check);
				}
				
			}
			
			if (( this.guildLevel > 0 )) {
				{
					Result _g = this.checkGuildLevel(player);
					if (( _g.index == 0 )) {
						string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return Result.Error(message);
					}
					else if (( _g.index == 1 )) {
						global::model.system.RequirementCheck check1 = ((global::model.system.RequirementCheck) (_g.@params[0]) );
						check = check1;
					}
					
				}
				
				if ( ! ((check.index == 0)) ) {
					return Result.Success(check);
				}
				
			}
			
			// A boolean switch with no threshold; it defaults to false, so this condition is off
			// unless configured.
			if (this.checkIfNotPlayedBothSides) {
				{
					Result _g = this.checkHasNotPlayedBothSides(player);
					if (( _g.index == 0 )) {
						string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return Result.Error(message);
					}
					else if (( _g.index == 1 )) {
						global::model.system.RequirementCheck check1 = ((global::model.system.RequirementCheck) (_g.@params[0]) );
						check = check1;
					}
					
				}
				
				if ( ! ((check.index == 0)) ) {
					return Result.Success(check);
				}
				
			}
			
			// Every configured condition passed, or none was configured.
			return Result.Success(global::model.system.RequirementCheck.@Pass);
		}
		
		
		/// <summary>
		/// Resolves each key in requirements to a shared RequirementComponent through
		/// ModelEntity.getSingletonComponent and evaluates it with checkForPlayer. Each child
		/// therefore applies its own negation and failure text, and nesting recurses. Under And,
		/// the first child that does not pass is returned; under Or, the first passing child ends
		/// the loop with Pass. If the loop runs to the end, the last child's check is returned:
		/// Pass for And when every child passed, the last failure for Or when none passed, and Pass
		/// for an empty list. Example: Or over [A fails with Level(2,5), B fails with League]
		/// returns B's League check.
		/// </summary>
		public virtual Result checkRequirements(global::model.entity.ModelEntity player) {
			global::model.system.RequirementCheck aggregatedCheck = global::model.system.RequirementCheck.@Pass;
			{
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.requirements;
				while (( _g < _g1.length )) {
					// Keys are stored as dynamic values and converted to strings before the
					// lookup.
					string requirementKeyTemplate = global::haxe.lang.Runtime.toString(_g1[_g]);
					 ++_g;
					global::model.component.requirement.RequirementComponent requirement = default(global::model.component.requirement.RequirementComponent);
					{
						// A key that cannot be resolved ends the whole check with that lookup's
						// error, not a failed RequirementCheck.
						Result _g2 = global::model.entity.ModelEntity.getSingletonComponent<object>(requirementKeyTemplate, null, typeof(global::model.component.requirement.RequirementComponent));
						if (( _g2.index == 0 )) {
							string msg = global::haxe.lang.Runtime.toString(_g2.@params[0]);
							return Result.Error(msg);
						}
						else if (( _g2.index == 1 )) {
							global::model.component.requirement.RequirementComponent requirement1 = ((global::model.component.requirement.RequirementComponent) (_g2.@params[0]) );
							requirement = requirement1;
						}
						
					}
					
					{
						// Each child goes through checkForPlayer, not checkRequirement, so its
						// negation and failure text take effect before combining.
						Result _g2 = requirement.checkForPlayer(player);
						if (( _g2.index == 0 )) {
							string message = global::haxe.lang.Runtime.toString(_g2.@params[0]);
							return Result.Error(message);
						}
						else if (( _g2.index == 1 )) {
							global::model.system.RequirementCheck check = ((global::model.system.RequirementCheck) (_g2.@params[0]) );
							aggregatedCheck = check;
						}
						
					}
					
					// Under And, any child that does not pass decides the outcome at once, and its
					// specific check is passed up.
					bool andFailed = ((((global::model.component.requirement.RequirementOperatorType) (this.requirementsOperatorType) ) == ((global::model.component.requirement.RequirementOperatorType) (global::model.component.requirement.RequirementOperatorType.@And) )));
					if (andFailed) {
						andFailed = ! ((aggregatedCheck.index == 0));
					}
					
					if (andFailed) {
						return Result.Success(aggregatedCheck);
					}
					
					// Under Or, a single passing child is enough, whatever earlier children
					// reported.
					bool orPassed = ((((global::model.component.requirement.RequirementOperatorType) (this.requirementsOperatorType) ) == ((global::model.component.requirement.RequirementOperatorType) (global::model.component.requirement.RequirementOperatorType.@Or) )));
					if (orPassed) {
						orPassed = (aggregatedCheck.index == 0);
					}
					
					if (orPassed) {
						return Result.Success(global::model.system.RequirementCheck.@Pass);
					}
					
				}
				
			}
			
			// Reached only when no short-circuit fired; aggregatedCheck then holds the last
			// child's result, or the initial Pass for an empty list.
			return Result.Success(aggregatedCheck);
		}
		
		
		/// <summary>
		/// Counts how many items from the haveItemID template are in the player's inventory, and
		/// fails with MoreItems(id, have, need) when the count is below haveItemAmount. The path
		/// runs from the player's PlayerComponent to the inventory entity by instance ID, then its
		/// ContainerComponent, the entities matching the template, and InventoryUtils.getCount.
		/// Example: haveItemAmount 5 with a count of 3 gives MoreItems(haveItemID, 3, 5).
		/// </summary>
		public virtual Result checkHaveItem(global::model.entity.ModelEntity player) {
			// An amount of 0 needs nothing, so no inventory lookup is made.
			if (( this.haveItemAmount == 0 )) {
				return Result.Success(global::model.system.RequirementCheck.@Pass);
			}
			
			global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
			{
				global::model.component.player.PlayerComponent return1 = default(global::model.component.player.PlayerComponent);
				global::System.Type type = typeof(global::model.component.player.PlayerComponent);
				// A component is read from the entity's type map when it is there, and otherwise
				// fetched through getComponent_. Every component lookup in this class uses this
				// two-step pattern.
				if (player.m_componentTypeMap.exists(type)) {
					return1 = ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.get(type).@value) )) );
				}
				else {
					return1 = ((global::model.component.player.PlayerComponent) (player.getComponent_<object>(type)) );
				}
				
				playerComponent = return1;
			}
			
			global::model.entity.ModelEntity inventory = default(global::model.entity.ModelEntity);
			{
				// A failed inventory lookup is returned as an error, not as a failed check.
				Result _g = playerComponent.getEntityByInstanceID(playerComponent.get_inventoryID());
				if (( _g.index == 0 )) {
					string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return Result.Error(message);
				}
				else if (( _g.index == 1 )) {
					global::model.entity.ModelEntity inventory1 = ((global::model.entity.ModelEntity) (_g.@params[0]) );
					inventory = inventory1;
				}
				
			}
			
			global::model.component.container.ContainerComponent containerComponent = default(global::model.component.container.ContainerComponent);
			{
				global::model.component.container.ContainerComponent return2 = default(global::model.component.container.ContainerComponent);
				global::System.Type type1 = typeof(global::model.component.container.ContainerComponent);
				if (inventory.m_componentTypeMap.exists(type1)) {
					return2 = ((global::model.component.container.ContainerComponent) (((global::model.component.ModelComponent) (inventory.m_componentTypeMap.get(type1).@value) )) );
				}
				else {
					return2 = ((global::model.component.container.ContainerComponent) (inventory.getComponent_<object>(type1)) );
				}
				
				containerComponent = return2;
			}
			
			global::haxe.root.Array<object> itemEntities = default(global::haxe.root.Array<object>);
			{
				// Items are matched by template ID, so all item entities made from the same
				// template count toward the total.
				Result _g = containerComponent.getEntitiesByTemplateID(this.haveItemID);
				if (( _g.index == 0 )) {
					string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return Result.Error(message);
				}
				else if (( _g.index == 1 )) {
					global::haxe.root.Array<object> itemEntities1 = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>((((global::haxe.root.Array) (_g.@params[0]) ))))) ));
					itemEntities = itemEntities1;
				}
				
			}
			
			int itemAmount = global::utils.InventoryUtils.getCount(itemEntities);
			// Holding exactly haveItemAmount is enough; only a lower count fails.
			if (( itemAmount < this.haveItemAmount )) {
				return Result.Success(global::model.system.RequirementCheck.MoreItems(this.haveItemID, itemAmount, this.haveItemAmount));
			}
			
			return Result.Success(global::model.system.RequirementCheck.@Pass);
		}
		
		
		/// <summary>
		/// Compares the player's AdvancementComponent level with level, and an equal level passes.
		/// Example: level 10 with player level 8 gives Level(8, 10).
		/// </summary>
		public virtual Result checkLevel(global::model.entity.ModelEntity player) {
			global::model.component.advancement.AdvancementComponent advancementComponent = default(global::model.component.advancement.AdvancementComponent);
			{
				global::model.component.advancement.AdvancementComponent return3 = default(global::model.component.advancement.AdvancementComponent);
				global::System.Type type = typeof(global::model.component.advancement.AdvancementComponent);
				if (player.m_componentTypeMap.exists(type)) {
					return3 = ((global::model.component.advancement.AdvancementComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.get(type).@value) )) );
				}
				else {
					return3 = ((global::model.component.advancement.AdvancementComponent) (player.getComponent_<object>(type)) );
				}
				
				advancementComponent = return3;
			}
			
			int playerLevel = advancementComponent.getLevel();
			if (( playerLevel >= this.level )) {
				return Result.Success(global::model.system.RequirementCheck.@Pass);
			}
			
			return Result.Success(global::model.system.RequirementCheck.Level(playerLevel, this.level));
		}
		
		
		/// <summary>
		/// Asks the shared PlayerSystem, created on first use, for the player's achieved team
		/// power. It fails with TeamPower(actual, required) when that value is below
		/// achievedTeamPower. A lookup error is returned as an error.
		/// </summary>
		public virtual Result checkAchievedTeamPower(global::model.entity.ModelEntity player) {
			int achievedTeamPower = 0;
			{
				if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				global::model.system.PlayerSystem playerSystem = global::model.system.PlayerSystem.m_instance;
				Result _g = playerSystem.getAchievedTeamPowerForPlayer(player);
				if (( _g.index == 0 )) {
					string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return Result.Error(message);
				}
				else if (( _g.index == 1 )) {
					int achievedTeamPower1 = ((int) (global::haxe.lang.Runtime.toInt(_g.@params[0])) );
					achievedTeamPower = achievedTeamPower1;
				}
				
			}
			
			// Reaching the threshold exactly passes, as with level.
			if (( achievedTeamPower >= this.achievedTeamPower )) {
				return Result.Success(global::model.system.RequirementCheck.@Pass);
			}
			
			return Result.Success(global::model.system.RequirementCheck.TeamPower(achievedTeamPower, this.achievedTeamPower));
		}
		
		
		/// <summary>
		/// Compares the faction on the player's PlayerComponent with this faction using enum
		/// equality, and on a mismatch returns Faction(playerFaction, required). checkRequirement
		/// only calls it when faction has a value.
		/// </summary>
		public virtual Result checkFaction(global::model.entity.ModelEntity player) {
			global::model.Faction playerFaction = global::model.Faction.Human;
			global::model.component.player.PlayerComponent pc = default(global::model.component.player.PlayerComponent);
			{
				global::model.component.player.PlayerComponent return4 = default(global::model.component.player.PlayerComponent);
				global::System.Type type = typeof(global::model.component.player.PlayerComponent);
				if (player.m_componentTypeMap.exists(type)) {
					return4 = ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.get(type).@value) )) );
				}
				else {
					return4 = ((global::model.component.player.PlayerComponent) (player.getComponent_<object>(type)) );
				}
				
				pc = return4;
			}
			
			playerFaction = pc.faction;
			if (global::haxe.root.Type.enumEq<global::model.Faction>(((global::model.Faction) (playerFaction) ), ((global::model.Faction) (this.faction.@value) ))) {
				return Result.Success(global::model.system.RequirementCheck.@Pass);
			}
			
			return Result.Success(global::model.system.RequirementCheck.Faction(playerFaction, this.faction.@value));
		}
		
		
		/// <summary>
		/// Passes only when every world entity made from the poiHidden template is hidden according
		/// to POISystem.isHidden; the first visible one fails with POIHidden(poiHidden). The world
		/// comes from the session service, and its WorldComponent supplies the matching entities.
		/// If no entity matches, the loop does nothing and the check passes.
		/// </summary>
		public virtual Result checkPOIHidden(global::model.entity.ModelEntity player) {
			global::model.entity.ModelEntity world = default(global::model.entity.ModelEntity);
			{
				if (( global::model.system.WorldSystem.m_instance == default(global::model.system.WorldSystem) )) {
					global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
				}
				
				// Failure to obtain the world is returned as an error before any POI is inspected.
				Result _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getWorld();
				if (( _g.index == 0 )) {
					string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return Result.Error(message);
				}
				else if (( _g.index == 1 )) {
					global::model.entity.ModelEntity world1 = ((global::model.entity.ModelEntity) (_g.@params[0]) );
					world = world1;
				}
				
			}
			
			global::model.component.world.WorldComponent worldComponent = default(global::model.component.world.WorldComponent);
			{
				global::model.component.world.WorldComponent return5 = default(global::model.component.world.WorldComponent);
				global::System.Type type = typeof(global::model.component.world.WorldComponent);
				if (world.m_componentTypeMap.exists(type)) {
					return5 = ((global::model.component.world.WorldComponent) (((global::model.component.ModelComponent) (world.m_componentTypeMap.get(type).@value) )) );
				}
				else {
					return5 = ((global::model.component.world.WorldComponent) (world.getComponent_<object>(type)) );
				}
				
				worldComponent = return5;
			}
			
			global::haxe.root.Array<object> hiddenPOIEntities = default(global::haxe.root.Array<object>);
			{
				Result _g = worldComponent.getEntitiesByTemplateID(this.poiHidden);
				if (( _g.index == 0 )) {
					string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return Result.Error(message);
				}
				else if (( _g.index == 1 )) {
					global::haxe.root.Array<object> hiddenPOIEntities1 = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>((((global::haxe.root.Array) (_g.@params[0]) ))))) ));
					hiddenPOIEntities = hiddenPOIEntities1;
				}
				
			}
			
			{
				int _g = 0;
				global::haxe.root.Array<object> _g1 = hiddenPOIEntities;
				while (( _g < _g1.length )) {
					global::model.entity.ModelEntity hiddenPOIEntity = ((global::model.entity.ModelEntity) (_g1[_g]) );
					 ++_g;
					bool hidden = false;
					{
						// POISystem is created on first use, like the other shared systems in this
						// class.
						if (( global::model.system.POISystem.m_instance == default(global::model.system.POISystem) )) {
							global::model.system.POISystem.m_instance = new global::model.system.POISystem();
						}
						
						global::model.system.POISystem poiSystem = global::model.system.POISystem.m_instance;
						Result _g2 = poiSystem.isHidden(hiddenPOIEntity.instanceID);
						if (( _g2.index == 0 )) {
							string message = global::haxe.lang.Runtime.toString(_g2.@params[0]);
							return Result.Error(message);
						}
						else if (( _g2.index == 1 )) {
							bool hidden1 = ((bool) (global::haxe.lang.Runtime.toBool(_g2.@params[0])) );
							hidden = hidden1;
						}
						
					}
					
					// One visible instance is enough to fail, so the remaining instances are not
					// queried.
					if ( ! (hidden) ) {
						return Result.Success(global::model.system.RequirementCheck.POIHidden(this.poiHidden));
					}
					
				}
				
			}
			
			return Result.Success(global::model.system.RequirementCheck.@Pass);
		}
		
		
		/// <summary>
		/// Asks the player's PlayerProgressionStatsComponent whether poiFinished has been completed
		/// in the Normal solo campaign type. If it has not, the check returns
		/// POIRewards(poiFinished). Progress in other campaign types is not considered.
		/// </summary>
		public virtual Result checkPOIFinished(global::model.entity.ModelEntity player) {
			global::model.component.player.PlayerProgressionStatsComponent progressionStatsComponent = default(global::model.component.player.PlayerProgressionStatsComponent);
			{
				global::model.component.player.PlayerProgressionStatsComponent return6 = default(global::model.component.player.PlayerProgressionStatsComponent);
				global::System.Type type = typeof(global::model.component.player.PlayerProgressionStatsComponent);
				if (player.m_componentTypeMap.exists(type)) {
					return6 = ((global::model.component.player.PlayerProgressionStatsComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.get(type).@value) )) );
				}
				else {
					return6 = ((global::model.component.player.PlayerProgressionStatsComponent) (player.getComponent_<object>(type)) );
				}
				
				progressionStatsComponent = return6;
			}
			
			bool hasFinishedPOI = false;
			{
				Result _g = progressionStatsComponent.isCompleted(this.poiFinished, SoloCampaignType.@Normal);
				if (( _g.index == 0 )) {
					string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return Result.Error(message);
				}
				else if (( _g.index == 1 )) {
					bool hasFinishedPOI1 = ((bool) (global::haxe.lang.Runtime.toBool(_g.@params[0])) );
					hasFinishedPOI = hasFinishedPOI1;
				}
				
			}
			
			if (hasFinishedPOI) {
				return Result.Success(global::model.system.RequirementCheck.@Pass);
			}
			
			return Result.Success(global::model.system.RequirementCheck.POIRewards(this.poiFinished));
		}
		
		
		/// <summary>
		/// Reads the player's win count for poiProgress in the Normal solo campaign type and passes
		/// once it reaches poiProgressMinWins. Example: a minimum of 3 with 1 win gives
		/// POIProgress(poiProgress, 1, 3).
		/// </summary>
		public virtual Result checkPOIProgress(global::model.entity.ModelEntity player) {
			global::model.component.player.PlayerProgressionStatsComponent progressionStatsComponent = default(global::model.component.player.PlayerProgressionStatsComponent);
			{
				global::model.component.player.PlayerProgressionStatsComponent return7 = default(global::model.component.player.PlayerProgressionStatsComponent);
				global::System.Type type = typeof(global::model.component.player.PlayerProgressionStatsComponent);
				if (player.m_componentTypeMap.exists(type)) {
					return7 = ((global::model.component.player.PlayerProgressionStatsComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.get(type).@value) )) );
				}
				else {
					return7 = ((global::model.component.player.PlayerProgressionStatsComponent) (player.getComponent_<object>(type)) );
				}
				
				progressionStatsComponent = return7;
			}
			
			int wins = 0;
			{
				Result _g = progressionStatsComponent.getWins(this.poiProgress, SoloCampaignType.@Normal);
				if (( _g.index == 0 )) {
					string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return Result.Error(message);
				}
				else if (( _g.index == 1 )) {
					int wins1 = ((int) (global::haxe.lang.Runtime.toInt(_g.@params[0])) );
					wins = wins1;
				}
				
			}
			
			if (( wins >= this.poiProgressMinWins )) {
				return Result.Success(global::model.system.RequirementCheck.@Pass);
			}
			
			return Result.Success(global::model.system.RequirementCheck.POIProgress(this.poiProgress, wins, this.poiProgressMinWins));
		}
		
		
		/// <summary>
		/// Computes the lowest player level at which this requirement could be met, including
		/// nested requirements recursively. Child results are combined by operator index: index 1
		/// keeps the smallest child value, seeded by the first child, and index 0 keeps the
		/// largest, starting from 0. The result is the larger of that combined value and this
		/// requirement's own level, where a negated requirement contributes 0. Example: children
		/// returning 5 and 3 give 3 under index 1, so with level 4 the result is 4. Under index 0
		/// they give 5, and the result is 5.
		/// </summary>
		public virtual Result getMinLevelRequired() {
			int minReqLevel = 0;
			{
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.requirements;
				while (( _g < _g1.length )) {
					string requirementKeyTemplate = global::haxe.lang.Runtime.toString(_g1[_g]);
					 ++_g;
					global::model.component.requirement.RequirementComponent requirement = default(global::model.component.requirement.RequirementComponent);
					{
						// Children are resolved the same way as in checkRequirements, and an
						// unresolvable key returns its error.
						Result _g2 = global::model.entity.ModelEntity.getSingletonComponent<object>(requirementKeyTemplate, null, typeof(global::model.component.requirement.RequirementComponent));
						if (( _g2.index == 0 )) {
							string msg = global::haxe.lang.Runtime.toString(_g2.@params[0]);
							return Result.Error(msg);
						}
						else if (( _g2.index == 1 )) {
							global::model.component.requirement.RequirementComponent requirement1 = ((global::model.component.requirement.RequirementComponent) (_g2.@params[0]) );
							requirement = requirement1;
						}
						
					}
					
					int reqLevel = 0;
					{
						Result _g2 = requirement.getMinLevelRequired();
						if (( _g2.index == 0 )) {
							string message = global::haxe.lang.Runtime.toString(_g2.@params[0]);
							return Result.Error(message);
						}
						else if (( _g2.index == 1 )) {
							int reqLevel1 = ((int) (global::haxe.lang.Runtime.toInt(_g2.@params[0])) );
							reqLevel = reqLevel1;
						}
						
					}
					
					switch (((int) (this.requirementsOperatorType.index) )) {
						case 1:
						{
							// _g has already been incremented, so _g == 1 marks the first child.
							// Seeding from it keeps the initial 0 from winning every minimum
							// comparison.
							if (( ( _g == 1 ) || ( reqLevel < minReqLevel ) )) {
								minReqLevel = reqLevel;
							}
							
							break;
						}
						
						
						case 0:
						{
							if (( reqLevel > minReqLevel )) {
								minReqLevel = reqLevel;
							}
							
							break;
						}
						
						
					}
					
				}
				
			}
			
			int level = 0;
			// A negated level condition sets no minimum level, so it contributes nothing here;
			// other conditions such as items or guilds never affect this value.
			if (this.negated) {
				level = 0;
			}
			else {
				level = this.level;
			}
			
			return Result.Success(  (( ( level > minReqLevel ) ? level : minReqLevel ))  );
		}
		
		
		/// <summary>
		/// Requires every flag in playerFlags to be present and true in the player's
		/// PlayerFlagsComponent. The first missing or false flag fails with PlayerFlag(flag), and
		/// an empty list passes.
		/// </summary>
		public virtual Result checkPlayerFlags(global::model.entity.ModelEntity player) {
			{
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.playerFlags;
				while (( _g < _g1.length )) {
					string playerFlag = global::haxe.lang.Runtime.toString(_g1[_g]);
					 ++_g;
					global::model.component.player.PlayerFlagsComponent playerFlagsComponent = default(global::model.component.player.PlayerFlagsComponent);
					{
						global::model.component.player.PlayerFlagsComponent return8 = default(global::model.component.player.PlayerFlagsComponent);
						global::System.Type type = typeof(global::model.component.player.PlayerFlagsComponent);
						if (player.m_componentTypeMap.exists(type)) {
							return8 = ((global::model.component.player.PlayerFlagsComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.get(type).@value) )) );
						}
						else {
							return8 = ((global::model.component.player.PlayerFlagsComponent) (player.getComponent_<object>(type)) );
						}
						
						playerFlagsComponent = return8;
					}
					
					// A flag missing from the map is read as false, so it fails the check instead
					// of raising an error.
					bool haveFlag = ((global::haxe.lang.Null<bool>) (( (playerFlagsComponent.flags.exists(playerFlag)) ? (  playerFlagsComponent.flags.get(playerFlag)) : (new global::haxe.lang.Null<bool>(false, true))  )) ).@value;
					if ( ! (haveFlag) ) {
						return Result.Success(global::model.system.RequirementCheck.PlayerFlag(playerFlag));
					}
					
				}
				
			}
			
			return Result.Success(global::model.system.RequirementCheck.@Pass);
		}
		
		
		/// <summary>
		/// Scans the player's m_perks list for an entry whose perk equals perk under ordinal string
		/// comparison. If none is found it returns PlayerPerk(perk); only the presence of a
		/// matching entry matters.
		/// </summary>
		public virtual Result checkPlayerPerk(global::model.entity.ModelEntity player) {
			global::model.component.player.PlayerPerksComponent playerPerksComponent = default(global::model.component.player.PlayerPerksComponent);
			{
				global::model.component.player.PlayerPerksComponent return9 = default(global::model.component.player.PlayerPerksComponent);
				global::System.Type type = typeof(global::model.component.player.PlayerPerksComponent);
				if (player.m_componentTypeMap.exists(type)) {
					return9 = ((global::model.component.player.PlayerPerksComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.get(type).@value) )) );
				}
				else {
					return9 = ((global::model.component.player.PlayerPerksComponent) (player.getComponent_<object>(type)) );
				}
				
				playerPerksComponent = return9;
			}
			
			int perkIndex = 0;
			string perkName = this.perk;
			global::haxe.root.Array<object> array = playerPerksComponent.m_perks;
			int _g1 = array.length;
			// -1 stays as the not-found marker unless the loop breaks on a match.
			int _g = -1;
			{
				int _g11 = 0;
				while (( _g11 < _g1 )) {
					int i = _g11++;
					if (global::System.String.Equals(((global::model.component.player.PlayerPerkInstance) (array[i]) ).perk, perkName)) {
						_g = i;
						break;
					}
					
				}
				
			}
			
			perkIndex = _g;
			if (( perkIndex == -1 )) {
				return Result.Success(global::model.system.RequirementCheck.PlayerPerk(this.perk));
			}
			
			return Result.Success(global::model.system.RequirementCheck.@Pass);
		}
		
		
		/// <summary>
		/// Passes only when the league on the player's PlayerPVPComponent equals league exactly,
		/// using case-sensitive String.Equals; otherwise returns League(actual, required).
		/// </summary>
		public virtual Result checkLeague(global::model.entity.ModelEntity player) {
			global::model.component.player.PlayerPVPComponent playerPVPComponent = default(global::model.component.player.PlayerPVPComponent);
			{
				global::model.component.player.PlayerPVPComponent return10 = default(global::model.component.player.PlayerPVPComponent);
				global::System.Type type = typeof(global::model.component.player.PlayerPVPComponent);
				if (player.m_componentTypeMap.exists(type)) {
					return10 = ((global::model.component.player.PlayerPVPComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.get(type).@value) )) );
				}
				else {
					return10 = ((global::model.component.player.PlayerPVPComponent) (player.getComponent_<object>(type)) );
				}
				
				playerPVPComponent = return10;
			}
			
			if (global::System.String.Equals(playerPVPComponent.league, this.league)) {
				return Result.Success(global::model.system.RequirementCheck.@Pass);
			}
			
			return Result.Success(global::model.system.RequirementCheck.League(playerPVPComponent.league, this.league));
		}
		
		
		/// <summary>
		/// Returns the player's guild entity, Success(null) when the player's guildID is null, or
		/// an error. The guild comes from GuildSystem.getPlayerGuild, which takes no player
		/// argument. It is accepted only when its GuildComponent guildID equals the player's; a
		/// mismatch is returned as an error, not a failed check. The three guild checks turn the
		/// null result into NeedGuild.
		/// </summary>
		public virtual Result getGuildForPlayer(global::model.entity.ModelEntity player) {
			global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
			{
				global::model.component.player.PlayerComponent return11 = default(global::model.component.player.PlayerComponent);
				global::System.Type type = typeof(global::model.component.player.PlayerComponent);
				if (player.m_componentTypeMap.exists(type)) {
					return11 = ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.get(type).@value) )) );
				}
				else {
					return11 = ((global::model.component.player.PlayerComponent) (player.getComponent_<object>(type)) );
				}
				
				playerComponent = return11;
			}
			
			// No guild id means no guild. Returning null here lets callers report NeedGuild
			// instead of an error.
			if (global::System.String.Equals(playerComponent.guildID, (string) null)) {
				return Result.Success(null);
			}
			
			global::model.entity.ModelEntity guild = default(global::model.entity.ModelEntity);
			{
				if (( global::model.system.GuildSystem.m_instance == default(global::model.system.GuildSystem) )) {
					global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
				}
				
				global::model.system.GuildSystem guildSystem = global::model.system.GuildSystem.m_instance;
				Result _g = guildSystem.getPlayerGuild();
				if (( _g.index == 0 )) {
					string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return Result.Error(message);
				}
				else if (( _g.index == 1 )) {
					global::model.entity.ModelEntity guild1 = ((global::model.entity.ModelEntity) (_g.@params[0]) );
					guild = guild1;
				}
				
			}
			
			global::model.component.guild.GuildComponent guildComponent = default(global::model.component.guild.GuildComponent);
			{
				global::model.component.guild.GuildComponent return12 = default(global::model.component.guild.GuildComponent);
				global::System.Type type = typeof(global::model.component.guild.GuildComponent);
				if (guild.m_componentTypeMap.exists(type)) {
					return12 = ((global::model.component.guild.GuildComponent) (((global::model.component.ModelComponent) (guild.m_componentTypeMap.get(type).@value) )) );
				}
				else {
					return12 = ((global::model.component.guild.GuildComponent) (guild.getComponent_<object>(type)) );
				}
				
				guildComponent = return12;
			}
			
			// This stops a guild condition being judged against a guild the player does not belong
			// to.
			if ( ! (global::System.String.Equals(guildComponent.guildID, playerComponent.guildID)) ) {
				return Result.Error("Cannot check requirements for a player that is not the current player or in the same guild");
			}
			
			return Result.Success(guild);
		}
		
		
		/// <summary>
		/// Counts guildComponent.members with Lambda.count and no predicate, and passes when the
		/// count reaches guildSize; otherwise it returns GuildSize(guildSize). Example: guildSize
		/// 10 with 7 members fails.
		/// </summary>
		public virtual Result checkGuildSize(global::model.entity.ModelEntity player) {
			global::model.entity.ModelEntity guild = default(global::model.entity.ModelEntity);
			{
				Result _g = this.getGuildForPlayer(player);
				if (( _g.index == 0 )) {
					string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return Result.Error(message);
				}
				else if (( _g.index == 1 )) {
					global::model.entity.ModelEntity guild1 = ((global::model.entity.ModelEntity) (_g.@params[0]) );
					guild = guild1;
				}
				
			}
			
			// A null from getGuildForPlayer means the player has no guild.
			if ((object) guild == null) {
				return Result.Success(global::model.system.RequirementCheck.@NeedGuild);
			}
			
			global::model.component.guild.GuildComponent guildComponent = default(global::model.component.guild.GuildComponent);
			{
				global::model.component.guild.GuildComponent return13 = default(global::model.component.guild.GuildComponent);
				global::System.Type type = typeof(global::model.component.guild.GuildComponent);
				if (guild.m_componentTypeMap.exists(type)) {
					return13 = ((global::model.component.guild.GuildComponent) (((global::model.component.ModelComponent) (guild.m_componentTypeMap.get(type).@value) )) );
				}
				else {
					return13 = ((global::model.component.guild.GuildComponent) (guild.getComponent_<object>(type)) );
				}
				
				guildComponent = return13;
			}
			
			int guildSize = global::haxe.root.Lambda.count<object>(guildComponent.members, null);
			return Result.Success( (( ( guildSize >= this.guildSize ) ? global::model.system.RequirementCheck.@Pass : global::model.system.RequirementCheck.GuildSize(this.guildSize) ))  );
		}
		
		
		/// <summary>
		/// Looks up the world location made from the guildRaidUnlocked template through
		/// WorldSystem, then asks RaidSystem which difficulty the guild has unlocked there. Any
		/// value of 0 or more passes, and a negative value returns
		/// GuildRaidUnlocked(guildRaidUnlocked). Failed location or raid lookups are returned as
		/// errors.
		/// </summary>
		public virtual Result checkGuildRaidUnlocked(global::model.entity.ModelEntity player) {
			global::model.entity.ModelEntity guild = default(global::model.entity.ModelEntity);
			{
				Result _g = this.getGuildForPlayer(player);
				if (( _g.index == 0 )) {
					string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return Result.Error(message);
				}
				else if (( _g.index == 1 )) {
					global::model.entity.ModelEntity guild1 = ((global::model.entity.ModelEntity) (_g.@params[0]) );
					guild = guild1;
				}
				
			}
			
			if ((object) guild == null) {
				return Result.Success(global::model.system.RequirementCheck.@NeedGuild);
			}
			
			global::model.entity.ModelEntity raidLocation = default(global::model.entity.ModelEntity);
			{
				if (( global::model.system.WorldSystem.m_instance == default(global::model.system.WorldSystem) )) {
					global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
				}
				
				global::model.system.WorldSystem worldSystem = global::model.system.WorldSystem.m_instance;
				Result _g = worldSystem.getWorldLocationByTemplateID(this.guildRaidUnlocked);
				if (( _g.index == 0 )) {
					string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return Result.Error(message);
				}
				else if (( _g.index == 1 )) {
					global::model.entity.ModelEntity raidLocation1 = ((global::model.entity.ModelEntity) (_g.@params[0]) );
					raidLocation = raidLocation1;
				}
				
			}
			
			int raidDifficulty = 0;
			{
				if (( global::model.system.RaidSystem.m_instance == default(global::model.system.RaidSystem) )) {
					global::model.system.RaidSystem.m_instance = new global::model.system.RaidSystem();
				}
				
				global::model.system.RaidSystem raidSystem = global::model.system.RaidSystem.m_instance;
				Result _g = raidSystem.getRaidDifficultyUnlockedForGuild(guild, raidLocation.instanceID);
				if (( _g.index == 0 )) {
					string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return Result.Error(message);
				}
				else if (( _g.index == 1 )) {
					int raidDifficulty1 = ((int) (global::haxe.lang.Runtime.toInt(_g.@params[0])) );
					raidDifficulty = raidDifficulty1;
				}
				
			}
			
			// Only the sign matters, so the lowest difficulty (0) is enough to pass.
			return Result.Success(  (( ( raidDifficulty >= 0 ) ? global::model.system.RequirementCheck.@Pass : global::model.system.RequirementCheck.GuildRaidUnlocked(this.guildRaidUnlocked) ))  );
		}
		
		
		/// <summary>
		/// Passes when GuildAdvancementComponent.getLevel reaches guildLevel, and otherwise returns
		/// GuildLevel(guildLevel). A player without a guild gets NeedGuild.
		/// </summary>
		public virtual Result checkGuildLevel(global::model.entity.ModelEntity player) {
			global::model.entity.ModelEntity guild = default(global::model.entity.ModelEntity);
			{
				Result _g = this.getGuildForPlayer(player);
				if (( _g.index == 0 )) {
					string message = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return Result.Error(message);
				}
				else if (( _g.index == 1 )) {
					global::model.entity.ModelEntity guild1 = ((global::model.entity.ModelEntity) (_g.@params[0]) );
					guild = guild1;
				}
				
			}
			
			if ((object) guild == null) {
				return Result.Success(global::model.system.RequirementCheck.@NeedGuild);
			}
			
			global::model.component.guild.GuildAdvancementComponent guildAdvancementComponent = default(global::model.component.guild.GuildAdvancementComponent);
			{
				global::model.component.guild.GuildAdvancementComponent return14 = default(global::model.component.guild.GuildAdvancementComponent);
				global::System.Type type = typeof(global::model.component.guild.GuildAdvancementComponent);
				if (guild.m_componentTypeMap.exists(type)) {
					return14 = ((global::model.component.guild.GuildAdvancementComponent) (((global::model.component.ModelComponent) (guild.m_componentTypeMap.get(type).@value) )) );
				}
				else {
					return14 = ((global::model.component.guild.GuildAdvancementComponent) (guild.getComponent_<object>(type)) );
				}
				
				guildAdvancementComponent = return14;
			}
			
			return Result.Success( (( ( guildAdvancementComponent.getLevel() >= this.guildLevel ) ? global::model.system.RequirementCheck.@Pass : global::model.system.RequirementCheck.GuildLevel(this.guildLevel) ))  );
		}
		
		
		/// <summary>
		/// Fails with HasPlayedBothSides when the PlayerComponent flag hasPlayedBothSides is set.
		/// The condition is met only by players whose flag is false.
		/// </summary>
		public virtual Result checkHasNotPlayedBothSides(global::model.entity.ModelEntity player) {
			global::model.component.player.PlayerComponent playerComponent = default(global::model.component.player.PlayerComponent);
			{
				global::model.component.player.PlayerComponent return15 = default(global::model.component.player.PlayerComponent);
				global::System.Type type = typeof(global::model.component.player.PlayerComponent);
				if (player.m_componentTypeMap.exists(type)) {
					return15 = ((global::model.component.player.PlayerComponent) (((global::model.component.ModelComponent) (player.m_componentTypeMap.get(type).@value) )) );
				}
				else {
					return15 = ((global::model.component.player.PlayerComponent) (player.getComponent_<object>(type)) );
				}
				
				playerComponent = return15;
			}
			
			return Result.Success( (( playerComponent.hasPlayedBothSides ? global::model.system.RequirementCheck.@HasPlayedBothSides : global::model.system.RequirementCheck.@Pass ))  );
		}
		
		
		/// <summary>
		/// Writes a numeric field, identified by its hash, from a double. The value is narrowed to
		/// int by a cast, so 3.9 stores 3. Only the int fields appear here, and unknown hashes go
		/// to ModelComponent. The same case keys are used in __hx_setField, __hx_getField,
		/// __hx_getField_f and the metadata table, so adding or renaming a field means updating
		/// each of them.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1212857041:
					{
						this.guildLevel = ((int) (value) );
						return value;
					}
					
					
					case 189195284:
					{
						this.guildSize = ((int) (value) );
						return value;
					}
					
					
					case 978945266:
					{
						this.poiProgressMinWins = ((int) (value) );
						return value;
					}
					
					
					case 1170557621:
					{
						this.achievedTeamPower = ((int) (value) );
						return value;
					}
					
					
					case 1349277207:
					{
						this.failureText = ((int) (value) );
						return value;
					}
					
					
					case 1919096196:
					{
						this.level = ((int) (value) );
						return value;
					}
					
					
					case 1679303635:
					{
						this.haveItemAmount = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Writes any configurable field by hash from a dynamic value, converting with the
		/// runtime's toBool, toInt and toString helpers and casting arrays and the operator enum.
		/// It returns the incoming value as given, not the converted one.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1666018618:
					{
						this.checkIfNotPlayedBothSides = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 315679200:
					{
						this.guildRaidUnlocked = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1212857041:
					{
						this.guildLevel = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 189195284:
					{
						this.guildSize = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 376426415:
					{
						this.league = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 978945266:
					{
						this.poiProgressMinWins = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 645507927:
					{
						this.poiProgress = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 895305500:
					{
						this.poiFinished = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 636851348:
					{
						this.poiHidden = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1170557621:
					{
						this.achievedTeamPower = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1247079662:
					{
						this.perk = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 157995046:
					{
						// Arrays are cast to Array<object> so the loops in checkPlayerFlags and
						// checkRequirements can index them.
						this.playerFlags = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>((((global::haxe.root.Array) (value) )))) );
						return value;
					}
					
					
					case 668175516:
					{
						// faction is rewrapped as Null<Faction> from the dynamic value, which is
						// how hasValue gets set for checkRequirement and validate.
						this.faction = ((global::haxe.lang.Null<global::model.Faction>) (global::haxe.lang.Null<object>.ofDynamic<global::model.Faction>(value)) );
						return value;
					}
					
					
					case 1349277207:
					{
						this.failureText = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1325418594:
					{
						this.negated = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1919096196:
					{
						this.level = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 1679303635:
					{
						this.haveItemAmount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
					case 244323382:
					{
						this.haveItemID = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1120604206:
					{
						// A direct cast, so a value of another type throws InvalidCastException
						// here.
						this.requirementsOperatorType = ((global::model.component.requirement.RequirementOperatorType) (value) );
						return value;
					}
					
					
					case 1245826960:
					{
						this.requirements = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>((((global::haxe.root.Array) (value) )))) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reads a member by hash. Method names return a Closure bound to this instance with the
		/// method's name and hash, field names return the field value boxed, and anything else goes
		/// to ModelComponent.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1392348455:
					{
						return new global::haxe.lang.Closure(this, "checkHasNotPlayedBothSides", 1392348455);
					}
					
					
					case 1101275577:
					{
						return new global::haxe.lang.Closure(this, "checkGuildLevel", 1101275577);
					}
					
					
					case 1439148024:
					{
						return new global::haxe.lang.Closure(this, "checkGuildRaidUnlocked", 1439148024);
					}
					
					
					case 1912459820:
					{
						return new global::haxe.lang.Closure(this, "checkGuildSize", 1912459820);
					}
					
					
					case 89657933:
					{
						return new global::haxe.lang.Closure(this, "getGuildForPlayer", 89657933);
					}
					
					
					case 2021761687:
					{
						return new global::haxe.lang.Closure(this, "checkLeague", 2021761687);
					}
					
					
					case 644886487:
					{
						return new global::haxe.lang.Closure(this, "checkPlayerPerk", 644886487);
					}
					
					
					case 1045132350:
					{
						return new global::haxe.lang.Closure(this, "checkPlayerFlags", 1045132350);
					}
					
					
					case 1054153415:
					{
						return new global::haxe.lang.Closure(this, "getMinLevelRequired", 1054153415);
					}
					
					
					case 1943941999:
					{
						return new global::haxe.lang.Closure(this, "checkPOIProgress", 1943941999);
					}
					
					
					case 46255924:
					{
						return new global::haxe.lang.Closure(this, "checkPOIFinished", 46255924);
					}
					
					
					case 867133100:
					{
						return new global::haxe.lang.Closure(this, "checkPOIHidden", 867133100);
					}
					
					
					case 358237364:
					{
						return new global::haxe.lang.Closure(this, "checkFaction", 358237364);
					}
					
					
					case 146542797:
					{
						return new global::haxe.lang.Closure(this, "checkAchievedTeamPower", 146542797);
					}
					
					
					case 38999964:
					{
						return new global::haxe.lang.Closure(this, "checkLevel", 38999964);
					}
					
					
					case 1823003779:
					{
						return new global::haxe.lang.Closure(this, "checkHaveItem", 1823003779);
					}
					
					
					case 1508950136:
					{
						return new global::haxe.lang.Closure(this, "checkRequirements", 1508950136);
					}
					
					
					case 1220143003:
					{
						return new global::haxe.lang.Closure(this, "checkRequirement", 1220143003);
					}
					
					
					case 815956322:
					{
						return new global::haxe.lang.Closure(this, "checkForPlayer", 815956322);
					}
					
					
					case 1169594568:
					{
						return new global::haxe.lang.Closure(this, "check", 1169594568);
					}
					
					
					case 82038934:
					{
						return new global::haxe.lang.Closure(this, "validate", 82038934);
					}
					
					
					case 1666018618:
					{
						return this.checkIfNotPlayedBothSides;
					}
					
					
					case 315679200:
					{
						return this.guildRaidUnlocked;
					}
					
					
					case 1212857041:
					{
						return this.guildLevel;
					}
					
					
					case 189195284:
					{
						return this.guildSize;
					}
					
					
					case 376426415:
					{
						return this.league;
					}
					
					
					case 978945266:
					{
						return this.poiProgressMinWins;
					}
					
					
					case 645507927:
					{
						return this.poiProgress;
					}
					
					
					case 895305500:
					{
						return this.poiFinished;
					}
					
					
					case 636851348:
					{
						return this.poiHidden;
					}
					
					
					case 1170557621:
					{
						return this.achievedTeamPower;
					}
					
					
					case 1247079662:
					{
						return this.perk;
					}
					
					
					case 157995046:
					{
						return this.playerFlags;
					}
					
					
					case 668175516:
					{
						// faction is returned through toDynamic, so callers get the runtime's
						// dynamic form of the nullable, not the wrapper struct.
						return this.faction.toDynamic();
					}
					
					
					case 1349277207:
					{
						return this.failureText;
					}
					
					
					case 1325418594:
					{
						return this.negated;
					}
					
					
					case 1919096196:
					{
						return this.level;
					}
					
					
					case 1679303635:
					{
						return this.haveItemAmount;
					}
					
					
					case 244323382:
					{
						return this.haveItemID;
					}
					
					
					case 1120604206:
					{
						return this.requirementsOperatorType;
					}
					
					
					case 1245826960:
					{
						return this.requirements;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric read path for the int fields, widened to double; other hashes go to the base
		/// class.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1212857041:
					{
						return ((double) (this.guildLevel) );
					}
					
					
					case 189195284:
					{
						return ((double) (this.guildSize) );
					}
					
					
					case 978945266:
					{
						return ((double) (this.poiProgressMinWins) );
					}
					
					
					case 1170557621:
					{
						return ((double) (this.achievedTeamPower) );
					}
					
					
					case 1349277207:
					{
						return ((double) (this.failureText) );
					}
					
					
					case 1919096196:
					{
						return ((double) (this.level) );
					}
					
					
					case 1679303635:
					{
						return ((double) (this.haveItemAmount) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by hash. The per-player checks take the player entity from dynargs[0],
		/// while check, validate and getMinLevelRequired take no arguments. The argument is cast
		/// directly, so a first argument that is not a ModelEntity throws.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1392348455:
					{
						return this.checkHasNotPlayedBothSides(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					case 1101275577:
					{
						return this.checkGuildLevel(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					case 1439148024:
					{
						return this.checkGuildRaidUnlocked(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					case 1912459820:
					{
						return this.checkGuildSize(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					case 89657933:
					{
						return this.getGuildForPlayer(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					case 2021761687:
					{
						return this.checkLeague(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					case 644886487:
					{
						return this.checkPlayerPerk(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					case 1045132350:
					{
						return this.checkPlayerFlags(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					case 1054153415:
					{
						return this.getMinLevelRequired();
					}
					
					
					case 1943941999:
					{
						return this.checkPOIProgress(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					case 46255924:
					{
						return this.checkPOIFinished(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					case 867133100:
					{
						return this.checkPOIHidden(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					case 358237364:
					{
						return this.checkFaction(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					case 146542797:
					{
						return this.checkAchievedTeamPower(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					case 38999964:
					{
						return this.checkLevel(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					case 1823003779:
					{
						return this.checkHaveItem(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					case 1508950136:
					{
						return this.checkRequirements(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					case 1220143003:
					{
						return this.checkRequirement(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					case 815956322:
					{
						return this.checkForPlayer(((global::model.entity.ModelEntity) (dynargs[0]) ));
					}
					
					
					case 1169594568:
					{
						return this.check();
					}
					
					
					case 82038934:
					{
						return this.validate();
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Appends the names of this class's fields, then lets ModelComponent append its own.
		/// Methods are not listed.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("checkIfNotPlayedBothSides");
				baseArr.push("guildRaidUnlocked");
				baseArr.push("guildLevel");
				baseArr.push("guildSize");
				baseArr.push("league");
				baseArr.push("poiProgressMinWins");
				baseArr.push("poiProgress");
				baseArr.push("poiFinished");
				baseArr.push("poiHidden");
				baseArr.push("achievedTeamPower");
				baseArr.push("perk");
				baseArr.push("playerFlags");
				baseArr.push("faction");
				baseArr.push("failureText");
				baseArr.push("negated");
				baseArr.push("level");
				baseArr.push("haveItemAmount");
				baseArr.push("haveItemID");
				baseArr.push("requirementsOperatorType");
				baseArr.push("requirements");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		/// <summary>
		/// Builds __meta__. Each configurable field gets its own metadata object with the same two
		/// keys and two empty slots; fieldsMeta maps each field's key to that object; __meta__
		/// holds fieldsMeta under a single key. The keys in fieldsMeta are in ascending order and
		/// pair position by position with the object array, so both arrays must change together.
		/// </summary>
		static RequirementComponent() {
			object requirementsMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object requirementsOperatorTypeMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object haveItemIDMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object haveItemAmountMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object levelMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object negatedMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object failureTextMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object factionMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object playerFlagsMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object perkMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object achievedTeamPowerMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object poiHiddenMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object poiFinishedMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object poiProgressMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object poiProgressMinWinsMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object leagueMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object guildSizeMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object guildLevelMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object guildRaidUnlockedMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object checkIfNotPlayedBothSidesMeta = new global::haxe.lang.DynamicObject(new int[]{510570400, 742910010}, new object[2], new int[0], new double[0]);
			object fieldsMeta = new global::haxe.lang.DynamicObject(new int[]{157995046, 189195284, 244323382, 315679200, 376426415, 636851348, 645507927, 668175516, 895305500, 978945266, 1120604206, 1170557621, 1212857041, 1245826960, 1247079662, 1325418594, 1349277207, 1666018618, 1679303635, 1919096196}, new object[]{playerFlagsMeta, guildSizeMeta, haveItemIDMeta, guildRaidUnlockedMeta, leagueMeta, poiHiddenMeta, poiProgressMeta, factionMeta, poiFinishedMeta, poiProgressMinWinsMeta, requirementsOperatorTypeMeta, achievedTeamPowerMeta, guildLevelMeta, requirementsMeta, perkMeta, negatedMeta, failureTextMeta, checkIfNotPlayedBothSidesMeta, haveItemAmountMeta, levelMeta}, new int[0], new double[0]);
			global::model.component.requirement.RequirementComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{fieldsMeta}, new int[0], new double[0]);
		}
		
		
		/// <summary>
		/// Template keys of nested requirements, resolved through ModelEntity.getSingletonComponent
		/// and combined according to requirementsOperatorType.
		/// </summary>
		public global::haxe.root.Array<object> requirements;
		
		/// <summary>
		/// How nested requirement results are combined; defaults to And at construction.
		/// </summary>
		public global::model.component.requirement.RequirementOperatorType requirementsOperatorType;
		
		/// <summary>
		/// Template ID of the item the player must hold; used together with haveItemAmount.
		/// </summary>
		public string haveItemID;
		
		/// <summary>
		/// Number of haveItemID items required; 0 makes checkHaveItem pass without a lookup.
		/// </summary>
		public int haveItemAmount;
		
		/// <summary>
		/// Minimum player level; 0 disables the check and also sets this requirement's own share of
		/// getMinLevelRequired.
		/// </summary>
		public int level;
		
		/// <summary>
		/// Inverts the overall verdict in checkForPlayer; validate requires a non-zero failureText
		/// with it.
		/// </summary>
		public bool negated;
		
		/// <summary>
		/// Numeric failure text identifier; 0 means none, and any other value replaces every
		/// reported failure.
		/// </summary>
		public int failureText;
		
		/// <summary>
		/// Required faction, checked only when hasValue is true; validate allows only Zombie or
		/// Human.
		/// </summary>
		public global::haxe.lang.Null<global::model.Faction> faction;
		
		/// <summary>
		/// Flags that must all be present and true; null disables the check.
		/// </summary>
		public global::haxe.root.Array<object> playerFlags;
		
		/// <summary>
		/// Perk name that must be in the player's m_perks list.
		/// </summary>
		public string perk;
		
		/// <summary>
		/// Minimum achieved team power from PlayerSystem; 0 disables the check.
		/// </summary>
		public int achievedTeamPower;
		
		/// <summary>
		/// Template whose world entities must all be hidden for the check to pass.
		/// </summary>
		public string poiHidden;
		
		/// <summary>
		/// Template that must be completed in the Normal solo campaign type.
		/// </summary>
		public string poiFinished;
		
		/// <summary>
		/// Template whose Normal-campaign win count is compared against poiProgressMinWins.
		/// </summary>
		public string poiProgress;
		
		/// <summary>
		/// Win threshold for poiProgress; validate requires it to be positive when poiProgress is
		/// set.
		/// </summary>
		public int poiProgressMinWins;
		
		/// <summary>
		/// League name the player's PlayerPVPComponent must match exactly.
		/// </summary>
		public string league;
		
		/// <summary>
		/// Minimum guild member count; 0 disables the check.
		/// </summary>
		public int guildSize;
		
		/// <summary>
		/// Minimum guild level from GuildAdvancementComponent; 0 disables the check.
		/// </summary>
		public int guildLevel;
		
		/// <summary>
		/// Template of the world location whose raid the guild must have unlocked at some
		/// difficulty.
		/// </summary>
		public string guildRaidUnlocked;
		
		/// <summary>
		/// When true, players whose hasPlayedBothSides flag is set fail with HasPlayedBothSides.
		/// </summary>
		public bool checkIfNotPlayedBothSides;
	}
}
