/*
 * Runs a screen where the player picks one of their units to lend against a borrow request
 * identified by m_borrowerPID and m_requestID. onLoaded hides the world HUD, chat and nav bar,
 * wires the buttons and labels, and starts loading the faction's slot atlas. A continuation then
 * builds the single selection slot and the filtered unit list and reports to the __return
 * callback. Choosing a card or dragging one onto the slot fills m_unitSlot, and onUnitChanged
 * refreshes the list and the Accept button. Accept calls BorrowSystem.lend and follows its answer
 * through chained callbacks that either close the screen through m_closeCallback or show a popup
 * from handleLendFailure, and onDestroy undoes the HUD changes made in onLoaded.
 */
using System;

namespace ngui.unit
{
	/// <summary>
	/// Also acts as ISlotDragTarget, so getSlotOverlapping and swapSlotFromDrag let a dragged unit
	/// card land on the one slot.
	/// </summary>
	public class LendUnit  : UI, global::haxe.lang.IHxObject, global::ngui.unit.ISlotDragTarget
	{
		/// <summary>
		/// Passed to BorrowSystem.lend as the borrower identifier; set once by the constructor.
		/// </summary>
		public string m_borrowerPID;

		/// <summary>
		/// Shown in the description label and substituted into most lend failure messages.
		/// </summary>
		public string m_borrowerName;

		/// <summary>
		/// Forwarded to BorrowSystem.lend to name the request being answered.
		/// </summary>
		public string m_requestID;

		/// <summary>
		/// Called with no arguments and expected to return a model.Result; it closes the screen
		/// after a successful lend and on Cancel, Back or the failure popup. onLoaded fails if it
		/// is null.
		/// </summary>
		public global::haxe.lang.Function m_closeCallback;

		/// <summary>
		/// Read in onLoaded from PlayerSystem; selects the slot atlas and is handed to the unit
		/// list.
		/// </summary>
		public global::model.Faction m_faction;

		public global::ngui.Button m_closeButton;

		public global::ngui.Button m_acceptButton;

		/// <summary>
		/// Null until the atlas continuation assigns it; holds the unit chosen for lending.
		/// </summary>
		public global::ngui.UnitSelectionSlot m_unitSlot;

		/// <summary>
		/// Assigned, as a LendUnitList, in the same continuation as m_unitSlot.
		/// </summary>
		public global::ngui.unit.UnitList m_unitList;

		/// <summary>
		/// Leaves every field at its default value; __hx_createEmpty uses this path.
		/// </summary>
		public LendUnit(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		public LendUnit(string borrowerPID, string borrowerName, string requestID, global::haxe.lang.Function closeCallback) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::ngui.unit.LendUnit.__hx_ctor_ngui_unit_LendUnit(this, borrowerPID, borrowerName, requestID, closeCallback);
		}
		
		public static void __hx_ctor_ngui_unit_LendUnit(global::ngui.unit.LendUnit self, string borrowerPID, string borrowerName, string requestID, global::haxe.lang.Function closeCallback)
		{
			// Base UI setup runs first, then the four arguments are stored; nothing is built until
			// onLoaded.
			global::ngui.UI.__hx_ctor_ngui_UI(self);
			self.m_borrowerPID = borrowerPID;
			self.m_borrowerName = borrowerName;
			self.m_requestID = requestID;
			self.m_closeCallback = closeCallback;
		}
		
