/*
 * Drag target that finds the slot a dragged object overlaps for a unit and swaps that slot from
 * the drag, returning a Result.
 */
using haxe.lang;
using UnityEngine;

namespace ngui.unit {
    public interface ISlotDragTarget : IHxObject {

        int getSlotOverlapping(GameObject dragger, model.entity.ModelEntity unit);

        model.Result swapSlotFromDrag(int slotIndex, model.entity.ModelEntity unit);

    }

}
