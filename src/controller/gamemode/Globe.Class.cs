#pragma warning disable 109, 114, 219, 429, 168, 162
namespace controller.gamemode._Globe
{
	/// <summary>
	/// Where a thing stands on the globe: its local position and the rotation that turns its up
	/// axis away from the globe's centre.
	/// </summary>
	public class POITransform : global::haxe.lang.HxObject
	{
		public POITransform(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public POITransform(global::UnityEngine.Vector3 position, global::UnityEngine.Quaternion rotation)
		{
			this.position = position;
			this.rotation = rotation;
		}
		
		
		public global::UnityEngine.Vector3 position;
		
		public global::UnityEngine.Quaternion rotation;
		
	}
}


namespace controller.gamemode
{
	/// <summary>
	/// The world map's globe (the "World" object of the world tab's scene): a beacon for each
	/// world location at its latitude and longitude, each with its POI widget in the world tab.
	/// The player turns the globe by dragging (it runs on and slows down after a drag); selecting a
	/// POI turns it to face the camera and tells the world map. The POI nearest the camera is the
	/// closest POI; its widget is the expanded one. m_widgetsHidden hides every widget while any
	/// holder keeps it set.
	/// </summary>
	public class Globe : global::haxe.lang.HxObject
	{
		public Globe(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Globe(global::controller.gamemode.WorldMapGameMode mode, global::UnityEngine.GameObject gameObject)
		{
			global::controller.gamemode.Globe.__hx_ctor_controller_gamemode_Globe(this, mode, gameObject);
		}
		
		
		public static void __hx_ctor_controller_gamemode_Globe(global::controller.gamemode.Globe __temp_me, global::controller.gamemode.WorldMapGameMode mode, global::UnityEngine.GameObject gameObject)
		{
			__temp_me.mode = mode;
			__temp_me.gameObject = gameObject;
			__temp_me.focusedPOI = null;
			__temp_me.focusedPOIWasTapped = false;
			__temp_me.closestPOI = null;
			__temp_me.m_dragging = false;
			__temp_me.m_angularVelocity = new global::UnityEngine.Vector2(0f, 0f);
			__temp_me.m_beaconMap = new global::haxe.ds.StringMap<object>();
			__temp_me.m_widgetMap = new global::haxe.ds.StringMap<object>();
			__temp_me.m_allWidgets = new global::haxe.root.Array<object>(new object[]{});
			__temp_me.m_locationUpdateStamp = 0;
			__temp_me.m_connectionsContainer = new global::UnityEngine.GameObject("connections");
			if (( ((global::UnityEngine.Object) (gameObject) ) != null ))
			{
				__temp_me.m_connectionsContainer.transform.SetParent(gameObject.transform, false);
			}
			
			__temp_me.m_widgetsHidden = new global::utils.Semaphore(new global::controller.gamemode.Globe___hx_ctor_controller_gamemode_Globe_101__Fun(__temp_me), new global::controller.gamemode.Globe___hx_ctor_controller_gamemode_Globe_107__Fun(__temp_me));
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::controller.gamemode.Globe(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::controller.gamemode.Globe(((global::controller.gamemode.WorldMapGameMode) (arr[0]) ), ((global::UnityEngine.GameObject) (arr[1]) ));
		}
		
		
		/// <summary>
		/// Radius of the globe in its own space; beacons stand just inside it (0.49).
		/// </summary>
		public const double RADIUS = 0.5;
		
		/// <summary>
		/// Share of the turning speed kept per second after a drag ends.
		/// </summary>
		public const double DAMPING = 0.05;
		
		public global::controller.gamemode.WorldMapGameMode mode;
		
		public global::UnityEngine.GameObject gameObject;
		
		public string focusedPOI;
		
		public bool focusedPOIWasTapped;
		
		public string closestPOI;
		
		public bool m_dragging;
		
		public global::UnityEngine.Vector2 m_angularVelocity;
		
		public global::utils.Semaphore m_widgetsHidden;
		
		/// <summary>
		/// Holds the lines between connected POIs; hidden with the widgets.
		/// </summary>
		public global::UnityEngine.GameObject m_connectionsContainer;
		
		public global::haxe.ds.StringMap<object> m_beaconMap;
		
		public global::haxe.ds.StringMap<object> m_widgetMap;
		
		public global::haxe.root.Array<object> m_allWidgets;
		
		public int m_locationUpdateStamp;
		
		
		/// <summary>
		/// The place of a point at latitude and longitude (degrees) at radius: latitude 0 and
		/// longitude 0 face the camera (-z), north is +y.
		/// </summary>
		public virtual global::controller.gamemode._Globe.POITransform getPOITransform(double latitude, double longitude, double radius)
		{
			double lat = ( latitude * global::System.Math.PI ) / 180.0;
			double lon = ( longitude * global::System.Math.PI ) / 180.0;
			global::UnityEngine.Vector3 position = new global::UnityEngine.Vector3(((float) (( radius * global::System.Math.Cos(lat) ) * global::System.Math.Sin(lon)) ), ((float) (radius * global::System.Math.Sin(lat)) ), ((float) (( ( -(radius) ) * global::System.Math.Cos(lat) ) * global::System.Math.Cos(lon)) ));
			global::UnityEngine.Quaternion rotation = global::UnityEngine.Quaternion.Euler(((float) (latitude - 90.0) ), ((float) (-(longitude)) ), 0f);
			return new global::controller.gamemode._Globe.POITransform(position, rotation);
		}
		
		
		/// <summary>
		/// Loads the beacon of the location (its art for the player's faction) and places a copy on
		/// the globe, hidden until its widget shows it; a disposed domain gives no beacon and no
		/// error.
		/// </summary>
		public virtual void createBeacon(global::model.entity.ModelEntity location, global::haxe.lang.Function __return)
		{
			global::model.component.world.WorldLocationComponent locationCom = ((global::model.component.world.WorldLocationComponent) (location.getComponent_<object>(typeof(global::model.component.world.WorldLocationComponent))) );
			if (( locationCom == null ))
			{
				__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.concat("Not a world location: ", location.instanceID)));
				return;
			}
			
			string id = locationCom.getBeacon(this.mode.m_faction);
			global::utils.ResourceDomain domain = this.mode.resourceDomain;
			int count = 0;
			if (domain.m_loadingResources.exists(id))
			{
				count = domain.m_loadingResources.@get(id).@value;
			}
			
			domain.m_loadingResources.@set(id, count + 1);
			global::UnityEngine.Object[] resource = new global::UnityEngine.Object[]{null};
			domain.getResource_<object>(id, typeof(global::UnityEngine.GameObject), null, new global::controller.gamemode.Globe_createBeacon_273__Fun(id, domain, new global::controller.gamemode.Globe_createBeacon_273__Fun_0(resource, locationCom, this, __return)));
		}
		
		
		/// <summary>
		/// Brings the beacons and widgets up to date with the world's locations (new locations get
		/// theirs); an update started later makes an earlier one stop.
		/// </summary>
		public virtual void updateLocations(global::haxe.lang.Function __return)
		{
			if (( global::model.system.WorldSystem.m_instance == null ))
			{
				global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
			}
			
			global::model.Result locationsResult = global::model.system.WorldSystem.m_instance.getWorldLocations();
			if (( locationsResult.index == 0 ))
			{
				__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(locationsResult.@params[0])));
				return;
			}
			
