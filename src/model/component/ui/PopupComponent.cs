namespace model.component.ui {
	/// <summary>
	/// A popup template the player system may show: when (requirements, priority, a view cap and
	/// hours between views) and what (layout, buttons, and title, text and texture, each given as
	/// entries whose own requirements pick the first that applies).
	/// </summary>
	public class PopupComponent : global::model.component.ModelComponent {
		public static new object __meta__;

		public static int ___deflatable_version() {
			return 0;
		}

		public PopupComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}

		public PopupComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.component.ui.PopupComponent.__hx_ctor_model_component_ui_PopupComponent(this);
		}

		public static void __hx_ctor_model_component_ui_PopupComponent(global::model.component.ui.PopupComponent __temp_me) {
			global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me);
			__temp_me.popupLayout = global::model.component.ui.PopupLayoutType.Normal;
			__temp_me.buttonLayout = global::model.component.ui.PopupButtonLayoutType.Single;
			__temp_me.priority = 0;
			__temp_me.requirements = new global::haxe.root.Array<object>(new object[]{});
			__temp_me.maxViewCount = 1;
			__temp_me.hoursBetweenViews = 0.0;
			__temp_me.titles = new global::haxe.root.Array<object>(new object[]{});
			__temp_me.texts = new global::haxe.root.Array<object>(new object[]{});
			__temp_me.textures = new global::haxe.root.Array<object>(new object[]{});
		}

		public static new object __hx_createEmpty() {
			return new global::model.component.ui.PopupComponent(global::haxe.lang.EmptyObject.EMPTY);
		}

		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.ui.PopupComponent();
		}

		public global::model.component.ui.PopupLayoutType popupLayout;
		public global::model.component.ui.PopupButtonLayoutType buttonLayout;

		/// <summary>
		/// Among ready popups the higher priority is shown.
		/// </summary>
		public int priority;

		/// <summary>
		/// Requirements the player must pass for the popup to be shown at all.
		/// </summary>
		public global::haxe.root.Array<object> requirements;
		public int maxViewCount;
		public double hoursBetweenViews;

		/// <summary>
		/// PopupUiTextReqs entries: a locale text id and the requirements under which it applies.
		/// </summary>
		public global::haxe.root.Array<object> titles;
		public global::haxe.root.Array<object> texts;

		/// <summary>
		/// PopupUiTextureReqs entries: a texture path and the requirements under which it applies.
		/// </summary>
		public global::haxe.root.Array<object> textures;

		/// <summary>
		/// Success(true) when the requirements pass, Success(false) when not, Error when the check
		/// itself fails. No requirements pass.
		/// </summary>
		static global::model.Result passes(global::haxe.root.Array<object> reqs) {
			if (( reqs == null || reqs.length == 0 )) {
				return global::model.Result.Success(((object) (true) ));
			}
			if (( global::model.system.RequirementSystem.m_instance == null )) {
				global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
			}
			global::model.Result result = global::model.system.RequirementSystem.m_instance.check(reqs);
			switch (result.index) {
				case 0:
				{
					return global::model.Result.Error(global::haxe.lang.Runtime.toString(result.@params[0]));
				}
				default:
				{
					global::model.system.RequirementCheck check = ((global::model.system.RequirementCheck) (result.@params[0]) );
					// Index 0 is Pass.
					return global::model.Result.Success(((object) (( check.index == 0 )) ));
				}
			}
		}

		/// <summary>
		/// The text id of the first entry whose requirements pass.
		/// </summary>
		global::model.Result firstText(global::haxe.root.Array<object> entries, string what) {
			if (( entries != null )) {
				for (int i = 0; i < entries.length; i++) {
					global::model.component.ui.PopupUiTextReqs entry = ((global::model.component.ui.PopupUiTextReqs) (entries[i]) );
					global::model.Result pass = global::model.component.ui.PopupComponent.passes(entry.reqs);
					if (( pass.index == 0 )) {
						return pass;
					}
					if (global::haxe.lang.Runtime.toBool(pass.@params[0])) {
						return global::model.Result.Success(((object) (entry.text) ));
					}
				}
			}
			return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("No popup ", what), " applies for "), this.getTemplateName()));
		}

		public virtual global::model.Result getTitleString() {
			return this.firstText(this.titles, "title");
		}

		public virtual global::model.Result getTextString() {
			return this.firstText(this.texts, "text");
		}

		/// <summary>
		/// The texture path of the first entry whose requirements pass.
		/// </summary>
		public virtual global::model.Result getTexturePath() {
			if (( this.textures != null )) {
				for (int i = 0; i < this.textures.length; i++) {
					global::model.component.ui.PopupUiTextureReqs entry = ((global::model.component.ui.PopupUiTextureReqs) (this.textures[i]) );
					global::model.Result pass = global::model.component.ui.PopupComponent.passes(entry.reqs);
					if (( pass.index == 0 )) {
						return pass;
					}
					if (global::haxe.lang.Runtime.toBool(pass.@params[0])) {
						return global::model.Result.Success(((object) (entry.texturePath) ));
					}
				}
			}
			return global::model.Result.Error(global::haxe.lang.Runtime.concat("No popup texture applies for ", this.getTemplateName()));
		}

		string getTemplateName() {
			return ( this.entity != null ) ? this.entity.templateID : "a popup";
		}
	}
}
