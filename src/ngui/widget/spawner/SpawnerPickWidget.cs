/*
 * Drives a world-anchored spawn picker that shows up to three queued unit icons in one of four
 * corner layouts, plus a countdown slider and a tap-to-confirm tooltip. The constructor caches the
 * four direction objects, routes taps on each of them and on their spawnerTip children to
 * onSendEarly, and sets the tutorial flag from the current combat mission. setup fills the
 * parallel unit and count arrays and the timer, then calls setAnchor, which rebuilds the visible
 * layout from that state. onUpdate keeps the widget inside the viewport, swapping to a temporary
 * anchor while it is clamped, and runs the timer down. The __hx_ methods expose the fields and
 * methods to the Haxe runtime's dynamic access by field hash.
 */
using System;

namespace ngui.widget.spawner {
	public class SpawnerPickWidget : global::ngui.widget.Widget {
		/// <summary>
		/// Caps how many unit slots a layout shows; setAnchor also toggles exactly the children x1
		/// through xMAX_SLOTS. It is set to 3 in the static constructor.
		/// </summary>
		public static int MAX_SLOTS;
		
		/// <summary>
		/// While true, onUpdate stops reducing m_timeLeft, so the slider holds its value.
		/// </summary>
		public bool paused;
		
		/// <summary>
		/// Indexed by the enum index of an AnchorPoint: 0 bottomRight, 1 bottomLeft, 2 topRight, 3
		/// topLeft. setAnchor activates only the entry matching m_anchorIndex.
		/// </summary>
		public global::UnityEngine.GameObject[] m_pickDirections;
		
		/// <summary>
		/// Assigned by setAnchor only when at least one unit is shown; with zero units it keeps
		/// whatever an earlier call found.
		/// </summary>
		public global::UISlider m_timer;
		
		public double m_duration;
		
		/// <summary>
		/// Counts down from m_duration in onUpdate and is floored at 0; the slider shows m_timeLeft
		/// / m_duration.
		/// </summary>
		public double m_timeLeft;
		
		/// <summary>
		/// Holds ItemComponent objects in parallel with m_unitCounts; setup pushes to both
		/// together, so the same index refers to the same unit in each.
		/// </summary>
		public global::haxe.root.Array<object> m_units;
		
		public global::haxe.root.Array<int> m_unitCounts;
		
		/// <summary>
		/// The anchor given to setup; onUpdate goes back to it once the widget is no longer clamped
		/// to the screen edge.
		/// </summary>
		public global::ngui.AnchorPoint m_anchor;
		
		/// <summary>
		/// True while onUpdate has overridden the anchor because the widget was clamped; it ensures
		/// the anchor is restored once, not every frame.
		/// </summary>
		public bool m_clipped;
		
		/// <summary>
		/// Called on the second tap, or on the first tap when no tooltip object exists.
		/// </summary>
		public global::haxe.lang.Function m_clickCallback;
		
		public int m_anchorIndex;
		
		/// <summary>
		/// The spawnerTip child of the active direction, found again on every setAnchor so it
		/// follows anchor changes.
		/// </summary>
		public global::UnityEngine.GameObject m_sendEarlyObject;
		
		/// <summary>
		/// True after the first tap has revealed the tooltip; the next tap then fires
		/// m_clickCallback.
		/// </summary>
		public bool m_tapped;
		
		/// <summary>
		/// Set in the constructor when the mission template ID starts with "mission_ftue"; while
		/// true, onSendEarly ignores taps.
		/// </summary>
		public bool m_inFTUE;
		
		/// <summary>
		/// While true, onSendEarly ignores taps; only dynamic field access sets it.
		/// </summary>
		public bool m_incoming;
		
