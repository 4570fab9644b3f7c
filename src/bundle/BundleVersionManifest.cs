/*
 * Keeps a per-bundle table of version, CRC, size and priority, filled by parsing colon-separated
 * manifest text, and turns it into platform-specific bundle file paths. The inherited load splits
 * the text and calls addEntry once per line. addEntry may read a "globalVersion" line that sets
 * the static s_loadingGlobalVersion; later lines use it to decide whether to keep their CRC. After
 * parsing, load runs cleanupOld and then sorts m_prioritySortedBundles, which holds only bundles
 * with a positive size. toString writes the table back in the format load reads, so a manifest can
 * be saved and reloaded.
 */
using System;
using System.Text;
using haxe.root;

namespace bundle
{
	public class BundleVersionManifest : global::bundle.ManifestParser
	{
		/// <summary>
		/// Skips all field setup; __hx_createEmpty uses this constructor, and the maps and lists
		/// stay null until they are assigned.
		/// </summary>
		public BundleVersionManifest(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}


		/// <summary>
		/// loadLive is stored in m_loadLive; when it is true, addEntry drops entries whose size is
		/// negative.
		/// </summary>
		public BundleVersionManifest(bool loadLive) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::bundle.BundleVersionManifest.__hx_ctor_bundle_BundleVersionManifest(this, loadLive);
		}


		/// <summary>
		/// GLOBAL_VERSION is added to every stored version by getVersion and getFilenameForBundle.
		/// It is also the value toString writes on its globalVersion line.
		/// </summary>
		static BundleVersionManifest()
		{
			global::bundle.BundleVersionManifest.GLOBAL_VERSION = 2;
			global::bundle.BundleVersionManifest.s_loadingGlobalVersion = 0;
		}


		/// <summary>
		/// Runs the base setup first, then creates an empty version map and an empty sorted list,
		/// so a new manifest can take addEntry or incrementVersion calls at once.
		/// </summary>
		public static void __hx_ctor_bundle_BundleVersionManifest(global::bundle.BundleVersionManifest __temp_me36, bool loadLive)
		{
			global::bundle.ManifestParser.__hx_ctor_bundle_ManifestParser(__temp_me36);
			__temp_me36.m_bundleToVersion = new global::haxe.ds.StringMap<object>();
			__temp_me36.m_prioritySortedBundles = new global::haxe.root.Array<object>(new object[]{});
			__temp_me36.m_loadLive = loadLive;
		}


		/// <summary>
		/// Maps the platform's index to a directory name, for example index 2 gives "android" and
		/// index 6 gives "android_atitc".
		/// </summary>
		public static string getPlatformDirectory(global::utils.ClientPlatform platform)
		{
			switch (platform.@index)
			{
				case (int) (1):
				{
					return "ios";
				}
				
				case (int) (3):
				{
					return "ioslo";
				}
				
				case (int) (2):
				{
					return "android";
				}
				
				case (int) (0):
				{
					return "desktop";
				}
				
				case (int) (6):
				{
					return "android_atitc";
				}
				
				case (int) (4):
				{
					return "android_pvrtc";
				}
				
				case (int) (5):
				{
					return "android_dxt";
				}
				
				// Indexes outside 0 to 6 give null.
				default:
				{
					return default(string);
				}
				
			}
			
		}


		/// <summary>
		/// Builds an instance with no fields initialised.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			return new global::bundle.BundleVersionManifest(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}


