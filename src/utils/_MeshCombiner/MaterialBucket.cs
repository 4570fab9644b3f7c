/*
 * Holds, for one material, a map from lightmap index to the head of a MeshData linked list.
 * MeshCombiner.bucket prepends to these lists, and doCombine reads each list as one merge group.
 * Index -1 holds meshes filed without lightmap data.
 */
using haxe.ds;
using haxe.lang;
using haxe.root;
using logging;
using model.service;
using model.service.session;
using UnityEngine;

namespace utils._MeshCombiner
{
	public class MaterialBucket : HxObject
	{
		/// <summary>
		/// Skips initialization, leaving lmIndexToMeshes null, unlike the parameterless
		/// constructor.
		/// </summary>
		public MaterialBucket(EmptyObject empty)
		{
		}

		public MaterialBucket()
		{
			__hx_ctor_utils__MeshCombiner_MaterialBucket(this);
		}

		public IntMap<object> lmIndexToMeshes;

		/// <summary>
		/// Always creates an empty map, so bucket can store into a new bucket straight away.
		/// </summary>
		public static void __hx_ctor_utils__MeshCombiner_MaterialBucket(MaterialBucket __temp_me1365)
		{
			IntMap<object> lmIndexToMeshes = default(IntMap<object>);
			lmIndexToMeshes = new IntMap<object>();
			__temp_me1365.lmIndexToMeshes = lmIndexToMeshes;
		}

		public static new object __hx_createEmpty()
		{
			return new MaterialBucket(EmptyObject.EMPTY);
		}

		public static new object __hx_create(Array arr)
		{
			return new MaterialBucket();
		}

		public override object __hx_setField(string @field, int hash, object value,
			bool handleProperties)
		{
			switch (hash)
			{
				case 19352935:
				{
					// A dynamic write must supply an IntMap, which is cast to the typed form
					// before it is stored.
					this.lmIndexToMeshes = ((IntMap<object>) (IntMap<object>.__hx_cast<object>(((IntMap) (value)))));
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
				case 19352935:
				{
					return this.lmIndexToMeshes;
				}
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}

		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("lmIndexToMeshes");
			base.__hx_getFields(baseArr);
		}
	}
}
