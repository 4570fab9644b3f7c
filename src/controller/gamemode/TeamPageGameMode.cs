/*
 * Drives a team screen in which seven teammate widget anchors sit on an arc around a rotating
 * origin that the player spins by dragging, and a small per-frame checker raises a
 * local-notification prompt once an onboarding step is passed. Preload first reads the player's
 * faction, then runs three loads in parallel. Enter builds the origin and anchors under the
 * scene's "World" object, registers input and refreshes the team UI. Each frame, onUpdate turns
 * drag deltas or coasting velocity into m_rotation, applies it to the origin, and eases toward a
 * slot when not dragging. Most results use a two-case Result: index 0 carries an error string,
 * index 1 a success value.
 */
using continuation;
using haxe.lang;
using haxe.root;
using hugs;
using model;
using model.component.mission;
using model.component.player;
using model.entity;
using model.system;
using ngui;
using ngui.team;
using utils;
using UnityEngine;

namespace controller.gamemode
{
	public sealed partial class TeamPageGameMode : MetaTabGameMode<object>
	{
		/// <summary>
		/// Value is set in the static constructor; createWidgetAnchor places anchors with the
		/// literal 0.55 rather than reading this field.
		/// </summary>
		public static double LAYOUT_RADIUS;

		public static double LAYOUT_SPREAD_DEGREES;

		/// <summary>
		/// onUpdate clamps velocity with a literal 720 rather than reading this field.
		/// </summary>
		public static double MAX_ANGULAR_VELOCITY;

		public static double CAMERA_DISTANCE;

		public static double BG_DISTANCE;

		/// <summary>
		/// onUpdate coasts with a literal 0.85 per frame rather than reading this field.
		/// </summary>
		public static double VELOCITY_DAMPER;

		/// <summary>
		/// When false, onDrag drops any tracked drag and onUpdate only coasts and snaps.
		/// </summary>
		public bool allowMovement;

		/// <summary>
		/// Parent of every widget anchor; its Y rotation is what spins the whole arc. Created in
		/// onModeEnter and destroyed in onModeLeave.
		/// </summary>
		public GameObject m_origin;

		/// <summary>
		/// The drag currently steering the rotation; null when no drag is tracked.
		/// </summary>
		public DragGesture m_dragGesture;

		/// <summary>
		/// Degrees per second, positive or negative, kept between -720 and 720 while dragging.
		/// </summary>
		public double m_angularVelocity;

		/// <summary>
		/// Y-axis angle of m_origin in degrees; nominal slot range is -60 to 60 with the default
		/// spread.
		/// </summary>
		public double m_rotation;

		/// <summary>
		/// Slot index to settle on, or -1 when none is chosen, in which case onUpdate picks the
		/// nearest slot.
		/// </summary>
		public int m_selectedTeammate;

		/// <summary>
		/// Receives the same preload, enter, leave, suspend and resume calls as this mode.
		/// </summary>
		public GameModeGestureManager m_gestureManager;

		/// <summary>
		/// Leaves every field at its default; only the data constructor runs the initializer below.
		/// </summary>
		public TeamPageGameMode(EmptyObject empty) : base(( EmptyObject.EMPTY ))
		{
		}

		public TeamPageGameMode(MetaTabData data) : base(( EmptyObject.EMPTY ))
		{
			__hx_ctor_controller_gamemode_TeamPageGameMode(this, data);
		}

		static TeamPageGameMode()
		{
			( TeamPageGameMode.LAYOUT_RADIUS ) = 0.55;
			( TeamPageGameMode.LAYOUT_SPREAD_DEGREES ) = 120D;
			( TeamPageGameMode.MAX_ANGULAR_VELOCITY ) = 720D;
			( TeamPageGameMode.CAMERA_DISTANCE ) = 1.1;
			( TeamPageGameMode.BG_DISTANCE ) = 4.5;
			( TeamPageGameMode.VELOCITY_DAMPER ) = 0.85;
		}

		/// <summary>
		/// Sets the motion state before the base initializer runs, so no selection (-1) and zero
		/// rotation are in place when TeamTab is constructed with this instance.
		/// </summary>
		public static void __hx_ctor_controller_gamemode_TeamPageGameMode(TeamPageGameMode instance, MetaTabData data)
		{
			( instance ).m_selectedTeammate = -(1);
			( instance ).m_rotation = 0D;
			( instance ).m_angularVelocity = 0D;
			( instance ).m_dragGesture = null;
			( instance ).allowMovement = true;
			// Builds the tab UI with this mode and the incoming data; tabUI is later cast back to
			// TeamTab everywhere.
			MetaTabGameMode<object>.__hx_ctor_controller_gamemode_MetaTabGameMode<object>(instance, 1, new TeamTab(instance, data), "scenes/team");
			( instance ).m_gestureManager = new GameModeGestureManager("res:Prefab/WorldInput");
		}

		/// <summary>
		/// Creates an instance with no state set, used by reflective construction.
		/// </summary>
		public static object __hx_createEmpty()
		{
			return new TeamPageGameMode(EmptyObject.EMPTY);
		}

		/// <summary>
		/// Expects the MetaTabData at position 0 of the argument array.
		/// </summary>
		public static object __hx_create(Array arr)
		{
			return new TeamPageGameMode((MetaTabData)arr[0]);
		}

