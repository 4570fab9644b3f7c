/*
 * Shows one on-screen marker for a world location and ties it to a 3D beacon object. setup must
 * run first: it calls initFromPrototype to clone the widget prototype into the HUD and collect its
 * parts, reads the player's faction, then calls updateData, which reads the location entity's
 * components to choose the icon, button label, description text and locked or open state. After
 * that, onUpdate runs every frame. It decides whether the widget is visible, projects the beacon
 * into widget space, eases alpha and scale between a small and an expanded look, drives the timer
 * display and panel depth, and now and then plays an activity-feed message. A bond on the player
 * signaler reruns updateNewStatus when this location's new-flag changes; onDestroy and any later
 * setup release it.
 */
using System;
using haxe.lang;
namespace ngui{
	public class POIWidget : global::ngui.UI {
		/// <summary>
		/// Copied from the location entity in setup. Used for completion checks, activity-feed
		/// lookups and the GameObject's name.
		/// </summary>
		public    string locationTemplateID;
		
		/// <summary>
		/// Instance id of the location, copied in setup. It keys every world-system lookup, the
		/// reward check, the time-until-open query and the argument passed to the click handler.
		/// </summary>
		public    string locationIID;
		
		/// <summary>
		/// 3D object passed in as beaconObj. Its world z position decides whether the widget shows,
		/// and several methods switch its active state.
		/// </summary>
		public    global::UnityEngine.GameObject beacon;
		
		/// <summary>
		/// The "lineAnchor" child of whichever half, enabled or disabled, updateData left active.
		/// get_lineAnchor returns it.
		/// </summary>
		public    global::UnityEngine.GameObject m_lineAnchor;
		
		/// <summary>
		/// UIPanel on the widget root. Its depth is kept relative to the HUD panel in setup and
		/// onUpdate, and its alpha is rewritten on each updatePosition.
		/// </summary>
		public    global::UIPanel m_panel;
		
		/// <summary>
		/// Half of the widget shown while the location is unlocked. updateData leaves exactly one
		/// of the two halves active.
		/// </summary>
		public    global::UnityEngine.GameObject m_widgetEnabled;
		
		/// <summary>
		/// Half of the widget shown while the location is locked. It is the counterpart of
		/// m_widgetEnabled.
		/// </summary>
		public    global::UnityEngine.GameObject m_widgetDisabled;
		
		/// <summary>
		/// The three icon sprites below always receive the same sprite name at the end of
		/// updateData.
		/// </summary>
		public    global::UISprite m_icon;
		
		public    global::UISprite m_iconEnabled;
		
		public    global::UISprite m_iconDisabled;
		
		/// <summary>
		/// Timer text and progress bar. They are shown only while the location timer was running at
		/// the last updateData.
		/// </summary>
		public    global::UILabel m_timerLabel;
		
		public    global::UISlider m_progressBar;
		
		/// <summary>
		/// Created in setup and initialised from the location entity in updateData. It is advanced
		/// by deltaTime in every onUpdate, whether or not the widget is showing.
		/// </summary>
		public    global::ngui.LocationTimer m_locationTimer;
		
		/// <summary>
		/// Set by updateData from the timer state. It is cleared the first time onUpdate sees
		/// TimerEnded, so the buttons are disabled and the timer UI is hidden only once per
		/// updateData.
		/// </summary>
		public    bool m_timerRunning;
		
		/// <summary>
		/// World point the widget follows: the beacon's "widget_target" child, or the beacon's own
		/// transform when that child is absent.
		/// </summary>
		public    global::UnityEngine.Transform m_widgetHandle;
		
		public    global::UnityEngine.GameObject m_hud;
		
		/// <summary>
		/// Camera that renders the widget's layer. It is used to turn a viewport point back into
		/// widget world space.
		/// </summary>
		public    global::UnityEngine.Camera m_widgetCam;
		
		/// <summary>
		/// Camera that renders the beacon's layer. It is used to turn the handle's world position
		/// into a viewport point.
		/// </summary>
		public    global::UnityEngine.Camera m_beaconCam;
		
		/// <summary>
		/// Visibility last applied by updateShowing. The GameObject is switched only when the newly
		/// computed value differs from it.
		/// </summary>
		public    bool m_isShowing;
		
		/// <summary>
		/// What updateExpandedPOIBeacon last applied to the beacon. Other methods also set the
		/// beacon's active state, so this records only this method's own last decision.
		/// </summary>
		public    bool m_isExpandedPOIBeaconShowing;
		
		/// <summary>
		/// Reset to true on each updateData. It becomes false only for a POI in state 0, where it
		/// blocks the expanded beacon and the new-status logic.
		/// </summary>
		public    bool m_isPOIOpen;
		
		/// <summary>
		/// Whether the location's unlock requirements passed, or true when a POI is in state 2. It
		/// selects which half is shown.
		/// </summary>
		public    bool m_isUnlocked;
		
		/// <summary>
		/// Scale target when expanded, and the base of the panel-alpha formula. It is 1, or 1.4 on
		/// handheld devices.
		/// </summary>
		public    double m_maxScale;
		
		/// <summary>
		/// Drives the alpha target, the scale target, the panel depth, the activity animation name
		/// and onClick. Within this class it is assigned only through __hx_setField.
		/// </summary>
		public    bool m_expanded;
		
		/// <summary>
		/// Eased value between 0 and 1 that moves toward 1 when expanded and 0 when collapsed. It
		/// feeds updateAlpha and the anchor interpolation.
		/// </summary>
		public    double m_lastAlpha;
		
		/// <summary>
		/// Main "btnFight" button on the enabled half. Its label changes by faction and POI type,
		/// and it is disabled when the timer ends.
		/// </summary>
		public    global::ngui.Button m_buttonEnabled;
		
		/// <summary>
		/// Button on the enabled half's icon. It is enabled and disabled together with
		/// m_buttonEnabled.
		/// </summary>
		public    global::ngui.Button m_enabledIconButton;
		
		/// <summary>
		/// Local positions of the "anchor_small" and "anchor_large" children, read once in
		/// initFromPrototype. updatePosition interpolates between them.
		/// </summary>
		public    global::UnityEngine.Vector3 m_smallAnchor;
		
		public    global::UnityEngine.Vector3 m_largeAnchor;
		
		/// <summary>
		/// Optional "fx_ping_waves" child of the beacon. It is hidden in setup and shown by
		/// setAsActiveCampaignPOI.
		/// </summary>
		public    global::UnityEngine.GameObject m_currentCampaignFX;
		
		/// <summary>
		/// Once set, the beacon is left active whenever the widget hides or fully collapses.
		/// </summary>
		public    bool m_isCurrentCampaignPOI;
		
		/// <summary>
		/// WorldLocationComponent of the location entity, cached by updateData. updateNewStatus and
		/// onPlayerEvent read its entity's templateID to build the flag names.
		/// </summary>
		public    global::model.component.world.WorldLocationComponent m_worldLocationCom;
		
		/// <summary>
		/// Subscription to the player signaler made at the end of setup. destroyPlayerEventBond
		/// releases it and sets it back to null.
		/// </summary>
		public    global::hsl.Bond m_bondPlayerEvent;
		
		/// <summary>
		/// Player faction read in setup. It picks the human or zombie attack label.
		/// </summary>
		public    global::model.Faction m_faction;
		
		/// <summary>
		/// Optional "light" child of the beacon. Its intensity tracks the widget alpha.
		/// </summary>
		public    global::UnityEngine.Light m_light;
		
		/// <summary>
		/// Set true when the "poi_new" or "_complete" animation starts. While it is true,
		/// updatePosition leaves the scale alone and updateNewStatus starts no further reveal.
		/// </summary>
		public    bool m_playingAnimation;
		
		/// <summary>
		/// Function called with locationIID when the widget is clicked. It is expected to return a
		/// model.Result.
		/// </summary>
		public    global::haxe.lang.Function m_clickHandler;
		
		/// <summary>
		/// When true, updateShowing hides the widget whatever the beacon's position.
		/// </summary>
		public    bool m_forceHidden;
		
		/// <summary>
		/// Label under "activity". It is hidden in setup and when the widget hides, and shown by
		/// addActivity.
		/// </summary>
		public    global::UILabel m_activityFeedLabel;
		
		/// <summary>
		/// Seconds until the next activity-feed message. It is drawn uniformly from 10 to 20 after
		/// each message attempt.
		/// </summary>
		public    double m_timeToNextActivityEvent;
		
