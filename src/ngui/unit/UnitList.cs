/*
 * Feeds unit cards to a vertical NGUI scroll list and handles dragging them onto slots. show sorts
 * the units, activates the root object and registers this list as the item generator. The scroll
 * view then calls getNumItemsForView, applyDataToViewItem to build a DraggableUnitCard for each
 * visible item, and releaseDataForViewItem to dispose it; m_visibleCards tracks the live cards
 * between those calls. The lock settings are copied onto a card only when that card is built, so
 * later changes reach only cards built afterwards, and refresh re-applies only the unit. During a
 * drag, when a slot target is set, it chooses the slot and performs the swap.
 */
using System;
using ui;
using UnityEngine;
using utils;
using model;
using ngui;
using hugs;
using model.component.unit;
using model.component;
using controller.gamemode;
using model.entity;

namespace ngui.unit {

	public class UnitList : haxe.lang.HxObject, continuation.Async, IScrollViewItemGenerator{
		public UnitList(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public UnitList(UnityEngine.GameObject rootObj, model.Faction faction, utils.ResourceDomain domain, ISlotDragTarget target, haxe.lang.Function clickCallback, haxe.lang.Null<bool> hideStamina) {
			global::ngui.unit.UnitList.__hx_ctor_ngui_unit_UnitList(this, rootObj, faction, domain, target, clickCallback, hideStamina);
		}
		
		
		public static void __hx_ctor_ngui_unit_UnitList(global::ngui.unit.UnitList __temp_me1071, UnityEngine.GameObject rootObj, model.Faction faction, utils.ResourceDomain domain, ISlotDragTarget target, haxe.lang.Function clickCallback, haxe.lang.Null<bool> hideStamina) {
			// hideStamina is optional; when it is absent the list does not force the stamina group
			// hidden.
			bool hideStaminaValue = ( (! (hideStamina.hasValue)) ? (false) : ( hideStamina.value ) );
			__temp_me1071.gameObject = rootObj;
			__temp_me1071.m_faction = faction;
			__temp_me1071.m_domain = domain;
			__temp_me1071.m_slotDragTarget = target;
			__temp_me1071.m_clickCallback = clickCallback;
			// All lock flags start false. m_lockLevel keeps its default of 0, and m_teamCallback
			// and m_visibleCards stay null until their setter or show assigns them.
			__temp_me1071.m_lockUnitLevel = false;
			__temp_me1071.m_lockTeamMembers = false;
			__temp_me1071.m_lockHarvesting = false;
			__temp_me1071.m_lockHero = false;
			__temp_me1071.m_lending = false;
			__temp_me1071.m_forceHideStamina = hideStaminaValue;
		}
		
		
		public static object __hx_createEmpty() {
			return new global::ngui.unit.UnitList(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(haxe.root.Array arr) {
			return new global::ngui.unit.UnitList(((UnityEngine.GameObject) (arr[0]) ), ((model.Faction) ((int) (arr[1]) ) ), ((utils.ResourceDomain) (arr[2]) ), ((global::ngui.unit.ISlotDragTarget) (arr[3]) ), ((haxe.lang.Function) (arr[4]) ), haxe.lang.Null<object>.ofDynamic<bool>(arr[5]));
		}
		
		
		public UnityEngine.GameObject gameObject;
		
		/// <summary>
		/// Cards currently bound to scroll view items. It is null before show and after hide, and
		/// onUpdate and refresh check for that; applyDataToViewItem and releaseDataForViewItem do
		/// not.
		/// </summary>
		public haxe.root.Array<object> m_visibleCards;
		
		/// <summary>
		/// Units that back the scroll view, in display order; applyDataToViewItem indexes this
		/// array by dataIndex.
		/// </summary>
		public haxe.root.Array<object> m_units;
		
		public model.Faction m_faction;
		
		public utils.ResourceDomain m_domain;
		
		public ISlotDragTarget m_slotDragTarget;
		
		public haxe.lang.Function m_clickCallback;
		
		public haxe.lang.Function m_teamCallback;
		
		/// <summary>
		/// Level passed to each card together with m_lockUnitLevel; setLockUnitLevel sets it to 0
		/// when no level is given.
		/// </summary>
		public int m_lockLevel;
		
		public bool m_lockUnitLevel;
		
		public bool m_lockTeamMembers;
		
		/// <summary>
		/// Instance ID of the one unit exempt from the team-member lock.
		/// </summary>
		public string m_excludeTeamMemberLock;
		
		public bool m_lockHarvesting;
		
		/// <summary>
		/// No setter in this class changes this flag; the constructor sets it to false and only
		/// __hx_setField can change it.
		/// </summary>
		public bool m_lockHero;
		
		/// <summary>
		/// Anchor stored by addClickTip so that onClick can remove the same tooltip.
		/// </summary>
		public string m_clickTipAnchor;
		
		public bool m_forceHideStamina;
		
		public bool m_lending;
		
		
		public virtual void show(haxe.root.Array<object> units, haxe.root.Array<object> sortTypes) {
			if (sortTypes == null) {
				// A null sort list falls back to UnitSort.DEFAULT_SORT.
				sortTypes = global::model.component.unit.UnitSort.DEFAULT_SORT;
			}
			// Starts a new card array before the generator list is set up, so cards built during
			// setup are pushed into it.
			this.m_visibleCards = new haxe.root.Array<object>(new object[]{});
			model.Result sortResult = global::model.component.unit.UnitSort.sort(units, sortTypes, default(haxe.lang.Null<bool>));
			// Case 1 stores the sorted units; any other result stores the units unsorted, so
			// m_units always holds the units passed to this call.
			switch (sortResult.index) {
				case 1:
				{
					haxe.root.Array<object> sortedUnits = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (sortResult.@params[0]) ))) );
					this.m_units = sortedUnits;
					break;
				}
			
				
				default:
				{
					this.m_units = units;
					break;
				}
			
			}
			
