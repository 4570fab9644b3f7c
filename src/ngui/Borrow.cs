/*
 * Drives a popup that shows up to four borrowable units for a faction and lets the player request,
 * bump, choose or discard them. onLoaded finds the labels, buttons and four BorrowedUnitEntry
 * slots in the prefab, runs updateRequestHeader and updateBorrowables once, then binds
 * onBorrowEvent to the shared BorrowSystem signaler; onDestroy unbinds it. After loading, onUpdate
 * repeats both refreshes every frame, and button handlers open notifications through PopupManager
 * and pass the player's choices on to BorrowSystem. Methods report failure as a model.Result whose
 * index 0 carries an error string and index 1 the success value; top-level handlers pass these
 * results to ErrorGameMode.onResult.
 */
using utils;
using model;
using controller;
using controller.gamemode;
using model.component;
using model.component.locale;
using model.entity;
using model.component.player;
using model.service.session;
using haxe.lang;
using System;
using UnityEngine;

namespace ngui
{
	/// <summary>
	/// The header (request button, timer and full notice) and the four unit slots are rebuilt from
	/// model state on every refresh rather than tracked step by step, so each refresh method can
	/// run any number of times in any order once onLoaded has found the widgets.
	/// </summary>
	public class Borrow : UI
	{
		/// <summary>
		/// Bare constructor used by __hx_createEmpty. It runs no setup, so m_borrowEntries stays
		/// null and the callback and faction stay unset until they are assigned, for example
		/// through __hx_setField.
		/// </summary>
		public Borrow(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// All setup is done by the static helper below. Because that helper takes the instance as
		/// a parameter, it can also initialise an object built by the bare constructor.
		/// </summary>
		public Borrow(global::model.Faction faction, haxe.lang.Function onSelect) : base(haxe.lang.EmptyObject.EMPTY)
		{
			global::ngui.Borrow.__hx_ctor_ngui_Borrow(this, faction, onSelect);
		}
		
		
		public static void __hx_ctor_ngui_Borrow(global::ngui.Borrow instance, global::model.Faction faction, haxe.lang.Function onSelect)
		{
			// Runs the UI base setup first, so the base state exists before this class adds its
			// own fields.
			global::ngui.UI.__hx_ctor_ngui_UI(instance);
			instance.m_faction = faction;
			instance.m_onSelect = onSelect;
			// Outside clicks are allowed so that onClickOutside can fire; that override closes the
			// popup.
			instance.setAllowOutsideClicks(true);
			// Starts empty. onLoaded pushes exactly four entries, one for each slot, and
			// updateBorrowables relies on indices 0 to 3 being present.
			instance.m_borrowEntries = new global::haxe.root.Array<object>(new object[]{});
		}
		
		
		/// <summary>
		/// Rejects a null onSelect because onChooseButton calls it without checking; the faction is
		/// not checked. The popup comes back inside Result.Success, so callers must switch on the
		/// index before using it.
		/// </summary>
		public static global::model.Result create(global::model.Faction faction, haxe.lang.Function onSelect)
		{
			if (onSelect == null)
			{
				return global::model.Result.Error("pass null onSelect");
			}
			
			return global::model.Result.Success(new global::ngui.Borrow(faction, onSelect));
		}
		
		
		public static object __hx_createEmpty()
		{
			// Reflection path for an uninitialised instance; see the bare constructor.
			return new global::ngui.Borrow(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			// arr[0] is converted to int and cast to Faction, and arr[1] is taken as the selection
			// callback. This goes straight to the constructor, so the null check in create is
			// skipped.
			return new global::ngui.Borrow(((global::model.Faction) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((haxe.lang.Function) (arr[1]) ));
		}
		
		
		/// <summary>
		/// Passed to every BorrowedUnitEntry created in onLoaded.
		/// </summary>
		public global::model.Faction m_faction;
		
		/// <summary>
		/// Called by onChooseButton with the picked unit. Its Result decides whether the popup
		/// closes.
		/// </summary>
		public haxe.lang.Function m_onSelect;
		
		/// <summary>
		/// Parent of the request field, the timer group, the full notice and the request button;
		/// every one of those lookups in onLoaded is relative to it.
		/// </summary>
		public global::UnityEngine.GameObject m_requestGroup;
		
		/// <summary>
		/// The "nextAvailableGroup" object. It is shown only in the Bump and Wait states.
		/// </summary>
		public global::UnityEngine.GameObject m_timerGroup;
		
		/// <summary>
		/// The "nonAvailableField" label object, shown only in the Full state.
		/// </summary>
		public global::UnityEngine.GameObject m_fullObj;
		
		/// <summary>
		/// Rewritten by updateTimerLabel while the timer group is visible.
		/// </summary>
		public global::UILabel m_timerLabel;
		
		/// <summary>
		/// Its enabled state and label are reset by updateRequestHeader on each refresh, and
		/// onRequestButton disables it for the moment after a click.
		/// </summary>
		public global::ngui.Button m_requestButton;
		
		/// <summary>
		/// Shown only in the Request state, and hidden immediately when the request button is
		/// clicked.
		/// </summary>
		public global::UnityEngine.GameObject m_requestField;
		
		/// <summary>
		/// Entry i drives prefab object "mainGroup/unit(i+1)". Slots 0 to 2 show the filtered list,
		/// and slot 3 is reserved for the first unit whose type index is 0.
		/// </summary>
		public global::haxe.root.Array<object> m_borrowEntries;
		
		/// <summary>
		/// Layout this popup is built from. Every child path searched in onLoaded, such as
		/// "windowGroup/..." and "mainGroup/...", is relative to its root.
		/// </summary>
		public override string getPrefabName()
		{
			return "UI/Layouts/layout_Borrow";
		}
		
		
		/// <summary>
		/// Completion is reported only through __return, and each path calls it exactly once: with
		/// the error of the first step that fails, or with Nothing.Success at the end. Order
		/// matters here. The widget fields must be found before the two refresh calls use them, and
		/// all four entries must exist before updateBorrowables reads m_borrowEntries[0..3].
		/// </summary>
		public override void onLoaded(haxe.lang.Function __return)
		{
			int borrow_title = default(int);
			global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
			// Locale.m_template is a static cache. It is loaded from the "locale" singleton
			// component only while it is null, and an error result leaves it unchanged and
			// discards the message. The same lazy lookup comes before each locale read in this
			// class.
			if (global::ngui.Locale.m_template == null)
			{
				global::model.Result localeRes = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (localeRes.index)
				{
					case 0:
					{
						string localeError = global::haxe.lang.Runtime.toString(localeRes.@params[0]);
						
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent res = ((global::model.component.locale.LocaleComponent) (localeRes.@params[0]) );
						
						global::ngui.Locale.m_template = res;
						
						break;
					}
					
					
				}
				
				
			}
			
			
			locale = global::ngui.Locale.m_template;
			// Locale fields hold integer keys, not text. LocaleUtils.translate turns the key into
			// the string that is displayed.
			borrow_title = locale.borrow_title;
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "windowGroup/titleField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(borrow_title, null);
			// This Button is not kept in a field. Its closure names onClose with the same hash
			// that __hx_invokeField maps back to onClose.
			new global::ngui.Button(this.gameObject, "windowGroup/btnClose", new haxe.lang.Closure(this, "onClose", 1587590681), null);
			this.m_requestGroup = global::utils.UnityUtils.findGameObject(this.gameObject, "mainGroup/requestGroup");
			// The same "requestField" child is kept as a GameObject here so it can be toggled, and
			// is also looked up as a UILabel below to set its text.
			this.m_requestField = global::utils.UnityUtils.findGameObject(this.m_requestGroup, "requestField");
			int borrow_request_description = default(int);
			global::model.component.locale.LocaleComponent locale1 = default(global::model.component.locale.LocaleComponent);
			if (global::ngui.Locale.m_template == null)
			{
				global::model.Result localeRes1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (localeRes1.index)
				{
					case 0:
					{
						string localeError1 = global::haxe.lang.Runtime.toString(localeRes1.@params[0]);
						
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent res1 = ((global::model.component.locale.LocaleComponent) (localeRes1.@params[0]) );
						
						global::ngui.Locale.m_template = res1;
						
						break;
					}
					
					
				}
				
				
			}
			
			
			locale1 = global::ngui.Locale.m_template;
			borrow_request_description = locale1.borrow_request_description;
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_requestGroup, "requestField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(borrow_request_description, null);
			// The timer group sits under the request group. Its "nextField" label gets a fixed
			// header, and its "timerField" label is the part that changes.
			this.m_timerGroup = global::utils.UnityUtils.findGameObject(this.m_requestGroup, "nextAvailableGroup");
			int borrow_request_timer_header = default(int);
			global::model.component.locale.LocaleComponent locale2 = default(global::model.component.locale.LocaleComponent);
			if (global::ngui.Locale.m_template == null)
			{
				global::model.Result localeRes2 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (localeRes2.index)
				{
					case 0:
					{
						string localeError2 = global::haxe.lang.Runtime.toString(localeRes2.@params[0]);
						
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent res2 = ((global::model.component.locale.LocaleComponent) (localeRes2.@params[0]) );
						
						global::ngui.Locale.m_template = res2;
						
						break;
					}
					
					
				}
				
				
			}
			
			
			locale2 = global::ngui.Locale.m_template;
			borrow_request_timer_header = locale2.borrow_request_timer_header;
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_timerGroup, "nextField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(borrow_request_timer_header, null);
			// Kept in a field because updateTimerLabel writes to it on each Bump or Wait refresh.
			this.m_timerLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_timerGroup, "timerField", typeof(global::UILabel))) );
			int borrow_cannot_request_because_full = default(int);
			global::model.component.locale.LocaleComponent locale3 = default(global::model.component.locale.LocaleComponent);
			if (global::ngui.Locale.m_template == null)
			{
				global::model.Result localeRes3 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (localeRes3.index)
				{
					case 0:
					{
						string localeError3 = global::haxe.lang.Runtime.toString(localeRes3.@params[0]);
						
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent res3 = ((global::model.component.locale.LocaleComponent) (localeRes3.@params[0]) );
						
						global::ngui.Locale.m_template = res3;
						
						break;
					}
					
					
				}
				
				
			}
			
			
			locale3 = global::ngui.Locale.m_template;
			borrow_cannot_request_because_full = locale3.borrow_cannot_request_because_full;
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_requestGroup, "nonAvailableField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(borrow_cannot_request_because_full, null);
			// The label gets its text first and is then kept as m_fullObj, so the full notice is
			// simply this label switched on and off.
			this.m_fullObj = global::utils.UnityUtils.findGameObject(this.m_requestGroup, "nonAvailableField");
			// The click runs onRequestButton, which then branches on the current button state.
			this.m_requestButton = new global::ngui.Button(this.m_requestGroup, "btnRequest", new haxe.lang.Closure(this, "onRequestButton", 487522818), null);
			global::model.component.locale.LocaleComponent locale4 = default(global::model.component.locale.LocaleComponent);
			if (global::ngui.Locale.m_template == null)
			{
				global::model.Result localeRes4 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (localeRes4.index)
				{
					case 0:
					{
						string localeError4 = global::haxe.lang.Runtime.toString(localeRes4.@params[0]);
						
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent res4 = ((global::model.component.locale.LocaleComponent) (localeRes4.@params[0]) );
						
						global::ngui.Locale.m_template = res4;
						
						break;
					}
					
					
				}
				
				
			}
			
			
			locale4 = global::ngui.Locale.m_template;
			// Initial label only; updateRequestHeader sets the request or bump text again on every
			// refresh.
			this.m_requestButton.setLabel(locale4.borrow_button_request, null);
			{
				int entryIndex = 0;
				
				// Builds the four slots. Adding 1 turns the zero-based index into the one-based
				// object name, so i = 2 finds "mainGroup/unit3" and is stored at
				// m_borrowEntries[2]. Each entry gets the UI domain, the faction and closures for
				// choosing and removing a unit.
				while (entryIndex < 4)
				{
					int i = entryIndex++;
					
					global::ngui.BorrowedUnitEntry borrowEntry = default(global::ngui.BorrowedUnitEntry);
					global::model.Result borrowEntryRes = default(global::model.Result);
					borrowEntryRes = global::ngui.BorrowedUnitEntry.create(global::utils.UnityUtils.findGameObject(this.gameObject, ("mainGroup/unit" + global::haxe.lang.Runtime.toString((i + 1)))), this.getUIDomain(), this.m_faction, null, new haxe.lang.Closure(this, "onChooseButton", 1885260776), new haxe.lang.Closure(this, "onRemoveButton", 1929207061));
					switch (borrowEntryRes.index)
					{
						case 0:
						{
							string borrowEntryError = global::haxe.lang.Runtime.toString(borrowEntryRes.@params[0]);
							
							// A failed slot stops the load here. Entries made before it stay in
							// m_borrowEntries, and the refreshes and event binding that follow are
							// skipped.
							__return.__hx_invoke1_o(default(double), global::model.Result.Error(borrowEntryError));
							return;
						}
						
						
						case 1:
						{
							global::ngui.BorrowedUnitEntry entry = ((global::ngui.BorrowedUnitEntry) (borrowEntryRes.@params[0]) );
							
							borrowEntry = entry;
							
							break;
						}
						
						
					}
					
					
					// Push order equals slot index, which updateBorrowables depends on.
					this.m_borrowEntries.push(borrowEntry);
				}
				
				
			}
			
			
			// The steps are nested, so the slots are refreshed only after the header succeeds, and
			// the event binding happens only after both refreshes succeed.
			global::model.Result requestHeaderRes = this.updateRequestHeader();
			switch (requestHeaderRes.index)
			{
				case 0:
				{
					string requestHeaderError = global::haxe.lang.Runtime.toString(requestHeaderRes.@params[0]);
					
					__return.__hx_invoke1_o(default(double), global::model.Result.Error(requestHeaderError));
					break;
				}
				
				
				case 1:
				{
					global::model.Result borrowablesRes = this.updateBorrowables();
					switch (borrowablesRes.index)
					{
						case 0:
						{
							string borrowablesError = global::haxe.lang.Runtime.toString(borrowablesRes.@params[0]);
							
							__return.__hx_invoke1_o(default(double), global::model.Result.Error(borrowablesError));
							break;
						}
						
						
						case 1:
						{
							haxe.lang.Function onBorrowEvent = new haxe.lang.Closure(this, "onBorrowEvent", 629759942);
							global::model.system.BorrowSystem borrowSystem = default(global::model.system.BorrowSystem);
							if (global::model.system.BorrowSystem.m_instance == null)
							{
								global::model.system.BorrowSystem.m_instance = new global::model.system.BorrowSystem();
							}
							
							
							borrowSystem = global::model.system.BorrowSystem.m_instance;
							// The listener is bound before getLatestBorrowedUnits runs, so it
							// stays bound even if that call fails. onDestroy is where it is
							// removed.
							borrowSystem.signaler.bind(onBorrowEvent);
							if (global::model.system.BorrowSystem.m_instance == null)
							{
								global::model.system.BorrowSystem.m_instance = new global::model.system.BorrowSystem();
							}
							
							
							// The success value of getLatestBorrowedUnits is ignored here. Only
							// its error, if there is one, is passed to __return.
							global::model.Result latestRes = global::model.system.BorrowSystem.m_instance.getLatestBorrowedUnits();
							switch (latestRes.index)
							{
								case 0:
								{
									string latestError = global::haxe.lang.Runtime.toString(latestRes.@params[0]);
									
									__return.__hx_invoke1_o(default(double), global::model.Result.Error(latestError));
									break;
								}
								
								
								case 1:
								{
									__return.__hx_invoke1_o(default(double), global::model.Nothing.Success);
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
		
		
		/// <summary>
		/// Reduces the borrow component to one of four states, tested in order: Full, Request,
		/// Bump, then Wait. The state is boxed inside Result.Success, and a failure to fetch the
		/// player is returned as an error without computing a state.
		/// </summary>
		public virtual global::model.Result getRequestButtonState()
		{
			global::model.entity.ModelEntity storedPlayer = default(global::model.entity.ModelEntity);
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			
			// The player is fetched through the ISessionService located at call time, not from a
			// cached reference.
			global::model.Result getPlayerRes = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			switch (getPlayerRes.index)
			{
				case 0:
				{
					string getPlayerError = global::haxe.lang.Runtime.toString(getPlayerRes.@params[0]);
					
					return global::model.Result.Error(getPlayerError);
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity player = ((global::model.entity.ModelEntity) (getPlayerRes.@params[0]) );
					
					storedPlayer = player;
					
					break;
				}
				
				
			}
			
			
			global::model.component.player.PlayerBorrowUnitComponent borrow = default(global::model.component.player.PlayerBorrowUnitComponent);
			global::System.Type borrowType = typeof(global::model.component.player.PlayerBorrowUnitComponent);
			// The component is read from m_componentTypeMap when present, with getComponent_ as
			// the fallback. Every method here that needs the borrow component repeats this lookup.
			if (storedPlayer.m_componentTypeMap.exists(borrowType))
			{
				borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (((global::model.component.ModelComponent) (storedPlayer.m_componentTypeMap.@get(borrowType).value) )) );
			}
			else
			{
				borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (storedPlayer.getComponent_<object>(borrowType)) );
			}
			
			
			BorrowRequestButtonState buttonState = BorrowRequestButtonState.Full;
			// 3 is the number of regular slots, so 3 minus length is the number still free. With 3
			// units the result is 0 and the state is Full, even if the request timer has run out.
			if ((3 - borrow.borrowableUnits.length) <= 0)
			{
				buttonState = BorrowRequestButtonState.Full;
			}
			else
			{
				// A free slot and a request timer at or below 0 gives Request. For example, 1 unit
				// and a timer of 0 gives Request.
				if (borrow.getTimeUntilNextRequest() <= 0)
				{
					buttonState = BorrowRequestButtonState.Request;
				}
				else
				{
					// At this point the request timer is already positive and a slot is free, so
					// Bump also needs borrowsSinceRequest and the bump timer at or below 0.
					// Example: 1 unit, request timer 120, borrowsSinceRequest 0, bump timer 0
					// gives Bump; the same values with a bump timer of 30 give Wait.
					if (((borrow.getTimeUntilNextRequest() > 0) && ((3 - borrow.borrowableUnits.length) > 0)) && (borrow.borrowsSinceRequest <= 0) && (borrow.getTimeUntilNextBump() <= 0))
					{
						buttonState = BorrowRequestButtonState.Bump;
					}
					else
					{
						buttonState = BorrowRequestButtonState.Wait;
					}
					
				}
				
			}
			
			
			// The enum is boxed as object. Callers unbox it through int and then cast it back to
			// BorrowRequestButtonState.
			return global::model.Result.Success(((object) (buttonState) ));
		}
		
		
		/// <summary>
		/// Writes the time left until the next request into m_timerLabel, so it needs onLoaded to
		/// have set that field. It fetches the player and component again, just as
		/// getRequestButtonState does.
		/// </summary>
		public virtual global::model.Result updateTimerLabel()
		{
			global::model.entity.ModelEntity storedPlayer = default(global::model.entity.ModelEntity);
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			
			global::model.Result getPlayerRes = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			switch (getPlayerRes.index)
			{
				case 0:
				{
					string getPlayerError = global::haxe.lang.Runtime.toString(getPlayerRes.@params[0]);
					
					return global::model.Result.Error(getPlayerError);
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity player = ((global::model.entity.ModelEntity) (getPlayerRes.@params[0]) );
					
					storedPlayer = player;
					
					break;
				}
				
				
			}
			
			
			global::model.component.player.PlayerBorrowUnitComponent borrow = default(global::model.component.player.PlayerBorrowUnitComponent);
			global::System.Type borrowType = typeof(global::model.component.player.PlayerBorrowUnitComponent);
			if (storedPlayer.m_componentTypeMap.exists(borrowType))
			{
				borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (((global::model.component.ModelComponent) (storedPlayer.m_componentTypeMap.@get(borrowType).value) )) );
			}
			else
			{
				borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (storedPlayer.getComponent_<object>(borrowType)) );
			}
			
			
			// Uses the Default minute style and three significant figures. The value is always the
			// request timer, including in the Bump state.
			this.m_timerLabel.text = global::utils.DateUtils.formatTimeRemaining(borrow.getTimeUntilNextRequest(), global::utils.FormatTimeMinuteType.Default, global::utils.FormatTimeSigFigsType.Three);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Applies the state from getRequestButtonState to the header. Each state sets the full
		/// notice, timer group, request field, button enabled flag and button label, so the outcome
		/// never depends on the previous state. Errors from the state lookup or the timer label are
		/// returned, and the widgets may then be partly updated.
		/// </summary>
		public virtual global::model.Result updateRequestHeader()
		{
			BorrowRequestButtonState buttonState = BorrowRequestButtonState.Full;
			global::model.Result getRequestButtonStateRes = this.getRequestButtonState();
			switch (getRequestButtonStateRes.index)
			{
				case 0:
				{
					string getRequestButtonStateError = global::haxe.lang.Runtime.toString(getRequestButtonStateRes.@params[0]);
					
					return global::model.Result.Error(getRequestButtonStateError);
				}
				
				
				case 1:
				{
					// Unboxes the boxed enum through int, matching the way getRequestButtonState
					// packed it.
					BorrowRequestButtonState requestState = ((BorrowRequestButtonState) (((int) (getRequestButtonStateRes.@params[0]) )) );
					
					buttonState = requestState;
					
					break;
				}
				
				
			}
			
			
			// Only the Full state shows the full notice.
			this.m_fullObj.SetActive(buttonState == BorrowRequestButtonState.Full);
			bool showTimer = false;
			// The timer shows while a request is on cooldown, which is the Bump and Wait states;
			// Full and Request hide it.
			switch (buttonState)
			{
				case BorrowRequestButtonState.Bump:
				case BorrowRequestButtonState.Wait:
				{
					showTimer = true;
					
					break;
				}
				
				
				default:
				{
					showTimer = false;
					
					break;
				}
				
				
			}
			
			
			this.m_timerGroup.SetActive(showTimer);
			switch (buttonState)
			{
				// Full: no free slot, so the request field is hidden and the button is disabled
				// but keeps the request label.
				case BorrowRequestButtonState.Full:
				{
					this.m_requestField.SetActive(false);
					this.m_requestButton.enable(false);
					global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
					if (global::ngui.Locale.m_template == null)
					{
						global::model.Result localeRes = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (localeRes.index)
						{
							case 0:
							{
								string localeError = global::haxe.lang.Runtime.toString(localeRes.@params[0]);
								
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent res = ((global::model.component.locale.LocaleComponent) (localeRes.@params[0]) );
								
								global::ngui.Locale.m_template = res;
								
								break;
							}
							
							
						}
						
						
					}
					
					
					locale = global::ngui.Locale.m_template;
					this.m_requestButton.setLabel(locale.borrow_button_request, null);
					
					break;
				}
				
				
				// Request is the only state that shows the request field together with an enabled
				// request button.
				case BorrowRequestButtonState.Request:
				{
					this.m_requestField.SetActive(true);
					this.m_requestButton.enable(true);
					global::model.component.locale.LocaleComponent locale1 = default(global::model.component.locale.LocaleComponent);
					if (global::ngui.Locale.m_template == null)
					{
						global::model.Result localeRes1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (localeRes1.index)
						{
							case 0:
							{
								string localeError1 = global::haxe.lang.Runtime.toString(localeRes1.@params[0]);
								
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent res1 = ((global::model.component.locale.LocaleComponent) (localeRes1.@params[0]) );
								
								global::ngui.Locale.m_template = res1;
								
								break;
							}
							
							
						}
						
						
					}
					
					
					locale1 = global::ngui.Locale.m_template;
					this.m_requestButton.setLabel(locale1.borrow_button_request, null);
					
					break;
				}
				
				
				// Bump: the button stays enabled but shows the bump label, and the timer is
				// refreshed so the remaining request cooldown is visible.
				case BorrowRequestButtonState.Bump:
				{
					this.m_requestField.SetActive(false);
					this.m_requestButton.enable(true);
					global::model.component.locale.LocaleComponent locale2 = default(global::model.component.locale.LocaleComponent);
					if (global::ngui.Locale.m_template == null)
					{
						global::model.Result localeRes2 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (localeRes2.index)
						{
							case 0:
							{
								string localeError2 = global::haxe.lang.Runtime.toString(localeRes2.@params[0]);
								
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent res2 = ((global::model.component.locale.LocaleComponent) (localeRes2.@params[0]) );
								
								global::ngui.Locale.m_template = res2;
								
								break;
							}
							
							
						}
						
						
					}
					
					
					locale2 = global::ngui.Locale.m_template;
					this.m_requestButton.setLabel(locale2.borrow_button_bump, null);
					global::model.Result updateTimerRes = this.updateTimerLabel();
					switch (updateTimerRes.index)
					{
						case 0:
						{
							string updateTimerError = global::haxe.lang.Runtime.toString(updateTimerRes.@params[0]);
							
							return global::model.Result.Error(updateTimerError);
						}
						
						
						case 1:
						{
							break;
						}
						
						
					}
					
					
					break;
				}
				
				
				// Wait: the button is disabled with the request label while the timer counts down.
				case BorrowRequestButtonState.Wait:
				{
					this.m_requestField.SetActive(false);
					this.m_requestButton.enable(false);
					global::model.component.locale.LocaleComponent locale3 = default(global::model.component.locale.LocaleComponent);
					if (global::ngui.Locale.m_template == null)
					{
						global::model.Result localeRes3 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
						switch (localeRes3.index)
						{
							case 0:
							{
								string localeError3 = global::haxe.lang.Runtime.toString(localeRes3.@params[0]);
								
								break;
							}
							
							
							case 1:
							{
								global::model.component.locale.LocaleComponent res3 = ((global::model.component.locale.LocaleComponent) (localeRes3.@params[0]) );
								
								global::ngui.Locale.m_template = res3;
								
								break;
							}
							
							
						}
						
						
					}
					
					
					locale3 = global::ngui.Locale.m_template;
					this.m_requestButton.setLabel(locale3.borrow_button_request, null);
					global::model.Result updateTimerRes1 = this.updateTimerLabel();
					switch (updateTimerRes1.index)
					{
						case 0:
						{
							string updateTimerError1 = global::haxe.lang.Runtime.toString(updateTimerRes1.@params[0]);
							
							return global::model.Result.Error(updateTimerError1);
						}
						
						
						case 1:
						{
							break;
						}
						
						
					}
					
					
					break;
				}
				
				
			}
			
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Maps the BorrowSystem list onto the four slots. Slots 0 to 2 get the filtered list in
		/// order, and slot 3 gets the first unit whose type index is 0. It also clears isNew on
		/// displayed units with any other type index. Any error stops the work at that point and is
		/// returned.
		/// </summary>
		public virtual global::model.Result updateBorrowables()
		{
			global::haxe.root.Array<object> borrowables = null;
			if (global::model.system.BorrowSystem.m_instance == null)
			{
				global::model.system.BorrowSystem.m_instance = new global::model.system.BorrowSystem();
			}
			
			
			global::model.Result getBorrowableUnitsRes = global::model.system.BorrowSystem.m_instance.getBorrowableUnits();
			switch (getBorrowableUnitsRes.index)
			{
				case 0:
				{
					string getBorrowableUnitsError = global::haxe.lang.Runtime.toString(getBorrowableUnitsRes.@params[0]);
					
					return global::model.Result.Error(getBorrowableUnitsError);
				}
				
				
				case 1:
				{
					global::haxe.root.Array<object> bs = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (getBorrowableUnitsRes.@params[0]) ))) );
					
					borrowables = bs;
					
					break;
				}
				
				
			}
			
			
			// Stays null when no unit has type index 0, in which case slot 3 is given null.
			global::model.component.player.BorrowableUnit newBorrowable = null;
			int count = borrowables.length;
			int index = 0;
			
			while (index < count)
			{
				int i = index++;
				
				bool isNewType = false;
				// Only type index 0 counts as a match here; index 1 does not.
				global::model.component.player.BorrowableUnitType unitType = ((global::model.component.player.BorrowableUnit) (borrowables[i]) ).type;
				switch (unitType.index)
				{
					case 0:
					{
						isNewType = true;
						
						break;
					}
					
					
					case 1:
					{
						isNewType = false;
						
						break;
					}
					
					
				}
				
				
				if (isNewType)
				{
					newBorrowable = ((global::model.component.player.BorrowableUnit) (borrowables[i]) );
					
					// The loop stops at the first match, so if several units have type index 0,
					// only the earliest reaches slot 3.
					break;
				}
				
				
			}
			
			
			// The filter runs after the search, so newBorrowable is picked from the unfiltered
			// list. The rule for which units remain is in Borrow_updateBorrowables_158__Fun.
			borrowables = borrowables.filter(new global::ngui.Borrow_updateBorrowables_158__Fun());
			{
				int slot = 0;
				
				while (slot < 4)
				{
					int i1 = slot++;
					
					global::model.component.player.BorrowableUnit borrowable = default(global::model.component.player.BorrowableUnit);
					// Example: with 2 units left after filtering, slot 0 gets b[0], slot 1 gets
					// b[1], slot 2 gets null and slot 3 gets newBorrowable. With 5 left, only the
					// first 3 appear.
					if (i1 == 3)
					{
						borrowable = newBorrowable;
					}
					else if (i1 < borrowables.length)
					{
						borrowable = ((global::model.component.player.BorrowableUnit) (borrowables[i1]) );
					}
					else
					{
						borrowable = null;
					}
					
					
					// Requires all four entries from onLoaded; with fewer, this index read fails.
					global::ngui.BorrowedUnitEntry entry = ((global::ngui.BorrowedUnitEntry) (this.m_borrowEntries[i1]) );
					global::model.Result setBorrowableRes = entry.setBorrowable(borrowable);
					switch (setBorrowableRes.index)
					{
						case 0:
						{
							string setBorrowableError = global::haxe.lang.Runtime.toString(setBorrowableRes.@params[0]);
							
							// A failed slot ends the pass. Later slots keep whatever unit they
							// showed before.
							return global::model.Result.Error(setBorrowableError);
						}
						
						
						case 1:
						{
							break;
						}
						
						
					}
					
					
					bool hasBorrowable = borrowable != null;
					bool isNotNewType = false;
					bool isNew = false;
					if (hasBorrowable)
					{
						bool isNewType1 = false;
						
						switch (borrowable.type.index)
						{
							case 0:
							{
								isNewType1 = true;
								
								break;
							}
							
							
							case 1:
							{
								isNewType1 = false;
								
								break;
							}
							
							
						}
						
						
						isNotNewType = !isNewType1;
						if (isNotNewType)
						{
							isNew = borrowable.isNew;
						}
						
						
					}
					
					
					// The flag is cleared only for a displayed unit whose type index is not 0 and
					// whose isNew is true. The unit in slot 3, which has type index 0, is never
					// cleared here.
					bool shouldClearNewFlag = hasBorrowable && isNotNewType && isNew;
					if (shouldClearNewFlag)
					{
						if (global::model.system.BorrowSystem.m_instance == null)
						{
							global::model.system.BorrowSystem.m_instance = new global::model.system.BorrowSystem();
						}
						
						
						// setBorrowable has already run for this slot, so the entry receives the
						// unit before its flag is cleared. Because onUpdate calls this method
						// every frame, the clearing follows soon after a unit first appears.
						global::model.Result clearNewFlagRes = global::model.system.BorrowSystem.m_instance.clearNewFlag(borrowable.id);
						switch (clearNewFlagRes.index)
						{
							case 0:
							{
								string clearNewFlagError = global::haxe.lang.Runtime.toString(clearNewFlagRes.@params[0]);
								
								return global::model.Result.Error(clearNewFlagError);
							}
							
							
							case 1:
							{
								break;
							}
							
							
						}
						
						
					}
					
					
				}
				
				
			}
			
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Runs every frame. Each result goes to ErrorGameMode.onResult separately, so the slots
		/// still refresh when the header refresh fails.
		/// </summary>
		public override void onUpdate(double deltaTime)
		{
			global::controller.gamemode.ErrorGameMode.onResult(this.updateRequestHeader());
			global::controller.gamemode.ErrorGameMode.onResult(this.updateBorrowables());
		}
		
		
		/// <summary>
		/// Removes the signaler binding made in onLoaded before the base teardown.
		/// </summary>
		public override void onDestroy()
		{
			// unbind receives a new Closure, not the one bound in onLoaded, so removal depends on
			// the signaler matching closures by target object and method.
			haxe.lang.Function onBorrowEvent = new haxe.lang.Closure(this, "onBorrowEvent", 629759942);
			global::model.system.BorrowSystem borrowSystem = default(global::model.system.BorrowSystem);
			if (global::model.system.BorrowSystem.m_instance == null)
			{
				global::model.system.BorrowSystem.m_instance = new global::model.system.BorrowSystem();
			}
			
			
			borrowSystem = global::model.system.BorrowSystem.m_instance;
			borrowSystem.signaler.unbind(onBorrowEvent);
			base.onDestroy();
		}
		
		
		/// <summary>
		/// Dispatches on the event index. Indices 0 and 4 trigger one of the refreshes without
		/// waiting for the next frame. Indices 1 and 2 carry a result that can mean the player lost
		/// guild membership, and any other index is ignored.
		/// </summary>
		public virtual void onBorrowEvent(global::model.system.BorrowEvent @event)
		{
			switch (@event.index)
			{
				case 0:
				{
					// Index 0: the request state may have changed, so the header is rebuilt.
					global::controller.gamemode.ErrorGameMode.onResult(this.updateRequestHeader());
					
					break;
				}
				
				
				case 4:
				{
					// Index 4: the unit list may have changed, so the slots are rebuilt.
					global::controller.gamemode.ErrorGameMode.onResult(this.updateBorrowables());
					
					break;
				}
				
				
				case 2:
				{
					// Index 2 carries a BorrowBumpResult. Its index 3 leads to the
					// kicked-from-guild notice, and every other result is ignored here.
					global::model.system.BorrowBumpResult bumpRequestResult = ((global::model.system.BorrowBumpResult) (@event.@params[0]) );
					
					switch (bumpRequestResult.index)
					{
						case 3:
						{
							this.onKickedFromGuild();
							
							break;
						}
						
						
						default:
						{
							break;
						}
						
						
					}
					
					
					break;
				}
				
				
				case 1:
				{
					// Index 1 carries a BorrowRequestResult. Its index 2 leads to the same notice
					// as above.
					global::model.system.BorrowRequestResult borrowRequestResult = ((global::model.system.BorrowRequestResult) (@event.@params[0]) );
					
					switch (borrowRequestResult.index)
					{
						case 2:
						{
							this.onKickedFromGuild();
							
							break;
						}
						
						
						default:
						{
							break;
						}
						
						
					}
					
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
				
			}
			
			
		}
		
		
		/// <summary>
		/// Shows a one-button notice whose confirm runs onClose, so acknowledging it also closes
		/// this popup. Errors from showing it go to ErrorGameMode.onResult.
		/// </summary>
		public virtual void onKickedFromGuild()
		{
			global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
			if (global::ngui.Locale.m_template == null)
			{
				global::model.Result localeRes = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (localeRes.index)
				{
					case 0:
					{
						string localeError = global::haxe.lang.Runtime.toString(localeRes.@params[0]);
						
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent res = ((global::model.component.locale.LocaleComponent) (localeRes.@params[0]) );
						
						global::ngui.Locale.m_template = res;
						
						break;
					}
					
					
				}
				
				
			}
			
			
			locale = global::ngui.Locale.m_template;
			global::model.component.locale.LocaleComponent locale1 = default(global::model.component.locale.LocaleComponent);
			if (global::ngui.Locale.m_template == null)
			{
				global::model.Result localeRes1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (localeRes1.index)
				{
					case 0:
					{
						string localeError1 = global::haxe.lang.Runtime.toString(localeRes1.@params[0]);
						
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent res1 = ((global::model.component.locale.LocaleComponent) (localeRes1.@params[0]) );
						
						global::ngui.Locale.m_template = res1;
						
						break;
					}
					
					
				}
				
				
			}
			
			
			locale1 = global::ngui.Locale.m_template;
			global::model.component.locale.PreloadLocaleComponent preload = default(global::model.component.locale.PreloadLocaleComponent);
			// The preload locale is cached separately in Locale.m_preload and loaded from the
			// "preload_locale" singleton component. It supplies the shared button labels.
			if (global::ngui.Locale.m_preload == null)
			{
				global::model.Result localeRes2 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
				switch (localeRes2.index)
				{
					case 0:
					{
						string localeError2 = global::haxe.lang.Runtime.toString(localeRes2.@params[0]);
						
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.PreloadLocaleComponent res2 = ((global::model.component.locale.PreloadLocaleComponent) (localeRes2.@params[0]) );
						
						global::ngui.Locale.m_preload = res2;
						
						break;
					}
					
					
				}
				
				
			}
			
			
			preload = global::ngui.Locale.m_preload;
			haxe.lang.Function confirm = new haxe.lang.Closure(this, "onClose", 1587590681);
			// The Null<int> is created with no value, so the slot that takes button_cancel in
			// onRemoveButton is left empty and the notice has only the OK button.
			global::ngui.Notification notification = new global::ngui.Notification(locale.borrow_bump_no_longer_in_guild_title, null, locale1.borrow_bump_no_longer_in_guild_msg, null, preload.button_ok, confirm, new haxe.lang.Null<int>(default(int), false), null, null, null);
			if (global::ngui.PopupManager.s_instance == null)
			{
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			
			global::ngui.PopupManager.s_instance.show<object>(notification, new haxe.lang.Null<bool>(true, true), new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
		}
		
		
		/// <summary>
		/// Passes the chosen unit to m_onSelect. Only a success closes the popup; on an error the
		/// popup stays open and the error is returned.
		/// </summary>
		public virtual global::model.Result onChooseButton(global::model.component.player.BorrowableUnit borrowableUnit)
		{
			global::model.Result m_onselectRes = ((global::model.Result) (this.m_onSelect.__hx_invoke1_o(default(double), borrowableUnit)) );
			switch (m_onselectRes.index)
			{
				case 0:
				{
					string m_onselectError = global::haxe.lang.Runtime.toString(m_onselectRes.@params[0]);
					
					return global::model.Result.Error(m_onselectError);
				}
				
				
				case 1:
				{
					break;
				}
				
				
			}
			
			
			return this.onClose();
		}
		
		
		/// <summary>
		/// Asks for confirmation before a unit is discarded. The message depends on whether the
		/// request timer is still running. The method returns Success as soon as the popup is
		/// handed to PopupManager, and what happens next is left to the confirm and cancel
		/// functions.
		/// </summary>
		public virtual global::model.Result onRemoveButton(global::model.component.player.BorrowableUnit borrowableUnit)
		{
			global::model.entity.ModelEntity storedPlayer = default(global::model.entity.ModelEntity);
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			
			global::model.Result getPlayerRes = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			switch (getPlayerRes.index)
			{
				case 0:
				{
					string getPlayerError = global::haxe.lang.Runtime.toString(getPlayerRes.@params[0]);
					
					return global::model.Result.Error(getPlayerError);
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity player = ((global::model.entity.ModelEntity) (getPlayerRes.@params[0]) );
					
					storedPlayer = player;
					
					break;
				}
				
				
			}
			
			
			global::model.component.player.PlayerBorrowUnitComponent borrow = default(global::model.component.player.PlayerBorrowUnitComponent);
			global::System.Type borrowType = typeof(global::model.component.player.PlayerBorrowUnitComponent);
			if (storedPlayer.m_componentTypeMap.exists(borrowType))
			{
				borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (((global::model.component.ModelComponent) (storedPlayer.m_componentTypeMap.@get(borrowType).value) )) );
			}
			else
			{
				borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (storedPlayer.getComponent_<object>(borrowType)) );
			}
			
			
			double timeLeft = borrow.getTimeUntilNextRequest();
			// Example: timeLeft 90 gives the message with the formatted time as its parameter. A
			// timeLeft of 0 or below takes the else branch, which uses the no-time-left message
			// and passes no parameters.
			if (timeLeft > 0)
			{
				global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
				if (global::ngui.Locale.m_template == null)
				{
					global::model.Result localeRes = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (localeRes.index)
					{
						case 0:
						{
							string localeError = global::haxe.lang.Runtime.toString(localeRes.@params[0]);
							
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent res = ((global::model.component.locale.LocaleComponent) (localeRes.@params[0]) );
							
							global::ngui.Locale.m_template = res;
							
							break;
						}
						
						
					}
					
					
				}
				
				
				locale = global::ngui.Locale.m_template;
				global::model.component.locale.LocaleComponent locale1 = default(global::model.component.locale.LocaleComponent);
				if (global::ngui.Locale.m_template == null)
				{
					global::model.Result localeRes1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (localeRes1.index)
					{
						case 0:
						{
							string localeError1 = global::haxe.lang.Runtime.toString(localeRes1.@params[0]);
							
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent res1 = ((global::model.component.locale.LocaleComponent) (localeRes1.@params[0]) );
							
							global::ngui.Locale.m_template = res1;
							
							break;
						}
						
						
					}
					
					
				}
				
				
				locale1 = global::ngui.Locale.m_template;
				// Uses the default format options (null) for time, unlike the Three
				// significant-figure setting used by updateTimerLabel.
				global::haxe.root.Array<object> locale1Params = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(global::utils.DateUtils.formatTimeRemaining(timeLeft, null, null))});
				global::model.component.locale.LocaleComponent locale2 = default(global::model.component.locale.LocaleComponent);
				if (global::ngui.Locale.m_template == null)
				{
					global::model.Result localeRes2 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (localeRes2.index)
					{
						case 0:
						{
							string localeError2 = global::haxe.lang.Runtime.toString(localeRes2.@params[0]);
							
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent res2 = ((global::model.component.locale.LocaleComponent) (localeRes2.@params[0]) );
							
							global::ngui.Locale.m_template = res2;
							
							break;
						}
						
						
					}
					
					
				}
				
				
				locale2 = global::ngui.Locale.m_template;
				// The confirm function captures both the unit and this popup.
				haxe.lang.Function confirm = new global::ngui.Borrow_onRemoveButton_228__Fun(borrowableUnit, this);
				global::model.component.locale.PreloadLocaleComponent preload = default(global::model.component.locale.PreloadLocaleComponent);
				if (global::ngui.Locale.m_preload == null)
				{
					global::model.Result localeRes3 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
					switch (localeRes3.index)
					{
						case 0:
						{
							string localeError3 = global::haxe.lang.Runtime.toString(localeRes3.@params[0]);
							
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.PreloadLocaleComponent res3 = ((global::model.component.locale.PreloadLocaleComponent) (localeRes3.@params[0]) );
							
							global::ngui.Locale.m_preload = res3;
							
							break;
						}
						
						
					}
					
					
				}
				
				
				preload = global::ngui.Locale.m_preload;
				haxe.lang.Function cancel = new global::ngui.Borrow_onRemoveButton_230__Fun();
				// Takes the title, the message with the time parameter, the discard label with its
				// confirm function, and the cancel label (present this time) with its cancel
				// function.
				global::ngui.Notification notification = new global::ngui.Notification(locale.borrow_remove_confirmation_title, null, locale1.borrow_remove_confirmation_msg, locale1Params, locale2.borrow_remove_discard_button, confirm, new haxe.lang.Null<int>(preload.button_cancel, true), cancel, null, null);
				if (global::ngui.PopupManager.s_instance == null)
				{
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}
				
				
				global::ngui.PopupManager.s_instance.show<object>(notification, new haxe.lang.Null<bool>(true, true), new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			}
			else
			{
				global::model.component.locale.LocaleComponent locale3 = default(global::model.component.locale.LocaleComponent);
				if (global::ngui.Locale.m_template == null)
				{
					global::model.Result localeRes4 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (localeRes4.index)
					{
						case 0:
						{
							string localeError4 = global::haxe.lang.Runtime.toString(localeRes4.@params[0]);
							
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent res4 = ((global::model.component.locale.LocaleComponent) (localeRes4.@params[0]) );
							
							global::ngui.Locale.m_template = res4;
							
							break;
						}
						
						
					}
					
					
				}
				
				
				locale3 = global::ngui.Locale.m_template;
				global::model.component.locale.LocaleComponent locale4 = default(global::model.component.locale.LocaleComponent);
				if (global::ngui.Locale.m_template == null)
				{
					global::model.Result localeRes5 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (localeRes5.index)
					{
						case 0:
						{
							string localeError5 = global::haxe.lang.Runtime.toString(localeRes5.@params[0]);
							
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent res5 = ((global::model.component.locale.LocaleComponent) (localeRes5.@params[0]) );
							
							global::ngui.Locale.m_template = res5;
							
							break;
						}
						
						
					}
					
					
				}
				
				
				locale4 = global::ngui.Locale.m_template;
				global::model.component.locale.LocaleComponent locale5 = default(global::model.component.locale.LocaleComponent);
				if (global::ngui.Locale.m_template == null)
				{
					global::model.Result localeRes7 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (localeRes7.index)
					{
						case 0:
						{
							string localeError7 = global::haxe.lang.Runtime.toString(localeRes7.@params[0]);
							
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent res7 = ((global::model.component.locale.LocaleComponent) (localeRes7.@params[0]) );
							
							global::ngui.Locale.m_template = res7;
							
							break;
						}
						
						
					}
					
					
				}
				
				
				locale5 = global::ngui.Locale.m_template;
				haxe.lang.Function confirm1 = new global::ngui.Borrow_onRemoveButton_238__Fun(borrowableUnit, this);
				global::model.component.locale.PreloadLocaleComponent preload1 = default(global::model.component.locale.PreloadLocaleComponent);
				if (global::ngui.Locale.m_preload == null)
				{
					global::model.Result localeRes6 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
					switch (localeRes6.index)
					{
						case 0:
						{
							string localeError6 = global::haxe.lang.Runtime.toString(localeRes6.@params[0]);
							
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.PreloadLocaleComponent res6 = ((global::model.component.locale.PreloadLocaleComponent) (localeRes6.@params[0]) );
							
							global::ngui.Locale.m_preload = res6;
							
							break;
						}
						
						
					}
					
					
				}
				
				
				preload1 = global::ngui.Locale.m_preload;
				haxe.lang.Function cancel1 = new global::ngui.Borrow_onRemoveButton_240__Fun();
				// Same layout as the timed case, but with the no-time-left message and no
				// parameters.
				global::ngui.Notification notification1 = new global::ngui.Notification(locale3.borrow_remove_confirmation_title, null, locale4.borrow_remove_confirmation_msg_no_time_left, null, locale5.borrow_remove_discard_button, confirm1, new haxe.lang.Null<int>(preload1.button_cancel, true), cancel1, null, null);
				if (global::ngui.PopupManager.s_instance == null)
				{
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}
				
				
				global::ngui.PopupManager.s_instance.show<object>(notification1, new haxe.lang.Null<bool>(true, true), new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			}
			
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Removes the unit by id through BorrowSystem, then rebuilds the slots at once so the
		/// removed unit is gone before the next frame's refresh. A failed removal returns before
		/// any refresh happens.
		/// </summary>
		public virtual global::model.Result remove(string borrowableID)
		{
			if (global::model.system.BorrowSystem.m_instance == null)
			{
				global::model.system.BorrowSystem.m_instance = new global::model.system.BorrowSystem();
			}
			
			
			global::model.Result removeBorrowableRes = global::model.system.BorrowSystem.m_instance.removeBorrowable(borrowableID);
			switch (removeBorrowableRes.index)
			{
				case 0:
				{
					string removeBorrowableError = global::haxe.lang.Runtime.toString(removeBorrowableRes.@params[0]);
					
					return global::model.Result.Error(removeBorrowableError);
				}
				
				
				case 1:
				{
					break;
				}
				
				
			}
			
			
			global::model.Result updateBorrowableRes = this.updateBorrowables();
			switch (updateBorrowableRes.index)
			{
				case 0:
				{
					string updateBorrowableError = global::haxe.lang.Runtime.toString(updateBorrowableRes.@params[0]);
					
					return global::model.Result.Error(updateBorrowableError);
				}
				
				
				case 1:
				{
					break;
				}
				
				
			}
			
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Acts on the state found at click time. Full and Wait do nothing further, because the
		/// button is disabled in those states anyway.
		/// </summary>
		public virtual global::model.Result onRequestButton()
		{
			// Disabling first blocks repeated clicks until the next updateRequestHeader, which
			// turns the button back on when the state allows it.
			this.m_requestButton.enable(false);
			this.m_requestField.SetActive(false);
			BorrowRequestButtonState buttonState = BorrowRequestButtonState.Full;
			global::model.Result getRequestButtonStateRes = this.getRequestButtonState();
			switch (getRequestButtonStateRes.index)
			{
				case 0:
				{
					string getRequestButtonStateError = global::haxe.lang.Runtime.toString(getRequestButtonStateRes.@params[0]);
					
					return global::model.Result.Error(getRequestButtonStateError);
				}
				
				
				case 1:
				{
					BorrowRequestButtonState requestState = ((BorrowRequestButtonState) (((int) (getRequestButtonStateRes.@params[0]) )) );
					
					buttonState = requestState;
					
					break;
				}
				
				
			}
			
			
			switch (buttonState)
			{
				case BorrowRequestButtonState.Request:
				{
					// Request: nothing is sent yet. The player first writes a message in a popup,
					// and the request itself starts from onSubmit.
					global::model.Result askRes = this.askForRequestMessage();
					switch (askRes.index)
					{
						case 0:
						{
							string askError = global::haxe.lang.Runtime.toString(askRes.@params[0]);
							
							return global::model.Result.Error(askError);
						}
						
						
						case 1:
						{
							break;
						}
						
						
					}
					
					
					break;
				}
				
				
				case BorrowRequestButtonState.Bump:
				{
					// Bump is sent at once. Errors raised while handling the response are meant
					// for ErrorGameMode.onResult, which the response function receives together
					// with this popup.
					haxe.lang.Function onError = new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
					haxe.lang.Function onResponse = new global::ngui.Borrow_onRequestButton_262__Fun(this, onError);
					if (global::model.system.BorrowSystem.m_instance == null)
					{
						global::model.system.BorrowSystem.m_instance = new global::model.system.BorrowSystem();
					}
					
					
					global::model.system.BorrowSystem.m_instance.requestBump(onResponse);
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
				
			}
			
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Opens a text-entry notification. Submitting the text calls onSubmit, and the confirm
		/// function captures this popup. The player's lastRequestMessage is fetched first so it can
		/// be passed to the text entry.
		/// </summary>
		public virtual global::model.Result askForRequestMessage()
		{
			global::model.entity.ModelEntity storedPlayer = default(global::model.entity.ModelEntity);
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			
			global::model.Result getPlayerRes = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			switch (getPlayerRes.index)
			{
				case 0:
				{
					string getPlayerError = global::haxe.lang.Runtime.toString(getPlayerRes.@params[0]);
					
					return global::model.Result.Error(getPlayerError);
				}
				
				
				case 1:
				{
					global::model.entity.ModelEntity player = ((global::model.entity.ModelEntity) (getPlayerRes.@params[0]) );
					
					storedPlayer = player;
					
					break;
				}
				
				
			}
			
			
			global::model.component.player.PlayerBorrowUnitComponent borrow = default(global::model.component.player.PlayerBorrowUnitComponent);
			global::System.Type borrowType = typeof(global::model.component.player.PlayerBorrowUnitComponent);
			if (storedPlayer.m_componentTypeMap.exists(borrowType))
			{
				borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (((global::model.component.ModelComponent) (storedPlayer.m_componentTypeMap.@get(borrowType).value) )) );
			}
			else
			{
				borrow = ((global::model.component.player.PlayerBorrowUnitComponent) (storedPlayer.getComponent_<object>(borrowType)) );
			}
			
			
			global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
			if (global::ngui.Locale.m_template == null)
			{
				global::model.Result localeRes = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (localeRes.index)
				{
					case 0:
					{
						string localeError = global::haxe.lang.Runtime.toString(localeRes.@params[0]);
						
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent res = ((global::model.component.locale.LocaleComponent) (localeRes.@params[0]) );
						
						global::ngui.Locale.m_template = res;
						
						break;
					}
					
					
				}
				
				
			}
			
			
			locale = global::ngui.Locale.m_template;
			global::model.component.locale.LocaleComponent locale1 = default(global::model.component.locale.LocaleComponent);
			if (global::ngui.Locale.m_template == null)
			{
				global::model.Result localeRes1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (localeRes1.index)
				{
					case 0:
					{
						string localeError1 = global::haxe.lang.Runtime.toString(localeRes1.@params[0]);
						
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent res1 = ((global::model.component.locale.LocaleComponent) (localeRes1.@params[0]) );
						
						global::ngui.Locale.m_template = res1;
						
						break;
					}
					
					
				}
				
				
			}
			
			
			locale1 = global::ngui.Locale.m_template;
			global::model.component.locale.LocaleComponent locale2 = default(global::model.component.locale.LocaleComponent);
			if (global::ngui.Locale.m_template == null)
			{
				global::model.Result localeRes2 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (localeRes2.index)
				{
					case 0:
					{
						string localeError2 = global::haxe.lang.Runtime.toString(localeRes2.@params[0]);
						
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent res2 = ((global::model.component.locale.LocaleComponent) (localeRes2.@params[0]) );
						
						global::ngui.Locale.m_template = res2;
						
						break;
					}
					
					
				}
				
				
			}
			
			
			locale2 = global::ngui.Locale.m_template;
			haxe.lang.Function confirm = new global::ngui.Borrow_askForRequestMessage_278__Fun(this);
			global::model.component.locale.LocaleComponent locale3 = default(global::model.component.locale.LocaleComponent);
			if (global::ngui.Locale.m_template == null)
			{
				global::model.Result localeRes3 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (localeRes3.index)
				{
					case 0:
					{
						string localeError3 = global::haxe.lang.Runtime.toString(localeRes3.@params[0]);
						
						break;
					}
					
					
					case 1:
					{
						global::model.component.locale.LocaleComponent res3 = ((global::model.component.locale.LocaleComponent) (localeRes3.@params[0]) );
						
						global::ngui.Locale.m_template = res3;
						
						break;
					}
					
					
				}
				
				
			}
			
			
			locale3 = global::ngui.Locale.m_template;
			haxe.lang.Function onSubmitText = new haxe.lang.Closure(this, "onSubmit", 2041794199);
			// The entry is given the starting-text key, the Default field type, the onSubmit
			// closure and the player's lastRequestMessage.
			global::ngui.NotificationUIType notificationUIType = global::ngui.NotificationUIType.TextEntry(80, locale3.borrow_add_message_dialog_starting_text, global::ngui.TextFieldType.Default, onSubmitText, null, borrow.lastRequestMessage);
			// As in onKickedFromGuild, the Null<int> slot is empty, so the dialog offers only its
			// add-message button.
			global::ngui.Notification notification = new global::ngui.Notification(locale.borrow_add_message_dialog_title, null, locale1.borrow_add_message_dialog_description, null, locale2.borrow_add_message_button, confirm, new haxe.lang.Null<int>(default(int), false), null, null, notificationUIType);
			if (global::ngui.PopupManager.s_instance == null)
			{
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			
			global::ngui.PopupManager.s_instance.show<object>(notification, new haxe.lang.Null<bool>(true, true), new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Sends the submitted text as a UserInitiated borrow request. It returns Success straight
		/// away; the outcome arrives later through the response function, which captures this popup
		/// and the error handler.
		/// </summary>
		public virtual global::model.Result onSubmit(string text)
		{
			haxe.lang.Function onError = new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
			haxe.lang.Function onResponse = new global::ngui.Borrow_onSubmit_292__Fun(this, onError);
			if (global::model.system.BorrowSystem.m_instance == null)
			{
				global::model.system.BorrowSystem.m_instance = new global::model.system.BorrowSystem();
			}
			
			
			global::model.system.BorrowSystem.m_instance.requestToBorrow(text, global::model.system.BorrowRequestTrackingType.UserInitiated, onResponse);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// The shared exit path. The close button, outside clicks, a successful choice and the
		/// kicked notice all close the popup by removing it from PopupManager.
		/// </summary>
		public virtual global::model.Result onClose()
		{
			if (global::ngui.PopupManager.s_instance == null)
			{
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			
			global::ngui.PopupManager.s_instance.remove(this);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Called because outside clicks were enabled in the constructor.
		/// </summary>
		public override global::model.Result onClickOutside()
		{
			return this.onClose();
		}
		
		
		/// <summary>
		/// Dynamic field write keyed by the hash given with the name. Each known field is cast to
		/// its declared type; Faction goes through an int conversion, and unknown hashes are passed
		/// to the UI base.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 992646665:
				{
					{
						// The untyped Array is cast to Array<object> before it is stored.
						this.m_borrowEntries = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
				}
				
				
				case 1654675773:
				{
					{
						this.m_requestField = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
				}
				
				
				case 1124044815:
				{
					{
						this.m_requestButton = ((global::ngui.Button) (value) );
						return value;
					}
					
					
				}
				
				
				case 1372319169:
				{
					{
						this.m_timerLabel = ((global::UILabel) (value) );
						return value;
					}
					
					
				}
				
				
				case 1521914006:
				{
					{
						this.m_fullObj = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
				}
				
				
				case 2081526540:
				{
					{
						this.m_timerGroup = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
				}
				
				
				case 2080470978:
				{
					{
						this.m_requestGroup = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
				}
				
				
				case 1898648269:
				{
					{
						this.m_onSelect = ((haxe.lang.Function) (value) );
						return value;
					}
					
					
				}
				
				
				case 844471178:
				{
					{
						this.m_faction = ((global::model.Faction) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
				
			}
			
			
		}
		
		
		/// <summary>
		/// Dynamic read keyed by hash. Method hashes return a new Closure bound to this popup,
		/// field hashes return the current value, and anything else is passed to the base. Field
		/// hashes match those in __hx_setField.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 41431420:
				{
					{
						return new haxe.lang.Closure(this, "onClickOutside", 41431420);
					}
					
					
				}
				
				
				case 1587590681:
				{
					{
						return new haxe.lang.Closure(this, "onClose", 1587590681);
					}
					
					
				}
				
				
				case 2041794199:
				{
					{
						return new haxe.lang.Closure(this, "onSubmit", 2041794199);
					}
					
					
				}
				
				
				case 51371944:
				{
					{
						return new haxe.lang.Closure(this, "askForRequestMessage", 51371944);
					}
					
					
				}
				
				
				case 487522818:
				{
					{
						return new haxe.lang.Closure(this, "onRequestButton", 487522818);
					}
					
					
				}
				
				
				case 76061764:
				{
					{
						return new haxe.lang.Closure(this, "remove", 76061764);
					}
					
					
				}
				
				
				case 1929207061:
				{
					{
						return new haxe.lang.Closure(this, "onRemoveButton", 1929207061);
					}
					
					
				}
				
				
				case 1885260776:
				{
					{
						return new haxe.lang.Closure(this, "onChooseButton", 1885260776);
					}
					
					
				}
				
				
				case 952812325:
				{
					{
						return new haxe.lang.Closure(this, "onKickedFromGuild", 952812325);
					}
					
					
				}
				
				
				case 629759942:
				{
					{
						return new haxe.lang.Closure(this, "onBorrowEvent", 629759942);
					}
					
					
				}
				
				
				case 2083579291:
				{
					{
						return new haxe.lang.Closure(this, "onDestroy", 2083579291);
					}
					
					
				}
				
				
				case 1722973320:
				{
					{
						return new haxe.lang.Closure(this, "onUpdate", 1722973320);
					}
					
					
				}
				
				
				case 957231291:
				{
					{
						return new haxe.lang.Closure(this, "updateBorrowables", 957231291);
					}
					
					
				}
				
				
				case 1278294643:
				{
					{
						return new haxe.lang.Closure(this, "updateRequestHeader", 1278294643);
					}
					
					
				}
				
				
				case 1252803416:
				{
					{
						return new haxe.lang.Closure(this, "updateTimerLabel", 1252803416);
					}
					
					
				}
				
				
				case 1636804070:
				{
					{
						return new haxe.lang.Closure(this, "getRequestButtonState", 1636804070);
					}
					
					
				}
				
				
				case 941375108:
				{
					{
						return new haxe.lang.Closure(this, "onLoaded", 941375108);
					}
					
					
				}
				
				
				case 2025283365:
				{
					{
						return new haxe.lang.Closure(this, "getPrefabName", 2025283365);
					}
					
					
				}
				
				
				case 992646665:
				{
					{
						return this.m_borrowEntries;
					}
					
					
				}
				
				
				case 1654675773:
				{
					{
						return this.m_requestField;
					}
					
					
				}
				
				
				case 1124044815:
				{
					{
						return this.m_requestButton;
					}
					
					
				}
				
				
				case 1372319169:
				{
					{
						return this.m_timerLabel;
					}
					
					
				}
				
				
				case 1521914006:
				{
					{
						return this.m_fullObj;
					}
					
					
				}
				
				
				case 2081526540:
				{
					{
						return this.m_timerGroup;
					}
					
					
				}
				
				
				case 2080470978:
				{
					{
						return this.m_requestGroup;
					}
					
					
				}
				
				
				case 1898648269:
				{
					{
						return this.m_onSelect;
					}
					
					
				}
				
				
				case 844471178:
				{
					{
						return this.m_faction;
					}
					
					
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
				
			}
			
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				// These five hashes belong to the overrides of UI methods, so they are routed
				// through Runtime.slowCallField; the methods of this class below are called
				// directly.
				case 41431420:
				case 941375108:
				case 1722973320:
				case 2025283365:
				case 2083579291:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1587590681:
				{
					{
						return this.onClose();
					}
					
					
				}
				
				
				case 2041794199:
				{
					{
						// Arguments come in dynargs and are converted to each method's parameter
						// type before the call.
						return this.onSubmit(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
				}
				
				
				case 51371944:
				{
					{
						return this.askForRequestMessage();
					}
					
					
				}
				
				
				case 487522818:
				{
					{
						return this.onRequestButton();
					}
					
					
				}
				
				
				case 76061764:
				{
					{
						return this.@remove(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
				}
				
				
				case 1929207061:
				{
					{
						return this.onRemoveButton(((global::model.component.player.BorrowableUnit) (dynargs[0]) ));
					}
					
					
				}
				
				
				case 1885260776:
				{
					{
						return this.onChooseButton(((global::model.component.player.BorrowableUnit) (dynargs[0]) ));
					}
					
					
				}
				
				
				case 952812325:
				{
					{
						this.onKickedFromGuild();
						// onKickedFromGuild returns nothing, so this case breaks out of the switch
						// and the method returns null below.
						break;
					}
					
					
				}
				
				
				case 629759942:
				{
					{
						// onBorrowEvent also returns nothing, so it ends with null below.
						this.onBorrowEvent(((global::model.system.BorrowEvent) (dynargs[0]) ));
						break;
					}
					
					
				}
				
				
				case 957231291:
				{
					{
						return this.updateBorrowables();
					}
					
					
				}
				
				
				case 1278294643:
				{
					{
						return this.updateRequestHeader();
					}
					
					
				}
				
				
				case 1252803416:
				{
					{
						return this.updateTimerLabel();
					}
					
					
				}
				
				
				case 1636804070:
				{
					{
						return this.getRequestButtonState();
					}
					
					
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
				
			}
			
			
			// Reached only by the two void cases above.
			return default(object);
		}
		
		
		/// <summary>
		/// Appends the nine instance field names before the base adds its own, so the field list
		/// covers the whole type hierarchy.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_borrowEntries");
			baseArr.push("m_requestField");
			baseArr.push("m_requestButton");
			baseArr.push("m_timerLabel");
			baseArr.push("m_fullObj");
			baseArr.push("m_timerGroup");
			baseArr.push("m_requestGroup");
			baseArr.push("m_onSelect");
			baseArr.push("m_faction");
			base.__hx_getFields(baseArr);
		}
	}
}
