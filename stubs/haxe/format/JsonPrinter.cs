// Stand-in for Haxe's standard library for C#: haxe.format.JsonPrinter.print, Haxe's JSON writer:
// anonymous objects and class instances by their fields, arrays, string maps as objects, enum values
// by index, non-finite numbers as null; optional replacer(key, value) and indentation.
namespace haxe.format
{
	using System.Globalization;
	using System.Text;

	public class JsonPrinter : global::haxe.lang.HxObject
	{
		private readonly StringBuilder buf = new StringBuilder();

		private readonly global::haxe.lang.Function replacer;

		private readonly string indent;

		private int nind;

		private JsonPrinter(global::haxe.lang.Function replacer, string space)
		{
			this.replacer = replacer;
			this.indent = space;
		}

		public static string print(object o, global::haxe.lang.Function replacer, string space)
		{
			global::haxe.format.JsonPrinter p = new global::haxe.format.JsonPrinter(replacer, space);
			p.write("", o);
			return p.buf.ToString();
		}

		private bool pretty
		{
			get { return this.indent != null; }
		}

		private void ipad()
		{
			if (this.pretty)
			{
				for (int i = 0; i < this.nind; i++)
				{
					this.buf.Append(this.indent);
				}
			}
		}

		private void newl()
		{
			if (this.pretty)
			{
				this.buf.Append('\n');
			}
		}

		private void write(object k, object v)
		{
			if (this.replacer != null)
			{
				v = this.replacer.__hx_invoke2_o(0.0, k, 0.0, v);
			}
			if (v == null)
			{
				this.buf.Append("null");
				return;
			}
			if (v is string s)
			{
				this.quote(s);
				return;
			}
			if (v is bool b)
			{
				this.buf.Append(b ? "true" : "false");
				return;
			}
			if (v is double || v is float)
			{
				double d = global::haxe.root.HxStdUtil.toDouble(v);
				this.buf.Append((double.IsNaN(d) || double.IsInfinity(d)) ? "null" : global::haxe.lang.Runtime.toString(d));
				return;
			}
			if (global::haxe.root.HxStdUtil.isNumber(v))
			{
				this.buf.Append(((System.IFormattable) v).ToString(null, CultureInfo.InvariantCulture));
				return;
			}
			if (v is global::haxe.lang.Function)
			{
				this.buf.Append("\"<fun>\"");
				return;
			}
			if (v is global::haxe.lang.EnumValue ev)
			{
				this.buf.Append(ev.index.ToString(CultureInfo.InvariantCulture));
				return;
			}
			if (v is global::haxe.root.IHxArrayAccess arr)
			{
				this.buf.Append('[');
				this.nind++;
				for (int i = 0; i < arr.hxLength; i++)
				{
					if (i > 0)
					{
						this.buf.Append(',');
					}
					this.newl();
					this.ipad();
					this.write(i, arr.hxGet(i));
				}
				this.nind--;
				if (arr.hxLength > 0)
				{
					this.newl();
					this.ipad();
				}
				this.buf.Append(']');
				return;
			}
			if (v is global::haxe.root.Date date)
			{
				this.quote(date.toString());
				return;
			}
			if (v is global::haxe.ds.StringMap sm)
			{
				global::haxe.lang.DynamicObject o = new global::haxe.lang.DynamicObject();
				foreach (object key in global::haxe.root.HxStdUtil.walkIterator(sm.keys()))
				{
					string ks = (string) key;
					global::haxe.lang.Runtime.setField(o, ks, global::haxe.lang.FieldLookup.hash(ks), global::haxe.lang.Runtime.callField(sm, "get", 5144726, new global::haxe.root.Array<object>(new object[]{ks})));
				}
				this.objString(o);
				return;
			}
			this.objString(v);
		}

		private void objString(object v)
		{
			this.buf.Append('{');
			global::haxe.root.Array<object> fields = global::haxe.root.Reflect.fields(v);
			bool empty = true;
			this.nind++;
			for (int i = 0; i < fields.length; i++)
			{
				string f = (string) fields[i];
				object value = global::haxe.root.Reflect.field(v, f);
				if (value is global::haxe.lang.Function)
				{
					continue;
				}
				if (!empty)
				{
					this.buf.Append(',');
				}
				empty = false;
				this.newl();
				this.ipad();
				this.quote(f);
				this.buf.Append(':');
				if (this.pretty)
				{
					this.buf.Append(' ');
				}
				this.write(f, value);
			}
			this.nind--;
			if (!empty)
			{
				this.newl();
				this.ipad();
			}
			this.buf.Append('}');
		}

		private void quote(string s)
		{
			this.buf.Append('"');
			foreach (char c in s)
			{
				switch (c)
				{
					case '"': this.buf.Append("\\\""); break;
					case '\\': this.buf.Append("\\\\"); break;
					case '\n': this.buf.Append("\\n"); break;
					case '\r': this.buf.Append("\\r"); break;
					case '\t': this.buf.Append("\\t"); break;
					case '\b': this.buf.Append("\\b"); break;
					case '\f': this.buf.Append("\\f"); break;
					default:
						if (c < 0x20)
						{
							this.buf.Append("\\u").Append(((int) c).ToString("x4", CultureInfo.InvariantCulture));
						}
						else
						{
							this.buf.Append(c);
						}
						break;
				}
			}
			this.buf.Append('"');
		}
	}
}
