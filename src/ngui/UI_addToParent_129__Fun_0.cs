#pragma warning disable 109, 114, 219, 429, 168, 162
namespace ngui
{
	/// <summary>
	/// Continuation for the screen's onLoaded step after UI_addToParent_98__Fun_0; it does the same as
	/// UI_addToParent_129__Fun, which it extends. On failure it logs the error, destroys the
	/// screen and reports the error. On success it optionally enters the screen and then reports
	/// success.
	/// </summary>
	public class UI_addToParent_129__Fun_0 : global::ngui.UI_addToParent_129__Fun
	{
		public UI_addToParent_129__Fun_0(global::model.Result[] result1, global::ngui.UI _g, bool __temp_enterNow87, global::haxe.lang.Function __return) : base(result1, _g, __temp_enterNow87, __return)
		{
		}
	}
}
