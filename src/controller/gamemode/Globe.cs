/*
 * Callback objects for the Globe game mode: continuation functions that pass model.Result values
 * from beacon loading and location-widget setup back to a caller's __return function, a record
 * describing a line between two world locations, and two closures that hide or show every POI
 * widget together with the connections container. Widget creation runs as a loop made of
 * callbacks. The iterator step takes the next location ID and looks up its beacon. If the beacon
 * is missing, it calls Globe.createBeacon and the 455 callback picks up the work once the beacon
 * arrives. Each finished item invokes the shared continue function, and an empty iterator or a
 * stale update stamp invokes the break function. All of them share state on Globe: m_beaconMap,
 * m_widgetMap, m_allWidgets, closestPOI and m_widgetsHidden.
 */
using System;
using UnityEngine;
using controller.gamemode._Globe;
using model.component.world;
using model.entity;
using model.system;
using model;
using utils;
using ngui;
using model.component;

namespace controller.gamemode {
	/// <summary>
	/// Completion callback for a beacon load; it turns the loaded prefab into a placed, inactive
	/// beacon instance, or an error, and hands that to __return.
	/// </summary>
	public class Globe_createBeacon_273__Fun_0 : haxe.lang.Function {
		public    UnityEngine.Object[] resource;
		public    model.component.world.WorldLocationComponent locationCom;
		public    Globe _g1;
		public    haxe.lang.Function __return;
		public   Globe_createBeacon_273__Fun_0(UnityEngine.Object[] resource, model.component.world.WorldLocationComponent locationCom, Globe _g1, haxe.lang.Function __return) : base(1, 0) {
			this.resource = resource;
			this.locationCom = locationCom;
			this._g1 = _g1;
			this.__return = __return;
		}
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument arrives either as a boxed double or as a dynamic object; the undefined
			// check picks the dynamic one when it is present.
			model.Result result = ( (model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? (object) (__fn_float1) : __fn_dyn1) );
			{
				switch (result.index) {
					case 0:
					{
						string s = global::haxe.lang.Runtime.toString(result.@params[0]);
						// A load that failed only because "ResourceDomain is disposed" is reported
						// as Success with a null GameObject, so the caller gets no error but also
						// no beacon and must handle null.
						if (string.Equals(s, @"ResourceDomain is disposed")) {
							this.__return.__hx_invoke1_o(default(double), ((model.Result) (model.Result.Success(default(UnityEngine.GameObject))) ));
						}
						else {
							this.__return.__hx_invoke1_o(default(double), ((model.Result) (model.Result.Error(s)) ));
						}
						
					}
					break;
					
					case 1:
					{
						UnityEngine.GameObject res = ( (UnityEngine.GameObject) (result.@params[0]) );
						// resource is a one-element array shared with the code that built this
						// callback, so the loaded prefab stays visible there after this call.
						this.resource[0] = res;
						UnityEngine.GameObject go = default(UnityEngine.GameObject);
						// The prefab itself is left as it is; each beacon is a fresh instance
						// parented under the globe so it moves and rotates with it.
						go = ((UnityEngine.GameObject) (UnityEngine.Object.Instantiate(this.resource[0])) );
						go.transform.parent = this._g1.gameObject.transform;
						model.component.world.Coordinates position = this.locationCom.position;
						controller.gamemode._Globe.POITransform t = default(controller.gamemode._Globe.POITransform);
						// Position and rotation are computed from the location's latitude and
						// longitude, with 0.49 passed as the third argument, and applied in the
						// globe's local space.
						t = this._g1.getPOITransform(position.latitude, position.longitude, 0.49);
						go.transform.localPosition = t.position;
						go.transform.localRotation = t.rotation;
						// The beacon is returned deactivated, so some other code has to activate
						// it before it is seen.
						go.SetActive(false);
						this.__return.__hx_invoke1_o(default(double), ((model.Result) (model.Result.Success(go)) ));
					}
					break;
					
				}
				
			}
			return default(object);
		}
		
	}
	/// <summary>
	/// Wraps a resource-load callback so the per-id loading counter on the ResourceDomain is
	/// released before the result is passed on.
	/// </summary>
	public class Globe_createBeacon_273__Fun : haxe.lang.Function {
		public   string id;
		public   utils.ResourceDomain _g2;
		public   haxe.lang.Function __return1;
		public   Globe_createBeacon_273__Fun(string id, utils.ResourceDomain _g2, haxe.lang.Function __return1) : base(1, 0) {
			this.id = id;
			this._g2 = _g2;
			this.__return1 = __return1;
		}
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result = ( (model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? (object) (__fn_float1) : __fn_dyn1) );
			// The counter is decremented whether the load succeeded or failed. For example, a
			// count of 3 becomes 2, while a count of 1 (or less) removes the entry, so a present
			// key never holds a count at or below zero after this step.
			if (this._g2.m_loadingResources.exists(this.id)) {
				haxe.lang.Null<int> count = this._g2.m_loadingResources.@get(this.id);
				if (count.value > 1) {
					this._g2.m_loadingResources.@set(this.id, count.value - 1);
				}
				else {
					this._g2.m_loadingResources.@remove(this.id);
				}
				
			}
			
			// The result is forwarded unchanged after the bookkeeping, so the caller sees the same
			// success or error.
			this.__return1.__hx_invoke1_o(default(double), result);
			return default(object);
		}
		
	}
}
namespace controller.gamemode._Globe {
	/// <summary>
	/// Describes one drawn connection: the line GameObject, its two endpoint locations, and two
	/// completion flags for each endpoint.
	/// </summary>
	public class POIConnectionInfo : haxe.lang.HxObject {
		/// <summary>
		/// Leaves every field at its default; __hx_createEmpty uses it so the runtime can fill the
		/// fields afterwards.
		/// </summary>
		public   POIConnectionInfo(haxe.lang.EmptyObject empty) {
		}
		
		
		public   POIConnectionInfo(UnityEngine.GameObject line, model.component.world.WorldLocationComponent firstPOI, bool isFirstFinished, bool isFirstC2Finished, model.component.world.WorldLocationComponent secondPOI, bool isSecondFinished, bool isSecondC2Finished) {
			controller.gamemode._Globe.POIConnectionInfo.__hx_ctor_controller_gamemode__Globe_POIConnectionInfo(this, line, firstPOI, isFirstFinished, isFirstC2Finished, secondPOI, isSecondFinished, isSecondC2Finished);
		}
		
		
		/// <summary>
		/// Shared constructor body, kept static so both the typed constructor and the runtime's
		/// creation path assign the fields the same way.
		/// </summary>
		public static   void __hx_ctor_controller_gamemode__Globe_POIConnectionInfo(controller.gamemode._Globe.POIConnectionInfo __temp_me84, UnityEngine.GameObject line, model.component.world.WorldLocationComponent firstPOI, bool isFirstFinished, bool isFirstC2Finished, model.component.world.WorldLocationComponent secondPOI, bool isSecondFinished, bool isSecondC2Finished) {
			__temp_me84.line = line;
			__temp_me84.firstPOI = firstPOI;
			__temp_me84.isFirstFinished = isFirstFinished;
			__temp_me84.isFirstC2Finished = isFirstC2Finished;
			__temp_me84.secondPOI = secondPOI;
			__temp_me84.isSecondFinished = isSecondFinished;
			__temp_me84.isSecondC2Finished = isSecondC2Finished;
		}
		
		
		/// <summary>
		/// Dynamic field write that dispatches on the precomputed hash of the field name; bool
		/// fields are converted with Runtime.toBool and unknown hashes fall through to the base
		/// class.
		/// </summary>
		public override  object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked
			{
				// Each hash must equal the one used in __hx_getField for the same field, so
				// renaming a field means changing both switches and __hx_getFields.
				switch (hash) {
					case 1315734943:
					{
						this.isSecondC2Finished = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 91351184:
					{
						this.isSecondFinished = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1647135350:
					{
						this.secondPOI = ((model.component.world.WorldLocationComponent) (value) );
						return value;
					}
					
					
					case 963340423:
					{
						this.isFirstC2Finished = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1641726328:
					{
						this.isFirstFinished = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1897185082:
					{
						this.firstPOI = ((model.component.world.WorldLocationComponent) (value) );
						return value;
					}
					
					
					case 1202919412:
					{
						this.line = ((UnityEngine.GameObject) (value) );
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
		/// Dynamic field read, the mirror of __hx_setField; fields it does not know go to the base
		/// class with the caller's throwErrors and isCheck flags.
		/// </summary>
		public override  object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked
			{
				switch (hash) {
					case 1315734943:
					{
						return this.isSecondC2Finished;
					}
					
					
					case 91351184:
					{
						return this.isSecondFinished;
					}
					
					
					case 1647135350:
					{
						return this.secondPOI;
					}
					
					
					case 963340423:
					{
						return this.isFirstC2Finished;
					}
					
					
					case 1641726328:
					{
						return this.isFirstFinished;
					}
					
					
					case 1897185082:
					{
						return this.firstPOI;
					}
					
					
					case 1202919412:
					{
						return this.line;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names before the base class adds its own, so reflection sees all
		/// seven fields.
		/// </summary>
		public override  void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push(@"isSecondC2Finished");
			baseArr.push(@"isSecondFinished");
			baseArr.push(@"secondPOI");
			baseArr.push(@"isFirstC2Finished");
			baseArr.push(@"isFirstFinished");
			baseArr.push(@"firstPOI");
			baseArr.push(@"line");
			base.__hx_getFields(baseArr);
		}
		
		
		public static new object __hx_createEmpty() {
			return new controller.gamemode._Globe.POIConnectionInfo(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Expects the array in constructor order: line, firstPOI, isFirstFinished,
		/// isFirstC2Finished, secondPOI, isSecondFinished, isSecondC2Finished.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new controller.gamemode._Globe.POIConnectionInfo(((UnityEngine.GameObject) (arr[0]) ), ((model.component.world.WorldLocationComponent) (arr[1]) ), global::haxe.lang.Runtime.toBool(arr[2]), global::haxe.lang.Runtime.toBool(arr[3]), ((model.component.world.WorldLocationComponent) (arr[4]) ), global::haxe.lang.Runtime.toBool(arr[5]), global::haxe.lang.Runtime.toBool(arr[6]));
		}
		
		
		public   UnityEngine.GameObject line;
		
		public   model.component.world.WorldLocationComponent firstPOI;
		
		public   bool isFirstFinished;
		
		public   bool isFirstC2Finished;
		
		public   model.component.world.WorldLocationComponent secondPOI;
		
		public   bool isSecondFinished;
		
		public   bool isSecondC2Finished;
		
	}
}
namespace controller.gamemode {
/// <summary>
/// Adapts a Result for __return: an error string is passed on as Result.Error, and success passes
/// model.Nothing.Success itself rather than a wrapped Result.
/// </summary>
public class Globe_updateLocations_435__Fun : haxe.lang.Function {
		public   haxe.lang.Function __return;
		public   Globe_updateLocations_435__Fun(haxe.lang.Function __return) : base(1, 0) {
			this.__return = __return;
		}
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result = ( (model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? (object) (__fn_float1) : __fn_dyn1) );
			switch (result.index) {
				case 0:
				{
					string s = global::haxe.lang.Runtime.toString(result.@params[0]);
					this.__return.__hx_invoke1_o(default(double), ((model.Result) (model.Result.Error(s)) ));
				}
				break;
				
				case 1:
				{
					model.Nothing nothing = ( (model.Nothing) (result.@params[0]) );
					this.__return.__hx_invoke1_o(default(double), ((model.Nothing) (model.Nothing.Success) ));
				}
				break;
				
			}
			
			return default(object);
		}
		
	}
/// <summary>
/// Zero-argument callback that reports completion by passing model.Nothing.Success to __return.
/// </summary>
public class Globe_addLocationWidgets_377__Fun : haxe.lang.Function {
		public   haxe.lang.Function __return;
		public   Globe_addLocationWidgets_377__Fun(haxe.lang.Function __return) : base(0, 0) {
			this.__return = __return;
		}
		public override   object __hx_invoke0_o() {
			this.__return.__hx_invoke1_o(default(double), ((model.Nothing) (model.Nothing.Success) ));
			return default(object);
		}
		
	}
/// <summary>
/// Continuation for the widget loop once createBeacon has finished for one location; it does the
/// same widget setup as the iterator step, but for a beacon that was just made.
/// </summary>
public class Globe_addLocationWidgets_455__Fun : haxe.lang.Function {
		/// <summary>
		/// Value of Globe.m_locationUpdateStamp when this loop pass began; it is compared again
		/// once the asynchronous load returns.
		/// </summary>
		public   int updateStamp;
		public   string locationID1;
		public   model.entity.ModelEntity location;
		/// <summary>
		/// One-element array shared with the iterator step, so the created beacon is stored where
		/// that step allocated it.
		/// </summary>
		public   UnityEngine.GameObject[] beacon;
		public   Globe _g;
		public   haxe.lang.Function __return;
		/// <summary>
		/// Read through element 0 at call time, so it calls whatever function is stored there when
		/// the continuation runs.
		/// </summary>
		public   haxe.lang.Function[] __continue_748;
		public   haxe.lang.Function __break_749;
		public   Globe_addLocationWidgets_455__Fun(int updateStamp, string locationID1, model.entity.ModelEntity location, UnityEngine.GameObject[] beacon, Globe _g, haxe.lang.Function __return, haxe.lang.Function[] __continue_748, haxe.lang.Function __break_749) : base(1, 0) {
			this.updateStamp = updateStamp;
			this.locationID1 = locationID1;
			this.location = location;
			this.beacon = beacon;
			this._g = _g;
			this.__return = __return;
			this.__continue_748 = __continue_748;
			this.__break_749 = __break_749;
		}
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result result = ( (model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? (object) (__fn_float1) : __fn_dyn1) );
			switch (result.index) {
				case 0:
				{
					string s = global::haxe.lang.Runtime.toString(result.@params[0]);
					this.__return.__hx_invoke1_o(default(double), ((model.Result) (model.Result.Error(s)) ));
				}
				break;
				
				case 1:
				{
					UnityEngine.GameObject b = ( (UnityEngine.GameObject) (result.@params[0]) );
					this.beacon[0] = b;
					// A changed stamp means a newer location update has started since this pass
					// began, so the loop stops through the break function and neither the beacon
					// map nor the widget map is updated here.
					if (this._g.m_locationUpdateStamp != this.updateStamp) {
						this.__break_749.__hx_invoke0_o();
					}
					else {
						// The beacon map is keyed by the entity's instanceID, while the widget map
						// below is keyed by locationID1.
						this._g.m_beaconMap.@set(this.location.instanceID, beacon[0]);
						UnityEngine.GameObject beaconLocal = beacon[0];
						if (( ! (this._g.m_widgetMap.exists(this.locationID1)) )) {
							// Clicking the widget calls Globe.selectPOI through a closure bound to
							// this Globe.
							ngui.POIWidget widget = new ngui.POIWidget(new haxe.lang.Closure(this._g, @"selectPOI", 235398126));
							model.Result setupResult = widget.setup(( (ngui.WorldTab) (this._g.mode.tabUI) ).gameObject, this.location, beacon[0]);
							switch (setupResult.index) {
								case 0:
								{
									string ss = global::haxe.lang.Runtime.toString(setupResult.@params[0]);
									this.__return.__hx_invoke1_o(default(double), ((model.Result) (model.Result.Error(ss)) ));
								}
								break;
								
								case 1:
								{
									model.Nothing success = ( (model.Nothing) (setupResult.@params[0]) );
									// The widget takes the globe's current hidden state, so a
									// widget created while the widgets are hidden starts out
									// hidden too.
									widget.setForceHidden(this._g.m_widgetsHidden.isSet());
									this._g.m_widgetMap.@set(this.locationID1, widget);
									this._g.m_allWidgets.push(widget);
									// Only the widget whose locationIID equals closestPOI is
									// expanded; an expanded widget hides its icon. Whenever the
									// expanded state changes, the activity-feed label is switched
									// off.
									bool shouldExpand = string.Equals(widget.locationIID, this._g.closestPOI);
									if ((widget.m_expanded != shouldExpand)) {
										widget.m_expanded = shouldExpand;
										( (UnityEngine.GameObject) (( (UnityEngine.Component) (widget.m_icon) ).gameObject) ).SetActive(( ! (shouldExpand) ));
										( (UnityEngine.GameObject) (( (UnityEngine.Component) (widget.m_activityFeedLabel) ).gameObject) ).SetActive(false);
									}
									
									// The loop goes on only after a successful setup; on the error
									// path __return gets the error and no further locations are
									// processed.
									this.__continue_748[0].__hx_invoke0_o();
								}
								break;
								
							}
							
						}
						else {
							this.__continue_748[0].__hx_invoke0_o();
						}
						
					}
					
				}
				break;
				
			}
			
			return default(object);
		}
		
	}
/// <summary>
/// One step of the widget loop; it takes the next location ID from the iterator and makes sure that
/// location has both a beacon and a widget.
/// </summary>
public class Globe_addLocationWidgets_382__Fun : haxe.lang.Function {
		public   int updateStamp;
		public   Globe _g;
		public   haxe.lang.Function __return;
		public   object __iterator;
		public   haxe.lang.Function[] __continue_748;
		public   haxe.lang.Function __break_749;
		public   Globe_addLocationWidgets_382__Fun(int updateStamp, Globe _g, haxe.lang.Function __return, object __iterator, haxe.lang.Function[] __continue_748, haxe.lang.Function __break_749) : base(0, 0) {
			this.updateStamp = updateStamp;
			this._g = _g;
			this.__return = __return;
			this.__iterator = __iterator;
			this.__continue_748 = __continue_748;
			this.__break_749 = __break_749;
		}
		public override   object __hx_invoke0_o() {
			// The iterator is untyped, so hasNext and next are called by name and hash through the
			// runtime.
			if (global::haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(this.__iterator, "hasNext", 407283053, default(global::haxe.root.Array)))) {
				string iid = global::haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(this.__iterator, "next", 1224901875, default(global::haxe.root.Array)));
				UnityEngine.GameObject[] beacon = new UnityEngine.GameObject[]{((UnityEngine.GameObject) (this._g.m_beaconMap.@get(iid).value) )};
				model.entity.ModelEntity location = default(model.entity.ModelEntity);
				model.system.WorldSystem worldSystem = default(model.system.WorldSystem);
				// The WorldSystem singleton is created lazily on first use, here and wherever else
				// the same check appears.
				if (( model.system.WorldSystem.m_instance == default(global::model.system.WorldSystem) )) {
					model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
				}
				
				worldSystem = model.system.WorldSystem.m_instance;
				// A failed lookup sends the error to __return and ends the loop, because neither
				// continue nor break is called.
				model.Result result = worldSystem.getWorldLocation(iid);
				switch (result.index) {
					case 0:
					{
						string s = global::haxe.lang.Runtime.toString(result.@params[0]);
						this.__return.__hx_invoke1_o(default(double), ((model.Result) (model.Result.Error(s)) ));
					}
					break;
					
					case 1:
					{
						model.entity.ModelEntity entity = ( (model.entity.ModelEntity) (result.@params[0]) );
						location = entity;
						// Without a stored beacon, creation is asynchronous and the 455 callback
						// finishes this item; this step then returns without calling continue.
						if (((bool) (beacon[0] == default(UnityEngine.GameObject)) )) {
							this._g.createBeacon(location, new Globe_addLocationWidgets_455__Fun(this.updateStamp, iid, location, beacon, this._g, this.__return, this.__continue_748, this.__break_749));
						}
						else if (( ! (this._g.m_widgetMap.exists(iid)) )) {
							ngui.POIWidget widget = new ngui.POIWidget(new haxe.lang.Closure(this._g, @"selectPOI", 235398126));
							model.Result setupResult = widget.setup(( (ngui.WorldTab) (this._g.mode.tabUI) ).gameObject, location, beacon[0]);
							switch (setupResult.index) {
								case 0:
								{
									string ss = global::haxe.lang.Runtime.toString(setupResult.@params[0]);
									this.__return.__hx_invoke1_o(default(double), ((model.Result) (model.Result.Error(ss)) ));
								}
								break;
								
								case 1:
								{
									model.Nothing success = ( (model.Nothing) (setupResult.@params[0]) );
									widget.setForceHidden(this._g.m_widgetsHidden.isSet());
									this._g.m_widgetMap.@set(iid, widget);
									this._g.m_allWidgets.push(widget);
									bool shouldExpand = string.Equals(widget.locationIID, this._g.closestPOI);
									if ((widget.m_expanded != shouldExpand)) {
										widget.m_expanded = shouldExpand;
										( (UnityEngine.GameObject) (( (UnityEngine.Component) (widget.m_icon) ).gameObject) ).SetActive(( ! (shouldExpand) ));
										( (UnityEngine.GameObject) (( (UnityEngine.Component) (widget.m_activityFeedLabel) ).gameObject) ).SetActive(false);
									}
									
									this.__continue_748[0].__hx_invoke0_o();
								}
								break;
								
							}
							
						}
						else {
							// The location already has both a beacon and a widget, so the loop
							// just moves on.
							this.__continue_748[0].__hx_invoke0_o();
						}
						
					}
					break;
					
				}
				
			}
			else {
				// An exhausted iterator ends the loop through the break function.
				this.__break_749.__hx_invoke0_o();
			}
			
			return default(object);
		}
		
	}
/// <summary>
/// Hides every registered POI widget and deactivates the connections container.
/// </summary>
public class Globe___hx_ctor_controller_gamemode_Globe_101__Fun : haxe.lang.Function {
		public   Globe _g;
		public   Globe___hx_ctor_controller_gamemode_Globe_101__Fun(Globe _g) : base(0, 0) {
			this._g = _g;
		}
		public override   object __hx_invoke0_o() {
			{
				int i = 0;
				global::haxe.root.Array<object> widgets = this._g.m_allWidgets;
				// The index is advanced before setForceHidden is called, so the loop covers the
				// widgets present in m_allWidgets when each check runs.
				while (( i < widgets.length )) {
					ngui.POIWidget widget = ((ngui.POIWidget) (widgets[i]) );
					i = ( i + 1 );
					widget.setForceHidden(true);
				}
				
			}
			
			((UnityEngine.GameObject) (this._g.m_connectionsContainer) ).SetActive(false);
			return default(object);
		}
		
	}
/// <summary>
/// The reverse of the hide closure: it clears the forced-hidden state on every widget and
/// reactivates the connections container.
/// </summary>
public class Globe___hx_ctor_controller_gamemode_Globe_107__Fun : haxe.lang.Function {
		public   Globe _g;
		public   Globe___hx_ctor_controller_gamemode_Globe_107__Fun(Globe _g) : base(0, 0) {
			this._g = _g;
		}
		public override   object __hx_invoke0_o() {
			{
				int i = 0;
				global::haxe.root.Array<object> widgets = this._g.m_allWidgets;
				// Every widget in m_allWidgets is un-hidden, including ones added while the
				// widgets were hidden.
				while (( i < widgets.length )) {
					ngui.POIWidget widget = ((ngui.POIWidget) (widgets[i]) );
					i = ( i + 1 );
					widget.setForceHidden(false);
				}
				
			}
			
			((UnityEngine.GameObject) (this._g.m_connectionsContainer) ).SetActive(true);
			return default(object);
		}
		
	}
}
