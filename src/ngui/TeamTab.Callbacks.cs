/*
 * Chains TeamTab's asynchronous loading steps as callback objects. Each one receives a Result,
 * forwards any Error to the continuation it was built with, and otherwise runs the next step.
 * TeamTab_onLoaded_105__Fun reads the player's faction, wires the team power labels and two
 * buttons, then requests the widget_team prefab while counting it as pending in the UI domain's
 * m_loadingResources. TeamTab_onLoaded_127__Fun lowers that count when the load ends and passes
 * the result to TeamTab_onLoaded_127__Fun_0, which stores the prefab, may select a teammate from
 * m_data, and starts the looping team ambience. The three TeamTab_onLoaded_138 classes store the
 * returned sound state and report success.
 */
using haxe.lang;
using model;
using model.entity;
using model.system;
using model.component.locale;
using UnityEngine;
using utils;
using sound;


namespace ngui
{
	/// <summary>
	/// Final step on the path where m_data carries a selected instance ID. It receives the ambient
	/// sound Result and, on success, keeps the PlaySoundState in the tab's m_ambientSound before
	/// reporting Nothing.Success.
	/// </summary>
	public class TeamTab_onLoaded_138__Fun_1 : Function
{
	/// <summary>
	/// _g is the tab whose fields are written; __return is the continuation that receives the
	/// outcome of the whole chain.
	/// </summary>
	public TeamTab _g;
	public Function __return;
	
	public TeamTab_onLoaded_138__Fun_1(TeamTab _g, Function __return) : base(1, 0)
	{
		this._g = _g;
		this.__return = __return;
	}
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
	{
		// The Result normally arrives in the dynamic slot; the boxed float is used only when that
		// slot holds Runtime.undefined.
		Result _g1 = ((Result) (__fn_dyn1 == Runtime.undefined?((object) (__fn_float1) ):((object) (__fn_dyn1)) ));
		Result _g11 = _g1;
		
		// Index 0 is the Error case with its message in params[0]; index 1 is success with the
		// payload in params[0]. The error is rewrapped, so the continuation gets a new
		// Result.Error with the same text.
		switch (_g11.index)
		{
			case 0:
			{
				string error = Runtime.toString(_g11.@params[0]);
				this.__return.__hx_invoke1_o(default(double), Result.Error(error));
				break;
			}
			
			
			case 1:
			{
				PlaySoundState state = ((PlaySoundState) (_g11.@params[0]) );
				// Stored before the continuation runs, so code resumed through __return already
				// sees the sound state.
				this._g.m_ambientSound = state;
				this.__return.__hx_invoke1_o(default(double), Nothing.Success);
				break;
			}
			
			
		}
		return null;
	}
	
	
}


/// <summary>
/// Same handling as TeamTab_onLoaded_138__Fun_1, used when m_data is set but is not the instance-ID
/// variant.
/// </summary>
public class TeamTab_onLoaded_138__Fun_0 : Function
{
	public TeamTab _g;
	public Function __return;
	
	public TeamTab_onLoaded_138__Fun_0(TeamTab _g, Function __return) : base(1, 0)
	{
		this._g = _g;
		this.__return = __return;
	}
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
	{
		Result _g1 = ((Result) (__fn_dyn1 == Runtime.undefined?((object) (__fn_float1) ):((object) (__fn_dyn1)) ));
		Result _g11 = _g1;
		
		switch (_g11.index)
		{
			case 0:
			{
				string error = Runtime.toString(_g11.@params[0]);
				this.__return.__hx_invoke1_o(default(double), Result.Error(error));
				break;
			}
			
			
			case 1:
			{
				PlaySoundState state = ((PlaySoundState) (_g11.@params[0]) );
				this._g.m_ambientSound = state;
				this.__return.__hx_invoke1_o(default(double), Nothing.Success);
				break;
			}
			
			
		}
		return null;
	}
	
	
}


/// <summary>
/// Same handling again, used when m_data is null.
/// </summary>
public class TeamTab_onLoaded_138__Fun : Function
{
	public TeamTab _g;
	public Function __return;
	
