/*
 * Defines a nine-case enum of template values: null and literal values, parameter references,
 * conditionals, class, struct and enum constructions, arrays and string-keyed maps. Each factory
 * stores its arguments by position in @params under a fixed index. TemplateParameter reads and
 * writes values by those same positions and indices, so reordering cases or arguments changes the
 * serialized format.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162

namespace model.tpl {
	public class ParameterizedValue : global::haxe.lang.ParamEnum {
		public ParameterizedValue(int index, object[] @params) : base(index, @params) {
		}
		
		
		/// <summary>
		/// Case names in index order. getTag looks a name up by index, so this array must stay
		/// aligned with the indices the factories below pass.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"NullLiteral", "Literal", "ParameterDef", "ConditionalDef", "ClassDef", "StructDef", "EnumDef", "ArrayDef", "MapDef"};
		
		
		/// <summary>
		/// Single shared instance with no parameters; unserializing index 0 returns this same
		/// object.
		/// </summary>
		public static readonly global::model.tpl.ParameterizedValue NullLiteral = new global::model.tpl.ParameterizedValue(0, null);
		
		public static global::model.tpl.ParameterizedValue Literal(object value) {
			return new global::model.tpl.ParameterizedValue(1, new object[]{value});
		}
		
		
		public static global::model.tpl.ParameterizedValue ParameterDef(global::haxe.root.Array<object> accessPath) {
			return new global::model.tpl.ParameterizedValue(2, new object[]{accessPath});
		}
		
		
		/// <summary>
		/// Stores name, pos and neg at positions 0, 1 and 2, which is the order TemplateParameter
		/// serializes them.
		/// </summary>
		public static global::model.tpl.ParameterizedValue ConditionalDef(string name, global::model.tpl.ParameterizedValue pos, global::model.tpl.ParameterizedValue neg) {
			return new global::model.tpl.ParameterizedValue(3, new object[]{name, pos, neg});
		}
		
		
		public static global::model.tpl.ParameterizedValue ClassDef(string typename, global::haxe.root.Array<object> parameters) {
			return new global::model.tpl.ParameterizedValue(4, new object[]{typename, parameters});
		}
		
		
		public static global::model.tpl.ParameterizedValue StructDef(string typename, global::haxe.ds.StringMap<object> members) {
			return new global::model.tpl.ParameterizedValue(5, new object[]{typename, members});
		}
		
		
		public static global::model.tpl.ParameterizedValue EnumDef(string enumName, string enumValue, global::haxe.root.Array<object> valueParameters) {
			return new global::model.tpl.ParameterizedValue(6, new object[]{enumName, enumValue, valueParameters});
		}
		
		
		public static global::model.tpl.ParameterizedValue ArrayDef(global::haxe.root.Array<object> values) {
			return new global::model.tpl.ParameterizedValue(7, new object[]{values});
		}
		
		
		public static global::model.tpl.ParameterizedValue MapDef(global::haxe.ds.StringMap<object> values) {
			return new global::model.tpl.ParameterizedValue(8, new object[]{values});
		}
		
		public override string getTag() {
			return global::model.tpl.ParameterizedValue.__hx_constructs[this.index];
		}
	}
}
