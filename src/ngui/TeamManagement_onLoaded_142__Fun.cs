/*
 * Continues the team screen's load once the slot atlas arrives. On success it stores the atlas in
 * slotAtlas, finds the slot container, and wires the close, accept, fight, slot hit box and
 * recharge buttons with localized labels. It also sets the stats title and then builds the mission
 * header. Only when setupMissionHeader succeeds does it call TeamGroup.create, handing the same
 * slotAtlas, TeamManagement and @__return to TeamManagement_onLoaded_168__Fun, which finishes the
 * load. An atlas or header failure is reported by invoking @__return with Result.Error, and the
 * method's own return value is always null.
 */
using System;
using ngui.unit;

namespace ngui{
namespace team{
public class TeamManagement_onLoaded_142__Fun : haxe.lang.Function {
	
	/// <summary>
	/// Element 0 is filled here and read by the follow-up TeamManagement_onLoaded_168__Fun when it
	/// builds the unit list, so both classes must share this same array.
	/// </summary>
	public UIAtlas[] slotAtlas;
	public ngui.team.TeamManagement _g;
	/// <summary>
	/// Completion callback. Failures found here, and later the follow-up's final outcome, reach it
	/// as a model.Result rather than as a return value.
	/// </summary>
	public haxe.lang.Function @__return;
	
	public TeamManagement_onLoaded_142__Fun(UIAtlas[] slotAtlas, ngui.team.TeamManagement _g, haxe.lang.Function @__return) : base(1, 0) {
		this.slotAtlas = slotAtlas;
		this._g = _g;
		this.@__return = @__return;
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		// The single argument arrives in __fn_dyn1, or as a double in __fn_float1 when __fn_dyn1
		// is Runtime.undefined; either way it is cast to model.Result.
		model.Result atlasResult = ((model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) )) );
		{
			model.Result _g = atlasResult;
			// Result.index 0 carries an error string in @params[0]; index 1 carries the loaded
			// UIAtlas.
			switch (_g.index) {
				case 0:
				{
					string atlasError = ((string) (_g.@params[0]) );
					this.@__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(atlasError));
					break;
				}
				
				
				case 1:
				{
					UIAtlas atlas = ((UIAtlas) (_g.@params[0]) );
					// Stored first so the continuation can later pass slotAtlas[0] to
					// TeamUnitList.
					this.slotAtlas[0] = atlas;
					// Every later button and group lookup in this method is relative to this
					// container, so it must be assigned before them.
					this._g.m_slotContainerGroup = utils.UnityUtils.findGameObject(this._g.gameObject, "slotsContainerGroup");
					this._g.m_closeButton = new ngui.Button(this._g.m_slotContainerGroup, "bg/btnClose", new haxe.lang.Closure(this._g, "onCancelClicked", 1222646702), null);
					utils.UnityUtils.findGameObject(this._g.m_slotContainerGroup, "bg/titleField").SetActive(false);
					{
						model.component.locale.LocaleComponent locale = null;
						// The locale component is fetched only while Locale.m_template is null,
						// and a successful fetch is cached there. A failed fetch leaves the cache
						// null and is not reported. The same block repeats before each label
						// below, so at most the first successful lookup does real work.
						if (( Locale.m_template == null )) {
							model.Result _g1 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
							switch (_g1.index) {
								case 0:
								{
									string localeError = ((string) (_g1.@params[0]) );
									int _hx_void = 0;
									break;
								}
								
								
								case 1:
								{
									model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g1.@params[0]) );
									Locale.m_template = loadedLocale;
									break;
								}
								
								
							}
							
						}
						
						locale = Locale.m_template;
						this._g.m_closeButton.setLabel(locale.unit_selection_cancel, null);
					}
					
					this._g.m_closeButton.soundEvent = "sound_ui_negative";
					// Accept and fight are both bound to onAcceptClicked, so either press runs the
					// same handler.
					this._g.m_acceptButton = new ngui.Button(this._g.m_slotContainerGroup, "btnAccept", new haxe.lang.Closure(this._g, "onAcceptClicked", 299328480), null);
					{
						model.component.locale.LocaleComponent locale = null;
						if (( Locale.m_template == null )) {
							model.Result _g2 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
							switch (_g2.index) {
								case 0:
								{
									string localeError = ((string) (_g2.@params[0]) );
									int _hx_void1 = 0;
									break;
								}
								
								
								case 1:
								{
									model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g2.@params[0]) );
									Locale.m_template = loadedLocale;
									break;
								}
								
								
							}
							
						}
						
