/*
 * Defines PvP configuration components and two small value records. Each component's validate()
 * returns null when its data passes, or the message of the first rule that fails.
 * PVPArenaComponent holds missions and separate human and zombie NPC lists, and picks the NPC
 * whose arena points lie nearest a given value. PVPRatingComponent holds K-factor thresholds and
 * an ordered list of league ids; it resolves each id to a PVPLeagueComponent through
 * ModelEntity.getSingletonComponent to map a point total to a league. Every class also overrides
 * the Haxe runtime's reflective field accessors, switching on a field hash and passing unknown
 * hashes to its base class.
 */
using haxe.lang;
using System;
using model.entity;

namespace model.component.pvp{
	/// <summary>
	/// Arena configuration: missions, plus NPC opponents split into human and zombie lists. The
	/// mission set is built from missions on first request and then kept in m_availableMissions.
	/// </summary>
	public class PVPArenaComponent : ModelComponent, IHxObject, model.component.poi.IMissionProvider, INpcOpponentProvider {
		
		static PVPArenaComponent() {
			// Stores the class metadata as nested DynamicObjects keyed by runtime hashes, with a
			// null value in each innermost entry.
			global::model.component.pvp.PVPArenaComponent.__meta__ = new DynamicObject(new int[]{9342585}, new object[]{new DynamicObject(new int[]{915980856, 1564591039, 1621328551, 1938574846}, new object[]{new DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[0]), new DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[0]), new DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[0]), new DynamicObject(new int[]{1139550208}, new object[]{null}, new int[0], new double[0])}, new int[0], new double[0])}, new int[0], new double[0]);
		}
		
		public static object __meta__;
		/// <summary>
		/// Bare constructor used by __hx_createEmpty. It skips the static initialising routine, so
		/// every field stays at its C# default.
		/// </summary>
		public PVPArenaComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// All real setup happens in the static routine called here, not in the constructor body.
		/// </summary>
		public PVPArenaComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.component.pvp.PVPArenaComponent.__hx_ctor_model_component_pvp_PVPArenaComponent(this);
		}
		
		
		/// <summary>
		/// Runs the ModelComponent setup first, then clears the mission cache so that
		/// getAvailableMissions builds it on its first call.
		/// </summary>
		public static void __hx_ctor_model_component_pvp_PVPArenaComponent(global::model.component.pvp.PVPArenaComponent __temp_me601){
			global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me601);
			__temp_me601.m_availableMissions = default(global::utils.StringSet);
		}
		
		
		/// <summary>
		/// This method is static and declared with new, so the icon name returned depends on the
		/// static type named at the call site.
		/// </summary>
		public static new string getIconName() {
			return "icon_missonPVP";
		}
		
		
		public static new int ___deflatable_version() {
			return 0;
		}
		
		
		/// <summary>
		/// Creates an instance without running the initialising routine; its fields stay null until
		/// they are set.
		/// </summary>
		public static new object __hx_createEmpty() {
			return new global::model.component.pvp.PVPArenaComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// The argument array is ignored; the parameterless constructor does all the setup.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.pvp.PVPArenaComponent();
		}
		
		
		/// <summary>
		/// Mission names; getAvailableMissions iterates this list and converts each element with
		/// Runtime.toString.
		/// </summary>
		public global::haxe.root.Array<object> missions;
		
		/// <summary>
		/// Human opponents as NpcOpponent elements. validate requires the list to be non-empty with
		/// strictly rising level, and findNPCOpponent searches it by arenaPoints.
		/// </summary>
		public global::haxe.root.Array<object> humanNPCs;
		
		/// <summary>
		/// Zombie opponents, held to the same non-empty and strictly ascending level rules as
		/// humanNPCs.
		/// </summary>
		public global::haxe.root.Array<object> zombieNPCs;
		
		/// <summary>
		/// Lazily filled set of mission names; null means it has not been built yet. Reassigning
		/// missions does not clear it.
		/// </summary>
		public global::utils.StringSet m_availableMissions;
		
		/// <summary>
		/// Checks that both lists exist and are non-empty before the loops below read their length,
		/// then checks each list's level order.
		/// </summary>
		public virtual string validate() {
			if (( ( this.humanNPCs == default(global::haxe.root.Array<object>) ) || ( this.humanNPCs.length == 0 ) || ( this.zombieNPCs == default(global::haxe.root.Array<object>) ) || ( this.zombieNPCs.length == 0 ) )) {
				return "Human and Zombie NPCs are required";
			}
			
			// prevLevel starts at 0, so the first level must be at least 1 and each later level
			// must be strictly greater. For example, 1, 3, 4 passes, while 1, 3, 3 fails at the
			// third entry.
			int prevLevel = 0;
			{
				int index = 0;
				global::haxe.root.Array<object> opponents = this.humanNPCs;
				
				while (( index < opponents.length )) {
					global::model.component.pvp.NpcOpponent hid = ((global::model.component.pvp.NpcOpponent) (opponents[index]) );
					index++;
					if (( hid.level <= prevLevel )) {
						return "Human NPCs must be in ascending order";
					}
					
					prevLevel = hid.level;
				}
				
			}
			
			// Reset so the zombie list is judged on its own sequence, not against the last human
			// level.
			prevLevel = 0;
			{
				int index = 0;
				global::haxe.root.Array<object> opponents = this.zombieNPCs;
				
				while (( index < opponents.length )) {
					global::model.component.pvp.NpcOpponent zombie = ((global::model.component.pvp.NpcOpponent) (opponents[index]) );
					index++;
					if (( zombie.level <= prevLevel )) {
						return "Zombie NPCs must be in ascending order";
					}
					
					prevLevel = zombie.level;
				}
				
			}
			
			// null is the success value that callers test for.
			return default(string);
		}
		
		
		/// <summary>
		/// Builds the set on the first call and returns that same instance afterwards. Later
		/// changes to missions are not seen until m_availableMissions is set back to null.
		/// </summary>
		public virtual global::utils.StringSet getAvailableMissions() {
			if (( this.m_availableMissions == default(global::utils.StringSet) )) {
				this.m_availableMissions = new global::utils.StringSet();
				{
					global::utils.StringSet s = this.m_availableMissions;
					object it = this.missions.iterator();
					// Drives the missions iterator dynamically, calling hasNext and next by name
					// and hash through Runtime.callField.
					while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(it, "hasNext", 407283053, default(global::haxe.root.Array)))) {
						string name = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(it, "next", 1224901875, default(global::haxe.root.Array)));
						// Writes the StringSet's map and count directly. The existence check keeps
						// m_count equal to the number of distinct names, so the list a, b, a gives
						// a count of 2.
						if ( ! (s.m_map.exists(name)) ) {
							s.m_count++;
							s.m_map.set(name, 0);
						}
					}
					
				}
				
			}
			
			return this.m_availableMissions;
		}
		
		
		/// <summary>
		/// Linear scan for the opponent whose arenaPoints is closest to the given value by absolute
		/// difference. Returns null when the chosen list is empty.
		/// </summary>
		public virtual global::model.component.pvp.NpcOpponent findNPCOpponent(global::model.Faction faction, int arenaPoints) {
			global::haxe.root.Array<object> opponents = default(global::haxe.root.Array<object>);
			// A faction whose integer value is 0 selects zombieNPCs; any other value selects
			// humanNPCs.
			if ((((((int) (faction) )) == 0))) {
				opponents = this.zombieNPCs;
			}
			else {
				opponents = this.humanNPCs;
			}
			
			// Starting at positive infinity means the first opponent always replaces the initial
			// null match.
			double minDiff = global::haxe.root.Math.POSITIVE_INFINITY;
			global::model.component.pvp.NpcOpponent bestMatch = default(global::model.component.pvp.NpcOpponent);
			{
				int index = 0;
				
				while (( index < opponents.length )) {
					global::model.component.pvp.NpcOpponent op = ((global::model.component.pvp.NpcOpponent) (opponents[index]) );
					index++;
					int diff = 0;
					int val = arenaPoints - op.arenaPoints;
					if (( val < 0 )) {
						diff = -(val);
					}
					else {
						diff = val;
					}
					
					// The strict comparison keeps the earliest of equally close opponents. For
					// 1200 points and opponents at 1000, 1300 and 1100, the differences are 200,
					// 100 and 100, so the one at 1300 is returned.
					if (( diff < minDiff )) {
						minDiff = ((double) (diff) );
						bestMatch = op;
					}
					
				}
				
			}
			
			return bestMatch;
		}
		
		
		/// <summary>
		/// Reflective setter that dispatches on the field hash. Array values pass through
		/// Array.__hx_cast to become a typed Array&lt;object&gt;, and the original value is
		/// returned.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				#pragma warning disable 162
				switch (hash) {
					case 1938574846:
					{
						this.m_availableMissions = ((global::utils.StringSet) (value) );
						return value;
					}
					
					
					case 915980856:
					{
						this.zombieNPCs = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1564591039:
					{
						this.humanNPCs = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1621328551:
					{
						this.missions = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				#pragma warning restore 162
			}
		}
		
		
		/// <summary>
		/// Reflective getter: method hashes return a Closure bound to this instance, field hashes
		/// return the stored value, and all other hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#pragma warning disable 162
				switch (hash) {
					case 1064873189:
					{
						return new global::haxe.lang.Closure(this, "findNPCOpponent", ((int) (1064873189) ));
					}
					
					
					case 559562778:
					{
						return new global::haxe.lang.Closure(this, "getAvailableMissions", ((int) (559562778) ));
					}
					
					
					case 82038934:
					{
						return new global::haxe.lang.Closure(this, "validate", ((int) (82038934) ));
					}
					
					
					case 1938574846:
					{
						return this.m_availableMissions;
					}
					
					
					case 915980856:
					{
						return this.zombieNPCs;
					}
					
					
					case 1564591039:
					{
						return this.humanNPCs;
					}
					
					
					case 1621328551:
					{
						return this.missions;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#pragma warning restore 162
			}
		}
		
		
		/// <summary>
		/// Reflective call entry that unpacks dynargs by position. For findNPCOpponent, the first
		/// argument is cast to int and then to Faction, and the second goes through Runtime.toInt.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				#pragma warning disable 162
				switch (hash) {
					case 1064873189:
					{
						return this.findNPCOpponent(((global::model.Faction) (((int) (dynargs[0]) )) ), global::haxe.lang.Runtime.toInt(dynargs[1]));
					}
					
					
					case 559562778:
					{
						return this.getAvailableMissions();
					}
					
					
					case 82038934:
					{
						return this.validate();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				#pragma warning restore 162
			}
		}
		
		
		/// <summary>
		/// Pushes this class's field names before the base class adds its own, so one array
		/// collects the whole list.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#pragma warning disable 162
				baseArr.push("m_availableMissions");
				baseArr.push("zombieNPCs");
				baseArr.push("humanNPCs");
				baseArr.push("missions");
				{
					base.__hx_getFields(baseArr);
				}
				#pragma warning restore 162
			}
		}
		
		
	}

	/// <summary>
	/// League definition made of a point threshold, display strings and reward lists.
	/// PVPRatingComponent looks leagues up by id and compares their minPointsRequired.
	/// </summary>
	public class PVPLeagueComponent : ModelComponent {
		
		static PVPLeagueComponent() {
			global::model.component.pvp.PVPLeagueComponent.__meta__ = new DynamicObject(new int[]{9342585}, new object[]{new DynamicObject(new int[]{1030299483, 1169352569, 1175649365, 1279904117, 1420508116, 1526611811, 1660645786}, new object[]{new DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[0]), new DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[0]), new DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[0]), new DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[0]), new DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[0]), new DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[0]), new DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[0])}, new int[0], new double[0])}, new int[0], new double[0]);
		}
		
		public static object __meta__;
		public PVPLeagueComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public PVPLeagueComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.component.pvp.PVPLeagueComponent.__hx_ctor_model_component_pvp_PVPLeagueComponent(this);
		}
		
		
		/// <summary>
		/// Only the base setup runs here, so every league field starts at 0 or null until it is
		/// set.
		/// </summary>
		public static void __hx_ctor_model_component_pvp_PVPLeagueComponent(global::model.component.pvp.PVPLeagueComponent __temp_me602){
			global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me602);
		}
		
		
		public static new int ___deflatable_version() {
			return 0;
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.component.pvp.PVPLeagueComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.pvp.PVPLeagueComponent();
		}
		
		
		/// <summary>
		/// Stored as an int, so both the numeric and the object setters convert into it.
		/// </summary>
		public int leagueName;
		
		public string icon;
		
		public string image;
		
		/// <summary>
		/// Lower bound of points for this league. PVPRatingComponent.validate requires it to rise
		/// strictly along the leagues list, and getLeague compares it with a player's points.
		/// </summary>
		public int minPointsRequired;
		
		public global::haxe.root.Array<object> rankRewardEntries;
		
		public global::haxe.root.Array<object> defaultRewards;
		
		public global::haxe.root.Array<object> achievementRewards;
		
		/// <summary>
		/// Checks, in order, a non-negative threshold, each rank reward entry's own validate, and a
		/// non-empty defaultRewards; the first failure is returned. A threshold of 0 passes.
		/// </summary>
		public virtual string validate() {
			if (( this.minPointsRequired < 0 )) {
				return "Leagues required points must be greater than 0";
			}
			
			{
				int index = 0;
				global::haxe.root.Array<object> entries = this.rankRewardEntries;
				
				while (( index < entries.length )) {
					global::model.RankRewardEntry entry = ((global::model.RankRewardEntry) (entries[index]) );
					index++;
					string message = entry.validate();
					// A non-null message from RankRewardEntry.validate is prefixed and returned at
					// once, so the entries after it are not checked.
					if ( ! (object.ReferenceEquals(((object) (message) ), ((object) (default(string)) ))) ) {
						return global::haxe.lang.Runtime.concat("Season rank rewards: ", message);
					}
					
				}
				
			}
			
			// Only defaultRewards is required here; achievementRewards, icon and image are not
			// checked.
			if (( (( this.defaultRewards == default(global::haxe.root.Array<object>) )) || ( this.defaultRewards.length == 0 ) )) {
				return "Default rewards must be set for league";
			}
			
			return default(string);
		}
		
		
		/// <summary>
		/// Numeric fast path: the double is truncated to int for both int fields, so 2.9 is stored
		/// as 2.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				#pragma warning disable 162
				switch (hash) {
					case 1420508116:
					{
						this.minPointsRequired = ((int) (value) );
						return value;
					}
					
					
					case 1660645786:
					{
						this.leagueName = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				#pragma warning restore 162
			}
		}
		
		
		/// <summary>
		/// Object setter: int fields convert through Runtime.toInt, strings through
		/// Runtime.toString, and arrays through Array.__hx_cast.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				#pragma warning disable 162
				switch (hash) {
					case 1279904117:
					{
						this.achievementRewards = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1526611811:
					{
						this.defaultRewards = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1175649365:
					{
						this.rankRewardEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1420508116:
					{
						this.minPointsRequired = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1030299483:
					{
						this.image = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1169352569:
					{
						this.icon = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1660645786:
					{
						this.leagueName = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				#pragma warning restore 162
			}
		}
		
		
		/// <summary>
		/// Returns a Closure for validate and the stored value for each field; unknown hashes go to
		/// the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#pragma warning disable 162
				switch (hash) {
					case 82038934:
					{
						return new global::haxe.lang.Closure(this, "validate", ((int) (82038934) ));
					}
					
					
					case 1279904117:
					{
						return this.achievementRewards;
					}
					
					
					case 1526611811:
					{
						return this.defaultRewards;
					}
					
					
					case 1175649365:
					{
						return this.rankRewardEntries;
					}
					
					
					case 1420508116:
					{
						return this.minPointsRequired;
					}
					
					
					case 1030299483:
					{
						return this.image;
					}
					
					
					case 1169352569:
					{
						return this.icon;
					}
					
					
					case 1660645786:
					{
						return this.leagueName;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#pragma warning restore 162
			}
		}
		
		
		/// <summary>
		/// Numeric getter that widens the two int fields to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				#pragma warning disable 162
				switch (hash) {
					case 1420508116:
					{
						return ((double) (this.minPointsRequired) );
					}
					
					
					case 1660645786:
					{
						return ((double) (this.leagueName) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				#pragma warning restore 162
			}
		}
		
		
		/// <summary>
		/// Only validate can be invoked reflectively on this class.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				#pragma warning disable 162
				switch (hash) {
					case 82038934:
					{
						return this.validate();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				#pragma warning restore 162
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#pragma warning disable 162
				baseArr.push("achievementRewards");
				baseArr.push("defaultRewards");
				baseArr.push("rankRewardEntries");
				baseArr.push("minPointsRequired");
				baseArr.push("image");
				baseArr.push("icon");
				baseArr.push("leagueName");
				{
					base.__hx_getFields(baseArr);
				}
				#pragma warning restore 162
			}
		}
		
		
	}

	/// <summary>
	/// Threshold record: value applies from pointMinimum points upward, as read by
	/// PVPRatingComponent.getKFactor.
	/// </summary>
	public class KFactorEntry : HxObject {
		
		/// <summary>
		/// Leaves both fields at 0; used by __hx_createEmpty.
		/// </summary>
		public KFactorEntry(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public KFactorEntry(int pointMinimum, double value) {
			global::model.component.pvp.KFactorEntry.__hx_ctor_model_component_pvp_KFactorEntry(this, pointMinimum, value);
		}
		
		
		public static void __hx_ctor_model_component_pvp_KFactorEntry(global::model.component.pvp.KFactorEntry __temp_me603, int pointMinimum, double value){
			__temp_me603.pointMinimum = pointMinimum;
			__temp_me603.value = value;
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.component.pvp.KFactorEntry(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Builds an entry from a positional array, reading element 0 as the int pointMinimum and
		/// element 1 as the double value.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.pvp.KFactorEntry(global::haxe.lang.Runtime.toInt(arr[0]), global::haxe.lang.Runtime.toDouble(arr[1]));
		}
		
		
		public int pointMinimum;
		
		public double value;
		
		/// <summary>
		/// value is stored unchanged, while pointMinimum is truncated from double to int.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				#pragma warning disable 162
				switch (hash) {
					case 834174833:
					{
						// this.@value names the field, as distinct from the value parameter of the
						// same name.
						this.@value = value;
						return value;
					}
					
					
					case 713974622:
					{
						this.pointMinimum = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				#pragma warning restore 162
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				#pragma warning disable 162
				switch (hash) {
					case 834174833:
					{
						this.@value = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 713974622:
					{
						this.pointMinimum = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				#pragma warning restore 162
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#pragma warning disable 162
				switch (hash) {
					case 834174833:
					{
						return this.@value;
					}
					
					
					case 713974622:
					{
						return this.pointMinimum;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#pragma warning restore 162
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				#pragma warning disable 162
				switch (hash) {
					case 834174833:
					{
						return this.@value;
					}
					
					
					case 713974622:
					{
						return ((double) (this.pointMinimum) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				#pragma warning restore 162
			}
		}
		
		
		/// <summary>
		/// Names are pushed as value and then pointMinimum, ahead of the base class's names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#pragma warning disable 162
				baseArr.push("value");
				baseArr.push("pointMinimum");
				{
					base.__hx_getFields(baseArr);
				}
				#pragma warning restore 162
			}
		}
		
		
	}

	/// <summary>
	/// Rating rules: K-factor thresholds, an inflation factor, and league ids ordered by their
	/// entry threshold.
	/// </summary>
	public class PVPRatingComponent : ModelComponent {
		
		static PVPRatingComponent() {
			global::model.component.pvp.PVPRatingComponent.__meta__ = new DynamicObject(new int[]{9342585}, new object[]{new DynamicObject(new int[]{132525785, 137506006, 191228388}, new object[]{new DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[0]), new DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[0]), new DynamicObject(new int[]{742910010}, new object[]{null}, new int[0], new double[0])}, new int[0], new double[0])}, new int[0], new double[0]);
		}
		
		public static object __meta__;
		public PVPRatingComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public PVPRatingComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.component.pvp.PVPRatingComponent.__hx_ctor_model_component_pvp_PVPRatingComponent(this);
		}
		
		
		/// <summary>
		/// Starts with an empty K-factor list and zero inflation, so getKFactor returns 1 until
		/// entries are added. leagues stays null here.
		/// </summary>
		public static void __hx_ctor_model_component_pvp_PVPRatingComponent(global::model.component.pvp.PVPRatingComponent __temp_me604){
			global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me604);
			__temp_me604.kFactorEntries = new global::haxe.root.Array<object>(new object[]{});
			__temp_me604.inflationFactor = ((double) (0) );
		}
		
		
		public static new int ___deflatable_version() {
			return 0;
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.component.pvp.PVPRatingComponent(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.pvp.PVPRatingComponent();
		}
		
		
		/// <summary>
		/// KFactorEntry elements, expected in strictly ascending pointMinimum order for
		/// getKFactor's early exit.
		/// </summary>
		public global::haxe.root.Array<object> kFactorEntries;
		
		public double inflationFactor;
		
		/// <summary>
		/// League ids resolved through ModelEntity.getSingletonComponent; validate requires at
		/// least one and rising thresholds.
		/// </summary>
		public global::haxe.root.Array<object> leagues;
		
		/// <summary>
		/// Checks inflation, then the K-factor entries, then the leagues. Both ordering passes
		/// start from -1, so a first threshold of 0 is allowed.
		/// </summary>
		public virtual string validate() {
			if (( this.inflationFactor < 0 )) {
				return "PvP point inflation must be >= 0";
			}
			
			int prevLevel = -1;
			{
				int index = 0;
				global::haxe.root.Array<object> entries = this.kFactorEntries;
				
				while (( index < entries.length )) {
					global::model.component.pvp.KFactorEntry entry = ((global::model.component.pvp.KFactorEntry) (entries[index]) );
					index++;
					if (( entry.value < 0 )) {
						return "K-Factor value must be a positive number";
					}
					
					if (( entry.pointMinimum < 0 )) {
						return "K-Factor point threshold must be a positive number";
					}
					
					// Equal thresholds fail as well: minimums 0, 500, 500 are rejected at the
					// third entry.
					if (( prevLevel >= entry.pointMinimum )) {
						return "K-Factor entries must be in ascending order";
					}
					
					prevLevel = entry.pointMinimum;
				}
				
			}
			
			if (( this.leagues.length == 0 )) {
				return "At least one PVP league required";
			}
			
			prevLevel = -1;
			{
				int index = 0;
				global::haxe.root.Array<object> ids = this.leagues;
				
				while (( index < ids.length )) {
					string id = global::haxe.lang.Runtime.toString(ids[index]);
					index++;
					// Resolves each id to its singleton PVPLeagueComponent. A Result with index 0
					// carries an error string in params[0]; one with index 1 carries the
					// component.
					Result lookup = global::model.entity.ModelEntity.getSingletonComponent<object>(id, default(string), typeof(global::model.component.pvp.PVPLeagueComponent));
					switch (lookup.index) {
						case 0:
						{
							string err = global::haxe.lang.Runtime.toString(lookup.@params[0]);
							// A failed lookup's message is returned unchanged, which ends
							// validation.
							return err;
						}
						
						
						case 1:
						{
							global::model.component.pvp.PVPLeagueComponent league = ((global::model.component.pvp.PVPLeagueComponent) (lookup.@params[0]) );
							if (( league.minPointsRequired <= prevLevel )) {
								return "Leagues must be in ascending order";
							}
							
							prevLevel = league.minPointsRequired;
							break;
						}
						
					}
					
				}
				
			}
			
			return default(string);
		}
		
		
		/// <summary>
		/// Keeps the value of the last entry whose pointMinimum is at or below points; 1 applies
		/// for an empty list or for points below the first threshold. For example, entries (0, 32),
		/// (1000, 24) and (2000, 16) with 1500 points give 24, because the loop stops at 2000.
		/// </summary>
		public virtual double getKFactor(int points) {
			double kFactor = ((double) (1) );
			{
				int index = 0;
				global::haxe.root.Array<object> entries = this.kFactorEntries;
				
				while (( index < entries.length )) {
					global::model.component.pvp.KFactorEntry entry = ((global::model.component.pvp.KFactorEntry) (entries[index]) );
					index++;
					// The early exit relies on the ascending order that validate enforces.
					if (( entry.pointMinimum > points )) {
						break;
					}
					
					kFactor = entry.value;
				}
				
			}
			
			return kFactor;
		}
		
		
		/// <summary>
		/// Returns Result.Success holding the id of the highest league whose minPointsRequired is
		/// at or below points, or Result.Error when a lookup fails. For example, leagues at 0, 500
		/// and 1500 with 800 points yield the second id.
		/// </summary>
		public virtual Result getLeague(int points) {
			// Seeded with the first id, so points below every threshold still map to the first
			// league.
			string result = global::haxe.lang.Runtime.toString(this.leagues[0]);
			{
				int index = 0;
				global::haxe.root.Array<object> ids = this.leagues;
				
				while (( index < ids.length )) {
					string id = global::haxe.lang.Runtime.toString(ids[index]);
					index++;
					global::model.component.pvp.PVPLeagueComponent league = default(global::model.component.pvp.PVPLeagueComponent);
					Result lookup = global::model.entity.ModelEntity.getSingletonComponent<object>(id, default(string), typeof(global::model.component.pvp.PVPLeagueComponent));
					switch (lookup.index) {
						case 0:
						{
							string err = global::haxe.lang.Runtime.toString(lookup.@params[0]);
							// A failed lookup stops the search and passes the error on; it does
							// not skip that id.
							return Result.Error(err);
						}
						
						
						case 1:
						{
							global::model.component.pvp.PVPLeagueComponent _league = ((global::model.component.pvp.PVPLeagueComponent) (lookup.@params[0]) );
							league = _league;
							break;
						}
						
					}
					
					// Stops at the first league above points, relying on the ascending order.
					if (( league.minPointsRequired > points )) {
						break;
					}
					
					result = id;
				}
				
			}
			
			return ((Result) (Result.Success(result)) );
		}
		
		
		/// <summary>
		/// Numeric setter; only inflationFactor is a number on this class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				#pragma warning disable 162
				switch (hash) {
					case 132525785:
					{
						this.inflationFactor = value;
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				#pragma warning restore 162
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				#pragma warning disable 162
				switch (hash) {
					case 191228388:
					{
						this.leagues = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 132525785:
					{
						this.inflationFactor = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 137506006:
					{
						this.kFactorEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				#pragma warning restore 162
			}
		}
		
		
		/// <summary>
		/// Method hashes return Closures bound to this instance; field hashes return the stored
		/// values.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#pragma warning disable 162
				switch (hash) {
					case 314988773:
					{
						return new global::haxe.lang.Closure(this, "getLeague", ((int) (314988773) ));
					}
					
					
					case 1232876964:
					{
						return new global::haxe.lang.Closure(this, "getKFactor", ((int) (1232876964) ));
					}
					
					
					case 82038934:
					{
						return new global::haxe.lang.Closure(this, "validate", ((int) (82038934) ));
					}
					
					
					case 191228388:
					{
						return this.leagues;
					}
					
					
					case 132525785:
					{
						return this.inflationFactor;
					}
					
					
					case 137506006:
					{
						return this.kFactorEntries;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#pragma warning restore 162
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				#pragma warning disable 162
				switch (hash) {
					case 132525785:
					{
						return this.inflationFactor;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				#pragma warning restore 162
			}
		}
		
		
		/// <summary>
		/// getLeague and getKFactor convert their single argument with Runtime.toInt before the
		/// call.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				#pragma warning disable 162
				switch (hash) {
					case 314988773:
					{
						return this.getLeague(global::haxe.lang.Runtime.toInt(dynargs[0]));
					}
					
					
					case 1232876964:
					{
						return this.getKFactor(global::haxe.lang.Runtime.toInt(dynargs[0]));
					}
					
					
					case 82038934:
					{
						return this.validate();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				#pragma warning restore 162
			}
		}
		
		
		/// <summary>
		/// Names are pushed before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#pragma warning disable 162
				baseArr.push("leagues");
				baseArr.push("inflationFactor");
				baseArr.push("kFactorEntries");
				{
					base.__hx_getFields(baseArr);
				}
				#pragma warning restore 162
			}
		}
		
		
	}

	/// <summary>
	/// A season described by an effective date string and an int duration. Its start time is parsed
	/// once and then cached.
	/// </summary>
	public class SeasonEntry : HxObject {
		
		static SeasonEntry() {
			global::model.component.pvp.SeasonEntry.__meta__ = new DynamicObject(new int[]{9342585}, new object[]{new DynamicObject(new int[]{504639465}, new object[]{new DynamicObject(new int[]{1139550208}, new object[]{null}, new int[0], new double[0])}, new int[0], new double[0])}, new int[0], new double[0]);
		}
		
		public static object __meta__;
		public SeasonEntry(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public SeasonEntry(string effectiveDate, int duration) {
			global::model.component.pvp.SeasonEntry.__hx_ctor_model_component_pvp_SeasonEntry(this, effectiveDate, duration);
		}
		
		
		/// <summary>
		/// m_seasonStartTimestamp is set to -1, the marker that get_startTimestamp reads as not yet
		/// computed.
		/// </summary>
		public static void __hx_ctor_model_component_pvp_SeasonEntry(global::model.component.pvp.SeasonEntry __temp_me605, string effectiveDate, int duration){
			__temp_me605.effectiveDate = effectiveDate;
			__temp_me605.duration = duration;
			__temp_me605.m_seasonStartTimestamp = ((double) (-1) );
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.component.pvp.SeasonEntry(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			// Builds an entry from a positional array: element 0 is the date string and element 1
			// the int duration.
			return new global::model.component.pvp.SeasonEntry(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toInt(arr[1]));
		}
		
		
		/// <summary>
		/// Date string passed to Date.fromString in get_startTimestamp.
		/// </summary>
		public string effectiveDate;
		
		/// <summary>
		/// Stored and exposed reflectively; nothing shown here reads it.
		/// </summary>
		public int duration;
		
		public double m_seasonStartTimestamp;
		
		/// <summary>
		/// Converts effectiveDate through Date.fromString and DateUtils.getUTCTime on the first
		/// call and caches the result. Changing effectiveDate afterwards has no effect until the
		/// cache is set back to -1.
		/// </summary>
		public double get_startTimestamp() {
			if (( this.m_seasonStartTimestamp == -1 )) {
				this.m_seasonStartTimestamp = global::utils.DateUtils.getUTCTime(global::haxe.root.Date.fromString(this.effectiveDate));
			}
			
			return this.m_seasonStartTimestamp;
		}
		
		
		/// <summary>
		/// Allows the cached timestamp to be written directly, which bypasses parsing on the next
		/// get_startTimestamp call.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				#pragma warning disable 162
				switch (hash) {
					case 504639465:
					{
						this.m_seasonStartTimestamp = value;
						return value;
					}
					
					
					case 344854356:
					{
						this.duration = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				#pragma warning restore 162
			}
		}
		
		
		/// <summary>
		/// Writing effectiveDate here does not reset m_seasonStartTimestamp.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				#pragma warning disable 162
				switch (hash) {
					case 504639465:
					{
						this.m_seasonStartTimestamp = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 344854356:
					{
						this.duration = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 2089675701:
					{
						this.effectiveDate = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				#pragma warning restore 162
			}
		}
		
		
		/// <summary>
		/// Besides the field and method hashes, one hash maps the startTimestamp property to the
		/// getter, so a reflective read of it parses the date on demand.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#pragma warning disable 162
				switch (hash) {
					case 1621329117:
					{
						return new global::haxe.lang.Closure(this, "get_startTimestamp", ((int) (1621329117) ));
					}
					
					
					case 504639465:
					{
						return this.m_seasonStartTimestamp;
					}
					
					
					case 1158259732:
					{
						return this.get_startTimestamp();
					}
					
					
					case 344854356:
					{
						return this.duration;
					}
					
					
					case 2089675701:
					{
						return this.effectiveDate;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#pragma warning restore 162
			}
		}
		
		
		/// <summary>
		/// The startTimestamp hash calls the getter here too, so numeric reads also trigger the
		/// lazy parse.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				#pragma warning disable 162
				switch (hash) {
					case 504639465:
					{
						return this.m_seasonStartTimestamp;
					}
					
					
					case 1158259732:
					{
						return this.get_startTimestamp();
					}
					
					
					case 344854356:
					{
						return ((double) (this.duration) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				#pragma warning restore 162
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				#pragma warning disable 162
				switch (hash) {
					case 1621329117:
					{
						return this.get_startTimestamp();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				#pragma warning restore 162
			}
		}
		
		
		/// <summary>
		/// Lists startTimestamp alongside the stored fields, even though it is served by
		/// get_startTimestamp rather than by a field of that name.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#pragma warning disable 162
				baseArr.push("m_seasonStartTimestamp");
				baseArr.push("startTimestamp");
				baseArr.push("duration");
				baseArr.push("effectiveDate");
				{
					base.__hx_getFields(baseArr);
				}
				#pragma warning restore 162
			}
		}
		
		
	}
}
