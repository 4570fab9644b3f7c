/*
 * Holds a quest definition; validate returns an error message when the task list is empty,
 * otherwise null.
 */
namespace model.component.quest
{
    public sealed class QuestComponent : ModelComponent
    {
        public int name;
        public string icon;
        public string rewardImage;
        public haxe.root.Array<object> tasks;
        /// <summary>
        /// Starts as an empty list, so a quest without rewards never holds null here.
        /// </summary>
        public haxe.root.Array<object> rewards = new haxe.root.Array<object>(new object[0]);

        // ***********************************************
        // Section: Validation
        // ***********************************************
        public string validate()
        {
            if (tasks.length == 0)
            {
                return ("Quests require at least 1 task.");
            }
            return null;
        }
    }
}
