/*
 * Finishes setting up a POI info panel from a Result that carries a rewards atlases array: the
 * invoke body fills fields on the POIInfo in _g and reports the outcome through the __return
 * function. In order it binds the close button, sets the header name and icon, initialises the
 * timer and starts the postcard load. It then asks getMode() for a display mode, optionally runs
 * setDefaultDifficulty, initialises mission info, and branches per mode into mission map,
 * difficulty, raid progress and leaderboard, or PVP league setup. A failing step sends
 * Result.Error(message) to __return and stops; finished paths end with the tip highlighter, input
 * blocker, updateTimer and Nothing.Success.
 */
using System;
namespace ngui.poi
{
	using RaidComponent = model.component.poi.RaidComponent;
	using ModelComponent = model.component.ModelComponent;
	using MissionComponent = model.component.mission.MissionComponent;
	using PVPSeasonComponent = model.component.pvp.PVPSeasonComponent;
	using LocaleComponent = model.component.locale.LocaleComponent;
	using WorldLocationComponent = model.component.world.WorldLocationComponent;
	using ModelEntity = model.entity.ModelEntity;
	using POISystem = model.system.POISystem;
	using RaidSystem = model.system.RaidSystem;
	using WorldSystem = model.system.WorldSystem;
	using ISessionService = model.service.session.ISessionService;
	using ServiceLocator = model.service.ServiceLocator;
	using TipHighlighter = ngui.tip.TipHighlighter;
	using GameObject = UnityEngine.GameObject;
	using Closure = haxe.lang.Closure;
	using Function = haxe.lang.Function;
	using Runtime = haxe.lang.Runtime;
	using LocaleUtils = utils.LocaleUtils;
	using ResourceDomain = utils.ResourceDomain;
	using StringParams = utils.StringParams;
	using UnityUtils = utils.UnityUtils;
	using Nothing = model.Nothing;
	using Result = model.Result;
	using Type = System.Type;
	/// <summary>
	/// Callable object holding two references for the invoke body: the POIInfo in _g, whose fields
	/// the body fills and whose methods it calls, and __return, the function that is handed the
	/// final Result. No other state is kept between calls, so invoking it twice repeats the whole
	/// setup on the same POIInfo and reports a second time.
	/// </summary>
	public class POIInfo_onLoaded_191__Fun : Function
	{
		
		/// <summary>
		/// Both references are stored as given, with no null check. A null _g or __return only
		/// surfaces when the invoke body first dereferences it. For __return, that happens at the
		/// first reported error or success.
		/// </summary>
		public POIInfo_onLoaded_191__Fun(POIInfo _g, Function __return) : base(1, 0)
		{
			// Kept in a public field, so the invoke body reads whatever POIInfo is stored there at
			// call time, not necessarily the one passed here.
			this._g = _g;
			// The callback that receives the single Result of a run: an error from the first
			// failing step, or Nothing.Success at the end of a finished path.
			this.__return = __return;
		}
		
		
		/// <summary>
		/// Takes one argument and runs the whole setup synchronously as nested Result switches,
		/// each step running only when the one before it succeeded. The return value carries
		/// nothing; the outcome reaches the caller through __return, invoked at most once per run.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument can arrive in either slot. When __fn_dyn1 is Runtime.undefined, the
			// value is taken from __fn_float1, boxed and cast. Otherwise __fn_dyn1 is used. A
			// value that is not a Result makes the cast throw before any setup runs.
			Result __temp_ret1534 = (__fn_dyn1 == ((object) (Runtime.undefined)) ) ? (((Result) (((object) (__fn_float1) )) )) : (((Result) (__fn_dyn1) ));
			
