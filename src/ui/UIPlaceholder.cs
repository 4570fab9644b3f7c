using UnityEngine;

namespace ui
{
	/// <summary>
	/// Marks a spot in a screen's layout where a separate prefab goes. replaceAllPlaceholders puts a
	/// copy of each placeholder's prefab under the placeholder's object (which keeps its name, so it
	/// can be looked up as the root of the copy) and then drops the placeholder component, so a
	/// placeholder is filled once. With useDimensions the size of the placeholder's own widget is
	/// given to the copy's widget.
	/// </summary>
	public class UIPlaceholder : MonoBehaviour
	{
		public GameObject prefab;
		public bool useDimensions = true;

		public static void replaceAllPlaceholders(GameObject root)
		{
			if (root == null)
			{
				return;
			}

			UIPlaceholder[] placeholders = root.GetComponentsInChildren<UIPlaceholder>(true);
			for (int i = 0; i < placeholders.Length; i++)
			{
				placeholders[i].replace();
			}
		}

		public GameObject replace()
		{
			GameObject instance = null;
			if (prefab != null)
			{
				instance = NGUITools.AddChild(gameObject, prefab);
				instance.name = prefab.name;
				if (useDimensions)
				{
					UIWidget own = GetComponent<UIWidget>();
					UIWidget copy = instance.GetComponent<UIWidget>();
					if (own != null && copy != null)
					{
						copy.width = own.width;
						copy.height = own.height;
					}
				}
			}

			prefab = null;
			Destroy(this);
			return instance;
		}
	}
}
