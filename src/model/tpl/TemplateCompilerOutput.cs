/*
 * Gives access to compiled entity templates, loading each one on demand from an optional
 * TemplateCompilerOutputData and caching it by ID in loadedTemplates. getTemplate checks the
 * cache, then asks the data object for a stream, inflates a ModelEntityTemplate from it, caches
 * the result and disposes the stream. getTemplateIDs and iterator take the ID list from the data
 * when it is present; without data, the IDs are the keys already in the cache. priorityMap is
 * taken from the data at construction and is null when there is none.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162

namespace model.tpl {
	public class TemplateCompilerOutput : global::haxe.lang.HxObject {
		public TemplateCompilerOutput(global::haxe.lang.EmptyObject empty) {
		}
		
		public TemplateCompilerOutput(global::model.tpl.TemplateCompilerOutputData data) {
			global::model.tpl.TemplateCompilerOutput.__hx_ctor_model_tpl_TemplateCompilerOutput(this, data);
		}
		
		
		public static void __hx_ctor_model_tpl_TemplateCompilerOutput(global::model.tpl.TemplateCompilerOutput __temp_me1018, global::model.tpl.TemplateCompilerOutputData data) {
			__temp_me1018.m_data = data;
			// Each instance gets its own empty cache, so templates loaded by one output are not
			// shared with another.
			__temp_me1018.loadedTemplates = new global::haxe.ds.StringMap<object>();
			if (data != default(global::model.tpl.TemplateCompilerOutputData)) {
				__temp_me1018.priorityMap = data.priorityMap;
			}
			else {
				__temp_me1018.priorityMap = default(global::haxe.ds.StringMap<int>);
			}
			
		}
		
		public static new object __hx_createEmpty() {
			return new global::model.tpl.TemplateCompilerOutput(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::model.tpl.TemplateCompilerOutput(((global::model.tpl.TemplateCompilerOutputData) (arr[0]) ));
		}
		
		/// <summary>
		/// With no data object, the IDs are the cache keys in the map's iteration order.
		/// getTemplate loads only when data exists, so here the list holds only entries put into
		/// loadedTemplates some other way, such as through __hx_setField.
		/// </summary>
		public virtual global::haxe.root.Array<object> getTemplateIDs() {
			if (this.m_data == default(global::model.tpl.TemplateCompilerOutputData)) {
				global::haxe.root.Array<object> ids = new global::haxe.root.Array<object>(new object[]{});
				object __temp_iterator749 = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.loadedTemplates);
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(__temp_iterator749, "hasNext", 407283053, null))) {
					string k = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(((object) (__temp_iterator749) ), "next", 1224901875, null));
					{
						ids.push(((object) (k) ));
					}
					
				}
				
				return ids;
			}
			else {
				return this.m_data.templateIDs;
			}
			
		}
		
		
		/// <summary>
		/// Returns the cached template when there is one. Otherwise, and only when data exists, it
		/// inflates one. A null stream gives null without caching, so the same ID is asked for
		/// again on the next call.
		/// </summary>
		public global::model.tpl.ModelEntityTemplate getTemplate(string id) {
			global::model.tpl.ModelEntityTemplate result = ((global::model.tpl.ModelEntityTemplate) (this.loadedTemplates.@get(id).value) );
			if ((result == default(global::model.tpl.ModelEntityTemplate)) && ( this.m_data != default(global::model.tpl.TemplateCompilerOutputData) ))  {
				global::serialization.stream.IInflateStream stream = this.m_data.getStreamForID(id);
				if (stream != default(global::serialization.stream.IInflateStream)) {
					// The Inflater gets an options object holding the flag true and the data's
					// templateTypeInfo; the first unserialized object is cast to
					// ModelEntityTemplate.
					result = ((global::model.tpl.ModelEntityTemplate) (new global::serialization.Inflater(((global::serialization.stream.IInflateStream) (stream) ), ((object) (new global::haxe.lang.DynamicObject(new int[]{((int) (1694760300) ), ((int) (1936741093) )}, new object[]{((bool) (true) ), this.m_data.templateTypeInfo}, new int[]{ }, new double[]{ }))) ).unserialize()) );
					// Cached before the stream is disposed, so later calls for this ID return the
					// same instance without reading the stream again.
					this.loadedTemplates.@set(id, ((global::model.tpl.ModelEntityTemplate) (result) ));
					((global::serialization.stream.IInflateStream) (stream) ).dispose();
				}
				
			}
			
			return result;
		}
		
		
		/// <summary>
		/// Passes this output together with the ID list from getTemplateIDs, which is evaluated
		/// once, at this call.
		/// </summary>
		public virtual global::model.tpl.TemplateCompilerOutputIterator iterator() {
			return new global::model.tpl.TemplateCompilerOutputIterator(this, this.getTemplateIDs());
		}
		
		
		/// <summary>
		/// Reflection setters. Replacing m_data here does not refresh priorityMap, which keeps the
		/// value taken at construction.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1863613848:
					{
						this.priorityMap = ((global::haxe.ds.StringMap<int>) (global::haxe.ds.StringMap<object>.__hx_cast<int>(((global::haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					
					case 156383796:
					{
						this.loadedTemplates = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
						return value;
					}
					
					
					case 173721212:
					{
						this.m_data = ((global::model.tpl.TemplateCompilerOutputData) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 328878574:
					{
						return new global::haxe.lang.Closure(this, "iterator", 328878574);
					}
					
					
					case 1379642096:
					{
						return new global::haxe.lang.Closure(this, "getTemplate", 1379642096);
					}
					
					
					case 29715272:
					{
						return new global::haxe.lang.Closure(this, "getTemplateIDs", 29715272);
					}
					
					
					case 1863613848:
					{
						return this.priorityMap;
					}
					
					
					case 156383796:
					{
						return this.loadedTemplates;
					}
					
					
					case 173721212:
					{
						return this.m_data;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 328878574:
					{
						return this.iterator();
					}
					
					
					case 1379642096:
					{
						return this.getTemplate(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 29715272:
					{
						return this.getTemplateIDs();
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("priorityMap");
			baseArr.push("loadedTemplates");
			baseArr.push("m_data");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public global::model.tpl.TemplateCompilerOutputData m_data;
		public global::haxe.ds.StringMap<object> loadedTemplates;
		public global::haxe.ds.StringMap<int> priorityMap;
	}
}
