/*
 * Draws one animation frame as a textured quad on its own GameObject, with a MeshFilter, a
 * MeshRenderer hidden until enable, and a dynamic four-vertex mesh. setMaterial picks either a
 * material used directly or a SharedMaterialInstance copy (private or shared), writes the tint
 * colors and records the texture size. update then sizes the quad from the frame's UV span, that
 * texture size and the scales, and rewrites vertices and UVs. update also stores the frame, scale
 * and flip so transformOffset can map a point in frame UV space to a local offset. dispose
 * releases the material reference and destroys the object and mesh.
 */
namespace controller
{
	public class SpriteMesh : haxe.lang.HxObject
	{
		public UnityEngine.GameObject gameObject;
		public float pixelsPerMeter;
		public UnityEngine.Vector3 visualOffset;
		/// <summary>
		/// Non-null only after setMaterial in instance mode; this sprite holds one reference on it,
		/// released by setMaterial or dispose.
		/// </summary>
		public SharedMaterialInstance m_instancedMaterial;
		/// <summary>
		/// Texture size in pixels from the current material; zero until setMaterial runs.
		/// </summary>
		public math.IVec2D m_materialSize;
		public UnityEngine.MeshFilter m_meshFilter;
		public UnityEngine.MeshRenderer m_meshRenderer;
		public UnityEngine.Mesh m_mesh;
		public UnityEngine.Vector3[] m_vertices;
		public UnityEngine.Vector2[] m_uvs;
		/// <summary>
		/// Null until the first update; transformOffset returns zero while it is null.
		/// </summary>
		public model.component.anim.AnimationFrameData m_lastFrame;
		public float m_lastScale;
		public float m_lastFlipFactor;

		public SpriteMesh(haxe.lang.EmptyObject empty)
		{
		}

		public SpriteMesh()
		{
			gameObject = new UnityEngine.GameObject();
			gameObject.name = "Sprite";
			m_meshFilter = (UnityEngine.MeshFilter)hugs.GameObjectMethods.addTypedComponent<object>(gameObject, typeof(UnityEngine.MeshFilter));
			m_meshRenderer = (UnityEngine.MeshRenderer)hugs.GameObjectMethods.addTypedComponent<object>(gameObject, typeof(UnityEngine.MeshRenderer));
			m_meshRenderer.enabled = false;
			// Two triangles, (0,3,1) and (3,2,1), over the corners update writes: 0 at (x0,y0), 1
			// at (x0,y1), 2 at (x1,y1), 3 at (x1,y0).
			int[] renderIndices = new int[] { 0, 3, 1, 3, 2, 1 };
			m_vertices = new UnityEngine.Vector3[4];
			m_uvs = new UnityEngine.Vector2[4];
			m_meshFilter.sharedMesh = m_mesh = new UnityEngine.Mesh();
			// Marked dynamic because update rewrites vertices and UVs on every call.
			m_mesh.MarkDynamic();
			m_mesh.vertices = m_vertices;
			m_mesh.uv = m_uvs;
			m_mesh.triangles = renderIndices;
			// Takes a vector from the static pool when one is available, creating the pool on
			// first use. All three fields are reset because a pooled vector keeps its old values.
			if (math.IVec2D.s_pool == null) {
				math.IVec2D.s_pool = new haxe.root.Array<object>(new object[0]);
			}
			math.IVec2D size;
			if (math.IVec2D.s_pool.length > 0) {
				size = (math.IVec2D)math.IVec2D.s_pool.pop().value;
			}
			else {
				size = new math.IVec2D(0, 0);
			}
			size._x = 0;
			size._y = 0;
			size._weak = false;
			m_materialSize = size;
			m_lastFrame = null;
			m_lastScale = 1f;
			m_instancedMaterial = null;
		}

		public static object __hx_createEmpty()
		{
			return new SpriteMesh(haxe.lang.EmptyObject.EMPTY);
		}

		public static object __hx_create(haxe.root.Array arr)
		{
			return new SpriteMesh();
		}

		public virtual void dispose()
		{
			// The null check makes a second call do nothing. The material reference is released
			// first so a shared copy can be destroyed once its last holder leaves. The mesh is a
			// separate object created here, so it is destroyed on its own.
			if (gameObject != null) {
				if (m_instancedMaterial != null) {
					m_instancedMaterial.removeRef();
					m_instancedMaterial = null;
				}
				UnityEngine.Object.Destroy(gameObject);
				UnityEngine.Object.Destroy(m_mesh);
				gameObject = null;
			}
		}

