/*
 * Drives a top-down combat camera that looks at a point on the ground plane (y = 0) and sits
 * zoomAmount units back along its fixed forward direction. Gesture callbacks (onDrag, onPinch) and
 * the per-frame update share state: drags and pinches set the tracked gesture and the zoom, and
 * update turns that into pan velocity, scripted focus animations, map-edge clamping, fog,
 * background colour and the audio listener's position. Scripted moves come from setFocus (an
 * instant jump) or animateFocus (an eased move that can append a tooltip event to an entity when
 * it finishes). The class sets fog on in initialize and off in dispose. The __hx_ methods give
 * reflective access to fields and methods by hashed name.
 */
using continuation;
using haxe.lang;
using hugs;
using math;
using model;
using model.component.gamemap;
using model.entity;
using UnityEngine;
using utils;
namespace controller.gamemode{
	/// <summary>
	/// The constructor that takes the camera, listener and map is the one meant for use; update
	/// must run every frame after it, with initialize called first so that linear fog is on.
	/// </summary>
	public class CombatCameraManager : HxObject, Async {
		/// <summary>
		/// The background is blended between this colour and BACKGROUND_COLOR_DARK in update, based
		/// on where the map's far edge falls in the viewport.
		/// </summary>
		public static Color BACKGROUND_COLOR_LIGHT = new Color((float) 0.34509803921568627, (float) 0.2, (float) 0.3333333333333333, (float) 1);
		public static Color BACKGROUND_COLOR_DARK = new Color((float) 0.12156862745098039, (float) 0.09411764705882353, (float) 0.0980392156862745, (float) 1);
		/// <summary>
		/// Fog colour per lighting scene name, filled by the static constructor and read in update
		/// with gameMap.lightingScene as the key.
		/// </summary>
		public static global::haxe.ds.StringMap<global::UnityEngine.Color> FOG_COLORS;
		public global::UnityEngine.Camera camera;
		public global::UnityEngine.GameObject audioListener;
		public global::model.component.gamemap.GameMapComponent gameMap;
		/// <summary>
		/// Distance from the focal point back along m_fwdVector to the camera. Input keeps it
		/// between 100 and 600, and update maps that range to percentZoom from 0 to 1.
		/// </summary>
		public double zoomAmount;
		/// <summary>
		/// While true, drag, pinch and scroll input are ignored and update skips both edge clamps.
		/// </summary>
		public bool inputLocked;
		public bool m_usingTouchscreen;
		/// <summary>
		/// The single drag being followed. Null means no drag is active, and update then lets the
		/// pan velocity decay.
		/// </summary>
		public global::DragGesture m_dragGesture;
		/// <summary>
		/// Screen position of the tracked drag at the last frame, used to work out the ground
		/// distance moved since then.
		/// </summary>
		public global::UnityEngine.Vector2 m_lastDragPos;
		/// <summary>
		/// Set from Camera.main rather than the camera field. All movement is written to this
		/// transform.
		/// </summary>
		public global::UnityEngine.Transform m_cachedTransform;
		/// <summary>
		/// Ground point (y = 0) that the camera looks at. The camera position is always derived
		/// from it, never stored on its own.
		/// </summary>
		public global::UnityEngine.Vector3 m_focalPoint;
		/// <summary>
		/// Destination of an animated focus move. The zero vector means no animation is pending,
		/// and update resets it to zero when a move ends.
		/// </summary>
		public global::UnityEngine.Vector3 m_targetPoint;
		public global::UnityEngine.Vector3 m_fwdVector;
		/// <summary>
		/// Pan velocity in world units per second. Only x and z are used, and update clamps its
		/// length to 800.
		/// </summary>
		public global::UnityEngine.Vector3 m_velocity;
		public bool m_pinching;
		/// <summary>
		/// Seconds elapsed in the current focus animation. The value is fed to ease as its time
		/// argument.
		/// </summary>
		public double m_animTime;
		public global::UnityEngine.Vector3 m_startingPoint;
		/// <summary>
		/// Zoom to reach by the end of an animation. Zero or below means the animation leaves the
		/// zoom alone.
		/// </summary>
		public double m_targetZoom;
		public double m_startingZoom;
		/// <summary>
		/// If set, gets a finished MapTooltipEvent queued on its entity when the animation
		/// completes.
		/// </summary>
		public global::model.component.gamemap.TutorialCameraFocusComponent m_targetComponent;
		/// <summary>
		/// Seconds to wait before an animation starts. A value of -1 means start at once.
		/// </summary>
		public double m_pauseDelay;
		/// <summary>
		/// Seconds counted by update since animateFocus was last called, compared against
		/// m_pauseDelay.
		/// </summary>
		public double m_pauseTime;
		/// <summary>
		/// Builds an instance without running __hx_ctor_controller_gamemode_CombatCameraManager,
		/// leaving every field at its default. __hx_createEmpty uses this.
		/// </summary>
		public CombatCameraManager(global::haxe.lang.EmptyObject empty) {
			unchecked {
				{
				}
			}
		}
		
