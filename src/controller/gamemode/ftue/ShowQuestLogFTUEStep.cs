using System;
using haxe.lang;
using model;

namespace controller.gamemode.ftue
{
	///
	/// <description>	This tutorial step will show the quest log when the world map first
	///  				loads, if there's some new quests to be seen. </description>
	///
	public class ShowQuestLogFTUEStep : MetaFTUEStep
	{
		/// The QuestLog ui.
		public ngui.quest.QuestLog m_questLogUI;
		
		public static bool isInterruptible;

		public static model.Result isReadyToShow()
		{
			// First, we need to see if we've already viewed the quest log.
			bool hasSeenQuestLogFlag = false;
			Result taskResult = model.system.PlayerSystem.instance.getFlag(model.component.player.PlayerFlags.QUEST_LOG_VIEWED);
			switch (taskResult.index) { case 0: { 
				string reason = Runtime.toString(taskResult.@params[0]);
				return Result.Error(reason);
			} break;  case 1: { 
				bool flag = haxe.lang.Runtime.toBool(taskResult.@params[0]);
				hasSeenQuestLogFlag = flag;
			} break;  } 
			
			// Next, we need to see if there are any unseen quests.
			bool unseenQuests = false;
			taskResult = model.system.DailyQuestSystem.instance().hasNewQuest();
			switch (taskResult.index) { case 0: { 
				string reason = Runtime.toString(taskResult.@params[0]);
				return Result.Error(reason);
			} break;  case 1: { 
				bool flag = haxe.lang.Runtime.toBool(taskResult.@params[0]);
				unseenQuests = flag;
			} break;  } 
			
			// Return the merged state.
			return Result.Success(hasSeenQuestLogFlag && unseenQuests);
		}

		static ShowQuestLogFTUEStep()
		{
			isInterruptible = true;
		}

		public override Result start()
		{
			Result taskResult = default(Result);
			
			taskResult = base.start(); 
			switch (taskResult.index) { case 0: { 
				string reason = Runtime.toString(taskResult.@params[0]);
				return Result.Error(reason);
			} break;  case 1: { 
				model.Nothing __ = (model.Nothing)taskResult.@params[0];
				model.Nothing discardedResult = __;
			} break;  } 
			
			// We also want to stay notified when a game mode is entered.
			haxe.lang.Function onGameModeEventDelegate = new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
			GameModeController modeController = GameModeController.get_instance();
			modeController.signaler.bind(onGameModeEventDelegate);
			
			// Do the checks now.
			taskResult = update();
			switch (taskResult.index) { case 0: { 
				string reason = Runtime.toString(taskResult.@params[0]);
				return Result.Error(reason);
			} break;  case 1: { 
				model.Nothing __ = (model.Nothing)taskResult.@params[0];
				model.Nothing discardedResult = __;
			} break;  } 
			
			return Nothing.Success;
		}

		public override Result end()
		{
			Result taskResult = default(Result);
			
			taskResult = base.end(); 
			switch (taskResult.index) { case 0: { 
				string reason = Runtime.toString(taskResult.@params[0]);
				return Result.Error(reason);
			} break;  case 1: { 
				model.Nothing __ = (model.Nothing)taskResult.@params[0];
				model.Nothing discardedResult = __;
			} break;  } 
			
			// Stop listening for game mode events.
			haxe.lang.Function onGameModeEventDelegate = new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
			GameModeController modeController = GameModeController.get_instance();
			modeController.signaler.unbind(onGameModeEventDelegate);
			
			return Nothing.Success;
		}

		public virtual void onGameModeEvent(GameModeEvent @event)
		{
			GameMode enteredMode = default(GameMode);
			int eventIndex = @event.index;
			// Only event index 1 re-runs the check. Errors go to ErrorGameMode.onResult because
			// this handler cannot return them.
			if (eventIndex == 1) {
				enteredMode = (GameMode)@event.@params[0];
				ErrorGameMode.onResult(update());
			}
			else {
				// We don't care about any other game mode events.
			} 
		}

