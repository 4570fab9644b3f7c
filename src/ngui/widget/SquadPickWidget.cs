/*
 * Squad spawn widget shown near a world transform, faded and scaled each frame. The constructor
 * hides three corner groups and keeps topRight, enlarges the widget on handheld devices and fills
 * the squad-full label. setup picks the topRight/xN group whose size matches the spawn limit and
 * collects its unit icons. setSpawnsLeft marks how many icons count as used and resets a pulse
 * timer; show and hide also set that timer. onUpdate turns the timer into alpha, counting it down
 * only after waves start or spawns run out, and sets the scale from the current combat camera
 * zoom.
 */
using System;
using haxe.lang;

namespace ngui.widget {

	public class SquadPickWidget : global::ngui.widget.Widget {

		public SquadPickWidget(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}


		public SquadPickWidget(global::UnityEngine.GameObject gameObj, global::ngui.widget.IWidgetPool pool) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::ngui.widget.SquadPickWidget.__hx_ctor_ngui_widget_SquadPickWidget(this, gameObj, pool);
		}


		/// <summary>
		/// wavesStarted is cleared before the base Widget constructor runs.
		/// </summary>
		public static new void __hx_ctor_ngui_widget_SquadPickWidget(global::ngui.widget.SquadPickWidget __temp_me1243, global::UnityEngine.GameObject gameObj, global::ngui.widget.IWidgetPool pool) {
			__temp_me1243.wavesStarted = false;
			global::ngui.widget.Widget.__hx_ctor_ngui_widget_Widget(__temp_me1243, gameObj, pool);
			__temp_me1243.m_widget = ( ( global::UIWidget ) (global::hugs.GameObjectMethods.getTypedComponent<object>(gameObj, typeof(global::UIWidget))) );
			// The pulse timer starts at PULSE_DURATION (1 second).
			__temp_me1243.m_pulseTimeLeft = global::ngui.widget.SquadPickWidget.PULSE_DURATION;
			global::model.system.ClientSystem clientSystem = (( global::model.system.ClientSystem.m_instance == default(global::model.system.ClientSystem) ) ? (global::model.system.ClientSystem.m_instance = new global::model.system.ClientSystem()) : global::model.system.ClientSystem.m_instance);
			global::utils.ClientDeviceType deviceType = ( clientSystem.getDeviceType() );

			// Handheld devices get a uniform 1.3 local scale; other device types keep the prefab
			// scale.
			if ((object) (deviceType) == (object) (global::utils.ClientDeviceType.Handheld)) {
				gameObj.transform.localScale = new global::UnityEngine.Vector3(1.3f, 1.3f, 1.3f);
			}
			
			// Of the four corner groups only topRight stays active, and setup looks up its icon
			// groups there.
			global::utils.UnityUtils.findGameObject(gameObj, "bottomLeft").SetActive(false);
			global::utils.UnityUtils.findGameObject(gameObj, "bottomRight").SetActive(false);
			global::utils.UnityUtils.findGameObject(gameObj, "topLeft").SetActive(false);
			global::utils.UnityUtils.findGameObject(gameObj, "topRight").SetActive(true);
			__temp_me1243.m_squadFullGroup = global::utils.UnityUtils.findGameObject(gameObj, "squadFullGroup");
			int squadUnitLimitReachedId = 0;
			// The locale template is fetched only when Locale.m_template is unset, and it is
			// cached there when the lookup succeeds.
			if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
				global::model.Result localeResult = ( global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent)) );
				switch (localeResult.index) {
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(localeResult.@params[0]);
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent templateRes = ( ( global::model.component.locale.LocaleComponent ) ((global::model.component.locale.LocaleComponent) (localeResult.@params[0])) );
						Locale.m_template = templateRes;
						break;
					}
					
					
				}
				
			}
			
			squadUnitLimitReachedId = Locale.m_template.squad_widget_full;
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(__temp_me1243.m_squadFullGroup, "squadFullField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(squadUnitLimitReachedId, null);
			// The squad-full notification animation is looked up inside m_squadFullGroup.
			__temp_me1243.m_squadFullAnim = UIAnimation.findAndCreateAnim(__temp_me1243.m_squadFullGroup, "squad_full_notif");
		}


		public static new object __hx_createEmpty() {
			return new global::ngui.widget.SquadPickWidget(global::haxe.lang.EmptyObject.EMPTY);
		}


		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.widget.SquadPickWidget(((global::UnityEngine.GameObject) (arr[0])), ((global::ngui.widget.IWidgetPool) (arr[1])) );
		}

		
		// <Constants>
		static SquadPickWidget() {
			global::ngui.widget.SquadPickWidget.REMOVE_PULSE_DURATION = 8;
			global::ngui.widget.SquadPickWidget.PULSE_DURATION = 1;
			global::ngui.widget.SquadPickWidget.FADEOUT_DURATION = 0.3;
		}
		// </Constants>
		
		
		public bool wavesStarted;
		
		/// <summary>
		/// Rebuilds m_icons on each call, so calling setup again replaces the icon list rather than
		/// adding to it.
		/// </summary>
		public virtual void setup(global::UnityEngine.Transform controllerXfm, global::math.Vec3D offset, int spawnLimit) {
			this.m_icons = new global::haxe.root.Array<object>(new object[]{});
			base.setOffset(offset);
			base.setWorldXfm(controllerXfm);
			this.m_reinforceText = global::utils.UnityUtils.findGameObject(this.gameObject, "reinforceField");
			int reinforceStringId = 0;
			if (Locale.m_template == default(global::model.component.locale.LocaleComponent)) {
				global::model.Result localeResult = ( global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent)) );
				switch (localeResult.index) {
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(localeResult.@params[0]);
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent templateRes = ( ( global::model.component.locale.LocaleComponent ) ((global::model.component.locale.LocaleComponent) (localeResult.@params[0])) );
						Locale.m_template = templateRes;
						break;
					}
					
					
				}
				
			}
			
			reinforceStringId = Locale.m_template.mission_tooltip_reinforce;
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "reinforceField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(reinforceStringId, null);
			global::UnityEngine.GameObject topRightXGroup = default(global::UnityEngine.GameObject);
			{
				int _g = 0;
				// The candidate groups have sizes 1, 3 and 5, built as i*2+1. Example: spawnLimit
				// 3 activates topRight/x3 and hides x1 and x5; spawnLimit 2 matches none, so all
				// three are hidden.
				while (_g < 3) {
					int i = _g++;
					int childSize = i * 2 + 1;
					global::UnityEngine.GameObject child = global::utils.UnityUtils.findGameObject(this.gameObject, global::haxe.lang.Runtime.concat("topRight/x", global::haxe.lang.Runtime.toString(childSize)));
					if (childSize == spawnLimit) {
						child.SetActive(true);
						topRightXGroup = child;
					}
					else {
						child.SetActive(false);
					}
					
				}
				
			}
			
			if (default(global::UnityEngine.GameObject) != topRightXGroup) {
				{
					// Collects unit1 through unitN for N equal to spawnLimit, in order, so icon i
					// is named unit(i+1).
					int _g1 = 1;
					int _g2 = (spawnLimit + 1);
					while (_g1 < _g2) {
						int i1 = _g1++;
						this.m_icons.push(((global::UnityEngine.Component) (topRightXGroup.transform.Find(global::haxe.lang.Runtime.concat("unit", global::haxe.lang.Runtime.toString(i1)))) ).gameObject);
						// The rally point button is hidden while the icons are collected, on each
						// pass of the loop.
						if (default(global::UnityEngine.Transform) != ((global::UnityEngine.Transform) (topRightXGroup.transform.Find("btnRallyPoint")) )) {
							((global::UnityEngine.Component) (topRightXGroup.transform.Find("btnRallyPoint")) ).gameObject.SetActive(false);
						}
						
					}
					
				}
				
			}
			else {
				// With no matching group m_icons stays empty, so spawnsLeft becomes 0 below.
				object logParams = null;
				global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat("No group in the squad pick widget supports spawnLimit ", global::haxe.lang.Runtime.toString(spawnLimit)), logParams, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"setup", "ngui.widget.SquadPickWidget", "SquadPickWidget.hx"}, new int[]{1981972957}, new double[]{82}));
			}
			
			this.m_squadFullGroup.SetActive(false);
			// Starts with every spawn available, one per icon.
			this.spawnsLeft = this.m_icons.length;
		}
		
		
		/// <summary>
		/// When not reinforcing, a rise in spawns left sets the long pulse of 8 seconds and any
		/// other change sets 1 second; while reinforcing, the timer set by show or hide is kept.
		/// </summary>
		public virtual void setSpawnsLeft(int spLeft) {
			if (! (this.m_reinforce) ) {
				if (spLeft > this.spawnsLeft) {
					this.m_pulseTimeLeft = global::ngui.widget.SquadPickWidget.REMOVE_PULSE_DURATION;
				}
				else {
					this.m_pulseTimeLeft = global::ngui.widget.SquadPickWidget.PULSE_DURATION;
				}
				
			}
			
			this.spawnsLeft = spLeft;
			// Icons count used spawns. Example: 5 icons with spLeft 2 gives 3, so icons 0 to 2 are
			// active and 3 to 4 are hidden; if spLeft exceeds the icon count, all icons are
			// hidden.
			int numUnitsDisplayed = (this.m_icons.length - this.spawnsLeft);
			{
				int _g1 = 0;
				int _g = this.m_icons.length;
				while (_g1 < _g) {
					int i = _g1++;
					global::UnityEngine.GameObject icon = ((global::UnityEngine.GameObject) (this.m_icons[i]) );
					icon.SetActive(((i + 1) <= numUnitsDisplayed));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// An infinite timer keeps alpha at 1 because counting down never reaches the fade range.
		/// </summary>
		public virtual void show() {
			this.m_pulseTimeLeft = global::haxe.root.Math.POSITIVE_INFINITY;
		}
		
		
		/// <summary>
		/// Math.Min only ever shortens the timer: instant gives 0, so alpha is 0 on the next
		/// update; otherwise the widget fades out over at most 0.3 seconds.
		/// </summary>
		public virtual void hide(bool instant) {
			this.m_pulseTimeLeft = global::System.Math.Min(this.m_pulseTimeLeft, instant ? 0 : global::ngui.widget.SquadPickWidget.FADEOUT_DURATION);
		}
		
		
		public virtual void showReinforce(bool show) {
			if (show) {
				this.show();
			}
			else {
				this.hide(false);
			}
			
			// Set after show or hide, so while it is true setSpawnsLeft leaves the pulse timer
			// alone.
			this.m_reinforce = show;
			this.m_reinforceText.SetActive(show);
		}
		
		
		public override void onUpdate(global::UnityEngine.Camera camera, double deltaTime) {
			base.onUpdate(camera, deltaTime);
			// Before waves start, and while spawns remain, the timer holds and the widget keeps
			// its current alpha.
			if (this.wavesStarted || (this.spawnsLeft == 0)) {
				this.m_pulseTimeLeft -= deltaTime;
			}
			
			double alpha = 0;
			{
				// Alpha is the timer divided by FADEOUT_DURATION, clamped to 0..1. Examples: 0.15
				// left gives 0.5, 1 left gives 1, and a negative value gives 0.
				double a = (this.m_pulseTimeLeft / global::ngui.widget.SquadPickWidget.FADEOUT_DURATION);
				if (a < 0) {
					alpha = 0;
				}
				else if (a > 1) {
					alpha = 1;
				}
				else {
					alpha = a;
				}
				
			}
			
			// Alpha is written only when it changes.
			if (( ( ( global::UIRect ) (this.m_widget) ).alpha != alpha )) {
				( ( global::UIRect ) (this.m_widget) ).alpha = ((float) (alpha) );
			}
			
			double val = 0;
			// The combat game mode is looked up once from the GameModeController singleton and
			// cached for later frames.
			if (this.m_gameMode == default(global::controller.gamemode.CombatGameMode)) {
				global::controller.gamemode.GameModeController gameModeController = (( global::controller.gamemode.GameModeController.s_instance == default(global::controller.gamemode.GameModeController) ) ? (global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController()) : global::controller.gamemode.GameModeController.s_instance);
				this.m_gameMode = ((global::controller.gamemode.CombatGameMode) (gameModeController.getCurrentModeOfType<object>(typeof(global::controller.gamemode.CombatGameMode))) );
			}
			
			// Zoom maps linearly to scale without clamping. Examples: zoom 100 gives val 0 and
			// scale 1.8, zoom 350 gives 0.5 and 1.15, and zoom 600 gives 1 and 0.5.
			val = ( this.m_gameMode.cameraManager.zoomAmount - 100.0 ) / 500.0;
			double newScale = 0.5 + (1 - val) * 1.3;
			bool shouldNotScale = false;
			double this1 = ( newScale - this.scale );
			double a1 = ( ( this1 >= 0 ) ? this1 : -(this1) );
			// Changes smaller than 0.01 are skipped, so small zoom jitter does not reset the scale
			// each frame.
			shouldNotScale = ( a1 < 0.01 );
			if (! ( shouldNotScale )) {
				this.set_scale(newScale);
			}
			
		}
		
		
		/// <summary>
		/// A float write to spawnsLeft is cast to int, which truncates the fraction.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 277403135:
				{
					this.spawnsLeft = ((int) (value) );
					return value;
				}
				
				
				case 2020852827:
				{
					this.m_pulseTimeLeft = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1944705991:
				{
					this.wavesStarted = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 277403135:
				{
					this.spawnsLeft = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1222772481:
				{
					this.m_reinforce = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 2066420814:
				{
					this.m_reinforceText = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 2020852827:
				{
					this.m_pulseTimeLeft = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1590622600:
				{
					this.m_squadFullAnim = ((UIAnimation) (value) );
					return value;
				}
				
				
				case 224151528:
				{
					this.m_squadFullGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 350509206:
				{
					this.m_widget = ((global::UIWidget) (value) );
					return value;
				}
				
				
				case 1734507080:
				{
					this.m_icons = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1944705991:
				{
					return this.wavesStarted;
				}
				
				
				case 277403135:
				{
					return this.spawnsLeft;
				}
				
				
				case 1222772481:
				{
					return this.m_reinforce;
				}
				
				
				case 2066420814:
				{
					return this.m_reinforceText;
				}
				
				
				case 2020852827:
				{
					return this.m_pulseTimeLeft;
				}
				
				
				case 1590622600:
				{
					return this.m_squadFullAnim;
				}
				
				
				case 224151528:
				{
					return this.m_squadFullGroup;
				}
				
				
				case 350509206:
				{
					return this.m_widget;
				}
				
				
				case 1734507080:
				{
					return this.m_icons;
				}
				
				
				case 1280496893:
				{
					return new global::haxe.lang.Closure(this, "show", 1280496893);
				}
				
				
				case 838931521:
				{
					return new global::haxe.lang.Closure(this, "setSpawnsLeft", 838931521);
				}
				
				
				case 2125063126:
				{
					return new global::haxe.lang.Closure(this, "showReinforce", 2125063126);
				}
				
				
				case 1158558914:
				{
					return new global::haxe.lang.Closure(this, "hide", 1158558914);
				}
				
				
				case 1722973320:
				{
					return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
				}
				
				
				case 2049945213:
				{
					return new global::haxe.lang.Closure(this, "setup", 2049945213);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 277403135:
				{
					return this.spawnsLeft;
				}
				
				
				case 2020852827:
				{
					return this.m_pulseTimeLeft;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Direct calls return null; onUpdate goes through Runtime.slowCallField instead.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 1280496893:
				{
					this.show();
					break;
				}
				
				
				case 838931521:
				{
					this.setSpawnsLeft(global::haxe.lang.Runtime.toInt(dynargs[0]));
					break;
				}
				
				
				case 2125063126:
				{
					this.showReinforce(global::haxe.lang.Runtime.toBool(dynargs[0]));
					break;
				}
				
				
				case 1158558914:
				{
					this.hide(global::haxe.lang.Runtime.toBool(dynargs[0]));
					break;
				}
				
				
				case 1722973320:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 2049945213:
				{
					this.setup(((global::UnityEngine.Transform) (dynargs[0]) ), ((global::math.Vec3D) (dynargs[1]) ), global::haxe.lang.Runtime.toInt(dynargs[2]));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// The class's own field names are pushed before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("wavesStarted");
			baseArr.push("spawnsLeft");
			baseArr.push("m_reinforce");
			baseArr.push("m_reinforceText");
			baseArr.push("m_pulseTimeLeft");
			baseArr.push("m_squadFullAnim");
			baseArr.push("m_squadFullGroup");
			baseArr.push("m_widget");
			baseArr.push("m_icons");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public haxe.root.Array<object> m_icons;
		
		public UIWidget m_widget;
		
		public UnityEngine.GameObject m_squadFullGroup;
		public UIAnimation m_squadFullAnim;
		
		/// <summary>
		/// Seconds before the widget finishes fading; onUpdate turns it into alpha, and show sets
		/// it to infinity.
		/// </summary>
		public double m_pulseTimeLeft;
		
		public UnityEngine.GameObject m_reinforceText;
		
		public bool m_reinforce;
		
		/// <summary>
		/// Spawns not yet used; the number of icons shown is m_icons.length minus this value.
		/// </summary>
		public int spawnsLeft;
		
		
		// <Statics>
		public static double REMOVE_PULSE_DURATION;
		
		/// <summary>
		/// Pulse length in seconds for a drop in spawns and for the first pulse after construction.
		/// </summary>
		public static double PULSE_DURATION;
		
		/// <summary>
		/// Fade length in seconds and the divisor that turns the pulse timer into alpha.
		/// </summary>
		public static double FADEOUT_DURATION;
		// </Statics>
		
	}

}
