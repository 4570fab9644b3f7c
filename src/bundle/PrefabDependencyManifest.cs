/*
 * Records which paths each prefab depends on, as a map from prefab name to a Paths holder. Each
 * manifest line is "prefab:path". Inside names '@' stands for ':', which addEntry converts back
 * and toString writes out again, so names that contain colons can still be split by the parser.
 * addDependency adds links from code without creating duplicates. getDependenciesForPrefab reads
 * them back.
 */
using System;
using System.Text;
using haxe.root;

namespace bundle
{
	public class PrefabDependencyManifest : global::bundle.ManifestParser
	{
		public PrefabDependencyManifest(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}


		public PrefabDependencyManifest() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::bundle.PrefabDependencyManifest.__hx_ctor_bundle_PrefabDependencyManifest(this);
		}


		/// <summary>
		/// Creates the empty dependency map after the base setup.
		/// </summary>
		public static void __hx_ctor_bundle_PrefabDependencyManifest(global::bundle.PrefabDependencyManifest __temp_me38)
		{
			global::bundle.ManifestParser.__hx_ctor_bundle_ManifestParser(__temp_me38);
			__temp_me38.m_dependencies = new global::haxe.ds.StringMap<object>();
		}


		public static new object __hx_createEmpty()
		{
			return new global::bundle.PrefabDependencyManifest(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}


		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::bundle.PrefabDependencyManifest();
		}


		/// <summary>
		/// Keys are prefab names with ':' restored, and each value is a Paths whose list keeps
		/// insertion order.
		/// </summary>
		public global::haxe.ds.StringMap<object> m_dependencies;

		public override void load(string text)
		{
			base.load(text);
		}


		/// <summary>
		/// Reads only the first two fields, so extra fields are ignored. For example
		/// "ui@main:atlas@icons" records "atlas:icons" under prefab "ui:main". A line that appears
		/// twice is appended twice, because there is no duplicate check here.
		/// </summary>
		public override void addEntry(global::haxe.root.Array<object> parts)
		{
			string prefab = null;
			string path = null;
			prefab = global::haxe.root.StringTools.replace(global::haxe.lang.Runtime.toString(parts[0]), "@", ":");
			path = global::haxe.root.StringTools.replace(global::haxe.lang.Runtime.toString(parts[1]), "@", ":");
			// The Paths holder is created the first time a prefab is seen, and later lines add to
			// the same list.
			global::bundle._PrefabDependencyManifest.Paths p = ((global::bundle._PrefabDependencyManifest.Paths) (this.m_dependencies.@get(prefab).value) );
			if (( p == default(global::bundle._PrefabDependencyManifest.Paths) )) 
			{
				global::bundle._PrefabDependencyManifest.Paths value = p = new global::bundle._PrefabDependencyManifest.Paths(new global::haxe.root.Array<object>(new object[]{}));
				this.m_dependencies.@set(prefab, ((object) (value) ));
				global::bundle._PrefabDependencyManifest.Paths p1 = value;
			}
			
			p.paths.push(((string) (path) ));
		}


		/// <summary>
		/// Unlike addEntry, it takes names as they are, with no '@' conversion. It scans the list
		/// and appends depPath only if an equal string is not already there.
		/// </summary>
		public virtual void addDependency(string prefabPath, string depPath)
		{
			global::bundle._PrefabDependencyManifest.Paths p = ((global::bundle._PrefabDependencyManifest.Paths) (this.m_dependencies.@get(prefabPath).value) );
			if (( p == default(global::bundle._PrefabDependencyManifest.Paths) )) 
			{
				global::bundle._PrefabDependencyManifest.Paths value = p = new global::bundle._PrefabDependencyManifest.Paths(new global::haxe.root.Array<object>(new object[]{}));
				this.m_dependencies.@set(prefabPath, ((object) (value) ));
				global::bundle._PrefabDependencyManifest.Paths p1 = value;
			}
			
			bool result = false;
			global::haxe.root.Array<object> _g = p.paths;
			int _g1 = _g.length;
			bool _return = false;
			int _g2 = 0;
			while (_g2 < _g1)
			{
				int i = _g2++;
				if (string.Equals(global::haxe.lang.Runtime.toString(_g[i]), depPath)) 
				{
					_return = true;
					break;
				}
				
			}
			
			result = _return;
			if (( ! (result) )) 
			{
				p.paths.push(((string) (depPath) ));
			}
			
		}


