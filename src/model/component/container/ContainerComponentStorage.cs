/*
 * Holds a container's typeInfo string, a size count and two string-keyed maps, entityData and
 * templateToIID. It takes part in versioned deflation: ___deflatable_version reports version 1,
 * and _upgrade_version prunes field maps that carry an older version number. copyTo hands the same
 * state to another instance, and the hash-keyed methods expose the four fields to the runtime by
 * name.
 */
using System;


namespace model.component.container {
	public class ContainerComponentStorage : global::haxe.lang.HxObject, global::haxe.lang.IHxObject, global::serialization.Deflatable {
		
		/// <summary>
		/// Builds the class metadata object: one entry whose value holds an array containing 1.
		/// </summary>
		static ContainerComponentStorage() {
			{
				object _g = new global::haxe.lang.DynamicObject(new int[]{2096228120}, new object[]{new global::haxe.root.Array<object>(new object[]{1})}, new int[]{}, new double[]{});
				global::model.component.container.ContainerComponentStorage.__meta__ = new global::haxe.lang.DynamicObject(new int[]{5541879}, new object[]{_g}, new int[]{}, new double[]{});
			}
		}
		
		
		public ContainerComponentStorage(global::haxe.lang.EmptyObject empty) {
		}
		
		public ContainerComponentStorage() {
			global::model.component.container.ContainerComponentStorage.__hx_ctor_model_component_container_ContainerComponentStorage(this);
		}
		
		/// <summary>
		/// Only size and typeInfo get starting values; both maps stay null until assigned.
		/// </summary>
		public static void __hx_ctor_model_component_container_ContainerComponentStorage(global::model.component.container.ContainerComponentStorage __temp_me457) {
			__temp_me457.size = 0;
			__temp_me457.typeInfo = "";
		}
		
		/// <summary>
		/// Drops the blobID and isWriteLocked entries when the version is below 1, so those two
		/// fields are not carried over. Example: version 0 loses both keys, while version 1 or
		/// higher leaves the map as it is.
		/// </summary>
		public static void _upgrade_version(object instance, int version, global::haxe.ds.StringMap fieldsMap) {
			if ((version < 1)) {
				fieldsMap.remove("blobID");
				fieldsMap.remove("isWriteLocked");
			}
			
		}
		
		
		/// <summary>
		/// Returns 1, the same threshold _upgrade_version tests against.
		/// </summary>
		public static int ___deflatable_version() {
			return 1;
		}
		
		public static object __hx_createEmpty() {
			return new global::model.component.container.ContainerComponentStorage(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.container.ContainerComponentStorage();
		}
		
		public string typeInfo;
		
		public global::haxe.ds.StringMap<object> entityData;
		
		public int size;
		
		public global::haxe.ds.StringMap<object> templateToIID;
		
		/// <summary>
		/// Copies by reference: both maps become shared between the two instances, so a later
		/// change to a map through either one shows in both. typeInfo and size are plain values.
		/// other must not be null, since its fields are written directly.
		/// </summary>
		public virtual void copyTo(global::model.component.container.ContainerComponentStorage other) {
			other.typeInfo = this.typeInfo;
			other.entityData = this.entityData;
			other.templateToIID = this.templateToIID;
			other.size = this.size;
		}
		
		
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1280549057:
				{
					this.size = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Maps are cast to typed StringMap instances when written.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 369169199:
				{
					this.templateToIID = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				
				case 1280549057:
				{
					this.size = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 878994157:
				{
					this.entityData = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				
				case 847658056:
				{
					this.typeInfo = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1228086416:
				{
					return new global::haxe.lang.Closure(this, "copyTo", 1228086416);
				}
				
				
				case 369169199:
				{
					return this.templateToIID;
				}
				
				
				case 1280549057:
				{
					return this.size;
				}
				
				
				case 878994157:
				{
					return this.entityData;
				}
				
				
				case 847658056:
				{
					return this.typeInfo;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1280549057:
				{
					return ((double) (this.size) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// copyTo is the only method callable by hash here, and it returns null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 1228086416:
				{
					this.copyTo(((global::model.component.container.ContainerComponentStorage) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Appends the four field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("templateToIID");
			baseArr.push("size");
			baseArr.push("entityData");
			baseArr.push("typeInfo");
			base.__hx_getFields(baseArr);
		}
		
		
		public static object __meta__;
		
	}
}
