/*
 * Continuation registered by the combat start reply handler; it runs on the event that the paired
 * filter stored in the shared combatEvent slot. The event's index selects the outcome. Index 0
 * enters a new CombatGameMode built from the event's attacker and defender with the progress
 * object from progressObj[0]. Index 3 opens the autoresolve screen with the event's enemies and
 * party, and index 1 shows a localized mission-start-failed popup. Any other index reports success
 * straight away. Each path reaches __return, directly or through a continuation that forwards
 * errors and hides the activity indicator for combat types 0 and 1.
 */
using ui;
using model.entity;
using model.component.locale;
using ngui;
using haxe.root;

namespace controller.gamemode {
	public class RootGameMode_gotoCombat_207__Fun_3 : haxe.lang.Function {
		
		
		public RootGameMode_gotoCombat_207__Fun_3(string worldLocationID, haxe.root.Array<object> selectedUnitIDs, utils.IProgressObject[] progressObj, model.Faction faction, model.CombatType combatType, model.system.@event.CombatEvent[] combatEvent, haxe.root.Array<object> borrowUnits, haxe.lang.Function __return) : base(0, 0) {
			this.worldLocationID = worldLocationID;
			this.selectedUnitIDs = selectedUnitIDs;
			this.progressObj = progressObj;
			this.faction = faction;
			this.combatType = combatType;
			this.combatEvent = combatEvent;
			this.borrowUnits = borrowUnits;
			this.__return = __return;
		}
		
		
		public string worldLocationID;
		
		public haxe.root.Array<object> selectedUnitIDs;
		
		/// <summary>
		/// Same array instance the reply handler wrote its progress object into; read at index 0
		/// only when combat is entered.
		/// </summary>
		public utils.IProgressObject[] progressObj;
		
		public model.Faction faction;
		
		public model.CombatType combatType;
		
		/// <summary>
		/// Shared with the filter instance; index 0 must hold the accepted event before this
		/// continuation runs.
		/// </summary>
		public model.system.@event.CombatEvent[] combatEvent;
		
		public haxe.root.Array<object> borrowUnits;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke0_o() {
			switch (haxe.lang.Runtime.toInt(this.combatEvent[0].index)) {
				case 0:
				{
					// The defender is params[1] and the attacker params[0]; CombatGameMode takes
					// them attacker first.
					model.entity.ModelEntity defender = ((model.entity.ModelEntity) (this.combatEvent[0].@params[1]) );
					model.entity.ModelEntity attacker = ((model.entity.ModelEntity) (this.combatEvent[0].@params[0]) );
					CombatGameMode combatMode = new CombatGameMode(this.faction, attacker, defender, this.worldLocationID, this.combatType, this.selectedUnitIDs, this.borrowUnits);
					// The continuation forwards any error from entering combat and otherwise
					// finishes with success.
					RootGameMode.gotoCombatGameMode(combatMode, this.progressObj[0], new RootGameMode_gotoCombat_217__Fun_1(this.combatType, __return));
					break;
				}
				
				
				case 3:
				{
					// Enemies come from params[0]; the party in params[1] is cast to an int array
					// before both go to showAutoresolve.
					haxe.root.Array<int> party = ((haxe.root.Array<int>) (haxe.root.Array<object>.__hx_cast<int>(((haxe.root.Array) (this.combatEvent[0].@params[1]) ))) );
					haxe.root.Array<object> enemies = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (this.combatEvent[0].@params[0]) ))) );
					RootGameMode.showAutoresolve(this.faction, this.selectedUnitIDs, enemies, party, new RootGameMode_gotoCombat_219__Fun_1(this.combatType, __return));
					break;
				}
				
				
				case 1:
				{
					// Fetches the locale component only when Locale.m_template is empty and caches
					// a successful lookup; if the lookup returns index 0 nothing is cached and
					// locale stays null.
					model.component.locale.LocaleComponent locale = null;
					if (Locale.m_template == null) {
						model.Result localeResult = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
						switch (localeResult.index) {
							case 0:
							{
								break;
							}
							
							
							case 1:
							{
								model.component.locale.LocaleComponent e = ((model.component.locale.LocaleComponent) (localeResult.@params[0]) );
								Locale.m_template = e;
								break;
							}
							
							
						}
						
					}
					
					locale = Locale.m_template;
					model.component.locale.LocaleComponent locale1 = null;
					// A repeat of the lookup; with the template already cached, this test fails
					// and locale1 refers to the same component.
					if (Locale.m_template == null) {
						model.Result localeResult1 = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
						switch (localeResult1.index) {
							case 0:
							{
								break;
							}
							
							
							case 1:
							{
								model.component.locale.LocaleComponent e1 = ((model.component.locale.LocaleComponent) (localeResult1.@params[0]) );
								Locale.m_template = e1;
								break;
							}
							
							
						}
						
					}
					
					locale1 = Locale.m_template;
					model.component.locale.PreloadLocaleComponent preloadLocale = null;
					// The preload locale, cached in Locale.m_preload, provides the OK button text.
					if (Locale.m_preload == null) {
						model.Result preload = ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(PreloadLocaleComponent));
						switch (preload.index) {
							case 0:
							{
								break;
							}
							
							
							case 1:
							{
								model.component.locale.PreloadLocaleComponent e2 = ((model.component.locale.PreloadLocaleComponent) (preload.@params[0]) );
								Locale.m_preload = e2;
								break;
							}
							
							
						}
						
					}
					
					preloadLocale = Locale.m_preload;
					// The popup button handler, shared through __hx_current, removes the current
					// interstitial when pressed.
					RootGameMode_gotoCombat_222__Fun_4 removeInterstitial = null;
					if (RootGameMode_gotoCombat_222__Fun_4.__hx_current == null) {
						RootGameMode_gotoCombat_222__Fun_4.__hx_current = new RootGameMode_gotoCombat_222__Fun_4();
					}
					removeInterstitial = RootGameMode_gotoCombat_222__Fun_4.__hx_current;
					// Localized title, description and button text, with the button bound to the
					// interstitial removal; the Null<int> carries no value and the rest are
					// defaults.
					Notification clickEmpty = new Notification(locale.mission_start_failed_title, default(haxe.root.Array<object>), locale1.mission_start_failed_description, default(haxe.root.Array<object>), preloadLocale.button_ok, removeInterstitial, new haxe.lang.Null<int>(default(int), false), default(haxe.lang.Function), default(haxe.lang.Function), default(NotificationUIType));
					PopupManager popupManager8 = null;
					if (PopupManager.s_instance == null) {
						PopupManager.s_instance = new PopupManager();
					}
					popupManager8 = PopupManager.s_instance;
					// __return is left to the continuation, which runs with the popup's Result.
					popupManager8.show<object>(clickEmpty, new haxe.lang.Null<bool>(true, true), new RootGameMode_gotoCombat_222__Fun_3(this.combatType, __return));
					break;
				}
				
				
				default:
				{
					// Other event indexes skip combat: combat types 0 and 1 hide the indicator,
					// any other type leaves it, and success is reported either way.
					switch (haxe.lang.Runtime.toInt(this.combatType.index)) {
						case 0:
						{
							ActivityIndicator.hide();
							
							break;
						}
						
						
						case 1:
						{
							ActivityIndicator.hide();
							
							break;
						}
						
						
						default:
						{
							break;
						}
						
						
					}
					
					__return.__hx_invoke1_o(0, model.Nothing.Success);
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
}