		public virtual void enable()
		{
			m_meshRenderer.enabled = true;
		}

		public virtual void disable()
		{
			m_meshRenderer.enabled = false;
		}

		public virtual UnityEngine.Vector3 transformOffset(math.Vec2D uvPoint)
		{
			// Repeats update's size chain with the stored frame, scale and flip, but reads
			// visualOffset, pixelsPerMeter and the static scale as they are now. On x, mx is
			// negated and ux is -(u - 0.5) * 2, so the two signs cancel: u = 0 gives o.x - hx*sx,
			// u = 0.5 gives o.x and u = 1 gives o.x + hx*sx. On y only uy is negated, so v = 0
			// gives o.y + hy*sy and v = 1 gives o.y - hy*sy.
			if (m_lastFrame != null && uvPoint != null) {
				model.component.anim.AnimationFrameData frame = m_lastFrame;
				UnityEngine.Vector3 o = visualOffset;
				float s = haxe.root.SpriteEntityController.scale / pixelsPerMeter;
				float ssx = frame.sizeX;
				float ssy = frame.sizeY;
				float extx = m_materialSize._x / ssx;
				float exty = m_materialSize._y / ssy;
				float ex = ssx * (frame.uv1x - frame.uv0x) * extx;
				float ey = ssy * (frame.uv1y - frame.uv0y) * exty;
				float hx = ex * s * m_lastScale * m_lastFlipFactor;
				float hy = ey * s * m_lastScale;
				float mx = -hx * frame.sx;
				float my = hy * frame.sy;
				double ux = -(uvPoint._x - 0.5) * 2d;
				double uy = -(uvPoint._y - 0.5) * 2d;
				return new UnityEngine.Vector3((float)(o.x + ux * mx), (float)(o.y + uy * my), o.z);
			}
			return UnityEngine.Vector3.zero;
		}

		public virtual UnityEngine.Material getMaterial()
		{
			// In instance mode the renderer shows this copy; otherwise the renderer's material is
			// the one passed to setMaterial.
			if (m_instancedMaterial != null) {
				return m_instancedMaterial.materialInstance;
			}
			else {
				return m_meshRenderer.sharedMaterial;
			}
		}

		public virtual void setMaterial(UnityEngine.Material mat, UnityEngine.Color color, bool additive, bool instance, bool shareInstance)
		{
			UnityEngine.Color addColor = new UnityEngine.Color();
			UnityEngine.Color mulColor = new UnityEngine.Color();
			// Additive mode puts color in the add slot with a white multiply; otherwise color goes
			// in the multiply slot with a black add.
			if (additive) {
				addColor = color;
				mulColor = UnityEngine.Color.white;
			}
			else {
				addColor = UnityEngine.Color.black;
				mulColor = color;
			}
			if (instance) {
				if (m_instancedMaterial != null) {
					// A held instance is kept only if it is of the requested kind and copies the
					// same base material; otherwise this sprite's reference is released.
					if (m_instancedMaterial.shared != shareInstance || m_instancedMaterial.baseMaterial != mat) {
						m_instancedMaterial.removeRef();
						m_instancedMaterial = null;
					}
				}
				if (shareInstance) {
					// getShared returns the same object for every sprite using this material, so
					// references change only when it differs from the one held.
					SharedMaterialInstance sInst = SharedMaterialInstance.getShared(mat);
					if ((object)sInst != (object)m_instancedMaterial) {
						if (m_instancedMaterial != null) {
							m_instancedMaterial.removeRef();
						}
						m_instancedMaterial = sInst;
						m_instancedMaterial.addRef();
					}
				}
				else if (m_instancedMaterial == null) {
					m_instancedMaterial = new SharedMaterialInstance(mat);
					m_instancedMaterial.addRef();
				}
				bool addEqueals = false;
				UnityEngine.Color appAdd = m_instancedMaterial.appliedAddColor;
				// Colors are compared component by component and written only on change. On a
				// shared instance the write changes every sprite using that copy, and the cached
				// colors stop later sprites with the same tint from writing again.
				addEqueals = appAdd.r == addColor.r && appAdd.g == addColor.g && appAdd.b == addColor.b && appAdd.a == addColor.a;
				if (!addEqueals) {
					m_instancedMaterial.appliedAddColor = addColor;
					m_instancedMaterial.materialInstance.SetColor("_ColorAdd", addColor);
				}
				bool mulEqueals = false;
				UnityEngine.Color appMul = m_instancedMaterial.appliedMulColor;
				mulEqueals = appMul.r == mulColor.r && appMul.g == mulColor.g && appMul.b == mulColor.b && appMul.a == mulColor.a;
				if (!mulEqueals) {
					m_instancedMaterial.appliedMulColor = mulColor;
					m_instancedMaterial.materialInstance.SetColor("_ColorMul", mulColor);
				}
				if (m_meshRenderer.sharedMaterial != m_instancedMaterial.materialInstance) {
					m_meshRenderer.sharedMaterial = m_instancedMaterial.materialInstance;
				}
				// Uses the size cached when the instance was created.
				m_materialSize._x = m_instancedMaterial.textureWidth;
				m_materialSize._y = m_instancedMaterial.textureHeight;
			}
			else {
				if (m_instancedMaterial != null) {
					m_instancedMaterial.removeRef();
					m_instancedMaterial = null;
				}
				// The texture size is reread only when the material changes.
				if (m_meshRenderer.sharedMaterial != mat) {
					m_meshRenderer.sharedMaterial = mat;
					UnityEngine.Texture tex = mat.mainTexture;
					int width = tex.width;
					m_materialSize._x = width;
					int height = tex.height;
					m_materialSize._y = height;
				}
				// In this mode the colors are written to mat itself, so every renderer using mat
				// shows them.
				mat.SetColor("_ColorAdd", addColor);
				mat.SetColor("_ColorMul", mulColor);
			}
		}

