using UnityEngine;

namespace ui
{
	/// <summary>
	/// Marks a spot in a screen's layout where a separate prefab goes. replaceAllPlaceholders puts a
	/// copy of each placeholder's prefab in the placeholder's place: under the same parent, with its
	/// name and local transform, so it is looked up by the placeholder's name (MissionMap finds its map
	/// as "mapPlaceholder"); the placeholder's own object goes. A placeholder without a prefab only
	/// loses its component, so a placeholder is filled once. With useDimensions the size of the
	/// placeholder's own widget is given to the copy's widget.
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
				Transform place = transform;
				instance = NGUITools.AddChild(place.parent == null ? null : place.parent.gameObject, prefab);
				instance.name = name;
				instance.transform.localPosition = place.localPosition;
				instance.transform.localRotation = place.localRotation;
				instance.transform.localScale = place.localScale;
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
			if (instance == null)
			{
				Destroy(this);
				return null;
			}
			// The placeholder leaves its parent at once, so that its name finds the copy from now on.
			gameObject.SetActive(false);
			transform.SetParent(null, false);
			Destroy(gameObject);
			return instance;
		}
	}
}
