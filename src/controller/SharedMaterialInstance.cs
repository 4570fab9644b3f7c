/*
 * Keeps a Unity material copy together with the add and multiply colors last written to it and the
 * size of its main texture, so callers can skip redundant SetColor calls. Copies are either
 * private or shared through a static map keyed by the base material, and getShared creates a
 * shared copy on first use. Holders count themselves with addRef and removeRef. When the count
 * falls back to zero, the copy is destroyed and dropped from the map.
 */
namespace controller
{
	public class SharedMaterialInstance : haxe.lang.HxObject
	{
		/// <summary>
		/// Maps a base material to its shared instance; private instances never enter it.
		/// </summary>
		public static haxe.ds.ObjectMap<object, object> s_instances;
		/// <summary>
		/// True only for instances created by getShared; SpriteMesh compares it to decide whether a
		/// held instance can be kept.
		/// </summary>
		public bool shared;
		public UnityEngine.Material baseMaterial;
		public UnityEngine.Material materialInstance;
		public UnityEngine.Color appliedAddColor;
		public UnityEngine.Color appliedMulColor;
		public int textureWidth;
		public int textureHeight;
		public int m_refCount;

		static SharedMaterialInstance()
		{
			s_instances = new haxe.ds.ObjectMap<object, object>();
		}

		public SharedMaterialInstance(haxe.lang.EmptyObject empty)
		{
		}

		/// <summary>
		/// Requires baseMaterial to have a main texture, since its width and height are read here.
		/// Black add and white multiply are the values setMaterial writes to the unused slot in
		/// each mode. The count starts at zero, so whoever keeps the instance must call addRef.
		/// </summary>
		public SharedMaterialInstance(UnityEngine.Material baseMaterial)
		{
			this.baseMaterial = baseMaterial;
			materialInstance = new UnityEngine.Material(baseMaterial);
			shared = false;
			appliedAddColor = UnityEngine.Color.black;
			appliedMulColor = UnityEngine.Color.white;
			materialInstance.SetColor("_ColorAdd", appliedAddColor);
			materialInstance.SetColor("_ColorMul", appliedMulColor);
			UnityEngine.Texture tex = this.baseMaterial.mainTexture;
			textureWidth = tex.width;
			textureHeight = tex.height;
			m_refCount = 0;
		}

		/// <summary>
		/// A missing entry comes back as null and triggers creation. The new instance is stored but
		/// not counted, so two calls for one material return the same object, still at zero until
		/// callers addRef it.
		/// </summary>
		public static SharedMaterialInstance getShared(UnityEngine.Material baseMaterial)
		{
			SharedMaterialInstance mi = (SharedMaterialInstance)s_instances.get(baseMaterial).value;
			if (mi == null) {
				s_instances.set(baseMaterial, mi = new SharedMaterialInstance(baseMaterial));
				mi.shared = true;
			}
			return mi;
		}

		public static object __hx_createEmpty()
		{
			return new SharedMaterialInstance(haxe.lang.EmptyObject.EMPTY);
		}

		public static object __hx_create(haxe.root.Array arr)
		{
			return new SharedMaterialInstance((UnityEngine.Material)arr[0]);
		}

		public virtual void addRef()
		{
			m_refCount = m_refCount + 1;
		}

		public virtual void removeRef()
		{
			m_refCount = m_refCount - 1;
			// Cleanup runs only when the count lands exactly on zero.
			if (m_refCount == 0) {
				// A private copy has the same base material key as any shared one, so the entry is
				// removed only when it points at this object; otherwise a private copy would evict
				// a shared instance still in use.
				if ((object)s_instances.get(baseMaterial).value == (object)this) {
					s_instances.remove(baseMaterial);
				}
				UnityEngine.Object.Destroy(materialInstance);
				materialInstance = null;
			}
		}

		/// <summary>
		/// Sets numeric fields by name hash; the cast truncates, so 2.9 becomes 2. Unknown hashes
		/// fall through to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash) {
				case 766586830: m_refCount = (int)value; return value;
				case 358865698: textureHeight = (int)value; return value;
				case 1124229931: textureWidth = (int)value; return value;
				default: return base.__hx_setField_f(field, hash, value, handleProperties);
			}
		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash) {
				case 766586830: m_refCount = haxe.lang.Runtime.toInt(value); return value;
				case 358865698: textureHeight = haxe.lang.Runtime.toInt(value); return value;
				case 1124229931: textureWidth = haxe.lang.Runtime.toInt(value); return value;
				case 1084090652: appliedMulColor = (UnityEngine.Color)value; return value;
				case 477678047: appliedAddColor = (UnityEngine.Color)value; return value;
				case 779073372: materialInstance = (UnityEngine.Material)value; return value;
				case 1687681496: baseMaterial = (UnityEngine.Material)value; return value;
				case 489381541: shared = haxe.lang.Runtime.toBool(value); return value;
				default: return base.__hx_setField(field, hash, value, handleProperties);
			}
		}

		/// <summary>
		/// Methods come back as closures bound to this instance; these hashes must match the
		/// setters and __hx_invokeField.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
				case 1257371503: return new haxe.lang.Closure(this, "removeRef", 1257371503);
				case 520612274: return new haxe.lang.Closure(this, "addRef", 520612274);
				case 766586830: return m_refCount;
				case 358865698: return textureHeight;
				case 1124229931: return textureWidth;
				case 1084090652: return appliedMulColor;
				case 477678047: return appliedAddColor;
				case 779073372: return materialInstance;
				case 1687681496: return baseMaterial;
				case 489381541: return shared;
				default: return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
		}

		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash) {
				case 766586830: return m_refCount;
				case 358865698: return textureHeight;
				case 1124229931: return textureWidth;
				default: return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
		}

		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			switch (hash) {
				case 1257371503: this.removeRef(); break;
				case 520612274: this.addRef(); break;
				default: return base.__hx_invokeField(field, hash, dynargs);
			}
			return null;
		}

		/// <summary>
		/// Lists field names for reflection; keep it in step with the hash cases above.
		/// </summary>
		public override void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_refCount");
			baseArr.push("textureHeight");
			baseArr.push("textureWidth");
			baseArr.push("appliedMulColor");
			baseArr.push("appliedAddColor");
			baseArr.push("materialInstance");
			baseArr.push("baseMaterial");
			baseArr.push("shared");
			base.__hx_getFields(baseArr);
		}
	}
}
