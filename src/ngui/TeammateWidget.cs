/*
 * Keeps a HUD card for one teammate slot pinned over an object in the 3D scene and shows that
 * slot's unit on it. setup must run first: it builds the widget from the HUD object, caches its
 * child components and leaves everything hidden at zero scale. setUnit then swaps the shown unit,
 * fills the level badge and starts an asynchronous texture load through a per-widget resource
 * domain. The load's callback pair keeps the domain's in-flight counter and applies the texture
 * only if the unit has not changed since the request. onUpdate runs each frame and derives
 * position, scale, draw depth, fades and tint from the anchor's world z, plus the upgrade timer
 * and stamina warning.
 */
using System;
using haxe.root;
using haxe.lang;
namespace ngui{
	public class TeammateWidget : global::ngui.UI {
		/// <summary>
		/// Static data shared by every instance: the grey tint used before a card has faded in, and
		/// the child paths inside the unit card object whose alpha or visibility onUpdate drives.
		/// </summary>
		static TeammateWidget() {
			global::ngui.TeammateWidget.UNFOCUS_COLOR = new global::UnityEngine.Color(((float) (0.75) ), ((float) (0.75) ), ((float) (0.75) ));
			global::ngui.TeammateWidget.CARD_BACKS = new global::haxe.root.Array<object>(new object[]{"cardBackGroup/cardBack_infected_rare/cardBack", "cardBackGroup/cardBack_infected/cardBack", "cardBackGroup/cardBack_survivors_rare/cardBack", "cardBackGroup/cardBack_survivors/cardBack"});
			global::ngui.TeammateWidget.HERO_FX = new global::haxe.root.Array<object>(new object[]{"iconHeroCard/bg_human/fx_unitcard_hero_human", "iconHeroCard/bg_zombie/fx_unitcard_hero_zombie"});
		}
		
		
		/// <summary>
		/// Builds an instance without running __hx_ctor_ngui_TeammateWidget, so m_introScale and
		/// the base UI set-up are skipped; __hx_createEmpty relies on this.
		/// </summary>
		public TeammateWidget(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// The normal construction path, delegating to the static initialiser so reflective
		/// creation through __hx_create gets the same set-up.
		/// </summary>
		public TeammateWidget() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::ngui.TeammateWidget.__hx_ctor_ngui_TeammateWidget(this);
		}
		
		
		/// <summary>
		/// Resets the intro easing factor to 0 before base UI initialisation, so each new card
		/// starts its grow-in animation from nothing.
		/// </summary>
		public static void __hx_ctor_ngui_TeammateWidget(global::ngui.TeammateWidget __temp_me1130) {
			__temp_me1130.m_introScale = ((double) (0) );
			global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1130);
		}
		
		
		/// <summary>
		/// Returns a blank instance for reflective creation, with no field initialisation.
		/// </summary>
		public static new object __hx_createEmpty() {
			return new global::ngui.TeammateWidget(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Reflective factory; the argument array is ignored and full construction runs.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.TeammateWidget();
		}
		
		
		/// <summary>
		/// Binds the widget to its tab, faction, world anchor and slot index and caches every child
		/// it later touches. It must run before setUnit or onUpdate, because both dereference the
		/// components cached here. It returns Success on every path.
		/// </summary>
		public virtual global::model.Result setup(global::ngui.TeamTab tabUI, global::model.Faction faction, global::UnityEngine.GameObject hudObj, global::UnityEngine.GameObject worldAnchor, int index) {
			this.gameObject = global::ui.UIManager.addWidget(hudObj);
			this.tabUI = tabUI;
			this.slotIndex = index;
			// Tags the scene object with the slot index through its TeammateWidgetBehaviour, so
			// the object itself carries which teammate it represents.
			global::ngui.TeammateWidgetBehaviour teammateWidget = ((global::ngui.TeammateWidgetBehaviour) (global::utils.UnityUtils.ensureComponent<object>(this.gameObject, ((global::System.Type) (typeof(global::ngui.TeammateWidgetBehaviour)) ))) );
			teammateWidget.teammateIndex = index;
			// A child domain under the tab's domain that holds this widget's character texture;
			// startLoadingCharacterIcon clears it before each new request.
			this.m_iconDomain = this.tabUI.getUIDomain().addChild(((string) ("widgetIcon") ));
			// Placeholder replacement, animation set-up and font replacement run before the child
			// lookups below, so those lookups see the processed hierarchy.
			global::ui.UIPlaceholder.replaceAllPlaceholders(this.gameObject);
			UIAnimation.initAllAnimations(this.gameObject);
			global::ui.FontReplacer.replaceAllFonts(this.gameObject);
			global::UnityEngine.GameObject collider = global::utils.UnityUtils.findGameObject(this.gameObject, ((string) ("collider") ));
			collider.layer = ((int) (0) );
			this.m_widget = ((global::UIPanel) (global::hugs.GameObjectMethods.getTypedComponent<object>(this.gameObject, ((global::System.Type) (typeof(global::UIPanel)) ))) );
			// Two cameras are cached: one for the widget's layer and one for the anchor's layer.
			// onUpdate projects the anchor through the second and back out through the first.
			this.m_widgetCam = global::NGUITools.FindCameraForLayer(this.gameObject.layer);
			this.m_worldAnchor = worldAnchor.transform;
			this.m_worldCam = global::NGUITools.FindCameraForLayer(worldAnchor.layer);
			this.m_pane = ((global::UIWidget) (global::utils.UnityUtils.findComponent<object>(this.gameObject, ((string) ("pane") ), ((global::System.Type) (typeof(global::UIWidget)) ))) );
			global::UnityEngine.GameObject btnUnitCard = global::utils.UnityUtils.findGameObject(this.gameObject, ((string) ("pane/btnUnitCard") ));
			// One show-info callback is created lazily and kept in a static, so every
			// TeammateWidget shares the same instance; it receives the card and calls its
			// showInfo.
			global::ngui.TeammateWidget_setup_407__Fun showInfoFunc = default(global::ngui.TeammateWidget_setup_407__Fun);
			if (( global::ngui.TeammateWidget_setup_407__Fun.__hx_current != null )) {
				showInfoFunc = global::ngui.TeammateWidget_setup_407__Fun.__hx_current;
			}
			else {
				showInfoFunc = new global::ngui.TeammateWidget_setup_407__Fun();
				global::ngui.TeammateWidget_setup_407__Fun.__hx_current = showInfoFunc;
			}
			
			this.m_unitCard = new global::ngui.UnitCard(btnUnitCard, faction, this.getUIDomain(), ((global::haxe.lang.Function) (showInfoFunc) ), ((global::haxe.lang.Function) (null) ));
			// The card starts with no unit and stays empty until setUnit supplies one.
			this.m_unitCard.setUnit(default(global::model.entity.ModelEntity));
			this.m_levelField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, ((string) ("levelObject/unitLevelField") ), ((global::System.Type) (typeof(global::UILabel)) ))) );
			this.m_levelIcon = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(this.gameObject, ((string) ("levelObject/iconLevel") ), ((global::System.Type) (typeof(global::UISprite)) ))) );
			this.m_levelObject = ((global::UIWidget) (global::utils.UnityUtils.findComponent<object>(this.gameObject, ((string) ("levelObject") ), ((global::System.Type) (typeof(global::UIWidget)) ))) );
			((global::UnityEngine.Component) (this.m_levelObject) ).gameObject.SetActive(false);
			this.m_characterGraphic = ((global::UITexture) (this.getComponentOfType<object>(((string) ("character") ), ((global::System.Type) (typeof(global::UITexture)) ))) );
			// Zero scale keeps the widget invisible until onUpdate grows it from the anchor depth
			// and m_introScale.
			this.gameObject.transform.localScale = new global::UnityEngine.Vector3(((float) (0) ), ((float) (0) ), ((float) (0) ));
			string upgradingGroupPath = default(string);
			// Human picks the human upgrade group; any other faction falls back to the zombie
			// group. Its timer label is cached in m_timeLeftField for onUpdate.
			if (( faction == global::model.Faction.Human )) {
				upgradingGroupPath = "pane/humanUpgradingGroup";
			}
			else {
				upgradingGroupPath = "pane/zombieUpgradingGroup";
			}
			
			this.m_upgradeGroup = global::utils.UnityUtils.findGameObject(this.gameObject, upgradingGroupPath);
			this.m_timeLeftField = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_upgradeGroup, ((string) ("timerField") ), ((global::System.Type) (typeof(global::UILabel)) ))) );
			((global::UnityEngine.Component) (this.m_characterGraphic) ).gameObject.SetActive(false);
			((global::UnityEngine.Component) (this.m_pane) ).gameObject.SetActive(false);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Acts only when the reference differs from the current unit, so repeated calls with the
		/// same unit do not restart the icon load. Null hides the character, pane and level badge
		/// and clears m_characterIconName; a non-null unit fills the level badge and starts the
		/// icon load.
		/// </summary>
		public virtual global::model.Result setUnit(global::model.entity.ModelEntity unit) {
			if (global::haxe.lang.Runtime.refNe(unit, this.unit)) {
				this.unit = unit;
				((global::UnityEngine.Component) (this.m_characterGraphic) ).gameObject.SetActive(global::haxe.lang.Runtime.refNe(unit, default(object)));
				this.m_unitCard.setUnit(unit);
				((global::UnityEngine.Component) (this.m_pane) ).gameObject.SetActive(global::haxe.lang.Runtime.refNe(unit, default(object)));
				((global::UnityEngine.Component) (this.m_levelObject) ).gameObject.SetActive(global::haxe.lang.Runtime.refNe(unit, default(object)));
				// The upgrade group is hidden on every change; onUpdate turns it back on while the
				// unit is upgrading.
				this.m_upgradeGroup.SetActive(false);
				if (global::haxe.lang.Runtime.refNe(unit, default(object))) {
					// Component lookup tries the entity's type map first and falls back to
					// getComponent_; onUpdate repeats this pattern for each component it reads.
					global::System.Type itemType = ((global::System.Type) (typeof(global::model.component.item.ItemComponent)) );
					global::model.component.item.ItemComponent itemComponent = default(global::model.component.item.ItemComponent);
					if (unit.m_componentTypeMap.exists(itemType)) {
						itemComponent = ((global::model.component.item.ItemComponent) (((object) (unit.m_componentTypeMap.get(itemType).value) )) );
					}
					else {
						itemComponent = ((global::model.component.item.ItemComponent) (unit.getComponent_<object>(itemType)) );
					}
					
					// Stored before the load starts, because the load callback compares its
					// captured name against this field to detect a stale result.
					this.m_characterIconName = itemComponent.icon;
					this.startLoadingCharacterIcon();
					global::System.Type advancementType = ((global::System.Type) (typeof(global::model.component.unitadvancement.UnitAdvancementComponent)) );
					global::model.component.unitadvancement.UnitAdvancementComponent advancementComponent = default(global::model.component.unitadvancement.UnitAdvancementComponent);
					if (unit.m_componentTypeMap.exists(advancementType)) {
						advancementComponent = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((object) (unit.m_componentTypeMap.get(advancementType).value) )) );
					}
					else {
						advancementComponent = ((global::model.component.unitadvancement.UnitAdvancementComponent) (unit.getComponent_<object>(advancementType)) );
					}
					
					// Level 3, for example, shows the text "3" and the sprite "icon_level3".
					this.m_levelField.text = global::haxe.lang.Runtime.concat(((string) ("") ), global::haxe.lang.Runtime.toString(((object) (advancementComponent.getLevel()) )));
					string spriteName = default(string);
					int level = advancementComponent.getLevel();
					spriteName = global::haxe.lang.Runtime.concat(((string) ("icon_level") ), global::haxe.lang.Runtime.toString(((object) (level) )));
					this.m_levelIcon.spriteName = spriteName;
				}
				else {
					// Clearing the name makes any load still in flight for the previous unit fail
					// the name check in its callback, so its texture is ignored.
					this.m_characterIconName = default(string);
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Requests the Texture2D at "UI/Layouts/characters/" + icon name + "_full"; an icon named
		/// "x" gives "UI/Layouts/characters/x_full". The icon domain is cleared and the graphic
		/// hidden first, and only the completion callback shows it again.
		/// </summary>
		public virtual void startLoadingCharacterIcon() {
			global::ngui.TeammateWidget widget = this;
			this.m_iconDomain.clear(default(global::haxe.lang.Null<bool>));
			// Captures the icon name at request time; the completion callback uses it to tell
			// whether setUnit has since moved to another unit.
			string iconName = this.m_characterIconName;
			((global::UnityEngine.Component) (widget.m_characterGraphic) ).gameObject.SetActive(false);
			global::utils.ResourceDomain domain = widget.m_iconDomain;
			string id = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) ("UI/Layouts/characters/") ), widget.m_characterIconName), ((string) ("_full") ));
			global::haxe.lang.Function onLoaded = ((global::haxe.lang.Function) (new global::ngui.TeammateWidget_startLoadingCharacterIcon_460__Fun_0(iconName, widget)) );
			// Bumps the domain's in-flight count for this id, treating an absent entry as 0, so a
			// first request stores 1; the wrapping callback decrements it when the load reports
			// back.
			int count = 0;
			if (domain.m_loadingResources.exists(id)) {
				count = domain.m_loadingResources.get(id).value;
			}
			
			int count1 = count + 1;
			domain.m_loadingResources.set(id, count1);
			// The outer callback does the counter bookkeeping first and then forwards the same
			// result to onLoaded.
			domain.getResource_<object>(id, ((global::System.Type) (typeof(global::UnityEngine.Texture2D)) ), null, ((global::haxe.lang.Function) (new global::ngui.TeammateWidget_startLoadingCharacterIcon_460__Fun(id, domain, onLoaded)) ));
		}
		
		
		/// <summary>
		/// Per-frame layout driven by the anchor's world z (lz). The intro runs as lz goes from 0
		/// to -0.55; scale, offset and fades all derive from how far along that range the anchor
		/// is.
		/// </summary>
		public override void onUpdate(double deltaTime) {
			base.onUpdate(deltaTime);
			global::UnityEngine.Transform transform = this.gameObject.transform;
			global::UnityEngine.Vector3 worldPosition = this.m_worldAnchor.position;
			// Projects the anchor through the world camera into viewport coordinates, then back
			// out through the widget camera, giving the HUD-layer world point that lies over the
			// anchor.
			global::UnityEngine.Vector3 position = this.m_worldCam.WorldToViewportPoint(worldPosition);
			global::UnityEngine.Vector3 cameraPosition = this.m_widgetCam.ViewportToWorldPoint(position);
			float lz = worldPosition.z;
			double introDur = 0.55;
			global::UnityEngine.Vector3 scale = transform.localScale;
			// introParam = sin((-lz / 0.55) * pi / 2): lz 0 gives 0, lz -0.275 gives about 0.707,
			// lz -0.55 gives 1.
			double introParam = global::System.Math.Sin(( -lz / introDur) * global::haxe.root.Math.PI * 0.5);
			// The pow(introParam, 100) term is tiny until introParam nears 1, so the size snaps up
			// at the end: 0.707 gives a scale of about 0.354, 0.99 about 0.678, and 1 gives 1.
			scale.x = scale.y = ((float) (0.5 * (introParam + global::System.Math.Pow(introParam, 100.0))) );
			// Eases m_introScale toward 1 by a fifth of the remaining gap each frame, independent
			// of deltaTime: 0, 0.2, 0.36, 0.488 and so on.
			this.m_introScale += ((1 - this.m_introScale)) * 0.2;
			scale.x *= ((float) (this.m_introScale) );
			scale.y *= ((float) (this.m_introScale) );
			// A positive lz makes introParam negative and so the scale negative; it is clamped to
			// 0.
			if (( scale.x < 0 )) {
				scale.x = ((float) (0) );
			}
			
			if (( scale.y < 0 )) {
				scale.y = ((float) (0) );
			}
			
			if ( ! (scale.Equals(transform.localScale)) ) {
				transform.localScale = scale;
			}
			
			// Converts into parent-local space and lifts the card by 240 + (1 - introParam) * 210:
			// 450 at introParam 0 and 240 at introParam 1, so the card slides down as it arrives.
			global::UnityEngine.Vector3 pos = transform.parent.InverseTransformPoint(cameraPosition);
			pos.y += ((float) (( 240 + ( ( 1 - introParam ) * 210 ) )) );
			if ( ! (transform.localPosition.Equals(pos)) ) {
				transform.localPosition = pos;
			}
			
			// Draw depth is -1000 + ceil(-lz * 1000): lz -0.275 gives an offset of 275 and a depth
			// of -725, so anchors with a more negative z get a higher depth.
			double depthParam = global::System.Math.Ceiling(((double) (( -lz * 1000 )) ));
			int depthOffset = ((int) (depthParam) );
			this.m_widget.depth = ((int) (( -1000 + depthOffset )) );
			double fadeIn = 0.0;
			double halfFade = 0.0;
			// fadeIn ramps over the last 0.01 of the intro: lz -0.54 or above gives 0, -0.545
			// gives 0.5, and -0.55 or below gives 1.
			double fadeParam = ( -lz - ( ( introDur - 0.01 ) ) );
			if (( fadeParam < 0 )) {
				halfFade = ((double) (0) );
			}
			else if (( fadeParam > 0.01 )) {
				halfFade = ((double) (0.01) );
			}
			else {
				halfFade = ((double) (fadeParam) );
			}
			
			fadeIn = halfFade / 0.01;
			// The work below runs only when the pane alpha actually changes. Each hero effect
			// material gets the same alpha, and each card back is shown only while the unit card
			// is loading and fadeIn is above 1e-8.
			if (( ((global::UIRect) (this.m_pane) ).alpha != fadeIn )) {
				((global::UIRect) (this.m_pane) ).alpha = ((float) (fadeIn) );
				int heroIndex = 0;
				global::haxe.root.Array<object> heroPaths = ((global::haxe.root.Array<object>) (global::ngui.TeammateWidget.HERO_FX) );
				while (( heroIndex < heroPaths.length )) {
					string heroPath = global::haxe.lang.Runtime.toString(heroPaths[heroIndex]);
					++heroIndex;
					global::UnityEngine.MeshRenderer mesh = ((global::UnityEngine.MeshRenderer) (global::utils.UnityUtils.findComponent<object>(this.m_unitCard.m_cardObj, heroPath, ((global::System.Type) (typeof(global::UnityEngine.MeshRenderer)) ))) );
					global::UnityEngine.Color colorValue = mesh.material.color;
					colorValue.a = ((float) (fadeIn) );
					mesh.material.color = colorValue;
				}
				
				int cardBackIndex = 0;
				global::haxe.root.Array<object> cardBackPaths = ((global::haxe.root.Array<object>) (global::ngui.TeammateWidget.CARD_BACKS) );
				while (( cardBackIndex < cardBackPaths.length )) {
					string cardBackPath = global::haxe.lang.Runtime.toString(cardBackPaths[cardBackIndex]);
					++cardBackIndex;
					global::UnityEngine.GameObject cardBack = global::utils.UnityUtils.findGameObject(this.m_unitCard.m_cardObj, cardBackPath);
					cardBack.SetActive(( this.m_unitCard.loading && ( fadeIn > 1.0E-8 ) ));
				}
				
			}
			
			// The character tint runs from UNFOCUS_COLOR (0.75 grey) at fadeIn 0 to white at
			// fadeIn 1.
			global::UnityEngine.Color characterTintColor = global::UnityEngine.Color.Lerp(global::ngui.TeammateWidget.UNFOCUS_COLOR, global::UnityEngine.Color.white, ((float) (fadeIn) ));
			if (( this.unit != null )) {
				global::model.entity.ModelEntity currentUnit = this.unit;
				global::System.Type unitType = ((global::System.Type) (typeof(global::model.component.unit.UnitComponent)) );
				global::model.component.unit.UnitComponent unitComponent = default(global::model.component.unit.UnitComponent);
				if (currentUnit.m_componentTypeMap.exists(unitType)) {
					unitComponent = ((global::model.component.unit.UnitComponent) (((object) (currentUnit.m_componentTypeMap.get(unitType).value) )) );
				}
				else {
					unitComponent = ((global::model.component.unit.UnitComponent) (currentUnit.getComponent_<object>(unitType)) );
				}
				
				global::System.Type advancementType = ((global::System.Type) (typeof(global::model.component.unitadvancement.UnitAdvancementComponent)) );
				global::model.component.unitadvancement.UnitAdvancementComponent unitAdvancementComponent = default(global::model.component.unitadvancement.UnitAdvancementComponent);
				if (currentUnit.m_componentTypeMap.exists(advancementType)) {
					unitAdvancementComponent = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((object) (currentUnit.m_componentTypeMap.get(advancementType).value) )) );
				}
				else {
					unitAdvancementComponent = ((global::model.component.unitadvancement.UnitAdvancementComponent) (currentUnit.getComponent_<object>(advancementType)) );
				}
				
				int staminaCurrent = 0;
				unitComponent.regenStamina();
				staminaCurrent = unitComponent.m_staminaCurrent;
				// At zero stamina the tint turns red and pulses: red is multiplied by 0.2 + (1 +
				// cos(4.5t)) * 0.375, which swings between 0.2 and 0.95 about every 1.4 seconds,
				// and green and blue are zeroed.
				if (( staminaCurrent == 0 )) {
					double pulse = 0.0;
					double pulsePhase = ( global::UnityEngine.Time.time * 4.5 );
					pulse = global::System.Math.Cos(pulsePhase);
					characterTintColor.r *= ((float) (( 0.2 + ( ( 1 + pulse ) * 0.375 ) )) );
					characterTintColor.g = ((float) (0) );
					characterTintColor.b = ((float) (0) );
				}
				
				// While upgrading, the timer group is shown. getUpgradeTimeLeft's index 1 carries
				// the remaining seconds in params[0], and index 0 yields a null time.
				if (unitAdvancementComponent.isUpgrading()) {
					this.m_upgradeGroup.SetActive(true);
					global::haxe.lang.Null<double> timeLeftSeconds = default(global::haxe.lang.Null<double>);
					global::model.Result timeLeftResult = unitAdvancementComponent.getUpgradeTimeLeft();
					switch (timeLeftResult.index) {
						case 0:
						{
							timeLeftSeconds = default(global::haxe.lang.Null<double>);
							break;
						}
						
						
						case 1:
						{
							double time = global::haxe.lang.Runtime.toDouble(timeLeftResult.@params[0]);
							timeLeftSeconds = new global::haxe.lang.Null<double>(time, true);
							break;
						}
						
					}
					
					this.m_timeLeftField.text = ((string) (global::utils.DateUtils.formatTimeRemaining(timeLeftSeconds.value, null, null)) );
				}
				else {
					this.m_upgradeGroup.SetActive(false);
				}
				
			}
			
			// The tint is written only when it differs from the graphic's current colour.
			if ( ! (((global::UIWidget) (this.m_characterGraphic) ).color.Equals(characterTintColor)) ) {
				((global::UIWidget) (this.m_characterGraphic) ).color = characterTintColor;
			}
			
			double ownerFade = 0.0;
			// The whole panel's alpha is 1 - (lz + 0.05) / 0.03, clamped to 0..1: lz -0.02 or
			// above gives 0, -0.035 gives 0.5, and -0.05 or below gives 1. The panel therefore
			// fades in early, while the pane fades in only at the end of the intro.
			double ownerParam = ((double) (1 - ( ( ( lz + 0.05 )) / 0.030000000000000002 )) );
			if (( ownerParam < 0 )) {
				ownerFade = ((double) (0) );
			}
			else if (( ownerParam > 1 )) {
				ownerFade = ((double) (1) );
			}
			else {
				ownerFade = ((double) (ownerParam) );
			}
			
			if (( ((global::UIRect) (this.m_widget) ).alpha != ownerFade )) {
				((global::UIRect) (this.m_widget) ).alpha = ((float) (ownerFade) );
			}
			
			if (( this.unit != null )) {
				global::model.entity.ModelEntity notifiedUnit = this.unit;
				global::System.Type advancementType1 = ((global::System.Type) (typeof(global::model.component.unitadvancement.UnitAdvancementComponent)) );
				global::model.component.unitadvancement.UnitAdvancementComponent unitAdvancementComponent1 = default(global::model.component.unitadvancement.UnitAdvancementComponent);
				if (notifiedUnit.m_componentTypeMap.exists(advancementType1)) {
					unitAdvancementComponent1 = ((global::model.component.unitadvancement.UnitAdvancementComponent) (((object) (notifiedUnit.m_componentTypeMap.get(advancementType1).value) )) );
				}
				else {
					unitAdvancementComponent1 = ((global::model.component.unitadvancement.UnitAdvancementComponent) (notifiedUnit.getComponent_<object>(advancementType1)) );
				}
				
				bool hasUpgradeNotification = ( ! (unitAdvancementComponent1.isUpgrading()) ) && (unitAdvancementComponent1.canLevel() || unitAdvancementComponent1.canEvolve());
			}
			
			// The unit card is updated last, after this frame's alphas, card backs and tint are
			// set.
			this.m_unitCard.update();
		}
		
		
		/// <summary>
		/// Numeric reflective write. Only the hashes for slotIndex and m_introScale are matched
		/// here; every other hash goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 506508340:
				{
					this.slotIndex = ((int) (value) );
					return value;
				}
				
				
				case 810919504:
				{
					this.m_introScale = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective write by field-name hash. Each matched case casts the value to the field's
		/// type and returns it unchanged; unmatched hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1302973060:
				{
					this.unit = ((global::model.entity.ModelEntity) (value) );
					return value;
				}
				
				
				case 506508340:
				{
					this.slotIndex = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 182690793:
				{
					this.tabUI = ((global::ngui.TeamTab) (value) );
					return value;
				}
				
				
				case 864887508:
				{
					this.m_timeLeftField = ((global::UILabel) (value) );
					return value;
				}
				
				
				case 2066434901:
				{
					this.m_upgradeGroup = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 1967464785:
				{
					this.m_levelObject = ((global::UIWidget) (value) );
					return value;
				}
				
				
				case 903373195:
				{
					this.m_levelIcon = ((global::UISprite) (value) );
					return value;
				}
				
				
				case 825813608:
				{
					this.m_levelField = ((global::UILabel) (value) );
					return value;
				}
				
				
				case 810919504:
				{
					this.m_introScale = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 174285723:
				{
					this.m_characterIconName = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1344268143:
				{
					this.m_iconDomain = ((global::utils.ResourceDomain) (value) );
					return value;
				}
				
				
				case 580714833:
				{
					this.m_characterGraphic = ((global::UITexture) (value) );
					return value;
				}
				
				
				case 471443398:
				{
					this.m_unitCard = ((global::ngui.UnitCard) (value) );
					return value;
				}
				
				
				case 306794682:
				{
					this.m_pane = ((global::UIWidget) (value) );
					return value;
				}
				
				
				case 1271846447:
				{
					this.m_worldCam = ((global::UnityEngine.Camera) (value) );
					return value;
				}
				
				
				case 1155394645:
				{
					this.m_worldAnchor = ((global::UnityEngine.Transform) (value) );
					return value;
				}
				
				
				case 532403481:
				{
					this.m_widgetCam = ((global::UnityEngine.Camera) (value) );
					return value;
				}
				
				
				case 350509206:
				{
					this.m_widget = ((global::UIPanel) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective read: method hashes return closures bound to this instance, field hashes
		/// return the field's value, and anything else goes to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1722973320:
				{
					return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
				}
				
				
				case 1617869096:
				{
					return new global::haxe.lang.Closure(this, "startLoadingCharacterIcon", 1617869096);
				}
				
				
				case 321784646:
				{
					return new global::haxe.lang.Closure(this, "setUnit", 321784646);
				}
				
				
				case 2049945213:
				{
					return new global::haxe.lang.Closure(this, "setup", 2049945213);
				}
				
				
				case 1302973060:
				{
					return this.unit;
				}
				
				
				case 506508340:
				{
					return this.slotIndex;
				}
				
				
				case 182690793:
				{
					return this.tabUI;
				}
				
				
				case 864887508:
				{
					return this.m_timeLeftField;
				}
				
				
				case 2066434901:
				{
					return this.m_upgradeGroup;
				}
				
				
				case 1967464785:
				{
					return this.m_levelObject;
				}
				
				
				case 903373195:
				{
					return this.m_levelIcon;
				}
				
				
				case 825813608:
				{
					return this.m_levelField;
				}
				
				
				case 810919504:
				{
					return this.m_introScale;
				}
				
				
				case 174285723:
				{
					return this.m_characterIconName;
				}
				
				
				case 1344268143:
				{
					return this.m_iconDomain;
				}
				
				
				case 580714833:
				{
					return this.m_characterGraphic;
				}
				
				
				case 471443398:
				{
					return this.m_unitCard;
				}
				
				
				case 306794682:
				{
					return this.m_pane;
				}
				
				
				case 1271846447:
				{
					return this.m_worldCam;
				}
				
				
				case 1155394645:
				{
					return this.m_worldAnchor;
				}
				
				
				case 532403481:
				{
					return this.m_widgetCam;
				}
				
				
				case 350509206:
				{
					return this.m_widget;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric reflective read for the class's two numeric fields, widening slotIndex to
		/// double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 506508340:
				{
					return ((double) (this.slotIndex) );
				}
				
				
				case 810919504:
				{
					return ((double) (this.m_introScale) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective call. onUpdate goes through slowCallField; startLoadingCharacterIcon falls
		/// through to the final null return; setUnit and setup unpack dynargs in order, with
		/// setup's faction arriving as an int that is cast to Faction.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 1722973320:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1617869096:
				{
					this.startLoadingCharacterIcon();
					break;
				}
				
				
				case 321784646:
				{
					return this.setUnit(((global::model.entity.ModelEntity) (dynargs[0]) ));
				}
				
				
				case 2049945213:
				{
					return this.setup(((global::ngui.TeamTab) (dynargs[0]) ), ((global::model.Faction) (((int) (dynargs[1]) )) ), ((global::UnityEngine.GameObject) (dynargs[2]) ), ((global::UnityEngine.GameObject) (dynargs[3]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[4])) ));
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names ahead of those the base class appends.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("unit");
			baseArr.push("slotIndex");
			baseArr.push("tabUI");
			baseArr.push("m_timeLeftField");
			baseArr.push("m_upgradeGroup");
			baseArr.push("m_levelObject");
			baseArr.push("m_levelIcon");
			baseArr.push("m_levelField");
			baseArr.push("m_introScale");
			baseArr.push("m_characterIconName");
			baseArr.push("m_iconDomain");
			baseArr.push("m_characterGraphic");
			baseArr.push("m_unitCard");
			baseArr.push("m_pane");
			baseArr.push("m_worldCam");
			baseArr.push("m_worldAnchor");
			baseArr.push("m_widgetCam");
			baseArr.push("m_widget");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		/// <summary>
		/// The panel whose depth and overall alpha onUpdate sets each frame.
		/// </summary>
		public global::UIPanel m_widget;
		
		/// <summary>
		/// Camera for the widget's own layer; turns viewport points back into HUD-layer world
		/// points.
		/// </summary>
		public global::UnityEngine.Camera m_widgetCam;
		
		/// <summary>
		/// Scene transform the card follows; its world z drives every intro and fade value in
		/// onUpdate.
		/// </summary>
		public global::UnityEngine.Transform m_worldAnchor;
		
		public global::UnityEngine.Camera m_worldCam;
		
		public global::UIWidget m_pane;
		
		public global::ngui.UnitCard m_unitCard;
		
		public global::UITexture m_characterGraphic;
		
		/// <summary>
		/// Resource domain holding only the current character texture; cleared at the start of each
		/// icon load.
		/// </summary>
		public global::utils.ResourceDomain m_iconDomain;
		
		/// <summary>
		/// Icon name of the shown unit, or null when empty; compared by load callbacks to reject
		/// stale textures.
		/// </summary>
		public string m_characterIconName;
		
		/// <summary>
		/// Intro easing factor, starting at 0 and approaching 1 each frame in onUpdate.
		/// </summary>
		public double m_introScale;
		
		public global::UILabel m_levelField;
		
		public global::UISprite m_levelIcon;
		
		public global::UIWidget m_levelObject;
		
		/// <summary>
		/// Faction-specific upgrade group chosen in setup; shown only while the unit is upgrading.
		/// </summary>
		public global::UnityEngine.GameObject m_upgradeGroup;
		
		public global::UILabel m_timeLeftField;
		
		/// <summary>
		/// Tint at fadeIn 0, lerped toward white as the pane fades in.
		/// </summary>
		public static global::UnityEngine.Color UNFOCUS_COLOR;
		
		/// <summary>
		/// Card back child paths under the unit card object; shown only while the card is loading
		/// and visible.
		/// </summary>
		public static global::haxe.root.Array<object> CARD_BACKS;
		
		/// <summary>
		/// Hero effect child paths under the unit card object whose material alpha follows the pane
		/// fade.
		/// </summary>
		public static global::haxe.root.Array<object> HERO_FX;
		
		public global::ngui.TeamTab tabUI;
		
		public int slotIndex;
		
		/// <summary>
		/// The shown unit, or null for an empty slot; only setUnit replaces it outside reflection.
		/// </summary>
		public global::model.entity.ModelEntity unit;
		
	}
}


namespace ngui{
	/// <summary>
	/// Shared one-argument callback given to every unit card as its show-info action.
	/// </summary>
	public class TeammateWidget_setup_407__Fun : global::haxe.lang.Function {
		public TeammateWidget_setup_407__Fun() : base(((int) (1) ), ((int) (0) )) {
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument arrives either as an object or, when the object slot is undefined,
			// through the float slot; either way it is cast to UnitCard.
			global::ngui.UnitCard card = ((global::ngui.UnitCard) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::ngui.UnitCard) (((object) (__fn_float1) )) )) : (((global::ngui.UnitCard) (__fn_dyn1) )) )) );
			return card.showInfo();
		}
		
		
		/// <summary>
		/// Lazily created by the first setup call and reused by all later widgets.
		/// </summary>
		public static global::ngui.TeammateWidget_setup_407__Fun __hx_current;
		
	}
}


namespace ngui{
	/// <summary>
	/// Completion handler for a character texture load; holds the icon name requested and the
	/// widget to update.
	/// </summary>
	public class TeammateWidget_startLoadingCharacterIcon_460__Fun_0 : global::haxe.lang.Function {
		public TeammateWidget_startLoadingCharacterIcon_460__Fun_0(string characterIconName, global::ngui.TeammateWidget _g) : base(((int) (1) ), ((int) (0) )) {
			this.characterIconName = characterIconName;
			this._g = ((global::ngui.TeammateWidget) (_g) );
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result result = ((global::model.Result) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )) )) );
			// Index 1 is success with the texture in params[0]; index 0 is failure with a message
			// in params[0].
			switch (result.index) {
				case 1:
				{
					global::UnityEngine.Texture2D texture = ((global::UnityEngine.Texture2D) (result.@params[0]) );
					// Applies the texture only if the widget still wants the same icon; a mismatch
					// means setUnit changed units while the load ran.
					if (string.Equals(this.characterIconName, this._g.m_characterIconName)) {
						((global::UnityEngine.Component) (this._g.m_characterGraphic) ).gameObject.SetActive(true);
						((global::UIWidget) (this._g.m_characterGraphic) ).mainTexture = ((global::UnityEngine.Texture) (texture) );
						global::haxe.root.WidgetSizeStates widgetSizes = ((global::haxe.root.WidgetSizeStates) (global::hugs.GameObjectMethods.getTypedComponent<object>(((global::UnityEngine.Component) (this._g.m_characterGraphic) ).gameObject, ((global::System.Type) (typeof(global::haxe.root.WidgetSizeStates)) ))) );
						// The texture's name selects a size preset on WidgetSizeStates. If that
						// component is missing or Apply returns false, a warning is logged, but
						// the texture stays applied.
						if (( ( ((global::UnityEngine.Object) (widgetSizes) ) == null ) || ! (widgetSizes.Apply(((global::UnityEngine.Object) (texture) ).name)) )) {
							string warning = global::haxe.lang.Runtime.concat(((string) ("No placement for ") ), ((global::UnityEngine.Object) (texture) ).name);
							global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, warning, default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"startLoadingCharacterIcon", "ngui.TeammateWidget", "TeamTab.hx"}, new int[]{1981972957}, new double[]{468.0}));
						}
						
					}
					
					break;
				}
				
				
				case 0:
				{
					string message = ((string) (global::haxe.lang.Runtime.toString(result.@params[0])) );
					global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat(((string) ("Error getting character icon: ") ), message), default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"startLoadingCharacterIcon", "ngui.TeammateWidget", "TeamTab.hx"}, new int[]{1981972957}, new double[]{473.0}));
					break;
				}
				
			}
			
			return default(object);
		}
		
		
		public string characterIconName;
		
		public global::ngui.TeammateWidget _g;
		
	}
}


