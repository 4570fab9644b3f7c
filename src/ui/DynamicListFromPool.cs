namespace ui
{
	/// <summary>
	/// A scroll view's list whose entries a generator fills (made by UIUtils.setupGeneratorList):
	/// the entries are clones of the view's child itemName, one per item the generator counts;
	/// each entry's data of its last use is released before the generator gives it its item's data.
	/// </summary>
	public class DynamicListFromPool : global::haxe.lang.HxObject
	{
		public DynamicListFromPool(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public DynamicListFromPool(global::UnityEngine.GameObject viewObj, string itemName, global::ngui.IScrollViewItemGenerator generator, global::ngui.UIListMovement movement)
		{
			global::ui.DynamicListFromPool.__hx_ctor_ui_DynamicListFromPool(this, viewObj, itemName, generator, movement);
		}
		
		
		public static void __hx_ctor_ui_DynamicListFromPool(global::ui.DynamicListFromPool __temp_me, global::UnityEngine.GameObject viewObj, string itemName, global::ngui.IScrollViewItemGenerator generator, global::ngui.UIListMovement movement)
		{
			__temp_me.viewObj = viewObj;
			__temp_me.itemName = itemName;
			__temp_me.generator = generator;
			__temp_me.movement = movement;
			__temp_me.scrollView = viewObj.GetComponent<global::UIScrollView>();
			__temp_me.items = new global::haxe.root.Array<object>(new object[]{});
			__temp_me.refresh();
		}
		
		
		public global::UnityEngine.GameObject viewObj;
		
		public string itemName;
		
		public global::ngui.IScrollViewItemGenerator generator;
		
		public global::ngui.UIListMovement movement;
		
		public global::UIScrollView scrollView;
		
		public global::haxe.root.Array<object> items;
		
		/// <summary>
		/// Asks the generator for its count again, lays out that many entries and fills each one.
		/// </summary>
		public virtual void refresh()
		{
			int count = this.generator.getNumItemsForView(this.scrollView);
			this.items = global::ngui.UIUtils.setupList(this.viewObj, null, this.itemName, count, this.movement, default(global::haxe.lang.Null<bool>));
			for (int i = 0; i < this.items.length; i++)
			{
				global::UnityEngine.GameObject item = ((global::UnityEngine.GameObject) (this.items[i]) );
				this.generator.releaseDataForViewItem(this.scrollView, item);
				this.generator.applyDataToViewItem(this.scrollView, item, i);
			}
			
			if (((global::UnityEngine.Object) (this.scrollView) ) != null)
			{
				this.scrollView.ResetPosition();
			}
			
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::ui.DynamicListFromPool(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
	}
}
