/*
 * Static helpers that turn a unit entity's data into presentation values: the sound file for its
 * deploy-friendly trigger, a locale string ID for its rarity, and a rarity colour. getUnitSound
 * resolves the unit's components, reads a trigger-list name from the unit's world-unit template,
 * and scans that trigger's "deploy friendly" actions for a file name. playUnitSound wraps
 * getUnitSound and hands the file to the shared SoundManager. Failures travel as model.Result
 * values, where index 0 carries an error message and index 1 a success value. The rarity helpers
 * are plain switches over rarities 1 to 7, with a fallback for every other value.
 */
using System;


namespace utils {
	/// <summary>
	/// Holds only static members, so instances exist only for the runtime's reflective
	/// construction.
	/// </summary>
	public class UnitUtils : global::haxe.lang.HxObject, global::continuation.Async {
		
		/// <summary>
		/// Creates an instance without running the constructor body; used by __hx_createEmpty.
		/// </summary>
		public UnitUtils(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public UnitUtils() {
			global::utils.UnitUtils.__hx_ctor_utils_UnitUtils(this);
		}
		
		
		/// <summary>
		/// Holds the constructor body, which is empty because the class keeps no instance state.
		/// </summary>
		public static void __hx_ctor_utils_UnitUtils(global::utils.UnitUtils __temp_me1394) {
		}
		
		
		/// <summary>
		/// Returns Success(file name) for the first file-name action under the "deploy friendly"
		/// trigger, Success(null) when there is no trigger name, no action list or no such action,
		/// and Error when a template or trigger lookup fails.
		/// </summary>
		public static global::model.Result getUnitSound(global::model.entity.ModelEntity unit) {
			global::model.component.unit.UnitComponent unitComponent = null;
			global::System.Type unitComponentType = typeof(global::model.component.unit.UnitComponent);
			// Components already in m_componentTypeMap are read straight from it, and
			// getComponent_ is called only on a miss; the advancement lookup below uses the same
			// pattern.
			if (unit.m_componentTypeMap.exists(unitComponentType)) {
				global::haxe.lang.Null<object> cachedUnitComponent = unit.m_componentTypeMap.get(unitComponentType);
				
				unitComponent = ((global::model.component.unit.UnitComponent) (((global::model.component.ModelComponent) (cachedUnitComponent.value) )) );
			}
			else {
				unitComponent = ((global::model.component.unit.UnitComponent) (unit.getComponent_<object>(unitComponentType)) );
			}
			
			global::model.component.unitadvancement.UnitAdvancementComponent unitAdvancementComponent = null;
			global::System.Type unitAdvancementComponentType = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
			if (unit.m_componentTypeMap.exists(unitAdvancementComponentType)) {
				global::haxe.lang.Null<object> cachedAdvancementComponent = unit.m_componentTypeMap.get(unitAdvancementComponentType);
				
				unitAdvancementComponent = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((global::model.component.ModelComponent) (cachedAdvancementComponent.value) )) );
			}
			else {
				unitAdvancementComponent = ((global::model.component.unitadvancement.UnitAdvancementComponent) (unit.getComponent_<object>(unitAdvancementComponentType)) );
			}
			
			string resultTrigger = null;
			// Reads MobAIComponent.triggersList from the unit's world-unit template, using the
			// parameters of the level after m_levelIndex (index 2 asks for level 3) together with
			// the selected perks.
			global::model.Result extractPropertyResult = global::utils.TemplateUtils.extractProperty<object>(unitComponent.worldUnitID, typeof(global::model.component.ai.MobAIComponent), "triggersList", unitAdvancementComponent.getWorldUnitParamsForLevel(( unitAdvancementComponent.m_levelIndex + 1 ), unitAdvancementComponent.m_selectedPerks));
			// An error from extractProperty is returned unchanged; any other index leaves
			// resultTrigger null, so the method falls through to Success(null).
			switch (extractPropertyResult.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(extractPropertyResult.@params[0]);
					
					return global::model.Result.Error(err);
				}
				
				
				case 1:
				{
					object res = extractPropertyResult.@params[0];
					
					resultTrigger = global::haxe.lang.Runtime.toString(res);
					break;
				}
				
				
			}
			
