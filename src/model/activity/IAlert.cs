/*
 * Async alert contract: getText returns its string, and onDismissed takes no arguments.
 */
namespace model.activity
{
    public interface IAlert : continuation.Async, haxe.lang.IHxObject
    {
        string getText();

        void onDismissed();
    }
}