		/// <summary>
		/// Hands all setup to the static __hx_ctor_controller_gamemode_CombatCameraManager.
		/// </summary>
		public CombatCameraManager(global::UnityEngine.Camera camera, global::UnityEngine.GameObject audioListener, global::model.component.gamemap.GameMapComponent gameMap) {
			unchecked {
				global::controller.gamemode.CombatCameraManager.__hx_ctor_controller_gamemode_CombatCameraManager(this, camera, audioListener, gameMap);
			}
		}
		
		/// <summary>
		/// Fills FOG_COLORS once, before the class is first used. The three-argument Color
		/// constructor sets alpha to 1.
		/// </summary>
		static CombatCameraManager() {
			unchecked {
				global::haxe.ds.StringMap<global::UnityEngine.Color> fogColors = new global::haxe.ds.StringMap<global::UnityEngine.Color>();
				fogColors.@set("Default", new Color((float) 1, (float) 0.611764705882353, (float) 1));
				fogColors.@set("Nightime1", new Color((float) 0, (float) 0.380392156862745, (float) 1));
				fogColors.@set("Nightime2", new Color((float) 0, (float) 0.266666666666667, (float) 0.396078431372549));
				fogColors.@set("Overcast1", new Color((float) 0.7137254901960784, (float) 0.7294117647058823, (float) 0.8392156862745098));
				fogColors.@set("Overcast2", new Color((float) 0.6470588235294118, (float) 0.6078431372549019, (float) 0.8666666666666667));
				fogColors.@set("Sunset1", new Color((float) 0.9019607843137255, (float) 0, (float) 1));
				fogColors.@set("Sunset2", new Color((float) 0.5843137254901961, (float) 0.8745098039215686, (float) 1));
				fogColors.@set("Superdry1", new Color((float) 1, (float) 0.5333333333333333, (float) 0.03137254901960784));
				fogColors.@set("Superdry2", new Color((float) 1, (float) 0.8705882352941177, (float) 0.4549019607843137));
				global::controller.gamemode.CombatCameraManager.FOG_COLORS = fogColors;
			}
		}
		
		/// <summary>
		/// The focal point comes from casting the screen centre onto the ground, so the camera
		/// starts out looking wherever it already points. The zoom starts at 350, the middle of the
		/// 100–600 range.
		/// </summary>
		public static void __hx_ctor_controller_gamemode_CombatCameraManager(global::controller.gamemode.CombatCameraManager self, global::UnityEngine.Camera camera, global::UnityEngine.GameObject audioListener, global::model.component.gamemap.GameMapComponent gameMap) {
			unchecked {
				self.m_animTime = ((double) (0) );
				self.camera = camera;
				self.gameMap = gameMap;
				self.audioListener = audioListener;
				((global::UnityEngine.AudioListener) (hugs.GameObjectMethods.getTypedComponent<object>(self.audioListener, typeof(global::UnityEngine.AudioListener))) ).velocityUpdateMode = global::UnityEngine.AudioVelocityUpdateMode.Dynamic;
				self.m_cachedTransform = global::UnityEngine.Camera.main.transform;
				// Captured once, so every later position is focal point minus this vector times
				// zoomAmount. If the camera rotates afterwards, nothing here picks up the change.
				self.m_fwdVector = self.m_cachedTransform.forward;
				self.m_focalPoint = self.screenPointToGroundPlane(new global::UnityEngine.Vector2(self.camera.pixelWidth / ((float) (2) ), self.camera.pixelHeight / ((float) (2) )));
				self.m_velocity = new global::UnityEngine.Vector3(((float) (0) ), ((float) (0) ), ((float) (0) ));
				self.m_pinching = false;
				self.zoomAmount = ((double) (350) );
				// Decides which zoom input is active: pinch on touch screens, the scroll wheel
				// everywhere else.
				self.m_usingTouchscreen = global::FingerGestures.IsTouchScreenPlatform(global::UnityEngine.Application.platform);
			}
		}
		
		/// <summary>
		/// Makes an uninitialised instance through the EmptyObject constructor.
		/// </summary>
		public static object __hx_createEmpty() {
			unchecked {
				return new global::controller.gamemode.CombatCameraManager(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		/// <summary>
		/// Builds an instance from an array holding the camera, listener and map at indexes 0, 1
		/// and 2.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::controller.gamemode.CombatCameraManager(((global::UnityEngine.Camera) (arr[0]) ), ((global::UnityEngine.GameObject) (arr[1]) ), ((global::model.component.gamemap.GameMapComponent) (arr[2]) ));
			}
		}
		
		/// <summary>
		/// Only turns on linear fog. Colour and start/end distances are set every frame by update.
		/// Always reports success.
		/// </summary>
		public virtual global::model.Result initialize(global::utils.ResourceDomain domain) {
			unchecked {
				global::UnityEngine.RenderSettings.fog = true;
				global::UnityEngine.RenderSettings.fogMode = global::UnityEngine.FogMode.Linear;
				return global::model.Nothing.Success;
			}
		}
		
		/// <summary>
		/// Turns fog off again. Fog stays global render state until this runs.
		/// </summary>
		public virtual void dispose() {
			unchecked {
				global::UnityEngine.RenderSettings.fog = false;
			}
		}
		