	public TeamTab_onLoaded_138__Fun(TeamTab _g, Function __return) : base(1, 0)
	{
		this._g = _g;
		this.__return = __return;
	}
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
	{
		Result _g1 = ((Result) (__fn_dyn1 == Runtime.undefined?((object) (__fn_float1) ):((object) (__fn_dyn1)) ));
		Result _g11 = _g1;
		
		switch (_g11.index)
		{
			case 0:
			{
				string error = Runtime.toString(_g11.@params[0]);
				this.__return.__hx_invoke1_o(default(double), Result.Error(error));
				break;
			}
			
			
			case 1:
			{
				PlaySoundState state = ((PlaySoundState) (_g11.@params[0]) );
				this._g.m_ambientSound = state;
				this.__return.__hx_invoke1_o(default(double), Nothing.Success);
				break;
			}
			
			
		}
		return null;
	}
	
	
}


/// <summary>
/// Receives the widget prefab Result. On success it stores the prefab, then either selects a
/// teammate first or goes straight to the ambience. Every successful branch ends in the same
/// playSoundAndGetState call, and only the callback class differs.
/// </summary>
public class TeamTab_onLoaded_127__Fun_0 : Function
{
	public TeamTab _g;
	public Function __return;
	
	public TeamTab_onLoaded_127__Fun_0(TeamTab _g, Function __return) : base(1, 0)
	{
		this._g = _g;
		this.__return = __return;
	}
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
	{
		Result _g2 = ((Result) (__fn_dyn1 == Runtime.undefined?((object) (__fn_float1) ):((object) (__fn_dyn1)) ));
		Result _g21 = _g2;
		
		switch (_g21.index)
		{
			case 0:
			{
				string error = Runtime.toString(_g21.@params[0]);
				this.__return.__hx_invoke1_o(default(double), Result.Error(error));
				break;
			}
			
			
			case 1:
			{
				UnityEngine.GameObject prefab = ((UnityEngine.GameObject) (_g21.@params[0]) );
				this._g.m_widgetPrefab = prefab;
				// m_data decides whether a teammate is selected before the sound starts; the
				// else-if below covers the null case.
				if (this._g.m_data != null)
				{
					MetaTabData _g31 = this._g.m_data;
					
					switch (_g31.index)
					{
						// Variant 2 carries the instance ID of the teammate to select in
						// params[0]; every other variant skips selection.
						case 2:
						{
							string selectedInstanceID = Runtime.toString(_g31.@params[0]);
							// If selection fails, its error is forwarded and the ambient sound is
							// not started.
							Result _g4 = this._g.gameMode.selectTeammateByInstanceID(selectedInstanceID);
							Result _g41 = _g4;
							
							switch (_g41.index)
							{
								case 0:
								{
									string error1 = Runtime.toString(_g41.@params[0]);
									this.__return.__hx_invoke1_o(default(double), Result.Error(error1));
									break;
								}
								
								
								case 1:
								{
									Nothing _g5 = ((Nothing) (_g41.@params[0]) );
									Nothing _g0511 = _g5;
									ResourceDomain _g61 = this._g.getUIDomain();
									Function __return11 = new TeamTab_onLoaded_138__Fun_1(this._g, __return);
									SoundManager soundManager = null;
									// The SoundManager singleton is created on first use, so this
									// works even if nothing has touched it yet.
									if (SoundManager.m_instance == null)
									{
										SoundManager.m_instance = new SoundManager();
									}
									soundManager = SoundManager.m_instance;
									// Plays the team ambience from the UI resource domain with
									// RefCountLoop. The PlaySoundState comes back through
									// __return11, which stores it and completes the chain.
									soundManager.playSoundAndGetState(null, "sound_amb_team", LoopType.RefCountLoop, null, _g61, default(Null<bool>), __return11);
									break;
								}
								
								
							}
							break;
						}
						
						
						default:
						{
							// Any other variant of m_data: no teammate selection, only the
							// ambience.
							ResourceDomain _g14 = this._g.getUIDomain();
							Function __return1 = new TeamTab_onLoaded_138__Fun_0(this._g, __return);
							SoundManager soundManager = null;
							if (SoundManager.m_instance == null)
							{
								SoundManager.m_instance = new SoundManager();
							}
							soundManager = SoundManager.m_instance;
							soundManager.playSoundAndGetState(null, "sound_amb_team", LoopType.RefCountLoop, null, _g14, default(Null<bool>), __return1);
							break;
						}
						
						
					}
				}
				else if (this._g.m_data == null)
				{
					ResourceDomain _g141 = this._g.getUIDomain();
					Function __return12 = new TeamTab_onLoaded_138__Fun(this._g, __return);
					SoundManager soundManager = null;
					if (SoundManager.m_instance == null)
					{
						SoundManager.m_instance = new SoundManager();
					}
					soundManager = SoundManager.m_instance;
					soundManager.playSoundAndGetState(null, "sound_amb_team", LoopType.RefCountLoop, null, _g141, default(Null<bool>), __return12);
				}
				
				break;
			}
			
			
		}
		return null;
	}
	
	
}


/// <summary>
/// Completion wrapper around getResource_. It undoes the pending count added for widget_team, then
/// passes the load Result on unchanged, whether it succeeded or failed.
/// </summary>
public class TeamTab_onLoaded_127__Fun : Function
{
	public ResourceDomain _g2;
	public Function __return1;
	
