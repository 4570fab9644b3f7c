/*
 * Walks a fixed list of template IDs over a TemplateCompilerOutput and produces each
 * ModelEntityTemplate only when it is reached. next first checks the output's loadedTemplates
 * cache. On a miss, and only while the output still holds TemplateCompilerOutputData, it cuts the
 * template's bytes out with getStreamForID, unserializes them with an Inflater given the bundle's
 * type info, caches the result and disposes the cut stream. next does not check the position
 * itself, so callers keep the usual order of calling hasNext before each next. The remaining
 * members expose the three fields and two methods to Haxe reflection.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
namespace model.tpl {
	public class TemplateCompilerOutputIterator : haxe.lang.HxObject {
		public TemplateCompilerOutputIterator(haxe.lang.EmptyObject empty) {
		}
		
		/// <summary>
		/// Keeps both arguments and starts at the first key. Nothing is loaded until next is
		/// called.
		/// </summary>
		public TemplateCompilerOutputIterator(global::model.tpl.TemplateCompilerOutput output, global::haxe.root.Array<object> keys) {
			unchecked {
				#line 9 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
				global::model.tpl.TemplateCompilerOutputIterator.__hx_ctor_model_tpl_TemplateCompilerOutputIterator(this, output, keys);
			}
		}
		
		/// <summary>
		/// m_keys holds the caller's array by reference, so changes the caller makes to that array
		/// later show up in the iteration.
		/// </summary>
		public static void __hx_ctor_model_tpl_TemplateCompilerOutputIterator(global::model.tpl.TemplateCompilerOutputIterator __temp_me1019, global::model.tpl.TemplateCompilerOutput output, global::haxe.root.Array<object> keys) {
			unchecked {
				#line 10 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
				__temp_me1019.m_output = output;
				#line 12 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
				__temp_me1019.m_keys = keys;
				#line 13 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
				__temp_me1019.m_pos = 0;
			}
		}
		
		public static object __hx_createEmpty() {
			unchecked {
				#line 2 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
				return new global::model.tpl.TemplateCompilerOutputIterator(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 2 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
				return new global::model.tpl.TemplateCompilerOutputIterator(((global::model.tpl.TemplateCompilerOutput) (arr[0]) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[1]) ))) ));
			}
		}
		
		/// <summary>
		/// IDs to visit, read in index order.
		/// </summary>
		public global::haxe.root.Array<object> m_keys;
		
		/// <summary>
		/// Index of the next key to return, equal to the number of next calls made so far.
		/// </summary>
		public int m_pos;
		
		/// <summary>
		/// Output whose cache and bundle data next reads from and writes to.
		/// </summary>
		public global::model.tpl.TemplateCompilerOutput m_output;
		
		public virtual bool hasNext() {
			unchecked {
				#line 21 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
				// An empty key array yields no items, and the result changes only when next
				// advances m_pos.
				return this.m_pos < this.m_keys.length;
			}
		}
		
		
		/// <summary>
		/// Returns the template for the next key, or null when the ID is neither cached nor found
		/// in the bundle.
		/// </summary>
		public virtual global::model.tpl.ModelEntityTemplate next() {
			unchecked {
				#line 24 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
				// The post-increment advances the position before loading, so a failed lookup
				// still consumes the key.
				string id = global::haxe.lang.Runtime.toString(this.m_keys[this.m_pos++]);
				#line 25 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
				global::model.tpl.ModelEntityTemplate tmpl = default(global::model.tpl.ModelEntityTemplate);
				#line 27 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
				{
					#line 27 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
					global::model.tpl.ModelEntityTemplate __temp_stmt146 = default(global::model.tpl.ModelEntityTemplate);
					#line 27 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
					{
						#line 27 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
						global::model.tpl.TemplateCompilerOutput self = this.m_output;
						#line 27 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
						// Loads only on a cache miss and only while m_data is set. If either
						// condition fails, the cache is read as it is, which may give null.
						if (( (( ( (global::model.tpl.ModelEntityTemplate) (self.loadedTemplates.get(id).value) ) == default(global::model.tpl.ModelEntityTemplate) )) && (self.m_data != default(global::model.tpl.TemplateCompilerOutputData)) )) {
							#line 27 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
							// Gives null for IDs missing from the bundle's offset table, and then
							// nothing is cached.
							global::serialization.stream.IInflateStream stream = self.m_data.getStreamForID(id);
							#line 27 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
							if (( stream != default(global::serialization.stream.IInflateStream) )) {
								#line 27 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
								// Inflater options: a dynamic object with two fields, a true flag
								// and the type info parsed from the bundle header.
								object o = new global::haxe.lang.DynamicObject(new int[]{1694760300, 1936741093}, new object[]{true, self.m_data.templateTypeInfo}, new int[]{}, new double[]{});
								#line 27 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
								// The cast to ModelEntityTemplate throws InvalidCastException if
								// the payload unserializes to another type.
								__temp_stmt146 = ((global::model.tpl.ModelEntityTemplate) (((global::serialization.Inflater) (new global::serialization.Inflater(stream, ((object) (o) ))) ).unserialize()) );
								#line 27 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
								// Caching here means later next calls and getTemplateData lookups
								// for this ID skip decoding.
								self.loadedTemplates.set(id, __temp_stmt146);
								#line 27 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
								// Only the per-template stream is disposed. The bundle stream
								// inside m_data stays open for later lookups.
								stream.dispose();
							}
							
						}
						#line 27 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
						// Re-reads the cache, so both the freshly decoded template and an earlier
						// cached one come back the same way.
						__temp_stmt146 = ((global::model.tpl.ModelEntityTemplate) (((global::model.tpl.ModelEntityTemplate) (self.loadedTemplates.get(id).value) )) );
					}
					
					#line 27 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
					tmpl = ((global::model.tpl.ModelEntityTemplate) (__temp_stmt146) );
				}
				
				#line 28 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
				return tmpl;
			}
		}
		
		
		/// <summary>
		/// Numeric reflection setter. It handles only m_pos and truncates the double to int.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 30268802:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
						this.m_pos = ((int) (value) );
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
						return value;
					}
					
					
					default:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Object reflection setter for m_output, m_pos and m_keys. Replacing m_keys does not reset
		/// m_pos.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1433581523:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
						this.m_output = ((global::model.tpl.TemplateCompilerOutput) (value) );
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
						return value;
					}
					
					
					case 30268802:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
						this.m_pos = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
						return value;
					}
					
					
					case 251548230:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
						this.m_keys = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
						return value;
					}
					
					
					default:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflection getter that returns bound closures for next and hasNext and returns the raw
		/// field values otherwise.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1224901875:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
						return ((object) (((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "next", 1224901875)) )) );
					}
					
					
					case 407283053:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
						return ((object) (((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "hasNext", 407283053)) )) );
					}
					
					
					case 1433581523:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
						return this.m_output;
					}
					
					
					case 30268802:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
						return this.m_pos;
					}
					
					
					case 251548230:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
						return ((object) (((global::haxe.root.Array<object>) (this.m_keys) )) );
					}
					
					
					default:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric reflection getter that widens m_pos to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 30268802:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
						return ((double) (this.m_pos) );
					}
					
					
					default:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflection invoker for next and hasNext. Both results are boxed as object.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1224901875:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
						return ((object) (this.next()) );
					}
					
					
					case 407283053:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
						return ((object) (this.hasNext()) );
					}
					
					
					default:
					{
						#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds this class's three field names, then the base class's.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
				baseArr.push("m_output");
				#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
				baseArr.push("m_pos");
				#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
				baseArr.push("m_keys");
				#line 1 "C:\\work\\selrivia-silverback\\client\\unity\\src\\model\\tpl\\TemplateCompilerOutputIterator.hx"
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}




#pragma warning restore 109, 114, 219, 429, 168, 162