		/// <summary>
		/// Runs the base preload and relays only its success or error into the supplied callback.
		/// </summary>
		public void loadBaseClass(IProgressObject progress, Function __return)
		{
			base.onModePreload(progress, new TeamPageGameMode_loadBaseClass_56__Fun(__return));
		}

		/// <summary>
		/// Fails the whole preload if the faction cannot be read; otherwise m_faction is stored
		/// before any loader starts.
		/// </summary>
		public override void onModePreload(IProgressObject progress, Function __return)
		{
			PlayerSystem playerSystem = default(PlayerSystem);
			// Lazily creates the shared PlayerSystem on first use.
			if (( null == PlayerSystem.m_instance ))
			{
				PlayerSystem.m_instance = new PlayerSystem();
			}

			playerSystem = PlayerSystem.m_instance;
			Result _g = playerSystem.getFaction();
			switch (_g.index)
			{
				case (int)0:
				{
					string reason = Runtime.toString(_g.@params[(int)0]);
					__return.__hx_invoke1_o(0D, Result.Error(reason));
					break;
				}

				case (int)1:
				{
					// The success payload is an integer that is cast to the Faction enum.
					Faction value = (Faction)((int)_g.@params[(int)0]);
					this.m_faction = value;
					// The three loaders run through forkLoad; the wrapped callback passes on just
					// success or the error reason.
					Function f1 = new Closure(this, "loadBaseClass", 1520628577);
					Function f2 = new Closure(this, "loadBackground", 1020173748);
					Function f3 = null;
					Function f4 = new Closure(( this ).m_gestureManager, "onModePreload", 464534471);
					ResourceDomain a1 = ( this ).resourceDomain;
					// Wraps the gesture manager's three-argument preload as a (progress, callback)
					// loader, with resourceDomain read now and supplied as its first argument.
					f3 = new TeamPageGameMode_onModePreload_63__Fun_0(f4, a1);
					// The three loaders, in order, are the base preload, loadBackground, and the
					// gesture manager preload.
					ForkingProgressObject.forkLoad<object>(progress, new Array<object>(new object[]{f1, f2, f3}), new TeamPageGameMode_onModePreload_63__Fun(__return));
					break;
				}
			}

		}

		/// <summary>
		/// Each step returns early on the first error, so later steps run only after base and
		/// gesture manager entry succeed.
		/// </summary>
		public override Result onModeEnter()
		{
			Result _g = base.onModeEnter();
			switch (_g.index)
			{
				case (int)0:
				{
					string reason = Runtime.toString(_g.@params[(int)0]);
					return Result.Error(reason);
				}

				case (int)1:
				{
					Nothing n1 = (Nothing)_g.@params[(int)0];
					Nothing _g2 = n1;
					break;
				}
			}

			// Gesture manager entry must succeed before the scene objects below are built.
			Result _g1 = m_gestureManager.onModeEnter();
			switch (_g1.index)
			{
				case (int)0:
				{
					string reason1 = Runtime.toString(_g1.@params[(int)0]);
					return Result.Error(reason1);
				}

				case (int)1:
				{
					Nothing n11 = (Nothing)_g1.@params[(int)0];
					Nothing _g21 = n11;
					break;
				}
			}

			// The origin is placed at the scene's "World" object, so the arc is centred there.
			GameObject world = UnityUtils.findGameObject(m_tabScene, "World");
			// A fresh origin is created on every entry, paired with the Destroy in onModeLeave.
			m_origin = new GameObject();
			( m_origin ).name = "Widget Origin";
			( m_origin.transform ).position = world.transform.position;
			int n2 = (int)0;
			// Creates anchors 0 to 6 and hands each to TeamTab in index order.
			while (( n2 < (int)7 ))
			{
				int i = n2++;
				GameObject widgetAnchor = this.createWidgetAnchor(i);
				( (( TeamTab )( tabUI ) )).addTeamSlot(widgetAnchor);
			}

			( (( TeamTab )( tabUI ) )).registerForEvents();
			// Input is registered only after the anchors and TeamTab events exist.
			this.registerInput();
			// The final refresh decides whether entry succeeds.
			Result refreshResult = ( (( TeamTab )( tabUI ) )).refreshAll();
			switch (refreshResult.index)
			{
				case (int)0:
				{
					string reason2 = Runtime.toString(refreshResult.@params[(int)0]);
					return Result.Error(reason2);
				}

				case (int)1:
				{
					Nothing n12 = (Nothing)refreshResult.@params[(int)0];
					Nothing _g22 = n12;
					break;
				}
			}

			return Nothing.Success;
		}

		/// <summary>
		/// Destroying m_origin also removes the anchors parented under it.
		/// </summary>
		public override void onModeLeave()
		{
			base.onModeLeave();
			( this ).m_gestureManager.onModeLeave();
			UnityEngine.Object.Destroy((UnityEngine.Object) this.m_origin );
		}

		/// <summary>
		/// Suspend and resume forward to the base mode and then the gesture manager, and touch no
		/// rotation state.
		/// </summary>
		public override void onModeSuspend()
		{
			base.onModeSuspend();
			( this ).m_gestureManager.onModeSuspend();
		}

		public override void onModeResume()
		{
			base.onModeResume();
			( this ).m_gestureManager.onModeResume();
		}

