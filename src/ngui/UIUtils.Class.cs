#pragma warning disable 109, 114, 219, 429, 168, 162
namespace ngui
{
	/// <summary>
	/// Helpers shared by the screens: colours and number formats, lists built from a template
	/// child, the FTUE's tooltips and arrows at named anchors, and the loading of the atlases and
	/// global assets that the screens share.
	/// </summary>
	public class UIUtils : global::haxe.lang.HxObject
	{
		public UIUtils(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public UIUtils()
		{
		}
		
		
		public static global::UnityEngine.Color COLOR_RED = new global::UnityEngine.Color(1f, 0.2f, 0.2f, 1f);
		
		public static global::UnityEngine.Color COLOR_GREEN = new global::UnityEngine.Color(0.3f, 0.9f, 0.3f, 1f);
		
		public static global::UnityEngine.Color COLOR_YELLOW = new global::UnityEngine.Color(1f, 0.85f, 0.2f, 1f);
		
		/// <summary>
		/// Resource ids of the reward atlases of each faction (index = model.Faction) and of the
		/// assets that every screen uses; loadRewardsAtlases, preloadGlobalResources and
		/// loadGlobalAssets load these through the UI's ResourceDomain. UI.blockInput reads the
		/// input blocker from the root domain before a panel loads its own dependencies.
		/// </summary>
		public static global::haxe.root.Array<object>[] REWARDS_ATLASES = new global::haxe.root.Array<object>[]{new global::haxe.root.Array<object>(new object[]{}), new global::haxe.root.Array<object>(new object[]{})};
		
		public static global::haxe.root.Array<object> GLOBAL_RESOURCES = new global::haxe.root.Array<object>(new object[]{});
		
		public static global::haxe.root.Array<object> GLOBAL_ASSETS = new global::haxe.root.Array<object>(new object[]{"res:UI/input_blocker"});
		
		public const string TALKING_HEAD_TOOLTIP = "talkingHeadTooltip";
		
		public const string SYSTEM_TOOLTIP = "systemTooltip";
		
		public const string ARROW = "tooltipArrow";
		
		
		/// <summary>
		/// The number with a comma between groups of three digits: 1234567 gives "1,234,567".
		/// </summary>
		public static string formatInt(int @value)
		{
			return @value.ToString("#,0", global::System.Globalization.CultureInfo.InvariantCulture);
		}
		
		
		public static void setSliderValue(global::UISlider slider, float @value)
		{
			if (((global::UnityEngine.Object) (slider) ) != null)
			{
				((global::UIProgressBar) (slider) ).@value = global::UnityEngine.Mathf.Clamp01(@value);
			}
			
		}
		
		
		public static string getVPIcon(global::model.Faction faction)
		{
			return ( faction == global::model.Faction.Zombie ) ? "icon_vp_zombie_med" : "icon_vp_human_med";
		}
		
		
		public static string getTeamPowerIcon(global::model.Faction faction)
		{
			return ( faction == global::model.Faction.Zombie ) ? "icon_teampower_zombie" : "icon_teampower_human";
		}
		
		
		/// <summary>
		/// The atlas that holds the sprite: the one named after it when there is one, else the
		/// first of the list (null for an empty list).
		/// </summary>
		public static global::UIAtlas getAtlasForSprite(string spriteName, global::haxe.root.Array<object> atlases)
		{
			if (atlases == null)
			{
				return null;
			}
			
			global::UIAtlas first = null;
			for (int i = 0; i < atlases.length; i++)
			{
				global::UIAtlas atlas = ((global::UIAtlas) (atlases[i]) );
				if (((global::UnityEngine.Object) (atlas) ) == null)
				{
					continue;
				}
				
				if (((global::UnityEngine.Object) (first) ) == null)
				{
					first = atlas;
				}
				
				if (( spriteName != null ) && spriteName.StartsWith(atlas.name, global::System.StringComparison.Ordinal))
				{
					return atlas;
				}
				
			}
			
			return first;
		}
		
		
		/// <summary>
		/// Fills the group at groupPath under root with count entries cloned from its child
		/// templateName (the template itself is the first entry), switches off the entries beyond
		/// count and lines the rest up along movement. Answers the entries in order.
		/// </summary>
		public static global::haxe.root.Array<object> setupList(global::UnityEngine.GameObject root, string groupPath, string templateName, int count, global::ngui.UIListMovement movement, global::haxe.lang.Null<bool> keepTemplatePosition)
		{
			global::haxe.root.Array<object> entries = new global::haxe.root.Array<object>(new object[]{});
			global::UnityEngine.GameObject group = ( groupPath != null ) ? global::utils.UnityUtils.findGameObject(root, groupPath) : root;
			if (((global::UnityEngine.Object) (group) ) == null)
			{
				return entries;
			}
			
			global::UnityEngine.GameObject template = global::utils.UnityUtils.findGameObject(group, templateName);
			if (((global::UnityEngine.Object) (template) ) == null)
			{
				return entries;
			}
			
			global::UnityEngine.Transform groupTransform = group.transform;
			global::haxe.root.Array<object> existing = new global::haxe.root.Array<object>(new object[]{template});
			for (int i = 0; i < groupTransform.childCount; i++)
			{
				global::UnityEngine.GameObject child = groupTransform.GetChild(i).gameObject;
				if (( ((global::UnityEngine.Object) (child) ) != ((global::UnityEngine.Object) (template) ) ) && child.name.StartsWith(templateName, global::System.StringComparison.Ordinal))
				{
					existing.push(child);
				}
				
			}
			
			global::UnityEngine.Vector3 start = template.transform.localPosition;
			global::UIWidget widget = template.GetComponent<global::UIWidget>();
			float stepX = ( ((global::UnityEngine.Object) (widget) ) != null ) ? ((float) (widget.width) ) : 0f;
			float stepY = ( ((global::UnityEngine.Object) (widget) ) != null ) ? ((float) (widget.height) ) : 0f;
			for (int i = 0; i < global::System.Math.Max(count, existing.length); i++)
			{
				global::UnityEngine.GameObject entry = null;
				if (i < existing.length)
				{
					entry = ((global::UnityEngine.GameObject) (existing[i]) );
				}
				else
				{
					entry = global::NGUITools.AddChild(group, template);
					entry.name = global::haxe.lang.Runtime.concat(templateName, global::haxe.lang.Runtime.toString(i));
				}
				
				if (i < count)
				{
					entry.SetActive(true);
					if (!( keepTemplatePosition.hasValue && keepTemplatePosition.@value ))
					{
						entry.transform.localPosition = ( movement == global::ngui.UIListMovement.Vertical ) ? new global::UnityEngine.Vector3(start.x, start.y - ( stepY * i ), start.z) : new global::UnityEngine.Vector3(start.x + ( stepX * i ), start.y, start.z);
					}
					
					entries.push(entry);
				}
				else
				{
					entry.SetActive(false);
				}
				
			}
			
			return entries;
		}
		
		
		/// <summary>
		/// A list whose entries the generator fills: the scroll view at scrollViewPath under root
		/// gets one entry (cloned from its child itemName) per item that the generator counts, each
		/// given its data through applyDataToViewItem after the data of its last use is released.
		/// </summary>
		public static global::ui.DynamicListFromPool setupGeneratorList(global::UnityEngine.GameObject root, string scrollViewPath, string itemName, global::ngui.IScrollViewItemGenerator generator, global::ngui.UIListMovement movement)
		{
			global::UnityEngine.GameObject viewObj = ( scrollViewPath != null ) ? global::utils.UnityUtils.findGameObject(root, scrollViewPath) : root;
			if (( ((global::UnityEngine.Object) (viewObj) ) == null ) || ( generator == null ))
			{
				return null;
			}
			
			return new global::ui.DynamicListFromPool(viewObj, itemName, generator, movement);
		}
		
		
		/// <summary>
		/// Shows a tooltip with a talking head of the faction's character at the anchor (a child of
		/// root, or root itself when anchorName is null); a tap on it calls clickCallback.
		/// </summary>
		public static global::model.Result addTalkingHeadTooltip(global::UnityEngine.GameObject root, string text, global::model.TooltipArrowPosition arrowPosition, global::model.Faction faction, string anchorName, global::haxe.lang.Function clickCallback)
		{
			global::model.Result res = global::ngui.UIUtils.addTooltipObject(root, anchorName, global::ngui.UIUtils.TALKING_HEAD_TOOLTIP, text, arrowPosition, clickCallback);
			if (res.index == 1)
			{
				global::UnityEngine.GameObject tooltip = ((global::UnityEngine.GameObject) (res.@params[0]) );
				global::UnityEngine.GameObject head = new global::UnityEngine.GameObject(global::haxe.lang.Runtime.concat("head_", global::haxe.lang.Runtime.toString(faction)));
				head.transform.SetParent(tooltip.transform, false);
				head.AddComponent<global::UITexture>();
			}
			
			return res;
		}
		
		
		/// <summary>
		/// The same tooltip for a locale text id, as most callers pass it: the text is the id's
		/// translation.
		/// </summary>
		public static global::model.Result addTalkingHeadTooltip(global::UnityEngine.GameObject root, int textID, global::model.TooltipArrowPosition arrowPosition, global::model.Faction faction, string anchorName, global::haxe.lang.Function clickCallback)
		{
			return global::ngui.UIUtils.addTalkingHeadTooltip(root, global::utils.LocaleUtils.translate(textID, null), arrowPosition, faction, anchorName, clickCallback);
		}
		
		
		public static global::model.Result removeTalkingHeadTooltip(global::UnityEngine.GameObject root, string anchorName)
		{
			return global::ngui.UIUtils.removeTooltipObject(root, anchorName, global::ngui.UIUtils.TALKING_HEAD_TOOLTIP);
		}
		
		
		public static global::model.Result addSystemTooltip(global::UnityEngine.GameObject root, string text, global::model.TooltipArrowPosition arrowPosition, string anchorName, global::haxe.lang.Function clickCallback)
		{
			return global::ngui.UIUtils.addTooltipObject(root, anchorName, global::ngui.UIUtils.SYSTEM_TOOLTIP, text, arrowPosition, clickCallback);
		}
		
		
		/// <summary>
		/// The same system tooltip for a locale text id, as most callers pass it: the text is the
		/// id's translation.
		/// </summary>
		public static global::model.Result addSystemTooltip(global::UnityEngine.GameObject root, int textID, global::model.TooltipArrowPosition arrowPosition, string anchorName, global::haxe.lang.Function clickCallback)
		{
			return global::ngui.UIUtils.addSystemTooltip(root, global::utils.LocaleUtils.translate(textID, null), arrowPosition, anchorName, clickCallback);
		}
		
		
		public static global::model.Result removeSystemTooltip(global::UnityEngine.GameObject root, string anchorName)
		{
			return global::ngui.UIUtils.removeTooltipObject(root, anchorName, global::ngui.UIUtils.SYSTEM_TOOLTIP);
		}
		
		
		public static global::model.Result addArrow(global::UnityEngine.GameObject root, string anchorName)
		{
			global::model.Result res = global::ngui.UIUtils.addTooltipObject(root, anchorName, global::ngui.UIUtils.ARROW, null, global::model.TooltipArrowPosition.Auto, null);
			return ( res.index == 1 ) ? global::model.Nothing.Success : res;
		}
		
		
		public static global::model.Result removeArrow(global::UnityEngine.GameObject root, string anchorName)
		{
			return global::ngui.UIUtils.removeTooltipObject(root, anchorName, global::ngui.UIUtils.ARROW);
		}
		
		
		static global::model.Result findAnchor(global::UnityEngine.GameObject root, string anchorName)
		{
			if (((global::UnityEngine.Object) (root) ) == null)
			{
				return global::model.Result.Error("No object for the tooltip");
			}
			
			global::UnityEngine.GameObject anchor = ( anchorName != null ) ? global::utils.UnityUtils.findGameObject(root, anchorName) : root;
			if (((global::UnityEngine.Object) (anchor) ) == null)
			{
				return global::model.Result.Error(global::haxe.lang.Runtime.concat("No tooltip anchor ", anchorName));
			}
			
			return global::model.Result.Success(anchor);
		}
		
		
		/// <summary>
		/// Puts the tooltip object of the kind at the anchor (replacing one there before): a label
		/// with the text, and a tap callback when one is given. Answers the object.
		/// </summary>
		static global::model.Result addTooltipObject(global::UnityEngine.GameObject root, string anchorName, string kind, string text, global::model.TooltipArrowPosition arrowPosition, global::haxe.lang.Function clickCallback)
		{
			global::model.Result found = global::ngui.UIUtils.findAnchor(root, anchorName);
			if (found.index != 1)
			{
				return found;
			}
			
			global::UnityEngine.GameObject anchor = ((global::UnityEngine.GameObject) (found.@params[0]) );
			global::ngui.UIUtils.removeTooltipObject(root, anchorName, kind);
			global::UnityEngine.GameObject tooltip = new global::UnityEngine.GameObject(kind);
			tooltip.transform.SetParent(anchor.transform, false);
			tooltip.layer = anchor.layer;
			if (text != null)
			{
				global::UILabel label = tooltip.AddComponent<global::UILabel>();
				label.text = text;
			}
			
			global::ngui.UITooltipClick click = tooltip.AddComponent<global::ngui.UITooltipClick>();
			click.arrowPosition = arrowPosition;
			click.callback = clickCallback;
			return global::model.Result.Success(tooltip);
		}
		
		
		static global::model.Result removeTooltipObject(global::UnityEngine.GameObject root, string anchorName, string kind)
		{
			// With no object there is no tooltip to remove (a spotlight hidden again once stopped).
			if (((global::UnityEngine.Object) (root) ) == null)
			{
				return global::model.Nothing.Success;
			}
			
			global::model.Result found = global::ngui.UIUtils.findAnchor(root, anchorName);
			if (found.index != 1)
			{
				return found;
			}
			
			global::UnityEngine.GameObject anchor = ((global::UnityEngine.GameObject) (found.@params[0]) );
			global::UnityEngine.Transform t = anchor.transform.Find(kind);
			if (((global::UnityEngine.Object) (t) ) != null)
			{
				global::NGUITools.Destroy(t.gameObject);
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Loads the reward atlases of the faction through domain; __return gets a Result with the
		/// UIAtlas of each (see UIUtils_loadRewardsAtlases_171__Fun).
		/// </summary>
		public static void loadRewardsAtlases(global::model.Faction faction, global::utils.ResourceDomain domain, global::haxe.lang.Function __return)
		{
			global::haxe.root.Array<object>[] objects = new global::haxe.root.Array<object>[]{null};
			domain.getResources(global::ngui.UIUtils.REWARDS_ATLASES[(int) faction], null, new global::ngui.UIUtils_loadRewardsAtlases_171__Fun(objects, __return));
		}
		
		
		public static void preloadGlobalResources(global::utils.IProgressObject progress, global::haxe.lang.Function __return)
		{
			global::utils.ResourceDomain.root.getResources(global::ngui.UIUtils.GLOBAL_RESOURCES, progress, new global::ngui.UIUtils_preloadGlobalResources_220__Fun(__return));
		}
		
		
		public static void loadGlobalAssets(global::utils.IProgressObject progress, global::haxe.lang.Function __return)
		{
			global::utils.ResourceDomain.root.getResources(global::ngui.UIUtils.GLOBAL_ASSETS, progress, new global::ngui.UIUtils_loadGlobalAssets_240__Fun(__return));
		}
		
	}
}


namespace ngui
{
	/// <summary>
	/// Put on a tooltip by UIUtils: a tap on the tooltip calls its callback once.
	/// </summary>
	public class UITooltipClick : global::UnityEngine.MonoBehaviour
	{
		public virtual void OnClick()
		{
			global::haxe.lang.Function cb = this.callback;
			this.callback = null;
			if (cb != null)
			{
				cb.__hx_invoke0_o();
			}
			
		}
		
		
		public global::model.TooltipArrowPosition arrowPosition;
		
		public global::haxe.lang.Function callback;
		
	}
}