			// resultTrigger names a singleton entity whose TriggerComponent holds the trigger
			// table.
			if (( !(string.Equals(resultTrigger, null)) )) {
				global::model.component.trigger.TriggerComponent triggerComp = null;
				global::model.Result triggerCompResult = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) (resultTrigger) ), null, typeof(global::model.component.trigger.TriggerComponent));
				switch (triggerCompResult.index) {
					case 0:
					{
						string err1 = global::haxe.lang.Runtime.toString(triggerCompResult.@params[0]);
						
						return global::model.Result.Error(err1);
					}
					
					
					case 1:
					{
						global::model.component.trigger.TriggerComponent triggerComponentResult = ((global::model.component.trigger.TriggerComponent) (triggerCompResult.@params[0]) );
						
						triggerComp = triggerComponentResult;
						break;
					}
					
					
				}
				
				// The "deploy friendly" entry is cast to an array of TriggerType actions; a null
				// array skips the scan.
				global::haxe.root.Array<object> actionsDescription = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (triggerComp.triggers.get("deploy friendly").value) ))) );
				if (( actionsDescription != null )) {
					int actionIndex = 0;
					
					while (( actionIndex < actionsDescription.length )) {
						global::model.component.trigger.TriggerType action1 = ((global::model.component.trigger.TriggerType) (actionsDescription[actionIndex]) );
						
						 ++ actionIndex;
						// Only actions with enum index 1 carry a file name, in their first
						// parameter; every other action is stepped over, so the first index-1
						// action wins.
						switch (action1.index) {
							case 1:
							{
								string filename = global::haxe.lang.Runtime.toString(action1.@params[0]);
								
								return global::model.Result.Success(filename);
							}
							
							
							default:
							{
								break;
							}
							
							
						}
						
					}
					
				}
				
			}
			
			// Reached when no file-name action was found; callers get a successful null rather
			// than an error.
			return global::model.Result.Success(default(string));
		}
		
		
		/// <summary>
		/// Plays the unit's deploy sound on the "ui" channel, returning the Error from getUnitSound
		/// unchanged or Nothing.Success once playback was requested.
		/// </summary>
		public static global::model.Result playUnitSound(global::model.entity.ModelEntity unit, global::haxe.lang.Null<bool> skipCooldown) {
			// A missing skipCooldown counts as false; the resulting flag is forwarded to
			// playAndUnloadSound.
			bool cooldown = ( (( !(skipCooldown.hasValue) )) ? (false) : (((bool) (skipCooldown.value) )) );
			string filename = default(string);
			global::model.Result getSoundResult = global::utils.UnitUtils.getUnitSound(unit);
			switch (getSoundResult.index) {
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(getSoundResult.@params[0]);
					
					// Nothing is played when the sound lookup fails.
					return global::model.Result.Error(err);
				}
				
				
				case 1:
				{
					string fileResult = global::haxe.lang.Runtime.toString(getSoundResult.@params[0]);
					
					filename = fileResult;
					break;
				}
				
				
			}
			
			global::sound.SoundManager soundManager = default(global::sound.SoundManager);
			// Creates the shared SoundManager on first use, so callers need no setup step before
			// this method.
			if (( global::sound.SoundManager.m_instance == default(global::sound.SoundManager) )) {
				global::sound.SoundManager.m_instance = new global::sound.SoundManager();
			}
			
			soundManager = global::sound.SoundManager.m_instance;
			// filename can still be null here when getUnitSound found no sound; it is passed on as
			// is.
			soundManager.playAndUnloadSound(((string) (filename) ), "ui", new global::haxe.lang.Null<bool>(cooldown, true));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Maps a rarity to the locale string ID used to format a unit name at that rarity; rarity
		/// 3 returns unit_name_with_rarity_3.
		/// </summary>
		public static int formatedUnitNameStringID(int rarity) {
			switch (rarity) {
				case 1:
				{
					// Loads Locale.m_template lazily from the "locale" singleton entity; a failed
					// lookup leaves it unset. Every case below repeats this same step.
					if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
						global::model.Result lc = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (lc.index) {
							case 1:
							{
								global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (lc.@params[0]) );
								break;
							}
							
						}
						
					}
					
					return global::ngui.Locale.m_template.unit_name_with_rarity_1;
				}
				
				
				case 2:
				{
					if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
						global::model.Result lc = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (lc.index) {
							case 1:
							{
								global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (lc.@params[0]) );
								break;
							}
							
						}
						
					}
					
					return global::ngui.Locale.m_template.unit_name_with_rarity_2;
				}
				
				
				case 3:
				{
					if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
						global::model.Result lc = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (lc.index) {
							case 1:
							{
								global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (lc.@params[0]) );
								break;
							}
							
						}
						
					}
					
					return global::ngui.Locale.m_template.unit_name_with_rarity_3;
				}
				
				
				case 4:
				{
					if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
						global::model.Result lc = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (lc.index) {
							case 1:
							{
								global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (lc.@params[0]) );
								break;
							}
							
						}
						
					}
					
					return global::ngui.Locale.m_template.unit_name_with_rarity_4;
				}
				
				
				case 5:
				{
					if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
						global::model.Result lc = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (lc.index) {
							case 1:
							{
								global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (lc.@params[0]) );
								break;
							}
							
						}
						
					}
					
					return global::ngui.Locale.m_template.unit_name_with_rarity_5;
				}
				
				
				case 6:
				{
					if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
						global::model.Result lc = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (lc.index) {
							case 1:
							{
								global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (lc.@params[0]) );
								break;
							}
							
						}
						
					}
					
					return global::ngui.Locale.m_template.unit_name_with_rarity_6;
				}
				
				
				case 7:
				{
					if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
						global::model.Result lc = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (lc.index) {
							case 1:
							{
								global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (lc.@params[0]) );
								break;
							}
							
						}
						
					}
					
					return global::ngui.Locale.m_template.unit_name_with_rarity_7;
				}
				
				
				// Rarities outside 1 to 7, including 0 and negatives, fall back to the rarity-1
				// string ID.
				default:
				{
					if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
						global::model.Result lc = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (lc.index) {
							case 1:
							{
								global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (lc.@params[0]) );
								break;
							}
							
						}
						
					}
					
					return global::ngui.Locale.m_template.unit_name_with_rarity_1;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// Returns the display colour for a rarity. Channels are written as 0 to 255 values and
		/// divided by 255 to fit Unity's 0 to 1 range, and alpha keeps its default of 1.
		/// </summary>
		public static global::UnityEngine.Color getRarityColor(int rarity) {
			switch (rarity) {
				case 1:
				{
					// For example, 158/255 gives a red channel of about 0.62.
					return new global::UnityEngine.Color(( ( 158.0f ) / ( (float) (255) )), ( ( 225.0f ) / ( (float) (255) )), ( ( 215.0f ) / ( (float) (255) )));
				}
				
				
				case 2:
				{
					return new global::UnityEngine.Color(( ( 55.0f ) / ( (float) (255) )), ( ( 169.0f ) / ( (float) (255) )), ( ( 63.0f ) / ( (float) (255) )));
				}
				
				
				case 3:
				{
					return new global::UnityEngine.Color(( ( 0.0f ) / ( (float) (255) )), ( ( 148.0f ) / ( (float) (255) )), ( ( 252.0f ) / ( (float) (255) )));
				}
				
				
				case 4:
				{
					return new global::UnityEngine.Color(( ( 175.0f ) / ( (float) (255) )), ( ( 8.0f ) / ( (float) (255) )), ( ( 231.0f ) / ( (float) (255) )));
				}
				
				
				case 5:
				{
					return new global::UnityEngine.Color(( ( 228.0f ) / ( (float) (255) )), ( ( 109.0f ) / ( (float) (255) )), ( ( 5.0f ) / ( (float) (255) )));
				}
				
				
				case 6:
				{
					return new global::UnityEngine.Color(( ( 248.0f ) / ( (float) (255) )), ( ( 204.0f ) / ( (float) (255) )), ( ( 24.0f ) / ( (float) (255) )));
				}
				
				
				case 7:
				{
					return new global::UnityEngine.Color(( ( 246.0f ) / ( (float) (255) )), ( ( 12.0f ) / ( (float) (255) )), ( ( 56.0f ) / ( (float) (255) )));
				}
				
				
				// Any rarity outside 1 to 7 gets opaque white.
				default:
				{
					return new global::UnityEngine.Color(((float) (1) ), ((float) (1) ), ((float) (1) ));
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection factory that builds an instance without running the constructor body.
		/// </summary>
		public static new object __hx_createEmpty() {
			return new global::utils.UnitUtils(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Reflection factory that ignores its argument array because the constructor takes none.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::utils.UnitUtils();
		}
		
		
	}
}