		/// <summary>
		/// Maps an instance ID to its position in getCurrentTeam and selects that slot, returning
		/// an error naming the ID if it is absent or the team cannot be read.
		/// </summary>
		public Result selectTeammateByInstanceID(string iid)
		{
			Array<object> team = default(Array<object>);
			Result _g = this.getCurrentTeam();
			switch (_g.index)
			{
				case (int)0:
				{
					string reason = Runtime.toString(_g.@params[(int)0]);
					return Result.Error(reason);
				}

				case (int)1:
				{
					Array<object> _g1 = (Array<object>)Array<object>.__hx_cast<object>((Array)_g.@params[(int)0]);
					team = ( _g1 );
					break;
				}
			}

			// Linear search that keeps the first matching index; an empty team leaves result at
			// -1.
			int index = (int)0;
			int length = team.length;
			int result = -(1);
			int n = (int)0;
			while (( n < length ))
			{
				int i = n++;
				if (string.Equals(((ModelEntity)( team[i] )).instanceID, iid))
				{
					result = i;
					break;
				}
			}

			index = result;
			if (( ( index ) < (int)0 ))
			{
				return Result.Error(( ( ("Entity ") + iid ) + " is not on the team" ));
			}

			this.selectTeammate(index);
			return Nothing.Success;
		}

		public void selectTeammate(int index)
		{
			m_selectedTeammate = index;
		}

		public int getSelectedIndex()
		{
			return m_selectedTeammate;
		}

		/// <summary>
		/// Casts a ray from the tap's start position through the UI camera and selects the widget
		/// found above the hit collider.
		/// </summary>
		public void onTap(Gesture g)
		{
			RaycastHit hit = default(RaycastHit);
			Ray r = UICamera.mainCamera.ScreenPointToRay(new Vector3(g.StartPosition.x, g.StartPosition.y, 0F));
			bool didHit = Physics.Raycast(r, out hit);
			if (didHit)
			{
				// The walk starts at the collider's parent and continues to the root, so if
				// several ancestors carry a TeammateWidgetBehaviour the highest one sets the
				// selection.
				Transform t = ((Component) hit.collider ).transform.parent;
				while (( t != null ))
				{
					TeammateWidgetBehaviour thisWidget = (TeammateWidgetBehaviour)GameObjectMethods.getTypedComponent<object>(((Component) t ).gameObject, typeof(TeammateWidgetBehaviour));
					if (( thisWidget != null ))
					{
						m_selectedTeammate = thisWidget.teammateIndex;
					}

					t = ((Component) t ).transform.parent;
				}
			}
		}

		/// <summary>
		/// Keeps m_dragGesture pointing at the live drag: set on Started, cleared once the tracked
		/// drag leaves InProgress or movement is disabled.
		/// </summary>
		public void onDrag(Gesture g)
		{
			if (( !( this.allowMovement ) ))
			{
				m_dragGesture = null;
				return;
			}

			DragGesture dragGesture = null;
			dragGesture = (DragGesture)( g );
			// A different gesture in a non-started state falls through without changing anything.
			if (( ( dragGesture == m_dragGesture ) && ( dragGesture.State != GestureRecognitionState.InProgress ) ))
			{
				m_dragGesture = null;
				return;
			}

			// Starting a drag cancels coasting and any chosen slot, so release lets onUpdate snap
			// to the nearest slot.
			if (( dragGesture.State == GestureRecognitionState.Started ))
			{
				m_dragGesture = dragGesture;
				m_angularVelocity = 0D;
				m_selectedTeammate = -(1);
			}
		}

		/// <summary>
		/// Returns degrees of rotation per screen pixel of horizontal drag, derived from how wide
		/// two world units around the origin appear on screen.
		/// </summary>
		public double computeDragSpeed()
		{
			Camera cam = ( Camera.main );
			// Projects points one unit left and right of the origin through Camera.main, not the
			// UI camera used by onTap.
			Vector3 vectorCamLeftVp = cam.WorldToScreenPoint(Vector3Methods.@add(m_origin.transform.position, Vector3.left));
			Vector3 vectorCamRightVp = cam.WorldToScreenPoint(Vector3Methods.@add(m_origin.transform.position, Vector3.right));
			double angularDeltaDegrees = 0D;
			double viewPixelWidth = 0D;
			Vector3 viewDiff = Vector3Methods.sub(vectorCamRightVp, vectorCamLeftVp);
			viewPixelWidth = System.Math.Abs((double)viewDiff.x);
			// Example: if the two points are 400 px apart, 180/400 = 0.45, halved to 0.225 degrees
			// per pixel.
			angularDeltaDegrees = ( 180D / viewPixelWidth );
			return angularDeltaDegrees * 0.5;
		}

