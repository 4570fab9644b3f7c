/*
 * Places a spawn info panel above a world transform that opens either to the left or to the right.
 * The constructor scales it for handheld devices and wraps the "waves/bottomLeft" and
 * "waves/bottomRight" children in direction helpers. show then enables exactly one of them with
 * the unit list and disables the other. The __hx_ methods expose m_directions and show to the Haxe
 * runtime's dynamic access by field hash.
 */
using System;

namespace ngui.widget.spawninfo {
	public class SpawnInfoWidget : global::ngui.widget.Widget {
		/// <summary>
		/// Index 0 is the bottomLeft helper and index 1 is the bottomRight helper; show picks
		/// between them with goLeft.
		/// </summary>
		public global::ngui.widget.spawninfo.SpawnInfoWidgetForDirection[] m_directions;
		
		/// <summary>
		/// Used by __hx_createEmpty; it leaves m_directions null, so show cannot be used on such an
		/// instance.
		/// </summary>
		public SpawnInfoWidget(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public SpawnInfoWidget(global::UnityEngine.GameObject uiObj, global::ngui.widget.IWidgetPool pool) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::ngui.widget.spawninfo.SpawnInfoWidget.__hx_ctor_ngui_widget_spawninfo_SpawnInfoWidget(this, uiObj, pool);
		}
		
		
		/// <summary>
		/// Runs the base Widget constructor first so that gameObject is bound before the child
		/// lookups below use it.
		/// </summary>
		public static void __hx_ctor_ngui_widget_spawninfo_SpawnInfoWidget(global::ngui.widget.spawninfo.SpawnInfoWidget __temp_me1250, global::UnityEngine.GameObject uiObj, global::ngui.widget.IWidgetPool pool) {
			unchecked {
				global::ngui.widget.Widget.__hx_ctor_ngui_widget_Widget(__temp_me1250, uiObj, pool);
				__temp_me1250.m_directions = new global::ngui.widget.spawninfo.SpawnInfoWidgetForDirection[2];
				global::model.system.ClientSystem clientSystem = default(global::model.system.ClientSystem);
				if (object.ReferenceEquals(global::model.system.ClientSystem.m_instance, null)) {
					global::model.system.ClientSystem.m_instance = new global::model.system.ClientSystem();
				}
				
				clientSystem = global::model.system.ClientSystem.m_instance;
				global::utils.ClientDeviceType deviceType = clientSystem.getDeviceType();
				// On handheld devices the panel is scaled by 1.2 on every axis; the client system
				// singleton is created on first use.
				if (object.ReferenceEquals(deviceType, global::utils.ClientDeviceType.Handheld)) {
					uiObj.transform.localScale = new global::UnityEngine.Vector3(((float) (1.20000004768372) ), ((float) (1.20000004768372) ), ((float) (1.20000004768372) ));
				}
				
				global::ngui.widget.spawninfo.SpawnInfoWidgetForDirection leftDirection = new global::ngui.widget.spawninfo.SpawnInfoWidgetForDirection(((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (__temp_me1250.gameObject.transform.Find("waves/bottomLeft")) ).gameObject) ));
				__temp_me1250.m_directions[0] = leftDirection;
				global::ngui.widget.spawninfo.SpawnInfoWidgetForDirection rightDirection = new global::ngui.widget.spawninfo.SpawnInfoWidgetForDirection(((global::UnityEngine.GameObject) (((global::UnityEngine.Component) (__temp_me1250.gameObject.transform.Find("waves/bottomRight")) ).gameObject) ));
				__temp_me1250.m_directions[1] = rightDirection;
			}
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				return new global::ngui.widget.spawninfo.SpawnInfoWidget(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::ngui.widget.spawninfo.SpawnInfoWidget(((global::UnityEngine.GameObject) (arr[0]) ), ((global::ngui.widget.IWidgetPool) (arr[1]) ));
			}
		}
		
		
		/// <summary>
		/// Anchors the panel 5 units above the given transform and shows one side. goLeft enables
		/// the left helper with the units and firstWave flag and disables the right one, and the
		/// reverse when goLeft is false. It can be called again to switch sides.
		/// </summary>
		public virtual void show(global::UnityEngine.Transform transform, bool goLeft, global::haxe.root.Array<object> units, bool firstWave) {
			unchecked {
				this.setOffset(new global::math.Vec3D(0, 5, 0));
				this.setWorldXfm(transform);
				if (goLeft) {
					this.m_directions[1].disable();
					this.m_directions[0].enable(units, firstWave);
				}
				
				else {
					this.m_directions[1].enable(units, firstWave);
					this.m_directions[0].disable();
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic setter; only m_directions is handled here and other hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2032209702:
					{
						this.m_directions = ((global::ngui.widget.spawninfo.SpawnInfoWidgetForDirection[]) (value) );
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
		/// Dynamic getter: returns a closure for show, the array for m_directions, and defers to
		/// the base class otherwise.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1280496893:
					{
						return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("show"), 1280496893);
					}
					
					
					case 2032209702:
					{
						return this.m_directions;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dispatches show with its four arguments unboxed from dynargs in order; it returns null
		/// afterwards because show is void.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1280496893:
					{
						this.show(((global::UnityEngine.Transform) (dynargs[0]) ), global::haxe.lang.Runtime.toBool(dynargs[1]), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[2]) ))) ), global::haxe.lang.Runtime.toBool(dynargs[3]));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists m_directions before the base class adds its own field names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("m_directions");
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}
