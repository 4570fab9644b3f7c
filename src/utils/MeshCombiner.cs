/*
 * Merges many prefab instances into a few large meshes grouped by material and lightmap.
 * combinePrefabs walks each source, picks lightmap data from children carrying PrefabLightmapData
 * and hands meshes to bucket. bucket recurses through the hierarchy and files one MeshData per
 * material slot into a MaterialBucket keyed by lightmap index. doCombine then turns each material
 * and lightmap pair into one or more merged meshes through combineMeshes and combineMeshes_,
 * parenting each under a new CombinedMeshes object at the origin.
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
	public class MeshCombiner : HxObject
	{
		public MeshCombiner(EmptyObject empty)
		{
		}

		public MeshCombiner()
		{
			__hx_ctor_utils_MeshCombiner(this);
		}

		public static void __hx_ctor_utils_MeshCombiner(MeshCombiner __temp_me1366)
		{
		}

		/// <summary>
		/// lightmaps maps a lightmap name to its loaded index. A source with no PrefabLightmapData
		/// child is filed whole under lightmap index -1 with a zero offset, which doCombine treats
		/// as not lightmapped.
		/// </summary>
		public static UnityEngine.GameObject combinePrefabs(
			Array<object> sources, string lightingScene, StringMap<int> lightmaps)
		{
			var buckets = new ObjectMap<object, object>();
			for (var i = 0; i < sources.length; ++i)
			{
				var source = (MeshCombineSource) sources[i];
				Transform sourceXF = source.go.transform;
				var local =
					new UnityEngine.Matrix4x4();
				local.SetTRS(source.localPosition, source.localRotation, source.localScale);
				var foundLightmapConfigurations = false;
				int childIndex = 0, childCount = sourceXF.childCount;
				while (childIndex < childCount)
				{
					int j = childIndex++;
					Transform lightmapGoXF = sourceXF.GetChild((int) (j));
					var lm =
						(PrefabLightmapData)
						hugs.ComponentMethods.getTypedComponent<object>(lightmapGoXF,
							typeof (PrefabLightmapData));
					if (lm != null)
					{
						LightmapDataConfig lmData = lm.getConfigForRotation(lightingScene, source.localRotation);
						if (lmData != null)
						{
							var lightmapIndex = lightmaps.@get(lmData.lightmapName);
							if (!lightmapIndex.hasValue)
							{
								Logging.getLogger(null).log(Level.WARNING,
									"lightmap " + lmData.lightmapName + " is not loaded for " + ((UnityEngine.Object)source.go).name, null,
									new DynamicObject(new int[] {302979532, 1547539107, 1648581351},
										new object[] {"combinePrefabs", "utils.MeshCombiner", "MeshCombiner.hx"},
										new int[] {1981972957}, new double[] {75.0}));
								// Skips before the found flag is set, so a source whose lightmap
								// children all name unloaded lightmaps still reaches the unlit
								// fallback below.
								continue;
							}

							UnityEngine.Vector4 lightmapTilingOffset = lmData.lightmapTilingOffset;
							// Meshes come from the first child of the object carrying
							// PrefabLightmapData, not from the source root.
							bucket(lm.transform.GetChild(0).gameObject,
								local,
								lightmapIndex.value,
								lightmapTilingOffset,
								buckets);
						}
						else
						{
							Logging.getLogger(null).log(Level.WARNING,
								"no lightmap configuration found for " + ((UnityEngine.Object)source.go).name, null,
								new DynamicObject(new int[] {302979532, 1547539107, 1648581351},
									new object[] {"combinePrefabs", "utils.MeshCombiner", "MeshCombiner.hx"},
									new int[] {1981972957}, new double[] {82.0}));
						}

						// Set even when no configuration was found, so such a source is neither
						// bucketed lit nor given the unlit fallback.
						foundLightmapConfigurations = true;
					}
				}

				if (!foundLightmapConfigurations)
				{
					bucket(source.go, local, -1,
						new UnityEngine.Vector4(0.0f, 0.0f, 0.0f, 0.0f),
						buckets);
				}
			}

			return doCombine(buckets);
		}

		/// <summary>
		/// Recursive: each level multiplies the inherited matrix by its own local TRS, so a
		/// MeshData transform places the mesh relative to the source's placement. Children are
		/// visited whether or not this object renders, and they inherit the same lightmap index and
		/// offset. An object without a MeshFilter, an enabled renderer or a mesh contributes
		/// nothing itself.
		/// </summary>
		public static void bucket(UnityEngine.GameObject go,
			UnityEngine.Matrix4x4 matrix, int lightmapIndex,
			UnityEngine.Vector4 lightmapOffset, ObjectMap<object, object> buckets)
		{
			var filter =
				(MeshFilter)
				hugs.GameObjectMethods.getTypedComponent<object>(go, typeof (MeshFilter));
			UnityEngine.Renderer r = (filter != null) ? ((MeshFilter) filter).renderer : null;
			UnityEngine.Mesh mesh = (filter != null) ? ((MeshFilter) filter).sharedMesh : null;
			Transform xf = go.transform;
			var local =
				new UnityEngine.Matrix4x4();
			local.SetTRS(xf.localPosition, xf.localRotation, xf.localScale);
			local = hugs.Matrix4x4Methods.mul(matrix, local);
			if ((r != null) && r.enabled && (mesh != null))
			{
				UnityEngine.Material[] sharedMaterials = r.sharedMaterials;
				int materialIndex = 0, materialCount = sharedMaterials.Length;
				while (materialIndex < materialCount)
				{
					int i = materialIndex++;
					UnityEngine.Material mat = sharedMaterials[i];
					int subMeshIndex = 0;
					var tmp = mesh.subMeshCount - 1;
					// Material slots beyond the last submesh reuse the last submesh; three
					// materials on a two-submesh mesh give indices 0, 1 and 1.
					if (i < tmp)
					{
						subMeshIndex = i;
					}
					else
					{
						subMeshIndex = tmp;
					}

					var next = new utils._MeshCombiner.MeshData(mesh, subMeshIndex, local, lightmapOffset);
					var bucket =
						(utils._MeshCombiner.MaterialBucket)
						buckets.@get(mat).value;
					// The map yields no value for an unseen material, so the bucket is created on
					// first use.
					if (bucket == null)
					{
						utils._MeshCombiner.MaterialBucket v = (bucket = new utils._MeshCombiner.MaterialBucket());
						buckets.@set(mat, v);
					}

					var head =
						(utils._MeshCombiner.MeshData)
						bucket.lmIndexToMeshes.@get(lightmapIndex).value;
					// Prepends to the list for this lightmap index, so each list holds meshes in
					// reverse order of discovery.
					next.next = head;
					bucket.lmIndexToMeshes.@set(lightmapIndex, next);
				}
			}

			Transform parentXF = go.transform;
			int childIndex = 0, childCount = parentXF.childCount;
			while (childIndex < childCount)
			{
				int i = childIndex++;
				bucket(parentXF.GetChild(i).gameObject, local, lightmapIndex, lightmapOffset, buckets);
			}
		}

		/// <summary>
		/// Each merged mesh gets its own child with a MeshFilter and a MeshRenderer using the
		/// bucket's material and lightmap index. Only non-negative indices are merged as
		/// lightmapped.
		/// </summary>
		public static UnityEngine.GameObject doCombine(
			ObjectMap<object, object> combineBuckets)
		{
			var holder = new UnityEngine.GameObject("CombinedMeshes");
			holder.transform.localScale = UnityEngine.Vector3.one;
			holder.transform.localRotation = UnityEngine.Quaternion.identity;
			holder.transform.localPosition = UnityEngine.Vector3.zero;
			// Shared by every material and lightmap pair, so each source mesh's uv1 is fetched
			// once however many batches use it.
			var uvLookup = new ObjectMap<object, object>();
			object materialKeys = combineBuckets.keys();
			while (Runtime.toBool(Runtime.callField(materialKeys, "hasNext", 407283053, (Array) null)))
			{
				UnityEngine.Material mat = (UnityEngine.Material) Runtime.callField(materialKeys, "next", 1224901875, (Array) null);
				var bucket =
					(utils._MeshCombiner.MaterialBucket)
					combineBuckets.@get(mat).value;
				object lightmapKeys = new haxe.ds._IntMap.IntMapKeyIterator<object>(bucket.lmIndexToMeshes);
				while (Runtime.toBool(Runtime.callField(lightmapKeys, "hasNext", 407283053, (Array) null)))
				{
					var lightmapIndex = Runtime.toInt(Runtime.callField(lightmapKeys, "next", 1224901875, (Array) null));
					var head =
						(utils._MeshCombiner.MeshData)
						bucket.lmIndexToMeshes.@get(lightmapIndex).value;
					Array<object> combines = combineMeshes(head, lightmapIndex >= 0, uvLookup);
					for (var i = 0; i < combines.length; ++i)
					{
						UnityEngine.Mesh mesh = (UnityEngine.Mesh) combines[i];
						var child =
							new UnityEngine.GameObject("Combined mesh: " + Runtime.toString((((UnityEngine.Object) (mat)).name)));
						child.transform.parent =
							holder.transform;
						child.transform.localScale =
							UnityEngine.Vector3.one;
						child.transform.localRotation =
							UnityEngine.Quaternion.identity;
						child.transform.localPosition =
							UnityEngine.Vector3.zero;
						var filter =
							(MeshFilter)
							hugs.GameObjectMethods.addTypedComponent<object>(child, typeof (MeshFilter));
						// The renderer's lightmap tiling is set to scale 1 and offset 0 below,
						// because combineMeshes_ already bakes each source's offset into uv1.
						var rend =
							(MeshRenderer)
							hugs.GameObjectMethods.addTypedComponent<object>(child, typeof (MeshRenderer));
						((UnityEngine.Renderer)rend).sharedMaterial = mat;
						((UnityEngine.Renderer)rend).lightmapIndex = lightmapIndex;
						((UnityEngine.Renderer)rend).lightmapTilingOffset =
							new UnityEngine.Vector4(1, 1, 0, 0);
						filter.mesh = mesh;
					}
				}
			}

			return holder;
		}

		/// <summary>
		/// Walks the linked list and splits it into batches, closing a batch before a mesh would
		/// bring its vertex total to 65000 or more. For meshes of 40000, 30000 and 10000 vertices,
		/// the batches are [40000] and [30000, 10000]. Returns one merged mesh per batch.
		/// </summary>
		public static Array<object> combineMeshes(utils._MeshCombiner.MeshData datas, bool lightmapped,
			ObjectMap<object, object> uvLookup)
		{
			var vertices = 0;
			var head = new Array<object>(new object[] { });
			var result = new Array<object>(new object[] { });
			for (utils._MeshCombiner.MeshData cur = datas; cur != null; cur = cur.next)
			{
				if ((vertices + cur.mesh.vertexCount) >= 65000)
				{
					result.push(combineMeshes_(head, vertices, lightmapped, uvLookup));
					head = new Array<object>(new object[] { });
					vertices = 0;
				}

				vertices += cur.mesh.vertexCount;
				head.push(cur);
			}

			if (head.length > 0)
			{
				result.push(combineMeshes_(head, vertices, lightmapped, uvLookup));
			}

			return result;
		}

		/// <summary>
		/// vertexCount must be the sum of the batch's mesh vertex counts, since it sizes the
		/// lightmap UV array. Unity's CombineMeshes is called with its defaults, which apply each
		/// transform and merge the chosen submeshes into one.
		/// </summary>
		public static UnityEngine.Mesh combineMeshes_(Array<object> datas, int vertexCount,
			bool lightmapped, ObjectMap<object, object> uvLookup)
		{
			var combines = new UnityEngine.CombineInstance[datas.length];
			for (var i = 0; i < datas.length; ++i)
			{
				var d =
					(utils._MeshCombiner.MeshData)
					datas[i];
				combines[i].mesh = d.mesh;
				combines[i].transform = d.transform;
				combines[i].subMeshIndex = d.subMeshIndex;
			}

			var result = new UnityEngine.Mesh();
			result.name = "Combined Meshes (" + Runtime.toString(datas.length) + ")";
			result.CombineMeshes(combines);
			// Each source's uv1 is scaled by the offset's x and y and shifted by its z and w. The
			// result is written at a running index that advances by the mesh's vertex count. A uv
			// of (0.5, 0.5) with offset (0.5, 0.5, 0.25, 0) becomes (0.5, 0.25).
			if (lightmapped)
			{
				var lightmap = new UnityEngine.Vector2[vertexCount];
				var index = 0;
				for (var i = 0; i < datas.length; ++i)
				{
					utils._MeshCombiner.MeshData d =
						(utils._MeshCombiner.MeshData) datas[i];
					UnityEngine.Vector2[] uv1 = (UnityEngine.Vector2[]) uvLookup.@get(d.mesh).value;
					if (uv1 == null)
					{
						UnityEngine.Vector2[] v = (uv1 = d.mesh.uv1);
						uvLookup.@set(d.mesh, v);
					}

					UnityEngine.Vector4 lmOff = d.lightmapOffset;
					int uvIndex = 0, uvCount = uv1.Length;
					while (uvIndex < uvCount)
					{
						int j = uvIndex++;
						UnityEngine.Vector2 guv1 = uv1[j];
						var tmp =
							new UnityEngine.Vector2((((guv1.x * lmOff.x) + lmOff.z)), (((guv1.y * lmOff.y) + lmOff.w)));
						lightmap[j + index] = tmp;
					}

					index += d.mesh.vertexCount;
				}

				result.uv1 = lightmap;
			}
			else
			{
				result.uv1 = null;
			}

			// Clearing these leaves the merged mesh with no normals or tangents and no skinning
			// data.
			result.bindposes = null;
			result.boneWeights = null;
			result.normals = null;
			result.tangents = null;
			return result;
		}

		public static new object __hx_createEmpty()
		{
			return new MeshCombiner(EmptyObject.EMPTY);
		}

		public static new object __hx_create(Array arr)
		{
			return new MeshCombiner();
		}
	}
}