		/// <summary>
		/// Resolves the player's team IDs into ModelEntity objects in team order; any single lookup
		/// failure aborts with that error, and an empty ID list yields an empty success array.
		/// </summary>
		public Result getCurrentTeam()
		{
			Array<object> teamIIDs = default(Array<object>);
			if (( null == PlayerSystem.m_instance ))
			{
				PlayerSystem.m_instance = new PlayerSystem();
			}

			PlayerSystem playerSystem = PlayerSystem.m_instance;
			// Passes a default Null<bool> as getTeam's optional flag.
			Result teamIIDsResult = ( playerSystem ).getTeam(default(Null<bool>));
			switch (teamIIDsResult.index)
			{
				case (int)0:
				{
					string reason = Runtime.toString(teamIIDsResult.@params[(int)0]);
					return Result.Error(reason);
				}

				case (int)1:
				{
					Array<object> _g = (Array<object>)Array<object>.__hx_cast<object>((Array)teamIIDsResult.@params[(int)0]);
					teamIIDs = ( _g );
					break;
				}
			}

			Array<object> result = new Array<object>(new object[]{});
			int current = (int)0;
			while (( current < teamIIDs.length ))
			{
				string entity = Runtime.toString(teamIIDs[(current)++]);
				ModelEntity _g2 = default(ModelEntity);
				InventorySystem _g1 = default(InventorySystem);
				if (( null == InventorySystem.m_instance ))
				{
					InventorySystem.m_instance = new InventorySystem();
				}

				_g1 = InventorySystem.m_instance;
				// Each ID is looked up through the shared InventorySystem, created on first use.
				Result modelEntityResult = ( _g1 ).getItemByInstanceID(entity, null);
				switch (modelEntityResult.index)
				{
					case (int)0:
					{
						string reason1 = Runtime.toString(modelEntityResult.@params[(int)0]);
						return Result.Error(reason1);
					}

					case (int)1:
					{
						ModelEntity _g21 = (ModelEntity)((ModelEntity)modelEntityResult.@params[(int)0]);
						_g2 = ( _g21 );
						break;
					}
				}

				result.push(_g2);
			}

			return Result.Success(result);
		}

		/// <summary>
		/// Refreshes the team UI and reports the result through ErrorGameMode.onResult.
		/// </summary>
		public void onUpgradeClosed()
		{
			ErrorGameMode.onResult(( (( TeamTab )( tabUI ) )).refreshAll());
		}

		/// <summary>
		/// Hides three TeamTab groups, then shows a TeamManagement modal; the callback class below
		/// restores them on close.
		/// </summary>
		public Result openTeamManagement()
		{
			TeamPageGameMode _gthis = this;
			( (( TeamTab )( tabUI ) )).showTeamPowerGroup(false);
			( (( TeamTab )( tabUI ) )).showAllUnitButton(false);
			( (( TeamTab )( tabUI ) )).showChangeTeamButton(false);
			// The first argument is the close handler that removes the modal, re-shows the hidden
			// groups and refreshes.
			TeamManagement teamManagement = new TeamManagement(new TeamPageGameMode_openTeamManagement_194__Fun(_gthis), null, (ModelEntity)null, (MissionComponent)null, TeamHeaderDisplayType.None);
			// Passed to showModal as its callback.
			Function cb = new Closure(typeof(ErrorGameMode), "onResult", 1748066140);
			PopupManager _g = ( null == PopupManager.s_instance ? PopupManager.s_instance = new PopupManager() : PopupManager.s_instance );
			( _g ).showModal(( teamManagement ), default(Null<bool>), ( cb ));
			return Nothing.Success;
		}