		/// <summary>
		/// Follows at most one drag. The tracked drag is dropped when it leaves InProgress. A new
		/// drag is taken up when none is tracked, or when it has just Started, which replaces the
		/// old one. While pinching or locked, the tracked drag is cleared.
		/// </summary>
		public virtual void onDrag(global::Gesture g) {
			unchecked {
				if ((! this.m_pinching) && (! this.inputLocked)) {
					global::DragGesture dg = ((global::DragGesture) (g) );
					// Matching on the same gesture object means only the tracked drag can end
					// tracking; other drags ending are ignored.
					if ((dg == this.m_dragGesture) && (dg.State != global::GestureRecognitionState.InProgress)) {
						this.m_dragGesture = null;
					} else if (((this.m_dragGesture) == (default(object))) || (dg.State == global::GestureRecognitionState.Started)) {
						this.m_dragGesture = dg;
						// Starting from the current position means the first update after adoption
						// sees zero movement, so there is no jump.
						this.m_lastDragPos = this.m_dragGesture.Position;
					}
				} else {
					this.m_dragGesture = null;
				}
			}
		}
		
		/// <summary>
		/// Drops the tracked drag and the pinch flag together. Velocity stays as it is and decays
		/// in update.
		/// </summary>
		public virtual void cancelGestures() {
			unchecked {
				this.m_dragGesture = null;
				this.m_pinching = false;
			}
		}
		
		/// <summary>
		/// Locking also drops any drag or pinch in progress, so no leftover gesture pans once the
		/// lock is lifted.
		/// </summary>
		public virtual void lockInput(bool inputLocked) {
			unchecked {
				this.inputLocked = inputLocked;
				if (inputLocked) {
					this.m_dragGesture = null;
					this.m_pinching = false;
				}
			}
		}
		
		/// <summary>
		/// Jumps the focal point at once; update sets the camera position from it on the next
		/// frame. A null or non-positive zoom keeps the current zoom. Pan velocity is not reset,
		/// and neither is a pending animation.
		/// </summary>
		public virtual void setFocus(global::math.Vec2D focus, global::haxe.lang.Null<double> zoom) {
			unchecked {
				double zoomAmt = ( ( ! (zoom).hasValue ) ? ( ( (double) (-1) ) ) : ( (zoom).@value ) );
				// The 2D focus maps x to world x and y to world z on the ground plane.
				this.m_focalPoint = new global::UnityEngine.Vector3(((float) (focus._x) ), ((float) (0) ), ((float) (focus._y) ));
				if (zoomAmt > ((double) (0) )) {
					this.zoomAmount = zoomAmt;
				}
			}
		}
		
		/// <summary>
		/// Starts an eased move from the current focal point to focus, run by update. With
		/// pauseDelay null (-1), the move starts on the next update, since m_pauseTime is reset to
		/// 0 and -1 &lt; 0. With a delay of 2, it waits until more than 2 seconds of update time
		/// have built up.
		/// </summary>
		public virtual void animateFocus(global::math.Vec2D focus, global::haxe.lang.Null<double> zoom, global::model.component.gamemap.TutorialCameraFocusComponent targetComponent, global::haxe.lang.Null<double> pauseDelay) {
			unchecked {
				double delay = ( ( ! (pauseDelay).hasValue ) ? ( ( (double) (-1) ) ) : ( (pauseDelay).@value ) );
				double zoomAmt = ( ( ! (zoom).hasValue ) ? ( ( (double) (-1) ) ) : ( (zoom).@value ) );
				this.m_targetPoint = new global::UnityEngine.Vector3(((float) (focus._x) ), ((float) (0) ), ((float) (focus._y) ));
				// Saving the start point and zoom lets ease work from fixed endpoints instead of
				// chasing the moving focal point.
				this.m_startingPoint = this.m_focalPoint;
				this.m_animTime = ((double) (0) );
				this.m_targetComponent = targetComponent;
				this.m_pauseDelay = delay;
				this.m_pauseTime = ((double) (0) );
				// Without a positive zoom, m_targetZoom keeps whatever it held before: -1 after an
				// earlier animation ends, or 0 on a fresh instance. Either way update's zoom
				// branch is skipped.
				if (zoomAmt > ((double) (0) )) {
					this.m_targetZoom = zoomAmt;
					this.m_startingZoom = this.zoomAmount;
				}
			}
		}
		
		/// <summary>
		/// Works only on touch screens, and only when input is not locked.
		/// </summary>
		public virtual void onPinch(global::Gesture g) {
			unchecked {
				if ((this.m_usingTouchscreen) && (! this.inputLocked)) {
					global::PinchGesture pg = ((global::PinchGesture) (g) );
					// Scales the pinch change by screen width so the zoom speed does not depend on
					// resolution. A delta of 100 pixels on a 1000-pixel screen is 0.1, which takes
					// 50 off zoomAmount and brings the camera closer.
					double percentDelta = pg.Delta / global::UnityEngine.Screen.width;
					this.zoomAmount += ((double) (500) ) * ((double) (( - percentDelta )) );
					if ((this.zoomAmount) < ((double) (100) )) {
						this.zoomAmount = ((double) (100) );
					}
					if ((this.zoomAmount) > ((double) (600) )) {
						this.zoomAmount = ((double) (600) );
					}
					// Stays true while the pinch is Started or InProgress, and onDrag ignores
					// drags during that time.
					this.m_pinching = ((pg.State) == (global::GestureRecognitionState.Started)) || ((pg.State) == (global::GestureRecognitionState.InProgress));
				}
			}
		}
		