						locale = Locale.m_template;
						this._g.m_acceptButton.setLabel(locale.unit_selection_accept, null);
					}
					
					this._g.m_fightButton = new ngui.Button(this._g.m_slotContainerGroup, "actionGroup/btnFight", new haxe.lang.Closure(this._g, "onAcceptClicked", 299328480), null);
					{
						model.component.locale.LocaleComponent locale = null;
						if (( Locale.m_template == null )) {
							model.Result _g3 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
							switch (_g3.index) {
								case 0:
								{
									string localeError = ((string) (_g3.@params[0]) );
									int _hx_void2 = 0;
									break;
								}
								
								
								case 1:
								{
									model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g3.@params[0]) );
									Locale.m_template = loadedLocale;
									break;
								}
								
								
							}
							
						}
						
						locale = Locale.m_template;
						this._g.m_fightButton.setLabel(locale.poi_info_attack_button_fight, null);
					}
					
					this._g.m_missionHeaderGroup = utils.UnityUtils.findGameObject(this._g.m_slotContainerGroup, "missionHeaderGroup");
					this._g.m_requiredUnitsGroup = utils.UnityUtils.findGameObject(this._g.m_slotContainerGroup, "requiredUnitsGroup");
					// Starts empty here; the continuation pushes one RequiredUnitObject per
					// required unit into it.
					this._g.m_requiredUnitObjects = new haxe.root.Array<object>();
					this._g.m_statGroup = utils.UnityUtils.findGameObject(this._g.m_slotContainerGroup, "statsGroup");
					{
						int statTitleLocale = default(int);
						{
							model.component.locale.LocaleComponent locale = null;
							if (( Locale.m_template == null )) {
								model.Result _g4 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
								switch (_g4.index) {
									case 0:
									{
										string localeError = ((string) (_g4.@params[0]) );
										int _hx_void3 = 0;
										break;
									}
									
									
									case 1:
									{
										model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g4.@params[0]) );
										Locale.m_template = loadedLocale;
										break;
									}
									
									
								}
								
							}
							
							locale = Locale.m_template;
							// The key is taken from the cached locale, and the text is produced by
							// LocaleUtils.translate below rather than set directly.
							statTitleLocale = locale.team_management_stats_title;
						}
						
						{
							UILabel statTitleField = ((UILabel) (utils.UnityUtils.findComponent<UILabel>(this._g.m_statGroup, "statsTitleField", typeof(UILabel))) );
							statTitleField.text = utils.LocaleUtils.translate(statTitleLocale, null);
						}
						
					}
					
					this._g.m_autoFillButton = new ngui.Button(this._g.m_slotContainerGroup, "btnRechargeAll", null, null);
					// This button is not kept in a field; it only exists to route taps on the slot
					// area to onChangeTeam.
					new ngui.Button(this._g.m_slotContainerGroup, "slotHitBox", new haxe.lang.Closure(this._g, "onChangeTeam", 2139525164), null);
					this._g.m_rechargeButton = new ngui.Button(this._g.m_slotContainerGroup, "btnAutoFillAll", new haxe.lang.Closure(this._g, "onRechargeClicked", 1099941025), null);
					{
						model.component.locale.LocaleComponent locale = null;
						if (( Locale.m_template == null )) {
							model.Result _g5 = model.entity.ModelEntity.getSingletonComponent<model.component.locale.LocaleComponent>("locale", null, typeof(model.component.locale.LocaleComponent));
							switch (_g5.index) {
								case 0:
								{
									string localeError = ((string) (_g5.@params[0]) );
									int _hx_void4 = 0;
									break;
								}
								
								
								case 1:
								{
									model.component.locale.LocaleComponent loadedLocale = ((model.component.locale.LocaleComponent) (_g5.@params[0]) );
									Locale.m_template = loadedLocale;
									break;
								}
								
								
							}
							
						}
						
						locale = Locale.m_template;
						this._g.m_rechargeButton.setLabel(locale.manage_team_recharge_all, null);
					}
					
					{
						// The header must succeed before the team group is built. On error the
						// load ends through @__return and TeamGroup.create is never reached.
						model.Result _g6 = this._g.setupMissionHeader();
						switch (_g6.index) {
							case 0:
							{
								string missionHeaderError = ((string) (_g6.@params[0]) );
								this.@__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(missionHeaderError));
								break;
							}
							
							
							case 1:
							{
								model.Nothing _g7 = ((model.Nothing) (_g6.@params[0]) );
								model.Nothing _g8 = _g7;
								// Loading continues in TeamManagement_onLoaded_168__Fun with the
								// same captured slotAtlas, TeamManagement and @__return, and that
								// class reports the final outcome.
								ngui.team.TeamGroup.create(this._g, this._g.m_poi, this._g.m_slotContainerGroup, this._g.getUIDomain(), this._g.m_missionCom, new ngui.team.TeamManagement_onLoaded_168__Fun(slotAtlas, this._g, @__return));
								break;
							}
							
							
						}
						
					}
					
					break;
				}
				
				
			}
			
		}
		
		return null;
	}
	
	
}


}
} // end namespace