		/// <summary>
		/// Per-frame rotation update with two branches: a drag with nonzero movement steers
		/// directly, while anything else coasts and, when no drag is held, eases to a slot.
		/// </summary>
		public override bool onUpdate(double deltaTime)
		{
			base.onUpdate(deltaTime);
			// With 120 degrees, the slot range runs from -60 to 60.
			double sliceDeg = ( TeamPageGameMode.LAYOUT_SPREAD_DEGREES );
			double minAngle = ( -(sliceDeg) / 2D );
			double maxAngle = sliceDeg / 2D;
			// A tracked drag with zero movement this frame takes the coasting branch, but skips
			// snapping because the drag is still held.
			if (( allowMovement && ( m_dragGesture != null ) && ( m_dragGesture.DeltaMove.SqrMagnitude() > 0F ) ))
			{
				double dragSpeed = this.computeDragSpeed();
				double deltaAngle = ( -(((double)( m_dragGesture.DeltaMove.x ))) * dragSpeed );
				// Instantaneous angular speed. Example: DeltaMove.x = 10 px at 0.225 degrees per
				// pixel gives deltaAngle -2.25; over 0.016 s that is about -140.6 degrees per
				// second.
				double init = deltaAngle / deltaTime;
				// Averages the previous and instantaneous speeds; from 0, the example above gives
				// about -70.3, then clamped to ±720.
				m_angularVelocity = ( ( m_angularVelocity * 0.5 ) + ( init * 0.5 ) );
				double temp = m_angularVelocity;
				if (( temp < ( -(720D) ) ))
				{
					m_angularVelocity = -(720D);
				}
				else
				{
					if (( temp > 720D ))
					{
						m_angularVelocity = 720D;
					}
					else
					{
						m_angularVelocity = temp;
					}
				}

				// m_rotation advances by deltaAngle here, and the soft bound below is tested
				// against a further deltaAngle step from that new value.
				m_rotation += deltaAngle;
				double f = m_rotation;
				double nextV = f + deltaAngle;
				// Same rule as softClamp with a 0.3 damper. Example: rotation 58, delta 4 gives 62
				// > 60, so only 1.2 is added, giving 59.2.
				if (( ( ( ( ( ( nextV < minAngle ) ) && ( ( deltaAngle < 0D ) ) ) ) || ( ( ( nextV > maxAngle ) ) && ( ( deltaAngle > 0D ) ) ) ) ))
				{
					f += deltaAngle * 0.3;
				}
				else
				{
					f = nextV;
				}

				m_rotation = f;
			}
			else
			{
				// Velocity decays by 15% each frame regardless of frame length, then is integrated
				// into the rotation.
				m_angularVelocity *= 0.85;
				m_rotation += m_angularVelocity * deltaTime;
				if (( !( allowMovement ) || ( m_dragGesture == null ) ))
				{
					// With 7 anchors, 6 is the number of gaps between slots, so each slot is 120/6
					// = 20 degrees apart.
					int each = (int)6;
					int i = m_selectedTeammate;
					if (( ( i ) < (int)0 ))
					{
						int minIndex = ( (( TeamTab )( tabUI ) ) ).minIndex;
						int maxIndex = ( (( TeamTab )( tabUI ) ) ).maxIndex;
						// Nearest slot to the current rotation. Example: rotation 25 gives
						// (85/120)*6 = 4.25, rounded to 4, then clamped to TeamTab's minIndex to
						// maxIndex.
						int index = Math.round(( ( ( m_rotation + ( sliceDeg / 2D ) ) / sliceDeg ) * ( ( double )( each ) ) ));
						if (( ( index ) < ( minIndex ) ))
						{
							i = minIndex;
						}
						else
						{
							if (( ( index ) > ( maxIndex ) ))
							{
								i = maxIndex;
							}
							else
							{
								i = index;
							}
						}
					}

					// Slot angle. Example: slot 4 gives -60 + (4/6)*120 = 20 degrees.
					double angle = ( ( -(sliceDeg) / 2D ) + ( ( ( double )( i ) ) / ( ( double )( each ) ) ) * sliceDeg );
					double deltaAngle1 = angle - m_rotation;
					// Moves halfway to the target each frame, so rotation 25 becomes 22.5 and then
					// 21.25.
					m_rotation += deltaAngle1 * 0.5;
					// Stops coasting once the velocity points away from the target, so the ease is
					// not fought.
					if (( ( ( ( ( ( ( m_angularVelocity < 0D ) ) && ( ( deltaAngle1 > 0D ) ) ) ) || ( ( ( ( m_angularVelocity > 0D ) ) && ( ( deltaAngle1 < 0D ) ) ) ) ) )))
					{
						m_angularVelocity = 0D;
					}
				}
			}

			( m_origin.transform ).rotation = Quaternion.Euler(0F, ( ( float )( m_rotation ) ), 0F);
			// Always reports that the mode keeps running.
			return true;
		}

		/// <summary>
		/// Adds delta to f, but only delta times damper when that step would cross min or max in
		/// the direction of travel. Example: f 55, delta 10, bounds -60 to 60, damper 0.3 gives 58.
		/// Steps back inside the bounds are applied in full.
		/// </summary>
		public double softClamp(double f, double delta, double min, double max, double damper)
		{
			double nextF = f + delta;
			// A value already outside the bounds can still move back freely, because the test also
			// checks the sign of delta.
			if (( ( ( ( ( nextF < min ) ) && ( ( delta < 0D ) ) ) ) || ( ( ( nextF > max ) ) && ( ( delta > 0D ) ) ) ))
			{
				f += delta * damper;
			}
			else
			{
				f = nextF;
			}

			return f;
		}

		/// <summary>
		/// Creates an anchor named widget_index, parented to m_origin, on a 0.55-radius circle in
		/// the XZ plane.
		/// </summary>
		public GameObject createWidgetAnchor(int index)
		{
			GameObject point = new GameObject();
			( point ).name = ( ( "widget_") + Runtime.toString((object)index) );
			// Despite the name, this is the spread in radians (120 degrees).
			double angleInDeg = ( TeamPageGameMode.LAYOUT_SPREAD_DEGREES ) * MathUtils.TO_RAD;
			// Index 0 maps to -150 degrees, index 3 to -90 degrees (directly along -Z), and index
			// 6 to -30 degrees.
			double angleRad = ( ( -(Math.PI) / 2D ) + ( (( ( double )( index ) ) / ( double )6 - 0.5) * angleInDeg ) );
			Vector3 originPos = m_origin.transform.position;
			( point.transform ).parent = m_origin.transform;
			( point.transform ).position = Vector3Methods.@add(originPos, new Vector3(((float)( ( 0.55 * System.Math.Cos(angleRad) ) )), 0F, ((float)( ( 0.55 * System.Math.Sin(angleRad) ) ))));
			// The anchor is placed in world space after parenting, so it keeps its position
			// relative to the current origin rotation.
			return point;
		}

		/// <summary>
		/// Reflective write of numeric fields by name hash; the selection index is truncated to
		/// int. Unknown hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case (int)1789258159:
				{
					this.m_selectedTeammate = (int)( value );
					return value;
				}

				case (int)802242192:
				{
					this.m_rotation = value;
					return value;
				}

				case (int)95276045:
				{
					this.m_angularVelocity = value;
					return value;
				}

