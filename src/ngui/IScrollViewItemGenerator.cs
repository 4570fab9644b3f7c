/*
 * Supplies data to a scroll view: the number of items, applying the data at an index to a given
 * view item, and releasing data from a view item.
 */
using haxe.lang;

namespace ngui {
    public interface IScrollViewItemGenerator : IHxObject
    {
        int getNumItemsForView (UIScrollView scrollView);
        
        void applyDataToViewItem (UIScrollView scrollView, UnityEngine.GameObject viewItem, int dataIndex);
        
        void releaseDataForViewItem (UIScrollView scrollView, UnityEngine.GameObject viewItem);
    }
    
}
