/*
 * One node of a singly linked list of mesh pieces waiting to be merged: a mesh, the submesh to
 * take, the matrix placing it and the lightmap scale and offset applied to its uv1.
 * MeshCombiner.bucket creates the nodes and links them through next. combineMeshes follows next to
 * batch them, and combineMeshes_ reads the other fields. The reflection overrides expose all five
 * fields by hash, with float variants for subMeshIndex.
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
	public class MeshData : HxObject
	{
		public MeshData(EmptyObject empty)
		{
		}

		/// <summary>
		/// next is left null here; bucket links the node after construction.
		/// </summary>
		public MeshData(UnityEngine.Mesh mesh, int subMeshIndex, UnityEngine.Matrix4x4 transform,
			UnityEngine.Vector4 lightmapOffset)
		{
			__hx_ctor_utils__MeshCombiner_MeshData(this, mesh, subMeshIndex, transform, lightmapOffset);
		}

		public UnityEngine.Mesh mesh;
		public int subMeshIndex;
		/// <summary>
		/// The full accumulated matrix from bucket, passed unchanged as the CombineInstance
		/// transform.
		/// </summary>
		public UnityEngine.Matrix4x4 transform;
		/// <summary>
		/// x and y scale the uv1 coordinates and z and w shift them. It is zero for meshes filed
		/// without lightmap data, where it is not read.
		/// </summary>
		public UnityEngine.Vector4 lightmapOffset;
		public MeshData next;

		public static void __hx_ctor_utils__MeshCombiner_MeshData(MeshData __temp_me1363,
			UnityEngine.Mesh mesh, int subMeshIndex, UnityEngine.Matrix4x4 transform, UnityEngine.Vector4 lightmapOffset)
		{
			__temp_me1363.mesh = mesh;
			__temp_me1363.subMeshIndex = subMeshIndex;
			__temp_me1363.transform = transform;
			__temp_me1363.lightmapOffset = lightmapOffset;
		}

		public static new object __hx_createEmpty()
		{
			return new MeshData(EmptyObject.EMPTY);
		}

		public static new object __hx_create(Array arr)
		{
			// Positional order is mesh, subMeshIndex, transform, lightmapOffset, and subMeshIndex
			// is converted with Runtime.toInt.
			return new MeshData(((UnityEngine.Mesh) arr[0])
				, ((int) (global::haxe.lang.Runtime.toInt(arr[1])))
				, ((UnityEngine.Matrix4x4) arr[2])
				, ((UnityEngine.Vector4) arr[3]));
		}

		public override double __hx_setField_f(string @field, int hash, double value,
			bool handleProperties)
		{
			switch (hash)
			{
				case 590261317:
				{
					// The cast truncates toward zero, so writing 2.9 stores 2.
					this.subMeshIndex = ((int) (value));
					return value;
				}
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
			}
		}

		public override object __hx_setField(string @field, int hash, object value,
			bool handleProperties)
		{
			switch (hash)
			{
				case 1224901875:
				{
					this.next = ((MeshData) value);
					return value;
				}
				case 1884329913:
				{
					this.lightmapOffset = ((UnityEngine.Vector4) value);
					return value;
				}
				case 1167273324:
				{
					this.transform = ((UnityEngine.Matrix4x4) value);
					return value;
				}
				case 590261317:
				{
					this.subMeshIndex = ((int) (global::haxe.lang.Runtime.toInt(value)));
					return value;
				}
				case 1213811181:
				{
					this.mesh = ((UnityEngine.Mesh) value);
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
				case 1224901875:
				{
					return this.next;
				}
				case 1884329913:
				{
					return this.lightmapOffset;
				}
				case 1167273324:
				{
					return this.transform;
				}
				case 590261317:
				{
					return this.subMeshIndex;
				}
				case 1213811181:
				{
					return this.mesh;
				}
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}

		public override double __hx_getField_f(string @field, int hash, bool throwErrors,
			bool handleProperties)
		{
			switch (hash)
			{
				case 590261317:
				{
					// Numeric reads return subMeshIndex widened to double; other hashes fall
					// through to the base class.
					return ((double) (this.subMeshIndex));
				}
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
			}
		}

		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("next");
			baseArr.push("lightmapOffset");
			baseArr.push("transform");
			baseArr.push("subMeshIndex");
			baseArr.push("mesh");
			base.__hx_getFields(baseArr);
		}
	}
}