				default:
				{
					return ( base.__hx_setField_f(@field, hash, value, handleProperties) );
				}
			}

		}

		/// <summary>
		/// Reflective write of any field by name hash, converting the value to the field's type;
		/// unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case (int)584711606:
				{
					this.m_gestureManager = (GameModeGestureManager)((GameModeGestureManager)( value ));
					return value;
				}

				case (int)1789258159:
				{
					this.m_selectedTeammate = Runtime.toInt(value);
					return value;
				}

				case (int)802242192:
				{
					this.m_rotation = Runtime.toDouble(value);
					return value;
				}

				case (int)95276045:
				{
					this.m_angularVelocity = Runtime.toDouble(value);
					return value;
				}

				case (int)1885936355:
				{
					this.m_dragGesture = (DragGesture)((DragGesture)( value ));
					return value;
				}

				case (int)334676664:
				{
					this.m_origin = (GameObject)((GameObject)( value ));
					return value;
				}

				case (int)1358042840:
				{
					this.allowMovement = Runtime.toBool(value);
					return value;
				}

				default:
				{
					return ( base.__hx_setField(@field, hash, value, handleProperties) );
				}
			}

		}

		/// <summary>
		/// Reflective read by name hash: method names return a Closure bound to this instance, and
		/// field names return the current value.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case (int)1597163125:
				{
					return ( new Closure(this, "createWidgetAnchor", 1597163125) );
				}

				case (int)1573565873:
				{
					return ( new Closure(this, "softClamp", 1573565873) );
				}

				case (int)1722973320:
				{
					return ( new Closure(this, "onUpdate", 1722973320) );
				}

				case (int)1139690218:
				{
					return ( new Closure(this, "openTeamManagement", 1139690218) );
				}

				case (int)384800457:
				{
					return ( new Closure(this, "onUpgradeClosed", 384800457) );
				}

				case (int)220849280:
				{
					return ( new Closure(this, "getCurrentTeam", 220849280) );
				}

				case (int)1559656572:
				{
					return ( new Closure(this, "computeDragSpeed", 1559656572) );
				}

				case (int)1694119091:
				{
					return ( new Closure(this, "onDrag", 1694119091) );
				}

				case (int)846196356:
				{
					return ( new Closure(this, "onTap", 846196356) );
				}

				case (int)864454311:
				{
					return ( new Closure(this, "registerInput", 864454311) );
				}

				case (int)511123521:
				{
					return ( new Closure(this, "getSelectedIndex", 511123521) );
				}

				case (int)2141667326:
				{
					return ( new Closure(this, "selectTeammate", 2141667326) );
				}

				case (int)826961029:
				{
					return ( new Closure(this, "selectTeammateByInstanceID", 826961029) );
				}

				case (int)728399727:
				{
					return ( new Closure(this, "onModeResume", 728399727) );
				}

				case (int)1572610938:
				{
					return ( new Closure(this, "onModeSuspend", 1572610938) );
				}

				case (int)1708821877:
				{
					return ( new Closure(this, "onModeLeave", 1708821877) );
				}

				case (int)1678624150:
				{
					return ( new Closure(this, "onModeEnter", 1678624150) );
				}

				case (int)464534471:
				{
					return ( new Closure(this, "onModePreload", 464534471) );
				}

				case (int)1520628577:
				{
					return ( new Closure(this, "loadBaseClass", 1520628577) );
				}

				case (int)584711606:
				{
					return ( this.m_gestureManager );
				}

				case (int)1789258159:
				{
					return ( this.m_selectedTeammate );
				}

				case (int)802242192:
				{
					return ( this.m_rotation );
				}

				case (int)95276045:
				{
					return ( this.m_angularVelocity );
				}

				case (int)1885936355:
				{
					return ( this.m_dragGesture );
				}

				case (int)334676664:
				{
					return ( this.m_origin );
				}

				case (int)1358042840:
				{
					return ( this.allowMovement );
				}

				default:
				{
					return ( base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties) );
				}
			}

		}

		/// <summary>
		/// Numeric reflective read for the three numeric fields, with the selection index widened
		/// to double.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case (int)1789258159:
				{
					return ( this.m_selectedTeammate );
				}

				case (int)802242192:
				{
					return ( this.m_rotation );
				}

				case (int)95276045:
				{
					return ( this.m_angularVelocity );
				}

				default:
				{
					return ( base.__hx_getField_f(@field, hash, throwErrors, handleProperties) );
				}
			}

		}

		/// <summary>
		/// Reflective call by name hash with arguments taken from dynargs by position.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, Array dynargs)
		{
			switch (hash)
			{
				// Lifecycle and update overrides are routed through Runtime.slowCallField instead
				// of direct calls.
				case (int)464534471:
				case (int)728399727:
				case (int)1572610938:
				case (int)1678624150:
				case (int)1708821877:
				case (int)1722973320:
				{
					return ( Runtime.slowCallField(this, @field, dynargs) );
				}

				case (int)1597163125:
				{
					return ( this.createWidgetAnchor(Runtime.toInt(dynargs[(int)0])) );
				}

				case (int)1573565873:
				{
					return ( this.softClamp(Runtime.toDouble(dynargs[(int)0]), Runtime.toDouble(dynargs[(int)1]), Runtime.toDouble(dynargs[(int)2]), Runtime.toDouble(dynargs[(int)3]), Runtime.toDouble(dynargs[(int)4])) );
				}

				case (int)1139690218:
				{
					return ( this.openTeamManagement() );
				}

				// Methods with no result break out of the switch and return null.
				case (int)384800457:
				{
					this.onUpgradeClosed();
					break;
				}

				case (int)220849280:
				{
					return ( this.getCurrentTeam() );
				}

				case (int)1559656572:
				{
					return ( this.computeDragSpeed() );
				}

				case (int)1694119091:
				{
					this.onDrag((Gesture)((Gesture)( dynargs[(int)0] )));
					break;
				}

				case (int)846196356:
				{
					this.onTap((Gesture)((Gesture)( dynargs[(int)0] )));
					break;
				}

				case (int)864454311:
				{
					this.registerInput();
					break;
				}

				case (int)511123521:
				{
					return ( this.getSelectedIndex() );
				}

				case (int)2141667326:
				{
					this.selectTeammate(Runtime.toInt(dynargs[(int)0]));
					break;
				}

				case (int)826961029:
				{
					return ( this.selectTeammateByInstanceID(Runtime.toString(dynargs[(int)0])) );
				}

				case (int)1520628577:
				{
					this.loadBaseClass((IProgressObject)((IProgressObject)( dynargs[(int)0] )), (Function)((Function)( dynargs[(int)1] )));
					break;
				}

				default:
				{
					return ( base.__hx_invokeField(@field, hash, dynargs) );
				}
			}

			return null;
		}

		/// <summary>
		/// Lists this class's reflectable field names before adding the base class names.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("m_gestureManager");
			baseArr.push("m_selectedTeammate");
			baseArr.push("m_rotation");
			baseArr.push("m_angularVelocity");
			baseArr.push("m_dragGesture");
			baseArr.push("m_origin");
			baseArr.push("allowMovement");
			base.__hx_getFields(baseArr);
		}

	}
}

