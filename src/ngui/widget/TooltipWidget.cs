/*
 * Builds a tutorial tooltip on top of a pooled Widget. setup first hides every sub-group of the
 * prefab. It then uses the TooltipType to turn on one presentation: an arrow with a centred label,
 * the centre text group, a corner callout, or a talking-head callout whose character texture loads
 * asynchronously. It also records an offset in m_offsetPos. Labels are filled from localized
 * string ids through a lazily cached locale singleton. Both callout styles route their continue
 * buttons to onContinue, where m_clicking admits one press before the next step is queued on the
 * physics thread. The __hx_ methods expose the same fields and methods to dynamic lookup by name
 * hash.
 */
namespace ngui.widget {
	/// <summary>
	/// Tooltip view whose state is all gathered in setup. Fields stay null until setup runs, so the
	/// show methods and onContinue depend on setup having been called first.
	/// </summary>
	public class TooltipWidget : global::ngui.widget.Widget, global::continuation.Async, global::haxe.lang.IHxObject {
		/// <summary>
		/// Constructs an empty instance without invoking the _hx_ constructor.
		/// <see cref="__hx_createEmpty"/>
		/// </summary>
		public TooltipWidget(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		/// <summary>
		/// Normal construction path. The base receives EmptyObject.EMPTY so its own body is
		/// skipped, and all real initialization runs once through the static __hx_ctor routine
		/// below.
		/// </summary>
		public TooltipWidget(global::UnityEngine.GameObject gameObject, global::ngui.widget.IWidgetPool pool) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				// The work is routed through the static routine so that dynamic creation and
				// direct construction share one initialization sequence.
				global::ngui.widget.TooltipWidget.__hx_ctor_ngui_widget_TooltipWidget(this, gameObject, pool);
			}
		}
		/// <summary>
		/// Static initializer for this class. It only forwards to Widget's initializer with the
		/// same GameObject and pool. No tooltip-specific field is touched until setup is called.
		/// </summary>
		public static void __hx_ctor_ngui_widget_TooltipWidget(global::ngui.widget.TooltipWidget __temp_me1245, global::UnityEngine.GameObject gameObject, global::ngui.widget.IWidgetPool pool) {
			unchecked {
				global::ngui.widget.Widget.__hx_ctor_ngui_widget_Widget(((global::ngui.widget.Widget) (__temp_me1245) ), gameObject, pool);
			}
		}
		
