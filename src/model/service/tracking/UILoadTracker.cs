/*
 * Records how long a UI screen took to load, as one five-value performance row. It holds the load
 * kind, load time, download size, bundle version and network kind. The initializer runs the
 * PerformanceDataTracker setup and then turns the UILoadType into its label.
 */
using haxe.root;
using model.service.tracking;

namespace model.service.tracking{
	public sealed class UILoadTracker : PerformanceDataTracker{
		public UILoadTracker( haxe.lang.EmptyObject empty ) : base(haxe.lang.EmptyObject.EMPTY){}
		
		public UILoadTracker( UILoadType loadType, int loadTime, int downloadSize, string bundleVersion, bool onWifi ) : base(haxe.lang.EmptyObject.EMPTY){
			unchecked{
				unchecked{
					__hx_ctor_model_service_tracking_UILoadTracker(this, loadType, loadTime, downloadSize, bundleVersion, onWifi);
				}
			}
		}
		
		public static   void __hx_ctor_model_service_tracking_UILoadTracker(model.service.tracking.UILoadTracker __temp_me917, model.service.tracking.UILoadType loadType, int loadTime, int downloadSize, string bundleVersion, bool onWifi){
			unchecked                                 {
                {
					PerformanceDataTracker.__hx_ctor_model_service_tracking_PerformanceDataTracker(__temp_me917);
					string loadTypeStr = null;
					// Index 0 gives "session_load" and index 1 gives "return_world". Any other
					// index leaves the action null.
					switch (loadType.index) {
						case 0:
						{
							loadTypeStr = "session_load";
							break;
						}
						
						case 1:
						{
							loadTypeStr = "return_world";
							break;
						}
						
					}

					// The label fills action, and onWifi becomes "wifi" or "carrier" in the
					// network column.
					__temp_me917.addParams(new Array<object>(new object[]{loadTypeStr, loadTime, downloadSize, bundleVersion, ( onWifi ? "wifi" : "carrier" )}));
				}

			}

		}

		
		public static new Array<object> getColumnNames() {
			unchecked {
				return new Array<object>(new object[]{"action", "duration", "size", "bundle_version", "network"});
			}

		}

		
		public static new object __hx_createEmpty(){
			unchecked {
				return new UILoadTracker(haxe.lang.EmptyObject.EMPTY);
			}

		}

		
		public static new object __hx_create(Array arr){
			unchecked {
				// arr[0] is cast to UILoadType, and the rest follow the constructor's order with
				// runtime conversions.
				return new UILoadTracker(((UILoadType) (arr[0]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[2])) ), global::haxe.lang.Runtime.toString(arr[3]), global::haxe.lang.Runtime.toBool(arr[4]));
			}

		}

		
	}
}