		/// <summary>
		/// Used by __hx_createEmpty; it skips all initialisation, so no child objects or buttons
		/// are set up.
		/// </summary>
		public SpawnerPickWidget(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public SpawnerPickWidget(global::UnityEngine.GameObject gameObj, global::ngui.widget.IWidgetPool pool) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::ngui.widget.spawner.SpawnerPickWidget.__hx_ctor_ngui_widget_spawner_SpawnerPickWidget(this, gameObj, pool);
		}
		
		
		static SpawnerPickWidget() {
			unchecked {
				global::ngui.widget.spawner.SpawnerPickWidget.MAX_SLOTS = 3;
			}
		}
		
		
		/// <summary>
		/// Performs the real construction: it resets the flags, runs the base Widget constructor,
		/// scales the widget for handheld devices, caches the direction objects, wires the buttons
		/// and reads the tutorial state from the current combat mission.
		/// </summary>
		public static void __hx_ctor_ngui_widget_spawner_SpawnerPickWidget(global::ngui.widget.spawner.SpawnerPickWidget __temp_me1249, global::UnityEngine.GameObject gameObj, global::ngui.widget.IWidgetPool pool) {
			unchecked {
				__temp_me1249.m_incoming = false;
				__temp_me1249.m_inFTUE = false;
				__temp_me1249.m_tapped = false;
				__temp_me1249.m_clipped = false;
				// The base constructor runs after the flags are reset, so the widget's game object
				// is bound before the transform lookups below use it.
				global::ngui.widget.Widget.__hx_ctor_ngui_widget_Widget(__temp_me1249, gameObj, pool);
				global::model.system.ClientSystem clientSystem = default(global::model.system.ClientSystem);
				if (object.ReferenceEquals(global::model.system.ClientSystem.m_instance, null)) {
					global::model.system.ClientSystem.m_instance = new global::model.system.ClientSystem();
				}
				
				clientSystem = global::model.system.ClientSystem.m_instance;
				// The client system singleton is created on first use. On handheld devices the
				// whole widget is scaled by 1.2 on every axis.
				global::utils.ClientDeviceType deviceType = clientSystem.getDeviceType();
				if (object.ReferenceEquals(deviceType, global::utils.ClientDeviceType.Handheld)) {
					gameObj.transform.localScale = new global::UnityEngine.Vector3(((float) (1.20000004768372) ), ((float) (1.20000004768372) ), ((float) (1.20000004768372) ));
				}
				
				// The slots are filled out of visual order so that each array index matches the
				// AnchorPoint enum index that setAnchor uses.
				__temp_me1249.m_pickDirections = new global::UnityEngine.GameObject[4];
				global::UnityEngine.GameObject topRight = ((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (gameObj.transform.Find("spawner/topRight")) ).gameObject) );
				__temp_me1249.m_pickDirections[2] = topRight;
				global::UnityEngine.GameObject topLeft = ((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (gameObj.transform.Find("spawner/topLeft")) ).gameObject) );
				__temp_me1249.m_pickDirections[3] = topLeft;
				global::UnityEngine.GameObject bottomRight = ((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (gameObj.transform.Find("spawner/bottomRight")) ).gameObject) );
				__temp_me1249.m_pickDirections[0] = bottomRight;
				global::UnityEngine.GameObject bottomLeft = ((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (gameObj.transform.Find("spawner/bottomLeft")) ).gameObject) );
				__temp_me1249.m_pickDirections[1] = bottomLeft;
				// Eight buttons, one on each of the four direction roots and one on each of their
				// spawnerTip children, all route to onSendEarly, so a tap anywhere on the widget
				// follows the same two-step flow.
				new global::ngui.Button(((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (gameObj.transform.Find("spawner/bottomRight")) ).gameObject) ), default(string), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (__temp_me1249) ), global::haxe.lang.Runtime.toString("onSendEarly"), 1251985692)) ), default(global::ngui.ButtonToggleType));
				new global::ngui.Button(((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (gameObj.transform.Find("spawner/bottomLeft")) ).gameObject) ), default(string), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (__temp_me1249) ), global::haxe.lang.Runtime.toString("onSendEarly"), 1251985692)) ), default(global::ngui.ButtonToggleType));
				new global::ngui.Button(((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (gameObj.transform.Find("spawner/topRight")) ).gameObject) ), default(string), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (__temp_me1249) ), global::haxe.lang.Runtime.toString("onSendEarly"), 1251985692)) ), default(global::ngui.ButtonToggleType));
				new global::ngui.Button(((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (gameObj.transform.Find("spawner/topLeft")) ).gameObject) ), default(string), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (__temp_me1249) ), global::haxe.lang.Runtime.toString("onSendEarly"), 1251985692)) ), default(global::ngui.ButtonToggleType));
				new global::ngui.Button(((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (gameObj.transform.Find("spawner/bottomRight/spawnerTip")) ).gameObject) ), default(string), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (__temp_me1249) ), global::haxe.lang.Runtime.toString("onSendEarly"), 1251985692)) ), default(global::ngui.ButtonToggleType));
				new global::ngui.Button(((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (gameObj.transform.Find("spawner/bottomLeft/spawnerTip")) ).gameObject) ), default(string), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (__temp_me1249) ), global::haxe.lang.Runtime.toString("onSendEarly"), 1251985692)) ), default(global::ngui.ButtonToggleType));
				new global::ngui.Button(((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (gameObj.transform.Find("spawner/topRight/spawnerTip")) ).gameObject) ), default(string), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (__temp_me1249) ), global::haxe.lang.Runtime.toString("onSendEarly"), 1251985692)) ), default(global::ngui.ButtonToggleType));
				new global::ngui.Button(((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (gameObj.transform.Find("spawner/topLeft/spawnerTip")) ).gameObject) ), default(string), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (__temp_me1249) ), global::haxe.lang.Runtime.toString("onSendEarly"), 1251985692)) ), default(global::ngui.ButtonToggleType));
				global::System.Type combatModeType = typeof ( global::controller.gamemode.CombatGameMode );
				global::controller.gamemode.GameModeController modeController = default(global::controller.gamemode.GameModeController);
				if (object.ReferenceEquals(global::controller.gamemode.GameModeController.s_instance, null)) {
					global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
				}
				
				modeController = global::controller.gamemode.GameModeController.s_instance;
				// The game mode controller singleton is created on first use; the result is cast
				// to CombatGameMode, so the widget is meant to be built while a combat mode is
				// current.
				object currentMode = modeController.getCurrentModeOfType<object>(combatModeType);
				global::controller.gamemode.CombatGameMode combatMode = ((global::controller.gamemode.CombatGameMode) (currentMode) );
				string missionTemplateID = default(string);
				global::model.component.mission.MissionComponent missionComponent = default(global::model.component.mission.MissionComponent);
				if (!(object.ReferenceEquals(combatMode.m_mission, null))) {
					global::model.entity.ModelEntity missionEntity = combatMode.m_mission;
					global::System.Type missionType = typeof ( global::model.component.mission.MissionComponent );
					global::model.component.mission.MissionComponent component = default(global::model.component.mission.MissionComponent);
					global::System.Type componentType = missionType;
					// The entity's component type map is checked first; only on a miss does the
					// code fall back to getComponent_.
					if (missionEntity.m_componentTypeMap.exists(componentType)) {
						component = ((global::model.component.mission.MissionComponent) (((global::model.component.ModelComponent) (missionEntity.m_componentTypeMap.get(componentType).value) )) );
					}
					
					else {
						component = ((global::model.component.mission.MissionComponent) (missionEntity.getComponent_<object>(missionType)) );
					}
					
					missionComponent = component;
				}
				
				else {
					missionComponent = default(global::model.component.mission.MissionComponent);
				}
				
				// Any mission whose template ID has the "mission_ftue" prefix turns on the
				// tutorial flag, for example "mission_ftue_intro".
				missionTemplateID = missionComponent.entity.templateID;
				__temp_me1249.m_inFTUE = missionTemplateID.StartsWith("mission_ftue");
			}
		}
		
		
		/// <summary>
		/// Builds an instance through the empty constructor for the runtime's reflective creation;
		/// no fields are initialised.
		/// </summary>
		public static object __hx_createEmpty() {
			unchecked {
				return new global::ngui.widget.spawner.SpawnerPickWidget(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Reflective constructor: arr[0] is the GameObject and arr[1] is the widget pool, passed
		/// on to the full constructor.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::ngui.widget.spawner.SpawnerPickWidget(((global::UnityEngine.GameObject) (arr[0]) ), ((global::ngui.widget.IWidgetPool) (arr[1]) ));
			}
		}
		
		
		/// <summary>
		/// Implements the two-step send: the first tap shows the tooltip and the second runs
		/// m_clickCallback. It always returns Nothing.Success, including when the tap is ignored.
		/// </summary>
		public virtual global::model.Result onSendEarly() {
			unchecked {
				// Taps do nothing during the tutorial mission or while m_incoming is set.
				if (( this.m_inFTUE || this.m_incoming )) {
					return global::model.Nothing.Success;
				}
				
				// The tooltip is shown only on the first tap and only when setAnchor has found a
				// spawnerTip object. Otherwise control falls through to the callback.
				if (( !( this.m_tapped ) && (this.m_sendEarlyObject != default(global::UnityEngine.GameObject)) )) {
					this.m_tapped = true;
					this.m_sendEarlyObject.SetActive(this.m_tapped);
				}
				
				else {
					this.m_clickCallback.__hx_invoke0_o();
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Returns the widget to its untapped state, so the next tap shows the tooltip again
		/// instead of firing the callback.
		/// </summary>
		public virtual void hideSendEarly() {
			unchecked {
				this.m_tapped = false;
				this.m_sendEarlyObject.SetActive(false);
			}
		}
		
		
		/// <summary>
		/// Call before the widget is shown. It rebuilds the unit lists from a map of unit ID to
		/// count, resets the timer to the full duration, places the widget and applies the anchor.
		/// The order matters: setAnchor reads m_units, m_unitCounts, m_timeLeft and m_duration, so
		/// these must be filled first.
		/// </summary>
		public virtual void setup(global::UnityEngine.Transform xfm, global::ngui.AnchorPoint anchorPoint, global::math.Vec3D offset, global::haxe.ds.StringMap<int> units, double duration, global::haxe.lang.Function clickCallback) {
			unchecked {
				// Fresh arrays are created so that units from an earlier setup do not stay in the
				// list; slots follow the order in which the map yields its keys.
				this.m_units = new global::haxe.root.Array<object>(new object[]{});
				this.m_unitCounts = new global::haxe.root.Array<int>(new int[]{});
				object keys = new global::haxe.ds._StringMap.StringMapKeyIterator<int>(units);
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, global::haxe.lang.Runtime.toString("hasNext"), 407283053, default(global::haxe.root.Array<object>)))) {
					string unitID = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys, global::haxe.lang.Runtime.toString("next"), 1224901875, default(global::haxe.root.Array<object>)));
					global::haxe.lang.Null<int> count = units.get(unitID);
					// Each unit ID is looked up as a singleton ItemComponent. Result index 1
					// carries the item and index 0 carries an error message.
					global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>(unitID, default(global::haxe.lang.Function), typeof ( global::model.component.item.ItemComponent ));
					switch (result.index) {
						// The item and its count are pushed together so the two arrays stay
						// aligned.
						case 1:
						{
							global::model.component.item.ItemComponent item = ((global::model.component.item.ItemComponent) (result.@params[0]) );
							this.m_units.push(item);
							this.m_unitCounts.push(count.value);
							break;
						}
						
						
						// An ID that cannot be resolved is logged and skipped; it takes no slot
						// and no tooltip line.
						case 0:
						{
							string error = global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ));
							object noData = ((object) (null) );
							object logData = noData;
							global::logging.Logging.getLogger(default(string)).log(global::logging.Level.ERROR, error, logData, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351},new object[]{"setup", "ngui.widget.spawner.SpawnerPickWidget", "SpawnerPickWidget.hx"}, new int[]{1981972957}, new double[]{119}));
							break;
						}
						
					}
					
				}
				
				this.setOffset(offset);
				this.m_duration = duration;
				// The timer restarts at the full duration, so the slider starts full at 1.0.
				this.m_timeLeft = this.m_duration;
				this.setWorldXfm(xfm);
				this.m_anchor = anchorPoint;
				// setAnchor builds the layout and looks up m_sendEarlyObject, which the next lines
				// use.
				this.setAnchor(anchorPoint);
				this.m_clickCallback = clickCallback;
				// The tooltip starts hidden and untapped on every setup.
				this.m_sendEarlyObject.SetActive(false);
				this.m_tapped = false;
			}
		}
		
		
		/// <summary>
		/// Rebuilds the visible layout for one anchor. It shows one direction root, selects the
		/// layout holding the right number of slots, fills the tooltip text and icons, and picks up
		/// the timer slider. onUpdate calls it again whenever the anchor changes, and it keeps the
		/// current m_tapped state.
		/// </summary>
		public virtual void setAnchor(global::ngui.AnchorPoint anchorPoint) {
			unchecked {
				// The enum index selects the entry in m_pickDirections, so it must stay within the
				// array's four entries.
				this.m_anchorIndex = global::haxe.root.Type.enumIndex(((object) (anchorPoint) ));
				{
					int dirIndex = ( (( int) (0) ));
					int dirCount = ( (( int) (this.m_pickDirections.Length) ));
					while (( dirIndex < dirCount )) {
						int index = ( dirIndex )++;
						// Only the direction whose index equals m_anchorIndex stays active; the
						// other three are hidden.
						this.m_pickDirections[index].SetActive(( this.m_anchorIndex == index ));
					}
					
				}
				
				global::UnityEngine.GameObject direction = ((global::UnityEngine.GameObject) (this.m_pickDirections[this.m_anchorIndex]) );
				int slotCount = default(int);
				// slotCount is the smaller of MAX_SLOTS and the unit count. For example, 5 units
				// give 3 slots, 2 units give 2, and 0 gives 0.
				int maxSlots = ( global::ngui.widget.spawner.SpawnerPickWidget.MAX_SLOTS );
				int unitCount = ( this.m_units.length );
				if (( maxSlots < unitCount )) {
					slotCount = ( global::ngui.widget.spawner.SpawnerPickWidget.MAX_SLOTS );
				}
				
				else {
					slotCount = ( this.m_units.length );
				}
				
				{
					// Of the children x1..x3 only x{slotCount} is left active. With 2 units only
					// x2 shows; with 0 units all three are hidden.
					int slot = ( (( int) (1) ));
					int slotEnd = ( (( int) (global::ngui.widget.spawner.SpawnerPickWidget.MAX_SLOTS + 1) ));
					while (( slot < slotEnd )) {
						int slotIndex = ( slot )++;
						((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (direction.transform.Find(global::haxe.lang.Runtime.concat("x", global::haxe.lang.Runtime.toString(((object) (slotIndex) ))))) ).gameObject) ).SetActive(( slotIndex == slotCount ));
					}
					
				}
				
				// Builds one tooltip line per unit, covering every unit and not just the visible
				// slots.
				global::haxe.root.Array<object> lines = new global::haxe.root.Array<object>(new object[]{});
				{
					int unitIndex = ( (( int) (0) ));
					int unitTotal = ( this.m_units.length );
					while (( unitIndex < unitTotal )) {
						int idx = ( unitIndex )++;
						// A count of 0 shows just the translated unit name; any other count uses
						// the spawn_widget_preview template with the name and count as parameters.
						if (( this.m_unitCounts[idx] == 0 )) {
							lines.push(global::utils.LocaleUtils.translate(((global::model.component.item.ItemComponent) (this.m_units[idx]) ).name, default(global::haxe.root.Array<object>)));
						}
						
						else {
							global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
							// The locale component is loaded lazily into the shared
							// Locale.m_template. If the lookup fails, the template is left as it
							// was.
							if (object.ReferenceEquals(global::ngui.Locale.m_template, default(object))) {
								global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Function), typeof ( global::model.component.locale.LocaleComponent ));
								switch (localeResult.index) {
									case 0:
									{
										break;
									}
									
									
									case 1:
									{
										global::model.component.locale.LocaleComponent loadedLocale = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
										global::ngui.Locale.m_template = loadedLocale;
										break;
									}
									
								}
								
							}
							
							locale = global::ngui.Locale.m_template;
							global::haxe.root.Array<object> previewParams = new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Translated(((global::model.component.item.ItemComponent) (this.m_units[idx]) ).name, default(global::haxe.root.Array<object>)), global::utils.StringParams.Integer(this.m_unitCounts[idx])});
							lines.push(global::utils.LocaleUtils.translate(locale.spawn_widget_preview, previewParams));
						}
						
					}
					
				}
				
				// The tooltip object is looked up under the current direction, so after a
				// re-anchor taps reveal the tooltip in the corner that is now visible.
				this.m_sendEarlyObject = ((global::UnityEngine.GameObject) (global::utils.UnityUtils.findGameObject(direction, "spawnerTip")) );
				int tapTextID = default(int);
				global::model.component.locale.LocaleComponent tapLocale = default(global::model.component.locale.LocaleComponent);
				// This is the same lazy locale load as above, repeated because units with a zero
				// count never trigger it.
				if (object.ReferenceEquals(global::ngui.Locale.m_template, default(object))) {
					global::model.Result tapResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Function), typeof ( global::model.component.locale.LocaleComponent ));
					switch (tapResult.index) {
						case 0:
						{
							break;
						}
						
						
						case 1:
						{
							global::model.component.locale.LocaleComponent loadedTapLocale = ((global::model.component.locale.LocaleComponent) (tapResult.@params[0]) );
							global::ngui.Locale.m_template = loadedTapLocale;
							break;
						}
						
					}
					
				}
				
				tapLocale = global::ngui.Locale.m_template;
				tapTextID = tapLocale.spawn_widget_tap;
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_sendEarlyObject, "tooltip_multiline/tapAgainField", typeof ( global::UILabel ))) ).text = global::utils.LocaleUtils.translate(tapTextID, default(global::haxe.root.Array<object>));
				((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_sendEarlyObject, "tooltip_multiline/unitsField", typeof ( global::UILabel ))) ).text = lines.join("\n");
				// Restores the tooltip to the current tap state, so re-anchoring during onUpdate
				// does not hide a tooltip that is already open.
				this.m_sendEarlyObject.SetActive(this.m_tapped);
				{
					int unitSlot = ( (( int) (1) ));
					// The loop runs over the first slotCount units only. With slotCount 2 it sets
					// x2/wave1_unit1 from m_units[0] and x2/wave1_unit2 from m_units[1], using
					// each item's icon name plus "_reward".
					int unitSlotEnd = ( slotCount + 1 );
					while (( unitSlot < unitSlotEnd )) {
						int slotNumber = ( unitSlot )++;
						global::UISprite unitSprite = ((global::UISprite) (global::utils.UnityUtils.findComponent<object>(direction, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("x", global::haxe.lang.Runtime.toString(((object) (slotCount) ))), "/wave1_unit"), global::haxe.lang.Runtime.toString(((object) (slotNumber) ))), typeof ( global::UISprite ))) );
						unitSprite.spriteName = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", ((global::model.component.item.ItemComponent) (this.m_units[( (( int) (slotNumber) )) - 1]) ).icon), "_reward");
					}
					
				}
				
				// The timer belongs to the active x{slotCount} layout, so it exists only when at
				// least one slot is shown.
				if (( slotCount > 0 )) {
					this.m_timer = ((global::UISlider) (global::utils.UnityUtils.findComponent<object>(direction, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("x", global::haxe.lang.Runtime.toString(((object) (slotCount) ))), "/timer"), typeof ( global::UISlider ))) );
					((global::UnityEngine.Component) (this.m_timer) ).gameObject.SetActive(true);
					// The slider is synced right away to the remaining fraction, for example 3 of
					// 10 seconds left gives 0.3, so a re-anchor mid-countdown shows the correct
					// value.
					UIUtils.setSliderValue(this.m_timer, ((float) (( this.m_timeLeft / this.m_duration )) ));
				}
				
			}
		}
		
		
		/// <summary>
		/// Runs every frame. It clamps the widget's projected position into a safe viewport box,
		/// chooses an anchor pointing back toward the real position while clamped, and restores the
		/// setup anchor once it is back on screen. When not paused it also runs the countdown.
		/// </summary>
		public override void onUpdate(global::UnityEngine.Camera camera, double deltaTime) {
			unchecked {
				base.onUpdate(camera, deltaTime);
				global::UnityEngine.Camera viewCamera = global::ui.UIManager.camera;
				// The widget's origin is projected through the UI manager's camera into viewport
				// space, where 0..1 spans the screen on each axis.
				global::UnityEngine.Vector3 worldPos = this.gameObject.transform.TransformPoint(global::UnityEngine.Vector3.zero);
				global::UnityEngine.Vector3 uiPos = viewCamera.WorldToViewportPoint(worldPos);
				global::UnityEngine.Vector3 clippedPos = uiPos;
				// The box is x in [0.05, 1] and y in [0.15, 0.9]; z is kept, so converting back
				// below returns a point at the same depth.
				if (( clippedPos.x < ((float) (0.05000000074505806) ) )) {
					clippedPos.x = ((float) (0.05000000074505806) );
				}
				
				if (( clippedPos.x > ((float) (1) ) )) {
					clippedPos.x = ((float) (1) );
				}
				
				if (( clippedPos.y < ((float) (0.1500000059604645) ) )) {
					clippedPos.y = ((float) (0.1500000059604645) );
				}
				
				if (( clippedPos.y > ((float) (0.8999999761581421) ) )) {
					clippedPos.y = ((float) (0.8999999761581421) );
				}
				
				// Any clamp means the widget is off the safe area. It is moved to the clamped
				// point, and the anchor is chosen so the layout points back toward the real
				// position.
				if (( ! (clippedPos.Equals(uiPos)) )) {
					global::ngui.AnchorPoint anchor = default(global::ngui.AnchorPoint);
					// Vertical clamps take priority. Pulled down from above 0.9 gives a bottom
					// anchor, and pulled up gives a top one, with the side chosen by x < 0.5. For
					// example, (1.2, 0.5) is only clamped in x, pulled left to 1, and since y is
					// not below 0.5 it gets TopLeft.
					if (( clippedPos.y < uiPos.y )) {
						if (( clippedPos.x < ((float) (0.5) ) )) {
							anchor = global::ngui.AnchorPoint.BottomRight;
						}
						
						else {
							anchor = global::ngui.AnchorPoint.BottomLeft;
						}
						
					}
					
					else if (( clippedPos.y > uiPos.y )) {
						if (( clippedPos.x < ((float) (0.5) ) )) {
							anchor = global::ngui.AnchorPoint.TopRight;
						}
						
						else {
							anchor = global::ngui.AnchorPoint.TopLeft;
						}
						
					}
					
					else if (( clippedPos.x < uiPos.x )) {
						if (( clippedPos.y < ((float) (0.5) ) )) {
							anchor = global::ngui.AnchorPoint.BottomLeft;
						}
						
						else {
							anchor = global::ngui.AnchorPoint.TopLeft;
						}
						
					}
					
					else if (( clippedPos.y < ((float) (0.5) ) )) {
						anchor = global::ngui.AnchorPoint.BottomRight;
					}
					
					else {
						anchor = global::ngui.AnchorPoint.TopRight;
					}
					
					this.setAnchor(anchor);
					// The widget is repositioned in world space at the clamped viewport point, so
					// it stays pinned to the screen edge.
					global::UnityEngine.Vector3 newWorldPos = viewCamera.ViewportToWorldPoint(clippedPos);
					this.gameObject.transform.position = newWorldPos;
					this.m_clipped = true;
				}
				
				else if (this.m_clipped) {
					// Once the position is back inside the box, the setup anchor is restored once
					// and the flag cleared, so the layout is not rebuilt every frame.
					this.m_clipped = false;
					this.setAnchor(this.m_anchor);
				}
				
				// The countdown runs on frame time and stops at 0 instead of going negative, so
				// the slider ends at 0.
				if (( ! ( this.paused ) )) {
					this.m_timeLeft -= deltaTime;
					if (( this.m_timeLeft < 0 )) {
						this.m_timeLeft = 0;
					}
					
					// The slider is skipped when setAnchor never found one, which happens when no
					// unit was shown.
					if ((this.m_timer != default(global::UISlider))) {
						UIUtils.setSliderValue(this.m_timer, ((float) (( this.m_timeLeft / this.m_duration )) ));
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic setter for the numeric fields, matched by field hash. m_anchorIndex is truncated
		/// to int; unknown hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1256121931:
					{
						this.m_anchorIndex = ((int) (value) );
						return value;
					}
					
					
					case 257723398:
					{
						this.m_timeLeft = value;
						return value;
					}
					
					
					case 1004081318:
					{
						this.m_duration = value;
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1113604664:
					{
						this.m_incoming = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1224954453:
					{
						this.m_inFTUE = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1318257438:
					{
						this.m_tapped = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 704865352:
					{
						this.m_sendEarlyObject = ((global::UnityEngine.GameObject) (value) );
						return value;
					}
					
					
					case 1256121931:
					{
						this.m_anchorIndex = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 525160347:
					{
						this.m_clickCallback = ((global::haxe.lang.Function) (value) );
						return value;
					}
					
					
					case 222959341:
					{
						this.m_clipped = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 694346567:
					{
						this.m_anchor = ((global::ngui.AnchorPoint) (((int) (global::haxe.lang.Runtime.toInt(value)) )) );
						return value;
					}
					
					
					case 625435706:
					{
						this.m_unitCounts = ((global::haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1467105501:
					{
						this.m_units = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 257723398:
					{
						this.m_timeLeft = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1004081318:
					{
						this.m_duration = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 1086363443:
					{
						this.m_timer = ((global::UISlider) (value) );
						return value;
					}
					
					
					case 1231982695:
					{
						this.m_pickDirections = ((global::UnityEngine.GameObject[]) (value) );
						return value;
					}
					
					
					case 1870938286:
					{
						this.paused = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic getter. Method hashes return a closure bound to this instance, field hashes
		/// return the field's value, and unknown hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1722973320:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onUpdate"), 1722973320);
					}
					
					
					case 1075359671:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setAnchor"), 1075359671);
					}
					
					
					case 2049945213:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setup"), 2049945213);
					}
					
					
					case 1277815065:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("hideSendEarly"), 1277815065);
					}
					
					
					case 1251985692:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onSendEarly"), 1251985692);
					}
					
					
					case 1113604664:
					{
						return this.m_incoming;
					}
					
					
					case 1224954453:
					{
						return this.m_inFTUE;
					}
					
					
					case 1318257438:
					{
						return this.m_tapped;
					}
					
					
					case 704865352:
					{
						return this.m_sendEarlyObject;
					}
					
					
					case 1256121931:
					{
						return this.m_anchorIndex;
					}
					
					
					case 525160347:
					{
						return this.m_clickCallback;
					}
					
					
					case 222959341:
					{
						return this.m_clipped;
					}
					
					
					case 694346567:
					{
						return this.m_anchor;
					}
					
					
					case 625435706:
					{
						return this.m_unitCounts;
					}
					
					
					case 1467105501:
					{
						return this.m_units;
					}
					
					
					case 257723398:
					{
						return this.m_timeLeft;
					}
					
					
					case 1004081318:
					{
						return this.m_duration;
					}
					
					
					case 1086363443:
					{
						return this.m_timer;
					}
					
					
					case 1231982695:
					{
						return this.m_pickDirections;
					}
					
					
					case 1870938286:
					{
						return this.paused;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric getter for the three number fields; m_anchorIndex is widened to double.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1256121931:
					{
						return ((double) (this.m_anchorIndex) );
					}
					
					
					case 257723398:
					{
						return this.m_timeLeft;
					}
					
					
					case 1004081318:
					{
						return this.m_duration;
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic method dispatch by hash. Arguments are unboxed from dynargs in declared order,
		/// and enum arguments are rebuilt from their int index.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1722973320:
					{
						// onUpdate is dispatched through the runtime's generic slow call path
						// instead of a direct call.
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					
					case 1075359671:
					{
						this.setAnchor(((global::ngui.AnchorPoint) (((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) )) ));
						break;
					}
					
					
					case 2049945213:
					{
						this.setup(((global::UnityEngine.Transform) (dynargs[0]) ), ((global::ngui.AnchorPoint) (((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) )) ), ((global::math.Vec3D) (dynargs[2]) ), ((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (dynargs[3]) ))) ), global::haxe.lang.Runtime.toDouble(dynargs[4]), ((global::haxe.lang.Function) (dynargs[5]) ));
						break;
					}
					
					
					case 1277815065:
					{
						this.hideSendEarly();
						break;
					}
					
					
					case 1251985692:
					{
						return this.onSendEarly();
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				// Reached only by the void methods setAnchor, setup and hideSendEarly, which give
				// back null.
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names to baseArr, then lets the base class add its own, for the
		/// runtime's field listing.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("m_incoming");
				baseArr.push("m_inFTUE");
				baseArr.push("m_tapped");
				baseArr.push("m_sendEarlyObject");
				baseArr.push("m_anchorIndex");
				baseArr.push("m_clickCallback");
				baseArr.push("m_clipped");
				baseArr.push("m_anchor");
				baseArr.push("m_unitCounts");
				baseArr.push("m_units");
				baseArr.push("m_timeLeft");
				baseArr.push("m_duration");
				baseArr.push("m_timer");
				baseArr.push("m_pickDirections");
				baseArr.push("paused");
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}