	public TeamTab_onLoaded_127__Fun(ResourceDomain _g2, Function __return1) : base(1, 0)
	{
		this._g2 = _g2;
		this.__return1 = __return1;
	}
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
	{
		Result result = ((Result) (__fn_dyn1 == Runtime.undefined?((object) (__fn_float1) ):((object) (__fn_dyn1)) ));
		// Example: with one load pending the stored count is 1, so completion removes the key.
		// With two overlapping loads the count goes from 2 to 1, and the key stays until the last
		// load ends. The exists check keeps a missing key from being read.
		if (this._g2.m_loadingResources.exists("UI/component/widget_team"))
		{
			Null<int> _g = this._g2.m_loadingResources.@get("UI/component/widget_team");
			if (_g.value > 1)
			{
				int value = _g.value - 1;
				this._g2.m_loadingResources.@set("UI/component/widget_team", value);
				int _g1 = value;
			}
			else
			{
				bool _g2 = this._g2.m_loadingResources.remove("UI/component/widget_team");
			}
		}
		// Called after the counter is updated, so the next step runs with this load no longer
		// counted as pending.
		this.__return1.__hx_invoke1_o(default(double), result);
		return null;
	}
	
	
}


/// <summary>
/// Runs after the previous Result succeeds. It builds the tab's static UI (faction, team power
/// labels, buttons, new-unit notice) before requesting the widget prefab.
/// </summary>
public class TeamTab_onLoaded_105__Fun : Function
{
	public TeamTab _g;
	public Function __return;
	
