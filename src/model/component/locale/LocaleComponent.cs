/*
 * Creates locale model components, either bare or set up through a static constructor helper.
 */
using haxe.lang;
namespace model.component.locale
{
	public sealed partial class LocaleComponent : ModelComponent{
		
		/// <summary>
		/// Runs no setup of its own, unlike the parameterless constructor below.
		/// </summary>
		public LocaleComponent(EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public LocaleComponent() : base(haxe.lang.EmptyObject.EMPTY)
		{
			unchecked 
			{
				global::model.component.locale.LocaleComponent.__hx_ctor_model_component_locale_LocaleComponent(this);
			}
		}
	}
}
