/*
 * Holds scoring tables for encounters and derives an offense score from a horde size. hordeScores
 * is a list of HordeScoreEntry rows that getOffenseScoreForHordeSize scans. defenseScores and
 * offenseScores are only stored and exposed in this file. The full constructor gives all three
 * collections empty values. The __hx_* overrides let the haxe runtime read and replace the
 * collections and call getOffenseScoreForHordeSize by name hash.
 */
namespace model.component.mission {
	public class EncounterScoringComponent : global::model.component.ModelComponent {
		
		public EncounterScoringComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public EncounterScoringComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.component.mission.EncounterScoringComponent.__hx_ctor_model_component_mission_EncounterScoringComponent(this);
		}
		
		
		/// <summary>
		/// Runs the ModelComponent setup, then creates empty collections, so a fresh instance
		/// scores 0 instead of failing on null; the EmptyObject constructor leaves all three null.
		/// </summary>
		public static void __hx_ctor_model_component_mission_EncounterScoringComponent(global::model.component.mission.EncounterScoringComponent __temp_me515) {
			global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me515);
			__temp_me515.defenseScores = new global::haxe.ds.StringMap< object >();
			__temp_me515.offenseScores = new global::haxe.ds.StringMap< int >();
			__temp_me515.hordeScores = new global::haxe.root.Array< object >(new object[]{});
		}
		
		
		public static object __meta__;
		public global::haxe.ds.StringMap< object > defenseScores;
		public global::haxe.ds.StringMap< int > offenseScores;
		/// <summary>
		/// Rows need not be sorted, because getOffenseScoreForHordeSize scans all of them.
		/// </summary>
		public global::haxe.root.Array< object > hordeScores;
		/// <summary>
		/// Reports 0 as the stored data version of this class.
		/// </summary>
		public static int ___deflatable_version() {
			return 0;
		}
		
		
		public static object __hx_createEmpty() {
			return new global::model.component.mission.EncounterScoringComponent(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.mission.EncounterScoringComponent();
		}
		
		
		static EncounterScoringComponent() {
			{
				object __temp_meta438 = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
				object __temp_meta439 = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
				object __temp_meta440 = ((object) (new global::haxe.lang.DynamicObject(new int[]{742910010}, new object[]{null}, new int[]{}, new double[]{})) );
				object __temp_meta441 = ((object) (new global::haxe.lang.DynamicObject(new int[]{487813761, 1578648747, 1674749389}, new object[]{((object) (__temp_meta438) ), ((object) (__temp_meta439) ), ((object) (__temp_meta440) )}, new int[]{}, new double[]{})) );
				global::model.component.mission.EncounterScoringComponent.__meta__ = ((object) (new global::haxe.lang.DynamicObject(new int[]{9342585}, new object[]{((object) (__temp_meta441) )}, new int[]{}, new double[]{})) );
			}
		}
		
		
		/// <summary>
		/// Picks the row with the largest hordeSize not above size. It falls back to the highest
		/// offenseScore in the table when no row qualifies or the chosen row scores 0. Example:
		/// rows (10, 5), (20, 8), (30, 12) give 8 for size 25 (gaps 15 then 5) and 12 for size 5
		/// (no row qualifies). An empty table gives 0.
		/// </summary>
		public virtual int getOffenseScoreForHordeSize(int size) {
			int offenseScore = 0;
			// Starting gap: a row whose hordeSize is 10000000 or more below size never qualifies.
			int closestDiff = 10000000;
			int maxOffenseScore = 0;
			{
				int _g = 0;
				global::haxe.root.Array< object > _g1 = this.hordeScores;
				while (_g < _g1.length) {
					global::model.component.mission.HordeScoreEntry entry = ((global::model.component.mission.HordeScoreEntry) (_g1[_g]) );
					 ++ _g;
					// maxOffenseScore starts at 0, so a table whose scores are all negative falls
					// back to 0.
					if (( entry.offenseScore > maxOffenseScore )) {
						maxOffenseScore = entry.offenseScore;
					}
					
					// The strict < keeps the first of several rows that share the same hordeSize.
					if (( ( entry.hordeSize <= size ) && ( ( size - entry.hordeSize ) < closestDiff ) )) {
						closestDiff = ( size - entry.hordeSize );
						offenseScore = entry.offenseScore;
					}
					
				}
				
			}
			
			// A chosen row scoring 0 cannot be told apart from no match, so it also takes the
			// fallback.
			if (( offenseScore == 0 )) {
				offenseScore = maxOffenseScore;
			}
			
			return offenseScore;
		}
		
		
		/// <summary>
		/// Replaces one of the three collections by hash; offenseScores is cast to
		/// StringMap&lt;int&gt;.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 487813761:
					{
						this.defenseScores = ((global::haxe.ds.StringMap< object >) (global::haxe.ds.StringMap< object >.__hx_cast< object >(((global::haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					
					case 1578648747:
					{
						this.offenseScores = ((global::haxe.ds.StringMap< int >) (global::haxe.ds.StringMap< object >.__hx_cast< int >(((global::haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					
					case 1674749389:
					{
						this.hordeScores = ((global::haxe.root.Array< object >) (global::haxe.root.Array< object >.__hx_cast< object >(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
			#pragma warning disable 0162
		}
		
		
		/// <summary>
		/// Returns the three collections and a bound Closure for getOffenseScoreForHordeSize, so
		/// runtime code can call it later.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 487813761:
					{
						return ((global::haxe.ds.StringMap< object >) (this.defenseScores) );
					}
					
					
					case 972062722:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "getOffenseScoreForHordeSize", 972062722)) );
					}
					
					
					case 1578648747:
					{
						return ((global::haxe.ds.StringMap< int >) (this.offenseScores) );
					}
					
					
					case 1674749389:
					{
						return ((global::haxe.root.Array< object >) (this.hordeScores) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
			#pragma warning disable 0162
		}
		
		
		/// <summary>
		/// Converts dynargs[0] with Runtime.toInt before it computes the score.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 972062722:
					{
						return ((int) (this.getOffenseScoreForHordeSize(((int) (global::haxe.lang.Runtime.toInt(dynargs[0]))))) );
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			#pragma warning disable 0162
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array< object > baseArr) {
			baseArr.push("hordeScores");
			baseArr.push("offenseScores");
			baseArr.push("defenseScores");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}