		/// <summary>
		/// Mouse counterpart of onPinch, called at the start of each update. A scroll of 0.1
		/// changes zoomAmount by -50, and the result is clamped to the same 100–600 range.
		/// </summary>
		public virtual void updateScrollWheel() {
			unchecked {
				if ((! this.m_usingTouchscreen) && (! this.inputLocked)) {
					float scroll = global::UnityEngine.Input.GetAxis("Mouse ScrollWheel");
					this.zoomAmount += ((double) (500 * ( - scroll )) );
					if ((this.zoomAmount) < ((double) (100) )) {
						this.zoomAmount = ((double) (100) );
					}
					if ((this.zoomAmount) > ((double) (600) )) {
						this.zoomAmount = ((double) (600) );
					}
				}
			}
		}
		
		/// <summary>
		/// Runs one frame in this order: scroll input, then one of three motion modes (focus
		/// animation, drag panning, or velocity decay), then camera placement, then the hard and
		/// soft edge clamps, then background, fog and the audio listener. The zoom used for
		/// percentZoom is read before animation changes it, so the fog and clamps lag the zoom by
		/// one frame.
		/// </summary>
		public virtual void update(double deltaTime) {
			unchecked {
				this.updateScrollWheel();
				// Maps zoom 100–600 to 0–1. The starting zoom of 350 gives 0.5.
				double percentZoom = ((this.zoomAmount) - ((double) (100) )) / ((double) (500) );
				bool isAnimating = false;
				// Animation takes priority over dragging. It runs only while a target is set and
				// the pause delay has passed.
				if ((! this.m_targetPoint.Equals(((object) (default(global::UnityEngine.Vector3)) ))) && ((this.m_pauseDelay) < (this.m_pauseTime))) {
					this.m_animTime += deltaTime;
					isAnimating = true;
					double durationCalc = 0;
					// Duration is one second per 65 units of distance, with a 0.6-second minimum.
					// A move of 130 units takes 2 seconds, and a move of 20 units gives 0.31,
					// which is raised to 0.6.
					double dist = ((double) (global::UnityEngine.Vector3.Distance(this.m_targetPoint, this.m_startingPoint) / ((float) (65) )) );
					if ((dist) > ((double) (0.6) )) {
						durationCalc = dist;
					} else {
						durationCalc = ((double) (0.6) );
					}
					this.m_focalPoint.x = ((float) (this.ease(this.m_animTime, durationCalc, this.m_startingPoint.x, this.m_targetPoint.x - this.m_startingPoint.x)) );
					this.m_focalPoint.z = ((float) (this.ease(this.m_animTime, durationCalc, this.m_startingPoint.z, this.m_targetPoint.z - this.m_startingPoint.z)) );
					if ((this.m_targetZoom) > ((double) (0) )) {
						this.zoomAmount = this.ease(this.m_animTime, durationCalc, this.m_startingZoom, this.m_targetZoom - this.m_startingZoom);
					}
					// The move ends on the first frame where the elapsed time passes the duration.
					// Clearing the target and zoom stops both the position and zoom animations
					// from that frame on.
					if ((this.m_animTime) > (durationCalc)) {
						this.m_targetPoint = default(global::UnityEngine.Vector3);
						this.m_targetZoom = ((double) (-1) );
						if ((this.m_targetComponent) != (default(global::model.component.gamemap.TutorialCameraFocusComponent))) {
							global::model.entity.ModelEntity entity = this.m_targetComponent.entity;
							// Appends a finished tooltip event to the end of the entity's singly
							// linked event queue. It is stamped with the entity's current update
							// stamp and given a null next link.
							global::model.entity.ModelEntityEvent finishedEvent = new global::model.component.gamemap.MapTooltipEvent(this.m_targetComponent, true);
							finishedEvent.stamp = entity.updateStamp;
							finishedEvent.next = default(global::model.entity.ModelEntityEvent);
							// An empty queue has a null tail, so the new event becomes both head
							// and tail.
							if ((entity.m_eventsTail) == (default(global::model.entity.ModelEntityEvent))) {
								entity.m_eventsHead = ( entity.m_eventsTail = finishedEvent );
							} else {
								entity.m_eventsTail.next = finishedEvent;
								entity.m_eventsTail = finishedEvent;
							}
						}
					}
				} else if ((this.m_dragGesture) != (default(global::DragGesture))) {
					// Both drag positions are cast onto the ground, so the pan follows the ground
					// under the finger whatever the zoom or perspective.
					global::UnityEngine.Vector3 lastGroundPos = this.screenPointToGroundPlane(this.m_lastDragPos);
					global::UnityEngine.Vector3 currGroundPos = this.screenPointToGroundPlane(this.m_dragGesture.Position);
					global::UnityEngine.Vector3 groundDelta = Vector3Methods.sub(currGroundPos, lastGroundPos);
					this.m_lastDragPos = this.m_dragGesture.Position;
					// Negated so the camera moves opposite to the finger, keeping the grabbed
					// ground point under it. A zero deltaTime would make this divide by zero.
					global::UnityEngine.Vector3 velocityInMeters = Vector3Methods.mul(groundDelta, ((float) (( - 1.0 / deltaTime )) ));
					// Blends half the new speed into half the old, which smooths jitter between
					// frames. The y part is forced to 0 so panning stays on the ground plane.
					this.m_velocity.x = ((float) (((this.m_velocity.x * 0.5) + (velocityInMeters.x * 0.5))) );
					this.m_velocity.y = ((float) (0) );
					this.m_velocity.z = ((float) (((this.m_velocity.z * 0.5) + (velocityInMeters.z * 0.5))) );
					this.m_velocity = global::UnityEngine.Vector3.ClampMagnitude(this.m_velocity, ((float) (800) ));
				} else {
					// With no drag and no animation, the velocity keeps 75% of its value each
					// frame, giving the pan its glide.
					this.m_velocity = Vector3Methods.mul(this.m_velocity, ((float) (((double) (0.75) )) ));
				}
				this.m_focalPoint = Vector3Methods.@add(this.m_focalPoint, Vector3Methods.mul(this.m_velocity, ((float) (deltaTime) )));
				// Places the camera zoomAmount units back from the focal point along the forward
				// direction captured at construction.
				this.m_cachedTransform.position = Vector3Methods.@add(this.m_focalPoint, Vector3Methods.mul(this.m_fwdVector, ((float) (( - this.zoomAmount )) )));
				if (((! isAnimating) && (! this.inputLocked))) {
					// Hard clamp: if the view reaches more than 48 + 152 × percentZoom units past
					// the map edge (124 at zoom 350), the camera snaps back. The focal point is
					// then taken again from the screen centre, and velocity is zeroed so it does
					// not push out again.
					global::UnityEngine.Vector3 hardClampedPosition = this.clampCameraPosition(((double) (48) ) + (percentZoom * ((double) (152) )));
					if (! Vector3Methods.eq(hardClampedPosition, this.m_cachedTransform.position)) {
						this.m_cachedTransform.position = hardClampedPosition;
						this.m_focalPoint = this.screenPointToGroundPlane(new global::UnityEngine.Vector2(this.camera.pixelWidth / ((float) (2) ), this.camera.pixelHeight / ((float) (2) )));
						this.m_velocity = global::UnityEngine.Vector3.zero;
					}
				}
				if (( ! isAnimating ) && ! inputLocked) {
					// Soft clamp, with a border of 24 + 136 × percentZoom (92 at zoom 350) inside
					// the hard one. It pulls the camera back gradually instead of snapping.
					double softClamp = ((double) (24) ) + (percentZoom * ((double) (136) ));
					global::UnityEngine.Vector3 softClampPosition = this.clampCameraPosition(softClamp);
					if (! Vector3Methods.eq(this.m_cachedTransform.position, softClampPosition)) {
						global::UnityEngine.Vector3 delta = Vector3Methods.sub(softClampPosition, this.m_cachedTransform.position);
						// The correction grows with the square of the overshoot: its length times
						// twice its length over softClamp. With a border of 92, an overshoot of 46
						// is scaled by 46 / 92 × 2 = 1, which leaves it unchanged.
						delta = Vector3Methods.mul(delta, ((float) (((delta.magnitude) / softClamp * ((double) (2) ))) ));
						this.m_velocity = Vector3Methods.@add(this.m_velocity, delta);
						this.m_focalPoint = Vector3Methods.@add(this.m_focalPoint, Vector3Methods.mul(delta, ((float) (deltaTime) )));
						// Placed again so the pushed focal point shows up this frame.
						this.m_cachedTransform.position = Vector3Methods.@add(this.m_focalPoint, Vector3Methods.mul(this.m_fwdVector, ((float) (( - this.zoomAmount )) )));
					}
				}
				// Viewport height of the map's far edge, taken as the point (0, 0, heightMeters).
				global::UnityEngine.Vector3 centerPoint = this.camera.WorldToViewportPoint(new global::UnityEngine.Vector3(((float) (0) ), ((float) (0) ), ((float) (this.gameMap.heightMeters) )));
				double bgPercent = ((double) (0) );
				// Viewport y of 1 is the top of the screen. When the edge is at the top or below,
				// the value is 0 and the colour is fully light. At 1.5 it is fully dark, and
				// between them the blend is linear.
				double rawPercent = ((double) (2 * ( centerPoint.y - ((float) (1) )) ));
				if ((rawPercent) < ((double) (0) )) {
					bgPercent = ((double) (0) );
				} else if ((rawPercent) > ((double) (1) )) {
					bgPercent = ((double) (1) );
				} else {
					bgPercent = rawPercent;
				}
				this.camera.backgroundColor = global::UnityEngine.Color.Lerp(global::controller.gamemode.CombatCameraManager.BACKGROUND_COLOR_LIGHT, global::controller.gamemode.CombatCameraManager.BACKGROUND_COLOR_DARK, ((float) (bgPercent) ));
				// The lighting scene must be a key of FOG_COLORS, since the stored value is read
				// directly.
				global::UnityEngine.RenderSettings.fogColor = global::controller.gamemode.CombatCameraManager.FOG_COLORS.@get(this.gameMap.lightingScene).@value;
				// Fog distances grow linearly with zoom: start 150–525 and end 250–1000 as
				// percentZoom goes from 0 to 1. At 0.5 that is 337.5 and 625.
				global::UnityEngine.RenderSettings.fogStartDistance = ((float) (((double) (150) ) + (percentZoom * ((double) (375) ))) );
				global::UnityEngine.RenderSettings.fogEndDistance = ((float) (((double) (250) ) + (percentZoom * ((double) (750) ))) );
				// The listener sits over the focal point at a height of 5 to 50, scaled by zoom
				// (27.5 at 0.5), so sound tracks what is on screen.
				double destAltitude = ((double) (5) ) + (percentZoom * ((double) (45) ));
				this.audioListener.transform.position = new global::UnityEngine.Vector3(this.m_focalPoint.x, ((float) (destAltitude) ), this.m_focalPoint.z);
				// Counted every frame, including during an animation, so it only matters before a
				// delayed animation starts.
				this.m_pauseTime += deltaTime;
			}
		}
		
