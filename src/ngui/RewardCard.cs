/*
 * Drives a reward card in a Unity scene that shows a unit, a currency amount or a generic reward,
 * and starts face down until flipped. A caller hands it a reward through setRewardsReturnItemEntry
 * or setRewardDisplayInfo, which pass it on to setUnit, setCurrency or setCardDisplay. Those three
 * setters record the card state, start an image load through loadCardImage, and finish in
 * setRarityMode, which picks the rarity effects and the faction card back. flip and showInfo share
 * the flipped, m_flipping and m_imageLoaded flags, and flip waits on loadedImageSignaler while the
 * image is still loading. A tooltip opened by showInfo is closed by onUpdate once its timer runs
 * out, and the __hx_ methods expose fields and methods to the haxe runtime's lookup by name hash.
 */
using System;



using haxe.root;

namespace ngui {
	public sealed class RewardCard : global::ngui.Card {
		/// <summary>
		/// Builds an instance without running the real setup, for __hx_createEmpty; every field
		/// stays at its default until __hx_ctor_ngui_RewardCard or reflection fills it.
		/// </summary>
		public RewardCard(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Public constructor; the work is done in the static __hx_ctor_ngui_RewardCard so that the
		/// empty constructor and this one share the same base call.
		/// </summary>
		public RewardCard(global::UnityEngine.GameObject cardObj, global::model.Faction faction, global::utils.ResourceDomain domain, global::haxe.lang.Function clickCallback, global::haxe.lang.Null<bool> flipped) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::ngui.RewardCard.__hx_ctor_ngui_RewardCard(this, cardObj, faction, domain, clickCallback, flipped);
		}
		
		
		/// <summary>
		/// Field defaults are set before the base Card setup runs, so a base call that reads them
		/// sees false, a 10 tooltip delay and rarity 1 rather than zero values.
		/// </summary>
		public static void __hx_ctor_ngui_RewardCard(global::ngui.RewardCard __temp_me1123, global::UnityEngine.GameObject cardObj, global::model.Faction faction, global::utils.ResourceDomain domain, global::haxe.lang.Function clickCallback, global::haxe.lang.Null<bool> flipped) {
			__temp_me1123.flipped = false;
			__temp_me1123.m_hideStamina = false;
			__temp_me1123.m_imageLoaded = false;
			__temp_me1123.m_flipping = false;
			__temp_me1123.m_tooltipDelay = ((double) (10) );
			__temp_me1123.m_rarity = 1;
			__temp_me1123.m_hasRewardSet = false;
			// A missing flipped argument counts as false, so a card built without it starts face
			// down.
			bool isFlipped = ( flipped.hasValue ) && flipped.@value;
			global::ngui.Card.__hx_ctor_ngui_Card(__temp_me1123, cardObj, faction);
			// Signaler that flip subscribes to when it must wait for the card image before
			// animating.
			__temp_me1123.loadedImageSignaler = new global::hsl.DirectSignaler<object>(((object) (__temp_me1123) ), default(global::haxe.lang.Null<bool>));
			__temp_me1123.m_loadedImagePath = null;
			// Every image this card loads goes into this child domain, which loadCardImage clears
			// on each new path and dispose releases.
			__temp_me1123.m_imageDomain = domain.addChild("card");
			__temp_me1123.m_clickCallback = clickCallback;
			__temp_me1123.m_flipAnim = global::ngui.UIAnimation.findAndCreateAnim(cardObj, "unitCard_open");
			// A card with no click callback is built disabled. m_cardBack is first assigned in
			// setRarityMode, so at this point the enable override skips its card-back swap and
			// only the base behaviour runs.
			__temp_me1123.enable(!(((object) (__temp_me1123.m_clickCallback) == null)));
			// flipped is set only after enable, so enable always runs with flipped still false.
			__temp_me1123.flipped = isFlipped;
			// A card created face up hides its back group at once; a face-down card keeps it
			// shown.
			__temp_me1123.m_cardBackGroup.SetActive(!(isFlipped));
			// Clears any system tooltip left on the card object and resets m_tooltipShowing.
			__temp_me1123.removeInfoTooltip();
		}
		
		
		public static object __hx_createEmpty() {
			return new global::ngui.RewardCard(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Reflective factory. The array holds, in order, the card object, the faction as an int,
		/// the resource domain, the click callback and a nullable flipped flag.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.RewardCard(((global::UnityEngine.GameObject) (arr[0]) ), ((global::model.Faction) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((global::utils.ResourceDomain) (arr[2]) ), ((global::haxe.lang.Function) (arr[3]) ), global::haxe.lang.Null<object>.ofDynamic<bool>(arr[4]));
		}
		
		
		/// <summary>
		/// True once the card is face up or is committed to turning. flip sets it before the
		/// animation starts, and a face-up constructor sets it directly.
		/// </summary>
		public bool flipped;
		
		public bool m_hideStamina;
		
		public bool m_imageLoaded;
		
		/// <summary>
		/// Set by flip as soon as a turn begins. While it is true, loadCardImage does not bring the
		/// back and loading wheel into view.
		/// </summary>
		public bool m_flipping;
		
		public global::utils.ResourceDomain m_imageDomain;
		
		/// <summary>
		/// Path of the last image requested through loadCardImage. A repeat request for the same
		/// path skips the load and calls its continuation at once.
		/// </summary>
		public string m_loadedImagePath;
		
		/// <summary>
		/// Key handed to UIUtils.addSystemTooltip; the value 0 means the card has no tooltip text,
		/// and showInfo then skips the tooltip toggle.
		/// </summary>
		public int m_tooltipDescription;
		
		/// <summary>
		/// Seconds, in the same units as onUpdate's deltaTime, that a system tooltip stays before
		/// onUpdate removes it; the constructor sets it to 10.
		/// </summary>
		public double m_tooltipDelay;
		
		/// <summary>
		/// Time accumulated by onUpdate since showInfo last opened the tooltip.
		/// </summary>
		public double m_tooltipTime;
		
		public bool m_tooltipShowing;
		
		public int m_rarity;
		
