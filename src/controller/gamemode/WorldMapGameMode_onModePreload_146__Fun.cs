/*
 * Finishes the world map preload once a Result arrives. An error is forwarded to __return as
 * Result.Error. On success, if the mode is returning from a mission, it dispatches a client-only
 * ReturnToWorldMapLoad tracking event. The event records whole seconds since the load began, the
 * total bundle bytes downloaded, the bundle version and whether the device is on a local-area
 * network. It then reports Nothing.Success.
 */
using System;
using haxe.lang;
namespace controller.gamemode{
	[System.Serializable]
	public class WorldMapGameMode_onModePreload_146__Fun : global::haxe.lang.Function{
		
		public    WorldMapGameMode_onModePreload_146__Fun(float worldMapLoadStartTime, global::controller.gamemode.WorldMapGameMode _g, global::haxe.lang.Function __return) : base(1, 0){
			this.worldMapLoadStartTime = worldMapLoadStartTime;
			this._g = _g;
			this.__return = __return;
		}
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			global::model.Result obj = ((global::model.Result) (global::haxe.lang.Runtime.undefined == __fn_dyn1 ? ((global::haxe.lang.Runtime.undefined == null ? default(global::model.Result) : ((object) __fn_float1))) : ((global::model.Result) (__fn_dyn1))) );
			
			global::model.Result _g1 = obj;
			
			switch (_g1.index){
				case 0:
				{
					string _g2 = global::haxe.lang.Runtime.toString(_g1.@params[0]);
					
					string e = _g2;
					
					this.__return.__hx_invoke1_o(((double) (0) ), ((object) (global::model.Result.Error(e))) );
					break;
				}
				
				
				case 1:
				{
					global::model.Nothing _g2 = ((global::model.Nothing) (_g1.@params[0]) );
					
					global::model.Nothing _hx_nothing = _g2;
					
					// Tracking runs only for a return from a mission; a first entry to the world
					// map sends no event.
					if (this._g.m_returningFromMission){
						// Whole seconds, rounded down. For example, a start time of 12.4 and a
						// Time.time of 15.9 give 3.5, which floors to 3.
						int _hx_tmp = ((int) (global::System.Math.Floor(((((float) (global::UnityEngine.Time.time) )) - this.worldMapLoadStartTime))) );
						
						int timeSinceLoadBegan = _hx_tmp;
						int downloadedSize = global::bundle.AssetBundleLoader.totalSizeDownloaded;
						string version = global::bundle.AssetBundleLoader.bundleVersion;
						// Only ReachableViaLocalAreaNetwork counts as true; reachability over a
						// carrier network or no network gives false.
						bool _hx_bool = ( global::UnityEngine.Application.internetReachability == global::UnityEngine.NetworkReachability.ReachableViaLocalAreaNetwork );
						bool onWifi = _hx_bool;
						
						global::model.service.tracking.UILoadTracker tracker = new global::model.service.tracking.UILoadTracker(global::model.service.tracking.UILoadType.ReturnToWorldMapLoad, timeSinceLoadBegan, downloadedSize, version, onWifi);
						tracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, ((global::haxe.lang.Null<double>) (default(global::haxe.lang.Null<double>))), null, null);
					}
					
					
					// Success is reported whether or not the tracking event was sent.
					this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success );
					break;
				}
					
				
			}
		
			return default(object);
		}
		
		public   float worldMapLoadStartTime;
		
		public   global::controller.gamemode.WorldMapGameMode _g;
		
		public   global::haxe.lang.Function __return;
		
	}
}
