/*
 * Runs the scripted first-time tutorial for a combat map and decides when tooltips show and when
 * player input is blocked. create picks a per-map subclass by map ID, and the constructor queues
 * setupLockedTutorial through the physics thread's whenSynchronized. When more than one tutorial
 * object exists, that method orders them by step number, hides the HUD and moves the camera to
 * step 0. Each continueClicked then advances a step until the last one, which ends locked mode and
 * shows the HUD again. Gameplay hooks call resetTooltipTime, which clears the tooltip flags that
 * shouldUpdateTooltip and shouldBlockInput read.
 */
using System;
using haxe.lang;
using haxe.root;
using haxe.ds;
using continuation;
using hsl;
using model;
using hugs;
using model.component.gamemap;
using controller.gamemode;
using controller.ftue;
using model.component.physics;
using model.entity;
using math;
using scheduler;
using UnityEngine;

namespace controller
{
	public class FTUEController : HxObject, Async
	{
		/// <summary>
		/// Does not run the shared initializer, so the flags, signaler and game mode stay unset.
		/// </summary>
		public FTUEController(EmptyObject empty)
		{
		}
		
		public FTUEController(CombatGameMode mode)
		{
			__hx_ctor_controller_FTUEController(this, mode);
		}
		
		public static void __hx_ctor_controller_FTUEController(FTUEController self, CombatGameMode mode)
		{
			// Both tooltip flags start true, so shouldUpdateTooltip returns false until
			// resetTooltipTime clears them.
			self.m_currentTutorialStep = 0;
			self.m_unitsPlaced = 0;
			self.m_uiTooltipShowing = true;
			self.m_mapTooltipShowing = true;
			self.m_combatGameMode = mode;
			self.signaler = new DirectSignaler<object>(self, default(Null<bool>));
			// Events sent through the signaler reach handleEvent, which does nothing in this base
			// class.
			self.signaler.bind(new Closure(self, "handleEvent", 672035666));
			// setupLockedTutorial goes to whenSynchronized instead of being called here, and the
			// shared PhysicsThread is created if it does not exist yet.
			Closure closure = new Closure(self, "setupLockedTutorial", 132132389);
			(PhysicsThread.s_instance ?? (PhysicsThread.s_instance = new PhysicsThread())).whenSynchronized(closure);
		}
		
		/// <summary>
		/// Any map ID not listed gets the base controller, whose gameplay hooks are empty or only
		/// reset tooltips.
		/// </summary>
		public static FTUEController create(string mapID, CombatGameMode mode)
		{
			switch (mapID)
			{
			case "mission_ftue_h_easy":
				return new HumanEasyController(mode);
			case "mission_ftue_h_medium":
				return new HumanMediumController(mode);
			case "mission_ftue_h_hard":
				return new HumanHardController(mode);
			case "mission_ftue_z_easy":
				return new ZombieEasyController(mode);
			case "mission_ftue_z_medium":
				return new ZombieMediumController(mode);
			case "mission_ftue_z_hard":
				return new ZombieHardController(mode);
			case "mission_san_francisco_h_easy_1":
				return new HumanSF1Controller(mode);
			case "mission_san_francisco_z_easy_2":
				return new ZombieSF2Controller(mode);
			default:
				return new FTUEController(mode);
			}
		}
		
		public virtual void handleEvent(ModelEntityEvent @event)
		{
		}
		
		public virtual bool shouldUpdateTooltip()
		{
			return !this.m_mapTooltipShowing && !this.m_uiTooltipShowing;
		}
		
		public virtual void setupLockedTutorial()
		{
			this.m_lockedTutorialObjects = new Array<object>(new object[0]);
			// A tutorial object is any physics object in the "tutorial" collision group.
			Array<object> array = this.m_combatGameMode.gameMap.objectsInCollisionGroup("tutorial");
			// With no tutorial objects the HUD is only told the map loaded, and the method returns
			// before the camera is moved.
			if (array.length == 0)
			{
				this.m_combatGameMode.hud.onMapLoaded();
				return;
			}
			// Two or more objects make a locked walkthrough that hides the HUD. A single object
			// shows the HUD at once but still gets the camera focus below.
			if (array.length > 1)
			{
				this.inLockedTutorial = true;
				NGUITools.SetActive(this.m_combatGameMode.hud.gameObject, false);
			}
			else
			{
				this.startTooltipUpdate();
			}
			for (int index = 0; index < array.length; index++)
			{
				PhysicsComponent physicsComponent = (PhysicsComponent)array[index];
				ModelEntity entity = physicsComponent.entity;
				System.Type componentType = typeof(TutorialCameraFocusComponent);
				TutorialCameraFocusComponent tutorialCameraFocusComponent;
				if (entity.m_componentTypeMap.exists(componentType))
				{
					tutorialCameraFocusComponent = (TutorialCameraFocusComponent)(object)entity.m_componentTypeMap.get(componentType).value;
				}
				else
				{
					tutorialCameraFocusComponent = (TutorialCameraFocusComponent)entity.getComponent_<object>(componentType);
				}
				int stepNumber = tutorialCameraFocusComponent.stepNumber;
				// Slots are filled by each component's stepNumber, not by the order the collision
				// group returns them.
				this.m_lockedTutorialObjects[stepNumber] = tutorialCameraFocusComponent;
			}
			// The step counter is still 0 here, so the camera goes to step 0, passing the
			// component itself and a value of 1.0.
			TutorialCameraFocusComponent firstFocus = (TutorialCameraFocusComponent)this.m_lockedTutorialObjects[this.m_currentTutorialStep];
			Vec2D target = FTUEController.weakVec(firstFocus.getPosition().x, firstFocus.getPosition().z);
			this.m_combatGameMode.cameraManager.animateFocus(target, new Null<double>(firstFocus.zoomLevel, true), firstFocus, new Null<double>(1.0, true));
		}
		
