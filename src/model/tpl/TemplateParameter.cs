/*
 * Wraps one ParameterizedValue tree and serializes it in a custom tagged format. serializePV
 * writes the case index and then that case's payload, recursing depth first into nested values.
 * unserializePV reads the index, consumes exactly the fields the matching case wrote and rebuilds
 * the value through the ParameterizedValue factories. hxSerialize and hxUnserialize apply these to
 * value, so the two must change together: any difference in order or count shifts every later read
 * in the stream. The __hx_ overrides expose value and the four methods to the Haxe reflection
 * runtime.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162

namespace model.tpl {
	public class TemplateParameter : global::haxe.lang.HxObject {
		public TemplateParameter(global::haxe.lang.EmptyObject empty) {
		}
		
		public TemplateParameter() {
			global::model.tpl.TemplateParameter.__hx_ctor_model_tpl_TemplateParameter(this);
		}
		
		
		public static void __hx_ctor_model_tpl_TemplateParameter(global::model.tpl.TemplateParameter __temp_me1017) {
		}
		
		public static new object __hx_createEmpty() {
			return new global::model.tpl.TemplateParameter(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::model.tpl.TemplateParameter();
		}
		
		/// <summary>
		/// Writes the whole tree under value; no other field of this object goes into the stream.
		/// </summary>
		public virtual void hxSerialize(global::serialization.Deflater s) {
			unchecked {
				this.serializePV(s, this.value);
			}
			
		}
		
		
		public virtual void hxUnserialize(global::serialization.Inflater s, int instanceClassIndex) {
			unchecked {
				this.value = this.unserializePV(s);
			}
			
		}
		
		
		/// <summary>
		/// Payload after the index, by case: 0 nothing; 1 the literal; 2 the access path array; 3
		/// name, pos, neg; 4 typename, count, each parameter; 5 typename, count, then name and
		/// value pairs; 6 enumName, enumValue, count, each parameter; 7 count, each element; 8
		/// count, then key and value pairs. For example, ArrayDef([Literal(5), NullLiteral]) writes
		/// 7, 2, 1, 5, 0.
		/// </summary>
		public virtual void serializePV(global::serialization.Deflater s, global::model.tpl.ParameterizedValue v) {
			unchecked {
				// The index goes first so unserializePV can pick the case before reading any
				// payload.
				s.serialize(((object) (v.index) ));
				{
					int __temp_mtch815 = ((int) (v.index) );
					switch (__temp_mtch815) {
						case 0:
						{
							break;
						}
						
						
						case 1:
						{
							// The literal and the access path are handed to the Deflater as whole
							// values rather than recursed into, so their contents follow the
							// Deflater's own encoding.
							object value = ((object) (v.@params[0]) );
							s.serialize(value);
							break;
						}
						
						
						case 2:
						{
							global::haxe.root.Array<object> accessPath = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (v.@params[0]) ))) );
							s.serialize(((object) (accessPath) ));
							break;
						}
						
						
						case 3:
						{
							global::model.tpl.ParameterizedValue neg = ((global::model.tpl.ParameterizedValue) (v.@params[2]) );
							global::model.tpl.ParameterizedValue pos = ((global::model.tpl.ParameterizedValue) (v.@params[1]) );
							string name = global::haxe.lang.Runtime.toString(v.@params[0]);
							// Written in the order name, pos, neg, which matches the left-to-right
							// argument order of the ConditionalDef call in unserializePV.
							s.serialize(((object) (name) ));
							this.serializePV(s, pos);
							this.serializePV(s, neg);
							break;
						}
						
						
						case 4:
						{
							global::haxe.root.Array<object> parameters = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (v.@params[1]) ))) );
							string typename = global::haxe.lang.Runtime.toString(v.@params[0]);
							s.serialize(((object) (typename) ));
							// The count comes before the elements so the reader knows how many
							// nested values follow; an empty array writes 0 and nothing more.
							s.serialize(((object) (parameters.length) ));
							{
								int _g2 = 0;
								while (( _g2 < parameters.length )) {
									global::model.tpl.ParameterizedValue p = ((global::model.tpl.ParameterizedValue) (parameters[_g2]) );
									_g2++;
									this.serializePV(s, p);
								}
								
							}
							
							break;
						}
						
						
						case 5:
						{
							global::haxe.ds.StringMap<object> members = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (v.@params[1]) ))) );
							string typename1 = global::haxe.lang.Runtime.toString(v.@params[0]);
							s.serialize(((object) (typename1) ));
							// Lambda.count gives the member count up front. The pairs then follow
							// in the map's key iteration order, which does not matter to the
							// reader because it rebuilds a map.
							s.serialize(((object) (global::haxe.root.Lambda.count<object>(members, null)) ));
							object __temp_iterator817 = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(members);
							while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(__temp_iterator817, "hasNext", 407283053, null))) {
								string name1 = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(__temp_iterator817, "next", 1224901875, null));
								{
									s.serialize(((object) (name1) ));
									this.serializePV(s, ((global::model.tpl.ParameterizedValue) (members.@get(name1).value) ));
								}
								
							}
							
							break;
						}
						
						
						case 6:
						{
							global::haxe.root.Array<object> valueParameters = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (v.@params[2]) ))) );
							string enumValue = global::haxe.lang.Runtime.toString(v.@params[1]);
							string enumName = global::haxe.lang.Runtime.toString(v.@params[0]);
							s.serialize(((object) (enumName) ));
							s.serialize(((object) (enumValue) ));
							s.serialize(((object) (valueParameters.length) ));
							{
								int _g3 = 0;
								while (( _g3 < valueParameters.length )) {
									global::model.tpl.ParameterizedValue p1 = ((global::model.tpl.ParameterizedValue) (valueParameters[_g3]) );
									_g3++;
									this.serializePV(s, p1);
								}
								
							}
							
							break;
						}
						
						
						case 7:
						{
							global::haxe.root.Array<object> values = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (v.@params[0]) ))) );
							s.serialize(((object) (values.length) ));
							{
								int _g4 = 0;
								while (( _g4 < values.length )) {
									global::model.tpl.ParameterizedValue v1 = ((global::model.tpl.ParameterizedValue) (values[_g4]) );
									_g4++;
									this.serializePV(s, v1);
								}
								
							}
							
							break;
						}
						
						
						case 8:
						{
							global::haxe.ds.StringMap<object> values1 = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (v.@params[0]) ))) );
							// Same pair layout as the struct case, without a type name.
							s.serialize(((object) (global::haxe.root.Lambda.count<object>(values1, null)) ));
							object __temp_iterator818 = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(values1);
							while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(__temp_iterator818, "hasNext", 407283053, null))) {
								string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(__temp_iterator818, "next", 1224901875, null));
								{
									s.serialize(((object) (key) ));
									this.serializePV(s, ((global::model.tpl.ParameterizedValue) (values1.@get(key).value) ));
								}
								
							}
							
							break;
						}
						
						
						// An index outside 0 to 8 writes only the index; reading it back throws in
						// unserializePV.
						default:
						{
							break;
						}
						
					}
					
				}
				
			}
		}
		
		
		public virtual global::model.tpl.ParameterizedValue unserializePV(global::serialization.Inflater s) {
			unchecked {
				int t = global::haxe.lang.Runtime.toInt(s.unserialize());
				switch (t) {
					case 0:
					{
						// Returns the shared NullLiteral instance, so a value read back is the
						// same object as ParameterizedValue.NullLiteral.
						return global::model.tpl.ParameterizedValue.NullLiteral;
					}
					
					
					case 1:
					{
						return global::model.tpl.ParameterizedValue.Literal(((object) (s.unserialize()) ));
					}
					
					
					case 2:
					{
						return global::model.tpl.ParameterizedValue.ParameterDef(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (s.unserialize()) ))) ));
					}
					
					
					case 3:
					{
						// C# evaluates arguments left to right, so name is read before pos and pos
						// before neg, matching the write order. Splitting these reads into
						// separate statements must keep that order.
						return global::model.tpl.ParameterizedValue.ConditionalDef(global::haxe.lang.Runtime.toString(s.unserialize()), this.unserializePV(s), this.unserializePV(s));
					}
					
					
					case 4:
					{
						string typename = global::haxe.lang.Runtime.toString(s.unserialize());
						// The count drives the loop; a count of 0 gives an empty parameter array.
						int l = global::haxe.lang.Runtime.toInt(s.unserialize());
						global::haxe.root.Array<object> parameters = new global::haxe.root.Array<object>();
						{
							int _g1 = 0;
							while (( _g1 < l )) {
								int i = _g1++;
								parameters.push(((object) (this.unserializePV(s)) ));
							}
							
						}
						
						return global::model.tpl.ParameterizedValue.ClassDef(typename, parameters);
					}
					
					
					case 5:
					{
						string typename1 = global::haxe.lang.Runtime.toString(s.unserialize());
						int l1 = global::haxe.lang.Runtime.toInt(s.unserialize());
						global::haxe.ds.StringMap<object> members = new global::haxe.ds.StringMap<object>();
						{
							int _g3 = 0;
							while (( _g3 < l1 )) {
								int i = _g3++;
								// Each pair is read key first, then the nested value; a repeated
								// key in the stream overwrites the earlier entry through set.
								string name = global::haxe.lang.Runtime.toString(s.unserialize());
								global::model.tpl.ParameterizedValue v = this.unserializePV(s);
								members.@set(name, ((global::model.tpl.ParameterizedValue) (v) ));
							}
							
						}
						
						return global::model.tpl.ParameterizedValue.StructDef(typename1, members);
					}
					
					
					case 6:
					{
						string enumName = global::haxe.lang.Runtime.toString(s.unserialize());
						string enumValue = global::haxe.lang.Runtime.toString(s.unserialize());
						int l2 = global::haxe.lang.Runtime.toInt(s.unserialize());
						global::haxe.root.Array<object> valueParameters = new global::haxe.root.Array<object>();
						{
							int _g5 = 0;
							while (( _g5 < l2 )) {
								int i1 = _g5++;
								valueParameters.push(((object) (this.unserializePV(s)) ));
							}
							
						}
						
						return global::model.tpl.ParameterizedValue.EnumDef(enumName, enumValue, valueParameters);
					}
					
					
					case 7:
					{
						// Tracing the example above: after index 7 the count is 2, then index 1
						// with value 5 gives Literal(5) and index 0 gives NullLiteral, rebuilding
						// ArrayDef([Literal(5), NullLiteral]).
						int l3 = global::haxe.lang.Runtime.toInt(s.unserialize());
						global::haxe.root.Array<object> values = new global::haxe.root.Array<object>();
						{
							int _g7 = 0;
							while (( _g7 < l3 )) {
								int i2 = _g7++;
								values.push(((object) (this.unserializePV(s)) ));
							}
							
						}
						
						return global::model.tpl.ParameterizedValue.ArrayDef(values);
					}
					
					
					case 8:
					{
						int l4 = global::haxe.lang.Runtime.toInt(s.unserialize());
						global::haxe.ds.StringMap<object> values1 = new global::haxe.ds.StringMap<object>();
						{
							int _g8 = 0;
							while (( _g8 < l4 )) {
								int i3 = _g8++;
								string key = global::haxe.lang.Runtime.toString(s.unserialize());
								global::model.tpl.ParameterizedValue v1 = this.unserializePV(s);
								values1.@set(key, ((global::model.tpl.ParameterizedValue) (v1) ));
							}
							
						}
						
						return global::model.tpl.ParameterizedValue.MapDef(values1);
					}
					
					
					default:
					{
						// An unknown index has no known payload length, so reading stops with an
						// exception naming it, for example 'Invalid ParameterizedValue type index
						// 9'.
						throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Invalid ParameterizedValue type index ", global::haxe.lang.Runtime.toString(t)));
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflection setter for value; the incoming object is cast to ParameterizedValue.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 834174833:
					{
						this.value = ((global::model.tpl.ParameterizedValue) (value) );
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
					case 2112377389:
					{
						return new global::haxe.lang.Closure(this, "unserializePV", 2112377389);
					}
					
					
					case 1554897894:
					{
						return new global::haxe.lang.Closure(this, "serializePV", 1554897894);
					}
					
					
					case 112843575:
					{
						return new global::haxe.lang.Closure(this, "hxUnserialize", 112843575);
					}
					
					
					case 336134320:
					{
						return new global::haxe.lang.Closure(this, "hxSerialize", 336134320);
					}
					
					
					case 834174833:
					{
						return this.value;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// The serialization methods return void and fall through to return null; unserializePV
		/// returns the rebuilt value.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 2112377389:
					{
						return this.unserializePV(((global::serialization.Inflater) (dynargs[0]) ));
					}
					
					
					case 1554897894:
					{
						this.serializePV(((global::serialization.Deflater) (dynargs[0]) ), ((global::model.tpl.ParameterizedValue) (dynargs[1]) ));
						break;
					}
					
					
					case 112843575:
					{
						this.hxUnserialize(((global::serialization.Inflater) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]));
						break;
					}
					
					
					case 336134320:
					{
						this.hxSerialize(((global::serialization.Deflater) (dynargs[0]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
			
			return default(object);
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("value");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public global::model.tpl.ParameterizedValue value;
	}
}
