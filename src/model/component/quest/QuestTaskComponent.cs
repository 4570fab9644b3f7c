namespace model.component.quest
{
    public class QuestTaskType : haxe.lang.Enum
    {
        public QuestTaskType(int index) : base(index)
        {
        }

        public static readonly string[] __hx_constructs = new string[] { "Reward", "HaveItem", "GetItem" };

        public static readonly QuestTaskType Reward = new QuestTaskType(0);
        public static readonly QuestTaskType HaveItem = new QuestTaskType(1); // If the player has ItemValueEntry.Item in stock >= ItemValueEntry.Count, task is complete
        /// <summary>
        /// Progress counts only rewards whose item ID matches the task's target.
        /// </summary>
        public static readonly QuestTaskType GetItem = new QuestTaskType(2); // When the server calles rewardQuestProgress with the same itemID as the quest has, save how many the user recieved. This task is complete once we have at least the required count returned.

        public override string getTag()
        {
            return __hx_constructs[index];
        }
    }

    public class ShowMeType : haxe.lang.Enum
    {
        public ShowMeType(int index) : base(index)
        {
        }

        public static readonly string[] __hx_constructs = new string[] { "None", "WorldMap" };

        public static readonly ShowMeType None = new ShowMeType(0);
        public static readonly ShowMeType WorldMap = new ShowMeType(1);

        public override string getTag()
        {
            return __hx_constructs[index];
        }
    }

    public sealed class QuestTaskComponent : ModelComponent
    {
        public int name;
        public int description;
        public QuestTaskType type;
        public string typeTargetID;
        public haxe.root.Array<object> rewards = new haxe.root.Array<object>(new object[0]);
        /// <summary>
        /// Defaults to None so a task with no configured target shows nothing.
        /// </summary>
        public ShowMeType showMeTargetType = ShowMeType.None;
        public string showMeTargetID;
        /// <summary>
        /// Used as the threshold for both HaveItem stock and GetItem received totals.
        /// </summary>
        public int count; // How many to get to complete the task.
    }
}