namespace controller.gamemode
{
	/// <summary>
	/// Relays a Result from the base preload to the stored callback as either the error reason or
	/// Nothing.Success.
	/// </summary>
	public class TeamPageGameMode_loadBaseClass_56__Fun : Function
	{
		public Function __return;

		public TeamPageGameMode_loadBaseClass_56__Fun(Function __return) : base(1, 0)
		{
			this.__return = __return;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// A value passed in the float slot arrives with the object slot set to
			// Runtime.undefined, so that slot is used instead.
			Result _g = ( ( ( __fn_dyn1 == Runtime.undefined ) ) ? (Result)(object)( __fn_float1 ) : (Result)( __fn_dyn1 ) );
			Result _g1 = _g;
			switch (_g1.index)
			{
				case (int)0:
				{
					string reason = Runtime.toString(_g1.@params[(int)0]);
					__return.__hx_invoke1_o(0D, Result.Error(reason));
					break;
				}

				case (int)1:
				{
					Nothing n1 = (Nothing)_g1.@params[(int)0];
					Nothing _g2 = n1;
					__return.__hx_invoke1_o(0D, Nothing.Success);
					break;
				}
			}

			return null;
		}

	}
}

namespace controller.gamemode
{
	/// <summary>
	/// Adapts a three-argument loader (resource domain, progress, callback) to the two-argument
	/// form that forkLoad invokes, supplying the stored domain first.
	/// </summary>
	public class TeamPageGameMode_onModePreload_63__Fun_0 : Function
	{
		public Function f;

		public ResourceDomain a1;

		public TeamPageGameMode_onModePreload_63__Fun_0(Function f, ResourceDomain a1) : base(2, 0)
		{
			this.f = f;
			this.a1 = a1;
		}

		/// <summary>
		/// Arguments are read in reverse order, but forwarded as domain, progress, callback.
		/// </summary>
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			Function a3 = ( ( ( __fn_dyn2 == Runtime.undefined ) ) ? (Function)(object)( __fn_float2 ) : (Function)( __fn_dyn2 ) );
			IProgressObject a2 = ( ( ( __fn_dyn1 == Runtime.undefined ) ) ? (IProgressObject)(object)( __fn_float1 ) : (IProgressObject)( __fn_dyn1 ) );
			f.__hx_invoke3_o(0D, a1, 0D, a2, 0D, a3);
			return null;
		}

	}
}

namespace controller.gamemode
{
	/// <summary>
	/// Receives the combined result of the forked loads and relays only error or success to the
	/// preload caller.
	/// </summary>
	public class TeamPageGameMode_onModePreload_63__Fun : Function
	{
		public Function __return;

		public TeamPageGameMode_onModePreload_63__Fun(Function __return) : base(1, 0)
		{
			this.__return = __return;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			Result _g = ( ( ( __fn_dyn1 == Runtime.undefined ) ) ? (Result)(object)( __fn_float1 ) : (Result)( __fn_dyn1 ) );
			Result _g1 = _g;
			switch (_g1.index)
			{
				case (int)0:
				{
					string reason = Runtime.toString(_g1.@params[(int)0]);
					__return.__hx_invoke1_o(0D, Result.Error(reason));
					break;
				}

				case (int)1:
				{
					Nothing n1 = (Nothing)_g1.@params[(int)0];
					Nothing _g2 = n1;
					__return.__hx_invoke1_o(0D, Nothing.Success);
					break;
				}
			}

			return null;
		}

	}
}

namespace controller.gamemode
{
	/// <summary>
	/// Close handler for the team management modal, holding the mode whose TeamTab it restores.
	/// </summary>
	public class TeamPageGameMode_openTeamManagement_194__Fun : Function
	{
		public TeamPageGameMode _g;

