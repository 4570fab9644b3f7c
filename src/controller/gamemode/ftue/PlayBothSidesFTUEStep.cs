#pragma warning disable 109, 114, 219, 429, 168, 162
namespace controller.gamemode.ftue
{
	/// <summary>
	/// FTUE step that offers to play the other faction as well: the marketing popup
	/// (PlayBothSidesPopUp) shows when the notification manager is ready for it; taking the offer
	/// opens the settings so the player can switch sides. Either answer ends the step. Built with
	/// inSequence true it is the FTUE's own step; false, it interrupts another step once.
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
			if (( global::ngui.PopupManager.s_instance == null ))
			{
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			global::ngui.PopupManager.s_instance.showModal(new global::ngui.PlayBothSidesPopUp(new global::haxe.lang.Closure(this, "onPopupClosed", 108604953)), default(global::haxe.lang.Null<bool>), new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// The popup's answer: taking the offer opens the settings (where the other side is
		/// played); the step ends either way.
		/// </summary>
		public virtual global::model.Result onPopupClosed(bool accepted)
		{
			if (accepted)
			{
				this.m_state = global::controller.gamemode.ftue._PlayBothSidesFTUEStep.State.WaitForSettingsUI;
				if (( global::ngui.PopupManager.s_instance == null ))
				{
					global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
				}
				
				global::ngui.PopupManager.s_instance.showModal(new global::ngui.Settings(), default(global::haxe.lang.Null<bool>), new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			}
			
			this.m_state = global::controller.gamemode.ftue._PlayBothSidesFTUEStep.State.Done;
			this.advanceFTUE();
			return global::model.Nothing.Success;
		}
		
	}
}