		/// <summary>
		/// Returns an uninitialized instance for the dynamic runtime. Its fields stay at their
		/// defaults until the ctor routine or setup fills them.
		/// </summary>
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::ngui.widget.TooltipWidget(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		/// <summary>
		/// Dynamic factory. arr[0] must be the GameObject and arr[1] the IWidgetPool, in that
		/// order. An element of the wrong type makes the cast throw.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::ngui.widget.TooltipWidget(((global::UnityEngine.GameObject) (arr[0]) ), ((global::ngui.widget.IWidgetPool) (arr[1]) ));
			}
		}
		
		/// <summary>
		/// Child "tooltip_singleline". setup finds it and hides it, and no case in setup turns it
		/// back on.
		/// </summary>
		public global::UnityEngine.GameObject m_singleLineGroup;
		
		public global::UnityEngine.GameObject m_multiLineGroup;
		
		public global::UnityEngine.GameObject m_centerGroup;
		
		/// <summary>
		/// Label at "tooltip_singleline/tooltipField", cached by setup.
		/// </summary>
		public global::UILabel m_singleLineText;
		
		public global::UILabel m_multiLineText;
		
		/// <summary>
		/// Label inside "tooltip_center". Only the SpawnAllDrones case writes text to it.
		/// </summary>
		public global::UILabel m_centerText;
		
		/// <summary>
		/// Root "tutorialTip" object. setup hides its four corner callouts, and showCalloutGroup
		/// later shows one of them. On handheld devices it is scaled to 1.3.
		/// </summary>
		public global::UnityEngine.GameObject m_calloutGroup;
		
		/// <summary>
		/// The type passed to the most recent setup call.
		/// </summary>
		public global::model.TooltipType tooltipType;
		
		/// <summary>
		/// "humanArrowContainer" arrow. Several cases write their text into its own
		/// "tooltip_center/tooltipField" label and activate it.
		/// </summary>
		public global::UnityEngine.GameObject m_humanArrow;
		
		/// <summary>
		/// "zombieArrowContainerTap" arrow, used only by TapToMutate.
		/// </summary>
		public global::UnityEngine.GameObject m_zombieArrowTap;
		
		/// <summary>
		/// "zombieArrowContainerHold" arrow, used by TapAndHold and SpawnAllDronesArrow.
		/// </summary>
		public global::UnityEngine.GameObject m_zombieArrowHold;
		
		/// <summary>
		/// "headTip/buttonGroup". Its five position groups are hidden in setup, and
		/// showTalkingHeadCalloutGroup looks one up by name and shows it.
		/// </summary>
		public global::UnityEngine.GameObject m_headGroup;
		
		/// <summary>
		/// Child resource domain "charIcon" under the current game mode's domain. It is created on
		/// each setup call and used to load the talking-head character textures.
		/// </summary>
		public global::utils.ResourceDomain m_iconDomain;
		
		/// <summary>
		/// Set by the first onContinue after setup. It makes later continue presses do nothing
		/// until setup clears it again.
		/// </summary>
		public bool m_clicking;
		
		/// <summary>
		/// Prepares the widget for one tooltip. It sets the world transform, hides every variant,
		/// creates the icon domain, and then activates the single variant chosen by type and stores
		/// its offset. Every named child must exist in the prefab: Transform.Find returns null for
		/// a missing path, and reading .gameObject from that null throws. component is read only by
		/// the MapToolTip cases, so other types can pass null.
		/// </summary>
		public virtual void setup(global::UnityEngine.Transform controllerXfm, global::model.TooltipType type, global::model.component.gamemap.TutorialCameraFocusComponent component) {
			unchecked {
				// The controller transform is applied before any child lookups, so position is set
				// even for types that fall to the default case.
				this.setWorldXfm(controllerXfm);
				this.tooltipType = type;
				// Clearing the guard here is what lets a widget set up again accept a new continue
				// press.
				this.m_clicking = false;
				// Each group is found by its direct child name, and its label by the
				// "group/tooltipField" path, so each label is cached before its group is hidden.
				this.m_singleLineGroup = ((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (this.gameObject.transform.Find("tooltip_singleline")) ).gameObject) );
				this.m_singleLineText = ((global::UILabel) (this.getComponentOfType<object>(@"tooltip_singleline/tooltipField", typeof(global::UILabel))) );
				this.m_singleLineGroup.SetActive(false);
				this.m_multiLineGroup = ((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (this.gameObject.transform.Find("tooltip_multiline")) ).gameObject) );
				this.m_multiLineText = ((global::UILabel) (this.getComponentOfType<object>(@"tooltip_multiline/tooltipField", typeof(global::UILabel))) );
				this.m_multiLineGroup.SetActive(false);
				this.m_centerGroup = ((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (this.gameObject.transform.Find("tooltip_center")) ).gameObject) );
				this.m_centerText = ((global::UILabel) (this.getComponentOfType<object>(@"tooltip_center/tooltipField", typeof(global::UILabel))) );
				this.m_centerGroup.SetActive(false);
				// Only the root is cached. The corner callouts are hidden through Find by name,
				// and showCalloutGroup finds them again by the same names.
				this.m_calloutGroup = ((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (this.gameObject.transform.Find("tutorialTip")) ).gameObject) );
				((global::UnityEngine.Component) (this.m_calloutGroup.transform.Find("calloutBottomLeft")) ).gameObject.SetActive(false);
				((global::UnityEngine.Component) (this.m_calloutGroup.transform.Find("calloutBottomRight")) ).gameObject.SetActive(false);
				((global::UnityEngine.Component) (this.m_calloutGroup.transform.Find("calloutTopLeft")) ).gameObject.SetActive(false);
				((global::UnityEngine.Component) (this.m_calloutGroup.transform.Find("calloutTopRight")) ).gameObject.SetActive(false);
				// All three arrows are hidden up front, so a case only needs to turn on its own
				// arrow.
				this.m_humanArrow = ((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (this.gameObject.transform.Find("humanArrowContainer")) ).gameObject) );
				this.m_humanArrow.SetActive(false);
				this.m_zombieArrowTap = ((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (this.gameObject.transform.Find("zombieArrowContainerTap")) ).gameObject) );
				this.m_zombieArrowTap.SetActive(false);
				this.m_zombieArrowHold = ((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (this.gameObject.transform.Find("zombieArrowContainerHold")) ).gameObject) );
				this.m_zombieArrowHold.SetActive(false);
				// nonButtonGroup is hidden, and no path in this class shows it again, so
				// talking-head callouts always use the button variant.
				global::utils.UnityUtils.findGameObject(this.gameObject, @"headTip/nonButtonGroup").SetActive(false);
				// The button group is kept so showTalkingHeadCalloutGroup can look up one of the
				// five position groups under it.
				this.m_headGroup = global::utils.UnityUtils.findGameObject(this.gameObject, @"headTip/buttonGroup");
				global::utils.UnityUtils.findGameObject(this.m_headGroup, @"bottomRightGroup").SetActive(false);
				global::utils.UnityUtils.findGameObject(this.m_headGroup, @"bottomLeftGroup").SetActive(false);
				global::utils.UnityUtils.findGameObject(this.m_headGroup, @"centerGroup").SetActive(false);
				global::utils.UnityUtils.findGameObject(this.m_headGroup, @"topLeftGroup").SetActive(false);
				global::utils.UnityUtils.findGameObject(this.m_headGroup, @"topRightGroup").SetActive(false);
				// Finds the active game mode: the controller singleton is created on first use,
				// and its mode stack is read from the top.
				global::controller.gamemode.GameMode gameMode = null;
				global::controller.gamemode.GameModeController modeController = null;
				if (( global::controller.gamemode.GameModeController.s_instance == default(global::controller.gamemode.GameModeController) )) {
					global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
				}
				
				modeController = global::controller.gamemode.GameModeController.s_instance;
				// The top of the stack is its last element. With 3 modes, index 3 - 1 = 2 is used.
				int modeCount = modeController.m_modeStack.length;
				if (( modeCount > 0 )) {
					gameMode = ((global::controller.gamemode.GameMode) (modeController.m_modeStack[(modeCount - 1)]) );
				}
				else {
					// With an empty stack gameMode stays null, so setup requires at least one mode
					// on the stack before it runs.
					gameMode = null;
				}
				
				// Each setup call adds a "charIcon" child under the mode's resource domain, and
				// talking-head textures are then requested through it.
				this.m_iconDomain = gameMode.resourceDomain.addChild("charIcon");
				// Every listed case turns on exactly one visual and sets m_offsetPos. An unlisted
				// type falls to default, leaving everything hidden and m_offsetPos unchanged.
				switch (type) {
					case global::model.TooltipType.PlaceUnit:
					{
						// tip holds an integer string id. LocaleUtils.translate turns it into
						// display text.
						int tip = 0;
						global::model.component.locale.LocaleComponent locale = null;
						// Lazy locale cache, repeated in later cases. When Locale.m_template is
						// still unset, the "locale" singleton component is fetched. A Result with
						// index 1 carries it in params[0] and is cached. Any other index leaves
						// the cache empty, and the field reads after it then have no locale to
						// read from.
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (result.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent loaded = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
									global::ngui.Locale.m_template = loaded;
									break;
								}
								
								default:
								{
									break;
								}
								
							}
						}
						
						locale = global::ngui.Locale.m_template;
						// The PlaceUnit text goes into the human arrow's own label, not into the
						// m_centerText field.
						tip = locale.mission_tooltip_place_unit;
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_humanArrow, @"tooltip_center/tooltipField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(tip, null);
						// Arrow tooltips record an offset of 5 on y. m_offsetPos is inherited from
						// Widget and holds this tooltip's placement offset.
						this.m_offsetPos = new global::math.Vec3D(0.0, 5.0, 0.0);
						this.m_humanArrow.SetActive(true);
						break;
					}
					
					
					// Identical to PlaceUnit except for the string id mission_tooltip_use_skill.
					case global::model.TooltipType.UseSkill:
					{
						int tip = 0;
						global::model.component.locale.LocaleComponent locale = null;
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (result.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent loaded = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
									global::ngui.Locale.m_template = loaded;
									break;
								}
								
								default:
								{
									break;
								}
								
							}
						}
						
						locale = global::ngui.Locale.m_template;
						tip = locale.mission_tooltip_use_skill;
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_humanArrow, @"tooltip_center/tooltipField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(tip, null);
						this.m_offsetPos = new global::math.Vec3D(0.0, 5.0, 0.0);
						this.m_humanArrow.SetActive(true);
						break;
					}
					
					
					// Uses the hold arrow and its own centre label, with the same y offset of 5 as
					// the human arrow cases.
					case global::model.TooltipType.TapAndHold:
					{
						int tip = 0;
						global::model.component.locale.LocaleComponent locale = null;
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (result.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent loaded = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
									global::ngui.Locale.m_template = loaded;
									break;
								}
								
								default:
								{
									break;
								}
								
							}
						}
						
						locale = global::ngui.Locale.m_template;
						tip = locale.mission_tooltip_tap_hold;
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_zombieArrowHold, @"tooltip_center/tooltipField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(tip, null);
						this.m_offsetPos = new global::math.Vec3D(0.0, 5.0, 0.0);
						this.m_zombieArrowHold.SetActive(true);
						break;
					}
					
					
					// The one case that uses the centre text group. It writes to m_centerText,
					// cached in setup, and records a larger y offset of 30.
					case global::model.TooltipType.SpawnAllDrones:
					{
						int tip = 0;
						global::model.component.locale.LocaleComponent locale = null;
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (result.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent loaded = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
									global::ngui.Locale.m_template = loaded;
									break;
								}
								
								default:
								{
									break;
								}
								
							}
						}
						
						locale = global::ngui.Locale.m_template;
						tip = locale.mission_tooltip_spawn_all_drones;
						this.m_centerText.text = global::utils.LocaleUtils.translate(tip, null);
						this.m_offsetPos = new global::math.Vec3D(0.0, 30.0, 0.0);
						this.m_centerGroup.SetActive(true);
						break;
					}
					
					
					// Shows the same drone string as SpawnAllDrones, but on the hold arrow with a
					// y offset of 5 instead of the centre group at 30.
					case global::model.TooltipType.SpawnAllDronesArrow:
					{
						int tip = 0;
						global::model.component.locale.LocaleComponent locale = null;
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (result.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent loaded = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
									global::ngui.Locale.m_template = loaded;
									break;
								}
								
								default:
								{
									break;
								}
								
							}
						}
						
						locale = global::ngui.Locale.m_template;
						tip = locale.mission_tooltip_spawn_all_drones;
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_zombieArrowHold, @"tooltip_center/tooltipField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(tip, null);
						this.m_offsetPos = new global::math.Vec3D(0.0, 5.0, 0.0);
						this.m_zombieArrowHold.SetActive(true);
						break;
					}
					
					
					// The tap arrow is activated before its label is written. The label is found
					// through the arrow object either way, so the text is set regardless of order.
					case global::model.TooltipType.TapToMutate:
					{
						this.m_zombieArrowTap.SetActive(true);
						int tip = 0;
						global::model.component.locale.LocaleComponent locale = null;
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (result.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent loaded = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
									global::ngui.Locale.m_template = loaded;
									break;
								}
								
								default:
								{
									break;
								}
								
							}
						}
						
						locale = global::ngui.Locale.m_template;
						tip = locale.mission_tooltip_tap_a_drone;
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_zombieArrowTap, @"tooltip_center/tooltipField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(tip, null);
						// The tap arrow sits lower than the other arrows, at a y offset of 2.
						this.m_offsetPos = new global::math.Vec3D(0.0, 2.0, 0.0);
						break;
					}
					
					
					// Map tooltips take the corner name, string id and offset from the
					// TutorialCameraFocusComponent rather than fixed values. Passing an empty
					// Null<bool> makes showCalloutGroup default to showing the continue button.
					case global::model.TooltipType.MapToolTip:
					{
						this.showCalloutGroup(component.tipArt, component.tipText, default(global::haxe.lang.Null<bool>));
						// The offset comes straight from component.tipOffset. The cases below use
						// fixed vectors instead.
						this.m_offsetPos = component.tipOffset;
						break;
					}
					
					
					// Same data source as MapToolTip, but it uses the talking-head layout, with
					// tipArt naming one of the headTip/buttonGroup position groups and the third
					// argument giving the character texture resource path.
					case global::model.TooltipType.MapToolTipHuman:
					{
						this.showTalkingHeadCalloutGroup(component.tipArt, component.tipText, "UI/Layouts/characters/human_CaptZeta_head");
						this.m_offsetPos = component.tipOffset;
						break;
					}
					
					
					// Differs from MapToolTipHuman only in the texture path passed for the head.
					case global::model.TooltipType.MapToolTipZombie1:
					{
						this.showTalkingHeadCalloutGroup(component.tipArt, component.tipText, "UI/Layouts/characters/zombie_DrZ_01_head");
						this.m_offsetPos = component.tipOffset;
						break;
					}
					
					
					// Differs from MapToolTipZombie1 only in the texture path.
					case global::model.TooltipType.MapToolTipZombie2:
					{
						this.showTalkingHeadCalloutGroup(component.tipArt, component.tipText, "UI/Layouts/characters/zombie_DrZ_02_head");
						this.m_offsetPos = component.tipOffset;
						break;
					}
					
					
					// Fixed bottom-right callout with the button shown. The offset of -5 on x is
					// applied here and by the next two cases.
					case global::model.TooltipType.DroneTip:
					{
						global::model.component.locale.LocaleComponent locale = null;
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (result.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent loaded = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
									global::ngui.Locale.m_template = loaded;
									break;
								}
								
								default:
								{
									break;
								}
								
							}
						}
						
						locale = global::ngui.Locale.m_template;
						// Unlike the arrow cases, the string id is passed untranslated, and
						// showCalloutGroup translates it.
						this.showCalloutGroup("calloutBottomRight", locale.ftue_tooltip_drones, default(global::haxe.lang.Null<bool>));
						this.m_offsetPos = new global::math.Vec3D(-5.0, 0.0, 0.0);
						break;
					}
					
					
					// Same corner and offset as DroneTip, with the special-skill string.
					case global::model.TooltipType.SpecialTip:
					{
						global::model.component.locale.LocaleComponent locale = null;
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (result.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent loaded = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
									global::ngui.Locale.m_template = loaded;
									break;
								}
								
								default:
								{
									break;
								}
								
							}
						}
						
						locale = global::ngui.Locale.m_template;
						this.showCalloutGroup("calloutBottomRight", locale.ftue_tooltip_special, default(global::haxe.lang.Null<bool>));
						this.m_offsetPos = new global::math.Vec3D(-5.0, 0.0, 0.0);
						break;
					}
					
					
					// Same corner and offset as DroneTip, with the zombie-skill string.
					case global::model.TooltipType.ZombieSkillTip:
					{
						global::model.component.locale.LocaleComponent locale = null;
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (result.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent loaded = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
									global::ngui.Locale.m_template = loaded;
									break;
								}
								
								default:
								{
									break;
								}
								
							}
						}
						
						locale = global::ngui.Locale.m_template;
						this.showCalloutGroup("calloutBottomRight", locale.ftue_tooltip_zombie_skill, default(global::haxe.lang.Null<bool>));
						this.m_offsetPos = new global::math.Vec3D(-5.0, 0.0, 0.0);
						break;
					}
					
					
					// Uses the bottom-left corner and moves along z by 5 instead of x.
					case global::model.TooltipType.InfectorTip:
					{
						global::model.component.locale.LocaleComponent locale = null;
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (result.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent loaded = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
									global::ngui.Locale.m_template = loaded;
									break;
								}
								
								default:
								{
									break;
								}
								
							}
						}
						
						locale = global::ngui.Locale.m_template;
						this.showCalloutGroup("calloutBottomLeft", locale.ftue_tooltip_infector, default(global::haxe.lang.Null<bool>));
						this.m_offsetPos = new global::math.Vec3D(0.0, 0.0, 5.0);
						break;
					}
					
					
					// The arrow is turned on before its label is filled. The recorded offset is
					// zero, so the tooltip sits at the controller transform itself.
					case global::model.TooltipType.RallyPointShow:
					{
						this.m_humanArrow.SetActive(true);
						int tip = 0;
						global::model.component.locale.LocaleComponent locale = null;
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (result.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent loaded = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
									global::ngui.Locale.m_template = loaded;
									break;
								}
								
								default:
								{
									break;
								}
								
							}
						}
						
						locale = global::ngui.Locale.m_template;
						tip = locale.mission_tooltip_rally_tap;
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_humanArrow, @"tooltip_center/tooltipField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(tip, null);
						this.m_offsetPos = new global::math.Vec3D(0.0, 0.0, 0.0);
						break;
					}
					
					
					// Shows the rally-set string with offset (-16, 0, -6).
					case global::model.TooltipType.RallyPointSet:
					{
						this.m_humanArrow.SetActive(true);
						int tip = 0;
						global::model.component.locale.LocaleComponent locale = null;
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (result.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent loaded = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
									global::ngui.Locale.m_template = loaded;
									break;
								}
								
								default:
								{
									break;
								}
								
							}
						}
						
						locale = global::ngui.Locale.m_template;
						tip = locale.mission_tooltip_rally_set;
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_humanArrow, @"tooltip_center/tooltipField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(tip, null);
						this.m_offsetPos = new global::math.Vec3D(-16.0, 0.0, -6.0);
						break;
					}
					
					
					// Same text and zero offset as RallyPointShow, under a separate type.
					case global::model.TooltipType.RallyPointShowAgain:
					{
						this.m_humanArrow.SetActive(true);
						int tip = 0;
						global::model.component.locale.LocaleComponent locale = null;
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (result.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent loaded = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
									global::ngui.Locale.m_template = loaded;
									break;
								}
								
								default:
								{
									break;
								}
								
							}
						}
						
						locale = global::ngui.Locale.m_template;
						tip = locale.mission_tooltip_rally_tap;
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_humanArrow, @"tooltip_center/tooltipField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(tip, null);
						this.m_offsetPos = new global::math.Vec3D(0.0, 0.0, 0.0);
						break;
					}
					
					
					// Same text as RallyPointSet, but with offset (6, 0, 15).
					case global::model.TooltipType.RallyPointSetAgain:
					{
						this.m_humanArrow.SetActive(true);
						int tip = 0;
						global::model.component.locale.LocaleComponent locale = null;
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (result.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent loaded = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
									global::ngui.Locale.m_template = loaded;
									break;
								}
								
								default:
								{
									break;
								}
								
							}
						}
						
						locale = global::ngui.Locale.m_template;
						tip = locale.mission_tooltip_rally_set;
						((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_humanArrow, @"tooltip_center/tooltipField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(tip, null);
						this.m_offsetPos = new global::math.Vec3D(6.0, 0.0, 15.0);
						break;
					}
					
					
					// Top-right callout with the button shown, offset 8 back along z.
					case global::model.TooltipType.HelpSquad1:
					{
						global::model.component.locale.LocaleComponent locale = null;
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (result.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent loaded = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
									global::ngui.Locale.m_template = loaded;
									break;
								}
								
								default:
								{
									break;
								}
								
							}
						}
						
						locale = global::ngui.Locale.m_template;
						this.showCalloutGroup("calloutTopRight", locale.mission_tooltip_help_squad_1, default(global::haxe.lang.Null<bool>));
						this.m_offsetPos = new global::math.Vec3D(0.0, 0.0, -8.0);
						break;
					}
					
					
					// Bottom-right callout offset by -5 on x and -3 on z.
					case global::model.TooltipType.HelpSquad2:
					{
						global::model.component.locale.LocaleComponent locale = null;
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (result.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent loaded = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
									global::ngui.Locale.m_template = loaded;
									break;
								}
								
								default:
								{
									break;
								}
								
							}
						}
						
						locale = global::ngui.Locale.m_template;
						this.showCalloutGroup("calloutBottomRight", locale.mission_tooltip_help_squad_2, default(global::haxe.lang.Null<bool>));
						this.m_offsetPos = new global::math.Vec3D(-5.0, 0.0, -3.0);
						break;
					}
					
					
					// new Null<bool>(false, true) means "has a value, and the value is false". The
					// continue button is therefore hidden and no tap area is added, so this
					// callout gives the player no continue control.
					case global::model.TooltipType.EnterTheFight:
					{
						global::model.component.locale.LocaleComponent locale = null;
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (result.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent loaded = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
									global::ngui.Locale.m_template = loaded;
									break;
								}
								
								default:
								{
									break;
								}
								
							}
						}
						
						locale = global::ngui.Locale.m_template;
						this.showCalloutGroup("calloutTopRight", locale.ftue_tooltip_rallypoint, new global::haxe.lang.Null<bool>(false, true));
						this.m_offsetPos = new global::math.Vec3D(0.0, 0.0, -8.0);
						break;
					}
					
					
					// Same as EnterTheFight except the z offset is -5 instead of -8.
					case global::model.TooltipType.EnterTheFight2:
					{
						global::model.component.locale.LocaleComponent locale = null;
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (result.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent loaded = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
									global::ngui.Locale.m_template = loaded;
									break;
								}
								
								default:
								{
									break;
								}
								
							}
						}
						
						locale = global::ngui.Locale.m_template;
						this.showCalloutGroup("calloutTopRight", locale.ftue_tooltip_rallypoint, new global::haxe.lang.Null<bool>(false, true));
						this.m_offsetPos = new global::math.Vec3D(0.0, 0.0, -5.0);
						break;
					}
					
					
					// Same hidden-button rally callout, at the bottom-right corner.
					case global::model.TooltipType.SniperSF1:
					{
						global::model.component.locale.LocaleComponent locale = null;
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (result.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent loaded = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
									global::ngui.Locale.m_template = loaded;
									break;
								}
								
								default:
								{
									break;
								}
								
							}
						}
						
						locale = global::ngui.Locale.m_template;
						this.showCalloutGroup("calloutBottomRight", locale.ftue_tooltip_rallypoint, new global::haxe.lang.Null<bool>(false, true));
						this.m_offsetPos = new global::math.Vec3D(0.0, 0.0, -5.0);
						break;
					}
					
					
					// Same hidden-button rally callout at the top-left, offset +5 on x.
					case global::model.TooltipType.GunfighterSF1:
					{
						global::model.component.locale.LocaleComponent locale = null;
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (result.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent loaded = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
									global::ngui.Locale.m_template = loaded;
									break;
								}
								
								default:
								{
									break;
								}
								
							}
						}
						
						locale = global::ngui.Locale.m_template;
						this.showCalloutGroup("calloutTopLeft", locale.ftue_tooltip_rallypoint, new global::haxe.lang.Null<bool>(false, true));
						this.m_offsetPos = new global::math.Vec3D(5.0, 0.0, 0.0);
						break;
					}
					
					
					// Same hidden-button rally callout at the bottom-right, offset -5 on x.
					case global::model.TooltipType.LumberjackSF2:
					{
						global::model.component.locale.LocaleComponent locale = null;
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (result.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent loaded = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
									global::ngui.Locale.m_template = loaded;
									break;
								}
								
								default:
								{
									break;
								}
								
							}
						}
						
						locale = global::ngui.Locale.m_template;
						this.showCalloutGroup("calloutBottomRight", locale.ftue_tooltip_rallypoint, new global::haxe.lang.Null<bool>(false, true));
						this.m_offsetPos = new global::math.Vec3D(-5.0, 0.0, 0.0);
						break;
					}
					
					
					// Same hidden-button rally callout at the top-right, offset -5 on z.
					case global::model.TooltipType.GunfighterSF2:
					{
						global::model.component.locale.LocaleComponent locale = null;
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (result.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent loaded = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
									global::ngui.Locale.m_template = loaded;
									break;
								}
								
								default:
								{
									break;
								}
								
							}
						}
						
						locale = global::ngui.Locale.m_template;
						this.showCalloutGroup("calloutTopRight", locale.ftue_tooltip_rallypoint, new global::haxe.lang.Null<bool>(false, true));
						this.m_offsetPos = new global::math.Vec3D(0.0, 0.0, -5.0);
						break;
					}
					
					
					// Top-left callout with the button shown, offset (1, 0, 11).
					case global::model.TooltipType.SquadIndicator:
					{
						global::model.component.locale.LocaleComponent locale = null;
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (result.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent loaded = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
									global::ngui.Locale.m_template = loaded;
									break;
								}
								
								default:
								{
									break;
								}
								
							}
						}
						
						locale = global::ngui.Locale.m_template;
						this.showCalloutGroup("calloutTopLeft", locale.ftue_tooltip_squad_indicator, default(global::haxe.lang.Null<bool>));
						this.m_offsetPos = new global::math.Vec3D(1.0, 0.0, 11.0);
						break;
					}
					
					
					// Types with no case here get no visible tooltip from setup.
					default:
					{
						break;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Shows one corner callout under tutorialTip. group must name a child of it, such as
		/// "calloutTopRight". text is an untranslated string id, and showButton controls the
		/// continue button, defaulting to shown. The method fills the label, wires the continue
		/// button and optional tap area to onContinue, activates the corner, and scales the root
		/// for handheld devices.
		/// </summary>
		public virtual void showCalloutGroup(string group, int text, global::haxe.lang.Null<bool> showButton) {
			unchecked {
				// An absent value becomes true. For example, default(Null<bool>) gives a visible
				// button, while Null<bool>(false, true) keeps it hidden.
				global::haxe.lang.Null<bool> btnShown = ( ( ! (showButton.hasValue) ) ? (new global::haxe.lang.Null<bool>(true, true)) : showButton );
				// The root is activated here because setup leaves it active while hiding all four
				// corners. The chosen corner itself is activated further down.
				this.m_calloutGroup.SetActive(true);
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("tutorialTip/", group), "/Label"), typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(text, null);
				// The button wraps the group's "btn_continue" child. The click target is a Closure
				// naming onContinue with the same hash that __hx_getField and __hx_invokeField use
				// for it.
				global::ngui.Button btnContinue = new global::ngui.Button(((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (this.m_calloutGroup.transform.Find(group)) ).gameObject) ), "btn_continue", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onContinue"), 260027558)) ), default(global::ngui.ButtonToggleType));
				// setShowing receives the resolved flag, so the button's visibility follows
				// showButton.
				btnContinue.setShowing(btnShown.value);
				global::model.component.locale.LocaleComponent locale = null;
				if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
					global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (result.index) {
						case 1:
						{
							global::model.component.locale.LocaleComponent component = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
							global::ngui.Locale.m_template = component;
							break;
						}
						
						default:
						{
							break;
						}
						
					}
				}
				
				locale = global::ngui.Locale.m_template;
				// Sets the button caption from tooltip_continue after the locale cache is filled
				// the same way setup fills it.
				btnContinue.setLabel(locale.tooltip_continue, null);
				// When the button is shown, the callout's "group/Container/Sprite" also becomes a
				// button. Tapping the bubble then continues too, and m_clicking makes whichever
				// press comes second do nothing.
				if (btnShown.value) {
					global::ngui.Button btnContinueTap = new global::ngui.Button(((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (this.m_calloutGroup.transform.Find(global::haxe.lang.Runtime.concat(group, "/Container/Sprite")))).gameObject ) ), default(string), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onContinue"), 260027558)) ), default(global::ngui.ButtonToggleType));
				}
				
				((global::UnityEngine.Component) (this.m_calloutGroup.transform.Find(group)) ).gameObject.SetActive(true);
				// The ClientSystem singleton is created on first use and then asked for the device
				// type.
				global::model.system.ClientSystem clientSystem = null;
				if (( global::model.system.ClientSystem.m_instance == default(global::model.system.ClientSystem) )) {
					global::model.system.ClientSystem.m_instance = new global::model.system.ClientSystem();
				}
				
				clientSystem = global::model.system.ClientSystem.m_instance;
				global::utils.ClientDeviceType deviceType = clientSystem.getDeviceType();
				// Only Handheld scales the whole tutorialTip root, to 1.3 on each axis. Other
				// device types leave the scale as it is.
				if (( deviceType == global::utils.ClientDeviceType.Handheld )) {
					this.m_calloutGroup.transform.localScale = new global::UnityEngine.Vector3(((float) (1.3) ), ((float) (1.3) ), ((float) (1.3) ));
				}
				
				
			}
		}
		
		
		/// <summary>
		/// Shows a talking-head callout. group names a position group under headTip/buttonGroup,
		/// text is a string id, and charTextureName is a resource path. The character image and
		/// continue button stay hidden and disabled while a load of that texture is requested
		/// through m_iconDomain, with both passed to the response callback. Requires setup to have
		/// run so m_headGroup and m_iconDomain are set.
		/// </summary>
		public virtual void showTalkingHeadCalloutGroup(string group, int text, string charTextureName) {
			unchecked {
				// Captures the instance for the callback objects built below.
				global::ngui.widget.TooltipWidget _gthis = this;
				// headTip and the button group are activated, since setup only hid their children.
				// parent is then the one position group shown.
				global::utils.UnityUtils.findGameObject(this.gameObject, "headTip").SetActive(true);
				this.m_headGroup.SetActive(true);
				global::UnityEngine.GameObject parent = global::utils.UnityUtils.findGameObject(this.m_headGroup, group);
				parent.SetActive(true);
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(parent, "calloutField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(text, null);
				// The button lives at "bg/btnContinue" inside the chosen group and calls
				// onContinue through the same named Closure as the corner callouts.
				global::ngui.Button btnContinue = new global::ngui.Button(global::utils.UnityUtils.findGameObject(parent, "bg/btnContinue"), default(string), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onContinue"), 260027558)) ), default(global::ngui.ButtonToggleType));
				global::model.component.locale.PreloadLocaleComponent preload = null;
				// Uses a separate cache, Locale.m_preload, filled from the "preload_locale"
				// component with the same index-1 rule as the main locale cache.
				if (( global::ngui.Locale.m_preload == default(global::model.component.locale.PreloadLocaleComponent) )) {
					global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
					switch (result.index) {
						case 1:
						{
							global::model.component.locale.PreloadLocaleComponent component = ((global::model.component.locale.PreloadLocaleComponent) (result.@params[0]) );
							global::ngui.Locale.m_preload = component;
							break;
						}
						
						default:
						{
							break;
						}
						
					}
				}
				
				preload = global::ngui.Locale.m_preload;
				btnContinue.setLabel(preload.button_continue, null);
				// The character texture is hidden and the button is disabled before the load
				// starts, and both objects are handed to responseFunction.
				global::UITexture charTexture = ((global::UITexture) (global::utils.UnityUtils.findComponent<object>(parent, "bg/character", typeof(global::UITexture))) );
				((global::UnityEngine.Component) (charTexture) ).gameObject.SetActive(false);
				btnContinue.enable(false);
				global::utils.ResourceDomain iconDomain = _gthis.m_iconDomain;
				global::haxe.lang.Function responseFunction = ((global::haxe.lang.Function) (new global::ngui.widget.TooltipWidget_showTalkingHeadCalloutGroup_211__Fun_0(charTexture, btnContinue)) );
				global::utils.ResourceDomain jsThis = iconDomain;
				// Per-name counter of outstanding loads in the domain. A name not yet in the map
				// counts from 0, so the first request stores 1 and a second request for the same
				// name stores 2.
				int request = 0;
				if (iconDomain.m_loadingResources.exists(charTextureName)) {
					request = iconDomain.m_loadingResources.@get(charTextureName).value;
				}
				
				int request1 = request + 1;
				iconDomain.m_loadingResources.@set(charTextureName, request1);
				// Requests the texture as Texture2D. The callback object receives the name, the
				// domain and responseFunction.
				iconDomain.getResource_<object>(charTextureName, typeof(global::UnityEngine.Texture2D), null, ((global::haxe.lang.Function) (new global::ngui.widget.TooltipWidget_showTalkingHeadCalloutGroup_211__Fun(charTextureName, jsThis, responseFunction)) ));
			}
		}
		
		
		/// <summary>
		/// Continue handler for every button in both callout styles. Only the first call after
		/// setup sets m_clicking and queues the follow-up callback with this instance on
		/// PhysicsThread.whenSynchronized, creating the thread singleton if needed. Later calls do
		/// nothing. Success is returned in both cases.
		/// </summary>
		public virtual global::model.Result onContinue() {
			global::ngui.widget.TooltipWidget _gthis = this;
			if ( ! ( this.m_clicking ) ) {
				this.m_clicking = true;
				global::haxe.lang.Function next = ((global::haxe.lang.Function) (new global::ngui.widget.TooltipWidget_onContinue_225__Fun(_gthis)) );
				global::scheduler.PhysicsThread physicsThread = null;
				if (( global::scheduler.PhysicsThread.s_instance == default(global::scheduler.PhysicsThread) )) {
					global::scheduler.PhysicsThread.s_instance = new global::scheduler.PhysicsThread();
				}
				
				physicsThread = global::scheduler.PhysicsThread.s_instance;
				physicsThread.whenSynchronized(next);
			}
			
			// The result does not reveal whether this call queued anything.
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Dynamic field write, keyed by the name hash. Each case assigns one field listed in
		/// __hx_getFields. A hash not handled here goes to Widget. Adding a field means adding it
		/// here, in __hx_getField and in __hx_getFields.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 336162540:
					{
						// The incoming value is converted with the runtime's toBool rather than
						// cast directly.
						this.m_clicking = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1344268143:
					{
						this.m_iconDomain = ((global::utils.ResourceDomain) (value) );
						return value;
					}
					
					
					case 1740901485:
					{
						this.m_headGroup = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 1327696912:
					{
						this.m_zombieArrowHold = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 1624382642:
					{
						this.m_zombieArrowTap = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 666655406:
					{
						this.m_humanArrow = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 1694304605:
					{
						// The enum is stored via an int conversion of the boxed value.
						this.tooltipType = ((global::model.TooltipType) ((int) (value)) );
						return value;
					}
					
					
					case 25344193:
					{
						this.m_calloutGroup = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 269068020:
					{
						this.m_centerText = ((global::UILabel) (value) );
						return value;
					}
					
					
					case 1431566280:
					{
						this.m_multiLineText = ((global::UILabel) (value) );
						return value;
					}
					
					
					case 2129514555:
					{
						this.m_singleLineText = ((global::UILabel) (value) );
						return value;
					}
					
					
					case 79943448:
					{
						this.m_centerGroup = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 1619017668:
					{
						this.m_multiLineGroup = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 495176689:
					{
						this.m_singleLineGroup = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					default:
					{
						// Unknown hashes, including any Widget fields, are resolved by the base
						// class.
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic field read. Method names return a new Closure bound to this instance on each
		/// call, while data fields return their current values. Unhandled hashes are passed to
		/// Widget.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					// This hash matches the one in the Closures that showCalloutGroup and
					// showTalkingHeadCalloutGroup build for onContinue.
					case 260027558:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onContinue"), 260027558);
					}
					
					
					case 1322638728:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("showTalkingHeadCalloutGroup"), 1322638728);
					}
					
					
					case 1507249932:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("showCalloutGroup"), 1507249932);
					}
					
					
					case 2049945213:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setup"), 2049945213);
					}
					
					
					case 336162540:
					{
						return this.m_clicking;
					}
					
					
					case 1344268143:
					{
						return this.m_iconDomain;
					}
					
					
					case 1740901485:
					{
						return this.m_headGroup;
					}
					
					
					case 1327696912:
					{
						return this.m_zombieArrowHold;
					}
					
					
					case 1624382642:
					{
						return this.m_zombieArrowTap;
					}
					
					
					case 666655406:
					{
						return this.m_humanArrow;
					}
					
					
					case 1694304605:
					{
						return this.tooltipType;
					}
					
					
					case 25344193:
					{
						return this.m_calloutGroup;
					}
					
					
					case 269068020:
					{
						return this.m_centerText;
					}
					
					
					case 1431566280:
					{
						return this.m_multiLineText;
					}
					
					
					case 2129514555:
					{
						return this.m_singleLineText;
					}
					
					
					case 79943448:
					{
						return this.m_centerGroup;
					}
					
					
					case 1619017668:
					{
						return this.m_multiLineGroup;
					}
					
					
					case 495176689:
					{
						return this.m_singleLineGroup;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic method call. dynargs is converted positionally to each method's parameter types.
		/// Void methods break out and return null at the end, while onContinue returns its Result.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 260027558:
					{
						return this.onContinue();
					}
					
					
					case 1322638728:
					{
						this.showTalkingHeadCalloutGroup(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toString(dynargs[2]));
						break;
					}
					
					
					case 1507249932:
					{
						// ofDynamic turns a null third argument into an empty Null<bool>, which
						// showCalloutGroup treats as showing the button.
						this.showCalloutGroup(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[2]));
						break;
					}
					
					
					case 2049945213:
					{
						// The type argument goes through an int conversion, matching how
						// __hx_setField stores tooltipType.
						this.setup(((global::UnityEngine.Transform) (dynargs[0]) ), ((global::model.TooltipType) ((int) (dynargs[1])) ), ((global::model.component.gamemap.TutorialCameraFocusComponent) (dynargs[2]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				// Reached only by the void methods above.
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists this class's field names and then the base class's. The list must match the names
		/// handled in __hx_setField and __hx_getField.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("m_clicking");
				baseArr.push("m_iconDomain");
				baseArr.push("m_headGroup");
				baseArr.push("m_zombieArrowHold");
				baseArr.push("m_zombieArrowTap");
				baseArr.push("m_humanArrow");
				baseArr.push("tooltipType");
				baseArr.push("m_calloutGroup");
				baseArr.push("m_centerText");
				baseArr.push("m_multiLineText");
				baseArr.push("m_singleLineText");
				baseArr.push("m_centerGroup");
				baseArr.push("m_multiLineGroup");
				baseArr.push("m_singleLineGroup");
				{
					// Base fields are appended after this class's own names.
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}
