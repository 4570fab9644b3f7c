/*
 * Describes one object to combine: the GameObject plus the position, rotation and scale that
 * combinePrefabs uses to build its placement matrix. The constructor sets only go; the other three
 * stay at their struct defaults until a caller assigns them. The reflection overrides let dynamic
 * code read and write all four fields by hash, and fall back to the base class for any other hash.
 */
using haxe.ds;
using haxe.lang;
using haxe.root;
using logging;
using model.service;
using model.service.session;
using UnityEngine;

namespace utils
{
	public class MeshCombineSource : HxObject
	{
		/// <summary>
		/// Skips all initialization, leaving go null; __hx_createEmpty uses this form.
		/// </summary>
		public MeshCombineSource(EmptyObject empty)
		{
		}

		public MeshCombineSource(UnityEngine.GameObject go)
		{
			unchecked
			{
				__hx_ctor_utils_MeshCombineSource(this, go);
			}
		}

		public UnityEngine.GameObject go;
		public UnityEngine.Vector3 localPosition;
		/// <summary>
		/// combinePrefabs also uses this to pick the lightmap configuration, so changing it changes
		/// which lightmap data is chosen.
		/// </summary>
		public UnityEngine.Quaternion localRotation;
		public UnityEngine.Vector3 localScale;

		public static void __hx_ctor_utils_MeshCombineSource(MeshCombineSource __temp_me1364,
			UnityEngine.GameObject go)
		{
			__temp_me1364.go = go;
		}

		public static new object __hx_createEmpty()
		{
			return new MeshCombineSource(EmptyObject.EMPTY);
		}

		public static new object __hx_create(Array arr)
		{
			// Expects the GameObject at position 0 of the dynamic argument array.
			return new MeshCombineSource(((UnityEngine.GameObject) arr[0]));
		}

		public override object __hx_setField(string @field, int hash, object value,
			bool handleProperties)
		{
			switch (hash)
			{
				case 818049311:
				{
					this.localScale = ((UnityEngine.Vector3) value);
					return value;
				}
				case 25208265:
				{
					this.localRotation = ((UnityEngine.Quaternion) value);
					return value;
				}
				case 1140132148:
				{
					this.localPosition = ((UnityEngine.Vector3) value);
					return value;
				}
				case 23080:
				{
					this.go = ((UnityEngine.GameObject) value);
					return value;
				}
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
			}
		}

		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck,
			bool handleProperties)
		{
			switch (hash)
			{
				case 818049311:
				{
					return this.localScale;
				}
				case 25208265:
				{
					return this.localRotation;
				}
				case 1140132148:
				{
					return this.localPosition;
				}
				case 23080:
				{
					return this.go;
				}
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}

		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("localScale");
			baseArr.push("localRotation");
			baseArr.push("localPosition");
			baseArr.push("go");
			base.__hx_getFields(baseArr);
		}
	}
}