		public void update(model.component.anim.AnimationFrameData frame, float flipFactor, float scale)
		{
			// setMaterial must run first, because the size depends on m_materialSize; these stored
			// values feed transformOffset.
			m_lastFrame = frame;
			m_lastScale = scale;
			m_lastFlipFactor = flipFactor;
			UnityEngine.Vector3 o = visualOffset;
			float s = haxe.root.SpriteEntityController.scale / pixelsPerMeter;
			float ssx = frame.sizeX;
			float ssy = frame.sizeY;
			// sizeX cancels out while it is nonzero, so ex is the UV width times the texture
			// width: 0.25 of a 512 pixel texture gives 128. With s = 0.01, scale 1 and flipFactor
			// -1, hx is -1.28, so x0 and x1 swap sides of o.x and the quad is mirrored.
			float extx = m_materialSize._x / ssx;
			float exty = m_materialSize._y / ssy;
			float ex = ssx * (frame.uv1x - frame.uv0x) * extx;
			float ey = ssy * (frame.uv1y - frame.uv0y) * exty;
			float hx = ex * s * scale * flipFactor;
			float hy = ey * s * scale;
			float mx = hx * frame.sx;
			float my = hy * frame.sy;
			// The frame's o0/o1 factors place each edge as a multiple of mx or my away from the
			// visual offset.
			float x0 = o.x + mx * frame.o0x;
			float x1 = o.x + mx * frame.o1x;
			float y0 = o.y + my * frame.o0y;
			float y1 = o.y + my * frame.o1y;
			UnityEngine.Vector3[] vertices = m_vertices;
			vertices[0].x = x0;
			vertices[0].y = y0;
			vertices[0].z = o.z;
			vertices[1].x = x0;
			vertices[1].y = y1;
			vertices[1].z = o.z;
			vertices[2].x = x1;
			vertices[2].y = y1;
			vertices[2].z = o.z;
			vertices[3].x = x1;
			vertices[3].y = y0;
			vertices[3].z = o.z;
			// V runs opposite to vertex height: the y0 corners (0 and 3) get uv1y and the y1
			// corners (1 and 2) get uv0y.
			UnityEngine.Vector2[] uvs = m_uvs;
			uvs[0].x = frame.uv0x;
			m_uvs[0].y = frame.uv1y;
			uvs[1].x = frame.uv0x;
			m_uvs[1].y = frame.uv0y;
			uvs[2].x = frame.uv1x;
			m_uvs[2].y = frame.uv0y;
			uvs[3].x = frame.uv1x;
			m_uvs[3].y = frame.uv1y;
			// Reassigning the arrays pushes the edited values into the mesh. Bounds are
			// recalculated so culling follows the new size.
			m_mesh.vertices = vertices;
			m_mesh.uv = uvs;
			m_mesh.RecalculateBounds();
		}

