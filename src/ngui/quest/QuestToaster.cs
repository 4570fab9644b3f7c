/*
 * Drives one quest progress panel built from NGUI widgets. The constructor binds a GameObject and
 * caches its "progressField" label and "progress" slider. setQuestData shows an objective with the
 * two values joined by "/" and a filled slider. setComplete hides both progress widgets and shows
 * a faction-specific completion text instead. Completion prefixes are read from a LocaleComponent
 * cached in the static Locale.m_template, which other UI classes fill and read the same way. The
 * __hx_ members expose the three fields and two public methods to the haxe.lang runtime's dynamic
 * access by integer hash.
 */
using System;

namespace ngui.quest {
	public class QuestToaster : global::haxe.lang.HxObject, global::continuation.Async {
		/// <summary>
		/// Lets the runtime allocate an instance without setup, as __hx_createEmpty does; every
		/// field stays null until assigned.
		/// </summary>
		public QuestToaster(global::haxe.lang.EmptyObject empty) {
		#line default
		}
		#line 12 "quest/ui/QuestToaster.hx"
		/// <summary>
		/// Delegates all setup to __hx_ctor_ngui_quest_QuestToaster; __hx_create reaches this
		/// constructor with the first element of a dynamic argument array.
		/// </summary>
		public QuestToaster(global::UnityEngine.GameObject gameObject) {
		#line 16 "quest/ui/QuestToaster.hx"
			global::ngui.quest.QuestToaster.__hx_ctor_ngui_quest_QuestToaster(this, gameObject);
		#line default
		}
		
