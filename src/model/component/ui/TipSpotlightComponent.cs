namespace model.component.ui {
	/// <summary>
	/// A tip that spotlights a UI target: how the spotlight starts and how long its animation
	/// takes, its size (0 or less: the target's own), whether clicks in its centre are blocked,
	/// and the tooltip shown with it (kind, place, offset, arrow, and a text per faction).
	/// </summary>
	public class TipSpotlightComponent : global::model.component.ModelComponent {
		public static new object __meta__;

		public static int ___deflatable_version() {
			return 0;
		}

		public TipSpotlightComponent(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}

		public TipSpotlightComponent() : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::model.component.ui.TipSpotlightComponent.__hx_ctor_model_component_ui_TipSpotlightComponent(this);
		}

		public static void __hx_ctor_model_component_ui_TipSpotlightComponent(global::model.component.ui.TipSpotlightComponent __temp_me) {
			global::model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me);
			__temp_me.animStartType = global::model.component.ui.TipSpotlightAnimStartType.FullScreen;
			__temp_me.displayType = global::model.component.ui.TipSpotlightDisplayType.System;
			__temp_me.tooltipPosition = global::model.component.ui.TooltipPosition.Center;
			__temp_me.tooltipPositionOffset = new global::model.component.ui.TooltipOffset(0.0, 0.0);
			__temp_me.arrowPosition = global::model.TooltipArrowPosition.Auto;
			__temp_me.blockCenterInput = false;
			__temp_me.width = 0.0;
			__temp_me.height = 0.0;
			__temp_me.duration = 0.5;
		}

		public static new object __hx_createEmpty() {
			return new global::model.component.ui.TipSpotlightComponent(global::haxe.lang.EmptyObject.EMPTY);
		}

		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::model.component.ui.TipSpotlightComponent();
		}

		public global::model.component.ui.TipSpotlightAnimStartType animStartType;
		public global::model.component.ui.TipSpotlightDisplayType displayType;
		public global::model.component.ui.TooltipPosition tooltipPosition;
		public global::model.component.ui.TooltipOffset tooltipPositionOffset;
		public global::model.TooltipArrowPosition arrowPosition;
		public bool blockCenterInput;
		public double width;
		public double height;

		/// <summary>
		/// Seconds the spotlight takes to close in on its target.
		/// </summary>
		public double duration;

		/// <summary>
		/// Locale text ids of the tooltip for each faction.
		/// </summary>
		public int humanText;
		public int zombieText;

		public virtual int getText(global::model.Faction faction) {
			return ( faction == global::model.Faction.Zombie ) ? this.zombieText : this.humanText;
		}
	}
}
