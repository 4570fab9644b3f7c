#pragma warning disable 109, 114, 219, 429, 168, 162
namespace controller.gamemode.ftue
{
	/// <summary>
	/// FTUE step that offers to play the other faction as well: the marketing popup
	/// (PlayBothSidesPopUp) shows on the metagame's tabs; taking the offer opens the settings,
	/// where the tutorial's spotlights point at the account button (a player without an account
	/// of its own makes one first) and then at the faction button. Declining, or choosing the
	/// other side, ends the step. Built with inSequence true it is the FTUE's own step; false, it
	/// interrupts another step (when the notification manager is ready for the popup).
	/// </summary>
	public class PlayBothSidesFTUEStep : global::controller.gamemode.ftue.MetaFTUEStep
	{
		public PlayBothSidesFTUEStep(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public PlayBothSidesFTUEStep(bool inSequence) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::controller.gamemode.ftue.PlayBothSidesFTUEStep.__hx_ctor_controller_gamemode_ftue_PlayBothSidesFTUEStep(this, inSequence);
		}
		
		
		public static void __hx_ctor_controller_gamemode_ftue_PlayBothSidesFTUEStep(global::controller.gamemode.ftue.PlayBothSidesFTUEStep __temp_me, bool inSequence)
		{
			global::controller.gamemode.ftue.MetaFTUEStep.__hx_ctor_controller_gamemode_ftue_MetaFTUEStep(__temp_me);
			__temp_me.m_inSequence = inSequence;
			__temp_me.m_state = global::controller.gamemode.ftue._PlayBothSidesFTUEStep.State.MarketingPopup;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::controller.gamemode.ftue.PlayBothSidesFTUEStep(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::controller.gamemode.ftue.PlayBothSidesFTUEStep(global::haxe.lang.Runtime.toBool(arr[0]));
		}
		
		
		/// <summary>
		/// Whether the marketing popup may show now.
		/// </summary>
		public static global::model.Result isReadyToShow()
		{
			if (( global::notification.PlayBothSidesNotificationManager.m_instance == null ))
			{
				global::notification.PlayBothSidesNotificationManager.m_instance = new global::notification.PlayBothSidesNotificationManager();
			}
			
			return global::model.Result.Success(global::notification.PlayBothSidesNotificationManager.m_instance.isReadyForPopup());
		}
		
		
		public bool m_inSequence;
		
		public global::controller.gamemode.ftue._PlayBothSidesFTUEStep.State m_state;
		
		
		public override global::model.Result start()
		{
			global::model.Result res = base.start();
			if (( res.index == 0 ))
			{
				return res;
			}
			this.m_state = global::controller.gamemode.ftue._PlayBothSidesFTUEStep.State.MarketingPopup;
			this.m_popupShown = false;
			this.m_checkScheduled = false;
			global::controller.gamemode.GameModeController.get_instance().signaler.bind(new global::haxe.lang.Closure(this, "onGameModeEvent", 644907718));
			return global::model.Nothing.Success;
		}
		public override global::model.Result end()
		{
			global::controller.gamemode.GameModeController.get_instance().signaler.unbind(new global::haxe.lang.Closure(this, "onGameModeEvent", 644907718));
			return base.end();
		}
		/// <summary>
		/// The marketing popup shows on a tab of the metagame just entered (after the fight that
		/// ended the last step, the metagame is entered anew), a frame later, when nothing has
		/// put a popup over it.
		/// </summary>
		public virtual global::model.Result update()
		{
			if (( this.m_state == global::controller.gamemode.ftue._PlayBothSidesFTUEStep.State.MarketingPopup && !(this.m_popupShown) && !(this.m_checkScheduled) ))
			{
				this.m_checkScheduled = true;
				global::haxe.root.MainObject.instance.addUpdateCallback(new global::haxe.lang.Closure(this, "showPopup", 1962504175));
			}
			return global::model.Nothing.Success;
		}
		public virtual object showPopup()
		{
			this.m_checkScheduled = false;
			global::haxe.root.Array<object> stack = global::controller.gamemode.GameModeController.get_instance().m_modeStack;
			object top = ( stack.length > 0 ) ? stack[stack.length - 1] : null;
			if (( this.m_state == global::controller.gamemode.ftue._PlayBothSidesFTUEStep.State.MarketingPopup && !(this.m_popupShown) && top is global::controller.gamemode.MetaTabGameMode && !(global::ngui.PopupManager.get_instance().modal.isSet()) ))
			{
				this.m_popupShown = true;
				global::ngui.PopupManager.get_instance().showModal(new global::ngui.PlayBothSidesPopUp(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953)), default(global::haxe.lang.Null<bool>), new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
				if (( global::notification.PlayBothSidesNotificationManager.m_instance == null ))
				{
					global::notification.PlayBothSidesNotificationManager.m_instance = new global::notification.PlayBothSidesNotificationManager();
				}
				
				global::controller.gamemode.ErrorGameMode.onResult(global::notification.PlayBothSidesNotificationManager.m_instance.onShowPopup());
			}
			return null;
		}
		/// <summary>
		/// A mode entered: the settings, once the offer is taken, get their spotlight (each time
		/// they open); a tab may be the moment for the popup.
		/// </summary>
		public virtual void onGameModeEvent(global::controller.gamemode.GameModeEvent @event)
		{
			if (( @event.index != 1 ))
			{
				return;
			}
			global::controller.gamemode.ModalPopupGameMode modal = @event.@params[0] as global::controller.gamemode.ModalPopupGameMode;
			if (( this.m_state != global::controller.gamemode.ftue._PlayBothSidesFTUEStep.State.MarketingPopup && this.m_state != global::controller.gamemode.ftue._PlayBothSidesFTUEStep.State.Done && modal != null && modal.ui is global::ngui.Settings ))
			{
				global::controller.gamemode.ErrorGameMode.onResult(this.onSettingsUI(((global::ngui.Settings) (modal.ui) )));
			}
			else if (( @event.@params[0] is global::controller.gamemode.MetaTabGameMode ))
			{
				global::controller.gamemode.ErrorGameMode.onResult(this.update());
			}
		}
		/// <summary>
		/// The world map opens on no location's info while the offer waits.
		/// </summary>
		public override global::controller.gamemode.MetaTabGameMode createTabMode(global::controller.gamemode.MetagameAction enterAction, bool returningFromMission)
		{
			return new global::controller.gamemode.WorldMapGameMode(global::controller.gamemode.MetagameAction.Default(default(string)), returningFromMission);
		}
		/// <summary>
		/// The popup's answer, told to the notification manager (a decline is offered again 48
		/// hours later): taking the offer opens the settings (where the other side is played);
		/// declining ends the step.
		/// </summary>
		public virtual global::model.Result onPopupClosed(bool accepted)
		{
			global::controller.gamemode.ErrorGameMode.onResult(global::notification.PlayBothSidesNotificationManager.m_instance.onDone(accepted));
			if (accepted)
			{
				// The settings open next frame, once the popup's own mode has left.
				this.m_state = global::controller.gamemode.ftue._PlayBothSidesFTUEStep.State.WaitForSettingsUI;
				global::haxe.root.MainObject.instance.addUpdateCallback(new global::haxe.lang.Closure(this, "showSettings", 919261952));
				return global::model.Nothing.Success;
			}
			return this.done();
		}
		public virtual object showSettings()
		{
			global::ngui.PopupManager.get_instance().showModal(new global::ngui.Settings(), default(global::haxe.lang.Null<bool>), new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			return null;
		}
		/// <summary>
		/// The settings are up: a player without an account of its own is shown the account button
		/// first (switching sides needs one), else the faction button.
		/// </summary>
		public virtual global::model.Result onSettingsUI(global::ngui.Settings settings)
		{
			this.m_settings = settings;
			settings.setPlayOtherSideCallback(new global::haxe.lang.Closure(this, "done", 1114501250));
			if (global::account.AccountManager.getInstance().isAnonymous())
			{
				this.m_state = global::controller.gamemode.ftue._PlayBothSidesFTUEStep.State.WaitForCreateAccount;
				settings.setCreateAccountCallback(new global::haxe.lang.Closure(this, "onAccountCreated", 1715899962));
				return settings.setFTUEStepState(global::ngui.SettingsFTUEStepState.CreateAccount);
			}
			this.m_state = global::controller.gamemode.ftue._PlayBothSidesFTUEStep.State.ClickPlayOtherSide;
			return settings.setFTUEStepState(global::ngui.SettingsFTUEStepState.PlayOtherSide);
		}
		/// <summary>
		/// The account popup's answer (the popup took the settings' place): once the account is
		/// made, the settings show the faction button when they open again.
		/// </summary>
		public virtual global::model.Result onAccountCreated(bool success)
		{
			if (success)
			{
				this.m_settings = null;
				this.m_state = global::controller.gamemode.ftue._PlayBothSidesFTUEStep.State.WaitForSettingsUI;
			}
			return global::model.Nothing.Success;
		}
		/// <summary>
		/// The offer declined, or the other side chosen: the step ends. The tutorial's own step
		/// advances the tutorial; one that interrupted another step resumes that step.
		/// </summary>
		public virtual global::model.Result done()
		{
			if (( this.m_state == global::controller.gamemode.ftue._PlayBothSidesFTUEStep.State.Done ))
			{
				return global::model.Nothing.Success;
			}
			if (( this.m_settings != null ))
			{
				global::model.Result res = this.m_settings.setFTUEStepState(global::ngui.SettingsFTUEStepState.Default);
				if (( res.index == 0 ))
				{
					return res;
				}
			}
			this.m_state = global::controller.gamemode.ftue._PlayBothSidesFTUEStep.State.Done;
			if (!(this.m_inSequence))
			{
				return this.rootGameMode.resumeFTUE();
			}
			this.advanceFTUE();
			return global::model.Nothing.Success;
		}
		public bool m_popupShown;
		public bool m_checkScheduled;
		public global::ngui.Settings m_settings;
	}
}
