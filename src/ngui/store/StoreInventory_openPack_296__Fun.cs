/*
 * Runs after join releases it: refreshes the store inventory, then lays out the opened pack. It
 * keeps only the unit rewards from contents[0], allowing at most five. It fills one card slot per
 * unit and puts up to four art textures from images[0] into the unit sprites. A shared semaphore
 * is wired to every card's click handler. The continue button is labelled and hidden, and the
 * sequence then waits for a click on the pack, which hands control to 417.
 */
using System;
using sound;
using haxe.root;
using utils;
using model;
using model.system;
using ui;
using logging;
using model.component.locale;
using model.entity;
using model.component.unit;

namespace ngui.store {
	public class StoreInventory_openPack_296__Fun : haxe.lang.Function {
		public StoreInventory_openPack_296__Fun(int packRarity, global::ngui.UIAnimation openPackAnim, PlaySoundState[] loopingSound, haxe.root.Array<object>[] images, utils.ResourceDomain imageDomain, global::ngui.UIAnimation idlePackAnim, Faction faction, model.system.RewardsReturn[] contents, global::ngui.UIAnimation closePackAnim, global::UnityEngine.GameObject cardAnimGroup, StoreInventory _g1, haxe.lang.Function __return) : base(0, 0) {
			this.packRarity = packRarity;
			this.openPackAnim = openPackAnim;
			this.loopingSound = loopingSound;
			this.images = images;
			this.imageDomain = imageDomain;
			this.idlePackAnim = idlePackAnim;
			this.faction = faction;
			this.contents = contents;
			this.closePackAnim = closePackAnim;
			this.cardAnimGroup = cardAnimGroup;
			this._g1 = _g1;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke0_o() {
			// The refresh Result picks the branch. Index 0 carries an error message, which is
			// forwarded to __return. Index 1 goes on to build the reveal.
			Result refreshResult = _g1.refresh();
			switch (refreshResult.index) {
				case 0:
				{
					string msg = global::haxe.lang.Runtime.toString(refreshResult.@params[0]);
					this.__return.__hx_invoke1_o(0d, Result.Error(msg));
					break;
				}
				
				
				case 1:
				{
					global::ui.ActivityIndicator.hide();
					haxe.root.Array<object> newUnits = new haxe.root.Array<object>(new object[0]);
					{
						int itemIdx = 0;
						// contents[0] is the RewardsReturn stored by the treasure filter (339).
						// Only entries whose item has a UnitComponent are kept, so non-unit
						// rewards get no card.
						haxe.root.Array<object> items = this.contents[0].items;
						while (( itemIdx < items.length )) {
							model.system.RewardsReturnItemEntry entry = ((model.system.RewardsReturnItemEntry) (items[itemIdx]) );
							 ++ itemIdx;
							if (entry.item.hasComponent(typeof(global::model.component.unit.UnitComponent))) {
								newUnits.push(entry);
							}
							
						}
						
					}
					
					// Five matches the card slots laid out below. For example, seven unit entries
					// give the error "Received 7 units in a pack, but max pack size is 5", and no
					// cards are built.
					if (( newUnits.length > 5 )) {
						this.__return.__hx_invoke1_o(0d, Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Received ", global::haxe.lang.Runtime.toString(((object) (newUnits.length) ))), " units in a pack, but max pack size is "), global::haxe.lang.Runtime.toString(((object) (5) )))));
					}
					else {
						// This semaphore is shared by every card's click handler and by the wait
						// in 431, which resumes once the count reaches newUnits.length.
						utils.Semaphore allClickedSemaphore = new utils.Semaphore(null, null);
						global::UnityEngine.GameObject unitGroupRoot = global::utils.UnityUtils.findGameObject(cardAnimGroup, "packOpenGroup/unitCardsGroup");
						{
							int nextSlot = 0;
							// All five slots are visited so that unused ones are switched off.
							// With 3 units, unitCardGroup_1 to _3 get a RewardCard and are shown,
							// while _4 and _5 are hidden. Slot names are one-based, hence slotIdx
							// + 1.
							while (( nextSlot < 5 )) {
								int slotIdx = nextSlot++;
								global::UnityEngine.GameObject unitCardSlotGroup = global::utils.UnityUtils.findGameObject(unitGroupRoot, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("unitCardGroup_", global::haxe.lang.Runtime.toString(((object) (( slotIdx + 1 )) ))), "/unitCard"));
								if (((bool) (( ( slotIdx < newUnits.length ) )) )) {
									RewardCard card = new RewardCard(unitCardSlotGroup, faction, _g1.getUIDomain(), new global::ngui.store.StoreInventory_openPack_391__Fun_0(allClickedSemaphore), default(haxe.lang.Null<bool>));
									card.setRewardsReturnItemEntry(((model.system.RewardsReturnItemEntry) (newUnits[slotIdx]) ));
									unitCardSlotGroup.SetActive(true);
								}
								else {
									unitCardSlotGroup.SetActive(false);
								}
								
							}
							
						}
						
						global::UnityEngine.GameObject unitArtRoot = global::utils.UnityUtils.findGameObject(cardAnimGroup, "packOpenGroup/unitArtGroup");
						int myIdx = 0;
						int myArtLen = 0;
						// Only four art sprites exist, so the count is min(imageCount, 4). For
						// example, 6 images fill unitSprite1 to unitSprite4, and 2 images fill
						// only unitSprite1 and unitSprite2.
						int imageCount = this.images[0].length;
						if (( imageCount < 4 )) {
							myArtLen = imageCount;
						}
						else {
							myArtLen = 4;
						}
						
						while (( myIdx < myArtLen )) {
							int i1 = myIdx++;
							UITexture artHolder = ((UITexture) (((object) (global::utils.UnityUtils.findComponent<object>(unitArtRoot, ("unitSprite" + ((object) (( i1 + 1 )) )), typeof(UITexture)))) ));
							artHolder.mainTexture = ((global::UnityEngine.Texture) (((global::UnityEngine.Texture2D) (((global::UnityEngine.Object) (this.images[0][i1]) )) )) );
						}
						
						global::ngui.Button continueButton = new global::ngui.Button(unitGroupRoot, "btnContinue", null, null);
						global::model.component.locale.LocaleComponent locale = null;
						// The locale component is fetched once and cached in Locale.m_template.
						// Only a success result (index 1) stores it, and later calls reuse the
						// cached value.
						if (global::ngui.Locale.m_template == null) {
							model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
							switch (localeResult.index) {
								case 1:
								{
									model.component.locale.LocaleComponent val = ((model.component.locale.LocaleComponent) (localeResult.@params[0]) );
									global::ngui.Locale.m_template = val;
									break;
								}
								
								
							}
							
						}
						
						locale = global::ngui.Locale.m_template;
						continueButton.setLabel(locale.store_done, null);
						// The button is labelled now but stays hidden until 434 shows it, after
						// the semaphore wait in 431 completes.
						continueButton.setShowing(false);
						// The rest of the reveal waits for a click on the pack, after which 417
						// plays the opening sounds and animation.
						this._g1.waitForPackClick(new global::ngui.store.StoreInventory_openPack_417__Fun_0(packRarity, openPackAnim, newUnits, loopingSound, imageDomain, idlePackAnim, continueButton, closePackAnim, allClickedSemaphore, _g1, __return));
					}
					
					break;
				}
				
				
			}
			
			return null;
		}
		
		
		public int packRarity;
		
		public global::ngui.UIAnimation openPackAnim;
		
		public PlaySoundState[] loopingSound;
		
		public haxe.root.Array<object>[] images;
		
		public utils.ResourceDomain imageDomain;
		
		public global::ngui.UIAnimation idlePackAnim;
		
		public Faction faction;
		
		public model.system.RewardsReturn[] contents;
		
		public global::ngui.UIAnimation closePackAnim;
		
		public global::UnityEngine.GameObject cardAnimGroup;
		
		public global::ngui.store.StoreInventory _g1;
		
		public haxe.lang.Function __return;
		
	}
}
