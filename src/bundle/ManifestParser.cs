/*
 * Splits text into lines at '\n' and each line into fields at ':', then passes each field list to
 * the virtual addEntry. Subclasses override addEntry to store what they parse. Here addEntry does
 * nothing, so a ManifestParser on its own stores nothing.
 */
using System;
using haxe.root;

namespace bundle
{
	public class ManifestParser : global::haxe.lang.HxObject
	{
		public ManifestParser(global::haxe.lang.EmptyObject empty)
		{
		}


		public ManifestParser()
		{
			global::bundle.ManifestParser.__hx_ctor_bundle_ManifestParser(this);
		}


		public static void __hx_ctor_bundle_ManifestParser(global::bundle.ManifestParser __temp_me33)
		{
		}


		public static object __hx_createEmpty()
		{
			return new global::bundle.ManifestParser(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}


		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::bundle.ManifestParser();
		}


		/// <summary>
		/// Scans the text one character at a time. For example "a:b:c\nd" gives
		/// addEntry(["a","b","c"]), while "d" has no colon and is ignored, as are blank lines.
		/// </summary>
		public virtual void load(string text)
		{
			int i = 0;
			int end = text.Length;
			while (i < end)
			{
				global::haxe.root.Array<object> parts = new global::haxe.root.Array<object>(new object[]{});
				global::haxe.root.StringBuf part = new global::haxe.root.StringBuf();
				int c = 0;
				while (i < end)
				{
					int tmp9 = 0;
					int tmp10 = ((int) (i++) );
					char tmp11 = text[tmp10];
					c = ((int) (tmp11) );
					tmp9 = ((int) (tmp11) );
					if (( tmp9 != 10 )) 
					{
						if (( c == 58 )) 
						{
							parts.push(((string) (part.b.ToString()) ));
							part = new global::haxe.root.StringBuf();
						}
						else
						{
							part.b.Append(((char) (c) ));
						}
						
					}
					else
					{
						break;
					}
					
				}
				
				// Only lines that held at least one ':' are passed on. The text after the last
				// colon becomes the final field, and it may be empty, as in "x:" giving ["x",""].
				if (( parts.length > 0 )) 
				{
					parts.push(((string) (part.b.ToString()) ));
					this.addEntry(((global::haxe.root.Array<object>) (parts) ));
				}
				
			}
			
		}


		public virtual void addEntry(global::haxe.root.Array<object> parts)
		{
		}


		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1776524945:
				{
					return new global::haxe.lang.Closure(this, "addEntry", ((int) (1776524945) ));
				}
				
				case 1203214886:
				{
					return new global::haxe.lang.Closure(this, "load", ((int) (1203214886) ));
				}
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}


		/// <summary>
		/// Unlike the subclasses, this calls load and addEntry directly and returns null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 1776524945:
				{
					this.addEntry(((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) )) ));
					break;
				}
				
				case 1203214886:
				{
					this.load(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
	}
}
