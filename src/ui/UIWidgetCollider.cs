using UnityEngine;

namespace ui
{
	/// <summary>
	/// Put on a world widget by the widget pool: gives the widget a box collider that covers its
	/// UIWidgets, so taps on the widget reach it.
	/// </summary>
	public class UIWidgetCollider : MonoBehaviour
	{
		void Start()
		{
			BoxCollider box = GetComponent<BoxCollider>();
			if (box == null)
			{
				box = gameObject.AddComponent<BoxCollider>();
			}

			bool any = false;
			Vector3 min = Vector3.zero;
			Vector3 max = Vector3.zero;
			foreach (UIWidget w in GetComponentsInChildren<UIWidget>())
			{
				Bounds wb = w.CalculateBounds(transform);
				if (!any)
				{
					min = wb.min;
					max = wb.max;
					any = true;
				}
				else
				{
					min = new Vector3(System.Math.Min(min.x, wb.min.x), System.Math.Min(min.y, wb.min.y), System.Math.Min(min.z, wb.min.z));
					max = new Vector3(System.Math.Max(max.x, wb.max.x), System.Math.Max(max.y, wb.max.y), System.Math.Max(max.z, wb.max.z));
				}
			}

			Bounds bounds = new Bounds((min + max) * 0.5f, max - min);
			box.center = bounds.center;
			box.size = bounds.size;
		}
	}
}
