/*
 * Drives a tutorial step that shows one ready popup as a modal once the world map is the top game
 * mode. findNextPopup stores the player system's ready popup in a static field, and isReadyToShow
 * reports whether one is stored. start binds onGameModeEvent and runs update; every game mode
 * change with event index 1 runs update again. update shows the popup only when none is showing
 * and the top mode is a WorldMapGameMode. Any popup button, or end, calls cleanup, which closes
 * the modal, clears the stored popup and resumes the tutorial on the root game mode.
 */
using System;

using model;
using model.system;
using ngui;
using utils;

namespace controller.gamemode.ftue
{
	public class GenericPopupFTUEStep : MetaFTUEStep
	{
		public GenericPopupFTUEStep() {
			__hx_ctor_controller_gamemode_ftue_GenericPopupFTUEStep(this);
		}
		
		/// <summary>
		/// Static, so the popup is chosen before any step instance exists; on success it overwrites
		/// m_popupComToShow, and on error the field is left unchanged.
		/// </summary>
		public static Result findNextPopup() {
			PlayerSystem this1 = PlayerSystem.m_instance != null ? PlayerSystem.m_instance : (PlayerSystem.m_instance = new PlayerSystem());
			{
				// The random number generator argument is passed as null.
				Result result = this1.getReadyPopup(((utils.RNG)(null)));
				switch(result.index) {
					case 0:
						{
							string s = global::haxe.lang.Runtime.toString(result.@params[0]);
							return Result.Error(s);
						}
					case 1:
						{
							model.component.ui.PopupComponent pc = ((model.component.ui.PopupComponent)(result.@params[0]));
							GenericPopupFTUEStep.m_popupComToShow = pc;
						}
						break;
				}
			}
			return Nothing.Success;
		}
		
		public static Result isReadyToShow() {
			// True exactly when findNextPopup has stored a popup and cleanup has not yet cleared
			// it.
			return Result.Success(((object)((!((GenericPopupFTUEStep.m_popupComToShow == null))))));
		}
		
