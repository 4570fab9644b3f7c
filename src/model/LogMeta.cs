using haxe.lang;
namespace model
{
	/// <summary>
	/// A type that components name in the metadata of their fields (see MolotovSkillComponent's
	/// __meta__); its own metadata is __meta__, which it leaves unset.
	/// </summary>
	public class LogMeta : global::haxe.lang.HxObject
	{
		public LogMeta(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public static object __meta__;
		
	}
}
