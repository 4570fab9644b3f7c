using System;
using haxe.root;

namespace bundle._AssetBundleLoader
{
	/// <summary>
	/// Tracks one asset load from a bundle: the callbacks waiting on it and its combined progress.
	/// </summary>
	public class AsyncRequest_unityengine_Object : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Leaves callbacks and progress null until they are set.
		/// </summary>
		public AsyncRequest_unityengine_Object(global::haxe.lang.EmptyObject empty)
		{
		}


		public AsyncRequest_unityengine_Object()
		{
			global::bundle._AssetBundleLoader.AsyncRequest_unityengine_Object.__hx_ctor_bundle__AssetBundleLoader_AsyncRequest_unityengine_Object(this);
		}


		public static void __hx_ctor_bundle__AssetBundleLoader_AsyncRequest_unityengine_Object(global::bundle._AssetBundleLoader.AsyncRequest_unityengine_Object __temp_me40)
		{
			// Each request gets its own new list and progress object; nothing is shared between
			// requests.
			__temp_me40.callbacks = new global::haxe.root.Array<object>(new object[]{});
			__temp_me40.progress = new global::utils.MultiProgressObject();
		}


		public static new object __hx_createEmpty()
		{
			return new global::bundle._AssetBundleLoader.AsyncRequest_unityengine_Object(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}


		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::bundle._AssetBundleLoader.AsyncRequest_unityengine_Object();
		}


		public global::haxe.root.Array<object> callbacks;

		public global::utils.MultiProgressObject progress;

		/// <summary>
		/// The Haxe runtime reads and writes these fields by their name hash. A new field needs a
		/// case here, in __hx_getField and in __hx_getFields.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 103479213:
				{
					this.progress = ((global::utils.MultiProgressObject) (value) );
					return value;
				}
				
				case 650113806:
				{
					this.callbacks = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) )) );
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
			switch (hash)
			{
				case 103479213:
				{
					return this.progress;
				}
				
				case 650113806:
				{
					return this.callbacks;
				}
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}


		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("progress");
			baseArr.push("callbacks");
			base.__hx_getFields(baseArr);
		}

	}
}