		public static object __hx_createEmpty() {
			return new GenericPopupFTUEStep(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		public static object __hx_create(global::haxe.root.Array arr) {
			return new GenericPopupFTUEStep();
		}
		
		public override Result start() {
			{
				Result result = base.start();
				switch(result.index) {
					case 0:
						{
							string error = global::haxe.lang.Runtime.toString(result.@params[0]);
							return Result.Error(error);
						}
					case 1:
						{
							Nothing n1 = ((Nothing)(result.@params[0]));
							Nothing unused = n1;
						}
						break;
				}
			}
			// Bound after base.start succeeds and unbound in end with a new closure for the same
			// object and method.
			global::haxe.lang.Function f = new global::haxe.lang.Closure(this, "onGameModeEvent", 644907718);
			GameModeController this1 = GameModeController.s_instance != null ? GameModeController.s_instance : (GameModeController.s_instance = new GameModeController());
			this1.signaler.bind(f);
			{
				Result result1 = this.update();
				switch(result1.index) {
					case 0:
						{
							string error1 = global::haxe.lang.Runtime.toString(result1.@params[0]);
							return Result.Error(error1);
						}
					case 1:
						{
							Nothing n = ((Nothing)(result1.@params[0]));
							Nothing unused1 = n;
						}
						break;
				}
			}
			return Nothing.Success;
		}
		
		public override Result end() {
			{
				Result result = base.end();
				switch(result.index) {
					case 0:
						{
							string error = global::haxe.lang.Runtime.toString(result.@params[0]);
							return Result.Error(error);
						}
					case 1:
						{
							Nothing n = ((Nothing)(result.@params[0]));
							Nothing unused = n;
						}
						break;
				}
			}
			{
				Result result1 = this.cleanup();
				switch(result1.index) {
					case 0:
						{
							string error1 = global::haxe.lang.Runtime.toString(result1.@params[0]);
							return Result.Error(error1);
						}
					case 1:
						{
							Nothing n1 = ((Nothing)(result1.@params[0]));
							Nothing unused1 = n1;
						}
						break;
				}
			}
			global::haxe.lang.Function f = new global::haxe.lang.Closure(this, "onGameModeEvent", 644907718);
			GameModeController this1 = GameModeController.s_instance != null ? GameModeController.s_instance : (GameModeController.s_instance = new GameModeController());
			this1.signaler.unbind(f);
			return Nothing.Success;
		}
		
		/// <summary>
		/// Only event index 1 is handled; ErrorGameMode.onResult receives update's result, because
		/// this handler cannot return it.
		/// </summary>
		public virtual void onGameModeEvent(GameModeEvent @event) {
			switch(@event.index) {
				case 1:
					{
						GameMode mode = ((GameMode)(@event.@params[0]));
						ErrorGameMode.onResult(this.update());
					}
					break;
			}
		}
		
		public virtual Result update() {
			GenericPopupFTUEStep _gthis = this;
			// This guard stops a second modal when several mode events arrive while the popup is
			// open.
			if (this.m_isPopupShowing) {
				return Nothing.Success;
			}
			GameMode topGameMode = null;
			GameModeController this1 = GameModeController.s_instance != null ? GameModeController.s_instance : (GameModeController.s_instance = new GameModeController());
			// The top of the mode stack is its last element; an empty stack gives null, which
			// fails the WorldMapGameMode test.
			int numGameModes = this1.m_modeStack.length;
			if (numGameModes > 0) {
				topGameMode = ((GameMode)(this1.m_modeStack[numGameModes - 1]));
			}
			else {
				topGameMode = null;
			}
			if ((((object)(topGameMode)) is WorldMapGameMode)) {
				// The flag is set before showModal, so an update reached during the call returns
				// early.
				this.m_isPopupShowing = true;
				// The callback runs cleanup whatever button is pressed; showModal's errors go to
				// ErrorGameMode.onResult.
				ngui.GenericPopup popup = new ngui.GenericPopup(GenericPopupFTUEStep.m_popupComToShow, new GenericPopupFTUEStep_update_72__Fun(_gthis));
				global::haxe.lang.Function onResult = new global::haxe.lang.Closure(typeof(ErrorGameMode), "onResult", 1748066140);
				PopupManager g = PopupManager.s_instance != null ? PopupManager.s_instance : (PopupManager.s_instance = new PopupManager());
				g.showModal(popup, default(global::haxe.lang.Null<bool>), onResult);
			}
			return Nothing.Success;
		}
		
		/// <summary>
		/// Does nothing unless a popup is showing, so a button callback followed by end removes the
		/// modal and resumes the tutorial only once.
		/// </summary>
		public virtual Result cleanup() {
			if (this.m_isPopupShowing) {
				PopupManager g = PopupManager.s_instance != null ? PopupManager.s_instance : (PopupManager.s_instance = new PopupManager());
				g.removeModal();
				this.m_isPopupShowing = false;
				GenericPopupFTUEStep.m_popupComToShow = null;
				this.rootGameMode.resumeFTUE();
			}
			return Nothing.Success;
		}
		
		public override MetaTabGameMode createTabMode(MetagameAction enterAction, bool returningFromMission) {
			return new WorldMapGameMode(MetagameAction.Default(null), returningFromMission);
		}
		
		public GenericPopupFTUEStep(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		public static void __hx_ctor_controller_gamemode_ftue_GenericPopupFTUEStep(GenericPopupFTUEStep __temp_me123) {
			// Starts with no popup showing; the instance made through __hx_createEmpty skips this.
			__temp_me123.m_isPopupShowing = false;
		}
		
		static GenericPopupFTUEStep() {
			controller.gamemode.ftue.GenericPopupFTUEStep.isInterruptible = true;
		}
		
		/// <summary>
		/// Hash 196434197 stands for m_isPopupShowing in the Haxe runtime's dynamic get and set.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			switch(hash) {
				case 196434197:
					{
						this.m_isPopupShowing = global::haxe.lang.Runtime.toBool(@value);
						return @value;
					}
				default:
					{
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
			}
		}
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch(hash) {
				case 689537212:
					{
						return new global::haxe.lang.Closure(this, "createTabMode", 689537212);
					}
				case 725748772:
					{
						return new global::haxe.lang.Closure(this, "cleanup", 725748772);
					}
				case 117802505:
					{
						return new global::haxe.lang.Closure(this, "update", 117802505);
					}
				case 644907718:
					{
						return new global::haxe.lang.Closure(this, "onGameModeEvent", 644907718);
					}
				case 5047259:
					{
						return new global::haxe.lang.Closure(this, "end", 5047259);
					}
				case 67859554:
					{
						return new global::haxe.lang.Closure(this, "start", 67859554);
					}
				case 196434197:
					{
						return this.m_isPopupShowing;
					}
				default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
			}
		}
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch(hash) {
				case 5047259:
				case 67859554:
				case 689537212:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
				case 725748772:
					{
						return this.cleanup();
					}
				case 117802505:
					{
						return this.update();
					}
				case 644907718:
					{
						this.onGameModeEvent(((GameModeEvent)(dynargs[0])));
					}
					break;
				default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
			}
			return null;
		}
		
		public bool m_isPopupShowing;
		
		public static bool isInterruptible;
		/// <summary>
		/// Static and shared by all instances: filled by findNextPopup and cleared by cleanup.
		/// </summary>
		public static model.component.ui.PopupComponent m_popupComToShow;
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_isPopupShowing");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}


namespace controller.gamemode.ftue {
	using global::System;
	
	using global::System.Collections.Generic;
	
	using global::model;
	
	using global::ngui;
	
	using global::utils;
	/// <summary>
	/// Popup button callback bound to one step instance.
	/// </summary>
	public class GenericPopupFTUEStep_update_72__Fun : global::haxe.lang.Function {
		public    GenericPopupFTUEStep_update_72__Fun(GenericPopupFTUEStep _gthis) : base(1, 0) {
			this._gthis = _gthis;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The button arrives either as a number or as a dynamic value; it is read and then
			// ignored.
			PopupButtonAction button = ((PopupButtonAction)(__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((int)(__fn_float1)) : ((int)(__fn_dyn1))));
			return this._gthis.cleanup();
		}
		
		
		public GenericPopupFTUEStep _gthis;
		
	}
	
}