		public static new object __hx_createEmpty()
		{
			return new global::ngui.unit.LendUnit(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		/// <summary>
		/// Arguments are read by position in constructor order: 0 borrower PID, 1 borrower name, 2
		/// request ID, 3 close callback.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::ngui.unit.LendUnit(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), global::haxe.lang.Runtime.toString(arr[2]), ((global::haxe.lang.Function) (arr[3]) ));
		}
		
		/// <summary>
		/// Lazily fetches the locale component into the static Locale.m_template, which other code
		/// can share. It is cached only when the lookup succeeds (index 1); on failure null is
		/// returned and the next call tries again.
		/// </summary>
		private static global::model.component.locale.LocaleComponent getLocaleTemplate()
		{
			if (Locale.m_template == null) {
				global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				if (localeResult.index == 1) {
					Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
				}
			}
			
			return Locale.m_template;
		}
		
		/// <summary>
		/// Same lazy caching as getLocaleTemplate, for the preload locale component held in
		/// Locale.m_preload.
		/// </summary>
		private static global::model.component.locale.PreloadLocaleComponent getPreloadLocaleTemplate()
		{
			if (Locale.m_preload == null) {
				global::model.Result preloadResult = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
				if (preloadResult.index == 1) {
					Locale.m_preload = ((global::model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
				}
			}
			
			return Locale.m_preload;
		}
		
		public override string getPrefabName()
		{
			return "UI/Layouts/layout_LendUnit";
		}
		/// <summary>
		/// Completion goes through __return, not the return value: an Error on any failure, and
		/// Success only once the atlas continuation has built the slot and the list.
		/// </summary>
		public override void onLoaded(global::haxe.lang.Function __return)
		{
			 global::ngui.unit.LendUnit self = this;
			// Checked before any HUD state is pushed, so this failure leaves the HUD as it was.
			if (this.m_closeCallback == null) {
				__return.__hx_invoke1_o(default(double), ((object) (global::model.Result.Error(((string) ("missing close callback") ))) ));
				return ;
			}
			 {
				// These two pushes are matched by the pops in onDestroy, which run in reverse
				// order.
				global::ui.UIManager.pushHideWorldHUD();
				global::ui.UIManager.getInstance().widgetHideSemaphore.push();
				global::ngui.MetagameHUD.hideChat();
				global::ngui.MetagameHUD.hideNavBar();
				 global::model.Result factionResult = global::model.system.PlayerSystem.getInstance().getFaction();
				// Result index 0 is an error carrying a message string; index 1 is a success
				// carrying the value.
				switch (factionResult.index) {
					case 0:
					{
						 string error = global::haxe.lang.Runtime.toString(factionResult.@params[0]);
						 {
							__return.__hx_invoke1_o(default(double), ((object) (global::model.Result.Error(error)) ));
						}
						
					}
					break;
					
					case 1:
					{
						 // The faction arrives boxed as an int and is cast back to the enum.
						 global::model.Faction resultFaction = ((global::model.Faction) (((int) (factionResult.@params[0]) )) );
						 {
							this.m_faction = resultFaction;
							 UnityEngine.GameObject anchorGroup = global::utils.UnityUtils.findGameObject(this.gameObject, "anchorGroup");
							// Clicks reach onCancelClicked and onAcceptClicked through named
							// closures on this instance.
							this.m_closeButton = new global::ngui.Button(anchorGroup, "btnCancel", new global::haxe.lang.Closure(this, "onCancelClicked", 1222646702), default(global::ngui.ButtonToggleType));
							this.m_closeButton.soundEvent = "sound_ui_negative";
							this.m_acceptButton = new global::ngui.Button(anchorGroup, "btnAccept", new global::haxe.lang.Closure(this, "onAcceptClicked", 299328480), default(global::ngui.ButtonToggleType));
							this.m_acceptButton.setLabel(getLocaleTemplate().@lend_unit_accept_button, null);
							this.m_acceptButton.setShowing(true);
							((UILabel) (global::utils.UnityUtils.findComponent<object>(anchorGroup, "titleField", typeof(UILabel))) ).text = global::utils.LocaleUtils.translate(getLocaleTemplate().@lend_unit_title, null);
							((UILabel) (global::utils.UnityUtils.findComponent<object>(anchorGroup, "descriptionField", typeof(UILabel))) ).text = global::utils.LocaleUtils.translate(getLocaleTemplate().@lend_unit_description, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(this.m_borrowerName)}));
							 // One-element array shared with the continuation, which stores the
							 // loaded atlas in slot 0.
							 UIAtlas[] slotAtlas = new UIAtlas[1];
							// Loading goes on asynchronously in LendUnit_onLoaded_82__Fun, which
							// captures anchorGroup, this instance and __return.
							global::ngui.UnitSelectionSlot.loadAtlas(this.getUIDomain(), this.m_faction, new global::ngui.unit.LendUnit_onLoaded_82__Fun(slotAtlas, anchorGroup, self, __return));
						}
						
					}
					break;
					
				}
				
			}
			
		}
		
		public override void onUpdate(double deltaTime)
		{
			base.onUpdate(((double) (deltaTime) ));
			// m_unitList is only assigned when the atlas continuation runs, so updates expect
			// loading to have finished.
			this.m_unitList.onUpdate();
		}
		
		public virtual  global::model.Result updateButtonStates()
		{
			// Accept is enabled exactly when the slot holds a unit; an empty slot disables it.
			this.m_acceptButton.enable(!(((global::model.entity.ModelEntity) (this.m_unitSlot.m_unit) ) == default(global::model.entity.ModelEntity)));
			return global::model.Nothing.Success;
		}
		
		/// <summary>
		/// With an empty slot this does nothing and returns Success. Otherwise it shows the
		/// activity indicator and starts the lend; every branch of the callback chain finishes in
		/// onLendComplete, which hides the indicator and passes the final Result to
		/// ErrorGameMode.onResult.
		/// </summary>
		public virtual  global::model.Result onAcceptClicked()
		{
			 global::ngui.unit.LendUnit self = this;
			 global::model.entity.ModelEntity unit = ((global::model.entity.ModelEntity) (this.m_unitSlot.m_unit) );
			if (( unit != default(global::model.entity.ModelEntity) )) {
				global::ui.ActivityIndicator.show();
				 global::ngui.unit.LendUnit_onAcceptClicked_146__Fun onLendComplete;
				// onLendComplete carries no state, so one instance is created on first use and
				// reused by later clicks.
				if (global::ngui.unit.LendUnit_onAcceptClicked_146__Fun.__hx_current != null) {
					onLendComplete = global::ngui.unit.LendUnit_onAcceptClicked_146__Fun.__hx_current;
				}
				else {
					onLendComplete = new global::ngui.unit.LendUnit_onAcceptClicked_146__Fun();
					global::ngui.unit.LendUnit_onAcceptClicked_146__Fun.__hx_current = onLendComplete;
				}
				
				 // Shared cell that the lend callback fills with the command's BorrowLendResult.
				 global::model.system.BorrowLendResult[] lendResult = new global::model.system.BorrowLendResult[1];
				 global::haxe.lang.Function onLendCommand = new global::ngui.unit.LendUnit_onAcceptClicked_121__Fun(lendResult, self, onLendComplete);
				global::model.system.BorrowSystem.getInstance().lend(self.m_borrowerPID, unit.instanceID, self.m_requestID, onLendCommand);
			}
			
			return global::model.Nothing.Success;
		}
		
		/// <summary>
		/// Turns a failed BorrowLendResult into a popup. Indices 2 to 6 each pick a locale message,
		/// and every one but index 2 substitutes the borrower name; for example index 4 shows
		/// lend_unit_error_borrower_no_room_msg with [m_borrowerName]. Any other index returns an
		/// Error naming the result and shows nothing. After showing the popup it returns Success,
		/// so callers treat the failure as handled.
		/// </summary>
		public virtual  global::model.Result handleLendFailure(global::model.system.BorrowLendResult lendResult)
		{
			 int message = default(int);
			 global::haxe.root.Array<object> messageParams = default(global::haxe.root.Array<object>);
			switch (lendResult.index) {
				case 2:
				{
					// Message fields are cast to int because Notification takes the message as an
					// int, like the OK button id.
					message = ((int) (getLocaleTemplate().@lend_unit_error_lender_not_in_guild_msg) );
					messageParams = null;
				}
				break;
				
				case 3:
				{
					message = ((int) (getLocaleTemplate().@lend_unit_error_borrower_not_in_guild_msg) );
					messageParams = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(this.m_borrowerName)});
				}
				break;
				
				case 4:
				{
					message = ((int) (getLocaleTemplate().@lend_unit_error_borrower_no_room_msg) );
					messageParams = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(this.m_borrowerName)});
				}
				break;
				
