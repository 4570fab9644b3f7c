/*
 * Provides construction hooks for LocaleComponent: an initializer that only runs the base
 * ModelComponent setup, a fixed version number, and two factories that return new instances.
 */
namespace model.component.locale {
	public sealed partial class LocaleComponent : model.component.ModelComponent {
		
		public static void __hx_ctor_model_component_locale_LocaleComponent(model.component.locale.LocaleComponent __temp_me507) {
			model.component.ModelComponent.__hx_ctor_model_component_ModelComponent(__temp_me507);
		}
		
		/// <summary>
		/// Always reports version 0.
		/// </summary>
		public static int ___deflatable_version() {
			return 0;
		}
		
		
		public static object __hx_createEmpty() {
			return new model.component.locale.LocaleComponent(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Ignores the array argument and always uses the parameterless constructor.
		/// </summary>
		public static object __hx_create(haxe.root.Array arr) {
			return new model.component.locale.LocaleComponent();
		}
		
		
	}
}