		public TeamPageGameMode_openTeamManagement_194__Fun(TeamPageGameMode _g) : base(1, 0)
		{
			this._g = _g;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The boolean argument is converted but not consulted.
			bool __0 = ( ( ( __fn_dyn1 == Runtime.undefined ) ) ? ((bool)(Runtime.toBool((object)__fn_float1))) : ((bool)(Runtime.toBool(__fn_dyn1))) );
			// Removes the modal first, then re-shows the three groups hidden by
			// openTeamManagement.
			PopupManager popupManager = ( null == PopupManager.s_instance ? PopupManager.s_instance = new PopupManager() : PopupManager.s_instance );
			( popupManager ).removeModal();
			( (( TeamTab )( _g.tabUI ) )).showTeamPowerGroup(true);
			( (( TeamTab )( _g.tabUI ) )).showAllUnitButton(true);
			( (( TeamTab )( _g.tabUI ) )).showChangeTeamButton(true);
			// Returns the refresh Result to whoever invoked the handler.
			return ( (( TeamTab )( _g.tabUI ) )).refreshAll();
		}

	}
}

namespace controller.gamemode
{
	/// <summary>
	/// Per-frame checker that shows the local-notification prompt once the player has passed the
	/// hero-unit onboarding step.
	/// </summary>
	public sealed class WorldMapEventManager : HxObject, Async, IHxObject
	{
		/// <summary>
		/// Ensures the prompt fires once per init; only init clears it.
		/// </summary>
		public bool m_hasTriggeredLocalNotif;

		public WorldMapEventManager(EmptyObject empty)
		{
		}

		public WorldMapEventManager()
		{
			__hx_ctor_controller_gamemode_WorldMapEventManager(this);
		}

		public static void __hx_ctor_controller_gamemode_WorldMapEventManager(WorldMapEventManager instance)
		{
		}

		public static object __hx_createEmpty()
		{
			return new WorldMapEventManager(EmptyObject.EMPTY);
		}

		public static object __hx_create(Array arr)
		{
			return new WorldMapEventManager();
		}

		/// <summary>
		/// Must be called before use to reset the once-only flag.
		/// </summary>
		public Result init()
		{
			m_hasTriggeredLocalNotif = false;
			return Nothing.Success;
		}

		public Result destroy()
		{
			return Nothing.Success;
		}

		/// <summary>
		/// Does nothing while a modal is shown; otherwise queries the onboarding step and reports
		/// any query error.
		/// </summary>
		public Result onUpdate()
		{
			PopupManager _g = ( null == PopupManager.s_instance ? PopupManager.s_instance = new PopupManager() : PopupManager.s_instance );
			// Skipping during a modal avoids stacking the prompt over another popup.
			bool __0 = ( _g.modal ).isSet();
			if (( __0 ))
			{
				return Nothing.Success;
			}

			bool didFTUETrigger = false;
			if (( null == PlayerSystem.m_instance ))
			{
				PlayerSystem.m_instance = new PlayerSystem();
			}

			PlayerSystem playerSystem = PlayerSystem.m_instance;
			// Success carries a boolean saying whether the step has been passed.
			Result ftueStepResult = ( playerSystem ).pastFTUEStep(FTUEStepType.HeroUnitReceived);
			switch (ftueStepResult.index)
			{
				case (int)0:
				{
					string reason = Runtime.toString(ftueStepResult.@params[(int)0]);
					return Result.Error(reason);
				}

				case (int)1:
				{
					bool __1 = Runtime.toBool(ftueStepResult.@params[(int)0]);
					didFTUETrigger = ( __1 );
					break;
				}
			}

			// Both conditions are needed: the flag stops repeat prompts on later frames once the
			// step stays passed.
			if (( ( !( m_hasTriggeredLocalNotif ) ) && ( didFTUETrigger ) ))
			{
				ngui.LocalNotificationPrompt.onFTUEComplete();
				m_hasTriggeredLocalNotif = true;
			}

			return Nothing.Success;
		}

		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			int __temp_hash23 = hash;
			if (( __temp_hash23 == (int)303389268 ))
			{
				this.m_hasTriggeredLocalNotif = Runtime.toBool(value);
				return value;
			}

			return ( base.__hx_setField(@field, hash, value, handleProperties) );
		}

		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case (int)1722973320:
				{
					return ( new Closure(this, "onUpdate", 1722973320) );
				}

				case (int)612773114:
				{
					return ( new Closure(this, "destroy", 612773114) );
				}

				case (int)1169898256:
				{
					return ( new Closure(this, "init", 1169898256) );
				}

				case (int)303389268:
				{
					return ( this.m_hasTriggeredLocalNotif );
				}

				default:
				{
					return ( base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties) );
				}
			}

		}

		public override object __hx_invokeField(string @field, int hash, Array dynargs)
		{
			switch (hash)
			{
				case (int)1722973320:
				{
					return ( this.onUpdate() );
				}

				case (int)612773114:
				{
					return ( this.destroy() );
				}

				case (int)1169898256:
				{
					return ( this.init() );
				}

				default:
				{
					return ( base.__hx_invokeField(@field, hash, dynargs) );
				}
			}

		}

		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("m_hasTriggeredLocalNotif");
			base.__hx_getFields(baseArr);
		}

	}
}
