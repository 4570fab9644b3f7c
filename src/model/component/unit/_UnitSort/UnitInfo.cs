/*
 * Builds a snapshot of the values used to sort units, taking level, rarity, power, template and
 * last lend time from the entity's components.
 */
namespace model.component.unit._UnitSort
{
    public class UnitInfo
    {
        public model.entity.ModelEntity unit;
        public int level;
        public int rarity;
        public int power;
        public string template;
        public bool onTeam;
        public double lastLendTime;

        /// <summary>
        /// The entity must have advancement, item and unit components. Values are read once here,
        /// so later changes to the unit are not reflected.
        /// </summary>
        public UnitInfo(model.entity.ModelEntity unit, bool onTeam)
        {
            this.unit = unit;
            this.level = getComponentOf<model.component.unitadvancement.UnitAdvancementComponent>(unit).getLevel();
            this.rarity = getComponentOf<model.component.item.ItemComponent>(unit).rarity;
            var unitComp = getComponentOf<UnitComponent>(unit);
            this.power = unitComp.power;
            this.template = unit.templateID;
            this.onTeam = onTeam;
            this.lastLendTime = unitComp.lastLendTime;
        }

        /// <summary>
        /// Same lookup order as in UnitComponent: the cached type map first, then the general
        /// component search.
        /// </summary>
        private static T getComponentOf<T>(model.entity.ModelEntity owner)
        {
            System.Type type = typeof(T);
            if (owner.m_componentTypeMap.exists(type))
            {
                return (T)(object)owner.m_componentTypeMap.get(type).value;
            }
            return (T)owner.getComponent_<object>(type);
        }
    }
}
