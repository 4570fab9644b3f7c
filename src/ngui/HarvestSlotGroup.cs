/*
 * Builds and refreshes the unit slots shown for one harvestable. The constructor finds up to four
 * child objects named slot1 to slot4 under "slotsGroup"; init() then creates a HarvestSlot for
 * each one found, marks it locked when the given max unit level is below the slot's minimum, and
 * loads its current unit from HarvestSystem. update() reloads each slot's unit, and the remaining
 * methods toggle close icons and buttons across the built slots. m_slots is only created in
 * init(), so that call comes before the others.
 */
using model;
using model.entity;
using model.system;
using model.component.harvestable;
using utils;

namespace ngui
{
    public class HarvestSlotGroup : haxe.lang.HxObject, continuation.Async
    {
        private const int ResultError = 0;
        /// <summary>
        /// Number of slot objects searched for and of slot indices queried from the model.
        /// </summary>
        private const int SlotCount = 4;

        public UnityEngine.GameObject gameObject;
        public string m_harvIID;
        public haxe.root.Array<object> m_slotObjs;
        public haxe.root.Array<object> m_slots;

        public HarvestSlotGroup(UnityEngine.GameObject rootObj, string iid)
        {
            gameObject = UnityUtils.findGameObject(rootObj, "slotsGroup");
            m_harvIID = iid;
            m_slotObjs = findSlots(gameObject);
        }

        /// <summary>
        /// Walks descendant transforms and stores each match at its slot number minus one, so
        /// "slot3" lands at index 2. Missing slots leave their entry unset, which init() skips as
        /// null; a repeated name overwrites the earlier match.
        /// </summary>
        public static haxe.root.Array<object> findSlots(UnityEngine.GameObject rootObj)
        {
            haxe.root.Array<object> slots = new haxe.root.Array<object>(new object[0]);
            int foundMask = 0;
            hugs.NativeArrayIterator<object> children = hugs.GameObjectMethods.getComponentsInChildrenOfType<object>(rootObj, typeof(UnityEngine.Transform), new haxe.lang.Null<bool>(true, true));
            while (children.hasNext())
            {
                UnityEngine.GameObject child = ((UnityEngine.Transform)children.next()).gameObject;
                // Names such as "slot10" or "slotA" pass this prefix test but match no exact name
                // below and are ignored.
                if (child.name.StartsWith("slot"))
                {
                    for (int i = 0; i < SlotCount; i++)
                    {
                        if (string.Equals(child.name, "slot" + (i + 1)))
                        {
                            slots[i] = child;
                            // Bit i marks slot i+1 as found; once all four bits are set (1<<4
                            // minus 1 = 15) the walk stops early.
                            foundMask |= 1 << i;
                            break;
                        }
                    }
                    if (foundMask == (1 << SlotCount) - 1)
                    {
                        break;
                    }
                }
            }
            return slots;
        }

        private static HarvestSystem getHarvestSystem()
        {
            if (HarvestSystem.m_instance == null)
            {
                HarvestSystem.m_instance = new HarvestSystem();
            }
            return HarvestSystem.m_instance;
        }

        /// <summary>
        /// Uses the entity's cached type map when it holds the component and falls back to
        /// getComponent_ otherwise.
        /// </summary>
        private static HarvestableComponent getHarvestableComponent(ModelEntity entity)
        {
            System.Type type = typeof(HarvestableComponent);
            if (entity.m_componentTypeMap.exists(type))
            {
                return (HarvestableComponent)(object)entity.m_componentTypeMap.@get(type).value;
            }
            return (HarvestableComponent)entity.getComponent_<object>(type);
        }

        public virtual Result init(UIAtlas atlas, int maxUnitLevel, haxe.lang.Function callback)
        {
            m_slots = new haxe.root.Array<object>(new object[0]);

            Result harvResult = getHarvestSystem().getHarvestableFromInstanceID(m_harvIID);
            if (harvResult.index == ResultError)
            {
                return Result.Error(haxe.lang.Runtime.toString(harvResult.@params[0]));
            }
            ModelEntity harvestable = (ModelEntity)harvResult.@params[0];
            HarvestableComponent harvComponent = getHarvestableComponent(harvestable);

            for (int i = 0; i < SlotCount; i++)
            {
                UnityEngine.GameObject slotObj = (UnityEngine.GameObject)m_slotObjs[i];
                if (slotObj == null)
                {
                    continue;
                }

                HarvestableSlot slotDef = harvComponent.getSlot(i);
                // Example: maxUnitLevel 3 with a slot minimum of 5 gives a locked slot; equal
                // levels leave it unlocked.
                bool isLocked = maxUnitLevel < slotDef.minUnitLevel;
                HarvestSlot slot = new HarvestSlot(slotObj, i, isLocked, slotDef.minUnitLevel, atlas, harvestable.instanceID, callback);

                Result unitResult = getHarvestSystem().getUnit(harvestable, i);
                if (unitResult.index == ResultError)
                {
                    // Returning here leaves m_slots holding only the slots built before the
                    // failing index.
                    return Result.Error(haxe.lang.Runtime.toString(unitResult.@params[0]));
                }
                slot.setUnit((ModelEntity)unitResult.@params[0]);

                if (slot.m_xIcon != null)
                {
                    // The close icon starts hidden; showCloseIcons() later shows it only on
                    // selected slots.
                    slot.m_xIcon.SetActive(false);
                }
                m_slots[i] = slot;
            }
            return Nothing.Success;
        }

        /// <summary>
        /// Does nothing before init(). getUnit is asked for all four indices even where no slot
        /// object exists, so an error at such an index still fails the update.
        /// </summary>
        public virtual Result update()
        {
            if (m_slots != null)
            {
                Result harvResult = getHarvestSystem().getHarvestableFromInstanceID(m_harvIID);
                if (harvResult.index == ResultError)
                {
                    return Result.Error(haxe.lang.Runtime.toString(harvResult.@params[0]));
                }
                ModelEntity harvestable = (ModelEntity)harvResult.@params[0];

                for (int i = 0; i < SlotCount; i++)
                {
                    Result unitResult = getHarvestSystem().getUnit(harvestable, i);
                    if (unitResult.index == ResultError)
                    {
                        return Result.Error(haxe.lang.Runtime.toString(unitResult.@params[0]));
                    }
                    HarvestSlot slot = (HarvestSlot)m_slots[i];
                    if (slot != null)
                    {
                        slot.setUnit((ModelEntity)unitResult.@params[0]);
                    }
                }
            }
            return Nothing.Success;
        }

        public virtual void showCloseIcons(bool show)
        {
            haxe.root.Array<object> slots = m_slots;
            for (int i = 0; i < slots.length; i++)
            {
                HarvestSlot slot = (HarvestSlot)slots[i];
                if (slot != null && slot.m_xIcon != null)
                {
                    // The icon shows only when showing is requested and the slot is selected.
                    slot.m_xIcon.SetActive(show && slot.m_isSelected);
                }
            }
        }

        public virtual void setButtonsEnabled(bool enabled)
        {
            haxe.root.Array<object> slots = m_slots;
            for (int i = 0; i < slots.length; i++)
            {
                HarvestSlot slot = (HarvestSlot)slots[i];
                if (slot != null && slot.m_button != null)
                {
                    // Locked slots stay disabled even when the group is enabled.
                    slot.m_button.enable(enabled && !slot.m_isLocked);
                }
            }
        }

        public virtual haxe.root.Array<object> getSlots()
        {
            return m_slots;
        }
    }
}