		public bool m_hasRewardSet;
		
		public global::ngui.UIAnimation m_flipAnim;
		
		public global::model.component.item.ItemComponent m_itemCom;
		
		public global::model.entity.ModelEntity m_reward;
		
		public global::UnityEngine.GameObject m_fxRarity;
		
		public global::UnityEngine.GameObject m_tapRarity;
		
		public global::UnityEngine.GameObject m_cardBack;
		
		/// <summary>
		/// Unit, Currency or Reward, as chosen by the setters. showInfo uses the Unit state to open
		/// the unit info pane instead of the system tooltip.
		/// </summary>
		public global::ngui._RewardCard.CardState m_cardState;
		
		/// <summary>
		/// Invoked by onSelect with this card; when it is null the card is built disabled and
		/// onSelect does nothing.
		/// </summary>
		public global::haxe.lang.Function m_clickCallback;
		
		public global::hsl.DirectSignaler<object> loadedImageSignaler;
		
		/// <summary>
		/// Releases only the image domain; the card's GameObjects are left to their owner.
		/// </summary>
		public  void dispose() {
			this.m_imageDomain.dispose();
		}
		
		
		/// <summary>
		/// Tapping a face-down card turns it over. Tapping a face-up card whose image has loaded
		/// shows information. A face-up card still loading does nothing. The result is Success on
		/// every path.
		/// </summary>
		public  global::model.Result showInfo() {
			if ( ! ( this.flipped ) ) {
				this.flip();
			}
			else {
				if ( this.m_imageLoaded ) {
					// The tooltip follow-up is one function object shared by all cards, created on
					// first use and cached in the static __hx_current.
					global::ngui.RewardCard_showInfo_115__Fun showTooltipFun;
					if ( global::ngui.RewardCard_showInfo_115__Fun.__hx_current != null ) {
						showTooltipFun = global::ngui.RewardCard_showInfo_115__Fun.__hx_current;
					}
					else {
						showTooltipFun = new global::ngui.RewardCard_showInfo_115__Fun();
						global::ngui.RewardCard_showInfo_115__Fun.__hx_current = showTooltipFun;
					}
					global::haxe.lang.Function showTooltip = showTooltipFun;
					// A unit card with a reward opens the unit info pane and passes the follow-up
					// wrapped in a callback, instead of running it here.
					if ( (( this.m_cardState == global::ngui._RewardCard.CardState.Unit )) && ( this.m_reward != null ) ) {
						global::ngui.tip.TipInfoPane.showForUnit(this.m_reward.templateID, false, new global::haxe.lang.Null<bool>(false, true), null, new global::ngui.RewardCard_showInfo_104__Fun(((global::haxe.lang.Function) (showTooltip) )));
					}
					else {
						// Without a description there is no system tooltip to toggle, but the
						// follow-up below still runs.
						if ( ! ( (( (this.m_tooltipDescription == 0) )) ) ) {
							// Toggles the tooltip: the first tap shows it and restarts the timer
							// that onUpdate reads, and a second tap removes it.
							if ( ! ( this.m_tooltipShowing ) ) {
								this.m_tooltipShowing = true;
								this.m_tooltipTime = ((double) (0) );
								global::ngui.UIUtils.addSystemTooltip(this.m_cardObj, this.m_tooltipDescription, global::model.TooltipArrowPosition.Center, null, null);
							}
							else {
								this.removeInfoTooltip();
							}
						}
						showTooltip.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Nothing.Success) ));
					}
				}
			}
			return ((global::model.Result) (global::model.Nothing.Success) );
		}
		
		
		/// <summary>
		/// Loads a card texture for imagePath and then calls __return. A path equal to the last
		/// loaded one skips all work, so calling the setters again with the same reward costs no
		/// reload.
		/// </summary>
		public  void loadCardImage(string imagePath, global::ngui._RewardCard.CardDisplay cardDisplay, global::haxe.lang.Function __return) {
			if ( ! ( string.Equals(this.m_loadedImagePath, imagePath) ) ) {
				// Dropping the previous image's resources before loading keeps only one card
				// texture held by this card's domain.
				this.m_imageDomain.clear(default(global::haxe.lang.Null<bool>));
				this.m_loadedImagePath = imagePath;
				((global::UnityEngine.Component) (this.m_cardTexture) ).gameObject.SetActive(false);
				// The texture, hero group and currency group are hidden until the new image
				// arrives; the completion callbacks, which get cardDisplay, decide which to show
				// again.
				this.m_heroCardGroup.SetActive(false);
				this.m_currencyGroup.SetActive(false);
				string cardBackName = null;
				// Only the plain backs are picked here; setRarityMode later picks the rare variant
				// when rarity is 3 or more.
				switch (this.m_faction) {
					case global::model.Faction.Human:
					{
						cardBackName = "cardBack_survivors";
						break;
					}
					
					
					case global::model.Faction.Zombie:
					{
						cardBackName = "cardBack_infected";
						break;
					}
					
					
					default:
					{
					}
					break;
				}
				
				global::UnityEngine.GameObject cardBackObj = global::utils.UnityUtils.findGameObject(this.m_cardBackGroup, cardBackName);
				// If the card is already face up and not in the middle of a flip, the back and the
				// loading wheel are shown so the face does not appear empty while the texture
				// loads.
				if ( ( this.flipped ) && ( ! ( this.m_flipping ) ) ) {
					this.m_cardBackGroup.SetActive(true);
					cardBackObj.SetActive(true);
					this.m_loadingWheel.SetActive(true);
				}
				// Completion callback that receives the path, the display mode, this card and
				// __return.
				global::haxe.lang.Function onImageLoaded = new global::ngui.RewardCard_loadCardImage_141__Fun_0(imagePath, cardDisplay, this, ((global::haxe.lang.Function) (__return) ));
				// The domain keeps a per-path count of loads in flight. For example, a path
				// already counted at 1 becomes 2 before the request is made.
				int loadingCount = 0;
				if ( this.m_imageDomain.m_loadingResources.exists(imagePath) ) {
					loadingCount = this.m_imageDomain.m_loadingResources.@get(imagePath).@value;
				}
				this.m_imageDomain.m_loadingResources.@set(imagePath, ( loadingCount + 1 ));
				// Requests the image as a Texture2D. The wrapper callback gets the path and domain
				// as well as onImageLoaded, so it can act on the same count entry when the load
				// finishes.
				this.m_imageDomain.getResource_<object>(imagePath, typeof(global::UnityEngine.Texture2D), null, new global::ngui.RewardCard_loadCardImage_141__Fun(imagePath, this.m_imageDomain, onImageLoaded));
			}
			else {
				__return.__hx_invoke0_o();
			}
		}
		
		
		/// <summary>
		/// Turns the card face up once; a second call while already flipped is ignored. flipped and
		/// m_flipping are set before the animation so that showInfo and loadCardImage see the turn
		/// at once.
		/// </summary>
		public  void flip() {
			if ( ! ( this.flipped ) ) {
				this.flipped = true;
				this.m_flipping = true;
				global::haxe.lang.Function doFlip = new global::ngui.RewardCard_flip_182__Fun(this);
				// If the image is not ready, the flip is deferred until loadedImageSignaler fires,
				// bound through destroyOnUse; otherwise it starts immediately.
				if ( ! ( this.m_imageLoaded ) ) {
					this.loadedImageSignaler.bindVoid(((global::haxe.lang.Function) (doFlip) )).destroyOnUse();
				}
				else {
					doFlip.__hx_invoke0_o();
				}
			}
		}
		
		
		/// <summary>
		/// Shows the effects, colour and card back for a rarity. A null argument counts as rarity
		/// 1. It must run after m_cardObj and m_cardBackGroup exist, and it is the only place that
		/// sets m_fxRarity and m_cardBack.
		/// </summary>
		public  void setRarityMode(global::haxe.lang.Null<int> rarity) {
			int modRarity = ( ( ! ( rarity.hasValue ) ) ? (1) : (rarity.@value) );
			this.m_rarity = modRarity;
			int modRarityIdx = 0;
			// Rarity 6 reuses the index of rarity 1, so its effect is fx_cardRarity0. Any other
			// rarity r uses fx_cardRarity(r-1), for example rarity 3 uses fx_cardRarity2.
			if ( this.m_rarity == 6 ) {
				modRarityIdx = 1;
			}
			else {
				modRarityIdx = this.m_rarity;
			}
			this.m_tapRarity = global::utils.UnityUtils.findGameObject(this.m_cardObj, "fx_tapRarity");
			global::UnityEngine.GameObject fxCardRarityGroup = global::utils.UnityUtils.findGameObject(this.m_cardObj, "fx_cardRarity");
			global::UnityEngine.GameObject fxCardRarity0 = global::utils.UnityUtils.findGameObject(fxCardRarityGroup, "fx_cardRarity0");
			global::UnityEngine.GameObject fxTapRarity0 = global::utils.UnityUtils.findGameObject(this.m_tapRarity, "fx_tapRarity0");
			// Slot 0 of both effect groups is turned on here, and the loop and the two lines after
			// it turn it off again unless it is the chosen slot.
			fxCardRarity0.SetActive(true);
			fxTapRarity0.SetActive(true);
			{
				int _g = 1;
				int _g1 = 8;
				// The loop runs i from 1 to 7, so it switches off slots 0 to 6 of the card effect,
				// the tap effect and the rarity text. A missing slot is skipped because each
				// lookup is null-checked.
				while ( ( _g < _g1 ) ) {
					int i = _g++;
					global::UnityEngine.GameObject fx = global::utils.UnityUtils.findGameObject(fxCardRarityGroup, global::haxe.lang.Runtime.concat("fx_cardRarity", global::haxe.lang.Runtime.toString(( i - 1 ))));
					if ( ( fx != null ) ) {
						fx.SetActive(false);
					}
					global::UnityEngine.GameObject tapFx = global::utils.UnityUtils.findGameObject(this.m_tapRarity, global::haxe.lang.Runtime.concat("fx_tapRarity", global::haxe.lang.Runtime.toString(( i - 1 ))));
					if ( ( tapFx != null ) ) {
						tapFx.SetActive(false);
					}
					global::UnityEngine.GameObject rarityText = global::utils.UnityUtils.findGameObject(this.m_cardObj, global::haxe.lang.Runtime.concat("rarityTextGroup/textRarity", global::haxe.lang.Runtime.toString(( i - 1 ))));
					if ( ( rarityText != null ) ) {
						rarityText.SetActive(false);
					}
				}
			}
			((global::UIWidget) (this.m_raritySprite) ).color = global::utils.UnitUtils.getRarityColor(modRarity);
			// After everything is off, the group is shown and only the slot chosen by modRarityIdx
			// is turned back on for both the card and the tap effect.
			fxCardRarityGroup.SetActive(true);
			fxCardRarity0.SetActive(false);
			fxTapRarity0.SetActive(false);
			this.m_fxRarity = global::utils.UnityUtils.findGameObject(fxCardRarityGroup, global::haxe.lang.Runtime.concat("fx_cardRarity", global::haxe.lang.Runtime.toString(( modRarityIdx - 1 ))));
			global::utils.UnityUtils.findGameObject(this.m_tapRarity, global::haxe.lang.Runtime.concat("fx_tapRarity", global::haxe.lang.Runtime.toString(( modRarityIdx - 1 )))).SetActive(true);
			this.m_fxRarity.SetActive(true);
			{
				// Particles of the chosen effect play only while the card is face down; a face-up
				// card keeps the effect object active without starting its particles.
				global::hugs.NativeArrayIterator<object> _g11 = global::hugs.GameObjectMethods.getComponentsInChildrenOfType<object>(this.m_fxRarity, typeof(global::UnityEngine.ParticleSystem), default(global::haxe.lang.Null<bool>));
				while ( _g11.hasNext() ) {
					global::UnityEngine.ParticleSystem particle = ((global::UnityEngine.ParticleSystem) (_g11.next()) );
					if ( ! ( this.flipped ) ) {
						particle.Play();
					}
				}
			}
			// Rarity 3 and above uses the rare back for each faction; for example rarity 2 gives
			// cardBack_survivors and rarity 4 gives cardBack_survivors_rare for the human faction.
			bool isRare = ( modRarity >= 3 );
			string cardBackName = null;
			switch (this.m_faction) {
				case global::model.Faction.Human:
				{
					cardBackName = ( (  ( isRare )  ) ? (( "cardBack_survivors_rare" )) : (( "cardBack_survivors" )) );
					break;
				}
				
				
				case global::model.Faction.Zombie:
				{
					cardBackName = ( (  ( isRare )  ) ? (( "cardBack_infected_rare" )) : (( "cardBack_infected" )) );
					break;
				}
				
				
				default:
				{
				}
				break;
			}
			
			this.m_cardBack = global::utils.UnityUtils.findGameObject(this.m_cardBackGroup, cardBackName);
			// The back stays visible while the card is face down or its image has not loaded yet,
			// and hides only when both are done.
			this.m_cardBack.SetActive(  ( ( ! ( this.flipped ) )  ) || ( ! ( this.m_imageLoaded ) ) );
		}
		
		
		/// <summary>
		/// Fills the card from a dynamic record. templateID picks the model entity; description,
		/// amount, card, name, isHero and rarity are read as the branch needs them. A failed entity
		/// lookup returns that Error unchanged in meaning, without touching the card.
		/// </summary>
		public  global::model.Result setRewardDisplayInfo(object displayInfo) {
			global::model.entity.ModelEntity unit = null;
			{
				global::model.Result _g = global::model.entity.ModelEntity.getSingleton(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(displayInfo, "templateID", 1010707093, true)), null);
				switch (_g.index) {
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(_g.@params[0]);
						return global::model.Result.Error(err);
					}
					
					
					case 1:
					{
						unit = ((global::model.entity.ModelEntity) (_g.@params[0]) );
						break;
					}
					
					
					default:
					{
					}
					break;
				}
				
			}
			global::System.Type itemType = typeof(global::model.component.item.ItemComponent);
			global::model.component.item.ItemComponent icom = null;
			// The entity's component map is checked first and getComponent is the fallback, the
			// same lookup pattern the setters use for each component.
			if ( unit.m_componentTypeMap.exists(itemType) ) {
				icom = ((global::model.component.item.ItemComponent) (unit.m_componentTypeMap.@get(itemType).@value) );
			}
			else {
				icom = ((global::model.component.item.ItemComponent) (unit.getComponent_<object>(itemType)) );
			}
			if ( icom != null ) {
				// Only unit, currency and consumable items change the card. Other inventory types
				// still store the description but show nothing new.
				this.m_tooltipDescription = ((int) (((int) (global::haxe.lang.Runtime.getField_f(displayInfo, "description", 1595738364, true)) )) );
				switch (icom.inventoryType) {
					case global::model.system.InventoryType.Unit:
					{
						this.setUnit(unit);
						break;
					}
					
					
					case global::model.system.InventoryType.Currency:
					{
						// Both amount arguments come from the same amount field, so the bonus in
						// setCurrency works out to 0 and its bonus field stays hidden.
						this.setCurrency(unit, ((int) (((int) (global::haxe.lang.Runtime.getField_f(displayInfo, "amount", 1426264536, true)) )) ), ((int) (((int) (global::haxe.lang.Runtime.getField_f(displayInfo, "amount", 1426264536, true)) )) ));
						break;
					}
					
					
					case global::model.system.InventoryType.Consumable:
					{
						this.setCardDisplay(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(displayInfo, "card", 1102716368, true)), ((int) (((int) (global::haxe.lang.Runtime.getField_f(displayInfo, "name", 1224700491, true)) )) ), global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(displayInfo, "isHero", 1651637508, true)), ((int) (((int) (global::haxe.lang.Runtime.getField_f(displayInfo, "rarity", 976735275, true)) )) ));
						break;
					}
					
					
					default:
					{
					}
					break;
				}
				
			}
			else {
				// Entities without an item component are shown through the generic path, using the
				// record's own card, name, isHero and rarity values.
				this.m_tooltipDescription = ((int) (((int) (global::haxe.lang.Runtime.getField_f(displayInfo, "description", 1595738364, true)) )) );
				this.setCardDisplay(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(displayInfo, "card", 1102716368, true)), ((int) (((int) (global::haxe.lang.Runtime.getField_f(displayInfo, "name", 1224700491, true)) )) ), global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(displayInfo, "isHero", 1651637508, true)), ((int) (((int) (global::haxe.lang.Runtime.getField_f(displayInfo, "rarity", 976735275, true)) )) ));
			}
			return ((global::model.Result) (global::model.Nothing.Success) );
		}
		
		
		/// <summary>
		/// Fills the card from a rewards return entry; a null entry leaves the card unchanged and
		/// still returns Success.
		/// </summary>
		public  global::model.Result setRewardsReturnItemEntry(global::model.system.RewardsReturnItemEntry rewardReturn) {
			if ( rewardReturn != null ) {
				global::model.entity.ModelEntity unit = rewardReturn.item;
				global::System.Type itemType = typeof(global::model.component.item.ItemComponent);
				global::model.component.item.ItemComponent icom = null;
				if ( unit.m_componentTypeMap.exists(itemType) ) {
					icom = ((global::model.component.item.ItemComponent) (unit.m_componentTypeMap.@get(itemType).@value) );
				}
				else {
					icom = ((global::model.component.item.ItemComponent) (unit.getComponent_<object>(itemType)) );
				}
				// The tooltip key is taken from the item component here, instead of from a record
				// as setRewardDisplayInfo does.
				this.m_tooltipDescription = ((int) (icom.description) );
				switch (icom.inventoryType) {
					case global::model.system.InventoryType.Currency:
					{
						// Currency passes both the base and modified amounts, so setCurrency can
						// show the difference as a bonus.
						this.setCurrency(unit, ((int) (rewardReturn.amount) ), ((int) (rewardReturn.amountModded) ));
						break;
					}
					
					
					case global::model.system.InventoryType.Unit:
					{
						this.setUnit(unit);
						break;
					}
					
					
					case global::model.system.InventoryType.Consumable:
					{
						string cardIcon = icom.getCardIcon();
						// Consumables are converted into the record shape setRewardDisplayInfo
						// reads. It carries templateID, card, isHero set to false, rarity, name,
						// amount taken from the item size, and description.
						global::haxe.lang.DynamicObject rewardSetData = new global::haxe.lang.DynamicObject(new int[]{1010707093, 1102716368, 1169352569, 1651637508}, new object[]{unit.templateID, cardIcon, icom.icon, false}, new int[]{375770554, 976735275, 1224700491, 1426264536, 1595738364}, new double[]{((double) (0) ), ((double) (icom.rarity) ), ((double) (icom.name) ), ((double) (icom.size) ), ((double) (icom.description) )});
						// The result of this nested call is not checked, so the entry setter
						// returns Success even if the entity lookup inside it fails.
						this.setRewardDisplayInfo(((object) (rewardSetData) ));
						break;
					}
					
					
					default:
					{
					}
					break;
				}
				
			}
			return ((global::model.Result) (global::model.Nothing.Success) );
		}
		
		
		/// <summary>
		/// Shows a unit reward: name, level, power, and a power-type icon. It needs the entity to
		/// carry item, advancement and unit components, because each one is used without a null
		/// check.
		/// </summary>
		public  void setUnit(global::model.entity.ModelEntity unit) {
			this.m_reward = unit;
			this.m_cardState = global::ngui._RewardCard.CardState.Unit;
			this.m_hasRewardSet = true;
			global::System.Type itemType = typeof(global::model.component.item.ItemComponent);
			if ( this.m_reward.m_componentTypeMap.exists(itemType) ) {
				this.m_itemCom = ((global::model.component.item.ItemComponent) (this.m_reward.m_componentTypeMap.@get(itemType).@value) );
			}
			else {
				this.m_itemCom = ((global::model.component.item.ItemComponent) (this.m_reward.getComponent_<object>(itemType)) );
			}
			global::System.Type advType = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
			global::model.component.unitadvancement.UnitAdvancementComponent advCom = null;
			if ( this.m_reward.m_componentTypeMap.exists(advType) ) {
				advCom = ((global::model.component.unitadvancement.UnitAdvancementComponent) (this.m_reward.m_componentTypeMap.@get(advType).@value) );
			}
			else {
				advCom = ((global::model.component.unitadvancement.UnitAdvancementComponent) (this.m_reward.getComponent_<object>(advType)) );
			}
			global::System.Type unitType = typeof(global::model.component.unit.UnitComponent);
			global::model.component.unit.UnitComponent svCom = null;
			if ( this.m_reward.m_componentTypeMap.exists(unitType) ) {
				svCom = ((global::model.component.unit.UnitComponent) (this.m_reward.m_componentTypeMap.@get(unitType).@value) );
			}
			else {
				svCom = ((global::model.component.unit.UnitComponent) (this.m_reward.getComponent_<object>(unitType)) );
			}
			this.m_cardObj.SetActive(true);
			this.m_nameLabel.text = global::utils.LocaleUtils.translate(this.m_itemCom.name, null);
			this.m_levelLabel.text = global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(advCom.getLevel()));
			{
				int id = advCom.getLevel();
				// The level picks the icon by name; for example level 3 gives icon_level3.
				this.m_levelIcon.spriteName = global::haxe.lang.Runtime.concat("icon_level", global::haxe.lang.Runtime.toString(id));
			}
			this.m_powerLabel.text = global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(svCom.power));
			{
				// For example, an item icon value of soldier gives the path
				// UI/img/unit_cards/soldier_card.
				string icoName = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("UI/img/unit_cards/", this.m_itemCom.icon), "_card");
				// Rarity 6 units load with display mode 1, and all other units with mode 0.
				int cardType = ( ( ( this.m_itemCom.rarity == 6 ) )  ? (1) : (0) );
				global::ngui.RewardCard_setUnit_342__Fun onLoaded;
				if ( global::ngui.RewardCard_setUnit_342__Fun.__hx_current != null ) {
					onLoaded = global::ngui.RewardCard_setUnit_342__Fun.__hx_current;
				}
				else {
					onLoaded = new global::ngui.RewardCard_setUnit_342__Fun();
					global::ngui.RewardCard_setUnit_342__Fun.__hx_current = onLoaded;
				}
				this.loadCardImage(icoName, ((global::ngui._RewardCard.CardDisplay) (cardType) ), onLoaded);
			}
			// Unit cards show the stamina group and the level and power widgets, which setCurrency
			// and setCardDisplay hide.
			this.m_staminaGroup.SetActive(true);
			((global::UnityEngine.Component) (this.m_levelLabel) ).gameObject.SetActive(true);
			((global::UnityEngine.Component) (this.m_levelIcon) ).gameObject.SetActive(true);
			((global::UnityEngine.Component) (this.m_powerLabel) ).gameObject.SetActive(true);
			((global::UnityEngine.Component) (this.m_powerIcon) ).gameObject.SetActive(true);
			string powerIconName = null;
			string powerIconNameFlavor = null;
			// The power type's enum index picks one of seven stat icons, indexes 0 to 6. Any other
			// index leaves the sprite name null.
			switch (svCom.powerType.index) {
				case 0:
				{
					powerIconNameFlavor = "icon_stat_offense";
					break;
				}
				
				
				case 1:
				{
					powerIconNameFlavor = "icon_stat_defense";
					break;
				}
				
				
				case 2:
				{
					powerIconNameFlavor = "icon_stat_support";
					break;
				}
				
				
				case 3:
				{
					powerIconNameFlavor = "icon_stat_ranged";
					break;
				}
				
				
				case 4:
				{
					powerIconNameFlavor = "icon_stat_fire";
					break;
				}
				
				
				case 5:
				{
					powerIconNameFlavor = "icon_stat_water";
					break;
				}
				
				
				case 6:
				{
					powerIconNameFlavor = "icon_stat_oil";
					break;
				}
				
				
				default:
				{
				}
				break;
			}
			
			powerIconName = powerIconNameFlavor;
			this.m_powerIcon.spriteName = powerIconName;
			// The rarity step comes last, after the image load has been started.
			this.setRarityMode(new global::haxe.lang.Null<int>(this.m_itemCom.rarity, true));
		}
		
		
		/// <summary>
		/// Shows a currency reward. The amount field shows amountModded, and the bonus field shows
		/// the difference. For example, amount 100 and amountModded 120 show 120 and +20. Equal
		/// amounts show +0, and the bonus field is hidden because it is only shown when the
		/// difference is above 0.
		/// </summary>
		public  void setCurrency(global::model.entity.ModelEntity currency, int amount, int amountModded) {
			this.m_reward = currency;
			this.m_cardState = global::ngui._RewardCard.CardState.Currency;
			this.m_hasRewardSet = true;
			global::System.Type itemType = typeof(global::model.component.item.ItemComponent);
			if ( currency.m_componentTypeMap.exists(itemType) ) {
				this.m_itemCom = ((global::model.component.item.ItemComponent) (currency.m_componentTypeMap.@get(itemType).@value) );
			}
			else {
				this.m_itemCom = ((global::model.component.item.ItemComponent) (currency.getComponent_<object>(itemType)) );
			}
			this.m_cardObj.SetActive(true);
			{
				string icoName = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("UI/img/currency_cards/", this.m_itemCom.icon), "_card");
				global::ngui.RewardCard_setCurrency_362__Fun onLoaded;
				if ( global::ngui.RewardCard_setCurrency_362__Fun.__hx_current != null ) {
					onLoaded = global::ngui.RewardCard_setCurrency_362__Fun.__hx_current;
				}
				else {
					onLoaded = new global::ngui.RewardCard_setCurrency_362__Fun();
					global::ngui.RewardCard_setCurrency_362__Fun.__hx_current = onLoaded;
				}
				// Currency images load with display mode 2, separate from the unit modes 0 and 1.
				this.loadCardImage(icoName, ((global::ngui._RewardCard.CardDisplay) (2) ), onLoaded);
			}
			object comp = global::utils.UnityUtils.findComponent<object>(this.m_currencyGroup, "currencyIcon", typeof(global::UISprite));
			((global::UISprite) (comp) ).spriteName = this.m_itemCom.icon;
			object comp1 = global::utils.UnityUtils.findComponent<object>(this.m_currencyGroup, "currencyAmountField", typeof(global::UILabel));
			((global::UILabel) (comp1) ).text = global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(amountModded));
			object comp2 = global::utils.UnityUtils.findComponent<object>(this.m_currencyGroup, "currencyBonusField", typeof(global::UILabel));
			((global::UILabel) (comp2) ).text = global::haxe.lang.Runtime.concat("+", global::haxe.lang.Runtime.toString(( amountModded - amount )));
			global::utils.UnityUtils.findGameObject(this.m_currencyGroup, "currencyBonusField").SetActive(  ( ( ( amountModded - amount ) > 0 )  ) );
			// Stamina, level and power widgets are hidden, because a currency card shows only its
			// icon and amounts.
			this.m_staminaGroup.SetActive(false);
			this.m_nameLabel.text = global::utils.LocaleUtils.translate(this.m_itemCom.name, null);
			((global::UnityEngine.Component) (this.m_levelLabel) ).gameObject.SetActive(false);
			((global::UnityEngine.Component) (this.m_levelIcon) ).gameObject.SetActive(false);
			((global::UnityEngine.Component) (this.m_powerLabel) ).gameObject.SetActive(false);
			((global::UnityEngine.Component) (this.m_powerIcon) ).gameObject.SetActive(false);
			this.setRarityMode(new global::haxe.lang.Null<int>(this.m_itemCom.rarity, true));
		}
		
		
		/// <summary>
		/// Shows a generic reward from raw values. name is an int localization key passed to
		/// translate, hero chooses the Unit state and display mode 1, and all others get the Reward
		/// state and mode 0.
		/// </summary>
		public  void setCardDisplay(string icon, int name, bool hero, int rarity) {
			if ( hero ) {
				this.m_cardState = global::ngui._RewardCard.CardState.Unit;
			}
			else {
				this.m_cardState = global::ngui._RewardCard.CardState.Reward;
			}
			this.m_hasRewardSet = true;
			this.m_cardObj.SetActive(true);
			global::ngui.RewardCard_setCardDisplay_382__Fun onLoaded;
			if ( global::ngui.RewardCard_setCardDisplay_382__Fun.__hx_current != null ) {
				onLoaded = global::ngui.RewardCard_setCardDisplay_382__Fun.__hx_current;
			}
			else {
				onLoaded = new global::ngui.RewardCard_setCardDisplay_382__Fun();
				global::ngui.RewardCard_setCardDisplay_382__Fun.__hx_current = onLoaded;
			}
			this.loadCardImage(icon, ((global::ngui._RewardCard.CardDisplay) (( ( ( hero )  ) ? (1) : (0) )) ), onLoaded);
			this.m_nameLabel.text = global::utils.LocaleUtils.translate(name, null);
			((global::UnityEngine.Component) (this.m_levelLabel) ).gameObject.SetActive(false);
			((global::UnityEngine.Component) (this.m_levelIcon) ).gameObject.SetActive(false);
			((global::UnityEngine.Component) (this.m_powerLabel) ).gameObject.SetActive(false);
			((global::UnityEngine.Component) (this.m_powerIcon) ).gameObject.SetActive(false);
			this.setRarityMode(new global::haxe.lang.Null<int>(rarity, true));
		}
		
		
		/// <summary>
		/// Runs the click callback with this card. An Error result is passed back as a new Error
		/// with the same message, and any other result, or a missing callback, gives Success.
		/// </summary>
		public override global::model.Result onSelect() {
			if ( this.m_clickCallback != null ) {
				global::model.Result result = ((global::model.Result) (this.m_clickCallback.__hx_invoke1_o(((double) (0) ), ((object) (this) ))) );
				switch (result.index) {
					case 0:
					{
						string err = global::haxe.lang.Runtime.toString(result.@params[0]);
						return global::model.Result.Error(err);
					}
					
					
					case 1:
					{
						break;
					}
					
					
					default:
					{
					}
					break;
				}
				
			}
			return ((global::model.Result) (global::model.Nothing.Success) );
		}
		
		
		public  bool hasRewardSet() {
			return this.m_hasRewardSet;
		}
		
		
		/// <summary>
		/// Disabling a card that is not both face up and loaded swaps its back for the disabled
		/// back and hides the rarity effect. The check on m_cardBack skips this until setRarityMode
		/// has run, and m_fxRarity is set in that same call.
		/// </summary>
		public override void enable(bool active) {
			base.enable(active);
			if ( ! ( active ) ) {
				if ( ! ( ( ( this.flipped ) && ( this.m_imageLoaded ) ) ) ) {
					if ( this.m_cardBack != null ) {
						this.m_cardBack.SetActive(false);
						this.m_disabledCardBack.SetActive(true);
						this.m_fxRarity.SetActive(false);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Hides the level, power, stamina and rarity effect of a unit card. It expects
		/// setRarityMode to have run first, because it uses m_fxRarity directly.
		/// </summary>
		public  void hideUnitInstanceInformation() {
			this.m_fxRarity.SetActive(false);
			((global::UnityEngine.Component) (this.m_levelLabel) ).gameObject.SetActive(false);
			((global::UnityEngine.Component) (this.m_levelIcon) ).gameObject.SetActive(false);
			((global::UnityEngine.Component) (this.m_powerLabel) ).gameObject.SetActive(false);
			((global::UnityEngine.Component) (this.m_powerIcon) ).gameObject.SetActive(false);
			this.m_staminaGroup.SetActive(false);
			this.m_hideStamina = true;
		}
		
		
		/// <summary>
		/// Call once per frame. While a tooltip is open, time is added up and the tooltip is
		/// removed once it passes m_tooltipDelay. For example, with steps of 0.5 and a delay of 10,
		/// the total reaches 10 after 20 frames and the tooltip goes on the 21st, since the check
		/// is strictly greater.
		/// </summary>
		public  void onUpdate(double deltaTime) {
			if ( this.m_tooltipShowing ) {
				this.m_tooltipTime = this.m_tooltipTime + deltaTime;
				if ( ( this.m_tooltipTime ) > ( this.m_tooltipDelay ) ) {
					this.removeInfoTooltip();
				}
			}
		}
		
		
		/// <summary>
		/// Resets the flag before removing, so showInfo's next tap opens the tooltip instead of
		/// closing it.
		/// </summary>
		public  void removeInfoTooltip() {
			this.m_tooltipShowing = false;
			global::ngui.UIUtils.removeSystemTooltip(this.m_cardObj, null);
		}
		
		
		/// <summary>
		/// Reflective setter for the numeric fields (tooltip key, delay and time, and rarity). Any
		/// other hash falls through to Card.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 659224715:
				{
					this.m_tooltipDescription = ((int) (((int) (value) )) );
					return value;
				}
				
				
				case 2063704530:
				{
					this.m_tooltipDelay = ((double) (value) );
					return value;
				}
				
				
				case 2112880798:
				{
					this.m_tooltipTime = ((double) (value) );
					return value;
				}
				
				
				case 53048573:
				{
					this.m_rarity = ((int) (((int) (value) )) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
			}
			
		}
		
		
		/// <summary>
		/// Reflective setter for every field this class declares. Unknown hashes are passed to
		/// Card, so a field added here without a case can only be set through the base.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 131450891:
				{
					this.loadedImageSignaler = ((global::hsl.DirectSignaler<object>) (((global::hsl.DirectSignaler<object>) (global::hsl.DirectSignaler<object>.__hx_cast<object>(((global::hsl.DirectSignaler) (value) ))) )) );
					return value;
				}
				
				
				case 2139647042:
				{
					this.flipped = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1211094139:
				{
					this.m_hideStamina = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 967733166:
				{
					this.m_imageLoaded = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1059348721:
				{
					this.m_flipping = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 247453933:
				{
					this.m_imageDomain = ((global::utils.ResourceDomain) (value) );
					return value;
				}
				
				
				case 1340413641:
				{
					this.m_loadedImagePath = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 659224715:
				{
					this.m_tooltipDescription = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 2063704530:
				{
					this.m_tooltipDelay = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 2112880798:
				{
					this.m_tooltipTime = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				case 1670508564:
				{
					this.m_tooltipShowing = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 53048573:
				{
					this.m_rarity = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1460911883:
				{
					this.m_hasRewardSet = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 538386608:
				{
					this.m_flipAnim = ((global::ngui.UIAnimation) (value) );
					return value;
				}
				
				
				case 1777184732:
				{
					this.m_itemCom = ((global::model.component.item.ItemComponent) (value) );
					return value;
				}
				
				
				case 1410057281:
				{
					this.m_reward = ((global::model.entity.ModelEntity) (value) );
					return value;
				}
				
				
				case 1581278319:
				{
					this.m_fxRarity = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 470232412:
				{
					this.m_tapRarity = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 1545227625:
				{
					this.m_cardBack = ((global::UnityEngine.GameObject) (value) );
					return value;
				}
				
				
				case 289856655:
				{
					this.m_cardState = ((global::ngui._RewardCard.CardState) (value) );
					return value;
				}
				
				
				case 525160347:
				{
					this.m_clickCallback = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
			}
			
		}
		
		
		/// <summary>
		/// Reflective getter. Method hashes return a Closure bound to this card, field hashes
		/// return the current value, and the rest are passed to Card.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1182220369:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "removeInfoTooltip", 1182220369)) );
				}
				
				
				case 1722973320:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "onUpdate", 1722973320)) );
				}
				
				
				case 425434129:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "hideUnitInstanceInformation", 425434129)) );
				}
				
				
				case 2022157955:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "enable", 2022157955)) );
				}
				
				
				case 282635449:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "hasRewardSet", 282635449)) );
				}
				
				
				case 1239421307:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "onSelect", 1239421307)) );
				}
				
				
				case 701090256:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "setCardDisplay", 701090256)) );
				}
				
				
				case 1269158163:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "setCurrency", 1269158163)) );
				}
				
				
				case 321784646:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "setUnit", 321784646)) );
				}
				
				
				case 739854093:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "setRewardsReturnItemEntry", 739854093)) );
				}
				
				
				case 801352351:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "setRewardDisplayInfo", 801352351)) );
				}
				
				
				case 1996159856:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "setRarityMode", 1996159856)) );
				}
				
				
				case 1136530093:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "flip", 1136530093)) );
				}
				
				
				case 313798757:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "loadCardImage", 313798757)) );
				}
				
				
				case 759299083:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "showInfo", 759299083)) );
				}
				
				
				case 994869407:
				{
					return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(((object) (this) ), "dispose", 994869407)) );
				}
				
				
				case 131450891:
				{
					return this.loadedImageSignaler;
				}
				
				
				case 2139647042:
				{
					return this.flipped;
				}
				
				
				case 1211094139:
				{
					return this.m_hideStamina;
				}
				
				
				case 967733166:
				{
					return this.m_imageLoaded;
				}
				
				
				case 1059348721:
				{
					return this.m_flipping;
				}
				
				
				case 247453933:
				{
					return this.m_imageDomain;
				}
				
				
				case 1340413641:
				{
					return this.m_loadedImagePath;
				}
				
				
				case 659224715:
				{
					return this.m_tooltipDescription;
				}
				
				
				case 2063704530:
				{
					return this.m_tooltipDelay;
				}
				
				
				case 2112880798:
				{
					return this.m_tooltipTime;
				}
				
				
				case 1670508564:
				{
					return this.m_tooltipShowing;
				}
				
				
				case 53048573:
				{
					return this.m_rarity;
				}
				
				
				case 1460911883:
				{
					return this.m_hasRewardSet;
				}
				
				
				case 538386608:
				{
					return this.m_flipAnim;
				}
				
				
				case 1777184732:
				{
					return this.m_itemCom;
				}
				
				
				case 1410057281:
				{
					return this.m_reward;
				}
				
				
				case 1581278319:
				{
					return this.m_fxRarity;
				}
				
				
				case 470232412:
				{
					return this.m_tapRarity;
				}
				
				
				case 1545227625:
				{
					return this.m_cardBack;
				}
				
				
				case 289856655:
				{
					return this.m_cardState;
				}
				
				
				case 525160347:
				{
					return this.m_clickCallback;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
			}
			
		}
		
		
		/// <summary>
		/// Numeric reflective getter. It mirrors __hx_setField_f for the same four fields and
		/// passes all other hashes to Card.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 659224715:
				{
					return ((double) (this.m_tooltipDescription) );
				}
				
				
				case 2063704530:
				{
					return this.m_tooltipDelay;
				}
				
				
				case 2112880798:
				{
					return this.m_tooltipTime;
				}
				
				
				case 53048573:
				{
					return ((double) (this.m_rarity) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
			}
			
		}
		
		
		/// <summary>
		/// Reflective call by method hash. onSelect and enable go through slowCallField. The other
		/// methods are called directly with converted arguments, and methods without a result fall
		/// through to return null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 1239421307:
				case 2022157955:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				
				case 1182220369:
				{
					this.removeInfoTooltip();
					break;
				}
				
				
				case 1722973320:
				{
					this.onUpdate(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					break;
				}
				
				
				case 425434129:
				{
					this.hideUnitInstanceInformation();
					break;
				}
				
				
				case 282635449:
				{
					return this.hasRewardSet();
				}
				
				
				case 701090256:
				{
					this.setCardDisplay(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toBool(dynargs[2]), global::haxe.lang.Runtime.toInt(dynargs[3]));
					break;
				}
				
				
				case 1269158163:
				{
					this.setCurrency(((global::model.entity.ModelEntity) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]));
					break;
				}
				
				
				case 321784646:
				{
					this.setUnit(((global::model.entity.ModelEntity) (dynargs[0]) ));
					break;
				}
				
				
				case 739854093:
				{
					return ((object) (this.setRewardsReturnItemEntry(((global::model.system.RewardsReturnItemEntry) (dynargs[0]) ))) );
				}
				
				
				case 801352351:
				{
					return ((object) (this.setRewardDisplayInfo(((object) (dynargs[0]) ))) );
				}
				
				
				case 1996159856:
				{
					this.setRarityMode(global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[0]));
					break;
				}
				
				
				case 1136530093:
				{
					this.flip();
					break;
				}
				
				
				case 313798757:
				{
					this.loadCardImage(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::ngui._RewardCard.CardDisplay) (((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) )) ), ((global::haxe.lang.Function) (((global::haxe.lang.Function) (dynargs[2]) )) ));
					break;
				}
				
				
				case 759299083:
				{
					return this.showInfo();
				}
				
				
				case 994869407:
				{
					this.dispose();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's field names for reflection, then adds those of Card; a new field
		/// needs a line here to be listed.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("loadedImageSignaler");
			baseArr.push("flipped");
			baseArr.push("m_hideStamina");
			baseArr.push("m_imageLoaded");
			baseArr.push("m_flipping");
			baseArr.push("m_imageDomain");
			baseArr.push("m_loadedImagePath");
			baseArr.push("m_tooltipDescription");
			baseArr.push("m_tooltipDelay");
			baseArr.push("m_tooltipTime");
			baseArr.push("m_tooltipShowing");
			baseArr.push("m_rarity");
			baseArr.push("m_hasRewardSet");
			baseArr.push("m_flipAnim");
			baseArr.push("m_itemCom");
			baseArr.push("m_reward");
			baseArr.push("m_fxRarity");
			baseArr.push("m_tapRarity");
			baseArr.push("m_cardBack");
			baseArr.push("m_cardState");
			baseArr.push("m_clickCallback");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}
