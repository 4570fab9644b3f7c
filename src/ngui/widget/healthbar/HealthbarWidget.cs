/*
 * Drives a pooled health bar slider that follows a world transform. setup looks up the bar's child
 * sprites, hides every variant, then picks a foreground and background sprite and a base scale
 * from the HealthbarType. showHealthbar and setLevelInfo toggle the bar and a level icon. Both
 * flags meet in updateLevelInfo, which decides which of two icon variants is visible. Each frame,
 * onUpdate fades non-building bars in or out with camera zoom and resizes the bar from its base
 * scale, writing to the transform only when the change is noticeable. setup must run before the
 * other methods, since it fills the sprite references they use.
 */
namespace ngui.widget.healthbar {
	using System;
	public class HealthbarWidget : global::ngui.widget.Widget {
		/// <summary>
		/// Skips all field setup, so m_lastScale and m_zoomAlpha stay 0 instead of the values the
		/// main constructor gives them.
		/// </summary>
		public HealthbarWidget(haxe.lang.EmptyObject empty) : base(((haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
		}
		
		public HealthbarWidget(global::UnityEngine.GameObject gameObject, global::ngui.widget.IWidgetPool pool) : base(((haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) )) {
			unchecked {
				global::ngui.widget.healthbar.HealthbarWidget.__hx_ctor_ngui_widget_healthbar_HealthbarWidget(this, gameObject, pool);
			}
		}
		
		
		/// <summary>
		/// Fields are set before the base Widget constructor runs. m_lastScale starts at -1, so the
		/// first onUpdate writes any non-negative scale, and m_zoomAlpha starts at 1, which is
		/// fully opaque.
		/// </summary>
		public static void __hx_ctor_ngui_widget_healthbar_HealthbarWidget(global::ngui.widget.healthbar.HealthbarWidget __temp_me1248, global::UnityEngine.GameObject gameObject, global::ngui.widget.IWidgetPool pool) {
			unchecked {
				__temp_me1248.m_lastScale = ((double) (-1) );
				__temp_me1248.m_zoomAlpha = ((double) (1) );
				__temp_me1248.m_levelShowing = false;
				__temp_me1248.m_healthbarShowing = false;
				global::ngui.widget.Widget.__hx_ctor_ngui_widget_Widget(__temp_me1248, gameObject, pool);
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::ngui.widget.healthbar.HealthbarWidget(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY)));
			}
		}
		
		/// <summary>
		/// Dynamic construction expects the GameObject and the pool, in that order.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr) {
			unchecked {
				return new global::ngui.widget.healthbar.HealthbarWidget(((global::UnityEngine.GameObject) (((global::UnityEngine.GameObject) (arr[0]) )) ), ((global::ngui.widget.IWidgetPool) (((global::ngui.widget.IWidgetPool) (arr[1]) )) ));
			}
		}
		