	public TeamTab_onLoaded_105__Fun(TeamTab _g, Function __return) : base(1, 0)
	{
		this._g = _g;
		this.__return = __return;
	}
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
	{
		Result _g = ((Result) (__fn_dyn1 == Runtime.undefined?((object) (__fn_float1) ):((object) (__fn_dyn1)) ));
		Result _g1 = _g;
		
		switch (_g1.index)
		{
			case 0:
			{
				string error = Runtime.toString(_g1.@params[0]);
				this.__return.__hx_invoke1_o(default(double), Result.Error(error));
				break;
			}
			
			
			case 1:
			{
				Nothing _g2 = ((Nothing) (_g1.@params[0]) );
				Nothing _g11 = _g2;
				PlayerSystem _g21 = null;
				// PlayerSystem is created lazily as a singleton; getFaction's success payload is
				// an integer cast to Faction.
				if (PlayerSystem.m_instance == null)
				{
					PlayerSystem.m_instance = new PlayerSystem();
				}
				_g21 = PlayerSystem.m_instance;
				Result _g3 = _g21.getFaction();
				Result _g4 = _g3;
				
				switch (_g4.index)
				{
					case 0:
					{
						string error1 = Runtime.toString(_g4.@params[0]);
						this.__return.__hx_invoke1_o(default(double), Result.Error(error1));
						break;
					}
					
					
					case 1:
					{
						Faction faction = ((Faction) ((int) _g4.@params[0] ));
						this._g.m_faction = faction;
						// Paths are relative to the tab's gameObject. The new teamPowerField is
						// looked up inside teamPowerDifference, separately from the main
						// teamPowerGroup/teamPowerField label.
						this._g.m_teamPowerGroup = UnityUtils.findGameObject(this._g.gameObject, "teamPowerGroup");
						this._g.m_teamPowerField = ((UILabel) (this._g.getComponentOfType<UILabel>("teamPowerGroup/teamPowerField", typeof(UILabel))) );
						this._g.m_teamPowerDifferenceGroup = UnityUtils.findGameObject(this._g.gameObject, "teamPowerGroup/teamPowerDifference");
						// The power difference group starts hidden.
						this._g.m_teamPowerDifferenceGroup.SetActive(false);
						this._g.m_newTeamPowerField = ((UILabel) (UnityUtils.findComponent<UILabel>(this._g.m_teamPowerDifferenceGroup, "teamPowerField", typeof(UILabel))) );
						int textID = 0;
						LocaleComponent _g5 = null;
						// Locale.m_template is loaded once from the "locale" singleton component
						// and then cached. A failed lookup's error is discarded here. The same
						// block repeats before each localized string below.
						if (Locale.m_template == null)
						{
							Result _g51 = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
							Result _g6 = _g51;
							
							switch (_g6.index)
							{
								case 0:
								{
									string error2 = Runtime.toString(_g6.@params[0]);
									int _g7 = 0;
									break;
								}
								
								
								case 1:
								{
									LocaleComponent template = ((LocaleComponent) (_g6.@params[0]) );
									Locale.m_template = template;
									break;
								}
								
								
							}
						}
						_g5 = Locale.m_template;
						textID = _g5.team_tab_team_power;
						((UILabel) (UnityUtils.findComponent<UILabel>(this._g.m_teamPowerGroup, "teamPowerTitleField", typeof(UILabel))) ).text = LocaleUtils.translate(textID, null);
						// Each Button is bound to a TeamTab method by name through Closure; its
						// label text is set afterwards from the locale template.
						this._g.m_allUnitsButton = new Button(this._g.gameObject, "allUnitsGroup/btnAllUnits", new Closure(this._g, "onShowAllUnits", 1967644266), ((ButtonToggleType) (null) ));
						LocaleComponent _g61 = null;
						if (Locale.m_template == null)
						{
							Result _g71 = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
							Result _g8 = _g71;
							
							switch (_g8.index)
							{
								case 0:
								{
									string error3 = Runtime.toString(_g8.@params[0]);
									int _g9 = 0;
									break;
								}
								
								
								case 1:
								{
									LocaleComponent template1 = ((LocaleComponent) (_g8.@params[0]) );
									Locale.m_template = template1;
									break;
								}
								
								
							}
						}
						_g61 = Locale.m_template;
						this._g.m_allUnitsButton.setLabel(_g61.team_tab_all_units, null);
						this._g.m_changeTeamButton = new Button(this._g.gameObject, "btnUpdateTeam", new Closure(this._g, "onChangeTeam", 2139525164), ((ButtonToggleType) (null) ));
						LocaleComponent _g91 = null;
						if (Locale.m_template == null)
						{
							Result _g10 = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
							Result localeResult = _g10;
							
							switch (localeResult.index)
							{
								case 0:
								{
									string error4 = Runtime.toString(localeResult.@params[0]);
									int _g12 = 0;
									break;
								}
								
								
								case 1:
								{
									LocaleComponent template2 = ((LocaleComponent) (localeResult.@params[0]) );
									Locale.m_template = template2;
									break;
								}
								
								
							}
						}
						_g91 = Locale.m_template;
						this._g.m_changeTeamButton.setLabel(_g91.team_tab_change_team, null);
						// newNotif is the new-unit notice; its newField label gets the localized
						// team_tab_new_unit text.
						this._g.m_allUnitJewel = UnityUtils.findGameObject(this._g.gameObject, "newNotif");
						int textID1 = 0;
						LocaleComponent _g13 = null;
						if (Locale.m_template == null)
						{
							Result _g14 = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
							Result _g15 = _g14;
							
							switch (_g15.index)
							{
								case 0:
								{
									string error5 = Runtime.toString(_g15.@params[0]);
									int _g16 = 0;
									break;
								}
								
								
								case 1:
								{
									LocaleComponent template3 = ((LocaleComponent) (_g15.@params[0]) );
									Locale.m_template = template3;
									break;
								}
								
								
							}
						}
						_g13 = Locale.m_template;
						textID1 = _g13.team_tab_new_unit;
						((UILabel) (UnityUtils.findComponent<UILabel>(this._g.m_allUnitJewel, "newField", typeof(UILabel))) ).text = LocaleUtils.translate(textID1, null);
						// Both buttons must be shown successfully before the prefab load starts;
						// the first error ends the chain and is forwarded.
						Result _g17 = this._g.showAllUnitButton(true);
						Result _g18 = _g17;
						
						switch (_g18.index)
						{
							case 0:
							{
								string error6 = Runtime.toString(_g18.@params[0]);
								this.__return.__hx_invoke1_o(default(double), Result.Error(error6));
								break;
							}
							
							
							case 1:
							{
								Nothing _g19 = ((Nothing) (_g18.@params[0]) );
								Nothing _g20 = _g19;
								Result changeTeamResult = this._g.showChangeTeamButton(true);
								Result _g22 = changeTeamResult;
								
								switch (_g22.index)
								{
									case 0:
									{
										string error7 = Runtime.toString(_g22.@params[0]);
										this.__return.__hx_invoke1_o(default(double), Result.Error(error7));
										break;
									}
									
									
									case 1:
									{
										Nothing _g23 = ((Nothing) (_g22.@params[0]) );
										Nothing _g24 = _g23;
										UISprite _g25 = ((UISprite) (this._g.getComponentOfType<UISprite>("teamPowerGroup/iconTeamPower", typeof(UISprite))) );
										// The team power icon sprite is chosen from the faction
										// stored above.
										_g25.spriteName = UIUtils.getTeamPowerIcon(this._g.m_faction);
										ResourceDomain _g26 = this._g.getUIDomain();
										Function _g27 = new TeamTab_onLoaded_127__Fun_0(this._g, this.__return);
										ResourceDomain _g28 = _g26;
										int _g29 = 0;
										// Counts pending loads of widget_team in the UI domain. It
										// reads the current count (0 if absent), adds one, and
										// stores it before getResource_ starts, so
										// TeamTab_onLoaded_127__Fun can decrement it when the load
										// completes.
										if (_g26.m_loadingResources.exists("UI/component/widget_team"))
										{
											_g29 = _g26.m_loadingResources.@get("UI/component/widget_team").value;
										}
										int value = _g29 + 1;
										_g26.m_loadingResources.@set("UI/component/widget_team", value);
										int _g30 = value;
										// The completion runs TeamTab_onLoaded_127__Fun first,
										// which updates the counter, then
										// TeamTab_onLoaded_127__Fun_0, which uses the prefab.
										_g26.getResource_<object>("UI/component/widget_team", typeof(UnityEngine.GameObject), null, new TeamTab_onLoaded_127__Fun(_g28, _g27));
										break;
									}
									
									
								}
								break;
							}
							
							
						}
						break;
					}
					
					
				}
				break;
			}
			
			
		}
		return null;
	}
	
	
}


}
