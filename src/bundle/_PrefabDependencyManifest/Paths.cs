/*
 * Wraps one array of path strings so it can be stored as a map value. PrefabDependencyManifest
 * keeps one Paths per prefab and appends to its paths list in place. The constructor stores the
 * array it is given, so whoever created that array sees every later push. The remaining members
 * are get and set access for the dynamic runtime.
 */
using System;
using haxe.root;

namespace bundle._PrefabDependencyManifest
{
	public class Paths : global::haxe.lang.HxObject
	{
		public Paths(global::haxe.lang.EmptyObject empty)
		{
		}


		public Paths(global::haxe.root.Array<object> paths)
		{
			global::bundle._PrefabDependencyManifest.Paths.__hx_ctor_bundle__PrefabDependencyManifest_Paths(this, paths);
		}


		/// <summary>
		/// Keeps the reference that was passed in rather than copying it.
		/// </summary>
		public static void __hx_ctor_bundle__PrefabDependencyManifest_Paths(global::bundle._PrefabDependencyManifest.Paths __temp_me37, global::haxe.root.Array<object> paths)
		{
			__temp_me37.paths = paths;
		}


		public static new object __hx_createEmpty()
		{
			return new global::bundle._PrefabDependencyManifest.Paths(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}


		/// <summary>
		/// Builds an instance from a dynamic argument list whose first element must be an array.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::bundle._PrefabDependencyManifest.Paths(((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[0]) ))) )) ));
		}


		public global::haxe.root.Array<object> paths;

		/// <summary>
		/// Switches on the hash widened to long, and unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (((long) (hash) ))
			{
				case (long) (1029114670):
				{
					this.paths = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) )) );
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
			switch (((long) (hash) ))
			{
				case (long) (1029114670):
				{
					return this.paths;
				}
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}


		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("paths");
			base.__hx_getFields(baseArr);
		}

	}
}