		public virtual void stepLockedTutorial()
		{
			// Advances only while a later step exists, so a call on the last slot changes nothing.
			if (this.m_currentTutorialStep + 1 < this.m_lockedTutorialObjects.length)
			{
				TutorialCameraFocusComponent currentFocus = (TutorialCameraFocusComponent)this.m_lockedTutorialObjects[this.m_currentTutorialStep];
				ModelEntity entity = currentFocus.entity;
				// Queues a MapTooltipEvent with false on the current step's entity, stamped with
				// the entity's updateStamp. It is appended to that entity's linked event list, and
				// head and tail are both set when the list is empty.
				ModelEntityEvent tooltipEvent = new MapTooltipEvent(currentFocus, false);
				tooltipEvent.stamp = entity.updateStamp;
				tooltipEvent.next = null;
				if (entity.m_eventsTail == null)
				{
					entity.m_eventsHead = entity.m_eventsTail = tooltipEvent;
				}
				else
				{
					entity.m_eventsTail.next = tooltipEvent;
					entity.m_eventsTail = tooltipEvent;
				}
				this.m_currentTutorialStep++;
				TutorialCameraFocusComponent nextFocus = (TutorialCameraFocusComponent)this.m_lockedTutorialObjects[this.m_currentTutorialStep];
				// With three objects, the first advance (0 to 1) focuses the camera with the
				// component. The second (1 to 2) reaches the last index, focuses with no
				// component, leaves locked mode and shows the HUD.
				if (this.m_currentTutorialStep == this.m_lockedTutorialObjects.length - 1)
				{
					Vec2D target = FTUEController.weakVec(nextFocus.getPosition().x, nextFocus.getPosition().z);
					this.m_combatGameMode.cameraManager.animateFocus(target, new Null<double>(nextFocus.zoomLevel, true), null, default(Null<double>));
					this.inLockedTutorial = false;
					this.startTooltipUpdate();
				}
				else
				{
					Vec2D target2 = FTUEController.weakVec(nextFocus.getPosition().x, nextFocus.getPosition().z);
					this.m_combatGameMode.cameraManager.animateFocus(target2, new Null<double>(nextFocus.zoomLevel, true), nextFocus, default(Null<double>));
				}
			}
		}
		
		/// <summary>
		/// Reuses a pooled Vec2D when one is available, marks it weak and records it in s_weaks,
		/// creating the pool and the weak list on first use.
		/// </summary>
		private static Vec2D weakVec(double x, double y)
		{
			if (Vec2D.s_pool == null)
			{
				Vec2D.s_pool = new Array<object>(new object[0]);
			}
			Vec2D vec;
			if (Vec2D.s_pool.length > 0)
			{
				vec = (Vec2D)Vec2D.s_pool.pop().value;
				vec._x = x;
				vec._y = y;
			}
			else
			{
				vec = new Vec2D(x, y);
			}
			vec._weak = true;
			if (Vec2D.s_weaks == null)
			{
				Vec2D.s_weaks = new Array<object>(new object[0]);
			}
			Vec2D.s_weaks.push(vec);
			return vec;
		}
		
