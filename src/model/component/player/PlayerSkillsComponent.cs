namespace model.component.player
{
	public sealed class PlayerSkillsComponent : global::model.component.ModelComponent {
		/// <summary>
		/// Builds an instance without running the constructor body, so m_skillsProgression stays
		/// unassigned until something sets it (for example through __hx_setField); __hx_createEmpty
		/// uses this path.
		/// </summary>
		public PlayerSkillsComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Runs the full initialization, so a component built this way starts with an empty
		/// progression map and can take onAwaken straight away.
		/// </summary>
		public PlayerSkillsComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.component.player.PlayerSkillsComponent.__hx_ctor_model_component_player_PlayerSkillsComponent(this);
		}
		
		
		/// <summary>
		/// The map starts empty; onAwaken adds an entry for each skill of the player's faction.
		/// </summary>
		public static void __hx_ctor_model_component_player_PlayerSkillsComponent(global::model.component.player.PlayerSkillsComponent __temp_me573) {
			global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me573);
			__temp_me573.m_skillsProgression = new global::haxe.ds.StringMap<object>();
		}
		
		
		public static int ___deflatable_version() {
			return 0;
		}
		
		
		/// <summary>
		/// Returns a bare instance from the EmptyObject constructor, with no progression map and no
		/// skill lists set.
		/// </summary>
		public static object __hx_createEmpty() {
			return new global::model.component.player.PlayerSkillsComponent(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// The argument array is ignored; the result is the same as calling the parameterless
		/// constructor.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.player.PlayerSkillsComponent();
		}
		
		
		/// <summary>
		/// Builds the static metadata object once per type: an outer object holds one nested object
		/// whose entries use the same hashes that __hx_setField maps to humanSkills and
		/// zombieSkills, and each of those entries holds an object with a single null-valued entry.
		/// </summary>
		static PlayerSkillsComponent() {
			object _g = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _g1 = new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{});
			object _g2 = new global::haxe.lang.DynamicObject(new int[]{683479887, 1152082440}, new object[]{_g, _g1}, new int[]{}, new double[]{});
			global::model.component.player.PlayerSkillsComponent.__meta__ = new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{_g2}, new int[]{}, new double[]{});
		}
		
		
		public static object __meta__;
		
		/// <summary>
		/// Skill IDs offered to a Human-faction player; onAwaken and getSkills read it but no
		/// method here fills it, and a null list makes onAwaken add nothing.
		/// </summary>
		public global::haxe.root.Array<object> humanSkills;
		
		public global::haxe.root.Array<object> zombieSkills;
		
		/// <summary>
		/// Maps each skill ID to its SkillProgression. Every per-skill query below fails with an
		/// Error Result for an ID that has no entry here.
		/// </summary>
		public global::haxe.ds.StringMap<object> m_skillsProgression;
		
		/// <summary>
		/// Sets a field by its name hash: the three fields of this class are matched here and cast
		/// from the untyped value, anything else goes to the base class, and the assigned value is
		/// returned.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch (hash) {
				case 192718343:
				{
					this.m_skillsProgression = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (@value)))) );
					return value;
				}
				
				
				case 1152082440:
				{
					this.zombieSkills = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value)))) );
					return value;
				}
				
				
				case 683479887:
				{
					this.humanSkills = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value)))) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method-name hashes yield a Closure bound to this instance, field hashes yield the
		/// current field value, and unmatched hashes fall through to the base class with the same
		/// flags.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1202258656:
				{
					return new global::haxe.lang.Closure(this, "getSkillProgression", 1202258656);
				}
				
				
				case 357886260:
				{
					return new global::haxe.lang.Closure(this, "completeResearch", 357886260);
				}
				
				
				case 1329636888:
				{
					return new global::haxe.lang.Closure(this, "isResearchCompleteOverrideSet", 1329636888);
				}
				
				
				case 1018264418:
				{
					return new global::haxe.lang.Closure(this, "setResearchCompleteOverride", 1018264418);
				}
				
				
				case 447302974:
				{
					return new global::haxe.lang.Closure(this, "getResearchStartTime", 447302974);
				}
				
				
				case 955604125:
				{
					return new global::haxe.lang.Closure(this, "isResearching", 955604125);
				}
				
				
				case 742486210:
				{
					return new global::haxe.lang.Closure(this, "isResearchingAnySkill", 742486210);
				}
				
				
				case 1210166749:
				{
					return new global::haxe.lang.Closure(this, "startResearch", 1210166749);
				}
				
				
				case 1492833016:
				{
					return new global::haxe.lang.Closure(this, "getSkills", 1492833016);
				}
				
				
				case 175562711:
				{
					return new global::haxe.lang.Closure(this, "hasSkill", 175562711);
				}
				
				
				case 1379542286:
				{
					return new global::haxe.lang.Closure(this, "getLevel", 1379542286);
				}
				
				
				case 1835612744:
				{
					return new global::haxe.lang.Closure(this, "onAwaken", 1835612744);
				}
				
				
				case 192718343:
				{
					return this.m_skillsProgression;
				}
				
				
				case 1152082440:
				{
					return this.zombieSkills;
				}
				
				
				case 683479887:
				{
					return this.humanSkills;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 1835612744:
				{
					// onAwaken is not called directly here but routed through the runtime's slow
					// field call.
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1202258656:
				{
					return this.getSkillProgression(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 357886260:
				{
					return this.completeResearch(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1329636888:
				{
					return this.isResearchCompleteOverrideSet(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1018264418:
				{
					return this.setResearchCompleteOverride(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 447302974:
				{
					return this.getResearchStartTime(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 955604125:
				{
					return this.isResearching(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 742486210:
				{
					return this.isResearchingAnySkill();
				}
				
				
				case 1210166749:
				{
					// startResearch is the only method dispatched here that reads a second
					// argument; dynargs[1] becomes the start time as a double.
					return this.startResearch(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
				}
				
				
				case 1492833016:
				{
					return this.getSkills();
				}
				
				
				case 175562711:
				{
					return this.hasSkill(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				case 1379542286:
				{
					return this.getLevel(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Own field names are pushed before the base class adds its own, so this class's three
		/// names come first in the array.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_skillsProgression");
			baseArr.push("zombieSkills");
			baseArr.push("humanSkills");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		/// <summary>
		/// Resolves the sibling PlayerComponent the same way getSkills does, and gives each skill
		/// of the player's faction that has no progression yet one at its initial level (the
		/// skill's SkillAdvancementComponent.initialLevel).
		/// </summary>
		public override global::model.Result onAwaken(){
			global::model.component.player.PlayerComponent playerComponent;
			{
				global::System.Type clazz = typeof(global::model.component.player.PlayerComponent);
				global::model.entity.ModelEntity entity = this.entity;
				global::model.component.player.PlayerComponent ret;
				global::System.Type T = clazz;
				// Looks in the entity's type map first and reads the component from the entry's
				// value; only on a miss does it ask the entity by class.
				if (entity.m_componentTypeMap.exists(T)) {
					ret = ((global::model.component.player.PlayerComponent) (((object) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.get(T).value)) )) )) ;
				}
				else {
					ret = ((global::model.component.player.PlayerComponent) (entity.getComponent_<object>(clazz)) ) ;
				}
				playerComponent = ret;
			}
			// Any faction other than Zombie takes humanSkills here, whereas getSkills returns null
			// for factions other than Human and Zombie.
			global::haxe.root.Array<object> skills = ( (playerComponent.faction == global::model.Faction.Zombie) ? this.zombieSkills : this.humanSkills );
			int i = 0;
			// A null list ends the loop at once, so onAwaken then returns Success with no entries
			// added.
			while (( skills != null ) && ( i < skills.length )) {
				string skillID = global::haxe.lang.Runtime.toString(skills[i]);
				// The index advances before the continue below; if it moved after that check, an
				// already present skill would be read again on every pass and the loop would never
				// end.
				i = ( i + 1 );
				// Existing entries are left untouched, so calling onAwaken again keeps levels and
				// research state and only adds the skills still missing.
				if (this.m_skillsProgression.exists(skillID)) {
					continue;
				}
				global::model.Result advancementResult = global::model.entity.ModelEntity.getSingletonComponent<object>(skillID, null, typeof(global::model.component.skill.SkillAdvancementComponent));
				// A failed lookup returns at once, but entries added earlier in this call stay in
				// the map. With skills a, b, c where a already exists and c has no advancement
				// component, b is added, the Error for c is returned, and a later call would try
				// only c.
				if (( advancementResult.index == 0 )) {
					return global::model.Result.Error(global::haxe.lang.Runtime.toString(advancementResult.@params[0]));
				}
				global::model.component.player.SkillProgression skillProgression = new global::model.component.player.SkillProgression();
				// A new skill starts at the advancement component's initial level; the other
				// progression fields keep whatever values a new SkillProgression has.
				skillProgression.level = ((global::model.component.skill.SkillAdvancementComponent) (advancementResult.@params[0]) ).initialLevel;
				this.m_skillsProgression.@set(skillID, skillProgression);
			}
			// Reached once every listed skill has an entry, or when the list is null or empty.
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Returns Success with the stored level, or passes on getSkillProgression's Error message
		/// unchanged when the skill has no entry.
		/// </summary>
		public global::model.Result getLevel(string skillID){
			global::model.component.player.SkillProgression skillProgression = null;
			{
				global::model.Result getSkillProgressionResult = this.getSkillProgression(skillID);
				// Index 0 is the Error case carrying a message in params[0]; index 1 is Success
				// carrying the SkillProgression in params[0].
				switch (getSkillProgressionResult.index) {
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(getSkillProgressionResult.@params[0]);
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.component.player.SkillProgression skillProgression1 = ((global::model.component.player.SkillProgression) (getSkillProgressionResult.@params[0]) );
						skillProgression = skillProgression1;
						break;
					}
					
					
				}
				
			}
			return global::model.Result.Success(((object) (skillProgression.level) ));
		}
		
		
		/// <summary>
		/// Checks only the progression map, so it reports false for every skill until onAwaken has
		/// added entries, whatever the faction lists hold.
		/// </summary>
		public bool hasSkill(string skillID){
			return this.m_skillsProgression.exists(skillID);
		}
		
		
		/// <summary>
		/// Returns the faction's list field itself, not a copy, so changes a caller makes to it
		/// show up in this component.
		/// </summary>
		public global::haxe.root.Array<object> getSkills(){
			global::model.component.player.PlayerComponent playerComponent;
			{
				global::System.Type clazz = typeof(global::model.component.player.PlayerComponent);
				global::model.entity.ModelEntity entity = this.entity;
				global::model.component.player.PlayerComponent ret;
				global::System.Type T = clazz;
				if (entity.m_componentTypeMap.exists(T)) {
					ret = ((global::model.component.player.PlayerComponent) (((object) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.get(T).value)) )) )) ;
				}
				else {
					ret = ((global::model.component.player.PlayerComponent) (entity.getComponent_<object>(clazz)) ) ;
				}
				playerComponent = ret;
			}
			{
				global::model.Faction faction = playerComponent.faction;
				switch (faction) {
					case global::model.Faction.Human:
					{
						return this.humanSkills;
					}
					
					
					case global::model.Faction.Zombie:
					{
						return this.zombieSkills;
					}
					
					
					// Factions other than Human and Zombie get null rather than an empty list, so
					// callers must check before iterating.
					default:
					{
						return null;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Marks the skill as being researched from the given time. The level is not changed and
		/// the skill's current research state is not checked, so a second call just restarts the
		/// clock.
		/// </summary>
		public global::model.Result startResearch(string skillID, double researchStartTime){
			global::model.component.player.SkillProgression skillProgression = null;
			{
				global::model.Result getSkillProgressionResult = this.getSkillProgression(skillID);
				switch (getSkillProgressionResult.index) {
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(getSkillProgressionResult.@params[0]);
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.component.player.SkillProgression skillProgression1 = ((global::model.component.player.SkillProgression) (getSkillProgressionResult.@params[0]) );
						skillProgression = skillProgression1;
						break;
					}
					
					
				}
				
			}
			// These setters change the object returned by getSkillProgression and nothing writes
			// it back into the map.
			skillProgression.researching = true;
			skillProgression.researchStartTime = researchStartTime;
			// Starting research clears any override left from an earlier round; completeResearch
			// does not clear it, so the flag stays true until the next startResearch.
			skillProgression.researchCompleteOverride = false;
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Returns Success(true) if any skill in the map is marked as researching, otherwise
		/// Success(false), which includes an empty map.
		/// </summary>
		public global::model.Result isResearchingAnySkill(){
			{
				// Each key comes from the map itself, so the lookup below finds its entry and its
				// error branch is only passed on, not expected.
				global::haxe.ds._StringMap.StringMapKeyIterator<object> _g = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.m_skillsProgression);
				while (global::haxe.lang.Runtime.toBool(_g.hasNext())) {
					string skillID = global::haxe.lang.Runtime.toString(_g.next());
					global::model.component.player.SkillProgression skillProgression = null;
					{
						global::model.Result getSkillProgressionResult = this.getSkillProgression(skillID);
						switch (getSkillProgressionResult.index) {
							case 0:
							{
								string message = global::haxe.lang.Runtime.toString(getSkillProgressionResult.@params[0]);
								return global::model.Result.Error(((string) (message) ));
							}
							
							
							case 1:
							{
								global::model.component.player.SkillProgression skillProgression1 = ((global::model.component.player.SkillProgression) (getSkillProgressionResult.@params[0]) );
								skillProgression = skillProgression1;
								break;
							}
							
							
						}
						
					}
					// Stops at the first skill being researched; the order in which keys are
					// visited does not change the answer.
					if (skillProgression.researching) {
						return global::model.Result.Success(((object) (true) ));
					}
				}
				
			}
			return global::model.Result.Success(((object) (false) ));
		}
		
		
		/// <summary>
		/// Reports the stored researching flag for one skill, or the Error when the skill has no
		/// entry.
		/// </summary>
		public global::model.Result isResearching(string skillID){
			global::model.component.player.SkillProgression skillProgression = null;
			{
				global::model.Result getSkillProgressionResult = this.getSkillProgression(skillID);
				switch (getSkillProgressionResult.index) {
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(getSkillProgressionResult.@params[0]);
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.component.player.SkillProgression skillProgression1 = ((global::model.component.player.SkillProgression) (getSkillProgressionResult.@params[0]) );
						skillProgression = skillProgression1;
						break;
					}
					
					
				}
				
			}
			return global::model.Result.Success(((object) (skillProgression.researching) ));
		}
		
		
		/// <summary>
		/// The stored start time is returned as it is, even when the skill is not being researched.
		/// </summary>
		public global::model.Result getResearchStartTime(string skillID){
			global::model.component.player.SkillProgression skillProgression = null;
			{
				global::model.Result getSkillProgressionResult = this.getSkillProgression(skillID);
				switch (getSkillProgressionResult.index) {
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(getSkillProgressionResult.@params[0]);
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.component.player.SkillProgression skillProgression1 = ((global::model.component.player.SkillProgression) (getSkillProgressionResult.@params[0]) );
						skillProgression = skillProgression1;
						break;
					}
					
					
				}
				
			}
			return global::model.Result.Success(((object) (skillProgression.researchStartTime) ));
		}
		
		
		/// <summary>
		/// Sets the override flag on the skill's progression and leaves researching, start time and
		/// level unchanged; the flag stays set until the next startResearch.
		/// </summary>
		public global::model.Result setResearchCompleteOverride(string skillID){
			global::model.component.player.SkillProgression skillProgression = null;
			{
				global::model.Result getSkillProgressionResult = this.getSkillProgression(skillID);
				switch (getSkillProgressionResult.index) {
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(getSkillProgressionResult.@params[0]);
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.component.player.SkillProgression skillProgression1 = ((global::model.component.player.SkillProgression) (getSkillProgressionResult.@params[0]) );
						skillProgression = skillProgression1;
						break;
					}
					
					
				}
				
			}
			skillProgression.researchCompleteOverride = true;
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Reports the override flag for one skill, or the Error when the skill has no entry.
		/// </summary>
		public global::model.Result isResearchCompleteOverrideSet(string skillID){
			global::model.component.player.SkillProgression skillProgression = null;
			{
				global::model.Result getSkillProgressionResult = this.getSkillProgression(skillID);
				switch (getSkillProgressionResult.index) {
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(getSkillProgressionResult.@params[0]);
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.component.player.SkillProgression skillProgression1 = ((global::model.component.player.SkillProgression) (getSkillProgressionResult.@params[0]) );
						skillProgression = skillProgression1;
						break;
					}
					
					
				}
				
			}
			return global::model.Result.Success(((object) (skillProgression.researchCompleteOverride) ));
		}
		
		
		/// <summary>
		/// Ends research and raises the level by exactly one. It does not check that research was
		/// started, so each call raises the level again.
		/// </summary>
		public global::model.Result completeResearch(string skillID){
			global::model.component.player.SkillProgression skillProgression = null;
			{
				global::model.Result getSkillProgressionResult = this.getSkillProgression(skillID);
				switch (getSkillProgressionResult.index) {
					case 0:
					{
						string message = global::haxe.lang.Runtime.toString(getSkillProgressionResult.@params[0]);
						return global::model.Result.Error(((string) (message) ));
					}
					
					
					case 1:
					{
						global::model.component.player.SkillProgression skillProgression1 = ((global::model.component.player.SkillProgression) (getSkillProgressionResult.@params[0]) );
						skillProgression = skillProgression1;
						break;
					}
					
					
				}
				
			}
			skillProgression.researching = false;
			// For example, a skill at level 2 that is being researched moves to level 3 and
			// researching becomes false; calling this twice leaves it at level 4.
			skillProgression.level++;
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// The lookup every per-skill method goes through: Error when the ID has no entry,
		/// otherwise Success holding the stored SkillProgression.
		/// </summary>
		public global::model.Result getSkillProgression(string skillID){
			if (!this.m_skillsProgression.exists(skillID)) {
				// The message is the fixed text followed directly by the skill ID, so an ID of "x"
				// gives "Player has no SkillProgression for x".
				return global::model.Result.Error(global::haxe.lang.Runtime.concat("Player has no SkillProgression for ", skillID));
			}
			return global::model.Result.Success(((object) (((global::model.component.player.SkillProgression) (this.m_skillsProgression.get(skillID).value)) )) );
		}
		
	}
}


namespace model.component.player._PlayerUpgradeComponent
{
	/// <summary>
	/// Two-case enumeration whose tag is looked up by its index.
	/// </summary>
	public class QuestTaskSoloCampaignUpdateType : global::haxe.lang.Enum {
		public QuestTaskSoloCampaignUpdateType(int index) : base(index) {
		}
		
		
		public override string getTag() {
			// Reads the name from __hx_constructs by index, so Finale (0) gives "Finale" and
			// Complete (1) gives "Complete".
			return global::model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType.__hx_constructs[this.index];
		}
		
		
		/// <summary>
		/// The order here must match the indexes passed to the constructors below, or getTag
		/// returns the wrong name.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Finale", "Complete"};
		
		
		public static readonly global::model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType Finale = new global::model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType(0);
		
		public static readonly global::model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType Complete = new global::model.component.player._PlayerUpgradeComponent.QuestTaskSoloCampaignUpdateType(1);
		
	}
}