		///
		/// <description>	Update method called whenever a tutorial event occurs. </description>
		///
		public virtual Result update()
		{
			// Get the active game mode.
			GameMode activeGameMode = default(GameMode);
			GameModeController gameModeController = GameModeController.get_instance();
			// The top of the mode stack is the active mode. An empty stack gives null, which fails
			// the world map test and so does nothing.
			int numGameModesInStack = gameModeController.m_modeStack.length;
			if (numGameModesInStack > 0) {
				activeGameMode = (GameMode)gameModeController.m_modeStack[(numGameModesInStack - 1)];
			}
			else {
				activeGameMode = null;
			}
			
			// If we're on the world map...
			if (activeGameMode is WorldMapGameMode)
			{
				// Show the quest log UI.
				ngui.quest.QuestLog questLogUI = new ngui.quest.QuestLog();
				
				// In order to cause the FTUE to appropriately be processed again after closing the quest log, we need to see if the quest log ever shows, and then continue the FTUE from whence it left, if it did.
				haxe.lang.Function onResultCallback = new haxe.lang.Closure(typeof( ErrorGameMode ), "onResult", 1748066140);
				ngui.PopupManager.get_instance().showModal(questLogUI, default(haxe.lang.Null<bool>), onResultCallback);
				
				// Resume the FTUE on the root game mode.
				rootGameMode.resumeFTUE();
			}
			else
			{
				// Skip it! We're in combat, wait for the player to return to the metamap. etc.
			}
			
			// We're done.
			return Nothing.Success;
		}

		public override MetaTabGameMode createTabMode(MetagameAction enterAction, bool returningFromMission)
		{
			// Open the worldMapScreen by default, and pass on the returnFromMission boolean.
			return new WorldMapGameMode(MetagameAction.Default(default(string)), returningFromMission);
		}

		/// Constructor
		public ShowQuestLogFTUEStep(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}

		public ShowQuestLogFTUEStep()
		{
			__hx_ctor_controller_gamemode_ftue_ShowQuestLogFTUEStep(this);
		}
		

		public static new object __hx_createEmpty()
		{
			return new controller.gamemode.ftue.ShowQuestLogFTUEStep(haxe.lang.EmptyObject.EMPTY);
		}
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new controller.gamemode.ftue.ShowQuestLogFTUEStep();
		}
		
		public static void __hx_ctor_controller_gamemode_ftue_ShowQuestLogFTUEStep(controller.gamemode.ftue.ShowQuestLogFTUEStep __temp_me133)
		{
			// The quest log field starts null; update builds its own local QuestLog and never
			// stores it here.
			__temp_me133.m_questLogUI = default(ngui.quest.QuestLog);
		}

		public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs)
		{
			switch (hash) {
				case 5047259:
				case 67859554:
				case 689537212:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}


				case 117802505:
				{
					return this.update();
				}


				case 644907718:
				{
					this.onGameModeEvent(((controller.gamemode.GameModeEvent) (dynargs[0]) ));
					break;
				}


				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}

			}

			return null;
		}


		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash) {
				case 1188156008:
				{
					this.m_questLogUI = ((ngui.quest.QuestLog) (value) );
					return value;
				}


				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}

			}


		}


		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
				case 5047259:
				{
					return new global::haxe.lang.Closure(this, "end", 5047259);
				}


				case 67859554:
				{
					return new global::haxe.lang.Closure(this, "start", 67859554);
				}


				case 117802505:
				{
					return new global::haxe.lang.Closure(this, "update", 117802505);
				}


				case 644907718:
				{
					return new global::haxe.lang.Closure(this, "onGameModeEvent", 644907718);
				}


				case 1188156008:
				{
					return this.m_questLogUI;
				}


				case 689537212:
				{
					return new global::haxe.lang.Closure(this, "createTabMode", 689537212);
				}


				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}

			}


		}


		public override void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			// The name is added before the base fields, so this class's field appears first in
			// reflection listings.
			baseArr.push("m_questLogUI");
			{
				base.__hx_getFields(baseArr);
			}

		}

	}
}