		public virtual bool shouldBlockInput()
		{
			// Locked mode blocks all input. Otherwise input is blocked only while a map tooltip of
			// one of the listed types is showing.
			if (this.inLockedTutorial)
			{
				return true;
			}
			if (this.m_mapTooltipShowing)
			{
				TooltipType tooltipType = this.m_tooltipType;
				switch (tooltipType)
				{
				case TooltipType.DroneTip:
				case TooltipType.SpecialTip:
				case TooltipType.InfectorTip:
				case TooltipType.HelpSquad1:
				case TooltipType.HelpSquad2:
				case TooltipType.SquadIndicator:
				case TooltipType.ZombieSkillTip:
				case TooltipType.MapToolTip:
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// While locked, the continue button steps the walkthrough. After that it goes to
		/// onContinue, which subclasses override.
		/// </summary>
		public virtual void continueClicked()
		{
			if (this.inLockedTutorial)
			{
				this.stepLockedTutorial();
			}
			else
			{
				this.onContinue();
			}
		}
		
		public virtual void onContinue()
		{
		}
		
		public virtual void onPinch()
		{
		}
		
		public virtual void onDrag()
		{
		}
		
		public virtual void onRallyPointClicked()
		{
		}
		
		public virtual void onRallyPointPlaced(ModelEntity entity)
		{
		}
		
		public virtual void onUnitPlaced()
		{
		}
		
		public virtual void onSkillUsed()
		{
		}
		
		public virtual void onUnselectSkill()
		{
		}
		
		public virtual void onFingerUp()
		{
		}
		
		/// <summary>
		/// This hook and the ones after it only hide the current tooltips through resetTooltipTime.
		/// </summary>
		public virtual void onHordeSpawned()
		{
			this.resetTooltipTime();
		}
		
		public virtual void onStartDraggingUnit()
		{
			this.resetTooltipTime();
		}
		
		public virtual void onEndDraggingUnit()
		{
			this.resetTooltipTime();
		}
		
		public virtual void onStartDraggingSkill()
		{
			this.resetTooltipTime();
		}
		
		public virtual void onEndDraggingSkill()
		{
			this.resetTooltipTime();
		}
		
		public virtual void onWavesStarted()
		{
			this.resetTooltipTime();
		}
		
		public virtual void updateTooltipTime()
		{
		}
		
		/// <summary>
		/// Stores the flag, then tells each target's VisualEntityController to update its tooltip
		/// widget. Targets without an entity or without a mapped GameObject are skipped.
		/// </summary>
		public virtual void showMapTooltips(bool show)
		{
			this.m_mapTooltipShowing = show;
			if (this.m_tooltipTargets != null)
			{
				ObjectMap<object, object> entityMap = this.m_combatGameMode.worldController.entityMap;
				int index = 0;
				Array<object> tooltipTargets = this.m_tooltipTargets;
				while (index < tooltipTargets.length)
				{
					PhysicsComponent physicsComponent = (PhysicsComponent)tooltipTargets[index];
					index++;
					GameObject gameObject = (physicsComponent.entity == null) ? null : ((GameObject)entityMap.get(physicsComponent.entity).value);
					if (gameObject != null)
					{
						((VisualEntityController)GameObjectMethods.getTypedComponent<object>(gameObject, typeof(VisualEntityController))).updateTooltipWidget(this.m_tooltipType, this.m_mapTooltipShowing);
					}
				}
			}
		}
		
		/// <summary>
		/// Clearing both flags makes shouldUpdateTooltip return true afterwards.
		/// </summary>
		public virtual void resetTooltipTime()
		{
			this.showMapTooltips(false);
			this.m_uiTooltipShowing = false;
			this.m_combatGameMode.hud.setActiveTooltipSelectUnit(false);
			this.m_combatGameMode.hud.setActiveTooltipStartWaves(false);
		}
		
		/// <summary>
		/// Only reactivates the HUD GameObject hidden by setupLockedTutorial.
		/// </summary>
		public virtual void startTooltipUpdate()
		{
			NGUITools.SetActive(this.m_combatGameMode.hud.gameObject, true);
		}
		
		public CombatGameMode m_combatGameMode;
		
		public Signaler<object> signaler;
		
		public bool inLockedTutorial;
		
		public bool m_mapTooltipShowing;
		
		public bool m_uiTooltipShowing;
		
		/// <summary>
		/// Holds PhysicsComponents whose entities carry the map tooltip widgets.
		/// </summary>
		public Array<object> m_tooltipTargets;
		
		public TooltipType m_tooltipType;
		
		public int m_unitsPlaced;
		
		public int m_currentTutorialStep;
		
		/// <summary>
		/// Holds TutorialCameraFocusComponents indexed by step number. It is empty when the map has
		/// no tutorial objects.
		/// </summary>
		public Array<object> m_lockedTutorialObjects;
	}
}


namespace controller._GameMapController
{
	/// <summary>
	/// Wraps one array that the normal constructor creates empty. The EmptyObject constructor
	/// leaves it null.
	/// </summary>
	public class DecorList : HxObject
	{
		public DecorList(EmptyObject empty)
		{
		}
		
		public DecorList()
		{
			__hx_ctor_controller__GameMapController_DecorList(this);
		}
		
		public static void __hx_ctor_controller__GameMapController_DecorList(DecorList self)
		{
			self.list = new Array<object>(new object[0]);
		}
		
		public Array<object> list;
	}
}