		public virtual void setup(global::model.component.ai.HealthbarType type, global::UnityEngine.Transform controllerXfm, global::math.Vec3D offset) {
			unchecked {
				// The transform to follow is set first, then children are looked up by name on the
				// widget's own GameObject.
				this.setWorldXfm(controllerXfm);
				this.m_healthbar = ((global::UISlider) (global::hugs.GameObjectMethods.getTypedComponent<object>(this.gameObject, typeof(global::UISlider))) );
				this.m_type = type;
				global::UISprite foregroundBuilding = ((global::UISprite) (this.getComponentOfType<object>(((string) ("ForegroundBuilding") ), typeof(global::UISprite))) );
				global::UISprite foregroundHuman = ((global::UISprite) (this.getComponentOfType<object>(((string) ("ForegroundHuman") ), typeof(global::UISprite))) );
				global::UISprite foregroundZombie = ((global::UISprite) (this.getComponentOfType<object>(((string) ("ForegroundZombie") ), typeof(global::UISprite))) );
				// All three foregrounds and both backgrounds are hidden first, so that
				// showHealthbar can later show only the pair chosen below.
				foregroundBuilding.gameObject.SetActive(false);
				foregroundHuman.gameObject.SetActive(false);
				foregroundZombie.gameObject.SetActive(false);
				global::UISprite backgroundBuilding = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(this.gameObject, ((string) ("BackgroundBuilding") ), typeof(global::UISprite))) );
				global::UISprite backgroundUnit = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(this.gameObject, ((string) ("BackgroundUnit") ), typeof(global::UISprite))) );
				backgroundBuilding.gameObject.SetActive(false);
				backgroundUnit.gameObject.SetActive(false);
				// The level group and both icon variants are stored here because updateLevelInfo
				// uses them on every show or hide call, including the showHealthbar call further
				// down.
				this.m_levelGroup = ((global::UIWidget) (global::utils.UnityUtils.findComponent<object>(this.gameObject, ((string) ("levelGroup") ), typeof(global::UIWidget))) );
				this.m_levelIconWithoutHealthbar = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(this.m_levelGroup.gameObject, ((string) ("level_noHealth") ), typeof(global::UISprite))) );
				this.m_levelIconWithHealthbar = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(this.m_levelGroup.gameObject, ((string) ("level_withHealth") ), typeof(global::UISprite))) );
				this.m_levelGroup.gameObject.SetActive(false);
				global::model.component.ai.HealthbarType _g = this.m_type;
				// Humans and zombies share the unit background with different foregrounds, and
				// buildings use their own pair. None leaves both null, so showHealthbar skips
				// sprite toggling and the slider gets neither widget.
				switch (_g) {
					case global::model.component.ai.HealthbarType.Human:
					case global::model.component.ai.HealthbarType.HumanSpecial:
					{
						this.m_activeForeground = foregroundHuman;
						this.m_activeBackground = backgroundUnit;
						break;
					}
					
					
					case global::model.component.ai.HealthbarType.Zombie:
					case global::model.component.ai.HealthbarType.ZombieSpecial:
					{
						this.m_activeForeground = foregroundZombie;
						this.m_activeBackground = backgroundUnit;
						break;
					}
					
					
					case global::model.component.ai.HealthbarType.Building:
					case global::model.component.ai.HealthbarType.BuildingSpecial:
					{
						this.m_activeForeground = foregroundBuilding;
						this.m_activeBackground = backgroundBuilding;
						break;
					}
					
					
					case global::model.component.ai.HealthbarType.None:
					{
						this.m_activeForeground = null;
						this.m_activeBackground = null;
						break;
					}
					
					
				}
				
				((global::UIProgressBar) (this.m_healthbar) ).foregroundWidget = ((global::UIWidget) (this.m_activeForeground) );
				((global::UIProgressBar) (this.m_healthbar) ).backgroundWidget = ((global::UIWidget) (this.m_activeBackground) );
				// The bar starts hidden. This call also runs updateLevelInfo with m_levelShowing
				// left from the widget's earlier use; the next switch overwrites that flag for
				// every type except None.
				this.showHealthbar(false);
				global::model.component.ai.HealthbarType _g1 = this.m_type;
				// Only the special unit types show the level icon by default. BuildingSpecial
				// doubles the base scale to 2, and None leaves scale and level state as they were.
				switch (_g1) {
					case global::model.component.ai.HealthbarType.Zombie:
					case global::model.component.ai.HealthbarType.Human:
					{
						this.set_scale(((double) (1) ));
						this.setLevelShowing(false);
						break;
					}
					
					
					case global::model.component.ai.HealthbarType.ZombieSpecial:
					case global::model.component.ai.HealthbarType.HumanSpecial:
					{
						this.set_scale(((double) (1) ));
						this.m_nonlinearScale = true;
						this.setLevelShowing(true);
						break;
					}
					
					
					case global::model.component.ai.HealthbarType.Building:
					{
						this.set_scale(((double) (1) ));
						this.setLevelShowing(false);
						this.m_nonlinearScale = true;
						break;
					}
					
					
					case global::model.component.ai.HealthbarType.BuildingSpecial:
					{
						this.set_scale(((double) (2) ));
						this.m_nonlinearScale = false;
						this.setLevelShowing(false);
						break;
					}
					
					
					case global::model.component.ai.HealthbarType.None:
					{
						break;
					}
					
					
				}
				
				this.setOffset(offset);
				// m_zoomAlpha is not reset in setup, so a widget reused from the pool starts with
				// the alpha it last faded to; this loop applies that value to the slider's
				// sprites.
				global::hugs.NativeArrayIterator<object> _g2 = global::hugs.GameObjectMethods.getComponentsInChildrenOfType<object>(this.m_healthbar.gameObject, typeof(global::UISprite), default(haxe.lang.Null<bool>));
				while (_g2.hasNext()) {
					global::UISprite sprite = ((global::UISprite) (_g2.next()) );
					sprite.alpha = ((float) (this.m_zoomAlpha) );
				}
				
			}
		}
		
		/// <summary>
		/// For the None type only the flag changes; otherwise foreground and background are shown
		/// or hidden together. The level icon variant is chosen again on every call.
		/// </summary>
		public virtual void showHealthbar(bool show) {
			unchecked {
				if (this.m_activeForeground != null) {
					this.m_activeForeground.gameObject.SetActive(show);
					this.m_activeBackground.gameObject.SetActive(show);
				}
				
				this.m_healthbarShowing = show;
				this.updateLevelInfo();
			}
		}
		
		/// <summary>
		/// The sprite name is "icon_level" followed by the number, so level 3 gives "icon_level3".
		/// Both variants get it so either can be shown, and the level group is then made visible.
		/// </summary>
		public virtual void setLevelInfo(int level) {
			unchecked {
				this.m_levelIconWithHealthbar.spriteName = global::haxe.lang.Runtime.concat("icon_level", global::haxe.lang.Runtime.toString(((int) (level) )));
				this.m_levelIconWithoutHealthbar.spriteName = global::haxe.lang.Runtime.concat("icon_level", global::haxe.lang.Runtime.toString(((int) (level) )));
				this.setLevelShowing(true);
			}
		}
		
		public virtual void setLevelShowing(bool show) {
			unchecked {
				this.m_levelShowing = show;
				this.updateLevelInfo();
			}
		}
		
		/// <summary>
		/// The group's visibility follows m_levelShowing, and exactly one icon variant is active:
		/// level_withHealth while the bar is showing, level_noHealth while it is hidden. With the
		/// group hidden, neither appears.
		/// </summary>
		public virtual void updateLevelInfo() {
			unchecked {
				this.m_levelGroup.gameObject.SetActive(this.m_levelShowing);
				this.m_levelIconWithHealthbar.gameObject.SetActive(this.m_healthbarShowing);
				this.m_levelIconWithoutHealthbar.gameObject.SetActive((!( this.m_healthbarShowing )));
			}
		}
		
		public override void onUpdate(global::UnityEngine.Camera camera, double deltaTime) {
			unchecked {
				base.onUpdate(camera, deltaTime);
				double zoomT = ((double) (0) );
				global::controller.gamemode.CombatCameraManager cameraManager = default(global::controller.gamemode.CombatCameraManager);
				global::controller.gamemode.CombatGameMode gameMode = default(global::controller.gamemode.CombatGameMode);
				// The combat game mode is looked up once and kept in m_gameMode, and
				// GameModeController.s_instance is created here if missing. The mode's
				// cameraManager is read without a null check, so a CombatGameMode must be current.
				if (this.m_gameMode == null) {
					global::System.Type modeType = typeof(global::controller.gamemode.CombatGameMode);
					global::controller.gamemode.GameModeController controller = default(global::controller.gamemode.GameModeController);
					if (global::controller.gamemode.GameModeController.s_instance == null) {
						global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
					}
					
					controller = global::controller.gamemode.GameModeController.s_instance;
					object currentMode = controller.getCurrentModeOfType<object>(modeType);
					this.m_gameMode = ((global::controller.gamemode.CombatGameMode) (currentMode) );
				}
				
				gameMode = this.m_gameMode;
				cameraManager = gameMode.cameraManager;
				// zoomT maps a zoomAmount of 100 to 0 and 600 to 1; for example, 425 gives 0.65.
				// The value is not clamped, so amounts outside that range give zoomT below 0 or
				// above 1.
				zoomT = (( cameraManager.zoomAmount - 100.0 )) / 500.0;
				global::model.component.ai.HealthbarType _g1 = this.m_type;
				switch (_g1) {
					case global::model.component.ai.HealthbarType.Building:
					case global::model.component.ai.HealthbarType.BuildingSpecial:
					{
						break;
					}
					
					
					// Building types keep their alpha. Other bars aim for 0 once zoomT is above
					// 0.65, and for 1 otherwise.
					default:
					{
						double a = ((double) (0) );
						if (zoomT > 0.65) {
							a = ((double) (0) );
						}
						else {
							a = ((double) (1) );
						}
						
						// Each frame alpha moves a tenth of the way toward the target, so fading
						// from 1 toward 0 gives 0.9, then 0.81. A step under 0.01 is skipped,
						// which happens once alpha is within about 0.1 of the target, so alpha
						// settles near the target and sprites are rewritten only while it is still
						// moving.
						double x = this.m_zoomAlpha + (( a - this.m_zoomAlpha )) * 0.1;
						bool _hx_tmp = default(bool);
						double x1 = (this.m_zoomAlpha - x);
						if (x1 < 0) {
							x1 = -x1;
						}
						
						_hx_tmp = x1 < 0.01;
						if (!( _hx_tmp )) {
							this.m_zoomAlpha = ((double) (x) );
							global::hugs.NativeArrayIterator<object> _g2 = global::hugs.GameObjectMethods.getComponentsInChildrenOfType<object>(this.m_healthbar.gameObject, typeof(global::UISprite), default(haxe.lang.Null<bool>));
							while (_g2.hasNext()) {
								global::UISprite sprite = ((global::UISprite) (_g2.next()) );
								sprite.alpha = ((float) (this.m_zoomAlpha) );
							}
							
						}
						
						break;
					}
					
				}
				
				// The size factor runs from 1.5 at zoomT 0 down to 0.4 at zoomT 1, multiplied by
				// the base scale. For example, BuildingSpecial with scale 2 at zoomT 0.5 gets 2 ×
				// (0.4 + 0.55) = 1.9. The transform is written only when the result differs from
				// m_lastScale by 0.01 or more.
				double sc = this.scale * ((0.4 + (( (1 - zoomT) * 1.1 )) ));
				bool _hx_tmp1 = default(bool);
				double x2 = (sc - this.m_lastScale);
				if (x2 < 0) {
					x2 = -x2;
				}
				
				_hx_tmp1 = x2 < 0.01;
				if (!( _hx_tmp1 )) {
					this.m_lastScale = ((double) (sc) );
					this.gameObject.transform.localScale = new global::UnityEngine.Vector3(((float) (sc) ), ((float) (sc) ), ((float) (sc) ));
				}
				
			}
		}
		
		/// <summary>
		/// Numeric dynamic writes cover only the two double fields; the rest go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2144477890:
					{
						this.m_lastScale = ((double) (value) );
						return value;
					}
					
					
					case 1606063545:
					{
						this.m_zoomAlpha = ((double) (value) );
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
		/// m_type is unboxed as an int and cast to the enum, so the value must hold the enum's
		/// integer; the two flags go through the runtime's bool conversion.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2144477890:
					{
						this.m_lastScale = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1606063545:
					{
						this.m_zoomAlpha = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 547180851:
					{
						this.m_levelShowing = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 1095795040:
					{
						this.m_healthbarShowing = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 2001788742:
					{
						this.m_levelIconWithHealthbar = ((global::UISprite) (value) );
						return value;
					}
					
					
					case 704658170:
					{
						this.m_levelIconWithoutHealthbar = ((global::UISprite) (value) );
						return value;
					}
					
					
					case 417247398:
					{
						this.m_activeBackground = ((global::UISprite) (value) );
						return value;
					}
					
					
					case 1251608813:
					{
						this.m_levelGroup = ((global::UIWidget) (value) );
						return value;
					}
					
					
					case 61879675:
					{
						this.m_activeForeground = ((global::UISprite) (value) );
						return value;
					}
					
					
					case 2097215781:
					{
						this.m_healthbar = ((global::UISlider) (value) );
						return value;
					}
					
					
					case 352346892:
					{
						this.m_type = ((global::model.component.ai.HealthbarType) (((int) (value) )) );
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
		/// Methods come back as closures bound to this widget and fields as their values; unknown
		/// names defer to Widget.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1722973320:
					{
						return new haxe.lang.Closure(this, "onUpdate", 1722973320);
					}
					
					
					case 1259691209:
					{
						return new haxe.lang.Closure(this, "updateLevelInfo", 1259691209);
					}
					
					
					case 2031620515:
					{
						return new haxe.lang.Closure(this, "setLevelShowing", 2031620515);
					}
					
					
					case 534400016:
					{
						return new haxe.lang.Closure(this, "setLevelInfo", 534400016);
					}
					
					
					case 852022778:
					{
						return new haxe.lang.Closure(this, "showHealthbar", 852022778);
					}
					
					
					case 2049945213:
					{
						return new haxe.lang.Closure(this, "setup", 2049945213);
					}
					
					
					case 2144477890:
					{
						return this.m_lastScale;
					}
					
					
					case 1606063545:
					{
						return this.m_zoomAlpha;
					}
					
					
					case 547180851:
					{
						return this.m_levelShowing;
					}
					
					
					case 1095795040:
					{
						return this.m_healthbarShowing;
					}
					
					
					case 2001788742:
					{
						return this.m_levelIconWithHealthbar;
					}
					
					
					case 704658170:
					{
						return this.m_levelIconWithoutHealthbar;
					}
					
					
					case 417247398:
					{
						return this.m_activeBackground;
					}
					
					
					case 1251608813:
					{
						return this.m_levelGroup;
					}
					
					
					case 61879675:
					{
						return this.m_activeForeground;
					}
					
					
					case 2097215781:
					{
						return this.m_healthbar;
					}
					
					
					case 352346892:
					{
						return this.m_type;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2144477890:
					{
						return ((double) (this.m_lastScale) );
					}
					
					
					case 1606063545:
					{
						return ((double) (this.m_zoomAlpha) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// onUpdate goes through the runtime's generic slowCallField rather than a direct typed
		/// call. The other methods unpack dynargs by position, with setup taking its type as an
		/// int.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1722973320:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 1259691209:
					{
						this.updateLevelInfo();
						break;
					}
					
					
					case 2031620515:
					{
						this.setLevelShowing(((bool) (global::haxe.lang.Runtime.toBool(dynargs[0])) ));
						break;
					}
					
					
					case 534400016:
					{
						this.setLevelInfo(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
						break;
					}
					
					
					case 852022778:
					{
						this.showHealthbar(((bool) (global::haxe.lang.Runtime.toBool(dynargs[0])) ));
						break;
					}
					
					
					case 2049945213:
					{
						this.setup(((global::model.component.ai.HealthbarType) (((int) (dynargs[0]) )) ), ((global::UnityEngine.Transform) (((global::UnityEngine.Transform) (dynargs[1]) )) ), ((global::math.Vec3D) (((global::math.Vec3D) (dynargs[2]) )) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// This class's field names are listed ahead of those added by Widget.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("m_lastScale");
				baseArr.push("m_zoomAlpha");
				baseArr.push("m_levelShowing");
				baseArr.push("m_healthbarShowing");
				baseArr.push("m_levelIconWithHealthbar");
				baseArr.push("m_levelIconWithoutHealthbar");
				baseArr.push("m_activeBackground");
				baseArr.push("m_levelGroup");
				baseArr.push("m_activeForeground");
				baseArr.push("m_healthbar");
				baseArr.push("m_type");
				base.__hx_getFields(baseArr);
			}
		}
		
		/// <summary>
		/// Chosen in setup; it selects the sprites, the base scale and whether zoom fading applies.
		/// </summary>
		public global::model.component.ai.HealthbarType m_type;
		
		/// <summary>
		/// Slider on the widget's root GameObject; its child sprites receive the fade alpha.
		/// </summary>
		public global::UISlider m_healthbar;
		
		public global::UISprite m_activeForeground;
		
		public global::UIWidget m_levelGroup;
		
		public global::UISprite m_activeBackground;
		
		public global::UISprite m_levelIconWithoutHealthbar;
		
		public global::UISprite m_levelIconWithHealthbar;
		
		/// <summary>
		/// Updated even for the None type, so updateLevelInfo can still choose an icon variant.
		/// </summary>
		public bool m_healthbarShowing;
		
		public bool m_levelShowing;
		
		/// <summary>
		/// Current fade alpha, moving between 0 and 1; written by onUpdate and reapplied by setup.
		/// </summary>
		public double m_zoomAlpha;
		
		/// <summary>
		/// Last scale written to the transform; onUpdate compares against it to skip tiny changes.
		/// </summary>
		public double m_lastScale;
	}
}