namespace ngui{
	/// <summary>
	/// Wraps the real handler so the domain's in-flight counter for this id is settled before the
	/// result is passed on.
	/// </summary>
	public class TeammateWidget_startLoadingCharacterIcon_460__Fun : global::haxe.lang.Function {
		public TeammateWidget_startLoadingCharacterIcon_460__Fun(string id, global::utils.ResourceDomain _g1, global::haxe.lang.Function __return) : base(((int) (1) ), ((int) (0) )) {
			this.id = id;
			this._g1 = ((global::utils.ResourceDomain) (_g1) );
			this.__return = ((global::haxe.lang.Function) (__return) );
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result result = ((global::model.Result) (( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )) )) );
			if (this._g1.m_loadingResources.exists(this.id)) {
				global::haxe.lang.Null<int> count = this._g1.m_loadingResources.get(this.id);
				// A count above 1 is decremented, and a count of 1 removes the entry, so an absent
				// id means no load is in flight.
				if (( count.value > 1 )) {
					int newCount = ((int) (( count.value - 1 )) );
					this._g1.m_loadingResources.set(this.id, newCount);
				}
				else {
					this._g1.m_loadingResources.remove(this.id);
				}
				
			}
			
			// Forwards the unchanged result to the wrapped handler after the bookkeeping.
			this.__return.__hx_invoke1_o(((double) (0.0) ), ((object) (result) ));
			return default(object);
		}
		
		
		public string id;
		
		public global::utils.ResourceDomain _g1;
		
		public global::haxe.lang.Function __return;
		
	}
}