			// Activates the root object, then hands this list to setupGeneratorList as the item
			// generator, with "unitsGroup" and "btnUnitCard" as the object names and vertical
			// movement.
			this.gameObject.SetActive(true);
			ngui.UIUtils.setupGeneratorList(this.gameObject, "unitsGroup", "btnUnitCard", this, UIListMovement.Vertical);
		}
		
		
		/// <summary>
		/// Clearing both arrays turns onUpdate and refresh into no-ops until the next show.
		/// </summary>
		public virtual void hide() {
			this.m_visibleCards = null;
			this.m_units = null;
			this.gameObject.SetActive(false);
		}
		
		
		public virtual void onUpdate() {
			if (this.m_visibleCards != null) {
				{
					{
						int index = 0;
						haxe.root.Array<object> cards = this.m_visibleCards;
						// The loop reads the length on every pass and updates each visible card
						// once.
						while (( index < cards.length )) {
							global::ngui.UnitCard c = ((global::ngui.UnitCard) (cards[index]) );
							 ++ index;
							c.update();
						}
						
					}
					
				}
				
			}
			
		}
		
		
		public virtual void refresh() {
			if (this.m_visibleCards != null) {
				{
					{
						int index = 0;
						haxe.root.Array<object> cards = this.m_visibleCards;
						while (( index < cards.length )) {
							global::ngui.UnitCard c = ((global::ngui.UnitCard) (cards[index]) );
							 ++ index;
							// Setting each card's current unit again makes it redraw from that
							// unit; lock settings are not applied again here.
							c.setUnit(c.m_unit);
						}
						
					}
					
				}
				
			}
			
		}
		
		
		public virtual void setTeamCallback(haxe.lang.Function callback) {
			this.m_teamCallback = callback;
		}
		
		
		/// <summary>
		/// With lock true and except "A", the card whose unit has instanceID "A" stays unlocked and
		/// every other card is locked.
		/// </summary>
		public virtual void setLockTeamMembers(bool @lock, string except) {
			this.m_lockTeamMembers = @lock;
			this.m_excludeTeamMemberLock = except;
		}
		
		
		public virtual void setLockHarvesting(bool @lock) {
			this.m_lockHarvesting = @lock;
		}
		
		
		public virtual void setLockUnitLevel(bool @lock, haxe.lang.Null<int> level) {
			// A missing level becomes 0, so setLockUnitLevel(true, null) stores true and 0.
			int levelValue = ( (! (level.hasValue)) ? (0) : ( level.value ) );
			this.m_lockUnitLevel = @lock;
			this.m_lockLevel = levelValue;
		}
		
		
		public virtual void setLockLending(bool @lock) {
			this.m_lending = @lock;
		}
		
		
		/// <summary>
		/// Stores the anchor even if adding the tooltip fails. A result with index 0 is returned as
		/// an Error carrying the same message, and any other index gives Success.
		/// </summary>
		public virtual model.Result addClickTip(int tip, string anchor) {
			this.m_clickTipAnchor = anchor;
			model.Result tooltipResult = ngui.UIUtils.addSystemTooltip(this.gameObject, tip, model.TooltipArrowPosition.UpperLeftPointer, anchor, default(haxe.lang.Function));
			switch (tooltipResult.index) {
				case 0:
				{
					string v = haxe.lang.Runtime.toString(tooltipResult.@params[0]);
					return model.Result.Error(v);
				}
			
				
			}
			
			return global::model.Nothing.@Success;
		}
		
		
		/// <summary>
		/// Removes the click tooltip before running the click callback. An error from the removal
		/// is returned immediately and the callback is skipped; otherwise the callback's own error,
		/// if any, is returned.
		/// </summary>
		public virtual model.Result onClick(ngui.UnitCard card) {
			model.Result removeResult = ngui.UIUtils.removeSystemTooltip(this.gameObject, this.m_clickTipAnchor);
			switch (removeResult.index) {
				case 0:
				{
					string v = haxe.lang.Runtime.toString(removeResult.@params[0]);
					return model.Result.Error(v);
				}
			
				
			}
			
			// Invokes the one-argument callback with the card; the result is cast to model.Result,
			// and index 0 is handled as an error.
			model.Result callbackResult = ((model.Result) (this.m_clickCallback.__hx_invoke1_o(((double) (0) ), card)) );
			switch (callbackResult.index) {
				case 0:
				{
					string v1 = haxe.lang.Runtime.toString(callbackResult.@params[0]);
					return model.Result.Error(v1);
				}
			
				
			}
			
			return global::model.Nothing.@Success;
		}
		
		
		/// <summary>
		/// Adds a child of the root object built from the card's object, places it at the card's
		/// world position and raises its depth by 1000 so it draws above the list.
		/// </summary>
		public virtual UnityEngine.GameObject createDraggableForCard(ngui.UnitCard card) {
			UnityEngine.GameObject dragger = NGUITools.AddChild(this.gameObject, card.m_gameObj);
			dragger.transform.position = card.m_gameObj.transform.position;
			NGUITools.AdjustDepth(dragger, 1000);
			return dragger;
		}
		
		
		/// <summary>
		/// Has no effect when a drag starts.
		/// </summary>
		public virtual void onDragStart(UnityEngine.GameObject dragger, model.entity.ModelEntity unit) {
		}
		
		
		/// <summary>
		/// With a slot target, the dragger follows the current touch: the screen position, at z 0,
		/// is converted through the UI camera. Without a target, the frame's delta is added to the
		/// local position.
		/// </summary>
		public virtual void onDragUpdatePosition(UnityEngine.GameObject dragger, model.entity.ModelEntity unit, UnityEngine.Vector3 delta) {
			if (this.m_slotDragTarget != null) {
				UnityEngine.Vector3 hudPos = new UnityEngine.Vector3(UICamera.currentTouch.pos.x, UICamera.currentTouch.pos.y, ((float) (0) ));
				dragger.transform.position = ui.UIManager.camera.ScreenToWorldPoint(hudPos);
				int slot = this.m_slotDragTarget.getSlotOverlapping(dragger, unit);
				// Reads the dragger's UIWidget to change its alpha, so the dragger needs that
				// component.
				UIWidget widget = ((UIWidget) (hugs.GameObjectMethods.getTypedComponent<object>(dragger, typeof(UIWidget))) );
				// Over a slot (slot 0 or higher) the dragger is fully opaque; a result such as -1
				// dims it to 0.4.
				if (( slot >= 0 )) {
					( (UIRect) (widget) ).alpha = ((float) (1) );
				}
				else {
					( (UIRect) (widget) ).alpha = ((float) (0.4) );
				}
				
			}
			else {
				dragger.transform.localPosition = hugs.Vector3Methods.@add(dragger.transform.localPosition, delta);
			}
			
		}
		
		
		/// <summary>
		/// Returns true only when a target exists and the dragger overlaps a slot. The swap result
		/// goes to ErrorGameMode.onResult, and true is returned whatever that result is. Every
		/// other case returns false.
		/// </summary>
		public virtual bool onDragEnd(UnityEngine.GameObject dragger, model.entity.ModelEntity unit) {
			if (this.m_slotDragTarget != null) {
				int slot = this.m_slotDragTarget.getSlotOverlapping(dragger, unit);
				if (( slot >= 0 )) {
					{
						controller.gamemode.ErrorGameMode.onResult(this.m_slotDragTarget.swapSlotFromDrag(slot, unit));
						return true;
					}
					
				}
				
			}
			
			return false;
		}
		
		
		/// <summary>
		/// m_units must already be set by show; the item count equals the number of units.
		/// </summary>
		public virtual int getNumItemsForView(UIScrollView scrollView) {
			return this.m_units.length;
		}
		
		
		/// <summary>
		/// Builds a new card for each view item. The card is bound to this list and given an
		/// onClick closure, so a card click goes through tooltip removal before m_clickCallback
		/// runs.
		/// </summary>
		public virtual void applyDataToViewItem(UIScrollView scrollView, UnityEngine.GameObject viewItem, int dataIndex) {
			//>> Create the card in draggable mode
			DraggableUnitCard card = new DraggableUnitCard(this, viewItem, this.m_faction, this.m_domain, new haxe.lang.Closure(this, "onClick", 1587288745));
			
			
			
			//>> Set unit and options
			card.setUnit(((model.entity.ModelEntity) (this.m_units[dataIndex]) ));
			// The team lock applies only if team locking is on and the unit's instanceID differs
			// from m_excludeTeamMemberLock.
			card.setTeamLock((bool) (this.m_lockTeamMembers && !( string.Equals(( (model.entity.ModelEntity) (this.m_units[dataIndex]) ).instanceID, this.m_excludeTeamMemberLock) )));
			card.setTeamCallback(this.m_teamCallback);
			card.setLevelLock(this.m_lockUnitLevel, this.m_lockLevel);
			card.setHarvestingLock(this.m_lockHarvesting);
			card.setHeroLock(this.m_lockHero);
			card.setLendingLock(this.m_lending);
			// This step can only force the stamina group hidden; when the flag is false the card
			// is left as it is.
			if (this.m_forceHideStamina) {
				card.hideStaminaGroup();
			}
			
			
			//>> Add to visible cards array
			this.m_visibleCards.push(card);
		}
		
		
		/// <summary>
		/// Finds the card whose game object is the released view item, disposes it and removes it
		/// from the array. Stopping right after the splice keeps the saved count and index valid.
		/// If no card matches, nothing happens.
		/// </summary>
		public virtual void releaseDataForViewItem(UIScrollView scrollView, UnityEngine.GameObject viewItem) {
			{
				int index = 0;
				int count = this.m_visibleCards.length;
				while (( index < count )) {
					int i = index++;
					ngui.UnitCard card = ((ngui.UnitCard) (this.m_visibleCards[i]) );
					if (( (UnityEngine.Object) (card.m_gameObj) ) == ( (UnityEngine.Object) (viewItem) )) {
						{
							card.dispose();
							this.m_visibleCards.splice(i, 1);
							break;
						}
						
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The numeric setter handles only m_lockLevel and truncates the double to an int.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1738210311:
				{
					this.m_lockLevel = ((int) (value) );
					return value;
				}
			
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
			
			}
			
		}
		
		
		/// <summary>
		/// Each case matches the hash of one field. Booleans and strings are converted through the
		/// runtime, faction goes through int, and arrays are cast to Array&lt;object&gt;.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 270060609:
				{
					this.m_lending = ((bool) (haxe.lang.Runtime.toBool(value)) );
					return value;
				}
			
				
				case 299598260:
				{
					this.m_forceHideStamina = ((bool) (haxe.lang.Runtime.toBool(value)) );
					return value;
				}
			
				
				case 1863740314:
				{
					this.m_clickTipAnchor = ((string) (haxe.lang.Runtime.toString(value)) );
					return value;
				}
			
				
				case 830132951:
				{
					this.m_lockHero = ((bool) (haxe.lang.Runtime.toBool(value)) );
					return value;
				}
			
				
				case 1314430390:
				{
					this.m_lockHarvesting = ((bool) (haxe.lang.Runtime.toBool(value)) );
					return value;
				}
			
				
				case 1743016522:
				{
					this.m_excludeTeamMemberLock = ((string) (haxe.lang.Runtime.toString(value)) );
					return value;
				}
			
				
				case 981648511:
				{
					this.m_lockTeamMembers = ((bool) (haxe.lang.Runtime.toBool(value)) );
					return value;
				}
			
				
				case 1692860515:
				{
					this.m_lockUnitLevel = ((bool) (haxe.lang.Runtime.toBool(value)) );
					return value;
				}
			
				
				case 1738210311:
				{
					this.m_lockLevel = ((int) (haxe.lang.Runtime.toInt(value)) );
					return value;
				}
			
				
				case 1852999124:
				{
					this.m_teamCallback = ((haxe.lang.Function) (value) );
					return value;
				}
			
				
				case 525160347:
				{
					this.m_clickCallback = ((haxe.lang.Function) (value) );
					return value;
				}
			
				
				case 113662165:
				{
					this.m_slotDragTarget = ((ISlotDragTarget) (value) );
					return value;
				}
			
				
				case 1987205654:
				{
					this.m_domain = ((utils.ResourceDomain) (value) );
					return value;
				}
			
				
				case 844471178:
				{
					this.m_faction = ((model.Faction) ((int) (value) ) );
					return value;
				}
			
				
				case 1467105501:
				{
					this.m_units = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
					return value;
				}
			
				
				case 2095064355:
				{
					this.m_visibleCards = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
					return value;
				}
			
				
				case 1471506513:
				{
					this.gameObject = ((UnityEngine.GameObject) (value) );
					return value;
				}
			
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			
			}
			
		}
		
		
		/// <summary>
		/// Field hashes return the stored value. Method hashes return a new Closure bound to this
		/// list on every call, and unknown hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 270060609:
				{
					return this.m_lending;
				}
			
				
				case 299598260:
				{
					return this.m_forceHideStamina;
				}
			
				
				case 1863740314:
				{
					return this.m_clickTipAnchor;
				}
			
				
				case 830132951:
				{
					return this.m_lockHero;
				}
			
				
				case 1314430390:
				{
					return this.m_lockHarvesting;
				}
			
				
				case 1743016522:
				{
					return this.m_excludeTeamMemberLock;
				}
			
				
				case 981648511:
				{
					return this.m_lockTeamMembers;
				}
			
				
				case 1692860515:
				{
					return this.m_lockUnitLevel;
				}
			
				
				case 1738210311:
				{
					return this.m_lockLevel;
				}
			
				
				case 1852999124:
				{
					return this.m_teamCallback;
				}
			
				
				case 525160347:
				{
					return this.m_clickCallback;
				}
			
				
				case 113662165:
				{
					return this.m_slotDragTarget;
				}
			
				
				case 1987205654:
				{
					return this.m_domain;
				}
			
				
				case 844471178:
				{
					return this.m_faction;
				}
			
				
				case 1467105501:
				{
					return this.m_units;
				}
			
				
				case 2095064355:
				{
					return this.m_visibleCards;
				}
			
				
				case 1471506513:
				{
					return this.gameObject;
				}
			
				
				case 1509164592:
				{
					return new haxe.lang.Closure(this, "releaseDataForViewItem", 1509164592);
				}
			
				
				case 1648770955:
				{
					return new haxe.lang.Closure(this, "applyDataToViewItem", 1648770955);
				}
			
				
				case 76936542:
				{
					return new haxe.lang.Closure(this, "getNumItemsForView", 76936542);
				}
			
				
				case 1222916328:
				{
					return new haxe.lang.Closure(this, "onDragEnd", 1222916328);
				}
			
				
				case 1498943461:
				{
					return new haxe.lang.Closure(this, "onDragUpdatePosition", 1498943461);
				}
			
				
				case 144950959:
				{
					return new haxe.lang.Closure(this, "onDragStart", 144950959);
				}
			
				
				case 1895770888:
				{
					return new haxe.lang.Closure(this, "createDraggableForCard", 1895770888);
				}
			
				
				case 1587288745:
				{
					return new haxe.lang.Closure(this, "onClick", 1587288745);
				}
			
				
				case 504017204:
				{
					return new haxe.lang.Closure(this, "addClickTip", 504017204);
				}
			
				
				case 875997222:
				{
					return new haxe.lang.Closure(this, "setLockLending", 875997222);
				}
			
				
				case 2010423795:
				{
					return new haxe.lang.Closure(this, "setLockUnitLevel", 2010423795);
				}
			
				
				case 1264081446:
				{
					return new haxe.lang.Closure(this, "setLockHarvesting", 1264081446);
				}
			
				
				case 491252239:
				{
					return new haxe.lang.Closure(this, "setLockTeamMembers", 491252239);
				}
			
				
				case 1189955140:
				{
					return new haxe.lang.Closure(this, "setTeamCallback", 1189955140);
				}
			
				
				case 1830869467:
				{
					return new haxe.lang.Closure(this, "refresh", 1830869467);
				}
			
				
				case 1722973320:
				{
					return new haxe.lang.Closure(this, "onUpdate", 1722973320);
				}
			
				
				case 1158558914:
				{
					return new haxe.lang.Closure(this, "hide", 1158558914);
				}
			
				
				case 1280496893:
				{
					return new haxe.lang.Closure(this, "show", 1280496893);
				}
			
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			
			}
			
		}
		
		
		/// <summary>
		/// Numeric getter for m_lockLevel, widened to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1738210311:
				{
					return ((double) (this.m_lockLevel) );
				}
			
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
			
			}
			
		}
		
		
		/// <summary>
		/// Dispatches a dynamic call by hash, converting each dynargs entry to the parameter's
		/// type. Methods that return a value return it here; void methods break out and return
		/// null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
			switch (hash) {
				case 1509164592:
				{
					this.releaseDataForViewItem(((UIScrollView) (dynargs[0]) ), ((UnityEngine.GameObject) (dynargs[1]) ));
					break;
				}
			
				
				case 1648770955:
				{
					this.applyDataToViewItem(((UIScrollView) (dynargs[0]) ), ((UnityEngine.GameObject) (dynargs[1]) ), ((int) (haxe.lang.Runtime.toInt(dynargs[2])) ));
					break;
				}
			
				
				case 76936542:
				{
					return this.getNumItemsForView(((UIScrollView) (dynargs[0]) ));
				}
			
				
				case 1222916328:
				{
					return this.onDragEnd(((UnityEngine.GameObject) (dynargs[0]) ), ((model.entity.ModelEntity) (dynargs[1]) ));
				}
			
				
				case 1498943461:
				{
					this.onDragUpdatePosition(((UnityEngine.GameObject) (dynargs[0]) ), ((model.entity.ModelEntity) (dynargs[1]) ), ((UnityEngine.Vector3) (dynargs[2]) ));
					break;
				}
			
				
				case 144950959:
				{
					this.onDragStart(((UnityEngine.GameObject) (dynargs[0]) ), ((model.entity.ModelEntity) (dynargs[1]) ));
					break;
				}
			
				
				case 1895770888:
				{
					return this.createDraggableForCard(((ngui.UnitCard) (dynargs[0]) ));
				}
			
				
				case 1587288745:
				{
					return this.onClick(((ngui.UnitCard) (dynargs[0]) ));
				}
			
				
				case 504017204:
				{
					return this.addClickTip(((int) (haxe.lang.Runtime.toInt(dynargs[0])) ), ((string) (haxe.lang.Runtime.toString(dynargs[1])) ));
				}
			
				
				case 875997222:
				{
					this.setLockLending(((bool) (haxe.lang.Runtime.toBool(dynargs[0])) ));
					break;
				}
			
				
				case 2010423795:
				{
					// The second argument is wrapped as a nullable int so that setLockUnitLevel
					// can fall back to level 0.
					this.setLockUnitLevel(((bool) (haxe.lang.Runtime.toBool(dynargs[0])) ), haxe.lang.Null<object>.ofDynamic<int>(dynargs[1]));
					break;
				}
			
				
				case 1264081446:
				{
					this.setLockHarvesting(((bool) (haxe.lang.Runtime.toBool(dynargs[0])) ));
					break;
				}
			
				
				case 491252239:
				{
					this.setLockTeamMembers(((bool) (haxe.lang.Runtime.toBool(dynargs[0])) ), ((string) (haxe.lang.Runtime.toString(dynargs[1])) ));
					break;
				}
			
				
				case 1189955140:
				{
					this.setTeamCallback(((haxe.lang.Function) (dynargs[0]) ));
					break;
				}
			
				
				case 1830869467:
				{
					this.refresh();
					break;
				}
			
				
				case 1722973320:
				{
					this.onUpdate();
					break;
				}
			
				
				case 1158558914:
				{
					this.hide();
					break;
				}
			
				
				case 1280496893:
				{
					this.show(((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (dynargs[0]) ))) ), ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (dynargs[1]) ))) ));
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
		/// Pushes the names of all seventeen fields declared here, then lets the base class add its
		/// own.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr) {
			baseArr.push("m_lending");
			baseArr.push("m_forceHideStamina");
			baseArr.push("m_clickTipAnchor");
			baseArr.push("m_lockHero");
			baseArr.push("m_lockHarvesting");
			baseArr.push("m_excludeTeamMemberLock");
			baseArr.push("m_lockTeamMembers");
			baseArr.push("m_lockUnitLevel");
			baseArr.push("m_lockLevel");
			baseArr.push("m_teamCallback");
			baseArr.push("m_clickCallback");
			baseArr.push("m_slotDragTarget");
			baseArr.push("m_domain");
			baseArr.push("m_faction");
			baseArr.push("m_units");
			baseArr.push("m_visibleCards");
			baseArr.push("gameObject");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}