			// Every Result in this method is read the same way: index 0 is an error with its
			// message in params[0], and index 1 is success with its payload in params[0]. Any
			// other index matches neither case and reaches the final return without calling
			// __return.
			switch (__temp_ret1534.index)
			{
				case 0:
				{
					// The incoming error text is converted to a string and rewrapped in a new
					// Result.Error. The caller sees the same message, and none of the setup below
					// has run.
					string message = Runtime.toString(__temp_ret1534.@params[0]);
					
					// The error is reported with 0.0 in the numeric slot, so the callee reads the
					// Result from the object slot.
					__return.__hx_invoke1_o(0.0, Result.Error(message));
					
					break;
				}
			
				
				case 1:
				{
					// The success payload is converted to Array<object> before use. This same
					// array is later handed to mission info, the mission map and every
					// POIInfoLeaderboard built in this method.
					haxe.root.Array<object> rewardsAtlases = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (__temp_ret1534.@params[0])))) );
					
					// Stored on _g before anything else runs, because m_missionInfo.init,
					// m_missionMap.init and the POIInfoLeaderboard constructors below all read
					// _g.m_rewardsAtlases rather than this local.
					this._g.m_rewardsAtlases = rewardsAtlases;
					
					// Binds the close button to the child named btnClose under the panel's
					// GameObject. Its click target is named by string, so the compiler does not
					// check that _g has an onClose method. The default ButtonToggleType is passed
					// as the last argument.
					this._g.m_closeButton = new Button(this._g.gameObject, "btnClose", new Closure(this._g, "onClose", 1587590681), default(ButtonToggleType));
					
					// Locale.m_template acts as a lazily filled static cache. The first reader
					// fetches the singleton "locale" LocaleComponent and stores it; later readers,
					// in this method and elsewhere, reuse the stored one. When the lookup returns
					// an error, the message is read but nothing is stored, so the cache keeps its
					// default value.
					if (Locale.m_template == default(LocaleComponent))
					{
						Result __temp_ret1535 = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
						
						switch (__temp_ret1535.index)
						{
							case 0:
							{
								string message1 = Runtime.toString(__temp_ret1535.@params[0]);
								
								break;
							}
						
							
							case 1:
							{
								LocaleComponent locale = ((LocaleComponent) (__temp_ret1535.@params[0]) );
								
								// Written to the static field, so the later checks of
								// Locale.m_template in the raid branches find it set and skip
								// their own lookup.
								Locale.m_template = locale;
								
								break;
							}
						
						}
					}
					
					// The cached component is read after the fill attempt. Its
					// poi_info_back_button string ID is cast to int and passed to setLabel with no
					// format parameters.
					LocaleComponent locale1 = Locale.m_template;
					
					this._g.m_closeButton.setLabel(((int) (locale1.poi_info_back_button) ), null);
					
					this._g.m_closeButton.soundEvent = "sound_ui_negative";
					
					// postcardGroup is found once and then serves as the parent for the overlay,
					// missionMapGroup, postcard and postcardLoader lookups, so all four must sit
					// under it.
					GameObject postcardGroup = UnityUtils.findGameObject(this._g.gameObject, "postcardGroup");
					
					// The overlay is kept on _g, not in a local, because modes 1 and 2 below
					// change its visibility again through the field.
					this._g.m_mapOverlayGroup = UnityUtils.findGameObject(postcardGroup, "overlay");
					
					// The overlay starts visible. Mode 1 later hides it, mode 2 sets it visible
					// once more, and the other modes leave it as set here.
					this._g.m_mapOverlayGroup.SetActive(true);
					
					// Looked up once and reused for the mission map init, the highlighter and the
					// input blocker in every success tail.
					GameObject missionMapGroup = UnityUtils.findGameObject(postcardGroup, "missionMapGroup");
					
					// The mission map group starts hidden, and this method does not activate it
					// again itself. Modes 0, 2 and 5 only pass it to m_missionMap.init, and every
					// success tail still looks up its highlighter and input_blocker_except_attack
					// children.
					missionMapGroup.SetActive(false);
					
					// Two-step component lookup: m_componentTypeMap is checked first, and on a hit
					// its stored value is cast directly; on a miss, getComponent_ is asked for the
					// type. The same pattern is used for RaidComponent and PVPSeasonComponent
					// below. The location component found here feeds the header name, the icon
					// name and the postcard URL.
					WorldLocationComponent poiLocationCom = default(WorldLocationComponent);
					
					ModelEntity __temp_expr681 = this._g.m_poi;
					
					Type t = typeof(WorldLocationComponent);
					
					if (__temp_expr681.m_componentTypeMap.exists(t))
					{
						ModelComponent __temp_expr685 = (ModelComponent) (__temp_expr681.m_componentTypeMap.@get(t).value);
						
						poiLocationCom = ((WorldLocationComponent) (__temp_expr685) );
					}
					else
					{
						poiLocationCom = ((WorldLocationComponent) (__temp_expr681.getComponent_<object>(t)) );
					}
					
					((UILabel) (UnityUtils.findComponent<object>(this._g.gameObject, "headerGroup/poiNameField", typeof(UILabel))) ).text = LocaleUtils.translate(((int) (poiLocationCom.name) ), null);
					
					// The icon sprite is found before the icon name is known. If getIconName
					// fails, the header name label set just above keeps its new text, but the
					// sprite, timer, postcard and mode steps are all skipped.
					UISprite typeIconSprite = ((UISprite) (UnityUtils.findComponent<object>(this._g.gameObject, "headerGroup/poiTypeIcon", typeof(UISprite))) );
					
					Result __temp_ret1536 = poiLocationCom.getIconName();
					
					switch (__temp_ret1536.index)
					{
						case 0:
						{
							string message2 = Runtime.toString(__temp_ret1536.@params[0]);
							
							__return.__hx_invoke1_o(0.0, Result.Error(message2));
							
							break;
						}
					
						
						case 1:
						{
							// The success payload is converted to a string, and that string
							// becomes the sprite name as-is.
							string poiIcon = Runtime.toString(__temp_ret1536.@params[0]);
							
							typeIconSprite.spriteName = poiIcon;
							
							// The timer is initialised with the POI entity only after the icon is
							// set. A failure here is reported before the postcard load starts or
							// the mode is read.
							Result __temp_ret1537 = this._g.m_timer.init(this._g.m_poi);
							
							switch (__temp_ret1537.index)
							{
								case 0:
								{
									string message3 = Runtime.toString(__temp_ret1537.@params[0]);
									
									__return.__hx_invoke1_o(0.0, Result.Error(message3));
									
									break;
								}
							
								
								case 1:
								{
									Nothing timerSuccess = ((Nothing) (__temp_ret1537.@params[0]) );
									
									// m_timerLabel is kept on _g rather than in a local, so it
									// stays reachable after this call returns.
									this._g.m_timerLabel = ((UILabel) (UnityUtils.findComponent<object>(this._g.gameObject, "headerGroup/timerField", typeof(UILabel))) );
									
									// The postcard texture and the postcardLoader object are
									// looked up under postcardGroup and passed to UIResourceLoader
									// together with _g and a resource domain. The URL comes from
									// the location component's postcard field.
									UITexture postcard = ((UITexture) (UnityUtils.findComponent<object>(postcardGroup, "postcard", typeof(UITexture))) );
									
									GameObject postcardLoader = UnityUtils.findGameObject(postcardGroup, "postcardLoader");
									
									string postcard_url = poiLocationCom.postcard;
									
									ResourceDomain __temp_assg285 = default(ResourceDomain);
									if ((null) == default(ResourceDomain))
									{
										// In this branch the loader gets the same domain that
										// getUIDomain() supplies to mission info and the mission
										// map below.
										__temp_assg285 = this._g.getUIDomain();
									}
									else
									{
										__temp_assg285 = null;
									}
									
									UIResourceLoader imageLoader = new UIResourceLoader(this._g, __temp_assg285, postcard, postcardLoader);
									
									// The load is started but its outcome is neither awaited nor
									// checked here. Setup continues once startLoad returns, and no
									// later step reads the postcard.
									imageLoader.startLoad(postcard_url);
									
									POIDisplayMode mode = default(POIDisplayMode);
									
									// getMode supplies the POIDisplayMode whose index picks the
									// branch below. Index 0 and 5 build the mission map; 2 builds
									// it and also applies difficulty with the overlay on; 1
									// applies difficulty with the overlay off; 3 and 4 build raid
									// controls, a progress bar and a leaderboard; 6 builds the PVP
									// league and leaderboard. Only index 4 has its payload read
									// here: an entity in params[0].
									Result __temp_ret1538 = this._g.getMode();
									
									switch (__temp_ret1538.index)
									{
										case 0:
										{
											string message4 = Runtime.toString(__temp_ret1538.@params[0]);
											
											__return.__hx_invoke1_o(0.0, Result.Error(message4));
											
											break;
										}
									
										
										case 1:
										{
											POIDisplayMode mode1 = ((POIDisplayMode) (__temp_ret1538.@params[0]) );
											
											mode = mode1;
											
											// With m_autoSelectMissionDifficulty set,
											// setDefaultDifficulty(mode) must succeed before
											// mission info is created. The else branch holds the
											// same mission info and mode steps without that call,
											// line for line, so a change to one branch has to be
											// copied to the other to keep both alike.
											if (this._g.m_autoSelectMissionDifficulty)
											{
												// m_missionDifficulty is read from _g only after
												// this call returns. Mission info and every later
												// onDifficultySelected call therefore see whatever
												// this call leaves in that field.
												Result __temp_ret1539 = this._g.setDefaultDifficulty(mode);
												
												switch (__temp_ret1539.index)
												{
													case 0:
													{
														string message5 = Runtime.toString(__temp_ret1539.@params[0]);
														
														__return.__hx_invoke1_o(0.0, Result.Error(message5));
														
														break;
													}
												
													
													case 1:
													{
														Nothing success = ((Nothing) (__temp_ret1539.@params[0]) );
														
														GameObject infoGroup = UnityUtils.findGameObject(this._g.gameObject, "infoGroup");
														
														// Mission info gets the POI, its infoGroup, the
														// mode, faction, current difficulty, UI domain and
														// the stored atlases, plus four closures back into
														// _g: start fight, difficulty selected, map
														// selection changed and return to POI info. Two of
														// those same methods are also called directly in the
														// mode branches below.
														this._g.m_missionInfo.init(this._g.m_poi, infoGroup, mode, this._g.m_faction, this._g.m_missionDifficulty, this._g.getUIDomain(), this._g.m_rewardsAtlases, new Closure(this._g, "onStartFight", 1961857037), new Closure(this._g, "onDifficultySelected", 17998005), new Closure(this._g, "onMapSelectionChanged", 651118309), new Closure(this._g, "returnToPOIInfo", 587304973));
														
														// pvpGroup, progress and leaderboardGroup are all
														// hidden before the mode switch, and this method
														// does not reactivate them. The mode branches only
														// build objects on top of them.
														GameObject pvpGroup = UnityUtils.findGameObject(this._g.gameObject, "pvpGroup");
														
														pvpGroup.SetActive(false);
														
														GameObject progress = UnityUtils.findGameObject(this._g.gameObject, "progress");
														
														progress.SetActive(false);
														
														GameObject leaderboardGroup = UnityUtils.findGameObject(this._g.gameObject, "leaderboardGroup");
														
														leaderboardGroup.SetActive(false);
														
														// Each case runs its own steps and, once they all
														// succeed, ends on the same tail: highlighter,
														// hidden input blocker, updateTimer, then
														// Nothing.Success.
														switch (mode.index)
														{
															case 0:
															{
																// Mode 0 initialises the mission map with the same
																// domain and atlases as mission info. It then calls
																// onMapSelectionChanged once directly, the same
																// handler mission info was given as a callback.
																this._g.m_missionMap.init(this._g.gameObject, missionMapGroup, this._g.getUIDomain(), this._g.m_rewardsAtlases);
																
																Result __temp_ret1540 = this._g.onMapSelectionChanged();
																
																switch (__temp_ret1540.index)
																{
																	case 0:
																	{
																		string message6 = Runtime.toString(__temp_ret1540.@params[0]);
																		
																		__return.__hx_invoke1_o(0.0, Result.Error(message6));
																		
																		break;
																	}
																
																	
																	case 1:
																	{
																		Nothing mapChangedSuccess = ((Nothing) (__temp_ret1540.@params[0]) );
																		
																		// Common tail of each success path. A new empty
																		// TipHighlighter on the map group's highlighter
																		// child replaces any earlier m_tipHighlighter, and
																		// the input_blocker_except_attack object is stored
																		// and hidden.
																		this._g.m_tipHighlighter = TipHighlighter.createEmpty(UnityUtils.findGameObject(missionMapGroup, "highlighter"));
																		
																		this._g.m_inputBlockerExceptAttack = UnityUtils.findGameObject(missionMapGroup, "input_blocker_except_attack");
																		
																		this._g.m_inputBlockerExceptAttack.SetActive(false);
																		
																		// updateTimer runs after m_timer.init and the
																		// m_timerLabel lookup near the start, both of which
																		// every path reaching this point has passed.
																		this._g.updateTimer();
																		
																		// Success is reported last, so a caller reacting to
																		// it finds every field set above already in place on
																		// _g.
																		__return.__hx_invoke1_o(0.0, Nothing.Success);
																		
																		break;
																	}
																
																}
																
																break;
															}
														
															
															case 2:
															{
																// Mode 2 starts exactly like mode 0, with map init
																// and one direct onMapSelectionChanged call. It then
																// adds the overlay and difficulty steps before the
																// tail.
																this._g.m_missionMap.init(this._g.gameObject, missionMapGroup, this._g.getUIDomain(), this._g.m_rewardsAtlases);
																
																Result __temp_ret1542 = this._g.onMapSelectionChanged();
																
																switch (__temp_ret1542.index)
																{
																	case 0:
																	{
																		string message8 = Runtime.toString(__temp_ret1542.@params[0]);
																		
																		__return.__hx_invoke1_o(0.0, Result.Error(message8));
																		
																		break;
																	}
																
																	
																	case 1:
																	{
																		Nothing mapChangedSuccess1 = ((Nothing) (__temp_ret1542.@params[0]) );
																		
																		// Only mode 2 turns the overlay on here. It was
																		// already made active near the start, so this keeps
																		// it visible after the map has been initialised.
																		this._g.m_mapOverlayGroup.SetActive(true);
																		
																		// The difficulty handler is called with the value
																		// already stored on _g. It is the same handler
																		// mission info received as a callback, so it runs
																		// once now as well as on later selections.
																		Result __temp_ret1582 = this._g.onDifficultySelected(this._g.m_missionDifficulty);
																		
																		switch (__temp_ret1582.index)
																		{
																			case 0:
																			{
																				string message48 = Runtime.toString(__temp_ret1582.@params[0]);
																				
																				__return.__hx_invoke1_o(0.0, Result.Error(message48));
																				
																				break;
																			}
																		
																			
																			case 1:
																			{
																				Nothing difficultySuccess4 = ((Nothing) (__temp_ret1582.@params[0]) );
																				
																				// Same tail as mode 0, reached only after both the
																				// map selection and the difficulty handler returned
																				// success.
																				this._g.m_tipHighlighter = TipHighlighter.createEmpty(UnityUtils.findGameObject(missionMapGroup, "highlighter"));
																				
																				this._g.m_inputBlockerExceptAttack = UnityUtils.findGameObject(missionMapGroup, "input_blocker_except_attack");
																				
																				this._g.m_inputBlockerExceptAttack.SetActive(false);
																				
																				this._g.updateTimer();
																				
																				__return.__hx_invoke1_o(0.0, Nothing.Success);
																				
																				break;
																			}
																		
																		}
																		
																		break;
																	}
																
																}
																
																break;
															}
														
															
															case 1:
															{
																// Mode 1 skips the mission map entirely and hides
																// the overlay before applying the stored difficulty.
																// The map group stays hidden as set near the start.
																this._g.m_mapOverlayGroup.SetActive(false);
																
																// As in mode 2, the stored m_missionDifficulty is
																// applied through onDifficultySelected, and an error
																// from it ends setup before the tail.
																Result __temp_ret1541 = this._g.onDifficultySelected(this._g.m_missionDifficulty);
																
																switch (__temp_ret1541.index)
																{
																	case 0:
																	{
																		string message7 = Runtime.toString(__temp_ret1541.@params[0]);
																		
																		__return.__hx_invoke1_o(0.0, Result.Error(message7));
																		
																		break;
																	}
																
																	
																	case 1:
																	{
																		Nothing difficultySuccess = ((Nothing) (__temp_ret1541.@params[0]) );
																		
																		this._g.m_tipHighlighter = TipHighlighter.createEmpty(UnityUtils.findGameObject(missionMapGroup, "highlighter"));
																		
																		this._g.m_inputBlockerExceptAttack = UnityUtils.findGameObject(missionMapGroup, "input_blocker_except_attack");
																		
																		this._g.m_inputBlockerExceptAttack.SetActive(false);
																		
																		this._g.updateTimer();
																		
																		__return.__hx_invoke1_o(0.0, Nothing.Success);
																		
																		break;
																	}
																
																}
																
																break;
															}
														
															
															case 5:
															{
																// Mode 5 follows the mode 0 path exactly: map init,
																// one direct onMapSelectionChanged call, then the
																// common tail. The overlay is left as set near the
																// start.
																this._g.m_missionMap.init(this._g.gameObject, missionMapGroup, this._g.getUIDomain(), this._g.m_rewardsAtlases);
																
																Result __temp_ret1583 = this._g.onMapSelectionChanged();
																
																switch (__temp_ret1583.index)
																{
																	case 0:
																	{
																		string message49 = Runtime.toString(__temp_ret1583.@params[0]);
																		
																		__return.__hx_invoke1_o(0.0, Result.Error(message49));
																		
																		break;
																	}
																
																	
																	case 1:
																	{
																		Nothing mapChangedSuccess4 = ((Nothing) (__temp_ret1583.@params[0]) );
																		
																		this._g.m_tipHighlighter = TipHighlighter.createEmpty(UnityUtils.findGameObject(missionMapGroup, "highlighter"));
																		
																		this._g.m_inputBlockerExceptAttack = UnityUtils.findGameObject(missionMapGroup, "input_blocker_except_attack");
																		
																		this._g.m_inputBlockerExceptAttack.SetActive(false);
																		
																		this._g.updateTimer();
																		
																		__return.__hx_invoke1_o(0.0, Nothing.Success);
																		
																		break;
																	}
																
																}
																
																break;
															}
														
															
															case 3:
															case 4:
															{
																// isCompleted starts false and is overwritten only
																// from a successful isCompleted result. On an error,
																// the branch reports it and ends without reading the
																// flag.
																bool isCompleted = false;
																
																// POISystem.m_instance is created here on first use
																// and stored in the static field, so later callers
																// share that instance.
																if (POISystem.m_instance == default(POISystem))
																{
																	POISystem __temp_assg259 = default(POISystem);
																	if ((null) == default(POISystem))
																	{
																		__temp_assg259 = new POISystem();
																	}
																	else
																	{
																		__temp_assg259 = null;
																	}
																	
																	POISystem.m_instance = __temp_assg259;
																}
																
																POISystem poiSystem = POISystem.m_instance;
																
																// Completion is looked up by the POI entity's
																// instanceID, so each POI instance is checked on its
																// own.
																Result __temp_ret1543 = poiSystem.isCompleted(this._g.m_poi.instanceID);
																
																switch (__temp_ret1543.index)
																{
																	case 0:
																	{
																		string message9 = Runtime.toString(__temp_ret1543.@params[0]);
																		
																		__return.__hx_invoke1_o(0.0, Result.Error(message9));
																		
																		break;
																	}
																
																	
																	case 1:
																	{
																		bool completed = Runtime.toBool(__temp_ret1543.@params[0]);
																		
																		isCompleted = completed;
																		
																		// Only an incomplete POI applies the stored
																		// difficulty first. A completed one skips
																		// onDifficultySelected and goes straight to the same
																		// raid controls, progress bar and leaderboard setup
																		// in the else branch below.
																		if (!(isCompleted))
																		{
																			Result __temp_ret1544 = this._g.onDifficultySelected(this._g.m_missionDifficulty);
																			
																			switch (__temp_ret1544.index)
																			{
																				case 0:
																				{
																					string message10 = Runtime.toString(__temp_ret1544.@params[0]);
																					
																					__return.__hx_invoke1_o(0.0, Result.Error(message10));
																					
																					break;
																				}
																			
																				
																				case 1:
																				{
																					Nothing difficultySuccess1 = ((Nothing) (__temp_ret1544.@params[0]) );
																					
																					// Both raid buttons are bound by path under the
																					// progress group, which stays hidden. Neither has a
																					// label; the extend button shows the icon_addTime
																					// sprite. Each forwards clicks to a method on _g
																					// named by string.
																					this._g.m_extendRaidButton = new Button(UnityUtils.findGameObject(progress, "raidGroup/raidControlsGroup/btnAddTime"), default(string), new Closure(this._g, "onExtendRaid", 796057155), default(ButtonToggleType));
																					
																					this._g.m_extendRaidButton.setIcon("icon_addTime");
																					
																					this._g.m_cancelRaidButton = new Button(UnityUtils.findGameObject(progress, "raidGroup/raidControlsGroup/btnEnd"), default(string), new Closure(this._g, "onCancelRaid", 315771363), default(ButtonToggleType));
																					
																					// The progress bar is built on the progress group
																					// and bound to the POI. If setPOI fails, setup stops
																					// before any leaderboard object is created.
																					this._g.m_poiProgressBar = new POIProgressBar(progress);
																					
																					Result __temp_ret1545 = this._g.m_poiProgressBar.setPOI(this._g.m_poi);
																					
																					switch (__temp_ret1545.index)
																					{
																						case 0:
																						{
																							string message11 = Runtime.toString(__temp_ret1545.@params[0]);
																							
																							__return.__hx_invoke1_o(0.0, Result.Error(message11));
																							
																							break;
																						}
																					
																						
																						case 1:
																						{
																							Nothing poiProgressBarSuccess = ((Nothing) (__temp_ret1545.@params[0]) );
																							
																							// A new POIInfoLeaderboard replaces any earlier
																							// m_leaderboard. It is built on leaderboardGroup,
																							// which was hidden above, and gets the stored
																							// rewards atlases.
																							this._g.m_leaderboard = new POIInfoLeaderboard(this._g, leaderboardGroup, this._g.m_rewardsAtlases);
																							
																							// Only mode index 4 carries an entity in params[0].
																							// Its RaidComponent description joins the POI name
																							// in the header, and the guild raid leaderboard is
																							// requested. Mode 3 requests the world event
																							// leaderboard instead and leaves the header as set
																							// earlier.
																							if (mode.index == 4)
																							{
																								ModelEntity raidEntity = ((ModelEntity) (mode.@params[0]) );
																								
																								RaidComponent raidCom = default(RaidComponent);
																								
																								Type t1 = typeof(RaidComponent);
																								
																								if (raidEntity.m_componentTypeMap.exists(t1))
																								{
																									ModelComponent __temp_expr812 = (ModelComponent) (raidEntity.m_componentTypeMap.@get(t1).value);
																									
																									raidCom = ((RaidComponent) (__temp_expr812) );
																								}
																								else
																								{
																									// When the type map has no RaidComponent entry,
																									// getComponent_ is asked instead. Its result is cast
																									// straight to RaidComponent and used below without a
																									// null check.
																									raidCom = ((RaidComponent) (raidEntity.getComponent_<object>(t1)) );
																								}
																								
																								// formatId starts at 0 and is overwritten from the
																								// locale component before it is used.
																								int formatId = 0;
																								
																								// Same lazy Locale.m_template fill as at the start.
																								// This lookup runs only when the cache is still
																								// unset at this point.
																								if (Locale.m_template == default(LocaleComponent))
																								{
																									Result __temp_ret1546 = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
																									
																									switch (__temp_ret1546.index)
																									{
																										case 0:
																										{
																											string message12 = Runtime.toString(__temp_ret1546.@params[0]);
																											
																											break;
																										}
																									
																										
																										case 1:
																										{
																											LocaleComponent locale2 = ((LocaleComponent) (__temp_ret1546.@params[0]) );
																											
																											Locale.m_template = locale2;
																											
																											break;
																										}
																									
																									}
																								}
																								
																								LocaleComponent locale3 = Locale.m_template;
																								
																								// The header format comes from the
																								// poi_info_location_neighborhood string ID, cast to
																								// int like the other locale IDs.
																								formatId = ((int) (locale3.poi_info_location_neighborhood) );
																								
																								// Builds two translated parameters in a fixed order:
																								// the location name first, then the raid
																								// description. For example, with name ID 10 and
																								// description ID 20, the array is Translated(10)
																								// then Translated(20). The header text set earlier
																								// is replaced by this formatted line.
																								haxe.root.Array<object> locationLine = new haxe.root.Array<object>(new object[]{StringParams.Translated(((int) (poiLocationCom.name) ), null), StringParams.Translated(((int) (raidCom.description) ), null)});
																								
																								((UILabel) (UnityUtils.findComponent<object>(this._g.gameObject, "headerGroup/poiNameField", typeof(UILabel))) ).text = LocaleUtils.translate(formatId, locationLine);
																								
																								ModelEntity raidInstance = default(ModelEntity);
																								
																								// RaidSystem.m_instance is created on first use,
																								// just as POISystem is above, and reused afterwards
																								// through the static field.
																								if (RaidSystem.m_instance == default(RaidSystem))
																								{
																									RaidSystem __temp_assg329 = default(RaidSystem);
																									if ((null) == default(RaidSystem))
																									{
																										__temp_assg329 = new RaidSystem();
																									}
																									else
																									{
																										__temp_assg329 = null;
																									}
																									
																									RaidSystem.m_instance = __temp_assg329;
																								}
																								
																								RaidSystem raidSystem = RaidSystem.m_instance;
																								
																								// The active raid from RaidSystem is a separate
																								// entity from the one carried in the mode. Its
																								// templateID, not the mode entity's, keys the guild
																								// raid leaderboard request.
																								Result __temp_ret1547 = raidSystem.getActiveRaid();
																								
																								switch (__temp_ret1547.index)
																								{
																									case 0:
																									{
																										string message13 = Runtime.toString(__temp_ret1547.@params[0]);
																										
																										__return.__hx_invoke1_o(0.0, Result.Error(message13));
																										
																										break;
																									}
																								
																									
																									case 1:
																									{
																										ModelEntity raidEntity1 = ((ModelEntity) (__temp_ret1547.@params[0]) );
																										
																										raidInstance = raidEntity1;
																										
																										// The leaderboard request's Result is checked right
																										// away. A failure is reported and the tail is
																										// skipped, while the progress bar and header text
																										// set above remain.
																										Result __temp_ret1548 = this._g.m_leaderboard.requestGuildRaidLeaderboard(this._g.m_poi, raidInstance.templateID);
																										
																										switch (__temp_ret1548.index)
																										{
																											case 0:
																											{
																												string message14 = Runtime.toString(__temp_ret1548.@params[0]);
																												
																												__return.__hx_invoke1_o(0.0, Result.Error(message14));
																												
																												break;
																											}
																										
																											
																											case 1:
																											{
																												Nothing requestGuildRaidLeaderboardSuccess = ((Nothing) (__temp_ret1548.@params[0]) );
																												
																												// Tail for mode 4 with an incomplete POI, reached
																												// after difficulty, progress bar, header and guild
																												// raid leaderboard all succeeded.
																												this._g.m_tipHighlighter = TipHighlighter.createEmpty(UnityUtils.findGameObject(missionMapGroup, "highlighter"));
																												
																												this._g.m_inputBlockerExceptAttack = UnityUtils.findGameObject(missionMapGroup, "input_blocker_except_attack");
																												
																												this._g.m_inputBlockerExceptAttack.SetActive(false);
																												
																												this._g.updateTimer();
																												
																												__return.__hx_invoke1_o(0.0, Nothing.Success);
																												
																												break;
																											}
																										
																										}
																										
																										break;
																									}
																								
																								}
																							}
																							else
																							{
																								// Mode 3 with an incomplete POI asks only for the
																								// world event leaderboard of this POI. No raid
																								// entity or active raid is looked up.
																								Result __temp_ret1549 = this._g.m_leaderboard.requestWorldEventLeaderboard(this._g.m_poi);
																								
																								switch (__temp_ret1549.index)
																								{
																									case 0:
																									{
																										string message15 = Runtime.toString(__temp_ret1549.@params[0]);
																										
																										__return.__hx_invoke1_o(0.0, Result.Error(message15));
																										
																										break;
																									}
																								
																									
																									case 1:
																									{
																										Nothing requestWorldEventLeaderboardSuccess = ((Nothing) (__temp_ret1549.@params[0]) );
																										
																										// Tail for mode 3 with an incomplete POI. It matches
																										// every other success tail.
																										this._g.m_tipHighlighter = TipHighlighter.createEmpty(UnityUtils.findGameObject(missionMapGroup, "highlighter"));
																										
																										this._g.m_inputBlockerExceptAttack = UnityUtils.findGameObject(missionMapGroup, "input_blocker_except_attack");
																										
																										this._g.m_inputBlockerExceptAttack.SetActive(false);
																										
																										this._g.updateTimer();
																										
																										__return.__hx_invoke1_o(0.0, Nothing.Success);
																										
																										break;
																									}
																								
																								}
																							}
																							
																							break;
																						}
																					
																					}
																					
																					break;
																				}
																			
																			}
																		}
																		else
																		{
																			// Completed POI: the same raid buttons, progress
																			// bar, leaderboard and header steps as the branch
																			// above, without the onDifficultySelected call.
																			this._g.m_extendRaidButton = new Button(UnityUtils.findGameObject(progress, "raidGroup/raidControlsGroup/btnAddTime"), default(string), new Closure(this._g, "onExtendRaid", 796057155), default(ButtonToggleType));
																			
																			this._g.m_extendRaidButton.setIcon("icon_addTime");
																			
																			this._g.m_cancelRaidButton = new Button(UnityUtils.findGameObject(progress, "raidGroup/raidControlsGroup/btnEnd"), default(string), new Closure(this._g, "onCancelRaid", 315771363), default(ButtonToggleType));
																			
																			this._g.m_poiProgressBar = new POIProgressBar(progress);
																			
																			// Binding the progress bar to the POI is the first
																			// step here that can fail for a completed POI.
																			Result __temp_ret1550 = this._g.m_poiProgressBar.setPOI(this._g.m_poi);
																			
																			switch (__temp_ret1550.index)
																			{
																				case 0:
																				{
																					string message16 = Runtime.toString(__temp_ret1550.@params[0]);
																					
																					__return.__hx_invoke1_o(0.0, Result.Error(message16));
																					
																					break;
																				}
																			
																				
																				case 1:
																				{
																					Nothing poiProgressBarSuccess1 = ((Nothing) (__temp_ret1550.@params[0]) );
																					
																					this._g.m_leaderboard = new POIInfoLeaderboard(this._g, leaderboardGroup, this._g.m_rewardsAtlases);
																					
																					// As above, index 4 reads the entity in params[0],
																					// and index 3 takes the world event leaderboard.
																					if (mode.index == 4)
																					{
																						ModelEntity raidEntity2 = ((ModelEntity) (mode.@params[0]) );
																						
																						RaidComponent raidCom1 = default(RaidComponent);
																						
																						Type t2 = typeof(RaidComponent);
																						
																						if (raidEntity2.m_componentTypeMap.exists(t2))
																						{
																							ModelComponent __temp_expr849 = (ModelComponent) (raidEntity2.m_componentTypeMap.@get(t2).value);
																							
																							raidCom1 = ((RaidComponent) (__temp_expr849) );
																						}
																						else
																						{
																							raidCom1 = ((RaidComponent) (raidEntity2.getComponent_<object>(t2)) );
																						}
																						
																						int formatId1 = 0;
																						
																						// Reuses the cached locale component when present.
																						// Otherwise it makes the same singleton lookup,
																						// which stores nothing on error.
																						if (Locale.m_template == default(LocaleComponent))
																						{
																							Result __temp_ret1551 = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
																							
																							switch (__temp_ret1551.index)
																							{
																								case 0:
																								{
																									string message17 = Runtime.toString(__temp_ret1551.@params[0]);
																									
																									break;
																								}
																							
																								
																								case 1:
																								{
																									LocaleComponent locale4 = ((LocaleComponent) (__temp_ret1551.@params[0]) );
																									
																									Locale.m_template = locale4;
																									
																									break;
																								}
																							
																							}
																						}
																						
																						LocaleComponent locale5 = Locale.m_template;
																						
																						formatId1 = ((int) (locale5.poi_info_location_neighborhood) );
																						
																						// Same parameter order as the incomplete branch:
																						// translated location name, then translated raid
																						// description.
																						haxe.root.Array<object> locationLine1 = new haxe.root.Array<object>(new object[]{StringParams.Translated(((int) (poiLocationCom.name) ), null), StringParams.Translated(((int) (raidCom1.description) ), null)});
																						
																						((UILabel) (UnityUtils.findComponent<object>(this._g.gameObject, "headerGroup/poiNameField", typeof(UILabel))) ).text = LocaleUtils.translate(formatId1, locationLine1);
																						
																						ModelEntity raidInstance1 = default(ModelEntity);
																						
																						if (RaidSystem.m_instance == default(RaidSystem))
																						{
																							RaidSystem __temp_assg333 = default(RaidSystem);
																							if ((null) == default(RaidSystem))
																							{
																								__temp_assg333 = new RaidSystem();
																							}
																							else
																							{
																								__temp_assg333 = null;
																							}
																							
																							RaidSystem.m_instance = __temp_assg333;
																						}
																						
																						RaidSystem raidSystem1 = RaidSystem.m_instance;
																						
																						// The active raid is fetched again here rather than
																						// shared with the incomplete branch, because only
																						// one of the two branches runs.
																						Result __temp_ret1552 = raidSystem1.getActiveRaid();
																						
																						switch (__temp_ret1552.index)
																						{
																							case 0:
																							{
																								string message18 = Runtime.toString(__temp_ret1552.@params[0]);
																								
																								__return.__hx_invoke1_o(0.0, Result.Error(message18));
																								
																								break;
																							}
																						
																							
																							case 1:
																							{
																								ModelEntity raidEntity3 = ((ModelEntity) (__temp_ret1552.@params[0]) );
																								
																								raidInstance1 = raidEntity3;
																								
																								// Guild raid leaderboard for a completed POI, keyed
																								// by the POI and the active raid's templateID.
																								Result __temp_ret1553 = this._g.m_leaderboard.requestGuildRaidLeaderboard(this._g.m_poi, raidInstance1.templateID);
																								
																								switch (__temp_ret1553.index)
																								{
																									case 0:
																									{
																										string message19 = Runtime.toString(__temp_ret1553.@params[0]);
																										
																										__return.__hx_invoke1_o(0.0, Result.Error(message19));
																										
																										break;
																									}
																								
																									
																									case 1:
																									{
																										Nothing requestGuildRaidLeaderboardSuccess1 = ((Nothing) (__temp_ret1553.@params[0]) );
																										
																										// Tail for mode 4 with a completed POI.
																										this._g.m_tipHighlighter = TipHighlighter.createEmpty(UnityUtils.findGameObject(missionMapGroup, "highlighter"));
																										
																										this._g.m_inputBlockerExceptAttack = UnityUtils.findGameObject(missionMapGroup, "input_blocker_except_attack");
																										
																										this._g.m_inputBlockerExceptAttack.SetActive(false);
																										
																										this._g.updateTimer();
																										
																										__return.__hx_invoke1_o(0.0, Nothing.Success);
																										
																										break;
																									}
																								
																								}
																								
																								break;
																							}
																						
																						}
																					}
																					else
																					{
																						// Mode 3 with a completed POI requests the world
																						// event leaderboard, as the incomplete case does.
																						Result __temp_ret1554 = this._g.m_leaderboard.requestWorldEventLeaderboard(this._g.m_poi);
																						
																						switch (__temp_ret1554.index)
																						{
																							case 0:
																							{
																								string message20 = Runtime.toString(__temp_ret1554.@params[0]);
																								
																								__return.__hx_invoke1_o(0.0, Result.Error(message20));
																								
																								break;
																							}
																						
																							
																							case 1:
																							{
																								Nothing requestWorldEventLeaderboardSuccess1 = ((Nothing) (__temp_ret1554.@params[0]) );
																								
																								// Tail for mode 3 with a completed POI.
																								this._g.m_tipHighlighter = TipHighlighter.createEmpty(UnityUtils.findGameObject(missionMapGroup, "highlighter"));
																								
																								this._g.m_inputBlockerExceptAttack = UnityUtils.findGameObject(missionMapGroup, "input_blocker_except_attack");
																								
																								this._g.m_inputBlockerExceptAttack.SetActive(false);
																								
																								this._g.updateTimer();
																								
																								__return.__hx_invoke1_o(0.0, Nothing.Success);
																								
																								break;
																							}
																						
																						}
																					}
																					
																					break;
																				}
																			
																			}
																		}
																		
																		break;
																	}
																
																}
																
																break;
															}
														
															
															case 6:
															{
																// league starts at its default and is filled from
																// the PVPLeagueInfo.create result before it is read.
																PVPLeagueInfo league = default(PVPLeagueInfo);
																
																// PVPLeagueInfo.create builds the league view in the
																// hidden pvpGroup with _g. The resulting object's
																// league value is later passed to the PVP
																// leaderboard request.
																Result __temp_ret1555 = PVPLeagueInfo.create(pvpGroup, this._g);
																
																switch (__temp_ret1555.index)
																{
																	case 0:
																	{
																		string message21 = Runtime.toString(__temp_ret1555.@params[0]);
																		
																		__return.__hx_invoke1_o(0.0, Result.Error(message21));
																		
																		break;
																	}
																
																	
																	case 1:
																	{
																		PVPLeagueInfo pvpLeague = ((PVPLeagueInfo) (__temp_ret1555.@params[0]) );
																		
																		league = pvpLeague;
																		
																		MissionComponent missionCom = default(MissionComponent);
																		
																		// findBestPVPMissionComponent picks a mission from
																		// _g.m_pvpCom. The chosen component and its entity's
																		// templateID become the selected mission on _g
																		// before mission info is told about it.
																		Result __temp_ret1556 = StartMissionHelper.findBestPVPMissionComponent(this._g.m_pvpCom);
																		
																		switch (__temp_ret1556.index)
																		{
																			case 0:
																			{
																				string message22 = Runtime.toString(__temp_ret1556.@params[0]);
																				
																				__return.__hx_invoke1_o(0.0, Result.Error(message22));
																				
																				break;
																			}
																		
																			
																			case 1:
																			{
																				MissionComponent missionCom1 = ((MissionComponent) (__temp_ret1556.@params[0]) );
																				
																				missionCom = missionCom1;
																				
																				this._g.m_selectedMissionCom = missionCom;
																				
																				this._g.m_selectedMissionTID = missionCom.entity.templateID;
																				
																				// Mission info is given the selected mission with
																				// that mission's completionRewardsTier3, so the
																				// tier-3 rewards are the ones shown for the PVP
																				// mode.
																				Result __temp_ret1557 = this._g.m_missionInfo.setSelectedMission(this._g.m_selectedMissionCom, this._g.m_selectedMissionCom.completionRewardsTier3);
																				
																				switch (__temp_ret1557.index)
																				{
																					case 0:
																					{
																						string message23 = Runtime.toString(__temp_ret1557.@params[0]);
																						
																						__return.__hx_invoke1_o(0.0, Result.Error(message23));
																						
																						break;
																					}
																				
																					
																					case 1:
																					{
																						Nothing setSelectedMissionSuccess = ((Nothing) (__temp_ret1557.@params[0]) );
																						
																						ModelEntity world = default(ModelEntity);
																						
																						// WorldSystem.m_instance is created on first use
																						// like the other systems. The world entity itself
																						// comes from the ISessionService that ServiceLocator
																						// returns.
																						if (WorldSystem.m_instance == default(WorldSystem))
																						{
																							WorldSystem __temp_assg341 = default(WorldSystem);
																							if ((null) == default(WorldSystem))
																							{
																								__temp_assg341 = new WorldSystem();
																							}
																							else
																							{
																								__temp_assg341 = null;
																							}
																							
																							WorldSystem.m_instance = __temp_assg341;
																						}
																						
																						WorldSystem worldSystem = WorldSystem.m_instance;
																						
																						// An error from getWorld ends setup after the
																						// mission selection on _g has already been updated.
																						Result __temp_ret1558 = ((ISessionService) (ServiceLocator.getService<object>(typeof(ISessionService))) ).getWorld();
																						
																						switch (__temp_ret1558.index)
																						{
																							case 0:
																							{
																								string message25 = Runtime.toString(__temp_ret1558.@params[0]);
																								
																								__return.__hx_invoke1_o(0.0, Result.Error(message25));
																								
																								break;
																							}
																						
																							
																							case 1:
																							{
																								ModelEntity world3 = ((ModelEntity) (__temp_ret1558.@params[0]) );
																								
																								world = world3;
																								
																								PVPSeasonComponent seasonCom = default(PVPSeasonComponent);
																								
																								Type t3 = typeof(PVPSeasonComponent);
																								
																								// The season component is found on the world entity
																								// with the same type-map-first lookup used for the
																								// location and raid components.
																								if (world.m_componentTypeMap.exists(t3))
																								{
																									ModelComponent __temp_expr901 = (ModelComponent) (world.m_componentTypeMap.@get(t3).value);
																									
																									seasonCom = ((PVPSeasonComponent) (__temp_expr901) );
																								}
																								else
																								{
																									seasonCom = ((PVPSeasonComponent) (world.getComponent_<object>(t3)) );
																								}
																								
																								// The season ID is stored on _g before the
																								// leaderboard is created. The request then takes it
																								// together with the league from PVPLeagueInfo, in
																								// that order.
																								this._g.m_seasonID = seasonCom.getSeasonID();
																								
																								// The PVP mode builds its own POIInfoLeaderboard,
																								// just as the raid modes do, replacing any earlier
																								// m_leaderboard.
																								this._g.m_leaderboard = new POIInfoLeaderboard(this._g, leaderboardGroup, this._g.m_rewardsAtlases);
																								
																								Result __temp_ret1560 = this._g.m_leaderboard.requestPvpLeaderboard(this._g.m_seasonID, league.league);
																								
																								switch (__temp_ret1560.index)
																								{
																									case 0:
																									{
																										string message26 = Runtime.toString(__temp_ret1560.@params[0]);
																										
																										__return.__hx_invoke1_o(0.0, Result.Error(message26));
																										
																										break;
																									}
																								
																									
																									case 1:
																									{
																										Nothing pvpLeaderboardSuccess = ((Nothing) (__temp_ret1560.@params[0]) );
																										
																										// Tail for the PVP mode, reached after the league,
																										// mission selection, season lookup and leaderboard
																										// request all succeeded.
																										this._g.m_tipHighlighter = TipHighlighter.createEmpty(UnityUtils.findGameObject(missionMapGroup, "highlighter"));
																										
																										this._g.m_inputBlockerExceptAttack = UnityUtils.findGameObject(missionMapGroup, "input_blocker_except_attack");
																										
																										this._g.m_inputBlockerExceptAttack.SetActive(false);
																										
																										this._g.updateTimer();
																										
																										__return.__hx_invoke1_o(0.0, Nothing.Success);
																										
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
																		
																		break;
																	}
																
																}
																
																break;
															}
														
														}
														
														break;
													}
												
												}
											}
											else
											{
												// Without auto-selection, mission info is created
												// right away with m_missionDifficulty as it already
												// stands on _g. Everything from here to the end
												// mirrors the auto-select branch above.
												GameObject infoGroup1 = UnityUtils.findGameObject(this._g.gameObject, "infoGroup");
												
												// Same arguments and the same four closures as the
												// mission info init in the auto-select branch.
												this._g.m_missionInfo.init(this._g.m_poi, infoGroup1, mode, this._g.m_faction, this._g.m_missionDifficulty, this._g.getUIDomain(), this._g.m_rewardsAtlases, new Closure(this._g, "onStartFight", 1961857037), new Closure(this._g, "onDifficultySelected", 17998005), new Closure(this._g, "onMapSelectionChanged", 651118309), new Closure(this._g, "returnToPOIInfo", 587304973));
												
												// The same three groups are hidden before the mode
												// switch, exactly as in the auto-select branch.
												GameObject pvpGroup1 = UnityUtils.findGameObject(this._g.gameObject, "pvpGroup");
												
												pvpGroup1.SetActive(false);
												
												GameObject progress1 = UnityUtils.findGameObject(this._g.gameObject, "progress");
												
												progress1.SetActive(false);
												
												GameObject leaderboardGroup1 = UnityUtils.findGameObject(this._g.gameObject, "leaderboardGroup");
												
												leaderboardGroup1.SetActive(false);
												
												// Same mode dispatch as in the auto-select branch.
												// Indexes 0 and 5 build the map, 1 and 2 apply
												// difficulty, 3 and 4 handle raids, and 6 handles
												// PVP.
												switch (mode.index)
												{
													case 0:
													{
														// Mode 0: map init, then one direct map selection
														// call.
														this._g.m_missionMap.init(this._g.gameObject, missionMapGroup, this._g.getUIDomain(), this._g.m_rewardsAtlases);
														
														Result __temp_ret1561 = this._g.onMapSelectionChanged();
														
														switch (__temp_ret1561.index)
														{
															case 0:
															{
																string message27 = Runtime.toString(__temp_ret1561.@params[0]);
																
																__return.__hx_invoke1_o(0.0, Result.Error(message27));
																
																break;
															}
														
															
															case 1:
															{
																Nothing mapChangedSuccess2 = ((Nothing) (__temp_ret1561.@params[0]) );
																
																// Tail for mode 0 without auto-selection.
																this._g.m_tipHighlighter = TipHighlighter.createEmpty(UnityUtils.findGameObject(missionMapGroup, "highlighter"));
																
																this._g.m_inputBlockerExceptAttack = UnityUtils.findGameObject(missionMapGroup, "input_blocker_except_attack");
																
																this._g.m_inputBlockerExceptAttack.SetActive(false);
																
																this._g.updateTimer();
																
																__return.__hx_invoke1_o(0.0, Nothing.Success);
																
																break;
															}
														
														}
														
														break;
													}
												
													
													case 2:
													{
														// Mode 2: map init and map selection, followed by
														// the overlay and difficulty steps.
														this._g.m_missionMap.init(this._g.gameObject, missionMapGroup, this._g.getUIDomain(), this._g.m_rewardsAtlases);
														
														Result __temp_ret1563 = this._g.onMapSelectionChanged();
														
														switch (__temp_ret1563.index)
														{
															case 0:
															{
																string message29 = Runtime.toString(__temp_ret1563.@params[0]);
																
																__return.__hx_invoke1_o(0.0, Result.Error(message29));
																
																break;
															}
														
															
															case 1:
															{
																Nothing mapChangedSuccess3 = ((Nothing) (__temp_ret1563.@params[0]) );
																
																// Keeps the overlay visible after the map init, as
																// in the auto-select mode 2 path.
																this._g.m_mapOverlayGroup.SetActive(true);
																
																// Applies the difficulty stored on _g, which
																// setDefaultDifficulty did not touch on this branch.
																Result __temp_ret1584 = this._g.onDifficultySelected(this._g.m_missionDifficulty);
																
																switch (__temp_ret1584.index)
																{
																	case 0:
																	{
																		string message50 = Runtime.toString(__temp_ret1584.@params[0]);
																		
																		__return.__hx_invoke1_o(0.0, Result.Error(message50));
																		
																		break;
																	}
																
																	
																	case 1:
																	{
																		Nothing difficultySuccess5 = ((Nothing) (__temp_ret1584.@params[0]) );
																		
																		this._g.m_tipHighlighter = TipHighlighter.createEmpty(UnityUtils.findGameObject(missionMapGroup, "highlighter"));
																		
																		this._g.m_inputBlockerExceptAttack = UnityUtils.findGameObject(missionMapGroup, "input_blocker_except_attack");
																		
																		this._g.m_inputBlockerExceptAttack.SetActive(false);
																		
																		this._g.updateTimer();
																		
																		__return.__hx_invoke1_o(0.0, Nothing.Success);
																		
																		break;
																	}
																
																}
																
																break;
															}
														
														}
														
														break;
													}
												
													
													case 1:
													{
														// Mode 1 hides the overlay and builds no mission
														// map.
														this._g.m_mapOverlayGroup.SetActive(false);
														
														// Difficulty is applied from the value on _g; a
														// failure stops before the tail.
														Result __temp_ret1562 = this._g.onDifficultySelected(this._g.m_missionDifficulty);
														
														switch (__temp_ret1562.index)
														{
															case 0:
															{
																string message28 = Runtime.toString(__temp_ret1562.@params[0]);
																
																__return.__hx_invoke1_o(0.0, Result.Error(message28));
																
																break;
															}
														
															
															case 1:
															{
																Nothing difficultySuccess2 = ((Nothing) (__temp_ret1562.@params[0]) );
																
																this._g.m_tipHighlighter = TipHighlighter.createEmpty(UnityUtils.findGameObject(missionMapGroup, "highlighter"));
																
																this._g.m_inputBlockerExceptAttack = UnityUtils.findGameObject(missionMapGroup, "input_blocker_except_attack");
																
																this._g.m_inputBlockerExceptAttack.SetActive(false);
																
																this._g.updateTimer();
																
																__return.__hx_invoke1_o(0.0, Nothing.Success);
																
																break;
															}
														
														}
														
														break;
													}
												
													
													case 5:
													{
														// Mode 5 follows the same path as mode 0.
														this._g.m_missionMap.init(this._g.gameObject, missionMapGroup, this._g.getUIDomain(), this._g.m_rewardsAtlases);
														
														Result __temp_ret1585 = this._g.onMapSelectionChanged();
														
														switch (__temp_ret1585.index)
														{
															case 0:
															{
																string message51 = Runtime.toString(__temp_ret1585.@params[0]);
																
																__return.__hx_invoke1_o(0.0, Result.Error(message51));
																
																break;
															}
														
															
															case 1:
															{
																Nothing mapChangedSuccess5 = ((Nothing) (__temp_ret1585.@params[0]) );
																
																this._g.m_tipHighlighter = TipHighlighter.createEmpty(UnityUtils.findGameObject(missionMapGroup, "highlighter"));
																
																this._g.m_inputBlockerExceptAttack = UnityUtils.findGameObject(missionMapGroup, "input_blocker_except_attack");
																
																this._g.m_inputBlockerExceptAttack.SetActive(false);
																
																this._g.updateTimer();
																
																__return.__hx_invoke1_o(0.0, Nothing.Success);
																
																break;
															}
														
														}
														
														break;
													}
												
													
													case 3:
													case 4:
													{
														// isCompleted1 is overwritten only from a successful
														// completion lookup.
														bool isCompleted1 = false;
														
														// Shares the same static POISystem instance as the
														// auto-select branch, creating it only if neither
														// branch has yet.
														if (POISystem.m_instance == default(POISystem))
														{
															POISystem __temp_assg331 = default(POISystem);
															if ((null) == default(POISystem))
															{
																__temp_assg331 = new POISystem();
															}
															else
															{
																__temp_assg331 = null;
															}
															
															POISystem.m_instance = __temp_assg331;
														}
														
														POISystem poiSystem1 = POISystem.m_instance;
														
														// Completion is looked up by the POI entity's
														// instanceID, as in the auto-select branch.
														Result __temp_ret1564 = poiSystem1.isCompleted(this._g.m_poi.instanceID);
														
														switch (__temp_ret1564.index)
														{
															case 0:
															{
																string message30 = Runtime.toString(__temp_ret1564.@params[0]);
																
																__return.__hx_invoke1_o(0.0, Result.Error(message30));
																
																break;
															}
														
															
															case 1:
															{
																bool completed1 = Runtime.toBool(__temp_ret1564.@params[0]);
																
																isCompleted1 = completed1;
																
																// An incomplete POI applies the stored difficulty
																// first. A completed one goes straight to raid
																// controls in the else branch.
																if (!(isCompleted1))
																{
																	Result __temp_ret1565 = this._g.onDifficultySelected(this._g.m_missionDifficulty);
																	
																	switch (__temp_ret1565.index)
																	{
																		case 0:
																		{
																			string message31 = Runtime.toString(__temp_ret1565.@params[0]);
																			
																			__return.__hx_invoke1_o(0.0, Result.Error(message31));
																			
																			break;
																		}
																	
																		
																		case 1:
																		{
																			Nothing difficultySuccess3 = ((Nothing) (__temp_ret1565.@params[0]) );
																			
																			// The raid buttons are bound under progress1, the
																			// hidden progress group found in this branch.
																			this._g.m_extendRaidButton = new Button(UnityUtils.findGameObject(progress1, "raidGroup/raidControlsGroup/btnAddTime"), default(string), new Closure(this._g, "onExtendRaid", 796057155), default(ButtonToggleType));
																			
																			this._g.m_extendRaidButton.setIcon("icon_addTime");
																			
																			this._g.m_cancelRaidButton = new Button(UnityUtils.findGameObject(progress1, "raidGroup/raidControlsGroup/btnEnd"), default(string), new Closure(this._g, "onCancelRaid", 315771363), default(ButtonToggleType));
																			
																			// If setPOI fails, setup stops before the
																			// leaderboard is created.
																			this._g.m_poiProgressBar = new POIProgressBar(progress1);
																			
																			Result __temp_ret1566 = this._g.m_poiProgressBar.setPOI(this._g.m_poi);
																			
																			switch (__temp_ret1566.index)
																			{
																				case 0:
																				{
																					string message32 = Runtime.toString(__temp_ret1566.@params[0]);
																					
																					__return.__hx_invoke1_o(0.0, Result.Error(message32));
																					
																					break;
																				}
																			
																				
																				case 1:
																				{
																					Nothing poiProgressBarSuccess2 = ((Nothing) (__temp_ret1566.@params[0]) );
																					
																					// Replaces m_leaderboard with one built on this
																					// branch's leaderboardGroup1.
																					this._g.m_leaderboard = new POIInfoLeaderboard(this._g, leaderboardGroup1, this._g.m_rewardsAtlases);
																					
																					// Index 4 reads the entity in params[0] for the
																					// header and the guild raid leaderboard; index 3
																					// takes the world event leaderboard.
																					if (mode.index == 4)
																					{
																						ModelEntity raidEntity4 = ((ModelEntity) (mode.@params[0]) );
																						
																						RaidComponent raidCom2 = default(RaidComponent);
																						
																						Type t4 = typeof(RaidComponent);
																						
																						if (raidEntity4.m_componentTypeMap.exists(t4))
																						{
																							ModelComponent __temp_expr966 = (ModelComponent) (raidEntity4.m_componentTypeMap.@get(t4).value);
																							
																							raidCom2 = ((RaidComponent) (__temp_expr966) );
																						}
																						else
																						{
																							raidCom2 = ((RaidComponent) (raidEntity4.getComponent_<object>(t4)) );
																						}
																						
																						int formatId2 = 0;
																						
																						if (Locale.m_template == default(LocaleComponent))
																						{
																							// Runs only when Locale.m_template is still unset.
																							// An error leaves it unset.
																							Result __temp_ret1567 = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
																							
																							switch (__temp_ret1567.index)
																							{
																								case 0:
																								{
																									string message33 = Runtime.toString(__temp_ret1567.@params[0]);
																									
																									break;
																								}
																							
																								
																								case 1:
																								{
																									LocaleComponent locale6 = ((LocaleComponent) (__temp_ret1567.@params[0]) );
																									
																									Locale.m_template = locale6;
																									
																									break;
																								}
																							
																							}
																						}
																						
																						LocaleComponent locale7 = Locale.m_template;
																						
																						formatId2 = ((int) (locale7.poi_info_location_neighborhood) );
																						
																						// Location name first, raid description second,
																						// formatted into the header by
																						// poi_info_location_neighborhood.
																						haxe.root.Array<object> locationLine2 = new haxe.root.Array<object>(new object[]{StringParams.Translated(((int) (poiLocationCom.name) ), null), StringParams.Translated(((int) (raidCom2.description) ), null)});
																						
																						((UILabel) (UnityUtils.findComponent<object>(this._g.gameObject, "headerGroup/poiNameField", typeof(UILabel))) ).text = LocaleUtils.translate(formatId2, locationLine2);
																						
																						ModelEntity raidInstance2 = default(ModelEntity);
																						
																						// Creates the shared RaidSystem only if it does not
																						// exist yet.
																						if (RaidSystem.m_instance == default(RaidSystem))
																						{
																							RaidSystem __temp_assg334 = default(RaidSystem);
																							if ((null) == default(RaidSystem))
																							{
																								__temp_assg334 = new RaidSystem();
																							}
																							else
																							{
																								__temp_assg334 = null;
																							}
																							
																							RaidSystem.m_instance = __temp_assg334;
																						}
																						
																						RaidSystem raidSystem2 = RaidSystem.m_instance;
																						
																						Result __temp_ret1568 = raidSystem2.getActiveRaid();
																						
																						switch (__temp_ret1568.index)
																						{
																							case 0:
																							{
																								string message34 = Runtime.toString(__temp_ret1568.@params[0]);
																								
																								__return.__hx_invoke1_o(0.0, Result.Error(message34));
																								
																								break;
																							}
																						
																							
																							case 1:
																							{
																								ModelEntity raidEntity5 = ((ModelEntity) (__temp_ret1568.@params[0]) );
																								
																								raidInstance2 = raidEntity5;
																								
																								// Keyed by the active raid's templateID, not the
																								// mode entity's.
																								Result __temp_ret1569 = this._g.m_leaderboard.requestGuildRaidLeaderboard(this._g.m_poi, raidInstance2.templateID);
																								
																								switch (__temp_ret1569.index)
																								{
																									case 0:
																									{
																										string message35 = Runtime.toString(__temp_ret1569.@params[0]);
																										
																										__return.__hx_invoke1_o(0.0, Result.Error(message35));
																										
																										break;
																									}
																								
																									
																									case 1:
																									{
																										Nothing requestGuildRaidLeaderboardSuccess2 = ((Nothing) (__temp_ret1569.@params[0]) );
																										
																										// Tail for mode 4 with an incomplete POI.
																										this._g.m_tipHighlighter = TipHighlighter.createEmpty(UnityUtils.findGameObject(missionMapGroup, "highlighter"));
																										
																										this._g.m_inputBlockerExceptAttack = UnityUtils.findGameObject(missionMapGroup, "input_blocker_except_attack");
																										
																										this._g.m_inputBlockerExceptAttack.SetActive(false);
																										
																										this._g.updateTimer();
																										
																										__return.__hx_invoke1_o(0.0, Nothing.Success);
																										
																										break;
																									}
																								
																								}
																								
																								break;
																							}
																						
																						}
																					}
																					else
																					{
																						// World event leaderboard for mode 3 with an
																						// incomplete POI.
																						Result __temp_ret1570 = this._g.m_leaderboard.requestWorldEventLeaderboard(this._g.m_poi);
																						
																						switch (__temp_ret1570.index)
																						{
																							case 0:
																							{
																								string message36 = Runtime.toString(__temp_ret1570.@params[0]);
																								
																								__return.__hx_invoke1_o(0.0, Result.Error(message36));
																								
																								break;
																							}
																						
																							
																							case 1:
																							{
																								Nothing requestWorldEventLeaderboardSuccess2 = ((Nothing) (__temp_ret1570.@params[0]) );
																								
																								// Tail for mode 3 with an incomplete POI.
																								this._g.m_tipHighlighter = TipHighlighter.createEmpty(UnityUtils.findGameObject(missionMapGroup, "highlighter"));
																								
																								this._g.m_inputBlockerExceptAttack = UnityUtils.findGameObject(missionMapGroup, "input_blocker_except_attack");
																								
																								this._g.m_inputBlockerExceptAttack.SetActive(false);
																								
																								this._g.updateTimer();
																								
																								__return.__hx_invoke1_o(0.0, Nothing.Success);
																								
																								break;
																							}
																						
																						}
																					}
																					
																					break;
																				}
																			
																			}
																			
																			break;
																		}
																	
																	}
																}
																else
																{
																	// Completed POI: no difficulty step, otherwise the
																	// same raid controls as above.
																	this._g.m_extendRaidButton = new Button(UnityUtils.findGameObject(progress1, "raidGroup/raidControlsGroup/btnAddTime"), default(string), new Closure(this._g, "onExtendRaid", 796057155), default(ButtonToggleType));
																	
																	this._g.m_extendRaidButton.setIcon("icon_addTime");
																	
																	this._g.m_cancelRaidButton = new Button(UnityUtils.findGameObject(progress1, "raidGroup/raidControlsGroup/btnEnd"), default(string), new Closure(this._g, "onCancelRaid", 315771363), default(ButtonToggleType));
																	
																	this._g.m_poiProgressBar = new POIProgressBar(progress1);
																	
																	// setPOI is the first step that can fail here.
																	Result __temp_ret1571 = this._g.m_poiProgressBar.setPOI(this._g.m_poi);
																	
																	switch (__temp_ret1571.index)
																	{
																		case 0:
																		{
																			string message37 = Runtime.toString(__temp_ret1571.@params[0]);
																			
																			__return.__hx_invoke1_o(0.0, Result.Error(message37));
																			
																			break;
																		}
																	
																	
																		case 1:
																		{
																			Nothing poiProgressBarSuccess3 = ((Nothing) (__temp_ret1571.@params[0]) );
																			
																			// A fresh leaderboard replaces any earlier
																			// m_leaderboard.
																			this._g.m_leaderboard = new POIInfoLeaderboard(this._g, leaderboardGroup1, this._g.m_rewardsAtlases);
																			
																			// Index 4 rebuilds the header with the raid
																			// description; index 3 keeps the plain name.
																			if (mode.index == 4)
																			{
																				ModelEntity raidEntity6 = ((ModelEntity) (mode.@params[0]) );
																				
																				RaidComponent raidCom3 = default(RaidComponent);
																				
																				Type t5 = typeof(RaidComponent);
																				
																				if (raidEntity6.m_componentTypeMap.exists(t5))
																				{
																					ModelComponent __temp_expr995 = (ModelComponent) (raidEntity6.m_componentTypeMap.@get(t5).value);
																					
																					raidCom3 = ((RaidComponent) (__temp_expr995) );
																				}
																				else
																				{
																					raidCom3 = ((RaidComponent) (raidEntity6.getComponent_<object>(t5)) );
																				}
																				
																				int formatId3 = 0;
																				
																				if (Locale.m_template == default(LocaleComponent))
																				{
																					Result __temp_ret1572 = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
																					
																					switch (__temp_ret1572.index)
																					{
																						case 0:
																						{
																							string message38 = Runtime.toString(__temp_ret1572.@params[0]);
																							
																							break;
																						}
																					
																						
																						case 1:
																						{
																							LocaleComponent locale8 = ((LocaleComponent) (__temp_ret1572.@params[0]) );
																							
																							Locale.m_template = locale8;
																							
																							break;
																						}
																					
																					}
																				}
																				
																				LocaleComponent locale9 = Locale.m_template;
																				
																				formatId3 = ((int) (locale9.poi_info_location_neighborhood) );
																				
																				// The two translated parameters follow the same
																				// order as in every other raid branch.
																				haxe.root.Array<object> locationLine3 = new haxe.root.Array<object>(new object[]{StringParams.Translated(((int) (poiLocationCom.name) ), null), StringParams.Translated(((int) (raidCom3.description) ), null)});
																				
																				((UILabel) (UnityUtils.findComponent<object>(this._g.gameObject, "headerGroup/poiNameField", typeof(UILabel))) ).text = LocaleUtils.translate(formatId3, locationLine3);
																				
																				ModelEntity raidInstance3 = default(ModelEntity);
																				
																				if (RaidSystem.m_instance == default(RaidSystem))
																				{
																					RaidSystem __temp_assg335 = default(RaidSystem);
																					if ((null) == default(RaidSystem))
																					{
																						__temp_assg335 = new RaidSystem();
																					}
																					else
																					{
																						__temp_assg335 = null;
																					}
																					
																					RaidSystem.m_instance = __temp_assg335;
																				}
																				
																				RaidSystem raidSystem3 = RaidSystem.m_instance;
																				
																				// Gets the active raid for the leaderboard key.
																				Result __temp_ret1573 = raidSystem3.getActiveRaid();
																				
																				switch (__temp_ret1573.index)
																				{
																					case 0:
																					{
																						string message39 = Runtime.toString(__temp_ret1573.@params[0]);
																						
																						__return.__hx_invoke1_o(0.0, Result.Error(message39));
																						
																						break;
																					}
																				
																					
																					case 1:
																					{
																						ModelEntity raidEntity7 = ((ModelEntity) (__temp_ret1573.@params[0]) );
																						
																						raidInstance3 = raidEntity7;
																						
																						// Guild raid leaderboard for a completed POI in mode
																						// 4.
																						Result __temp_ret1574 = this._g.m_leaderboard.requestGuildRaidLeaderboard(this._g.m_poi, raidInstance3.templateID);
																						
																						switch (__temp_ret1574.index)
																						{
																							case 0:
																							{
																								string message40 = Runtime.toString(__temp_ret1574.@params[0]);
																								
																								__return.__hx_invoke1_o(0.0, Result.Error(message40));
																								
																								break;
																							}
																						
																							
																							case 1:
																							{
																								Nothing requestGuildRaidLeaderboardSuccess3 = ((Nothing) (__temp_ret1574.@params[0]) );
																								
																								// Tail for mode 4 with a completed POI.
																								this._g.m_tipHighlighter = TipHighlighter.createEmpty(UnityUtils.findGameObject(missionMapGroup, "highlighter"));
																								
																								this._g.m_inputBlockerExceptAttack = UnityUtils.findGameObject(missionMapGroup, "input_blocker_except_attack");
																								
																								this._g.m_inputBlockerExceptAttack.SetActive(false);
																								
																								this._g.updateTimer();
																								
																								__return.__hx_invoke1_o(0.0, Nothing.Success);
																								
																								break;
																							}
																						
																						}
																						
																						break;
																					}
																				
																				}
																			}
																			else
																			{
																				// World event leaderboard for a completed POI in
																				// mode 3.
																				Result __temp_ret1575 = this._g.m_leaderboard.requestWorldEventLeaderboard(this._g.m_poi);
																				
																				switch (__temp_ret1575.index)
																				{
																					case 0:
																					{
																						string message41 = Runtime.toString(__temp_ret1575.@params[0]);
																						
																						__return.__hx_invoke1_o(0.0, Result.Error(message41));
																						
																						break;
																					}
																				
																				
																					case 1:
																					{
																						Nothing requestWorldEventLeaderboardSuccess3 = ((Nothing) (__temp_ret1575.@params[0]) );
																						
																						// Tail for mode 3 with a completed POI.
																						this._g.m_tipHighlighter = TipHighlighter.createEmpty(UnityUtils.findGameObject(missionMapGroup, "highlighter"));
																						
																						this._g.m_inputBlockerExceptAttack = UnityUtils.findGameObject(missionMapGroup, "input_blocker_except_attack");
																						
																						this._g.m_inputBlockerExceptAttack.SetActive(false);
																						
																						this._g.updateTimer();
																						
																						__return.__hx_invoke1_o(0.0, Nothing.Success);
																						
																						break;
																					}
																				
																				}
																			}
																			
																			break;
																		}
																	
																	}
																}
																
																break;
															}
														
														}
														
														break;
													}
												
													
													case 6:
													{
														PVPLeagueInfo league1 = default(PVPLeagueInfo);
														
														// The PVP league view is built in pvpGroup1, which
														// stays hidden.
														Result __temp_ret1576 = PVPLeagueInfo.create(pvpGroup1, this._g);
														
														switch (__temp_ret1576.index)
														{
															case 0:
															{
																string message42 = Runtime.toString(__temp_ret1576.@params[0]);
																
																__return.__hx_invoke1_o(0.0, Result.Error(message42));
																
																break;
															}
														
															
															case 1:
															{
																PVPLeagueInfo pvpLeague1 = ((PVPLeagueInfo) (__temp_ret1576.@params[0]) );
																
																league1 = pvpLeague1;
																
																MissionComponent missionCom2 = default(MissionComponent);
																
																// The chosen PVP mission becomes the selected
																// mission on _g, replacing any previous selection.
																Result __temp_ret1577 = StartMissionHelper.findBestPVPMissionComponent(this._g.m_pvpCom);
																
																switch (__temp_ret1577.index)
																{
																	case 0:
																	{
																		string message43 = Runtime.toString(__temp_ret1577.@params[0]);
																		
																		__return.__hx_invoke1_o(0.0, Result.Error(message43));
																		
																		break;
																	}
																
																	
																	case 1:
																	{
																		MissionComponent missionCom3 = ((MissionComponent) (__temp_ret1577.@params[0]) );
																		
																		missionCom2 = missionCom3;
																		
																		this._g.m_selectedMissionCom = missionCom2;
																		
																		this._g.m_selectedMissionTID = missionCom2.entity.templateID;
																		
																		// Passes the tier-3 completion rewards of the chosen
																		// mission, as in the auto-select branch.
																		Result __temp_ret1578 = this._g.m_missionInfo.setSelectedMission(this._g.m_selectedMissionCom, this._g.m_selectedMissionCom.completionRewardsTier3);
																		
																		switch (__temp_ret1578.index)
																		{
																			case 0:
																			{
																				string message44 = Runtime.toString(__temp_ret1578.@params[0]);
																				
																				__return.__hx_invoke1_o(0.0, Result.Error(message44));
																				
																				break;
																			}
																		
																			
																			case 1:
																			{
																				Nothing setSelectedMissionSuccess1 = ((Nothing) (__temp_ret1578.@params[0]) );
																				
																				ModelEntity world4 = default(ModelEntity);
																				
																				if (WorldSystem.m_instance == default(WorldSystem))
																				{
																					WorldSystem __temp_assg342 = default(WorldSystem);
																					if ((null) == default(WorldSystem))
																					{
																						__temp_assg342 = new WorldSystem();
																					}
																					else
																					{
																						__temp_assg342 = null;
																					}
																					
																					WorldSystem.m_instance = __temp_assg342;
																				}
																				
																				WorldSystem worldSystem1 = WorldSystem.m_instance;
																				
																				// The world entity comes from the session service;
																				// an error ends setup.
																				Result __temp_ret1579 = ((ISessionService) (ServiceLocator.getService<object>(typeof(ISessionService))) ).getWorld();
																				
																				switch (__temp_ret1579.index)
																				{
																					case 0:
																					{
																						string message46 = Runtime.toString(__temp_ret1579.@params[0]);
																						
																						__return.__hx_invoke1_o(0.0, Result.Error(message46));
																						
																						break;
																					}
																				
																					
																					case 1:
																					{
																						ModelEntity world8 = ((ModelEntity) (__temp_ret1579.@params[0]) );
																						
																						world4 = world8;
																						
																						PVPSeasonComponent seasonCom1 = default(PVPSeasonComponent);
																						
																						Type t6 = typeof(PVPSeasonComponent);
																						
																						// Uses the type-map-first lookup for the season
																						// component.
																						if (world4.m_componentTypeMap.exists(t6))
																						{
																							ModelComponent __temp_expr1054 = (ModelComponent) (world4.m_componentTypeMap.@get(t6).value);
																							
																							seasonCom1 = ((PVPSeasonComponent) (__temp_expr1054) );
																						}
																						else
																						{
																							seasonCom1 = ((PVPSeasonComponent) (world4.getComponent_<object>(t6)) );
																						}
																						
																						// The season ID is kept on _g, and the request below
																						// also receives it.
																						this._g.m_seasonID = seasonCom1.getSeasonID();
																						
																						this._g.m_leaderboard = new POIInfoLeaderboard(this._g, leaderboardGroup1, this._g.m_rewardsAtlases);
																						
																						// The request takes the season ID and the league
																						// from the created PVPLeagueInfo.
																						Result __temp_ret1581 = this._g.m_leaderboard.requestPvpLeaderboard(this._g.m_seasonID, league1.league);
																						
																						switch (__temp_ret1581.index)
																						{
																							case 0:
																							{
																								string message47 = Runtime.toString(__temp_ret1581.@params[0]);
																								
																								__return.__hx_invoke1_o(0.0, Result.Error(message47));
																								
																								break;
																							}
																						
																							
																							case 1:
																							{
																								Nothing pvpLeaderboardSuccess1 = ((Nothing) (__temp_ret1581.@params[0]) );
																								
																								// Tail for the PVP mode without auto-selection.
																								this._g.m_tipHighlighter = TipHighlighter.createEmpty(UnityUtils.findGameObject(missionMapGroup, "highlighter"));
																								
																								this._g.m_inputBlockerExceptAttack = UnityUtils.findGameObject(missionMapGroup, "input_blocker_except_attack");
																								
																								this._g.m_inputBlockerExceptAttack.SetActive(false);
																								
																								this._g.updateTimer();
																								
																								__return.__hx_invoke1_o(0.0, Nothing.Success);
																								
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
																
																break;
															}
														
														}
														
														break;
													}
												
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
					
					break;
				}
			
			}
			
			// Null is returned on every path. Callers read the outcome from __return, which by
			// this point has been invoked once on each path that produced a Result.
			return default(object);
		}
		
		
		/// <summary>
		/// Public and mutable, and read on every step, so assigning another POIInfo between
		/// construction and invoke redirects the whole setup to it.
		/// </summary>
		public POIInfo _g;
		
		/// <summary>
		/// Public and mutable. The function stored here when invoke runs is the one that receives
		/// Result.Error(message) or Nothing.Success, at most once per invoke.
		/// </summary>
		public Function __return;
	}
}