		/// <summary>
		/// The root object is stored first because both component lookups search beneath it. The
		/// label and slider cached here are the same widgets that setQuestData writes and
		/// setComplete hides.
		/// </summary>
		public static void __hx_ctor_ngui_quest_QuestToaster(global::ngui.quest.QuestToaster __temp_me1190, global::UnityEngine.GameObject gameObject) {
		#line 12 "quest/ui/QuestToaster.hx"
			#line 17 "quest/ui/QuestToaster.hx"
			__temp_me1190.gameObject = gameObject;
			#line 18 "quest/ui/QuestToaster.hx"
			__temp_me1190.progressField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(__temp_me1190.gameObject, "progressField", typeof(global::UILabel)) ));
			#line 19 "quest/ui/QuestToaster.hx"
			__temp_me1190.progressBar = ((global::UISlider) (global::utils.UnityUtils.findComponent<object>(__temp_me1190.gameObject, "progress", typeof(global::UISlider)) ));
		#line default
		}
		
		
		/// <summary>
		/// Builds an instance with no fields set, for runtime code that assigns fields itself, for
		/// example through __hx_setField.
		/// </summary>
		public static object __hx_createEmpty() {
			return new global::ngui.quest.QuestToaster(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// arr[0] must be a GameObject or null; any other type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.quest.QuestToaster(((global::UnityEngine.GameObject) (arr[0]) ));
		}
		
		
		#line 21 "quest/ui/QuestToaster.hx"
		/// <summary>
		/// Switches the panel to its finished state. The progress text and slider are hidden, and
		/// the objective label is re-translated from the locale id in description. The
		/// "completedField" label is then filled and shown. Unlike the progress widgets,
		/// objectiveField and completedField are looked up on every call rather than cached.
		/// </summary>
		public virtual void setComplete(global::model.Faction faction, int description) {
			#line 22 "quest/ui/QuestToaster.hx"
			this.progressField.gameObject.SetActive(false);
			#line 23 "quest/ui/QuestToaster.hx"
			this.progressBar.gameObject.SetActive(false);
			#line 24 "quest/ui/QuestToaster.hx"
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "objectiveField", typeof(global::UILabel)) )).text = global::utils.LocaleUtils.translate(description, null);
			#line 25 "quest/ui/QuestToaster.hx"
			global::UILabel completedField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "completedField", typeof(global::UILabel)) ));
			#line 26 "quest/ui/QuestToaster.hx"
			// Only Human and Zombie pick a prefix. Any other Faction value leaves prefix null, and
			// that null is still written to completedField.text before the label is activated.
			string prefix = default(string);
			#line 27 "quest/ui/QuestToaster.hx"
			switch (((global::model.Faction) (faction) )) {
				#line 28 "quest/ui/QuestToaster.hx"
				case global::model.Faction.Human:
				{
					#line 29 "quest/ui/QuestToaster.hx"
					// Needs the locale singleton to be resolvable: if getTemplateLocale returns
					// null, reading quest_toaster_completed_h throws NullReferenceException.
					prefix = global::utils.LocaleUtils.translate(global::ngui.quest.QuestToaster.getTemplateLocale().quest_toaster_completed_h, null);
					#line 30 "quest/ui/QuestToaster.hx"
					break;
				}
				
				
				#line 32 "quest/ui/QuestToaster.hx"
				case global::model.Faction.Zombie:
				{
					#line 33 "quest/ui/QuestToaster.hx"
					prefix = global::utils.LocaleUtils.translate(global::ngui.quest.QuestToaster.getTemplateLocale().quest_toaster_completed_z, null);
					#line 34 "quest/ui/QuestToaster.hx"
					break;
				}
				
				
			}
			
			#line 36 "quest/ui/QuestToaster.hx"
			completedField.text = prefix;
			#line 37 "quest/ui/QuestToaster.hx"
			completedField.gameObject.SetActive(true);
		#line default
		}
		
		
		#line 40 "quest/ui/QuestToaster.hx"
		/// <summary>
		/// Shows live progress. startingValue and goalCount feed both the text and the slider, and
		/// description is a locale id translated into the objective label. For example, 3 and 10
		/// put 3 and 10 around a "/" in the text and give a slider fraction of 0.3.
		/// </summary>
		public virtual void setQuestData(double startingValue, double goalCount, int description) {
			#line 41 "quest/ui/QuestToaster.hx"
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "objectiveField", typeof(global::UILabel)) )).text = global::utils.LocaleUtils.translate(description, null);
			#line 42 "quest/ui/QuestToaster.hx"
			this.progressField.text = ( ( ( ( "" + global::haxe.lang.Runtime.toString(startingValue) ) + "/" ) ) + global::haxe.lang.Runtime.toString(goalCount) );
			#line 43 "quest/ui/QuestToaster.hx"
			// The fraction is not clamped. A startingValue above goalCount gives more than 1, and
			// a goalCount of 0 gives an infinite or NaN result under double division. The value is
			// narrowed to float and handed to UIUtils.setSliderValue as is.
			double progressPercent = ( startingValue / goalCount );
			#line 44 "quest/ui/QuestToaster.hx"
			global::ngui.UIUtils.setSliderValue(this.progressBar, ((float) (progressPercent) ));
		#line default
		}
		
		
		/// <summary>
		/// Returns the shared locale template, fetching it from the "locale" singleton component
		/// and caching it in Locale.m_template. A Result whose index is 1 carries the component in
		/// params[0]. Any other index leaves the cache null, so null is returned and the lookup is
		/// retried on the next call.
		/// </summary>
		private static global::model.component.locale.LocaleComponent getTemplateLocale() {
			if (( global::ngui.Locale.m_template == null )) {
				global::model.Result res = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				if (( res.index == 1 )) {
					global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent) (res.@params[0]) );
				}
				
			}
			
			return global::ngui.Locale.m_template;
		}
		
		
		#line 12 "quest/ui/QuestToaster.hx"
		/// <summary>
		/// Root of the panel; every findComponent lookup in this class searches beneath it.
		/// </summary>
		public global::UnityEngine.GameObject gameObject;

		#line 6 "quest/ui/QuestToaster.hx"
		/// <summary>
		/// Slider set to the completed fraction by setQuestData; setComplete deactivates its
		/// GameObject.
		/// </summary>
		public global::UISlider progressBar;

		#line 5 "quest/ui/QuestToaster.hx"
		/// <summary>
		/// Holds the progress text written by setQuestData; setComplete deactivates its GameObject.
		/// </summary>
		public global::UILabel progressField;

		
		/// <summary>
		/// Dynamic field write. Each case sets gameObject, progressField or progressBar by casting
		/// value to that field's type and returns value unchanged. Unknown hashes fall through to
		/// HxObject.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
				switch (hash) {
					case 1471506513:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.gameObject = ((global::UnityEngine.GameObject) (value) );
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return value;
					}
					
					
					case 1194596813:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.progressField = ((global::UILabel) (value) );
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return value;
					}
					
					
					case 1716894758:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.progressBar = ((global::UISlider) (value) );
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return value;
					}
					
					
					default:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic field read. The two method hashes return a new Closure bound to this instance,
		/// so every read yields a fresh object. The field hashes return the stored reference.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
				switch (hash) {
					case 1067935530:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return new global::haxe.lang.Closure(this, "setQuestData", (int) (1067935530) );
					}
					
					
					case 807979643:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return new global::haxe.lang.Closure(this, "setComplete", (int) (807979643) );
					}
					
					
					case 1471506513:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.gameObject;
					}
					
					
					case 1194596813:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.progressField;
					}
					
					
					case 1716894758:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return this.progressBar;
					}
					
					
					default:
					{
						#line 1570 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
				switch (hash) {
					case 1067935530:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.setQuestData(global::haxe.lang.Runtime.toDouble(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]));
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						break;
					}
					
					
					case 807979643:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						this.setComplete(((global::model.Faction) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]));
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						break;
					}
					
					
					default:
					{
						#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
			
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			return default(object);
			
		}
		
		
		/// <summary>
		/// Appends this class's three data field names, then lets the base class append its own;
		/// methods are not listed.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			baseArr.push("gameObject");
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			baseArr.push("progressField");
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			baseArr.push("progressBar");
			#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
			{
				#line 1564 "https://raw.githubusercontent.com/HaxeFoundation/haxe/4.1.5/std/cs/internal/Function.hx"
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
