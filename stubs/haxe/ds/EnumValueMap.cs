// Stand-in for Haxe's standard library for C#: haxe.ds.EnumValueMap<K, V>, a BalancedTree keyed by
// enum values, ordered by constructor index and then by the constructor arguments (implements the
// interface src/haxe/ds/EnumValueMap.cs).
namespace haxe.ds
{
	public class EnumValueMap<K, V> : global::haxe.ds.BalancedTree<K, V>, global::haxe.ds.EnumValueMap, global::haxe.IMap<K, V>
	{
		public EnumValueMap() : base()
		{
		}

		public static global::haxe.ds.EnumValueMap<K_c, V_c> __hx_cast<K_c, V_c>(global::haxe.ds.EnumValueMap me)
		{
			return (me != null) ? ((global::haxe.ds.EnumValueMap<K_c, V_c>) (me.haxe_ds_EnumValueMap_cast<K_c, V_c>())) : null;
		}

		protected override global::haxe.ds.BalancedTree<K_c, V_c> emptyLike<K_c, V_c>()
		{
			return new global::haxe.ds.EnumValueMap<K_c, V_c>();
		}

		public object haxe_ds_EnumValueMap_cast<K_c, V_c>()
		{
			return this.haxe_ds_BalancedTree_cast<K_c, V_c>();
		}

		public override int compare(K k1, K k2)
		{
			return this.compareEnums(k1, k2);
		}

		private int compareEnums(object k1, object k2)
		{
			global::haxe.lang.Enum e1 = (global::haxe.lang.Enum) k1;
			global::haxe.lang.Enum e2 = (global::haxe.lang.Enum) k2;
			int d = e1.index - e2.index;
			if (d != 0)
			{
				return d;
			}
			return this.compareArgs(global::haxe.root.Type.enumParameters(e1), global::haxe.root.Type.enumParameters(e2));
		}

		/// <summary>Compares argument lists element by element (a shorter list comes first).</summary>
		public int compareArgs(global::haxe.root.Array a1, global::haxe.root.Array a2)
		{
			global::haxe.root.IHxArrayAccess x = (global::haxe.root.IHxArrayAccess) a1;
			global::haxe.root.IHxArrayAccess y = (global::haxe.root.IHxArrayAccess) a2;
			int ld = x.hxLength - y.hxLength;
			if (ld != 0)
			{
				return ld;
			}
			for (int i = 0; i < x.hxLength; i++)
			{
				int d = this.compareArg(x.hxGet(i), y.hxGet(i));
				if (d != 0)
				{
					return d;
				}
			}
			return 0;
		}

		/// <summary>Enum values as keys are compared, arrays element by element, the rest by Reflect.compare.</summary>
		public int compareArg(object v1, object v2)
		{
			if (v1 is global::haxe.lang.Enum && v2 is global::haxe.lang.Enum)
			{
				return this.compareEnums(v1, v2);
			}
			if (v1 is global::haxe.root.IHxArrayAccess && v2 is global::haxe.root.IHxArrayAccess)
			{
				return this.compareArgs((global::haxe.root.Array) v1, (global::haxe.root.Array) v2);
			}
			return global::haxe.root.HxStdUtil.compare(v1, v2);
		}
	}
}
