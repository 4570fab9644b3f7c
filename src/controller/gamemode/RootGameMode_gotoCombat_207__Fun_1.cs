/*
 * Continues a combat start once a combat event has been captured in the shared combatEvent1 slot,
 * and picks one of four outcomes by the event's index. Index 0 builds a CombatGameMode from the
 * event's attacker and defender and enters it with the stored progress object. Index 3 shows an
 * autoresolve screen for the event's enemies and party, and index 1 shows a localized
 * mission-start-failed popup. Any other index just reports success. Every path ends with __return,
 * either directly or through a small continuation that forwards errors and hides the activity
 * indicator for combat types 0 and 1.
 */
using ui;
using model.entity;
using model.component.locale;
using ngui;
using haxe.root;

namespace controller.gamemode {
	public class RootGameMode_gotoCombat_207__Fun_1 : haxe.lang.Function {
		
		
		public RootGameMode_gotoCombat_207__Fun_1(string worldLocationID, haxe.root.Array<object> selectedUnitIDs, utils.IProgressObject[] progressObj, model.Faction faction, model.CombatType combatType, model.system.@event.CombatEvent[] combatEvent1, haxe.root.Array<object> borrowUnits, haxe.lang.Function __return) : base(0, 0) {
			this.worldLocationID = worldLocationID;
			this.selectedUnitIDs = selectedUnitIDs;
			this.progressObj = progressObj;
			this.faction = faction;
			this.combatType = combatType;
			this.combatEvent1 = combatEvent1;
			this.borrowUnits = borrowUnits;
			this.__return = __return;
		}
		
		
		public string worldLocationID;
		
		public haxe.root.Array<object> selectedUnitIDs;
		
		public utils.IProgressObject[] progressObj;
		
		public model.Faction faction;
		
		public model.CombatType combatType;
		
		/// <summary>
		/// One-element slot filled by the event filter; index 0 must already hold an event when
		/// this runs, because the switch reads its index at once.
		/// </summary>
		public model.system.@event.CombatEvent[] combatEvent1;
		
		public haxe.root.Array<object> borrowUnits;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke0_o() {
			switch (haxe.lang.Runtime.toInt(this.combatEvent1[0].index)) {
				case 0:
				{
					// params[0] is the attacker and params[1] the defender; they are read in the
					// opposite order but passed to CombatGameMode as attacker, then defender.
					model.entity.ModelEntity defender = ((model.entity.ModelEntity) (this.combatEvent1[0].@params[1]) );
					model.entity.ModelEntity attacker = ((model.entity.ModelEntity) (this.combatEvent1[0].@params[0]) );
					CombatGameMode combatMode = new CombatGameMode(this.faction, attacker, defender, this.worldLocationID, this.combatType, this.selectedUnitIDs, this.borrowUnits);
					// progressObj[0] is the progress object that the reply handler stored, read
					// here through the shared array.
					RootGameMode.gotoCombatGameMode(combatMode, this.progressObj[0], new RootGameMode_gotoCombat_217__Fun_0(this.combatType, __return));
					break;
				}
				
				
				case 3:
				{
					// Autoresolve event: params[0] holds the enemies and params[1] the party, the
					// latter cast to an int array.
					haxe.root.Array<int> party = ((haxe.root.Array<int>) (haxe.root.Array<object>.__hx_cast<int>(((haxe.root.Array) (this.combatEvent1[0].@params[1]) ))) );
					haxe.root.Array<object> enemies = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (this.combatEvent1[0].@params[0]) ))) );
					RootGameMode.showAutoresolve(this.faction, this.selectedUnitIDs, enemies, party, new RootGameMode_gotoCombat_219__Fun_0(this.combatType, __return));
					break;
				}
				
				
				case 1:
				{
					// Looks up the locale component only when none is cached, and caches a success
					// in Locale.m_template; on a failed lookup (index 0) the cache stays null and
					// so does locale.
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
					// Same lookup again; once the block above has cached the template, this test
					// is false and locale1 is the same component as locale.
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
					// The preload locale is cached the same way in Locale.m_preload and supplies
					// the OK button label.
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
					// Shared handler for the popup button; it removes the current interstitial.
					RootGameMode_gotoCombat_222__Fun_2 removeInterstitial = null;
					if (RootGameMode_gotoCombat_222__Fun_2.__hx_current == null) {
						RootGameMode_gotoCombat_222__Fun_2.__hx_current = new RootGameMode_gotoCombat_222__Fun_2();
					}
					removeInterstitial = RootGameMode_gotoCombat_222__Fun_2.__hx_current;
					// Title and description come from the locale template and the button text from
					// the preload locale; the Null<int> is built without a value and the remaining
					// optional arguments stay at their defaults.
					Notification clickEmpty = new Notification(locale.mission_start_failed_title, default(haxe.root.Array<object>), locale1.mission_start_failed_description, default(haxe.root.Array<object>), preloadLocale.button_ok, removeInterstitial, new haxe.lang.Null<int>(default(int), false), default(haxe.lang.Function), default(haxe.lang.Function), default(NotificationUIType));
					PopupManager popupManager9 = null;
					if (PopupManager.s_instance == null) {
						PopupManager.s_instance = new PopupManager();
					}
					popupManager9 = PopupManager.s_instance;
					// The continuation receives the popup's Result and ends the flow, so __return
					// is called after the popup rather than here.
					popupManager9.show<object>(clickEmpty, new haxe.lang.Null<bool>(true, true), new RootGameMode_gotoCombat_222__Fun_1(this.combatType, __return));
					break;
				}
				
				
				default:
				{
					// Any other event index: the indicator is hidden only for combat types 0 and
					// 1, then success is reported without entering combat.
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
