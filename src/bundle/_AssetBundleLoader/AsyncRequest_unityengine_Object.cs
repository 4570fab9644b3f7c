using System;
using haxe.root;

namespace bundle._AssetBundleLoader
{
	/// <summary>
	/// Tracks one asset load from a bundle: the callbacks waiting on it and its combined progress.
	/// The same record as a bundle request (AsyncRequest_bundle_AssetBundleReference, whose fields
	/// and field access it takes over); only the kind of result its callbacks get differs.
	/// </summary>
	public class AsyncRequest_unityengine_Object : global::bundle._AssetBundleLoader.AsyncRequest_bundle_AssetBundleReference
	{
		/// <summary>
		/// Leaves callbacks and progress null until they are set.
		/// </summary>
		public AsyncRequest_unityengine_Object(global::haxe.lang.EmptyObject empty) : base(empty)
		{
		}


		public AsyncRequest_unityengine_Object() : base()
		{
		}


		public static new object __hx_createEmpty()
		{
			return new global::bundle._AssetBundleLoader.AsyncRequest_unityengine_Object(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}


		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::bundle._AssetBundleLoader.AsyncRequest_unityengine_Object();
		}

	}
}