		/// <summary>
		/// Quadratic ease-in-out from start to start + distance over duration. With duration 2,
		/// start 0 and distance 10: time 0.5 gives 1.25, time 1.5 gives 8.75, and time 2 gives 10.
		/// </summary>
		public virtual double ease(double time, double duration, double start, double distance) {
			unchecked {
				// Rescales time so the first half of the duration covers 0 to 1. That half
				// accelerates along distance/2 × t².
				if ((( time = time / ( duration / ((double) (2) )) )) < ((double) (1) )) {
					return ( distance / ((double) (2) )) * time * time + start;
				}
				// Second half: with t shifted to 0–1, -distance/2 × (t(t − 2) − 1) slows from the
				// midpoint to the end.
				double negHalfDistance = ((double) (- distance / ((double) (2) )) );
				double shiftedTime = time - ((double) (1) );
				time = shiftedTime;
				return negHalfDistance * ( time * ( time - ((double) (2) ) ) - ((double) (1) ) ) + start;
			}
		}
		
		/// <summary>
		/// Returns the camera position moved just enough for the ground under the screen corners to
		/// stay within border units outside the map, which spans 0 to widthMeters in x and 0 to
		/// heightMeters in z. It returns the current position when nothing sticks out, and update
		/// compares the two to decide whether to act.
		/// </summary>
		public virtual global::UnityEngine.Vector3 clampCameraPosition(double border) {
			unchecked {
				// Screen y of 0 is the bottom edge and pixelHeight the top, so these corner names
				// do not match where the corners are on screen. The checks below use each corner's
				// ground position as computed.
				global::UnityEngine.Vector3 cameraBottomLeftScreenPosition = this.screenPointToGroundPlane(new global::UnityEngine.Vector2(((float) (0) ), this.camera.pixelHeight));
				global::UnityEngine.Vector3 cameraBottomRightScreenPosition = this.screenPointToGroundPlane(new global::UnityEngine.Vector2(this.camera.pixelWidth, this.camera.pixelHeight));
				global::UnityEngine.Vector3 cameraTopLeftScreenPosition = this.screenPointToGroundPlane(new global::UnityEngine.Vector2(((float) (0) ), ((float) (0) )));
				global::UnityEngine.Vector3 cameraTopRightScreenPosition = this.screenPointToGroundPlane(new global::UnityEngine.Vector2(this.camera.pixelWidth, ((float) (0) )));
				global::UnityEngine.Vector3 desiredCameraPosition = this.m_cachedTransform.position;
				if ((cameraBottomLeftScreenPosition.x) < ( - border )) {
					double over = ((( - border )) - ((double) (cameraBottomLeftScreenPosition.x)) );
					desiredCameraPosition.x += ((float) (over) );
					// Corners are shifted by the same x correction, so the z checks below see the
					// view as it is after the x fix.
					cameraBottomRightScreenPosition.x += ((float) (over) );
					cameraTopLeftScreenPosition.x += ((float) (over) );
				} else if ((cameraBottomRightScreenPosition.x) > ((this.gameMap.widthMeters) + border)) {
					double over = ((( ((this.gameMap.widthMeters) + border) )) - ((double) (cameraBottomRightScreenPosition.x)) );
					desiredCameraPosition.x += ((float) (over) );
					cameraBottomRightScreenPosition.x += ((float) (over) );
					cameraTopLeftScreenPosition.x += ((float) (over) );
				}
				// Only one side per axis is corrected, with the low edge checked first.
				if ((cameraTopLeftScreenPosition.z) < ( - border )) {
					double over = ((( - border )) - ((double) (cameraTopLeftScreenPosition.z)) );
					desiredCameraPosition.z += ((float) (over) );
				} else if ((cameraBottomRightScreenPosition.z) > ((this.gameMap.heightMeters) + border)) {
					double over = ((( ((this.gameMap.heightMeters) + border) )) - ((double) (cameraBottomRightScreenPosition.z)) );
					desiredCameraPosition.z += ((float) (over) );
				}
				return desiredCameraPosition;
			}
		}
		