			global::haxe.root.Array<object> locations = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (locationsResult.@params[0]) ))) );
			for (int i = 0; i < locations.length; i++)
			{
				global::model.entity.ModelEntity location = ((global::model.entity.ModelEntity) (locations[i]) );
				if (!(this.m_beaconMap.exists(location.instanceID)))
				{
					this.m_beaconMap.@set(location.instanceID, null);
				}
				
			}
			
			this.addLocationWidgets(new global::controller.gamemode.Globe_updateLocations_435__Fun(__return));
		}
		
		
		/// <summary>
		/// Gives every location of the beacon map its beacon and widget, one after the other.
		/// </summary>
		public virtual void addLocationWidgets(global::haxe.lang.Function __return)
		{
			this.m_locationUpdateStamp++;
			int updateStamp = this.m_locationUpdateStamp;
			global::haxe.root.Array<object> ids = new global::haxe.root.Array<object>(new object[]{});
			object keys = this.m_beaconMap.keys();
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, null)))
			{
				ids.push(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, null));
			}
			
			object iterator = ids.iterator();
			global::haxe.lang.Function[] __continue_748 = new global::haxe.lang.Function[]{null};
			global::haxe.lang.Function __break_749 = new global::controller.gamemode.Globe_addLocationWidgets_377__Fun(__return);
			__continue_748[0] = new global::controller.gamemode.Globe_addLocationWidgets_382__Fun(updateStamp, this, __return, iterator, __continue_748, __break_749);
			__continue_748[0].__hx_invoke0_o();
		}
		
		
		public virtual global::ngui.POIWidget getWidgetForPOI(string poiID)
		{
			if (( ( poiID == null ) || !(this.m_widgetMap.exists(poiID)) ))
			{
				return null;
			}
			
			return ((global::ngui.POIWidget) (this.m_widgetMap.@get(poiID).@value) );
		}
		
		
		/// <summary>
		/// Focuses the POI (as a tap on it does), turns the globe to it and tells the world map.
		/// </summary>
		public virtual global::model.Result selectPOI(string poiID)
		{
			this.focusedPOI = poiID;
			this.focusedPOIWasTapped = true;
			this.snapToPOI(poiID);
			return this.mode.onLocationFocus(poiID, true);
		}
		
		
		/// <summary>
		/// Turns the globe at once so that the POI faces the camera, and stops its spin.
		/// </summary>
		public virtual void snapToPOI(string poiID)
		{
			if (( global::model.system.WorldSystem.m_instance == null ))
			{
				global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
			}
			
			global::model.Result locationResult = global::model.system.WorldSystem.m_instance.getWorldLocation(poiID);
			if (( locationResult.index != 1 ))
			{
				return;
			}
			
			global::model.entity.ModelEntity location = ((global::model.entity.ModelEntity) (locationResult.@params[0]) );
			global::model.component.world.WorldLocationComponent locationCom = ((global::model.component.world.WorldLocationComponent) (location.getComponent_<object>(typeof(global::model.component.world.WorldLocationComponent))) );
			if (( locationCom == null ))
			{
				return;
			}
			
			// Turning the globe by -longitude about y and then by latitude about x brings the point
			// to latitude 0, longitude 0, which faces the camera.
			this.gameObject.transform.localRotation = global::UnityEngine.Quaternion.Euler(((float) (-(locationCom.position.latitude)) ), ((float) (locationCom.position.longitude) ), 0f);
			this.m_angularVelocity = new global::UnityEngine.Vector2(0f, 0f);
			this.closestPOI = poiID;
		}
		
		
		/// <summary>
		/// A drag of the player: turns the globe by the drag (degrees about x and y) and keeps the
		/// speed for the spin after the drag.
		/// </summary>
		public virtual void drag(double deltaTime, double angleX, double angleY)
		{
			this.m_dragging = true;
			this.rotate(angleX, angleY);
			if (( deltaTime > 0 ))
			{
				this.m_angularVelocity = new global::UnityEngine.Vector2(((float) (angleX / deltaTime) ), ((float) (angleY / deltaTime) ));
			}
			
		}
		
		
		void rotate(double angleX, double angleY)
		{
			global::UnityEngine.Vector3 euler = this.gameObject.transform.localEulerAngles;
			float x = ((float) (global::System.Math.Max(-80.0, global::System.Math.Min(80.0, ( ( euler.x > 180f ) ? ( euler.x - 360f ) : euler.x ) + angleX))) );
			this.gameObject.transform.localEulerAngles = new global::UnityEngine.Vector3(x, ((float) (euler.y + angleY) ), euler.z);
		}
		
		
		/// <summary>
		/// Once a frame: the spin after a drag slows down, the POI nearest the camera becomes the
		/// closest one (its widget expanded) and the widgets are brought up to date (they follow
		/// their beacons and show their locations' activity).
		/// </summary>
		public virtual global::model.Result onUpdate(double deltaTime)
		{
			if (( !(this.m_dragging) && ( ( this.m_angularVelocity.x != 0f ) || ( this.m_angularVelocity.y != 0f ) ) ))
			{
				this.rotate(this.m_angularVelocity.x * deltaTime, this.m_angularVelocity.y * deltaTime);
				double keep = global::System.Math.Pow(global::controller.gamemode.Globe.DAMPING, deltaTime);
				this.m_angularVelocity = new global::UnityEngine.Vector2(((float) (this.m_angularVelocity.x * keep) ), ((float) (this.m_angularVelocity.y * keep) ));
				if (( ( global::System.Math.Abs(this.m_angularVelocity.x) < 0.01f ) && ( global::System.Math.Abs(this.m_angularVelocity.y) < 0.01f ) ))
				{
					this.m_angularVelocity = new global::UnityEngine.Vector2(0f, 0f);
				}
				
			}
			
			string closest = null;
			float closestZ = float.MaxValue;
			for (int i = 0; i < this.m_allWidgets.length; i++)
			{
				global::ngui.POIWidget widget = ((global::ngui.POIWidget) (this.m_allWidgets[i]) );
				if (( ((global::UnityEngine.Object) (widget.beacon) ) == null ))
				{
					continue;
				}
				
				float z = widget.beacon.transform.position.z;
				if (( z < closestZ ))
				{
					closestZ = z;
					closest = widget.locationIID;
				}
				
			}
			
			if (( closest != null ))
			{
				this.closestPOI = closest;
			}
			
			for (int i = 0; i < this.m_allWidgets.length; i++)
			{
				global::ngui.POIWidget widget = ((global::ngui.POIWidget) (this.m_allWidgets[i]) );
				widget.m_expanded = string.Equals(widget.locationIID, this.closestPOI);
				if (( ((global::UnityEngine.Object) (widget.beacon) ) != null ))
				{
					widget.onUpdate(deltaTime);
				}
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Destroys the widgets and the beacons.
		/// </summary>
		public virtual void dispose()
		{
			this.m_locationUpdateStamp++;
			for (int i = 0; i < this.m_allWidgets.length; i++)
			{
				((global::ngui.POIWidget) (this.m_allWidgets[i]) ).destroy();
			}
			
			this.m_allWidgets = new global::haxe.root.Array<object>(new object[]{});
			this.m_widgetMap = new global::haxe.ds.StringMap<object>();
			object beacons = this.m_beaconMap.iterator();
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(beacons, "hasNext", 407283053, null)))
			{
				global::UnityEngine.GameObject beacon = ((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.callField(beacons, "next", 1224901875, null)) );
				if (( ((global::UnityEngine.Object) (beacon) ) != null ))
				{
					global::UnityEngine.Object.Destroy(beacon);
				}
				
			}
			
			this.m_beaconMap = new global::haxe.ds.StringMap<object>();
		}
		
	}
}
