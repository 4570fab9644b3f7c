namespace model.component.guild {
	/// <summary>
	/// Migration helper of GuildComponent._upgrade_version (version 3): a text field that was
	/// stored as null is given the empty string, so the guild texts are never null.
	/// </summary>
	public class GuildComponent__upgrade_version_163__Fun : global::haxe.lang.Function {
		public GuildComponent__upgrade_version_163__Fun(global::haxe.ds.StringMap fieldsMap) : base(1, 0) {
			this.fieldsMap = fieldsMap;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			string name = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? global::haxe.lang.Runtime.toString(__fn_float1) : global::haxe.lang.Runtime.toString(__fn_dyn1);
			object @value = global::haxe.lang.Runtime.callField(this.fieldsMap, "get", 5144726, new global::haxe.root.Array<object>(new object[]{name}));
			if (( @value == null )) {
				global::haxe.lang.Runtime.callField(this.fieldsMap, "set", 5741474, new global::haxe.root.Array<object>(new object[]{name, ""}));
			}
			return null;
		}

		public global::haxe.ds.StringMap fieldsMap;
	}
}