		/// <summary>
		/// Intersects the camera ray through a screen pixel with the ground plane y = 0. For a ray
		/// starting at height 100 going down at -0.5 per unit, the distance is 200. A ray parallel
		/// to the ground gives an infinite or NaN distance.
		/// </summary>
		public virtual global::UnityEngine.Vector3 screenPointToGroundPlane(global::UnityEngine.Vector2 pos) {
			unchecked {
				global::UnityEngine.Ray ray = this.camera.ScreenPointToRay(new global::UnityEngine.Vector3(pos.x, pos.y, ((float) (0) )));
				double dist = ( - ray.origin.y / ray.direction.y );
				global::UnityEngine.Vector3 worldPos = new global::UnityEngine.Vector3(((float) (((double) (ray.origin.x) + (ray.direction.x * dist))) ), ((float) (((double) (ray.origin.y) + (ray.direction.y * dist))) ), ((float) (((double) (ray.origin.z) + (ray.direction.z * dist))) ));
				return worldPos;
			}
		}
		
		/// <summary>
		/// Reflective setter for the double fields, matched by name hash. Unknown hashes go to the
		/// base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 196716689:
					{
						this.m_pauseTime = value;
						return value;
					}
					
					
					case 2108354175:
					{
						this.m_pauseDelay = value;
						return value;
					}
					
					
					case 2117911365:
					{
						this.m_startingZoom = value;
						return value;
					}
					
					
					case 2083829974:
					{
						this.m_targetZoom = value;
						return value;
					}
					
					
					case 664624144:
					{
						this.m_animTime = value;
						return value;
					}
					
					
					case 625228107:
					{
						this.zoomAmount = value;
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective setter for every field, matched by name hash. Numbers and booleans are
		/// converted through the haxe.lang runtime, and other values are cast directly.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 196716689:
					{
						this.m_pauseTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 2108354175:
					{
						this.m_pauseDelay = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 549656602:
					{
						this.m_targetComponent = ((global::model.component.gamemap.TutorialCameraFocusComponent) (value) );
						return value;
					}
					
					
					case 2117911365:
					{
						this.m_startingZoom = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 2083829974:
					{
						this.m_targetZoom = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 887603166:
					{
						this.m_startingPoint = ((global::UnityEngine.Vector3) (value) );
						return value;
					}
					
					
					case 664624144:
					{
						this.m_animTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 2091253818:
					{
						this.m_pinching = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 1179190127:
					{
						this.m_velocity = ((global::UnityEngine.Vector3) (value) );
						return value;
					}
					
					
					case 1733136772:
					{
						this.m_fwdVector = ((global::UnityEngine.Vector3) (value) );
						return value;
					}
					
					
					case 1877387565:
					{
						this.m_targetPoint = ((global::UnityEngine.Vector3) (value) );
						return value;
					}
					
					
					case 1305477501:
					{
						this.m_focalPoint = ((global::UnityEngine.Vector3) (value) );
						return value;
					}
					
					
					case 421350936:
					{
						this.m_cachedTransform = ((global::UnityEngine.Transform) (value) );
						return value;
					}
					
					
					case 1055697976:
					{
						this.m_lastDragPos = ((global::UnityEngine.Vector2) (value) );
						return value;
					}
					
					
					case 1885936355:
					{
						this.m_dragGesture = ((global::DragGesture) (value) );
						return value;
					}
					
					
					case 85405913:
					{
						this.m_usingTouchscreen = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 1325064372:
					{
						this.inputLocked = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return value;
					}
					
					
					case 625228107:
					{
						this.zoomAmount = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 158028234:
					{
						this.gameMap = ((global::model.component.gamemap.GameMapComponent) (value) );
						return value;
					}
					
					
					case 946469738:
					{
						this.audioListener = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 931940005:
					{
						this.camera = ((global::UnityEngine.Camera) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective getter. Method hashes return a Closure bound to this instance, and field
		/// hashes return the field's value. Unknown hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 210408630:
					{
						return new global::haxe.lang.Closure(this, "screenPointToGroundPlane", 210408630);
					}
					
					
					case 1024358601:
					{
						return new global::haxe.lang.Closure(this, "clampCameraPosition", 1024358601);
					}
					
					
					case 1124895726:
					{
						return new global::haxe.lang.Closure(this, "ease", 1124895726);
					}
					
					
					case 117802505:
					{
						return new global::haxe.lang.Closure(this, "update", 117802505);
					}
					
					
					case 2013342149:
					{
						return new global::haxe.lang.Closure(this, "updateScrollWheel", 2013342149);
					}
					
					
					case 1490668699:
					{
						return new global::haxe.lang.Closure(this, "onPinch", 1490668699);
					}
					
					
					case 1980288375:
					{
						return new global::haxe.lang.Closure(this, "animateFocus", 1980288375);
					}
					
					
					case 314427606:
					{
						return new global::haxe.lang.Closure(this, "setFocus", 314427606);
					}
					
					
					case 2030011423:
					{
						return new global::haxe.lang.Closure(this, "lockInput", 2030011423);
					}
					
					
					case 10293604:
					{
						return new global::haxe.lang.Closure(this, "cancelGestures", 10293604);
					}
					
					
					case 1694119091:
					{
						return new global::haxe.lang.Closure(this, "onDrag", 1694119091);
					}
					
					
					case 994869407:
					{
						return new global::haxe.lang.Closure(this, "dispose", 994869407);
					}
					
					
					case 1824207184:
					{
						return new global::haxe.lang.Closure(this, "initialize", 1824207184);
					}
					
					
					case 196716689:
					{
						return this.m_pauseTime;
					}
					
					
					case 2108354175:
					{
						return this.m_pauseDelay;
					}
					
					
					case 549656602:
					{
						return this.m_targetComponent;
					}
					
					
					case 2117911365:
					{
						return this.m_startingZoom;
					}
					
					
					case 2083829974:
					{
						return this.m_targetZoom;
					}
					
					
					case 887603166:
					{
						return this.m_startingPoint;
					}
					
					
					case 664624144:
					{
						return this.m_animTime;
					}
					
					
					case 2091253818:
					{
						return this.m_pinching;
					}
					
					
					case 1179190127:
					{
						return this.m_velocity;
					}
					
					
					case 1733136772:
					{
						return this.m_fwdVector;
					}
					
					
					case 1877387565:
					{
						return this.m_targetPoint;
					}
					
					
					case 1305477501:
					{
						return this.m_focalPoint;
					}
					
					
					case 421350936:
					{
						return this.m_cachedTransform;
					}
					
					
					case 1055697976:
					{
						return this.m_lastDragPos;
					}
					
					
					case 1885936355:
					{
						return this.m_dragGesture;
					}
					
					
					case 85405913:
					{
						return this.m_usingTouchscreen;
					}
					
					
					case 1325064372:
					{
						return this.inputLocked;
					}
					
					
					case 625228107:
					{
						return this.zoomAmount;
					}
					
					
					case 158028234:
					{
						return this.gameMap;
					}
					
					
					case 946469738:
					{
						return this.audioListener;
					}
					
					
					case 931940005:
					{
						return this.camera;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective getter for the double fields only, avoiding boxing. Other hashes go to the
		/// base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 196716689:
					{
						return this.m_pauseTime;
					}
					
					
					case 2108354175:
					{
						return this.m_pauseDelay;
					}
					
					
					case 2117911365:
					{
						return this.m_startingZoom;
					}
					
					
					case 2083829974:
					{
						return this.m_targetZoom;
					}
					
					
					case 664624144:
					{
						return this.m_animTime;
					}
					
					
					case 625228107:
					{
						return this.zoomAmount;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by name hash, converting each argument from the dynamic array. Nullable
		/// zoom and delay arguments are wrapped as Null&lt;double&gt;.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 210408630:
					{
						return this.screenPointToGroundPlane(((global::UnityEngine.Vector2) (dynargs[0]) ));
					}
					
					
					case 1024358601:
					{
						return this.clampCameraPosition(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					}
					
					
					case 1124895726:
					{
						return this.ease(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[2])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[3])) ));
					}
					
					
					case 117802505:
					{
						this.update(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
						break;
					}
					
					
					case 2013342149:
					{
						this.updateScrollWheel();
						break;
					}
					
					
					case 1490668699:
					{
						this.onPinch(((global::Gesture) (dynargs[0]) ));
						break;
					}
					
					
					case 1980288375:
					{
						this.animateFocus(((global::math.Vec2D) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[1]), ((global::model.component.gamemap.TutorialCameraFocusComponent) (dynargs[2]) ), global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[3]));
						break;
					}
					
					
					case 314427606:
					{
						this.setFocus(((global::math.Vec2D) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<double>(dynargs[1]));
						break;
					}
					
					
					case 2030011423:
					{
						this.lockInput(global::haxe.lang.Runtime.toBool(dynargs[0]));
						break;
					}
					
					
					case 10293604:
					{
						this.cancelGestures();
						break;
					}
					
					
					case 1694119091:
					{
						this.onDrag(((global::Gesture) (dynargs[0]) ));
						break;
					}
					
					
					case 994869407:
					{
						this.dispose();
						break;
					}
					
					
					case 1824207184:
					{
						return this.initialize(((global::utils.ResourceDomain) (dynargs[0]) ));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				// Methods with no return value break out of the switch and return null.
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names to baseArr and then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("m_pauseTime");
				baseArr.push("m_pauseDelay");
				baseArr.push("m_targetComponent");
				baseArr.push("m_startingZoom");
				baseArr.push("m_targetZoom");
				baseArr.push("m_startingPoint");
				baseArr.push("m_animTime");
				baseArr.push("m_pinching");
				baseArr.push("m_velocity");
				baseArr.push("m_fwdVector");
				baseArr.push("m_targetPoint");
				baseArr.push("m_focalPoint");
				baseArr.push("m_cachedTransform");
				baseArr.push("m_lastDragPos");
				baseArr.push("m_dragGesture");
				baseArr.push("m_usingTouchscreen");
				baseArr.push("inputLocked");
				baseArr.push("zoomPercent");
				baseArr.push("zoomAmount");
				baseArr.push("dragging");
				baseArr.push("gameMap");
				baseArr.push("audioListener");
				baseArr.push("camera");
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}
