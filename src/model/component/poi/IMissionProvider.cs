/*
 * Single-method contract returning the available missions as a StringSet.
 */
namespace model.component.poi
{
    public interface IMissionProvider : haxe.lang.IHxObject
    {
        utils.StringSet getAvailableMissions();
    }
}
