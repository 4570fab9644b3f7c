// Stand-in for Haxe's standard library for C#: the members of haxe.root.Array<T> (length, __get,
// push) as the generated code reaches them through the type-erased interface haxe.root.Array
// (src/haxe/root/Array.cs); C# extension members in the global namespace, so every file sees them.
internal static class HaxeArrayErasedMembers
{
	extension(global::haxe.root.Array a)
	{
		public int length
		{
			get { return ((global::haxe.root.IHxArrayAccess) (a)).hxLength; }
		}

		public object __get(int idx)
		{
			return ((global::haxe.root.IHxArrayAccess) (a)).hxGet(idx);
		}

		public int push(object x)
		{
			return ((global::haxe.root.IHxArrayAccess) (a)).hxPush(x);
		}
	}
}