		/// <summary>
		/// Skeleton constructor used by __hx_createEmpty. It assigns no field defaults.
		/// </summary>
		public   POIWidget(haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
		}
		
		
		/// <summary>
		/// Normal constructor. All initialisation happens in __hx_ctor_ngui_POIWidget.
		/// </summary>
		public   POIWidget(global::haxe.lang.Function clickHandler) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
			global::ngui.POIWidget.__hx_ctor_ngui_POIWidget(this, clickHandler);
		}
		
		
		/// <summary>
		/// Sets the field defaults, runs the base UI initialiser, then picks m_maxScale by device
		/// type and stores the click handler. Only setup builds the widget.
		/// </summary>
		public static   void __hx_ctor_ngui_POIWidget(global::ngui.POIWidget __temp_me1103, global::haxe.lang.Function clickHandler) {
			unchecked {
				__temp_me1103.m_timeToNextActivityEvent = 0;
				__temp_me1103.m_forceHidden = false;
				__temp_me1103.m_playingAnimation = false;
				__temp_me1103.m_bondPlayerEvent = default(global::hsl.Bond);
				__temp_me1103.m_isCurrentCampaignPOI = false;
				__temp_me1103.m_lastAlpha = 0;
				__temp_me1103.m_expanded = false;
				__temp_me1103.m_isUnlocked = true;
				__temp_me1103.m_isPOIOpen = true;
				__temp_me1103.m_isExpandedPOIBeaconShowing = false;
				__temp_me1103.m_isShowing = false;
				global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1103);
				__temp_me1103.m_maxScale = 1;
				global::model.system.ClientSystem _g = default(global::model.system.ClientSystem);
				// ClientSystem is a lazily created singleton. The same create-if-null pattern is
				// used below for PlayerSystem, WorldSystem, RequirementSystem, POISystem,
				// PVPSystem, SoundManager and GameModeController.
				if (( global::model.system.ClientSystem.m_instance == default(global::model.system.ClientSystem) )) {
					global::model.system.ClientSystem.m_instance = new global::model.system.ClientSystem();
				}
				
				_g = global::model.system.ClientSystem.m_instance;
				global::utils.ClientDeviceType _g1 = _g.getDeviceType();
				global::utils.ClientDeviceType deviceType = _g1;
				// Compares by reference against the Handheld enum instance. Any other device type
				// keeps the scale of 1.
				if (( ((object) (deviceType) ) == ((object) (global::utils.ClientDeviceType.Handheld) ) )) {
					__temp_me1103.m_maxScale = 1.4;
				}
				
				__temp_me1103.m_clickHandler = clickHandler;
			}
		}
		
		
		/// <summary>
		/// Used by the runtime to build an instance without running the constructor body.
		/// </summary>
		public static new object __hx_createEmpty() {
			return new global::ngui.POIWidget(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Used by the runtime to construct from an argument array. arr[0] must be the
		/// click-handler function.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.POIWidget(((global::haxe.lang.Function) (arr[0]) ));
		}
		
		
		/// <summary>
		/// Returns the anchor chosen by the last updateData, or the enabled half's anchor if
		/// updateData has not run since setup.
		/// </summary>
		public virtual global::UnityEngine.GameObject get_lineAnchor() {
			unchecked {
				return this.m_lineAnchor;
			}
		}
		
		
		/// <summary>
		/// The widget declares no extra resource dependencies and always reports success.
		/// </summary>
		public override global::model.Result getResourceDependencies(global::utils.StringSet deps) {
			unchecked {
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Builds and binds the widget for one location entity. It returns Error, leaving the
		/// widget built but not subscribed, if the faction query or updateData fails. It can be
		/// called again on the same instance, because the old bond is released first.
		/// </summary>
		public virtual global::model.Result setup(global::UnityEngine.GameObject hud, global::model.entity.ModelEntity locationEntity, global::UnityEngine.GameObject poiObj) {
			unchecked {
				// Releases any earlier subscription so that a repeated setup does not leave two
				// bonds calling onPlayerEvent.
				this.destroyPlayerEventBond();
				this.initFromPrototype(hud, "POIs/widget_POI", poiObj);
				this.m_hud = hud;
				// Keeps the widget panel below the HUD panel. For example, a HUD depth of 50 gives
				// 40; onUpdate later switches between depth minus 10 and depth minus 9.
				this.m_panel.depth = ((int) (((global::UIPanel) (global::hugs.GameObjectMethods.getTypedComponent<global::UIPanel>(this.m_hud, typeof(global::UIPanel))) ).depth) ) - 10;
				global::ngui.LocationTimer _g1 = new global::ngui.LocationTimer();
				this.m_locationTimer = _g1;
				this.m_timerLabel = ((global::UILabel) (this.getComponentOfType<global::UILabel>("btn_POI_enabled/POItimerLabel", typeof(global::UILabel))) );
				this.m_progressBar = ((global::UISlider) (this.getComponentOfType<global::UISlider>("btn_POI_enabled/POItimerProgress", typeof(global::UISlider))) );
				int _g2 = 0;
				global::model.component.locale.LocaleComponent _g3 = default(global::model.component.locale.LocaleComponent);
				// The locale template is loaded once into the shared static Locale.m_template from
				// the "locale" singleton component. Only a result with index 1 (success) is
				// stored.
				if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
					global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.LocaleComponent>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					switch (result.index) {
						case 1:
						{
							global::model.component.locale.LocaleComponent component = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
							global::ngui.Locale.m_template = component;
							break;
						}
					
					}
					
					
				}
				
				_g3 = global::ngui.Locale.m_template;
				// Localised text for the fixed "new" and "completed" labels on the enabled half.
				_g2 = _g3.world_poi_new;
				((global::UILabel) (((global::UILabel) (global::utils.UnityUtils.findComponent<global::UILabel>(this.gameObject, "btn_POI_enabled/newField", typeof(global::UILabel))) )) ).text = global::utils.LocaleUtils.translate(_g2, default(global::haxe.root.Array));
				int _g4 = 0;
				global::model.component.locale.LocaleComponent _g5 = default(global::model.component.locale.LocaleComponent);
				if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
					global::model.Result result1 = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.LocaleComponent>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
					switch (result1.index) {
						case 1:
						{
							global::model.component.locale.LocaleComponent component1 = ((global::model.component.locale.LocaleComponent) (result1.@params[0]) );
							global::ngui.Locale.m_template = component1;
							break;
						}
					
					}
					
					
				}
				
				_g5 = global::ngui.Locale.m_template;
				_g4 = _g5.world_poi_completed;
				((global::UILabel) (((global::UILabel) (global::utils.UnityUtils.findComponent<global::UILabel>(this.gameObject, "btn_POI_enabled/completedField", typeof(global::UILabel))) )) ).text = global::utils.LocaleUtils.translate(_g4, default(global::haxe.root.Array));
				global::UnityEngine.GameObject _g6 = global::utils.UnityUtils.findGameObject(this.gameObject, "btn_POI_enabled");
				this.m_widgetEnabled = _g6;
				global::UnityEngine.GameObject _g7 = global::utils.UnityUtils.findGameObject(this.gameObject, "btn_POI_disabled");
				this.m_widgetDisabled = _g7;
				global::UnityEngine.GameObject _g8 = global::utils.UnityUtils.findGameObject(this.m_widgetEnabled, "lineAnchor");
				this.m_lineAnchor = _g8;
				// The activity label stays hidden until addActivity plays a message.
				global::UILabel _g9 = ((global::UILabel) (this.getComponentOfType<global::UILabel>("activity", typeof(global::UILabel))) );
				this.m_activityFeedLabel = _g9;
				((global::UnityEngine.GameObject) (((global::UILabel) (this.m_activityFeedLabel) ).gameObject) ).SetActive(false);
				global::UISprite _g10 = ((global::UISprite) (global::utils.UnityUtils.findComponent<global::UISprite>(this.gameObject, "icon", typeof(global::UISprite))) );
				this.m_icon = _g10;
				global::UISprite _g11 = ((global::UISprite) (global::utils.UnityUtils.findComponent<global::UISprite>(this.m_widgetEnabled, "icon", typeof(global::UISprite))) );
				this.m_iconEnabled = _g11;
				global::UISprite _g12 = ((global::UISprite) (global::utils.UnityUtils.findComponent<global::UISprite>(this.m_widgetDisabled, "icon", typeof(global::UISprite))) );
				this.m_iconDisabled = _g12;
				global::haxe.lang.Function _g13 = default(global::haxe.lang.Function);
				global::haxe.lang.Function fun = default(global::haxe.lang.Function);
				// The main button's callback wraps a closure over onClick, so clicks reach onClick
				// through the wrapper.
				fun = new global::haxe.lang.Closure(this, "onClick", 1587288745);
				_g13 = new global::ngui.POIWidget_setup_156__Fun(fun);
				global::ngui.Button _g14 = new global::ngui.Button(this.m_widgetEnabled, "btnFight", _g13, default(global::ngui.ButtonToggleType));
				global::ngui.Button _g15 = _g14;
				this.m_buttonEnabled = _g15;
				int _g16 = 0;
				// Picks the human or zombie attack label from the current m_faction. updateData
				// sets the label again after the faction has been read.
				if (( this.m_faction == default(global::model.Faction) )) {
					global::model.component.locale.LocaleComponent _g17 = default(global::model.component.locale.LocaleComponent);
					if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
						global::model.Result result2 = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.LocaleComponent>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
						switch (result2.index) {
							case 1:
							{
								global::model.component.locale.LocaleComponent component2 = ((global::model.component.locale.LocaleComponent) (result2.@params[0]) );
								global::ngui.Locale.m_template = component2;
								break;
							}
						
						}
						
						
					}
					
					_g17 = global::ngui.Locale.m_template;
					_g16 = _g17.ftue_mission_attack_h;
				}
				else {
					global::model.component.locale.LocaleComponent _g18 = default(global::model.component.locale.LocaleComponent);
					if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
						global::model.Result result3 = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.LocaleComponent>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
						switch (result3.index) {
							case 1:
							{
								global::model.component.locale.LocaleComponent component3 = ((global::model.component.locale.LocaleComponent) (result3.@params[0]) );
								global::ngui.Locale.m_template = component3;
								break;
							}
						
						}
						
						
					}
					
					_g18 = global::ngui.Locale.m_template;
					_g16 = _g18.ftue_mission_attack_z;
				}
				
				this.m_buttonEnabled.setLabel(_g16, null);
				// The light and the campaign FX are looked up under the beacon. Both may be
				// missing, which the later null checks allow for.
				global::UnityEngine.Light _g20 = ((global::UnityEngine.Light) (global::utils.UnityUtils.findComponent<global::UnityEngine.Light>(this.beacon, "light", typeof(global::UnityEngine.Light))) );
				this.m_light = _g20;
				global::UnityEngine.GameObject _g21 = global::utils.UnityUtils.findGameObject(this.beacon, "fx_ping_waves");
				this.m_currentCampaignFX = _g21;
				if (( this.m_currentCampaignFX != default(global::UnityEngine.GameObject) )) {
					this.m_currentCampaignFX.SetActive(false);
				}
				
				global::model.system.PlayerSystem _g22 = default(global::model.system.PlayerSystem);
				if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				_g22 = global::model.system.PlayerSystem.m_instance;
				// Result index 0 carries an error description and index 1 the value. This
				// convention holds for every model.Result switch in this class.
				global::model.Result result4 = _g22.getFaction();
				switch (result4.index) {
					case 0:
					{
						string desc4 = global::haxe.lang.Runtime.toString(result4.@params[0]);
						global::model.Result _g23 = global::model.Result.Error(desc4);
						return _g23;
					}
				
					
					case 1:
					{
						global::model.Faction _g23 = ((global::model.Faction) (((int) (result4.@params[0]) )) );
						this.m_faction = _g23;
						break;
					}
				
				}
				
				string _g24 = locationEntity.templateID;
				this.locationTemplateID = _g24;
				string _g25 = locationEntity.instanceID;
				this.locationIID = _g25;
				global::UnityEngine.GameObject _g26 = this.gameObject;
				// Names the GameObject after the template. For example, template "city_01" gives
				// "POI - city_01".
				string _g27 = global::haxe.lang.Runtime.concat("POI - ", locationEntity.templateID);
				((global::UnityEngine.Object) (_g26) ).name = _g27;
				double _g28 = this.m_lastAlpha;
				double alpha = _g28;
				// Applies the stored alpha, which is 0 on first setup, so both halves and the
				// light start faded before updateData runs.
				this.updateAlpha(alpha);
				// Fills in the icon, labels and lock state. Any error here aborts setup before the
				// player-event bond is made.
				global::model.Result _g29 = this.updateData();
				global::model.Result result5 = _g29;
				switch (result5.index) {
					case 0:
					{
						string desc5 = global::haxe.lang.Runtime.toString(result5.@params[0]);
						return global::model.Result.Error(desc5);
					}
				
					
					case 1:
					{
						break;
					}
				
				}
				
				global::haxe.lang.Function _g30 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onPlayerEvent", 1603111450)) );
				global::model.system.PlayerSystem _g31 = default(global::model.system.PlayerSystem);
				if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				_g31 = global::model.system.PlayerSystem.m_instance;
				// From now on, every player event reaches onPlayerEvent until the bond is
				// destroyed.
				global::hsl.Bond _g32 = ((global::hsl.Bond) (_g31.signaler.bind(_g30)) );
				this.m_bondPlayerEvent = _g32;
				// The first activity message comes 10 to 20 seconds after setup. For example,
				// NextDouble 0.5 gives 15 seconds.
				this.m_timeToNextActivityEvent = 10 + ( global::haxe.root.Math.rand.NextDouble() * 10 );
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Clones the prototype found at prototypePath under rootObj into the UI through
		/// UIManager.addWidget, and makes the result this widget's GameObject. It wires three icon
		/// buttons to onClick, records the small and large anchor positions, and runs the
		/// placeholder, animation and font passes. It then caches the panel and the two layer
		/// cameras, picks the follow handle, and leaves both the widget and the beacon inactive.
		/// </summary>
		public virtual void initFromPrototype(global::UnityEngine.GameObject rootObj, string prototypePath, global::UnityEngine.GameObject beaconObj) {
			unchecked {
				global::UnityEngine.GameObject _g = global::utils.UnityUtils.findGameObject(rootObj, prototypePath);
				global::UnityEngine.GameObject _g1 = global::ui.UIManager.addWidget(_g);
				this.gameObject = _g1;
				global::haxe.lang.Function _g2 = default(global::haxe.lang.Function);
				global::haxe.lang.Function fun = default(global::haxe.lang.Function);
				fun = new global::haxe.lang.Closure(this, "onClick", 1587288745);
				_g2 = new global::ngui.POIWidget_initFromPrototype_186__Fun(fun);
				global::ngui.Button _g3 = new global::ngui.Button(this.gameObject, "btn_POI_enabled/icon", _g2, default(global::ngui.ButtonToggleType));
				global::ngui.Button _g4 = _g3;
				this.m_enabledIconButton = _g4;
				global::haxe.lang.Function _g5 = default(global::haxe.lang.Function);
				global::haxe.lang.Function fun1 = default(global::haxe.lang.Function);
				fun1 = new global::haxe.lang.Closure(this, "onClick", 1587288745);
				_g5 = new global::ngui.POIWidget_initFromPrototype_187__Fun(fun1);
				// The disabled-half and root icon buttons also route to onClick. They are not
				// stored, so they are never enabled or disabled later.
				new global::ngui.Button(this.gameObject, "btn_POI_disabled/icon", _g5, default(global::ngui.ButtonToggleType));
				global::haxe.lang.Function _g6 = default(global::haxe.lang.Function);
				global::haxe.lang.Function fun2 = default(global::haxe.lang.Function);
				fun2 = new global::haxe.lang.Closure(this, "onClick", 1587288745);
				_g6 = new global::ngui.POIWidget_initFromPrototype_188__Fun(fun2);
				new global::ngui.Button(this.gameObject, "icon", _g6, default(global::ngui.ButtonToggleType));
				// Only the local positions are kept. Moving these anchor objects afterwards has no
				// effect.
				global::UnityEngine.Transform _g7 = ((global::UnityEngine.Transform) (global::utils.UnityUtils.findComponent<global::UnityEngine.Transform>(this.gameObject, "anchor_small", typeof(global::UnityEngine.Transform))) );
				global::UnityEngine.Transform _g8 = ((global::UnityEngine.Transform) (_g7) );
				global::UnityEngine.Vector3 _g9 = _g8.localPosition;
				global::UnityEngine.Vector3 _g10 = _g9;
				this.m_smallAnchor = _g10;
				global::UnityEngine.Transform _g11 = ((global::UnityEngine.Transform) (global::utils.UnityUtils.findComponent<global::UnityEngine.Transform>(this.gameObject, "anchor_large", typeof(global::UnityEngine.Transform))) );
				global::UnityEngine.Transform _g12 = ((global::UnityEngine.Transform) (_g11) );
				global::UnityEngine.Vector3 _g13 = _g12.localPosition;
				global::UnityEngine.Vector3 _g14 = _g13;
				this.m_largeAnchor = _g14;
				global::UnityEngine.GameObject _g15 = this.gameObject;
				global::ui.UIPlaceholder.replaceAllPlaceholders(_g15);
				global::UnityEngine.GameObject _g16 = this.gameObject;
				global::ngui.UIAnimation.initAllAnimations(_g16);
				global::UnityEngine.GameObject _g17 = this.gameObject;
				global::ui.FontReplacer.replaceAllFonts(_g17);
				global::UnityEngine.GameObject _g18 = this.gameObject;
				global::UIPanel _g19 = ((global::UIPanel) (global::hugs.GameObjectMethods.getTypedComponent<global::UIPanel>(_g18, typeof(global::UIPanel))) );
				this.m_panel = _g19;
				global::UnityEngine.GameObject _g20 = this.gameObject;
				int _g21 = ((int) (((global::UnityEngine.GameObject) (_g20) ).layer) );
				// Finds the NGUI camera that draws this widget's layer. updatePosition uses it for
				// the viewport-to-world step.
				global::UnityEngine.Camera _g22 = ((global::UnityEngine.Camera) (global::NGUITools.FindCameraForLayer(_g21)) );
				this.m_widgetCam = _g22;
				global::UnityEngine.GameObject _g23 = beaconObj;
				this.beacon = _g23;
				global::UnityEngine.Camera _g24 = global::NGUITools.FindCameraForLayer(this.beacon.layer);
				this.m_beaconCam = _g24;
				global::UnityEngine.GameObject _g25 = this.beacon;
				// Prefers a "widget_target" child of the beacon as the point to follow, and falls
				// back to the beacon's own transform.
				global::UnityEngine.Transform _g26 = ((global::UnityEngine.Transform) (_g25.transform.Find("widget_target")) );
				this.m_widgetHandle = _g26;
				if (( _g26 == default(global::UnityEngine.Transform) )) {
					this.m_widgetHandle = beaconObj.transform;
				}
				
				// Both objects start inactive. updateShowing activates the widget on the first
				// frame whose computed visibility differs from m_isShowing.
				this.gameObject.SetActive(false);
				this.beacon.SetActive(false);
			}
		}
		
		
		/// <summary>
		/// Marks this POI as the current campaign location. The beacon and FX are turned on, and
		/// from then on they stay on when the widget hides or collapses. No method here clears the
		/// mark except __hx_setField.
		/// </summary>
		public virtual void setAsActiveCampaignPOI() {
			unchecked {
				this.beacon.SetActive(true);
				if (( this.m_currentCampaignFX != default(global::UnityEngine.GameObject) )) {
					this.m_currentCampaignFX.SetActive(true);
				}
				
				this.m_isCurrentCampaignPOI = true;
			}
		}
		
		
		/// <summary>
		/// Stores the flag and reapplies visibility at once, rather than waiting for the next
		/// onUpdate.
		/// </summary>
		public virtual void setForceHidden(bool force) {
			unchecked {
				this.m_forceHidden = force;
				this.updateShowing();
			}
		}
		
		
		/// <summary>
		/// Releases the player-event subscription before the base teardown, so events no longer
		/// reach a destroyed widget.
		/// </summary>
		public override void onDestroy() {
			unchecked {
				this.destroyPlayerEventBond();
				base.onDestroy();
			}
		}
		
		
		/// <summary>
		/// Decides visibility from the forced-hidden flag and the beacon's world z: it shows only
		/// when z is below -0.15. For example, z = -0.2 shows and z = -0.1 hides. Work is done only
		/// on a change of state. The result of updateNewStatus is ignored here.
		/// </summary>
		public virtual void updateShowing() {
			unchecked {
				UnityEngine.Transform _g = ((global::UnityEngine.Transform) (this.beacon.transform) );
				UnityEngine.Vector3 _g1 = _g.position;
				UnityEngine.Vector3 _g2 = _g1;
				bool display = !this.m_forceHidden && ( ( (double) (_g2.z) ) < -0.15 );
				if (( this.m_isShowing != display )) {
					this.m_isShowing = display;
					this.gameObject.SetActive(display);
					if (!display) {
						// While hidden, the beacon stays active only for the current campaign POI,
						// and any activity message is cut off.
						this.beacon.SetActive(this.m_isCurrentCampaignPOI);
						UILabel _g3 = this.m_activityFeedLabel;
						((global::UnityEngine.GameObject) (((UILabel) (_g3) ).gameObject) ).SetActive(false);
					}
					else {
						this.updateNewStatus();
					}
					
				}
				
			}
		}
		
		
		public virtual void updateExpandedPOIBeacon() {
			unchecked {
				// The expanded beacon shows only when all five hold: not forced hidden, expanded,
				// showing, unlocked and open.
				bool display = ( ( ( ( this.m_forceHidden != true ) && this.m_expanded ) && this.m_isShowing ) && this.m_isUnlocked ) && this.m_isPOIOpen;
				if (( display != this.m_isExpandedPOIBeaconShowing )) {
					this.m_isExpandedPOIBeaconShowing = display;
					this.beacon.SetActive(display);
				}
				
			}
		}
		
		
		/// <summary>
		/// Per-frame driver. It applies visibility and beacon state first, so that positioning and
		/// the timer UI run only when the widget is showing. It then counts down the activity
		/// timer, advances the location timer, and sets the panel depth.
		/// </summary>
		public override void onUpdate(double deltaTime) {
			unchecked {
				this.updateShowing();
				this.updateExpandedPOIBeacon();
				if (this.m_isShowing) {
					this.updatePosition();
				}
				
				double _g = this.m_timeToNextActivityEvent;
				double time = _g;
				// Subtracts the frame time from the countdown. For example, 0.01 left minus a
				// 0.016 frame gives -0.006 and fires.
				double _g1 = time - deltaTime;
				time = _g1;
				this.m_timeToNextActivityEvent = time;
				// On expiry a message is added only if the widget is showing. The countdown is
				// redrawn in either case, so a hidden widget never builds a backlog.
				if (( ( (double) (time) ) <= 0 )) {
					if (this.m_isShowing) {
						this.addActivity();
					}
					
					this.m_timeToNextActivityEvent = 10 + ( global::haxe.root.Math.rand.NextDouble() * 10 );
				}
				
				// The timer advances even while hidden, so the remaining time is correct when the
				// widget reappears.
				this.m_locationTimer.updateTime(deltaTime);
				if (this.m_isShowing) {
					ngui.LocationTimerState state = this.m_locationTimer.state;
					switch (state) {
						case global::ngui.LocationTimerState.TimerRunning:
						{
							string time2 = this.m_locationTimer.formatTimeRemaining();
							this.m_timerLabel.text = time2;
							// The progress value is narrowed to float for the slider.
							global::ngui.UIUtils.setSliderValue(this.m_progressBar, ((float) (this.m_locationTimer.getTimeProgress()) ));
							break;
						}
					
						
						case global::ngui.LocationTimerState.TimerEnded:
						{
							// Runs once per updateData. The timed-out location can no longer be
							// clicked through either enabled button, and its timer UI disappears.
							if (this.m_timerRunning) {
								this.m_timerRunning = false;
								this.m_buttonEnabled.enable(false);
								this.m_enabledIconButton.enable(false);
								UILabel _g3 = this.m_timerLabel;
								((global::UnityEngine.GameObject) (((UILabel) (_g3) ).gameObject) ).SetActive(false);
								((global::UnityEngine.GameObject) (((UISlider) (this.m_progressBar) ).gameObject) ).SetActive(false);
							}
							
							break;
						}
					
						
						case global::ngui.LocationTimerState.NoTimer:
						{
							break;
						}
					
					}
					
				}
				
				// The expanded widget sits one depth above collapsed ones. For example, a HUD
				// depth of 50 puts it at 41 against 40.
				if (this.m_expanded) {
					global::UIPanel _g3 = this.m_panel;
					global::UnityEngine.GameObject _g4 = this.m_hud;
					int _g5 = ((int) (((global::UIPanel) (global::hugs.GameObjectMethods.getTypedComponent<global::UIPanel>(_g4, typeof(global::UIPanel))) ).depth) );
					_g3.depth = _g5 - 9;
				}
				else {
					global::UIPanel _g3 = this.m_panel;
					global::UnityEngine.GameObject _g4 = this.m_hud;
					int _g5 = ((int) (((global::UIPanel) (global::hugs.GameObjectMethods.getTypedComponent<global::UIPanel>(_g4, typeof(global::UIPanel))) ).depth) );
					_g3.depth = _g5 - 10;
				}
				
			}
		}
		
		
		/// <summary>
		/// Places the widget over the beacon's handle and eases its look. The handle's world
		/// position goes through the beacon camera to a viewport point, then through the widget
		/// camera back to world space. Panel alpha comes from the beacon's depth. Alpha and scale
		/// each move 30% toward their targets per call, and the position is offset by an
		/// interpolated anchor so that the anchor point lands on the handle.
		/// </summary>
		public virtual void updatePosition() {
			unchecked {
				UnityEngine.Transform _g = ((global::UnityEngine.Transform) (this.gameObject.transform) );
				UnityEngine.Transform transform = _g;
				UnityEngine.Vector3 _g1 = this.m_widgetHandle.position;
				UnityEngine.Vector3 _g2 = this.m_beaconCam.WorldToViewportPoint(_g1);
				UnityEngine.Vector3 _g3 = this.m_widgetCam.ViewportToWorldPoint(_g2);
				float closestBeaconDistance = ((float) (this.beacon.transform.position.z) );
				// Depth fade: alpha = m_maxScale - (z + 0.43) / 0.28. With m_maxScale 1, z = -0.43
				// gives 1 and z = -0.15 gives 0, the same z at which updateShowing hides the
				// widget. On handheld the value at z = -0.43 is 1.4.
				double minMax = this.m_maxScale - ( ( ( (double) (closestBeaconDistance) ) - -0.43 ) / 0.28 );
				((global::UIRect) (this.m_panel) ).alpha = ((float) (minMax) );
				// Moves m_lastAlpha 30% of the way toward 1 (expanded) or 0 (collapsed) on each
				// call. For example, 0 becomes 0.3, 0.51, then 0.657. updateAlpha runs only when
				// the value changes.
				double alphaChange = this.m_lastAlpha + ( ( ( this.m_expanded ? ((double) (1) ) : ((double) (0) ) ) - this.m_lastAlpha ) * 0.3 );
				if (( alphaChange != this.m_lastAlpha )) {
					this.m_lastAlpha = alphaChange;
					this.updateAlpha(this.m_lastAlpha);
				}
				
				float currentScale = ((float) (transform.localScale.x) );
				// Scale is left alone while an animation plays, so easing does not overwrite the
				// animated scale.
				if (!( this.m_playingAnimation )) {
					double _g28 = currentScale;
					// Targets m_maxScale when expanded and 0.6 when collapsed, moving 30% of the
					// gap per call. For example, from 0.6 toward 1 the next scale is 0.72.
					double targetScale = ( _g28 + ( ( ( this.m_expanded ? this.m_maxScale : 0.6 ) - _g28 )
					 * 0.3 ) );
					double nv = targetScale - _g28;
					if (( nv < 0 )) {
						nv = -nv;
					}
					
					// Steps below 0.01 are skipped, so easing stops once the gap is under about
					// 0.033. For example, at 0.98 toward 1 the step would be 0.006, and the scale
					// stays at 0.98.
					if (!( nv < 0.01 )) {
						currentScale = ((float) (targetScale) );
						transform.localScale = new UnityEngine.Vector3(((float) (targetScale) ), ((float) (targetScale) ), ((float) (targetScale) ));
					}
					
				}
				
				// Converts the projected point into the parent's local space.
				UnityEngine.Vector3 anchorPos = transform.parent.InverseTransformPoint(_g3);
				// The anchor offset is interpolated from the small to the large anchor by alpha
				// and scaled by the negative current scale. This keeps the chosen anchor point
				// over the handle as the widget grows. Local z is forced to 0 so the widget stays
				// on the UI plane.
				UnityEngine.Vector3 anchorOffset = global::UnityEngine.Vector3.Lerp(this.m_smallAnchor, this.m_largeAnchor, ((float) (alphaChange) ));
				UnityEngine.Vector3 anchoredScaledPos = hugs.Vector3Methods.@add(anchorPos, hugs.Vector3Methods.mul(anchorOffset, -currentScale));
				anchoredScaledPos.z = 0;
				if (!( transform.localPosition.Equals(((object) (anchoredScaledPos) )) )) {
					transform.localPosition = anchoredScaledPos;
				}
				
				// Once collapsed and nearly faded (alpha under 0.01), the beacon returns to its
				// campaign-only state.
				if (( ( this.m_expanded != true ) && ( alphaChange < 0.01 ) )) {
					this.beacon.SetActive(this.m_isCurrentCampaignPOI);
				}
				
			}
		}
		
		
		/// <summary>
		/// Reloads everything shown from the location entity. It resets both halves and the timer,
		/// checks the unlock requirements, then reads the first present component in the order
		/// raid, POI, PvP arena to choose the icon, button label, description and open state. A
		/// solo component, checked separately, drives the icon and the completion checkmark. The
		/// method ends by showing the matching half and repositioning. Any failing query returns
		/// its Error at that point, leaving the UI partly updated.
		/// </summary>
		public virtual global::model.Result updateData() {
			unchecked {
				global::model.system.WorldSystem _g = default(global::model.system.WorldSystem);
				if (( global::model.system.WorldSystem.m_instance == default(global::model.system.WorldSystem) )) {
					global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
				}
				
				_g = global::model.system.WorldSystem.m_instance;
				global::model.Result _g1 = _g.getWorldLocation(this.locationIID);
				global::model.Result result = _g1;
				global::model.entity.ModelEntity _g2 = default(global::model.entity.ModelEntity);
				switch (result.index) {
					case 0:
					{
						string desc = global::haxe.lang.Runtime.toString(result.@params[0]);
						return global::model.Result.Error(desc);
					}
				
					
					case 1:
					{
						global::model.entity.ModelEntity locationEntity = ((global::model.entity.ModelEntity) (result.@params[0]) );
						_g2 = locationEntity;
						break;
					}
				
				}
				
				global::model.entity.ModelEntity entity = _g2;
				System.Type _g3 = typeof(global::model.component.world.WorldLocationComponent);
				System.Type _g4 = _g3;
				global::model.component.world.WorldLocationComponent worldLoc = default(global::model.component.world.WorldLocationComponent);
				// Component lookup first tries the entity's type map and otherwise calls
				// getComponent_. The same pattern repeats for the solo, POI, raid and PvP
				// components.
				if (entity.m_componentTypeMap.exists(_g4)) {
					global::model.component.ModelComponent value = ((global::model.component.ModelComponent) (entity.m_componentTypeMap.@get(_g4).value) );
					worldLoc = ((global::model.component.world.WorldLocationComponent) (value) );
				}
				else {
					global::model.component.ModelComponent value1 = entity.getComponent_<global::model.component.world.WorldLocationComponent>(_g3);
					worldLoc = ((global::model.component.world.WorldLocationComponent) (value1) );
				}
				
				this.m_worldLocationCom = worldLoc;
				System.Type _g5 = typeof(global::model.component.poi.SoloPOIComponent);
				System.Type _g6 = _g5;
				global::model.component.poi.SoloPOIComponent soloCom = default(global::model.component.poi.SoloPOIComponent);
				if (entity.m_componentTypeMap.exists(_g6)) {
					global::model.component.ModelComponent value2 = ((global::model.component.ModelComponent) (entity.m_componentTypeMap.@get(_g6).value) );
					soloCom = ((global::model.component.poi.SoloPOIComponent) (value2) );
				}
				else {
					global::model.component.ModelComponent value3 = entity.getComponent_<global::model.component.poi.SoloPOIComponent>(_g5);
					soloCom = ((global::model.component.poi.SoloPOIComponent) (value3) );
				}
				
				System.Type _g7 = typeof(global::model.component.poi.POIComponent);
				System.Type _g8 = _g7;
				global::model.component.poi.POIComponent poiCom = default(global::model.component.poi.POIComponent);
				if (entity.m_componentTypeMap.exists(_g8)) {
					global::model.component.ModelComponent value4 = ((global::model.component.ModelComponent) (entity.m_componentTypeMap.@get(_g8).value) );
					poiCom = ((global::model.component.poi.POIComponent) (value4) );
				}
				else {
					global::model.component.ModelComponent value5 = entity.getComponent_<global::model.component.poi.POIComponent>(_g7);
					poiCom = ((global::model.component.poi.POIComponent) (value5) );
				}
				
				System.Type _g9 = typeof(global::model.component.poi.RaidPOIComponent);
				System.Type _g10 = _g9;
				global::model.component.poi.RaidPOIComponent raidCom = default(global::model.component.poi.RaidPOIComponent);
				if (entity.m_componentTypeMap.exists(_g10)) {
					global::model.component.ModelComponent value6 = ((global::model.component.ModelComponent) (entity.m_componentTypeMap.@get(_g10).value) );
					raidCom = ((global::model.component.poi.RaidPOIComponent) (value6) );
				}
				else {
					global::model.component.ModelComponent value7 = entity.getComponent_<global::model.component.poi.RaidPOIComponent>(_g9);
					raidCom = ((global::model.component.poi.RaidPOIComponent) (value7) );
				}
				
				System.Type _g11 = typeof(global::model.component.pvp.PVPArenaComponent);
				System.Type _g12 = _g11;
				global::model.component.pvp.PVPArenaComponent pvpArenaCom = default(global::model.component.pvp.PVPArenaComponent);
				if (entity.m_componentTypeMap.exists(_g12)) {
					global::model.component.ModelComponent value8 = ((global::model.component.ModelComponent) (entity.m_componentTypeMap.@get(_g12).value) );
					pvpArenaCom = ((global::model.component.pvp.PVPArenaComponent) (value8) );
				}
				else {
					global::model.component.ModelComponent value9 = entity.getComponent_<global::model.component.pvp.PVPArenaComponent>(_g11);
					pvpArenaCom = ((global::model.component.pvp.PVPArenaComponent) (value9) );
				}
				
				// Stays 0 if the faction is neither Human nor Zombie.
				int attackButtonText = 0;
				global::model.Faction faction = this.m_faction;
				switch (faction) {
					case global::model.Faction.Human:
					{
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result1 = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.LocaleComponent>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (result1.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent component = ((global::model.component.locale.LocaleComponent) (result1.@params[0]) );
									global::ngui.Locale.m_template = component;
									break;
								}
							
							}
							
						}
						
						attackButtonText = global::ngui.Locale.m_template.ftue_mission_attack_h;
						break;
					}
				
					
					case global::model.Faction.Zombie:
					{
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result2 = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.LocaleComponent>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (result2.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent component1 = ((global::model.component.locale.LocaleComponent) (result2.@params[0]) );
									global::ngui.Locale.m_template = component1;
									break;
								}
							
							}
							
						}
						
						attackButtonText = global::ngui.Locale.m_template.ftue_mission_attack_z;
						break;
					}
				
				}
				
				this.m_buttonEnabled.setLabel(attackButtonText, null);
				((global::UILabel) (global::utils.UnityUtils.findComponent<global::UILabel>(this.m_widgetEnabled, "POInameField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(this.m_worldLocationCom.name, default(global::haxe.root.Array));
				((global::UILabel) (global::utils.UnityUtils.findComponent<global::UILabel>(this.m_widgetDisabled, "POInameField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(this.m_worldLocationCom.name, default(global::haxe.root.Array));
				// Both halves are hidden here and only one is shown again at the end, once the
				// icon and state are known.
				this.m_widgetEnabled.SetActive(false);
				this.m_widgetDisabled.SetActive(false);
				global::model.system.RequirementCheck reqCheckResult = default(global::model.system.RequirementCheck);
				global::model.system.RequirementSystem _g13 = default(global::model.system.RequirementSystem);
				if (( global::model.system.RequirementSystem.m_instance == default(global::model.system.RequirementSystem) )) {
					global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
				}
				
				_g13 = global::model.system.RequirementSystem.m_instance;
				global::model.Result result3 = _g13.check(this.m_worldLocationCom.unlockRequirements);
				switch (result3.index) {
					case 0:
					{
						string desc3 = global::haxe.lang.Runtime.toString(result3.@params[0]);
						return global::model.Result.Error(desc3);
					}
				
					
					case 1:
					{
						reqCheckResult = ((global::model.system.RequirementCheck) (result3.@params[0]) );
						break;
					}
				
				}
				
				bool isUnlocked = false;
				// RequirementCheck index 0 means the requirements are met. Any other index counts
				// as locked.
				switch (reqCheckResult.index) {
					case 0:
					{
						isUnlocked = true;
						break;
					}
				
					
					default:
					{
						isUnlocked = false;
						break;
					}
				
				}
				
				// Each call starts from open; only POI state 0 below closes it.
				this.m_isPOIOpen = true;
				this.m_isUnlocked = isUnlocked;
				string descriptionText = null;
				string iconName = null;
				// Reinitialises the timer from the entity, so a reload restarts the timer display
				// from fresh state.
				this.m_locationTimer.init(entity);
				bool timerRunning = false;
				// The timer counts as running whether or not the widget is showing, so the
				// timer label and bar appear as soon as a hidden widget is shown.
				{
					ngui.LocationTimerState timerState = this.m_locationTimer.state;
					switch (timerState) {
						case global::ngui.LocationTimerState.TimerRunning:
						{
							timerRunning = true;
							break;
						}
					
						
						case global::ngui.LocationTimerState.NoTimer:
						case global::ngui.LocationTimerState.TimerEnded:
						{
							break;
						}
					
					}
					
				}
				
				this.m_timerRunning = timerRunning;
				this.m_timerLabel.gameObject.SetActive(timerRunning);
				this.m_progressBar.gameObject.SetActive(timerRunning);
				// Both buttons are re-enabled on every reload, undoing any earlier TimerEnded
				// disable.
				this.m_buttonEnabled.enable(true);
				this.m_enabledIconButton.enable(true);
				global::UnityEngine.GameObject checkmark = global::utils.UnityUtils.findGameObject(this.m_iconEnabled.gameObject, "checkmark");
				// Solo locations show a checkmark when the normal campaign is completed and either
				// the insane campaign is completed or this is not the player's current location.
				// For example, normal done, insane not done and current location equal to this
				// template leaves it hidden. The sprite turns orange when insane is completed.
				if (( soloCom != default(global::model.component.poi.SoloPOIComponent) )) {
					global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
					if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
						global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
					}
					
					// The player entity comes from the session service. A failure returns Error
					// before any icon is set.
					global::model.service.session.ISessionService sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<global::model.service.session.ISessionService>(typeof(global::model.service.session.ISessionService))) );
					global::model.Result result4 = sessionService.getPlayer();
					switch (result4.index) {
						case 0:
						{
							string desc4 = global::haxe.lang.Runtime.toString(result4.@params[0]);
							return global::model.Result.Error(desc4);
						}
					
						
						case 1:
						{
							player = ((global::model.entity.ModelEntity) (result4.@params[0]) );
							break;
						}
					
					}
					
					System.Type _g14 = typeof(global::model.component.player.PlayerProgressionStatsComponent);
					System.Type _g15 = _g14;
					global::model.component.player.PlayerProgressionStatsComponent progressionCom = default(global::model.component.player.PlayerProgressionStatsComponent);
					if (player.m_componentTypeMap.exists(_g15)) {
						global::model.component.ModelComponent value10 = ((global::model.component.ModelComponent) (player.m_componentTypeMap.@get(_g15).value) );
						progressionCom = ((global::model.component.player.PlayerProgressionStatsComponent) (value10) );
					}
					else {
						global::model.component.ModelComponent value11 = player.getComponent_<global::model.component.player.PlayerProgressionStatsComponent>(_g14);
						progressionCom = ((global::model.component.player.PlayerProgressionStatsComponent) (value11) );
					}
					
					bool completedNormal = false;
					global::model.Result result5 = progressionCom.isCompleted(this.locationTemplateID, global::model.SoloCampaignType.Normal);
					switch (result5.index) {
						case 0:
						{
							string desc5 = global::haxe.lang.Runtime.toString(result5.@params[0]);
							return global::model.Result.Error(desc5);
						}
					
						
						case 1:
						{
							completedNormal = global::haxe.lang.Runtime.toBool(result5.@params[0]);
							break;
						}
					
					}
					
					bool completedInsane = false;
					global::model.Result result6 = progressionCom.isCompleted(this.locationTemplateID, global::model.SoloCampaignType.Insane);
					switch (result6.index) {
						case 0:
						{
							string desc6 = global::haxe.lang.Runtime.toString(result6.@params[0]);
							return global::model.Result.Error(desc6);
						}
					
						
						case 1:
						{
							completedInsane = global::haxe.lang.Runtime.toBool(result6.@params[0]);
							break;
						}
					
					}
					
					string currentLocationID = progressionCom.getCurrentLocation();
					// An unlocked solo location uses the icon name its component supplies. A
					// locked one uses a fixed disabled sprite.
					if (isUnlocked) {
						global::model.Result result7 = soloCom.getIconName();
						switch (result7.index) {
							case 0:
							{
								string desc7 = global::haxe.lang.Runtime.toString(result7.@params[0]);
								return global::model.Result.Error(desc7);
							}
						
							
							case 1:
							{
								iconName = global::haxe.lang.Runtime.toString(result7.@params[0]);
								break;
							}
						
						}
						
					}
					else {
						iconName = "icon_missonSPGrind_disabled";
					}
					
					string checkmarkIcon = null;
					if (completedInsane) {
						checkmarkIcon = "icon_checkmark_orange";
					}
					else {
						checkmarkIcon = "icon_checkmark";
					}
					
					((global::UISprite) (global::utils.UnityUtils.findComponent<global::UISprite>(checkmark, "", typeof(global::UISprite))) ).spriteName = checkmarkIcon;
					checkmark.SetActive(( completedNormal && ( completedInsane || !( string.Equals(this.locationTemplateID, currentLocationID) ) ) ));
				}
				else {
					checkmark.SetActive(false);
				}
				
				// A failed reward query counts as no rewards rather than an error.
				global::haxe.lang.Null<bool> hasRewardsToCollect = new global::haxe.lang.Null<bool>(false, false);
				global::model.system.POISystem _g16 = default(global::model.system.POISystem);
				if (( global::model.system.POISystem.m_instance == default(global::model.system.POISystem) )) {
					global::model.system.POISystem.m_instance = new global::model.system.POISystem();
				}
				
				_g16 = global::model.system.POISystem.m_instance;
				global::model.Result result8 = _g16.hasRewardsToCollect(this.locationIID);
				switch (result8.index) {
					case 0:
					{
						hasRewardsToCollect = new global::haxe.lang.Null<bool>(false, false);
						break;
					}
				
					
					case 1:
					{
						bool rewards = global::haxe.lang.Runtime.toBool(result8.@params[0]);
						hasRewardsToCollect = new global::haxe.lang.Null<bool>(rewards, true);
						break;
					}
				
				}
				
				// Raid takes precedence over POI and PvP. Only the first present component type in
				// this chain decides icon and text.
				if (( raidCom != default(global::model.component.poi.RaidPOIComponent) )) {
					if (this.m_isUnlocked) {
						iconName = "icon_missonGuildEvent_up";
					}
					else {
						iconName = "icon_missonGuildEvent_disabled";
					}
					
					// With rewards waiting, the button reads "collect" and the collect text goes
					// to the reward label below.
					if (hasRewardsToCollect.value) {
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result9 = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.LocaleComponent>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (result9.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent component2 = ((global::model.component.locale.LocaleComponent) (result9.@params[0]) );
									global::ngui.Locale.m_template = component2;
									break;
								}
							
							}
							
						}
						
						this.m_buttonEnabled.setLabel(global::ngui.Locale.m_template.world_poi_collect_button, null);
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result10 = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.LocaleComponent>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (result10.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent component3 = ((global::model.component.locale.LocaleComponent) (result10.@params[0]) );
									global::ngui.Locale.m_template = component3;
									break;
								}
							
							}
							
						}
						
						descriptionText = global::utils.LocaleUtils.translate(global::ngui.Locale.m_template.world_poi_collect, default(global::haxe.root.Array));
					}
					
				}
				else if (( poiCom != default(global::model.component.poi.POIComponent) )) {
					// POI state index 2 is handled as claimed (icon by owning faction, view
					// button), 1 as open, and 0 as not yet open.
					switch (poiCom.state.index) {
						case 2:
						{
							// A POI in state 2 is treated as unlocked whatever the requirement
							// check said.
							this.m_isUnlocked = true;
							if (global::haxe.lang.Runtime.eq(poiCom.owningFaction.toDynamic(), ((object) (global::model.Faction.Human) ))) {
								iconName = "icon_missonControlSurvivors";
							}
							else {
								iconName = "icon_missonControlInfected";
							}
							
							if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
								global::model.Result result11 = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.LocaleComponent>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
								switch (result11.index) {
									case 1:
									{
										global::model.component.locale.LocaleComponent component4 = ((global::model.component.locale.LocaleComponent) (result11.@params[0]) );
										global::ngui.Locale.m_template = component4;
										break;
									}
								
								}
								
							}
							
							this.m_buttonEnabled.setLabel(global::ngui.Locale.m_template.world_poi_view_button, null);
							// The description offers collection when rewards wait, and viewing
							// results otherwise.
							if (hasRewardsToCollect.value) {
								if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
									global::model.Result result12 = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.LocaleComponent>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
									switch (result12.index) {
										case 1:
										{
											global::model.component.locale.LocaleComponent component5 = ((global::model.component.locale.LocaleComponent) (result12.@params[0]) );
											global::ngui.Locale.m_template = component5;
											break;
										}
									
									}
									
								}
								
								descriptionText = global::utils.LocaleUtils.translate(global::ngui.Locale.m_template.world_poi_collect, default(global::haxe.root.Array));
							}
							else {
								if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
									global::model.Result result13 = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.LocaleComponent>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
									switch (result13.index) {
										case 1:
										{
											global::model.component.locale.LocaleComponent component6 = ((global::model.component.locale.LocaleComponent) (result13.@params[0]) );
											global::ngui.Locale.m_template = component6;
											break;
										}
									
									}
									
								}
								
								descriptionText = global::utils.LocaleUtils.translate(global::ngui.Locale.m_template.poi_card_view_results, default(global::haxe.root.Array));
							}
							
							break;
						}
					
						
						case 1:
						{
							// This uses the requirement result, not m_isUnlocked, which here still
							// equals it.
							if (isUnlocked) {
								iconName = "icon_missionSPEvent_up";
							}
							else {
								iconName = "icon_missionSPEvent_disabled";
							}
							
							break;
						}
					
						
						case 0:
						{
							// A not-yet-open POI always shows the disabled icon and the localised
							// time until opening, and is marked closed. Being closed blocks the
							// expanded beacon and updateNewStatus.
							iconName = "icon_missionSPEvent_disabled";
							double timeTilOpen = 0;
							global::model.system.WorldSystem _g17 = default(global::model.system.WorldSystem);
							if (( global::model.system.WorldSystem.m_instance == default(global::model.system.WorldSystem) )) {
								global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
							}
							
							_g17 = global::model.system.WorldSystem.m_instance;
							global::model.Result result14 = _g17.getPOITimeTilOpen(this.locationIID);
							switch (result14.index) {
								case 0:
								{
									string desc14 = global::haxe.lang.Runtime.toString(result14.@params[0]);
									return global::model.Result.Error(desc14);
								}
							
								
								case 1:
								{
									timeTilOpen = global::haxe.lang.Runtime.toDouble(result14.@params[0]);
									break;
								}
							
							}
							
							if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
								global::model.Result result15 = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.LocaleComponent>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
								switch (result15.index) {
									case 1:
									{
										global::model.component.locale.LocaleComponent component7 = ((global::model.component.locale.LocaleComponent) (result15.@params[0]) );
										global::ngui.Locale.m_template = component7;
										break;
									}
								
								}
								
							}
							
							// The remaining time is passed as a TimeRemaining parameter to the
							// "not yet open" string.
							global::haxe.root.Array<object> timeParams = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.TimeRemaining(timeTilOpen, null, null)});
							descriptionText = global::utils.LocaleUtils.translate(global::ngui.Locale.m_template.world_poi_notyetopen, timeParams);
							this.m_isPOIOpen = false;
							break;
						}
					
					}
					
				}
				else if (( pvpArenaCom != default(global::model.component.pvp.PVPArenaComponent) )) {
					// PvP arenas use a fixed icon. Once the season is completed, they switch the
					// button to "view" and show the season-completed text.
					iconName = "icon_missonPVP";
					bool isCompleted = false;
					global::model.system.PVPSystem _g18 = default(global::model.system.PVPSystem);
					if (( global::model.system.PVPSystem.m_instance == default(global::model.system.PVPSystem) )) {
						global::model.system.PVPSystem.m_instance = new global::model.system.PVPSystem();
					}
					
					_g18 = global::model.system.PVPSystem.m_instance;
					global::model.Result result16 = _g18.hasCompletedSeason();
					switch (result16.index) {
						case 0:
						{
							string desc16 = global::haxe.lang.Runtime.toString(result16.@params[0]);
							return global::model.Result.Error(desc16);
						}
					
						
						case 1:
						{
							isCompleted = global::haxe.lang.Runtime.toBool(result16.@params[0]);
							break;
						}
					
					}
					
					if (isCompleted) {
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result17 = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.LocaleComponent>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (result17.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent component8 = ((global::model.component.locale.LocaleComponent) (result17.@params[0]) );
									global::ngui.Locale.m_template = component8;
									break;
								}
							
							}
							
						}
						
						this.m_buttonEnabled.setLabel(global::ngui.Locale.m_template.world_poi_view_button, null);
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result18 = global::model.entity.ModelEntity.getSingletonComponent<global::model.component.locale.LocaleComponent>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (result18.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent component9 = ((global::model.component.locale.LocaleComponent) (result18.@params[0]) );
									global::ngui.Locale.m_template = component9;
									break;
								}
							
							}
							
						}
						
						descriptionText = global::utils.LocaleUtils.translate(global::ngui.Locale.m_template.poi_widget_season_completed, default(global::haxe.root.Array));
					}
					
				}
				
				// All three icon sprites share one name. If no branch set iconName, it stays null.
				this.m_iconEnabled.spriteName = iconName;
				this.m_iconDisabled.spriteName = iconName;
				this.m_icon.spriteName = iconName;
				// Exactly one half is active, chosen by the final m_isUnlocked, which includes the
				// state-2 override.
				this.m_widgetEnabled.SetActive(this.m_isUnlocked);
				this.m_widgetDisabled.SetActive(( this.m_isUnlocked != true ));
				if (this.m_isUnlocked) {
					// The line anchor follows the visible half so that get_lineAnchor points at a
					// shown object.
					this.m_lineAnchor = global::utils.UnityUtils.findGameObject(this.m_widgetEnabled, "lineAnchor");
				}
				else {
					this.m_lineAnchor = global::utils.UnityUtils.findGameObject(this.m_widgetDisabled, "lineAnchor");
				}
				
				// Both labels get the same text. The description label shows when there is text
				// and no rewards; the reward label shows when there is text and rewards. With null
				// text, both are hidden.
				UILabel descriptionLabel = ((global::UILabel) (this.getComponentOfType<global::UILabel>("btn_POI_enabled/POIdescriptionField", typeof(global::UILabel))) );
				descriptionLabel.gameObject.SetActive(( !( string.Equals(descriptionText, default(string)) ) && !( hasRewardsToCollect.value ) ));
				descriptionLabel.text = descriptionText;
				UILabel rewardLabel = ((global::UILabel) (this.getComponentOfType<global::UILabel>("btn_POI_enabled/POIrewardField", typeof(global::UILabel))) );
				rewardLabel.gameObject.SetActive(( !( string.Equals(descriptionText, default(string)) ) && hasRewardsToCollect.value ));
				rewardLabel.text = descriptionText;
				// Repositions at once so that the refreshed widget does not wait for the next
				// frame.
				this.updatePosition();
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Blocks scale easing and new-reveal animations by setting m_playingAnimation. It then
		/// plays the completion sound in the UI resource domain and plays the widget's animation
		/// whose name ends in "_complete". The callback object receives this widget and __return.
		/// </summary>
		public virtual void playCampaignCompleteAnim(global::haxe.lang.Function __return) {
			unchecked {
				this.m_playingAnimation = true;
				global::utils.ResourceDomain _g = this.getUIDomain();
				global::utils.ResourceDomain soundDomain = _g;
				global::sound.SoundManager _g1 = default(global::sound.SoundManager);
				if (( global::sound.SoundManager.m_instance == default(global::sound.SoundManager) )) {
					global::sound.SoundManager.m_instance = new global::sound.SoundManager();
				}
				
				_g1 = global::sound.SoundManager.m_instance;
				string _g2 = "sound_ui_solo_city_complete";
				_g1.playSound(null, ((string) (_g2) ), default(global::haxe.lang.Null<double>), ((global::utils.ResourceDomain) (soundDomain) ));
				global::UnityEngine.GameObject _g3 = this.gameObject;
				string _g4 = "_complete";
				global::ngui.UIAnimation anim = global::ngui.UIAnimation.findAndCreateMatchingAnim(_g3, global::ngui.AnimNameMatcher.EndsWith(_g4));
				anim.play(default(global::haxe.lang.Null<double>), new global::ngui.POIWidget_playCampaignCompleteAnim_483__Fun(this, __return));
			}
		}
		
		
		/// <summary>
		/// Calls the click handler with locationIID unless the click comes from the large button
		/// while the widget is expanded. After a successful call, it looks up the location entity
		/// again and dispatches a client-only SelectPOIFunnelTracker event. Without a handler, or
		/// for a suppressed click, it only returns Success.
		/// </summary>
		public virtual global::model.Result onClick(bool largeButton) {
			unchecked {
				if (( this.m_clickHandler != default(global::haxe.lang.Function) )) {
					// Clicks are suppressed only when m_expanded and largeButton are both true.
					// Every other combination goes through.
					if (( !( this.m_expanded ) || !( largeButton ) )) {
						global::model.Result result = ((global::model.Result) (this.m_clickHandler.__hx_invoke1_o(0.0, this.locationIID)) );
						switch (result.index) {
							case 0:
							{
								string desc = global::haxe.lang.Runtime.toString(result.@params[0]);
								return global::model.Result.Error(desc);
							}
						
							
							case 1:
							{
								break;
							}
						
						}
						
						global::model.entity.ModelEntity locationEntity = default(global::model.entity.ModelEntity);
						if (( global::model.system.WorldSystem.m_instance == default(global::model.system.WorldSystem) )) {
							global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
						}
						
						global::model.system.WorldSystem _g6 = global::model.system.WorldSystem.m_instance;
						global::model.Result result1 = _g6.getWorldLocation(this.locationIID);
						switch (result1.index) {
							case 0:
							{
								string desc1 = global::haxe.lang.Runtime.toString(result1.@params[0]);
								return global::model.Result.Error(desc1);
							}
						
							
							case 1:
							{
								locationEntity = ((global::model.entity.ModelEntity) (result1.@params[0]) );
								break;
							}
						
						}
						
						global::model.service.tracking.SelectPOIFunnelTracker tracker = new global::model.service.tracking.SelectPOIFunnelTracker(locationEntity, false);
						tracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
					}
					
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Applies alpha to the UIWidget on both halves, and to the light intensity if a light
		/// exists. The light's GameObject is active only above 0.01: for example, 0.005 turns it
		/// off and 0.3 keeps it on.
		/// </summary>
		public virtual void updateAlpha(double alpha) {
			unchecked {
				float _g = ((float) (alpha) );
				((global::UIRect) (((global::UIWidget) (global::hugs.GameObjectMethods.getTypedComponent<global::UIWidget>(this.m_widgetEnabled, typeof(global::UIWidget))) )) ).alpha = _g;
				float _g1 = ((float) (alpha) );
				((global::UIRect) (((global::UIWidget) (global::hugs.GameObjectMethods.getTypedComponent<global::UIWidget>(this.m_widgetDisabled, typeof(global::UIWidget))) )) ).alpha = _g1;
				if (( this.m_light != default(global::UnityEngine.Light) )) {
					float _g2 = ((float) (alpha) );
					this.m_light.intensity = _g2;
					UnityEngine.GameObject go = this.m_light.gameObject;
					if (( ( (double) (alpha) ) > 0.01 )) {
						((global::UnityEngine.GameObject) (go) ).SetActive(true);
					}
					else {
						((global::UnityEngine.GameObject) (go) ).SetActive(false);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Handles the "new" and "revealed" player flags for this location. It runs only when the
		/// location is unlocked, the panel alpha is above 0, the location component is loaded and
		/// the POI is open; otherwise it just returns Success. A flag read error returns Error
		/// before the label is updated.
		/// </summary>
		public virtual global::model.Result updateNewStatus() {
			unchecked {
				if (( ( ( this.m_isUnlocked && ( ((global::UIRect) (this.m_panel) ).alpha > 0 ) ) && ( this.m_worldLocationCom != default(global::model.component.world.WorldLocationComponent) ) ) && this.m_isPOIOpen )) {
					bool isNew = false;
					global::model.component.world.WorldLocationComponent _g = this.m_worldLocationCom;
					global::model.entity.ModelEntity _g1 = ((global::model.entity.ModelEntity) (((global::model.component.world.WorldLocationComponent) (_g) ).entity) );
					string _g2 = ((string) (((global::model.entity.ModelEntity) (_g1) ).templateID) );
					// Flag names are built from the template id of the cached location component's
					// entity, not from locationTemplateID.
					string newFlagName = global::model.component.player.PlayerFlags.getNewPOIFlag(_g2);
					global::model.system.PlayerSystem _g3 = default(global::model.system.PlayerSystem);
					if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
						global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
					}
					
					_g3 = global::model.system.PlayerSystem.m_instance;
					string _g4 = newFlagName;
					global::model.Result _g5 = _g3.getFlag(_g4);
					global::model.Result result = _g5;
					switch (result.index) {
						case 0:
						{
							string desc = global::haxe.lang.Runtime.toString(result.@params[0]);
							global::model.Result _g6 = global::model.Result.Error(desc);
							return _g6;
						}
					
						
						case 1:
						{
							bool _g6 = global::haxe.lang.Runtime.toBool(result.@params[0]);
							bool result1 = _g6;
							isNew = result1;
							break;
						}
					
					}
					
					global::model.component.world.WorldLocationComponent _g7 = this.m_worldLocationCom;
					global::model.entity.ModelEntity _g8 = ((global::model.entity.ModelEntity) (((global::model.component.world.WorldLocationComponent) (_g7) ).entity) );
					string _g9 = ((string) (((global::model.entity.ModelEntity) (_g8) ).templateID) );
					string revealedFlagName = global::model.component.player.PlayerFlags.getPOIRevealedFlag(_g9);
					bool isRevealed = false;
					global::model.system.PlayerSystem _g10 = default(global::model.system.PlayerSystem);
					if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
						global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
					}
					
					_g10 = global::model.system.PlayerSystem.m_instance;
					global::model.Result _g11 = _g10.getFlag(revealedFlagName);
					global::model.Result result2 = _g11;
					switch (result2.index) {
						case 0:
						{
							string desc1 = global::haxe.lang.Runtime.toString(result2.@params[0]);
							global::model.Result _g12 = global::model.Result.Error(desc1);
							return _g12;
						}
					
						
						case 1:
						{
							bool _g12 = global::haxe.lang.Runtime.toBool(result2.@params[0]);
							bool result3 = _g12;
							isRevealed = result3;
							break;
						}
					
					}
					
					// A reveal needs: no animation playing, the new flag not true, still unlocked,
					// the revealed flag not set, not destroyed, and a live GameObject.
					bool _g13;
					if (( this.m_playingAnimation != true )) {
						bool _g14 = isNew;
						bool _g15 = ( _g14 != true );
						_g13 = ( _g15 && this.m_isUnlocked );
					}
					else {
						_g13 = false;
					}
					
					bool _g16;
					if (_g13) {
						bool _g17 = ( isRevealed != true );
						bool _g18 = ( this.m_destroyed != true );
						bool _g19;
						if (( _g17 && _g18 )) {
							UnityEngine.GameObject _g20 = this.gameObject;
							bool _g21 = ( _g20 != default(global::UnityEngine.GameObject) );
							_g19 = _g21;
						}
						else {
							_g19 = false;
						}
						
						_g16 = _g19;
					}
					else {
						_g16 = false;
					}
					
					if (_g16) {
						// Marks the animation as playing and plays "poi_new" with a callback built
						// on this widget. The revealed flag is then set, so the reveal plays once
						// per location.
						this.m_playingAnimation = true;
						global::UnityEngine.GameObject _g22 = this.gameObject;
						global::ngui.UIAnimation anim = global::ngui.UIAnimation.findAndCreateAnim(_g22, "poi_new");
						anim.play(default(global::haxe.lang.Null<double>), new global::ngui.POIWidget_updateNewStatus_522__Fun(this));
						global::model.system.PlayerSystem _g27 = default(global::model.system.PlayerSystem);
						if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
							global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
						}
						
						_g27 = global::model.system.PlayerSystem.m_instance;
						_g27.setFlag(revealedFlagName, true);
					}
					
					UILabel _g29 = ((global::UILabel) (this.getComponentOfType<global::UILabel>("btn_POI_enabled/newField", typeof(global::UILabel))) );
					bool _g30 = isNew;
					// The newField label is shown exactly when the new-POI flag reads false.
					_g29.gameObject.SetActive(( _g30 != true ));
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Only player event index 2 is handled. Its first parameter is a flag name, and when it
		/// equals this location's new-POI flag, updateNewStatus runs again. All other events are
		/// ignored.
		/// </summary>
		public virtual void onPlayerEvent(global::model.system.@event.PlayerEvent @event) {
			unchecked {
				int _g = @event.index;
				switch (_g) {
					case 2:
					{
						string flagName = global::haxe.lang.Runtime.toString(@event.@params[0]);
						string _g1 = flagName;
						global::model.component.world.WorldLocationComponent _g2 = this.m_worldLocationCom;
						global::model.entity.ModelEntity _g3 = ((global::model.entity.ModelEntity) (((global::model.component.world.WorldLocationComponent) (_g2) ).entity) );
						string _g4 = ((string) (((global::model.entity.ModelEntity) (_g3) ).templateID) );
						string _g5 = global::model.component.player.PlayerFlags.getNewPOIFlag(_g4);
						bool _g6 = string.Equals(_g1, _g5);
						if (_g6) {
							this.updateNewStatus();
						}
						
						break;
					}
				
					default:
					{
						break;
					}
				
				}
				
			}
		}
		
		
		/// <summary>
		/// Destroys the bond and clears the field, so repeated calls, as from setup and onDestroy,
		/// do nothing after the first.
		/// </summary>
		public virtual void destroyPlayerEventBond() {
			unchecked {
				if (( this.m_bondPlayerEvent != default(global::hsl.Bond) )) {
					hsl.Bond _g = ((global::hsl.Bond) (this.m_bondPlayerEvent) );
					_g.destroy();
					hsl.Bond _g1 = default(global::hsl.Bond);
					this.m_bondPlayerEvent = _g1;
				}
				
			}
		}
		
		
		/// <summary>
		/// Asks the current MetaGameMode's activity-feed view model for a message about this
		/// template. If it returns null, nothing is shown. Otherwise the label gets the text and
		/// plays an animation chosen by state: collapsed, expanded and unlocked, or expanded and
		/// locked.
		/// </summary>
		public virtual global::model.Result addActivity() {
			unchecked {
				System.Type _g = typeof(global::controller.gamemode.MetaGameMode);
				global::controller.gamemode.GameModeController _g1 = default(global::controller.gamemode.GameModeController);
				if (( global::controller.gamemode.GameModeController.s_instance == default(global::controller.gamemode.GameModeController) )) {
					global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
				}
				
				_g1 = global::controller.gamemode.GameModeController.s_instance;
				// Assumes a MetaGameMode is the current mode; the result is cast directly.
				global::controller.gamemode.MetaGameMode metaGameMode = ((global::controller.gamemode.MetaGameMode) (_g1.getCurrentModeOfType<object>(_g)) );
				global::model.activity.IActivityFeedMessageData activityMessageData = metaGameMode.activityFeedViewModel.getActivityMessage(this.locationTemplateID);
				if (( activityMessageData != default(global::model.activity.IActivityFeedMessageData) )) {
					UILabel _g2 = this.m_activityFeedLabel;
					((global::UILabel) (_g2) ).text = activityMessageData.getMessage();
					string animName = default(string);
					if (!( this.m_expanded )) {
						animName = "activity_feed_message";
					}
					else if (this.m_isUnlocked) {
						animName = "activity_feed_message_active";
					}
					else {
						animName = "activity_feed_message_disabled";
					}
					
					UILabel _g7 = this.m_activityFeedLabel;
					UnityEngine.GameObject _g8 = ((global::UnityEngine.GameObject) (((global::UILabel) (_g7) ).gameObject) );
					global::ngui.UIAnimation animation = global::ngui.UIAnimation.findAndCreateAnim(_g8, animName);
					// The animation's completion callback is a closure over the static
					// ErrorGameMode.onResult.
					haxe.lang.Function _g16 = new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
					animation.play(default(global::haxe.lang.Null<double>), _g16);
					UILabel _g18 = this.m_activityFeedLabel;
					UnityEngine.GameObject _g19 = ((global::UnityEngine.GameObject) (((global::UILabel) (_g18) ).gameObject) );
					// The label is activated after play has started. updateShowing hides it again
					// when the widget hides.
					_g19.SetActive(true);
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Reflection setter for the three double fields, keyed by precomputed name hash. Unknown
		/// hashes fall through to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1827495358:
					{
						double _g = ((double) (value) );
						this.m_timeToNextActivityEvent = _g;
						return value;
					}
				
					case 681180054:
					{
						double _g1 = ((double) (value) );
						this.m_lastAlpha = _g1;
						return value;
					}
				
					case 1245127320:
					{
						double _g2 = ((double) (value) );
						this.m_maxScale = _g2;
						return value;
					}
				
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
				
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflection setter keyed by name hash. Each case converts the value to the field's type;
		/// bools and doubles go through the runtime converters. Unknown hashes go to the base
		/// class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1827495358:
					{
						double _g = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						this.m_timeToNextActivityEvent = _g;
						return value;
					}
				
					case 107777621:
					{
						global::UILabel _g1 = ((global::UILabel) (value) );
						this.m_activityFeedLabel = _g1;
						return value;
					}
				
					case 1225590179:
					{
						bool _g2 = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						this.m_forceHidden = _g2;
						return value;
					}
				
					case 2117797556:
					{
						global::haxe.lang.Function _g3 = ((global::haxe.lang.Function) (value) );
						this.m_clickHandler = _g3;
						return value;
					}
				
					case 1241318664:
					{
						bool _g4 = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						this.m_playingAnimation = _g4;
						return value;
					}
				
					case 629631044:
					{
						global::UnityEngine.Light _g5 = ((global::UnityEngine.Light) (value) );
						this.m_light = _g5;
						return value;
					}
				
					case 844471178:
					{
						// Faction values arrive boxed as int and are cast back to the enum.
						global::model.Faction _g6 = ((global::model.Faction) (((int) (value) )) );
						this.m_faction = _g6;
						return value;
					}
				
					case 645709668:
					{
						global::hsl.Bond _g7 = ((global::hsl.Bond) (value) );
						this.m_bondPlayerEvent = _g7;
						return value;
					}
				
					case 1376803628:
					{
						global::model.component.world.WorldLocationComponent _g8 = ((global::model.component.world.WorldLocationComponent) (value) );
						this.m_worldLocationCom = _g8;
						return value;
					}
				
					case 1352660861:
					{
						bool _g9 = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						this.m_isCurrentCampaignPOI = _g9;
						return value;
					}
				
					case 689573481:
					{
						global::UnityEngine.GameObject _g10 = ((global::UnityEngine.GameObject) (value) );
						this.m_currentCampaignFX = _g10;
						return value;
					}
				
					case 1121320574:
					{
						global::UnityEngine.Vector3 _g11 = ((global::UnityEngine.Vector3) (value) );
						this.m_largeAnchor = _g11;
						return value;
					}
				
					case 192089226:
					{
						global::UnityEngine.Vector3 _g12 = ((global::UnityEngine.Vector3) (value) );
						this.m_smallAnchor = _g12;
						return value;
					}
				
					case 184448666:
					{
						global::ngui.Button _g13 = ((global::ngui.Button) (value) );
						this.m_enabledIconButton = _g13;
						return value;
					}
				
					case 1241825821:
					{
						global::ngui.Button _g14 = ((global::ngui.Button) (value) );
						this.m_buttonEnabled = _g14;
						return value;
					}
				
					case 681180054:
					{
						double _g15 = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						this.m_lastAlpha = _g15;
						return value;
					}
				
					case 555356811:
					{
						bool _g16 = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						this.m_expanded = _g16;
						return value;
					}
				
					case 1245127320:
					{
						double _g17 = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						this.m_maxScale = _g17;
						return value;
					}
				
					case 667467775:
					{
						bool _g18 = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						this.m_isUnlocked = _g18;
						return value;
					}
				
					case 1119330840:
					{
						bool _g19 = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						this.m_isPOIOpen = _g19;
						return value;
					}
				
					case 437045740:
					{
						bool _g20 = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						this.m_isExpandedPOIBeaconShowing = _g20;
						return value;
					}
				
					case 973690793:
					{
						bool _g21 = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						this.m_isShowing = _g21;
						return value;
					}
				
					case 352395033:
					{
						global::UnityEngine.Camera _g22 = ((global::UnityEngine.Camera) (value) );
						this.m_beaconCam = _g22;
						return value;
					}
				
					case 532403481:
					{
						global::UnityEngine.Camera _g23 = ((global::UnityEngine.Camera) (value) );
						this.m_widgetCam = _g23;
						return value;
					}
				
					case 29872293:
					{
						global::UnityEngine.GameObject _g24 = ((global::UnityEngine.GameObject) (value) );
						this.m_hud = _g24;
						return value;
					}
				
					case 47965406:
					{
						global::UnityEngine.Transform _g25 = ((global::UnityEngine.Transform) (value) );
						this.m_widgetHandle = _g25;
						return value;
					}
				
					case 911710988:
					{
						bool _g26 = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						this.m_timerRunning = _g26;
						return value;
					}
				
					case 7149246:
					{
						global::ngui.LocationTimer _g27 = ((global::ngui.LocationTimer) (value) );
						this.m_locationTimer = _g27;
						return value;
					}
				
					case 2136267284:
					{
						global::UISlider _g28 = ((global::UISlider) (value) );
						this.m_progressBar = _g28;
						return value;
					}
				
					case 1372319169:
					{
						global::UILabel _g29 = ((global::UILabel) (value) );
						this.m_timerLabel = _g29;
						return value;
					}
				
					case 1836947559:
					{
						global::UISprite _g30 = ((global::UISprite) (value) );
						this.m_iconDisabled = _g30;
						return value;
					}
				
					case 652293110:
					{
						global::UISprite _g31 = ((global::UISprite) (value) );
						this.m_iconEnabled = _g31;
						return value;
					}
				
					case 229267403:
					{
						global::UISprite _g32 = ((global::UISprite) (value) );
						this.m_icon = _g32;
						return value;
					}
				
					case 69590066:
					{
						global::UnityEngine.GameObject _g33 = ((global::UnityEngine.GameObject) (value) );
						this.m_widgetDisabled = _g33;
						return value;
					}
				
					case 904376971:
					{
						global::UnityEngine.GameObject _g34 = ((global::UnityEngine.GameObject) (value) );
						this.m_widgetEnabled = _g34;
						return value;
					}
				
					case 1843221106:
					{
						global::UIPanel _g35 = ((global::UIPanel) (value) );
						this.m_panel = _g35;
						return value;
					}
				
					case 103067483:
					{
						global::UnityEngine.GameObject _g36 = ((global::UnityEngine.GameObject) (value) );
						this.m_lineAnchor = _g36;
						return value;
					}
				
					case 383460804:
					{
						global::UnityEngine.GameObject _g37 = ((global::UnityEngine.GameObject) (value) );
						this.beacon = _g37;
						return value;
					}
				
					case 53626191:
					{
						string _g38 = global::haxe.lang.Runtime.toString(value);
						this.locationIID = _g38;
						return value;
					}
				
					case 1809273130:
					{
						string _g39 = global::haxe.lang.Runtime.toString(value);
						this.locationTemplateID = _g39;
						return value;
					}
				
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
				
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflection getter keyed by name hash. Method hashes return a new bound closure on each
		/// call, and field hashes return the field's current value. Anything else is deferred to
		/// the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 386819344:
					{
						global::haxe.lang.Function _g = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "addActivity", 386819344)) );
						return _g;
					}
				
					case 1784942850:
					{
						global::haxe.lang.Function _g1 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "destroyPlayerEventBond", 1784942850)) );
						return _g1;
					}
				
					case 1603111450:
					{
						global::haxe.lang.Function _g2 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onPlayerEvent", 1603111450)) );
						return _g2;
					}
				
					case 322405481:
					{
						global::haxe.lang.Function _g3 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "updateNewStatus", 322405481)) );
						return _g3;
					}
				
					case 120524949:
					{
						global::haxe.lang.Function _g4 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "updateAlpha", 120524949)) );
						return _g4;
					}
				
					case 1587288745:
					{
						global::haxe.lang.Function _g5 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onClick", 1587288745)) );
						return _g5;
					}
				
					case 2121112238:
					{
						global::haxe.lang.Function _g6 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "playCampaignCompleteAnim", 2121112238)) );
						return _g6;
					}
				
					case 2065187027:
					{
						global::haxe.lang.Function _g7 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "updateData", 2065187027)) );
						return _g7;
					}
				
					case 2397138:
					{
						global::haxe.lang.Function _g8 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "updatePosition", 2397138)) );
						return _g8;
					}
				
					case 1722973320:
					{
						global::haxe.lang.Function _g9 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onUpdate", 1722973320)) );
						return _g9;
					}
				
					case 693689900:
					{
						global::haxe.lang.Function _g10 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "updateExpandedPOIBeacon", 693689900)) );
						return _g10;
					}
				
					case 1193482492:
					{
						global::haxe.lang.Function _g11 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "updateShowing", 1193482492)) );
						return _g11;
					}
				
					case 2083579291:
					{
						global::haxe.lang.Function _g12 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onDestroy", 2083579291)) );
						return _g12;
					}
				
					case 1472996147:
					{
						global::haxe.lang.Function _g13 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setForceHidden", 1472996147)) );
						return _g13;
					}
				
					case 874250336:
					{
						global::haxe.lang.Function _g14 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setAsActiveCampaignPOI", 874250336)) );
						return _g14;
					}
				
					case 1008146856:
					{
						global::haxe.lang.Function _g15 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "initFromPrototype", 1008146856)) );
						return _g15;
					}
				
					case 2049945213:
					{
						global::haxe.lang.Function _g16 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setup", 2049945213)) );
						return _g16;
					}
				
					case 23229837:
					{
						global::haxe.lang.Function _g17 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getResourceDependencies", 23229837)) );
						return _g17;
					}
				
					case 722386386:
					{
						global::haxe.lang.Function _g18 = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "get_lineAnchor", 722386386)) );
						return _g18;
					}
				
					case 1827495358:
					{
						double _g19 = ((double) (this.m_timeToNextActivityEvent) );
						return _g19;
					}
				
					case 107777621:
					{
						UILabel _g20 = ((global::UILabel) (this.m_activityFeedLabel) );
						return _g20;
					}
				
					case 1225590179:
					{
						bool _g21 = ((bool) (this.m_forceHidden) );
						return _g21;
					}
				
					case 2117797556:
					{
						global::haxe.lang.Function _g22 = ((global::haxe.lang.Function) (this.m_clickHandler) );
						return _g22;
					}
				
					case 1241318664:
					{
						bool _g23 = ((bool) (this.m_playingAnimation) );
						return _g23;
					}
				
					case 629631044:
					{
						UnityEngine.Light _g24 = ((global::UnityEngine.Light) (this.m_light) );
						return _g24;
					}
				
					case 844471178:
					{
						global::model.Faction _g25 = ((global::model.Faction) (((int) (this.m_faction) )) );
						return _g25;
					}
				
					case 645709668:
					{
						global::hsl.Bond _g26 = ((global::hsl.Bond) (this.m_bondPlayerEvent) );
						return _g26;
					}
				
					case 1376803628:
					{
						global::model.component.world.WorldLocationComponent _g27 = ((global::model.component.world.WorldLocationComponent) (this.m_worldLocationCom) );
						return _g27;
					}
				
					case 1352660861:
					{
						bool _g28 = ((bool) (this.m_isCurrentCampaignPOI) );
						return _g28;
					}
				
					case 689573481:
					{
						UnityEngine.GameObject _g29 = ((global::UnityEngine.GameObject) (this.m_currentCampaignFX) );
						return _g29;
					}
				
					case 1121320574:
					{
						UnityEngine.Vector3 _g30 = ((global::UnityEngine.Vector3) (this.m_largeAnchor) );
						return _g30;
					}
				
					case 192089226:
					{
						UnityEngine.Vector3 _g31 = ((global::UnityEngine.Vector3) (this.m_smallAnchor) );
						return _g31;
					}
				
					case 184448666:
					{
						global::ngui.Button _g32 = ((global::ngui.Button) (this.m_enabledIconButton) );
						return _g32;
					}
				
					case 1241825821:
					{
						global::ngui.Button _g33 = ((global::ngui.Button) (this.m_buttonEnabled) );
						return _g33;
					}
				
					case 681180054:
					{
						double _g34 = ((double) (this.m_lastAlpha) );
						return _g34;
					}
				
					case 555356811:
					{
						bool _g35 = ((bool) (this.m_expanded) );
						return _g35;
					}
				
					case 1245127320:
					{
						double _g36 = ((double) (this.m_maxScale) );
						return _g36;
					}
				
					case 667467775:
					{
						bool _g37 = ((bool) (this.m_isUnlocked) );
						return _g37;
					}
				
					case 1119330840:
					{
						bool _g38 = ((bool) (this.m_isPOIOpen) );
						return _g38;
					}
				
					case 437045740:
					{
						bool _g39 = ((bool) (this.m_isExpandedPOIBeaconShowing) );
						return _g39;
					}
				
					case 973690793:
					{
						bool _g40 = ((bool) (this.m_isShowing) );
						return _g40;
					}
				
					case 352395033:
					{
						global::UnityEngine.Camera _g41 = ((global::UnityEngine.Camera) (this.m_beaconCam) );
						return _g41;
					}
				
					case 532403481:
					{
						global::UnityEngine.Camera _g42 = ((global::UnityEngine.Camera) (this.m_widgetCam) );
						return _g42;
					}
				
					case 29872293:
					{
						global::UnityEngine.GameObject _g43 = ((global::UnityEngine.GameObject) (this.m_hud) );
						return _g43;
					}
				
					case 47965406:
					{
						global::UnityEngine.Transform _g44 = ((global::UnityEngine.Transform) (this.m_widgetHandle) );
						return _g44;
					}
				
					case 911710988:
					{
						bool _g45 = ((bool) (this.m_timerRunning) );
						return _g45;
					}
				
					case 7149246:
					{
						global::ngui.LocationTimer _g46 = ((global::ngui.LocationTimer) (this.m_locationTimer) );
						return _g46;
					}
				
					case 2136267284:
					{
						global::UISlider _g47 = ((global::UISlider) (this.m_progressBar) );
						return _g47;
					}
				
					case 1372319169:
					{
						UILabel _g48 = ((global::UILabel) (this.m_timerLabel) );
						return _g48;
					}
				
					case 1836947559:
					{
						UISprite _g49 = ((global::UISprite) (this.m_iconDisabled) );
						return _g49;
					}
				
					case 652293110:
					{
						UISprite _g50 = ((global::UISprite) (this.m_iconEnabled) );
						return _g50;
					}
				
					case 229267403:
					{
						UISprite _g51 = ((global::UISprite) (this.m_icon) );
						return _g51;
					}
				
					case 69590066:
					{
						UnityEngine.GameObject _g52 = ((global::UnityEngine.GameObject) (this.m_widgetDisabled) );
						return _g52;
					}
				
					case 904376971:
					{
						UnityEngine.GameObject _g53 = ((global::UnityEngine.GameObject) (this.m_widgetEnabled) );
						return _g53;
					}
				
					case 1843221106:
					{
						UIPanel _g54 = ((global::UIPanel) (this.m_panel) );
						return _g54;
					}
				
					case 103067483:
					{
						UnityEngine.GameObject _g55 = ((global::UnityEngine.GameObject) (this.m_lineAnchor) );
						return _g55;
					}
				
					case 383460804:
					{
						UnityEngine.GameObject _g56 = ((global::UnityEngine.GameObject) (this.beacon) );
						return _g56;
					}
				
					case 53626191:
					{
						string _g57 = ((string) (this.locationIID) );
						return _g57;
					}
				
					case 1809273130:
					{
						string _g58 = ((string) (this.locationTemplateID) );
						return _g58;
					}
				
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
				
				}
				
			}
		}
		
		
		/// <summary>
		/// Double-typed reflection getter for the same three fields as __hx_setField_f.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1827495358:
					{
						double _g = ((double) (this.m_timeToNextActivityEvent) );
						return _g;
					}
				
					case 681180054:
					{
						double _g1 = ((double) (this.m_lastAlpha) );
						return _g1;
					}
				
					case 1245127320:
					{
						double _g2 = ((double) (this.m_maxScale) );
						return _g2;
					}
				
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
				
				}
				
			}
		}
		
		
		/// <summary>
		/// Invokes a method by name hash with a dynamic argument array, converting each argument to
		/// the parameter type. The hashes for getResourceDependencies, onUpdate and onDestroy go
		/// through slowCallField instead.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 23229837:
					case 1722973320:
					case 2083579291:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
				
					case 386819344:
					{
						object _g = ((object) (this.addActivity()) );
						return _g;
					}
				
					case 1784942850:
					{
						this.destroyPlayerEventBond();
						break;
					}
				
					case 1603111450:
					{
						this.onPlayerEvent(((global::model.system.@event.PlayerEvent) (dynargs[0]) ));
						break;
					}
				
					case 322405481:
					{
						object _g1 = ((object) (this.updateNewStatus()) );
						return _g1;
					}
				
					case 120524949:
					{
						this.updateAlpha(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						break;
					}
				
					case 1587288745:
					{
						object _g2 = ((object) (this.onClick(((bool) (global::haxe.lang.Runtime.toBool(dynargs[0])) ))) );
						return _g2;
					}
				
					case 2121112238:
					{
						this.playCampaignCompleteAnim(((global::haxe.lang.Function) (dynargs[0]) ));
						break;
					}
				
					case 2065187027:
					{
						object _g3 = ((object) (this.updateData()) );
						return _g3;
					}
				
					case 2397138:
					{
						this.updatePosition();
						break;
					}
				
					case 693689900:
					{
						this.updateExpandedPOIBeacon();
						break;
					}
				
					case 1193482492:
					{
						this.updateShowing();
						break;
					}
				
					case 1472996147:
					{
						this.setForceHidden(((bool) (global::haxe.lang.Runtime.toBool(dynargs[0])) ));
						break;
					}
				
					case 874250336:
					{
						this.setAsActiveCampaignPOI();
						break;
					}
				
					case 1008146856:
					{
						this.initFromPrototype(((global::UnityEngine.GameObject) (dynargs[0]) ), ((string) (global::haxe.lang.Runtime.toString(dynargs[1])) ), ((global::UnityEngine.GameObject) (dynargs[2]) ));
						break;
					}
				
					case 2049945213:
					{
						object _g4 = ((object) (this.setup(((global::UnityEngine.GameObject) (dynargs[0]) ), ((global::model.entity.ModelEntity) (dynargs[1]) ), ((global::UnityEngine.GameObject) (dynargs[2]) ))) );
						return _g4;
					}
				
					case 722386386:
					{
						object _g5 = ((object) (this.get_lineAnchor()) );
						return _g5;
					}
				
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
				
				}
				
				// Void methods break out of the switch and return null here.
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names, then lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("m_timeToNextActivityEvent");
				baseArr.push("m_activityFeedLabel");
				baseArr.push("m_forceHidden");
				baseArr.push("m_clickHandler");
				baseArr.push("m_playingAnimation");
				baseArr.push("m_light");
				baseArr.push("m_faction");
				baseArr.push("m_bondPlayerEvent");
				baseArr.push("m_worldLocationCom");
				baseArr.push("m_isCurrentCampaignPOI");
				baseArr.push("m_currentCampaignFX");
				baseArr.push("m_largeAnchor");
				baseArr.push("m_smallAnchor");
				baseArr.push("m_enabledIconButton");
				baseArr.push("m_buttonEnabled");
				baseArr.push("m_lastAlpha");
				baseArr.push("m_expanded");
				baseArr.push("m_maxScale");
				baseArr.push("m_isUnlocked");
				baseArr.push("m_isPOIOpen");
				baseArr.push("m_isExpandedPOIBeaconShowing");
				baseArr.push("m_isShowing");
				baseArr.push("m_beaconCam");
				baseArr.push("m_widgetCam");
				baseArr.push("m_hud");
				baseArr.push("m_widgetHandle");
				baseArr.push("m_timerRunning");
				baseArr.push("m_locationTimer");
				baseArr.push("m_progressBar");
				baseArr.push("m_timerLabel");
				baseArr.push("m_iconDisabled");
				baseArr.push("m_iconEnabled");
				baseArr.push("m_icon");
				baseArr.push("m_widgetDisabled");
				baseArr.push("m_widgetEnabled");
				baseArr.push("m_panel");
				baseArr.push("m_lineAnchor");
				baseArr.push("beacon");
				baseArr.push("locationIID");
				baseArr.push("locationTemplateID");
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}
