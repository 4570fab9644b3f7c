/*
 * Loads the client's template bundle from a Unity resource and answers template lookups as a
 * service. The constructor and reset both call load with getInitialStream. load disposes any
 * stream this instance held, keeps the new one and replaces the static m_data with a
 * TemplateCompilerOutput over a freshly parsed TemplateCompilerOutputData. Because m_data is
 * static, all instances share the bundle loaded last, and constructing another store reloads it
 * for every user. getTemplateData decodes a template on first request, caches it inside m_data and
 * logs an error for an unknown ID.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace model.tpl {
	public class TemplateDataStore : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject, model.service.IService, ITemplateDataStore {
		public TemplateDataStore(haxe.lang.EmptyObject empty) {
		}
		
		/// <summary>
		/// Loads right away, so a missing resource or a bad bundle makes construction throw.
		/// </summary>
		public TemplateDataStore() {
			unchecked {
				#line 20 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
				global::model.tpl.TemplateDataStore.__hx_ctor_model_tpl_TemplateDataStore(this);
			}
		}
		
		/// <summary>
		/// Shared constructor body that reads the bundle through the instance's own
		/// getInitialStream.
		/// </summary>
		public static void __hx_ctor_model_tpl_TemplateDataStore(global::model.tpl.TemplateDataStore __temp_me1022) {
			unchecked {
				#line 22 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
				__temp_me1022.load(__temp_me1022.getInitialStream());
			}
		}
		
		public static object __hx_createEmpty() {
			unchecked {
				#line 16 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
				return new global::model.tpl.TemplateDataStore(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		/// <summary>
		/// Reflection factory that ignores its arguments and runs the full loading constructor.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 16 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
				return new global::model.tpl.TemplateDataStore();
			}
		}
		
		/// <summary>
		/// Bundle output shared by every instance. load replaces it along with its template cache.
		/// </summary>
		public static global::model.tpl.TemplateCompilerOutput m_data;
		
		/// <summary>
		/// Stream owned by this instance, disposed at the start of the next load on the same
		/// instance.
		/// </summary>
		public serialization.stream.IInflateStream m_stream;
		
		/// <summary>
		/// Opens the bundle as a TextAsset from Unity's Resources. With preload set to true, the
		/// path is the preload bundle.
		/// </summary>
		public virtual global::serialization.stream.IInflateStream getInitialStream() {
			unchecked {
				#line 26 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
				bool preload = true;
				#line 27 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
				string path = default(string);
				#line 29 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
				if (preload) {
					#line 30 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
					path = "generated/preload_templates";
				}
				else {
					#line 32 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
					path = "generated/templates";
				}
				
				#line 35 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
				// If Unity finds no TextAsset at the path, Load returns null and reading bytes
				// throws, so construction or reset fails.
				global::UnityEngine.TextAsset textAsset = ((global::UnityEngine.TextAsset) (((global::UnityEngine.Object) (global::UnityEngine.Resources.Load(path, typeof(global::UnityEngine.TextAsset))) )) );
				#line 36 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
				// Wraps the asset's raw bytes in a byte stream that the bundle parser reads from
				// the start.
				return ((global::serialization.stream.IInflateStream) (new global::utils.BytesInflateStream(textAsset.bytes, default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>))) );
			}
		}
		
		
		/// <summary>
		/// Re-reads the resource from scratch. The new TemplateCompilerOutput starts with an empty
		/// cache, so every template is decoded again on demand.
		/// </summary>
		public virtual void reset() {
			unchecked {
				#line 41 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
				this.load(this.getInitialStream());
			}
		}
		
		
		/// <summary>
		/// Swaps in a new bundle stream and replaces the shared m_data with one parsed from it.
		/// </summary>
		public virtual void load(global::serialization.stream.IInflateStream stream) {
			unchecked {
				#line 43 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
				if (( this.m_stream != default(global::serialization.stream.IInflateStream) )) {
					#line 45 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
					// The old stream is disposed before the new one is stored, so the output
					// previously in m_data refers to a disposed stream until the assignment below
					// replaces it.
					this.m_stream.dispose();
					#line 46 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
					this.m_stream = default(global::serialization.stream.IInflateStream);
				}
				
				#line 49 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
				this.m_stream = stream;
				#line 51 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
				// Parsing happens inside the TemplateCompilerOutputData constructor, so a bad
				// header throws here and m_data keeps its previous value.
				global::model.tpl.TemplateDataStore.m_data = new global::model.tpl.TemplateCompilerOutput(new global::model.tpl.TemplateCompilerOutputData(this.m_stream));
			}
		}
		
		
		/// <summary>
		/// Checks the static field, so the result is true once any instance has loaded a bundle.
		/// </summary>
		public virtual bool hasLoadedTemplateData() {
			unchecked {
				#line 54 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
				return ! ((( global::model.tpl.TemplateDataStore.m_data == default(global::model.tpl.TemplateCompilerOutput) )));
			}
		}
		
		
		/// <summary>
		/// Looks the ID up in the cache and decodes it from the bundle on a miss, in the same steps
		/// as TemplateCompilerOutputIterator.next. It returns null and logs an error when nothing
		/// is found.
		/// </summary>
		public virtual global::model.tpl.ModelEntityTemplate getTemplateData(string templateID) {
			unchecked {
				#line 59 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
				global::model.tpl.ModelEntityTemplate template = default(global::model.tpl.ModelEntityTemplate);
				#line 59 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
				{
					#line 59 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
					global::model.tpl.ModelEntityTemplate __temp_stmt147 = default(global::model.tpl.ModelEntityTemplate);
					#line 59 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
					{
						#line 59 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
						global::model.tpl.TemplateCompilerOutput self = global::model.tpl.TemplateDataStore.m_data;
						#line 59 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
						// Decoding runs only on a cache miss and only while the output still holds
						// its bundle data.
						if (( (( ( (global::model.tpl.ModelEntityTemplate) (self.loadedTemplates.get(templateID).value) ) == default(global::model.tpl.ModelEntityTemplate) )) && (self.m_data != default(global::model.tpl.TemplateCompilerOutputData)) )) {
							#line 59 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
							global::serialization.stream.IInflateStream stream = self.m_data.getStreamForID(templateID);
							#line 59 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
							if (( stream != default(global::serialization.stream.IInflateStream) )) {
								#line 59 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
								// Inflater options: a true flag and the bundle's type info from
								// the header.
								object o = new global::haxe.lang.DynamicObject(new int[]{1694760300, 1936741093}, new object[]{true, self.m_data.templateTypeInfo}, new int[]{}, new double[]{});
								#line 59 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
								__temp_stmt147 = ((global::model.tpl.ModelEntityTemplate) (((global::serialization.Inflater) (new global::serialization.Inflater(stream, ((object) (o) ))) ).unserialize()) );
								#line 59 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
								self.loadedTemplates.set(templateID, __temp_stmt147);
								#line 59 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
								// Disposes only the per-template stream. The bundle stream stays
								// open in m_data.
								stream.dispose();
							}
							
						}
						#line 59 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
						__temp_stmt147 = ((global::model.tpl.ModelEntityTemplate) (((global::model.tpl.ModelEntityTemplate) (self.loadedTemplates.get(templateID).value) )) );
					}
					
					#line 59 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
					template = ((global::model.tpl.ModelEntityTemplate) (__temp_stmt147) );
				}
				
				#line 58 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
				// A null result, whether from an ID missing in the bundle or from a cache miss
				// without bundle data, is logged but still returned.
				if (( template == default(global::model.tpl.ModelEntityTemplate) )) {
					#line 62 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
					object e = default(object);
					#line 61 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
					// Logs at ERROR level with the ID quoted in the message. The last argument
					// passes method, class and file names plus a line number as call-site details.
					logging.Logging.getLogger(default(string)).log(logging.Level.ERROR, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("template \"", templateID), "\" not found in client templates"), e, ((global::haxe.lang.DynamicObject) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getTemplateData", "model.tpl.TemplateDataStore", "TemplateDataStore.hx"}, new int[]{1981972957}, new double[]{61})) ));
				}
				
				#line 64 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
				return template;
			}
		}
		
		
		/// <summary>
		/// Returns the live priorityMap, not a copy, so changes by callers affect later calls. It
		/// returns null before any load.
		/// </summary>
		public virtual global::haxe.ds.StringMap<int> getComponentPriorities() {
			unchecked {
				#line 67 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
				if (( global::model.tpl.TemplateDataStore.m_data == default(global::model.tpl.TemplateCompilerOutput) )) {
					#line 68 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
					return default(global::haxe.ds.StringMap<int>);
				}
				
				#line 71 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
				return global::model.tpl.TemplateDataStore.m_data.priorityMap;
			}
		}
		
		
		/// <summary>
		/// Unlike getComponentPriorities it does not check m_data, so it relies on a bundle having
		/// been loaded first.
		/// </summary>
		public virtual global::haxe.root.Array<object> getTemplateIDs() {
			unchecked {
				#line 74 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
				return global::model.tpl.TemplateDataStore.m_data.getTemplateIDs();
			}
		}
		
		
		/// <summary>
		/// Reflection setter. Only m_stream is handled here, because m_data is static.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1511963986:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
						this.m_stream = ((global::serialization.stream.IInflateStream) (value) );
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
						return value;
					}
					
					
					default:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflection getter that returns bound closures for the methods and the current m_stream
		/// value.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 29715272:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
						return ((object) (((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getTemplateIDs", 29715272)) )) );
					}
					
					
					case 1894834409:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
						return ((object) (((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getComponentPriorities", 1894834409)) )) );
					}
					
					
					case 130049338:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
						return ((object) (((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getTemplateData", 130049338)) )) );
					}
					
					
					case 1644976419:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
						return ((object) (((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "hasLoadedTemplateData", 1644976419)) )) );
					}
					
					
					case 1203214886:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "load", 1203214886)) );
					}
					
					
					case 1724402127:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
						return ((global::haxe.lang.Closure) (new global::haxe.lang.Closure(this, "reset", 1724402127)) );
					}
					
					
					case 1161723310:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
						return ((object) (((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getInitialStream", 1161723310)) )) );
					}
					
					
					case 1511963986:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
						return this.m_stream;
					}
					
					
					default:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflection invoker. load and reset break out of the switch and return null, and load
		/// casts its first argument to the stream type.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 29715272:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
						return ((object) (this.getTemplateIDs()) );
					}
					
					
					case 1894834409:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
						return ((object) (this.getComponentPriorities()) );
					}
					
					
					case 130049338:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
						return ((object) (this.getTemplateData(global::haxe.lang.Runtime.toString(dynargs[0]))) );
					}
					
					
					case 1644976419:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
						return ((object) (this.hasLoadedTemplateData()) );
					}
					
					
					case 1203214886:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
						this.load(((global::serialization.stream.IInflateStream) (dynargs[0]) ));
					}
					break;
					
					
					case 1724402127:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
						this.reset();
					}
					break;
					
					
					case 1161723310:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
						return ((object) (this.getInitialStream()) );
					}
					
					
					default:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Only m_stream is listed, because the static m_data is not an instance field.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
				baseArr.push("m_stream");
				#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateDataStore.hx"
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}


#pragma warning restore 109, 114, 219, 429, 168, 162