		/// <summary>
		/// Sets numeric fields by name hash; unknown hashes fall through to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash) {
				case 1738752036: m_lastFlipFactor = (float)value; return value;
				case 2144477890: m_lastScale = (float)value; return value;
				case 1216389049: pixelsPerMeter = (float)value; return value;
				default: return base.__hx_setField_f(field, hash, value, handleProperties);
			}
		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash) {
				case 1738752036: m_lastFlipFactor = (float)haxe.lang.Runtime.toDouble(value); return value;
				case 2144477890: m_lastScale = (float)haxe.lang.Runtime.toDouble(value); return value;
				case 226937957: m_lastFrame = (model.component.anim.AnimationFrameData)value; return value;
				case 30519008: m_uvs = (UnityEngine.Vector2[])value; return value;
				case 291553611: m_vertices = (UnityEngine.Vector3[])value; return value;
				case 273726015: m_mesh = (UnityEngine.Mesh)value; return value;
				case 1016140450: m_meshRenderer = (UnityEngine.MeshRenderer)value; return value;
				case 975832919: m_meshFilter = (UnityEngine.MeshFilter)value; return value;
				case 701897562: m_materialSize = (math.IVec2D)value; return value;
				case 2082875236: m_instancedMaterial = (SharedMaterialInstance)value; return value;
				case 1061076595: visualOffset = (UnityEngine.Vector3)value; return value;
				case 1216389049: pixelsPerMeter = (float)haxe.lang.Runtime.toDouble(value); return value;
				case 1471506513: gameObject = (UnityEngine.GameObject)value; return value;
				default: return base.__hx_setField(field, hash, value, handleProperties);
			}
		}

		/// <summary>
		/// Methods come back as closures bound to this sprite; these hashes must match the setters
		/// and __hx_invokeField.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
				case 117802505: return new haxe.lang.Closure(this, "update", 117802505);
				case 554051177: return new haxe.lang.Closure(this, "setMaterial", 554051177);
				case 379133789: return new haxe.lang.Closure(this, "getMaterial", 379133789);
				case 462754335: return new haxe.lang.Closure(this, "transformOffset", 462754335);
				case 827877864: return new haxe.lang.Closure(this, "disable", 827877864);
				case 2022157955: return new haxe.lang.Closure(this, "enable", 2022157955);
				case 994869407: return new haxe.lang.Closure(this, "dispose", 994869407);
				case 1738752036: return m_lastFlipFactor;
				case 2144477890: return m_lastScale;
				case 226937957: return m_lastFrame;
				case 30519008: return m_uvs;
				case 291553611: return m_vertices;
				case 273726015: return m_mesh;
				case 1016140450: return m_meshRenderer;
				case 975832919: return m_meshFilter;
				case 701897562: return m_materialSize;
				case 2082875236: return m_instancedMaterial;
				case 1061076595: return visualOffset;
				case 1216389049: return pixelsPerMeter;
				case 1471506513: return gameObject;
				default: return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
		}

		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash) {
				case 1738752036: return m_lastFlipFactor;
				case 2144477890: return m_lastScale;
				case 1216389049: return pixelsPerMeter;
				default: return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
		}

		/// <summary>
		/// Calls a method by name hash with arguments read from dynargs in parameter order; methods
		/// with no result return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			switch (hash) {
				case 117802505: this.update((model.component.anim.AnimationFrameData)dynargs[0], (float)haxe.lang.Runtime.toDouble(dynargs[1]), (float)haxe.lang.Runtime.toDouble(dynargs[2])); break;
				case 554051177: this.setMaterial((UnityEngine.Material)dynargs[0], (UnityEngine.Color)dynargs[1], haxe.lang.Runtime.toBool(dynargs[2]), haxe.lang.Runtime.toBool(dynargs[3]), haxe.lang.Runtime.toBool(dynargs[4])); break;
				case 379133789: return this.getMaterial();
				case 462754335: return this.transformOffset((math.Vec2D)dynargs[0]);
				case 827877864: this.disable(); break;
				case 2022157955: this.enable(); break;
				case 994869407: this.dispose(); break;
				default: return base.__hx_invokeField(field, hash, dynargs);
			}
			return null;
		}

		/// <summary>
		/// Field names for reflection, matching the hash cases above.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_lastFlipFactor");
			baseArr.push("m_lastScale");
			baseArr.push("m_lastFrame");
			baseArr.push("m_uvs");
			baseArr.push("m_vertices");
			baseArr.push("m_mesh");
			baseArr.push("m_meshRenderer");
			baseArr.push("m_meshFilter");
			baseArr.push("m_materialSize");
			baseArr.push("m_instancedMaterial");
			baseArr.push("visualOffset");
			baseArr.push("pixelsPerMeter");
			baseArr.push("gameObject");
			base.__hx_getFields(baseArr);
		}
	}
}