		/// <summary>
		/// Builds an instance from a dynamic argument list whose first element is read as the
		/// loadLive flag.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::bundle.BundleVersionManifest(((bool) (global::haxe.lang.Runtime.toBool(arr[0])) ));
		}


		/// <summary>
		/// Set once by the constructor and read only in addEntry.
		/// </summary>
		public bool m_loadLive;

		/// <summary>
		/// Holds the IDs of loaded bundles whose size was positive. load and setPriority re-sort
		/// it, and cleanupOld removes IDs from it.
		/// </summary>
		public global::haxe.root.Array<object> m_prioritySortedBundles;

		/// <summary>
		/// Maps each bundle ID to its BundleVersionInfo. A repeated ID in the manifest replaces the
		/// earlier entry.
		/// </summary>
		public global::haxe.ds.StringMap<object> m_bundleToVersion;

		public static int GLOBAL_VERSION;

		/// <summary>
		/// This field is static, so every instance shares it. load resets it to 0, and a
		/// "globalVersion" line sets it.
		/// </summary>
		public static int s_loadingGlobalVersion;

		/// <summary>
		/// Copies the map's keys into a new array in the map's iteration order, with no sorting.
		/// Unlike getPrioritySortedBundles, it also includes entries whose size is zero or
		/// negative.
		/// </summary>
		public virtual global::haxe.root.Array<object> getAllBundleIDs()
		{
			global::haxe.root.Array<object> result = new global::haxe.root.Array<object>(new object[]{});
			object @object = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.m_bundleToVersion);
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(@object, "hasNext", ((int) (407283053) ), ((global::haxe.root.Array) (null) ))))
			{
				string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(@object, "next", ((int) (1224901875) ), ((global::haxe.root.Array) (null) )));
				result.push(((string) (key) ));
			}
			
			return result;
		}


		/// <summary>
		/// Returns the list itself rather than a copy, so any change a caller makes alters this
		/// manifest's ordering.
		/// </summary>
		public virtual global::haxe.root.Array<object> getPrioritySortedBundles()
		{
			return this.m_prioritySortedBundles;
		}


		/// <summary>
		/// Order matters here. The global version is reset before parsing, so a manifest without a
		/// globalVersion line leaves it at 0. Old entries are removed before the list is sorted, so
		/// the sort only sees the remaining IDs.
		/// </summary>
		public override void load(string text)
		{
			global::bundle.BundleVersionManifest _g = this;
			global::bundle.BundleVersionManifest.s_loadingGlobalVersion = 0;
			base.load(text);
			this.cleanupOld();
			// The comparator object is created with this manifest, so it can look up each bundle's
			// entry while sorting.
			this.m_prioritySortedBundles.sort(((global::haxe.lang.Function) (new global::bundle.BundleVersionManifest_load_59__Fun(_g)) ));
		}


		/// <summary>
		/// Expects fields in the order id:version:crc:size:priority. For example
		/// "hud:3:12345:2048:" stores version 3, CRC 12345, size 2048 and priority 100, and adds
		/// "hud" to the sorted list. Numeric fields are parsed with Convert, which throws on text
		/// that is not a number.
		/// </summary>
		public override void addEntry(global::haxe.root.Array<object> parts)
		{
			// A "globalVersion:N" line only records N for the entries that follow it. It stores no
			// bundle.
			if (string.Equals(global::haxe.lang.Runtime.toString(parts[0]), "globalVersion"))
			{
				global::bundle.BundleVersionManifest.s_loadingGlobalVersion = global::System.Convert.ToInt32(global::haxe.lang.Runtime.toString(parts[1]));
				return;
			}
			
			string bundleID = global::haxe.lang.Runtime.toString(parts[0]);
			global::haxe.lang.Null<int> version = new global::haxe.lang.Null<int>(global::System.Convert.ToInt32(global::haxe.lang.Runtime.toString(parts[1])), true);
			double crc = global::System.Convert.ToDouble(global::haxe.lang.Runtime.toString(parts[2]));
			global::haxe.lang.Null<int> size = new global::haxe.lang.Null<int>(global::System.Convert.ToInt32(global::haxe.lang.Runtime.toString(parts[3])), true);
			// In live mode, an entry with a negative size is skipped completely. It never reaches
			// the map or the sorted list.
			if (this.m_loadLive && ( size.@value < 0 )) 
			{
				return;
			}
			
			int priority = 0;
			// An empty priority field means 100, "preload" means 0, and any other text is parsed
			// as an integer.
			if (global::utils.StringUtils.isNullOrEmpty(global::haxe.lang.Runtime.toString(parts[4])))
			{
				priority = 100;
			}
			else if (string.Equals(global::haxe.lang.Runtime.toString(parts[4]), "preload"))
			{
				priority = 0;
			}
			else
			{
				priority = global::System.Convert.ToInt32(global::haxe.lang.Runtime.toString(parts[4]));
			}
			
			global::bundle._BundleVersionManifest.BundleVersionInfo value = new global::bundle._BundleVersionManifest.BundleVersionInfo(version.@value, crc, size.@value, priority);
			this.m_bundleToVersion.@set(bundleID, ((object) (value) ));
			global::bundle._BundleVersionManifest.BundleVersionInfo info = value;
			// The test uses the literal 2, the same value GLOBAL_VERSION is set to. Entries read
			// before a matching globalVersion line, or under a different one, have their CRC set
			// to 0.
			if (global::bundle.BundleVersionManifest.s_loadingGlobalVersion != 2)
			{
				((global::bundle._BundleVersionManifest.BundleVersionInfo) (this.m_bundleToVersion.@get(bundleID).value) ).crc = 0;
			}
			
			// A size of zero is stored in the map but is not added to the priority list.
			if (size.@value > 0)
			{
				this.m_prioritySortedBundles.push(((object) (bundleID) ));
			}
			
		}


		/// <summary>
		/// Builds "&lt;platform dir&gt;/v&lt;version + GLOBAL_VERSION&gt;/&lt;id&gt;.unity3d". For
		/// example, stored version 3 on platform index 1 gives "ios/v5/hud.unity3d". For an index
		/// outside the switch, path stays null and is concatenated as it is.
		/// </summary>
		public string getFilenameForBundle(string bundleID, global::utils.ClientPlatform platform)
		{
			// Reads the entry without checking that it exists, so the ID is expected to be
			// present; hasVersion tests for that.
			int version = ((global::bundle._BundleVersionManifest.BundleVersionInfo) (this.m_bundleToVersion.@get(bundleID).value) ).version + BundleVersionManifest.GLOBAL_VERSION;
			string path = ((string) (null) );
			switch (platform.@index)
			{
				case (int) (1):
				{
					path = "ios";
					break;
				}
				
				case (int) (3):
				{
					path = "ioslo";
					break;
				}
				
				case (int) (2):
				{
					path = "android";
					break;
				}
				
				case (int) (0):
				{
					path = "desktop";
					break;
				}
				
				case (int) (6):
				{
					path = "android_atitc";
					break;
				}
				
				case (int) (4):
				{
					path = "android_pvrtc";
					break;
				}
				
				case (int) (5):
				{
					path = "android_dxt";
					break;
				}
				
			}
			
			return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.concat("", ((string) (path) ))) ), ((string) ("/v") )), ((string) (global::haxe.lang.Runtime.toString(((object) (version) )) )) ), ((string) ("/") )), ((string) (bundleID) )), ((string) (".unity3d") ));
		}


		/// <summary>
		/// Like the other getters and setters here, this one looks the ID up with no existence
		/// check.
		/// </summary>
		public double getCRC(string bundleID)
		{
			return ((global::bundle._BundleVersionManifest.BundleVersionInfo) (this.m_bundleToVersion.@get(bundleID).value) ).crc;
		}


		public int getSize(string bundleID)
		{
			return ((global::bundle._BundleVersionManifest.BundleVersionInfo) (this.m_bundleToVersion.@get(bundleID).value) ).size;
		}


		/// <summary>
		/// Returns the stored version offset by GLOBAL_VERSION, which matches the "v" number used
		/// in file paths. The raw stored value only shows up in toString.
		/// </summary>
		public int getVersion(string bundleID)
		{
			return ((global::bundle._BundleVersionManifest.BundleVersionInfo) (this.m_bundleToVersion.@get(bundleID).value) ).version + global::bundle.BundleVersionManifest.GLOBAL_VERSION;
		}


		public int getPriority(string bundleID)
		{
			return ((global::bundle._BundleVersionManifest.BundleVersionInfo) (this.m_bundleToVersion.@get(bundleID).value) ).priority;
		}


		public void setCRC(string bundleID, double crc)
		{
			( (global::bundle._BundleVersionManifest.BundleVersionInfo) (this.m_bundleToVersion.@get(bundleID).value) ).crc = crc;
		}


		public void setSize(string bundleID, int size)
		{
			( (global::bundle._BundleVersionManifest.BundleVersionInfo) (this.m_bundleToVersion.@get(bundleID).value) ).size = size;
		}


		/// <summary>
		/// Re-sorts the shared list only when the priority actually changes. Setting the same value
		/// again does nothing.
		/// </summary>
		public void setPriority(string bundleID, int priority)
		{
			global::bundle.BundleVersionManifest _g = this;
			if (( ((global::bundle._BundleVersionManifest.BundleVersionInfo) (this.m_bundleToVersion.@get(bundleID).value) ).priority != priority )) 
			{
				((global::bundle._BundleVersionManifest.BundleVersionInfo) (this.m_bundleToVersion.@get(bundleID).value) ).priority = priority;
				this.m_prioritySortedBundles.sort(((global::haxe.lang.Function) (new global::bundle.BundleVersionManifest_setPriority_158__Fun(_g)) ));
			}
			
		}


		public bool hasVersion(string bundleID)
		{
			return this.m_bundleToVersion.exists(bundleID);
		}


		/// <summary>
		/// An unknown ID gets version 1, CRC 0, size 0 and priority 100, but it is not added to the
		/// priority list. A known ID has its version raised by one and its CRC and size cleared to
		/// 0.
		/// </summary>
		public virtual void incrementVersion(string bundleID)
		{
			if (( ! (this.m_bundleToVersion.exists(bundleID)) )) 
			{
				global::bundle._BundleVersionManifest.BundleVersionInfo value = new global::bundle._BundleVersionManifest.BundleVersionInfo(1, 0, 0, 100);
				this.m_bundleToVersion.@set(bundleID, ((object) (value) ));
				global::bundle._BundleVersionManifest.BundleVersionInfo info = value;
			}
			else
			{
				 ++ ( (global::bundle._BundleVersionManifest.BundleVersionInfo) (this.m_bundleToVersion.@get(bundleID).value) ).version;
				( (global::bundle._BundleVersionManifest.BundleVersionInfo) (this.m_bundleToVersion.@get(bundleID).value) ).crc = 0;
				( (global::bundle._BundleVersionManifest.BundleVersionInfo) (this.m_bundleToVersion.@get(bundleID).value) ).size = 0;
			}
			
		}


		/// <summary>
		/// Writes "globalVersion:&lt;GLOBAL_VERSION&gt;" first. After it comes one
		/// "id:version:crc:size:priority" line per bundle, with keys sorted by Reflect.compare so
		/// the output order is stable. Versions are written raw, without the global offset, which
		/// matches what addEntry reads.
		/// </summary>
		public virtual string toString()
		{
			global::System.Text.StringBuilder stringBuff = new global::System.Text.StringBuilder();
			stringBuff.Append(((string) (global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("globalVersion:", global::haxe.lang.Runtime.toString(((object) (global::bundle.BundleVersionManifest.GLOBAL_VERSION) ))), "\n"))) ));
			global::haxe.root.Array<object> sortedKeys = null;
			global::haxe.root.Array<object> _g = new global::haxe.root.Array<object>(new object[]{});
			object _g1 = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.m_bundleToVersion);
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_g1, "hasNext", ((int) (407283053) ), ((global::haxe.root.Array) (null) ))))
			{
				string n = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(_g1, "next", ((int) (1224901875) ), ((global::haxe.root.Array) (null) )));
				_g.push(((string) (n) ));
			}
			
			sortedKeys = _g;
			sortedKeys.sort(new global::haxe.lang.Closure(typeof(global::haxe.root.Reflect), "compare", 57219237));
			{
				int _g2 = 0;
				global::haxe.root.Array<object> _g3 = sortedKeys;
				while (_g2 < _g3.length)
				{
					string key = global::haxe.lang.Runtime.toString(_g3[_g2]);
					++ _g2;
					global::bundle._BundleVersionManifest.BundleVersionInfo b = ((global::bundle._BundleVersionManifest.BundleVersionInfo) (this.m_bundleToVersion.@get(key).value) );
					stringBuff.Append(((string) (global::haxe.root.Std.@string(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(((string) (global::haxe.lang.Runtime.concat("", ((string) (key) ))) ), ((string) (":") )), ((string) (global::haxe.lang.Runtime.toString(((object) (b.version) ))) )), ((string) (":") )), ((string) (global::haxe.lang.Runtime.toString(((object) (b.crc) ))) )), ((string) (":") )), ((string) (global::haxe.lang.Runtime.toString(((object) (b.size) ))) )), ((string) (":") )), ((string) (global::haxe.lang.Runtime.toString(((object) (b.priority) ))) )), ((string) ("\n") )))) ));
				}
				
			}
			
			return stringBuff.ToString();
		}


		/// <summary>
		/// Removes entries that have a replacement. The keys are first narrowed by a filter built
		/// around the regex. Each remaining key is then mapped through the regex to a derived name,
		/// and if that name is itself a key, the original key is removed from both the map and the
		/// sorted list.
		/// </summary>
		public virtual void cleanupOld()
		{
			// Matches text of the form "<prefix>-<alphanumeric suffix>:<digits>:-1:-1:<digits>",
			// capturing the prefix and the suffix.
			global::haxe.root.EReg regex = new global::haxe.root.EReg("(.*)-([a-zA-Z0-9]+?):\\d+:-1:-1:\\d+", "");
			global::haxe.root.Array<object> sortedKeys = null;
			global::haxe.root.Array<object> _g = new global::haxe.root.Array<object>(new object[]{});
			object _g1 = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.m_bundleToVersion);
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_g1, "hasNext", ((int) (407283053) ), ((global::haxe.root.Array) (null) ))))
			{
				string n = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(_g1, "next", ((int) (1224901875) ), ((global::haxe.root.Array) (null) )));
				_g.push(((string) (n) ));
			}
			
			sortedKeys = _g;
			// The filter returns a new array, so removing entries from the map inside the loop
			// below does not disturb the keys being walked.
			sortedKeys = sortedKeys.filter(((global::haxe.lang.Function) (new global::bundle.BundleVersionManifest_cleanupOld_196__Fun(regex)) ));
			{
				int _g51 = 0;
				global::haxe.root.Array<object> _g6 = sortedKeys;
				while (_g51 < _g6.length)
				{
					string key = global::haxe.lang.Runtime.toString(_g6[_g51]);
					++ _g51;
					global::haxe.root.EReg regex1 = regex;
					string key1 = key;
					global::bundle.BundleVersionManifest_cleanupOld_199__Fun f;
					// The mapping function keeps no state, so a single instance is cached in a
					// static field and reused across keys and calls.
					if (( global::bundle.BundleVersionManifest_cleanupOld_199__Fun.__hx_current != default(global::bundle.BundleVersionManifest_cleanupOld_199__Fun) )) 
					{
						f = global::bundle.BundleVersionManifest_cleanupOld_199__Fun.__hx_current;
					}
					else
					{
						f = new global::bundle.BundleVersionManifest_cleanupOld_199__Fun();
						global::bundle.BundleVersionManifest_cleanupOld_199__Fun.__hx_current = f;
					}
					
					string delResult = regex1.map(key1, f);
					if (this.m_bundleToVersion.exists(delResult))
					{
						this.m_bundleToVersion.@remove(key);
						this.m_prioritySortedBundles.@remove(((object) (key) ));
					}
					
				}
				
			}
			
		}


		/// <summary>
		/// Sets a field by hash for the dynamic runtime. Unknown hashes are passed to the base
		/// class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1604186500:
				{
					this.m_loadLive = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				case 627170910:
				{
					this.m_prioritySortedBundles = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) )) );
					return value;
				}
				
				case 1598437353:
				{
					this.m_bundleToVersion = ((global::haxe.ds.StringMap<object>) (((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) )) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}


		/// <summary>
		/// Method hashes return a bound closure, and field hashes return the current value.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1351971555:
				{
					return new global::haxe.lang.Closure(this, "cleanupOld", ((int) (1351971555) ));
				}
				
				case 946786476:
				{
					return new global::haxe.lang.Closure(this, "toString", ((int) (946786476) ));
				}
				
				case 353615017:
				{
					return new global::haxe.lang.Closure(this, "incrementVersion", ((int) (353615017) ));
				}
				
				case 128306910:
				{
					return new global::haxe.lang.Closure(this, "hasVersion", ((int) (128306910) ));
				}
				
				case 1805600038:
				{
					return new global::haxe.lang.Closure(this, "setPriority", ((int) (1805600038) ));
				}
				
				case 299360643:
				{
					return new global::haxe.lang.Closure(this, "setSize", ((int) (299360643) ));
				}
				
				case 1868756050:
				{
					return new global::haxe.lang.Closure(this, "setCRC", ((int) (1868756050) ));
				}
				
				case 1630682650:
				{
					return new global::haxe.lang.Closure(this, "getPriority", ((int) (1630682650) ));
				}
				
				case 1280535842:
				{
					return new global::haxe.lang.Closure(this, "getVersion", ((int) (1280535842) ));
				}
				
				case 517361783:
				{
					return new global::haxe.lang.Closure(this, "getSize", ((int) (517361783) ));
				}
				
				case 588947422:
				{
					return new global::haxe.lang.Closure(this, "getCRC", ((int) (588947422) ));
				}
				
				case 1478160942:
				{
					return new global::haxe.lang.Closure(this, "getFilenameForBundle", ((int) (1478160942) ));
				}
				
				case 1776524945:
				{
					return new global::haxe.lang.Closure(this, "addEntry", ((int) (1776524945) ));
				}
				
				case 1203214886:
				{
					return new global::haxe.lang.Closure(this, "load", ((int) (1203214886) ));
				}
				
				case 1430851194:
				{
					return new global::haxe.lang.Closure(this, "getPrioritySortedBundles", ((int) (1430851194) ));
				}
				
				case 1546115659:
				{
					return new global::haxe.lang.Closure(this, "getAllBundleIDs", ((int) (1546115659) ));
				}
				
				case 1604186500:
				{
					return this.m_loadLive;
				}
				
				case 627170910:
				{
					return this.m_prioritySortedBundles;
				}
				
				case 1598437353:
				{
					return this.m_bundleToVersion;
				}
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}


		/// <summary>
		/// Calls methods by hash with arguments taken from dynargs. Void methods break out of the
		/// switch and return null at the end.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				// load and addEntry are sent through the runtime's generic slow call path instead
				// of being called directly.
				case 1203214886:
				case 1776524945:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				case 1351971555:
				{
					this.cleanupOld();
					break;
				}
				
				case 946786476:
				{
					return this.toString();
				}
				
				case 353615017:
				{
					this.incrementVersion(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				case 128306910:
				{
					return this.hasVersion(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				case 1805600038:
				{
					this.setPriority(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
					break;
				}
				
				case 299360643:
				{
					this.setSize(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
					break;
				}
				
				case 1868756050:
				{
					this.setCRC(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toDouble(dynargs[1]));
					break;
				}
				
				case 1630682650:
				{
					return this.getPriority(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				case 1280535842:
				{
					return this.getVersion(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				case 517361783:
				{
					return this.getSize(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				case 588947422:
				{
					return this.getCRC(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				case 1478160942:
				{
					return this.getFilenameForBundle(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::utils.ClientPlatform) (dynargs[1]) ));
				}
				
				case 1430851194:
				{
					return this.getPrioritySortedBundles();
				}
				
				case 1546115659:
				{
					return this.getAllBundleIDs();
				}
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}


		/// <summary>
		/// Adds this class's three instance fields before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_loadLive");
			baseArr.push("m_prioritySortedBundles");
			baseArr.push("m_bundleToVersion");
			base.__hx_getFields(baseArr);
		}


		/// <summary>
		/// Sends the standard .NET ToString to the manifest-format toString above.
		/// </summary>
		public override string ToString()
		{
			return this.toString();
		}

	}
}