				case 5:
				{
					message = ((int) (getLocaleTemplate().@lend_unit_error_lender_already_lent_msg) );
					messageParams = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(this.m_borrowerName)});
				}
				break;
				
				case 6:
				{
					message = ((int) (getLocaleTemplate().@lend_unit_error_borrower_request_ended_msg) );
					messageParams = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(this.m_borrowerName)});
				}
				break;
				
				default:
				{
					return ((global::model.Result) (global::model.Result.Error(((string) (global::haxe.lang.Runtime.concat(((object) ("Unhandled lend result: ") ), ((object) (global::haxe.root.Std.@string(((object) (lendResult) ))) ))) ))) );
				}
				
			}
			
			 global::model.component.locale.LocaleComponent locale = getLocaleTemplate();
			 global::model.component.locale.PreloadLocaleComponent preloadLocale = getPreloadLocaleTemplate();
			 // The notification receives a closure over onCancelClicked, the same close path the
			 // Cancel button uses.
			 global::ngui.Notification notification = new global::ngui.Notification(locale.@lend_unit_error_title, ((global::haxe.root.Array<object>) (default(global::haxe.root.Array<object>)) ), ((int) (message) ), ((global::haxe.root.Array<object>) (messageParams) ), ((int) (preloadLocale.@button_ok) ), new global::haxe.lang.Closure(this, "onCancelClicked", 1222646702), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Function), default(global::haxe.lang.Function), default(global::ngui.NotificationUIType));
			// ErrorGameMode.onResult is handed to the popup manager as the result handler for this
			// popup.
			global::ngui.PopupManager.get_instance().show<object>(notification, new global::haxe.lang.Null<bool>(true, true), new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			return global::model.Nothing.Success;
		}
		
		/// <summary>
		/// Shared close path for the Cancel button, onBack and the failure popup. An Error from the
		/// close callback is passed up; any success becomes Success.
		/// </summary>
		public virtual  global::model.Result onCancelClicked()
		{
			if (this.m_closeCallback == null) {
				return ((global::model.Result) (global::model.Result.Error(((string) ("missing close callback") ))) );
			}
			 global::model.Result _cb_result = ((global::model.Result) (this.m_closeCallback.__hx_invoke0_o()) );
			switch (_cb_result.index) {
				case 0:
				{
					 string error = global::haxe.lang.Runtime.toString(_cb_result.@params[0]);
					 {
						return ((global::model.Result) (global::model.Result.Error(error)) );
					}
					
				}
				
				case 1:
				{
					 global::model.Nothing success = ((global::model.Nothing) (_cb_result.@params[0]) );
				}
				break;
				
			}
			
			return global::model.Nothing.Success;
		}
		
		/// <summary>
		/// A chosen card replaces whatever unit the slot held before the dependent state is
		/// refreshed.
		/// </summary>
		public virtual  global::model.Result onUnitCardClicked(global::ngui.UnitCard card)
		{
			this.m_unitSlot.setUnit(card.m_unit);
			 global::model.Result updateResult = this.onUnitChanged();
			switch (updateResult.index) {
				case 0:
				{
					 string error = global::haxe.lang.Runtime.toString(updateResult.@params[0]);
					 {
						return ((global::model.Result) (global::model.Result.Error(error)) );
					}
					
				}
				
				case 1:
				{
					 global::model.Nothing success = ((global::model.Nothing) (updateResult.@params[0]) );
				}
				break;
				
			}
			
			return global::model.Nothing.Success;
		}
		
		/// <summary>
		/// Refreshes the list first, then recomputes the Accept button, passing up any Error from
		/// updateButtonStates.
		/// </summary>
		public virtual  global::model.Result onUnitChanged()
		{
			this.m_unitList.refresh();
			 global::model.Result buttonResult = this.updateButtonStates();
			switch (buttonResult.index) {
				case 0:
				{
					 string error = global::haxe.lang.Runtime.toString(buttonResult.@params[0]);
					 {
						return ((global::model.Result) (global::model.Result.Error(error)) );
					}
					
				}
				
				case 1:
				{
					 global::model.Nothing success = ((global::model.Nothing) (buttonResult.@params[0]) );
				}
				break;
				
			}
			
			return global::model.Nothing.Success;
		}
		
		/// <summary>
		/// Undoes onLoaded's HUD changes: semaphore pop, then the world HUD pop, then chat and nav
		/// bar shown again, all before the base teardown.
		/// </summary>
		public override void onDestroy()
		{
			global::ui.UIManager.getInstance().widgetHideSemaphore.pop();
			global::ui.UIManager.popHideWorldHUD();
			global::ngui.MetagameHUD.showChat();
			global::ngui.MetagameHUD.showNavBar();
			base.onDestroy();
		}
		
		/// <summary>
		/// Back behaves exactly like Cancel.
		/// </summary>
		public override  global::model.Result onBack()
		{
			 global::model.Result closeResult = this.onCancelClicked();
			switch (closeResult.index) {
				case 0:
				{
					 string error = global::haxe.lang.Runtime.toString(closeResult.@params[0]);
					 {
						return ((global::model.Result) (global::model.Result.Error(error)) );
					}
					
				}
				
				case 1:
				{
					 global::model.Nothing success = ((global::model.Nothing) (closeResult.@params[0]) );
				}
				break;
				
			}
			
			return global::model.Nothing.Success;
		}
		
		/// <summary>
		/// There is a single slot, so this returns slot index 0 when the dragged widget overlaps it
		/// and -1 otherwise; the unit argument is not consulted.
		/// </summary>
		public virtual int getSlotOverlapping(UnityEngine.GameObject dragger, global::model.entity.ModelEntity unit)
		{
			 UIWidget draggerWidget = ((UIWidget) (global::hugs.GameObjectMethods.getTypedComponent<object>(dragger, typeof(UIWidget))) );
			 // The dragger's bounds are computed relative to the slot's transform so they can be
			 // compared with the slot widget's own bounds.
			 UnityEngine.Bounds draggerBounds = draggerWidget.CalculateBounds(this.m_unitSlot.gameObject.transform);
			 UnityEngine.Bounds slotBounds = ((UIWidget) (global::hugs.GameObjectMethods.getTypedComponent<object>(this.m_unitSlot.gameObject, typeof(UIWidget))) ).CalculateBounds();
			if (draggerBounds.Intersects(slotBounds)) {
				return 0;
			}
			
			return -1;
		}
		
		/// <summary>
		/// slotIndex is ignored because there is only one slot; a dropped unit replaces the slot's
		/// contents, as a card click does.
		/// </summary>
		public virtual  global::model.Result swapSlotFromDrag(int slotIndex, global::model.entity.ModelEntity unit)
		{
			this.m_unitSlot.setUnit(unit);
			 global::model.Result updateResult = this.onUnitChanged();
			switch (updateResult.index) {
				case 0:
				{
					 string error = global::haxe.lang.Runtime.toString(updateResult.@params[0]);
					 {
						return ((global::model.Result) (global::model.Result.Error(error)) );
					}
					
				}
				
				case 1:
				{
					 global::model.Nothing success = ((global::model.Nothing) (updateResult.@params[0]) );
				}
				break;
				
			}
			
			return global::model.Nothing.Success;
		}
		
		/// <summary>
		/// Reflective write: the hash picks the field, and unknown hashes fall through to the UI
		/// base. m_faction is unboxed from int as in onLoaded.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash) {
				case 571647572:
				{
					this.m_unitList = ((global::ngui.unit.UnitList) (value) );
					return value;
				}
				
				
				case 649422836:
				{
					this.m_unitSlot = ((global::ngui.UnitSelectionSlot) (value) );
					return value;
				}
				
				
				case 135426412:
				{
					this.m_acceptButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 758097336:
				{
					this.m_closeButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				
				case 844471178:
				{
					this.m_faction = ((global::model.Faction) (((int) (value) )) );
					return value;
				}
				
				
				case 931322635:
				{
					this.m_closeCallback = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 1363998552:
				{
					this.m_requestID = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1032425119:
				{
					this.m_borrowerName = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1169950327:
				{
					this.m_borrowerPID = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective read: method hashes return a new Closure bound to this instance, field hashes
		/// return the stored value, and others go to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
				case 570313167:
				{
					return new global::haxe.lang.Closure(this, "swapSlotFromDrag", 570313167);
				}
				
				
				case 2108834853:
				{
					return new global::haxe.lang.Closure(this, "getSlotOverlapping", 2108834853);
				}
				
				
				case 1671095014:
				{
					return new global::haxe.lang.Closure(this, "onBack", 1671095014);
				}
				
				
				case 2083579291:
				{
					return new global::haxe.lang.Closure(this, "onDestroy", 2083579291);
				}
				
				
				case 1921926129:
				{
					return new global::haxe.lang.Closure(this, "onUnitChanged", 1921926129);
				}
				
				
				case 138489908:
				{
					return new global::haxe.lang.Closure(this, "onUnitCardClicked", 138489908);
				}
				
				
				case 1222646702:
				{
					return new global::haxe.lang.Closure(this, "onCancelClicked", 1222646702);
				}
				
				
				case 419412563:
				{
					return new global::haxe.lang.Closure(this, "handleLendFailure", 419412563);
				}
				
				
				case 299328480:
				{
					return new global::haxe.lang.Closure(this, "onAcceptClicked", 299328480);
				}
				
				
				case 633793661:
				{
					return new global::haxe.lang.Closure(this, "updateButtonStates", 633793661);
				}
				
				
				case 1722973320:
				{
					return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
				}
				
				
				case 941375108:
				{
					return new global::haxe.lang.Closure(this, "onLoaded", 941375108);
				}
				
				
				case 2025283365:
				{
					return new global::haxe.lang.Closure(this, "getPrefabName", 2025283365);
				}
				
				
				case 571647572:
				{
					return this.m_unitList;
				}
				
				
				case 649422836:
				{
					return this.m_unitSlot;
				}
				
				
				case 135426412:
				{
					return this.m_acceptButton;
				}
				
				
				case 758097336:
				{
					return this.m_closeButton;
				}
				
				
				case 844471178:
				{
					return this.m_faction;
				}
				
				
				case 931322635:
				{
					return this.m_closeCallback;
				}
				
				
				case 1363998552:
				{
					return this.m_requestID;
				}
				
				
				case 1032425119:
				{
					return this.m_borrowerName;
				}
				
				
				case 1169950327:
				{
					return this.m_borrowerPID;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective call by hash. The five lifecycle overrides go through Runtime.slowCallField;
		/// the rest are called directly with arguments unpacked from dynargs, ints converted by
		/// Runtime.toInt.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash) {
				case 941375108:
				case 1671095014:
				case 1722973320:
				case 2025283365:
				case 2083579291:
				{
					return ((object) (global::haxe.lang.Runtime.slowCallField(this, @field, dynargs)) );
				}
				
				
				case 570313167:
				{
					return ((object) (this.swapSlotFromDrag(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::model.entity.ModelEntity) (dynargs[1]) ))) );
				}
				
				
				case 2108834853:
				{
					return ((object) (this.getSlotOverlapping(((UnityEngine.GameObject) (dynargs[0]) ), ((global::model.entity.ModelEntity) (dynargs[1]) ))) );
				}
				
				
				case 1921926129:
				{
					return ((object) (this.onUnitChanged()) );
				}
				
				
				case 138489908:
				{
					return ((object) (this.onUnitCardClicked(((global::ngui.UnitCard) (dynargs[0]) ))) );
				}
				
				
				case 1222646702:
				{
					return ((object) (this.onCancelClicked()) );
				}
				
				
				case 419412563:
				{
					return ((object) (this.handleLendFailure(((global::model.system.BorrowLendResult) (dynargs[0]) ))) );
				}
				
				
				case 299328480:
				{
					return ((object) (this.onAcceptClicked()) );
				}
				
				
				case 633793661:
				{
					return ((object) (this.updateButtonStates()) );
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Own field names are appended before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_unitList");
			baseArr.push("m_unitSlot");
			baseArr.push("m_acceptButton");
			baseArr.push("m_closeButton");
			baseArr.push("m_faction");
			baseArr.push("m_closeCallback");
			baseArr.push("m_requestID");
			baseArr.push("m_borrowerName");
			baseArr.push("m_borrowerPID");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
