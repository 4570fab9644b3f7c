// Writes the data files that the start reads, from host/datatool/templates.txt, with the game's
// own classes: templates as model.tpl.ModelEntityTemplate values written by serialization.Deflater
// into the TPLC layout that model.tpl.TemplateCompilerOutputData reads (magic "TPLC", the shared
// type info text and a NUL, a big-endian count and the flat IDs of the component priority list, a
// big-endian count and (flat ID, length) pairs, then the template bodies back to back, values
// only), and string tables in the MO layout that model.service.translation.StringTableData reads
// (little-endian header, original and translated string tables). A locale id is
// utils.FNVUtils.fnvHash of its name and the name is its text, unless a text line gives another.
// Run from the repository root: dotnet run --project host/datatool [templates.txt]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace DataTool
{
    public static class Program
    {
        sealed class Bundle
        {
            public string File;
            public readonly List<global::model.tpl.ModelEntityTemplate> Templates = new List<global::model.tpl.ModelEntityTemplate>();
            public readonly List<string> Components = new List<string>();
        }

        sealed class Table
        {
            public string File;
            public readonly SortedSet<string> Names = new SortedSet<string>(StringComparer.Ordinal);
            public readonly Dictionary<string, string> Texts = new Dictionary<string, string>(StringComparer.Ordinal);
        }

        static Table s_table;

        public static int Main(string[] args)
        {
            string source = args.Length > 0 ? args[0] : Path.Combine("host", "datatool", "templates.txt");
            List<string> languages = new List<string>();
            List<Bundle> bundles = new List<Bundle>();
            List<Table> tables = new List<Table>();
            Bundle bundle = null;
            global::model.tpl.ModelEntityTemplate template = null;
            global::model.tpl.ComponentDefinition component = null;
            int lineNo = 0;
            foreach (string raw in File.ReadAllLines(source))
            {
                lineNo++;
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    switch (words[0])
                    {
                        case "languages":
                            for (int i = 1; i < words.Length; i++) languages.Add(words[i]);
                            break;
                        case "bundle":
                            bundle = new Bundle { File = words[1] };
                            bundles.Add(bundle);
                            break;
                        case "strings":
                            s_table = new Table { File = words[1] };
                            tables.Add(s_table);
                            break;
                        case "text":
                        {
                            // text NAME "TEXT": the locale name's text, in place of the name itself.
                            int at = line.IndexOf('"');
                            if (words.Length < 3 || at < 0) throw new FormatException("expected text NAME \"TEXT\"");
                            LocaleID(words[1]);
                            s_table.Texts[words[1]] = (string)ParseValue(line, ref at);
                            break;
                        }
                        case "template":
                            template = new global::model.tpl.ModelEntityTemplate(words[1], new global::haxe.ds.StringMap<object>(), new global::haxe.root.Array<object>(new object[] { }));
                            bundle.Templates.Add(template);
                            break;
                        case "component":
                            component = new global::model.tpl.ComponentDefinition();
                            component.name = words[1];
                            component.autoConstruct = true;
                            component.templateData = new global::haxe.root.Array<object>(new object[] { });
                            template.componentDefinitions.@set(words[1], component);
                            if (!bundle.Components.Contains(words[1])) bundle.Components.Add(words[1]);
                            if (words.Length > 2 && words[2] == "*") AllLocaleFields(component);
                            break;
                        default:
                            int eq = line.IndexOf('=');
                            if (eq < 0) throw new FormatException("expected FIELD = VALUE");
                            string field = line.Substring(0, eq).Trim();
                            int pos = eq + 1;
                            object value = ParseValue(line, ref pos, FieldType(global::haxe.root.Type.resolveClass(component.name), field));
                            component.templateData.push(new global::model.tpl.ComponentPropertyDefinition(field, value));
                            break;
                    }
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(source + ":" + lineNo + ": " + e.Message);
                    return 1;
                }
            }
            foreach (Bundle b in bundles) WriteBundle(b);
            foreach (Table t in tables)
                foreach (string lang in languages) WriteTable(t.File.Replace("{lang}", lang), t);
            return 0;
        }

        // Each int and Array<int> field of the component's class: the locale id of its own name.
        static void AllLocaleFields(global::model.tpl.ComponentDefinition component)
        {
            Type cls = global::haxe.root.Type.resolveClass(component.name);
            if (cls == null) throw new FormatException("no class " + component.name);
            foreach (FieldInfo f in cls.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                object value;
                if (f.FieldType == typeof(int)) value = LocaleID(f.Name);
                else if (f.FieldType == typeof(global::haxe.root.Array<int>)) value = new global::haxe.root.Array<int>(new int[] { LocaleID(f.Name + "_1") });
                else continue;
                component.templateData.push(new global::model.tpl.ComponentPropertyDefinition(f.Name, value));
            }
        }

        static int LocaleID(string name)
        {
            if (s_table == null) throw new FormatException("a locale name before any strings line");
            s_table.Names.Add(name);
            return global::utils.FNVUtils.fnvHash(name);
        }

        // The declared type of a field of the class; null when it has none of that name.
        static Type FieldType(Type cls, string field)
        {
            FieldInfo f = cls == null ? null : cls.GetField(field, BindingFlags.Public | BindingFlags.Instance);
            return f == null ? null : f.FieldType;
        }

        // A value; target is the type of the field it goes to, where known.
        static object ParseValue(string s, ref int pos, Type target = null)
        {
            while (pos < s.Length && s[pos] == ' ') pos++;
            if (pos >= s.Length) throw new FormatException("missing value");
            // A field typed as the untyped map interface (EntityCreationInfo.templateParameters)
            // takes a map of any values.
            if (target == typeof(global::haxe.ds.StringMap)) target = typeof(global::haxe.ds.StringMap<object>);
            if (s[pos] == '{' && target != null && target.IsGenericType && target.GetGenericTypeDefinition() == typeof(global::haxe.ds.StringMap<>))
            {
                // {"KEY" = VALUE, ...}: a map of the field's own type.
                pos++;
                object map = Activator.CreateInstance(target);
                Type valueType = target.GetGenericArguments()[0];
                MethodInfo set = target.GetMethod("set");
                while (true)
                {
                    while (pos < s.Length && (s[pos] == ' ' || s[pos] == ',')) pos++;
                    if (pos >= s.Length) throw new FormatException("unclosed {");
                    if (s[pos] == '}') { pos++; return map; }
                    string key = ParseValue(s, ref pos) as string;
                    while (pos < s.Length && s[pos] == ' ') pos++;
                    if (key == null || pos >= s.Length || s[pos] != '=') throw new FormatException("expected \"KEY\" = VALUE in a map");
                    pos++;
                    object value = ParseValue(s, ref pos, valueType);
                    set.Invoke(map, new[] { key, valueType == typeof(object) ? value : Convert.ChangeType(value, valueType, CultureInfo.InvariantCulture) });
                }
            }
            if (s[pos] == '[')
            {
                pos++;
                // A field that is an Array of a plain enum (Array<model.system.InventoryType>)
                // takes an array of that type.
                Type element = target != null && target.IsGenericType && target.GetGenericTypeDefinition() == typeof(global::haxe.root.Array<>)
                    && target.GetGenericArguments()[0].IsEnum ? target.GetGenericArguments()[0] : null;
                List<object> items = new List<object>();
                bool ints = true;
                while (true)
                {
                    while (pos < s.Length && (s[pos] == ' ' || s[pos] == ',')) pos++;
                    if (pos >= s.Length) throw new FormatException("unclosed [");
                    if (s[pos] == ']') { pos++; break; }
                    object item = ParseValue(s, ref pos, element);
                    ints &= item is int;
                    items.Add(item);
                }
                if (element != null)
                {
                    Array typed = Array.CreateInstance(element, items.Count);
                    for (int i = 0; i < typed.Length; i++) typed.SetValue(items[i], i);
                    return Activator.CreateInstance(target, typed);
                }
                if (ints && items.Count > 0)
                {
                    int[] a = new int[items.Count];
                    for (int i = 0; i < a.Length; i++) a[i] = (int)items[i];
                    return new global::haxe.root.Array<int>(a);
                }
                return new global::haxe.root.Array<object>(items.ToArray());
            }
            if (s[pos] == '{')
            {
                // {CLASS FIELD = VALUE, ...}: an instance of the class (made as the inflater makes
                // one) with those fields set.
                int nameStart = ++pos;
                while (pos < s.Length && s[pos] != ' ' && s[pos] != '}') pos++;
                Type cls = global::haxe.root.Type.resolveClass(s.Substring(nameStart, pos - nameStart));
                if (cls == null) throw new FormatException("no class " + s.Substring(nameStart, pos - nameStart));
                object obj = global::serialization.Inflater.createEmpty(cls);
                while (true)
                {
                    while (pos < s.Length && (s[pos] == ' ' || s[pos] == ',')) pos++;
                    if (pos >= s.Length) throw new FormatException("unclosed {");
                    if (s[pos] == '}') { pos++; return obj; }
                    int eq = s.IndexOf('=', pos);
                    if (eq < 0) throw new FormatException("expected FIELD = VALUE in {}");
                    string field = s.Substring(pos, eq - pos).Trim();
                    pos = eq + 1;
                    global::haxe.root.Reflect.setField(obj, field, ParseValue(s, ref pos, FieldType(cls, field)));
                }
            }
            if (s[pos] == '"')
            {
                int end = s.IndexOf('"', pos + 1);
                if (end < 0) throw new FormatException("unclosed string");
                string text = s.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                return text;
            }
            int start = pos;
            while (pos < s.Length && s[pos] != ',' && s[pos] != ']' && s[pos] != '}' && s[pos] != ' ' && s[pos] != '(' && s[pos] != ')') pos++;
            string word = s.Substring(start, pos - start);
            if (pos < s.Length && s[pos] == '(')
            {
                // ENUM.CONSTRUCTOR(VALUE, ...): a value of a game enum with parameters.
                List<object> args = new List<object>();
                pos++;
                while (true)
                {
                    while (pos < s.Length && (s[pos] == ' ' || s[pos] == ',')) pos++;
                    if (pos >= s.Length) throw new FormatException("unclosed (");
                    if (s[pos] == ')') { pos++; break; }
                    args.Add(ParseValue(s, ref pos));
                }
                int dotArgs = word.LastIndexOf('.');
                Type withArgs = dotArgs < 0 ? null : global::haxe.root.Type.resolveEnum(word.Substring(0, dotArgs));
                if (withArgs == null) throw new FormatException("no enum " + word);
                return global::haxe.root.Type.createEnum<object>(withArgs, word.Substring(dotArgs + 1), new global::haxe.root.Array<object>(args.ToArray()));
            }
            if (word.StartsWith("@")) return LocaleID(word.Substring(1));
            if (word.StartsWith("$"))
            {
                // $PARAM.FIELD...: resolved from the entity's template parameters when it is made.
                global::model.tpl.TemplateParameter parameter = new global::model.tpl.TemplateParameter();
                parameter.value = global::model.tpl.ParameterizedValue.ParameterDef(new global::haxe.root.Array<object>(word.Substring(1).Split('.')));
                return parameter;
            }
            if (word == "true") return true;
            if (word == "false") return false;
            int n;
            if (int.TryParse(word, NumberStyles.Integer, CultureInfo.InvariantCulture, out n)) return n;
            double d;
            if (double.TryParse(word, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
            // ENUM.CONSTRUCTOR: a value of a game enum without parameters (a Haxe enum, or a
            // plain one such as model.system.InventoryType for a field of that type).
            int dot = word.LastIndexOf('.');
            if (dot >= 0 && target != null && target.IsEnum && target.FullName == word.Substring(0, dot)) return Enum.Parse(target, word.Substring(dot + 1));
            Type e = dot < 0 ? null : global::haxe.root.Type.resolveEnum(word.Substring(0, dot));
            if (e != null) return global::haxe.root.Type.createEnum<object>(e, word.Substring(dot + 1), null);
            // ENUM.MEMBER of a plain enum of the game (model.Faction.Human).
            Type plain = dot < 0 ? null : typeof(global::model.Faction).Assembly.GetType(word.Substring(0, dot), false);
            if (plain != null && plain.IsEnum) return Enum.Parse(plain, word.Substring(dot + 1));
            throw new FormatException("bad value " + word);
        }

        static void WriteBundle(Bundle b)
        {
            global::serialization.Deflater types = new global::serialization.Deflater((object)null);
            global::haxe.lang.DynamicObject options = new global::haxe.lang.DynamicObject(new int[] { }, new object[] { }, new int[] { }, new double[] { });
            global::haxe.root.Reflect.setField(options, "typeDeflater", types);
            List<byte[]> bodies = new List<byte[]>();
            foreach (global::model.tpl.ModelEntityTemplate t in b.Templates)
            {
                global::serialization.Deflater d = new global::serialization.Deflater(options);
                d.serialize(t);
                // The body is the values only: the header ("HXS1" and 'E') is left out, as the
                // reader takes the types from the shared type info (skipHeader).
                string text = d.toString();
                bodies.Add(Encoding.UTF8.GetBytes(text.Substring(global::serialization.Deflater.HEADER.Length + 1)));
            }
            List<int> priorityIDs = new List<int>();
            foreach (string c in b.Components) priorityIDs.Add(types.rtree.insert(c));
            List<int> templateIDs = new List<int>();
            foreach (global::model.tpl.ModelEntityTemplate t in b.Templates) templateIDs.Add(types.rtree.insert(t.templateID));
            byte[] typeInfo = Encoding.UTF8.GetBytes(types.toString());

            MemoryStream o = new MemoryStream();
            o.Write(Encoding.ASCII.GetBytes("TPLC"));
            o.Write(typeInfo);
            o.WriteByte(0);
            WriteBE(o, priorityIDs.Count);
            foreach (int id in priorityIDs) WriteBE(o, id);
            WriteBE(o, templateIDs.Count);
            for (int i = 0; i < templateIDs.Count; i++)
            {
                WriteBE(o, templateIDs[i]);
                WriteBE(o, bodies[i].Length);
            }
            foreach (byte[] body in bodies) o.Write(body);
            File.WriteAllBytes(b.File, o.ToArray());
            Console.WriteLine(b.File + ": " + b.Templates.Count + " templates, " + o.Length + " bytes");
        }

        static void WriteBE(Stream o, int v)
        {
            o.WriteByte((byte)(v >> 24)); o.WriteByte((byte)(v >> 16)); o.WriteByte((byte)(v >> 8)); o.WriteByte((byte)v);
        }

        static void WriteLE(Stream o, int v)
        {
            o.WriteByte((byte)v); o.WriteByte((byte)(v >> 8)); o.WriteByte((byte)(v >> 16)); o.WriteByte((byte)(v >> 24));
        }

        // MO: magic, revision 0, count, offset of the original table, offset of the translated
        // table, hash table size 0 and offset; each table a (length, offset) pair a string; then
        // the strings, each ending with a NUL. Each name is its own text unless a text line gave it one.
        static void WriteTable(string file, Table table)
        {
            List<byte[]> strings = new List<byte[]>();
            foreach (string n in table.Names) strings.Add(Encoding.UTF8.GetBytes(n));
            foreach (string n in table.Names) strings.Add(Encoding.UTF8.GetBytes(table.Texts.TryGetValue(n, out string text) ? text : n));
            int count = strings.Count / 2;
            int originals = 28, translations = originals + 8 * count, data = translations + 8 * count;
            MemoryStream o = new MemoryStream();
            WriteLE(o, unchecked((int)0x950412de)); WriteLE(o, 0); WriteLE(o, count);
            WriteLE(o, originals); WriteLE(o, translations); WriteLE(o, 0); WriteLE(o, data);
            int pos = data;
            foreach (byte[] s in strings) { WriteLE(o, s.Length); WriteLE(o, pos); pos += s.Length + 1; }
            foreach (byte[] s in strings) { o.Write(s); o.WriteByte(0); }
            File.WriteAllBytes(file, o.ToArray());
        }
    }
}