		/// <summary>
		/// For a known prefab, returns the stored list itself, so changes to it stick. For an
		/// unknown prefab, returns a new empty array that is not stored in the map.
		/// </summary>
		public global::haxe.root.Array<object> getDependenciesForPrefab(string prefab)
		{
			global::bundle._PrefabDependencyManifest.Paths p = ((global::bundle._PrefabDependencyManifest.Paths) (this.m_dependencies.@get(prefab).value) );
			if (( p != default(global::bundle._PrefabDependencyManifest.Paths) )) 
			{
				return p.paths;
			}
			
			return new global::haxe.root.Array<object>(new object[]{});
		}


		/// <summary>
		/// Writes one "prefab:dependency" line per dependency, in prefab order sorted by
		/// Reflect.compare. Colons inside names become '@' so that load can read the output again.
		/// A prefab whose list is empty produces no lines.
		/// </summary>
		public virtual string toString()
		{
			global::System.Text.StringBuilder stringBuff = new global::System.Text.StringBuilder();
			global::haxe.root.Array<object> sortedKeys = null;
			global::haxe.root.Array<object> _g = new global::haxe.root.Array<object>(new object[]{});
			object _g1 = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.m_dependencies);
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
					string prefabPath = global::haxe.lang.Runtime.toString(_g3[_g2]);
					++ _g2;
					global::haxe.root.Array<object> deps = ((global::bundle._PrefabDependencyManifest.Paths) (this.m_dependencies.@get(prefabPath).value) ).paths;
					// Only ':' is converted here. A name that already held '@' comes back as ':'
					// on reload.
					prefabPath = global::haxe.root.StringTools.replace(prefabPath, ":", "@");
					int tmp48 = 0;
					global::haxe.root.Array<object> tmp49 = deps;
					while (( tmp48 < tmp49.length ))
					{
						string d = global::haxe.lang.Runtime.toString(deps[tmp48]);
						++ tmp48;
						string line = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", ((string) (prefabPath) )), ((string) (":") )), ((string) (global::haxe.root.StringTools.replace(d, ":", "@")) )), ((string) ("\n") ));
						stringBuff.Append(((string) (global::haxe.root.Std.@string(line)) ));
					}
					
				}
				
			}
			
			return stringBuff.ToString();
		}


		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1921246779:
				{
					this.m_dependencies = ((global::haxe.ds.StringMap<object>) (((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) )) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}


		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 946786476:
				{
					return new global::haxe.lang.Closure(this, "toString", ((int) (946786476) ));
				}
				
				case 1889305806:
				{
					return new global::haxe.lang.Closure(this, "getDependenciesForPrefab", ((int) (1889305806) ));
				}
				
				case 17981516:
				{
					return new global::haxe.lang.Closure(this, "addDependency", ((int) (17981516) ));
				}
				
				case 1776524945:
				{
					return new global::haxe.lang.Closure(this, "addEntry", ((int) (1776524945) ));
				}
				
				case 1203214886:
				{
					return new global::haxe.lang.Closure(this, "load", ((int) (1203214886) ));
				}
				
				case 1921246779:
				{
					return this.m_dependencies;
				}
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}


		/// <summary>
		/// load and addEntry go through the runtime's generic slow call path. addDependency returns
		/// null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 1203214886:
				case 1776524945:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				case 946786476:
				{
					return this.toString();
				}
				
				case 1889305806:
				{
					return this.getDependenciesForPrefab(global::haxe.lang.Runtime.toString(dynargs[0]));
				}
				
				case 17981516:
				{
					this.addDependency(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}


		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_dependencies");
			base.__hx_getFields(baseArr);
		}


		public override string ToString()
		{
			return this.toString();
		}

	}
}
