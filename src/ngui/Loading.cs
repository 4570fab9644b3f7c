/*
 * Builds and drives a loading screen that shows one of three kinds of picture: a plain splash, a
 * postcard image or a tutorial page with translated text. A caller builds it with a faction, a tip
 * type, a progress-text type and a PostcardState, either directly or through
 * getPostCardLoadingScreen, which reads the postcard from a world location.
 * getResourceDependencies adds the background resource the screen needs. setupStateInfo turns the
 * PostcardState into m_postcardImg and fills the matching tutorial labels, and
 * startLoadingPostcard later loads m_postcardImg as a texture, so setupStateInfo must run first.
 * The __hx_* members let the haxe.lang runtime create instances and reach fields and methods by
 * name or hash.
 */
using System;
using haxe.root;
using haxe.lang;
using haxe.ds;
using model;
using model.component.locale;
using model.component.ui;
using model.component.world;
using model.entity;
using ngui;
using UnityEngine;
using utils;
namespace ngui{
	/// <summary>
	/// Loading screen layered on LoadingParent; the five fields declared at the end hold the
	/// postcard and tutorial state that its methods share.
	/// </summary>
	public class Loading : ngui.LoadingParent
	{
		/// <summary>
		/// Creates an instance without running any initialisation; __hx_createEmpty uses it, and
		/// the fields keep their defaults until something sets them.
		/// </summary>
		public Loading(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Normal constructor; all the real setup is in the static __hx_ctor_ngui_Loading, so both
		/// construction paths can share it.
		/// </summary>
		public Loading(model.Faction faction, model.component.ui.LoadingTipType tipType, ngui.ProgressTextType progressType, model.component.ui.PostcardState postcardState) : base(haxe.lang.EmptyObject.EMPTY)
		{
			ngui.Loading.__hx_ctor_ngui_Loading(this, faction, tipType, progressType, postcardState);
		}
		
		
		/// <summary>
		/// Fills in a Loading that already exists. __temp_me1079 is the instance being built, and
		/// every step below writes to it instead of to this.
		/// </summary>
		public static   void __hx_ctor_ngui_Loading(ngui.Loading __temp_me1079, model.Faction faction, model.component.ui.LoadingTipType tipType, ngui.ProgressTextType progressType, model.component.ui.PostcardState postcardState)
		{
			// The parent is set up first with the faction and the fixed layout path. Anything the
			// parent does during this call sees m_postcardState and m_tipType still at their
			// defaults, because they are assigned only afterwards.
			ngui.LoadingParent.__hx_ctor_ngui_LoadingParent(__temp_me1079, faction, "UI/Layouts/layout_Loading");
			__temp_me1079.m_postcardState = postcardState;
			__temp_me1079.m_tipType = tipType;
			// The progress text type is applied through the setter, after parent setup, instead of
			// being stored directly.
			__temp_me1079.setProgressTextType(progressType);
		}
		
		
		/// <summary>
		/// Builds a loading screen for a point of interest. It returns Error when the world
		/// location cannot be read, and otherwise returns Success wrapping a new Loading with all
		/// tips, map progress text and the location's postcard.
		/// </summary>
		public static   model.Result getPostCardLoadingScreen(model.Faction faction, string poiID)
		{
			model.component.world.WorldLocationComponent worldLocationC = default(model.component.world.WorldLocationComponent);
			// poiID is used as the entity id in the singleton lookup of a WorldLocationComponent;
			// the Result's index tells which branch applies.
			model.Result singletonComponentR = model.entity.ModelEntity.getSingletonComponent<object>(poiID, default(object), typeof(model.component.world.WorldLocationComponent));
			switch (singletonComponentR.index)
			{
				// Failure branch: the error payload is turned into a string and returned as a new
				// Error, so no screen is built.
				case 0:
				{
					object error = ((object) (singletonComponentR.@params[0]) );
					return ((model.Result) (model.Result.Error(haxe.lang.Runtime.toString(error))) );
				}
				
				
				// Success branch: the payload is cast to WorldLocationComponent and kept in
				// worldLocationC for use after the switch.
				case 1:
				{
					object worldLocationComponentR = ((object) (singletonComponentR.@params[0]) );
					model.component.world.WorldLocationComponent worldLocationComponent = ((model.component.world.WorldLocationComponent) (worldLocationComponentR) );
					worldLocationC = worldLocationComponent;
					break;
				}
				
				
			}
			
			// Wraps the location's postcard value in the parameterised PostcardState.Postcard,
			// which setupStateInfo later reads back as a string.
			model.component.ui.PostcardState postcard = ((model.component.ui.PostcardState) (model.component.ui.PostcardState.Postcard(worldLocationC.postcard)) );
			// The screen is wrapped as object inside Success, so callers must cast the payload
			// back to Loading.
			return ((model.Result) (model.Result.Success(((object) (new ngui.Loading(faction, model.component.ui.LoadingTipType.AllTips, ngui.ProgressTextType.MapText, postcard)) ))) );
		}
		
		
		/// <summary>
		/// Reflection hook that returns an instance with no initialisation, built through the
		/// EmptyObject constructor.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			return new ngui.Loading(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Reflection hook that builds a fully set-up instance from an argument array. The order
		/// must be faction, tip type, progress type, postcard state, matching the normal
		/// constructor.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr)
		{
			// arr[0] goes through Runtime.toInt before the cast to Faction, because the array
			// holds the faction as a boxed number.
			return new ngui.Loading(((model.Faction) (global::haxe.lang.Runtime.toInt(arr[0])) ), ((model.component.ui.LoadingTipType) (arr[1]) ), ((ngui.ProgressTextType) (arr[2]) ), ((model.component.ui.PostcardState) (arr[3]) ));
		}
		
		
		/// <summary>
		/// Adds this screen's background resource to set after the parent's dependencies. It
		/// returns the parent's error as a new Error, and Nothing.Success otherwise.
		/// </summary>
		public override  model.Result getResourceDependencies(utils.StringSet set)
		{
			// The parent's dependencies are gathered first; if that fails, nothing of this class's
			// own is added.
			model.Result superReScheduleResourceDependenciesR = base.getResourceDependencies(set);
			switch (superReScheduleResourceDependenciesR.index)
			{
				// Parent failure: the error is stringified and passed on unchanged in meaning.
				case 0:
				{
					object error = ((object) (superReScheduleResourceDependenciesR.@params[0]) );
					return ((model.Result) (model.Result.Error(haxe.lang.Runtime.toString(error))) );
				}
				
				
				// Parent success carries Nothing, so the value is ignored and the method goes on.
				case 1:
				{
					model.Nothing nothing = ((model.Nothing) (superReScheduleResourceDependenciesR.@params[0]) );
					break;
				}
				
				
			}
			
			// A screen with no postcard needs only the splash resource; any other postcard state
			// needs the faction's background instead.
			if ( this.m_postcardState == model.component.ui.PostcardState.None ) 
			{
				// Add-once pattern: m_count is raised only when the key is new, so it keeps
				// matching the number of distinct keys. For example, an empty set becomes count 1,
				// and adding the same key again leaves it at 1.
				if ( ! set.m_map.exists("res:UI/Splashsscreen") ) 
				{
					{
						set.m_count++;
					}
					
					{
						// Only the key matters; the stored value is always 0 here.
						set.m_map.@set("res:UI/Splashsscreen", 0);
					}
					
				}
				
				
			}
			else 
			{
				// bgMenu and background are null until the faction switch sets background for
				// Human or Zombie.
				string bgMenu = null;
				string background = null;
				switch (this.m_faction)
				{
					case model.Faction.Human:
					{
						background = "UI/bg_human";
						break;
					}
					
					
					case model.Faction.Zombie:
					{
						background = "UI/bg_zombie";
						break;
					}
					
					
				}
				
				bgMenu = ((string) (background) );
				// Same add-once pattern as the splash branch, applied to the faction background
				// path.
				if ( ! set.m_map.exists(bgMenu) ) 
				{
					{
						set.m_count++;
					}
					
					{
						set.m_map.@set(bgMenu, 0);
					}
					
				}
				
				
			}
			
			// Reaching here means the parent succeeded and at most one key was added by this
			// method.
			return ((model.Result) (model.Nothing.Success) );
		}
		
		
		/// <summary>
		/// Called when loading ends; __return is the caller's completion callback.
		/// </summary>
		public override  void onLoaded(haxe.lang.Function __return)
		{
			ngui.Loading self = this;
			// The parent does not get __return directly. It gets a closure holding this instance
			// and __return, so the caller's callback is reached only through that closure once the
			// parent's loading step finishes.
			base.onLoaded(((haxe.lang.Function) (new ngui.Loading_onLoaded_59__Fun(self, __return)) ));
		}
		
		
		/// <summary>
		/// Turns m_postcardState into on-screen content by setting m_postcardImg,
		/// m_isTutorialImage, the visibility of the tutorial placeholder and, for tutorial states,
		/// the text of that state's labels. It must run before startLoadingPostcard, which loads
		/// whatever m_postcardImg holds.
		/// </summary>
		public virtual   void setupStateInfo()
		{
			// The placeholder is looked up under this screen's own GameObject by name.
			UnityEngine.GameObject tutorialPlaceholder = utils.UnityUtils.findGameObject(this.gameObject, "tutorialPlaceholder");
			// The method starts out assuming a tutorial image and shows the placeholder; cases 0
			// and 1 undo both. An index outside 0–8 leaves them set and m_postcardImg unchanged.
			this.m_isTutorialImage = true;
			tutorialPlaceholder.SetActive(true);
			{
				model.component.ui.PostcardState state = this.m_postcardState;
				// Branches on the PostcardState's index: 0 has no image, 1 carries its own image
				// string, and 2 to 8 are fixed tutorial pages.
				switch (state.index)
				{
					// No image: m_postcardImg becomes null and the tutorial placeholder is hidden
					// again.
					case 0:
					{
						this.m_postcardImg = null;
						this.m_isTutorialImage = false;
						tutorialPlaceholder.SetActive(false);
						break;
					}
					
					
					// The state's single parameter is converted to a string and used as the image
					// to load, with the placeholder hidden.
					case 1:
					{
						object urlParam = ((object) (state.@params[0]) );
						string url = haxe.lang.Runtime.toString(urlParam);
						this.m_postcardImg = url;
						this.m_isTutorialImage = false;
						tutorialPlaceholder.SetActive(false);
						break;
					}
					
					
					// Tutorial page: builds a map from label object name to locale id, points
					// m_postcardImg at the page's art and writes each translated string into the
					// matching label of the page's group.
					case 2:
					{
						haxe.ds.StringMap<int> strings1 = default(haxe.ds.StringMap<int>);
						haxe.ds.StringMap<int> labelIds1 = new haxe.ds.StringMap<int>();
						int id = default(int);
						model.component.locale.LocaleComponent locale2 = default(model.component.locale.LocaleComponent);
						// The locale component is looked up once and cached in the static
						// Locale.m_template. Every later check here finds it set and skips the
						// lookup.
						if ( Locale.m_template == null )
						{
							// The locale singleton is read from the entity named "locale" as a
							// LocaleComponent.
							model.Result singletonComponentR3 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
							switch (singletonComponentR3.index)
							{
								// An error result is dropped without caching anything, so the next
								// check in this method tries the lookup again.
								case 0:
								{
									break;
								}
								
								
								case 1:
								{
									object localeComponentR = ((object) (singletonComponentR3.@params[0]) );
									model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (localeComponentR) );
									Locale.m_template = localeComponent;
									break;
								}
								
								
							}
							
						}
						
						{
							// Reads from the shared cache whether it was filled just now or
							// earlier.
							locale2 = Locale.m_template;
						}
						
						{
							// Each tutorial label takes a numeric locale id from a field of the
							// locale component; here it is the first page's headline.
							id = locale2.loading_tutorial_h1_headline;
						}
						
						{
							// The map key is the name of the UILabel's GameObject inside the
							// group, so keys must match the layout's object names exactly.
							labelIds1.@set("headlineField", id);
						}
						
						// The same lazy lookup and map entry repeat for each label; only the
						// locale field and the label name change.
						int id1 = default(int);
						model.component.locale.LocaleComponent locale3 = default(model.component.locale.LocaleComponent);
						if ( Locale.m_template == null )
						{
							model.Result singletonComponentR4 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
							switch (singletonComponentR4.index)
							{
								case 0:
								{
									break;
								}
								
								
								case 1:
								{
									object localeComponentR1 = ((object) (singletonComponentR4.@params[0]) );
									model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (localeComponentR1) );
									Locale.m_template = localeComponent;
									break;
								}
								
								
							}
							
						}
						
						{
							locale3 = Locale.m_template;
						}
						
						{
							id1 = locale3.loading_tutorial_h1_description1;
						}
						
						{
							labelIds1.@set("description1Field", id1);
						}
						
						int id2 = default(int);
						model.component.locale.LocaleComponent locale4 = default(model.component.locale.LocaleComponent);
						if ( Locale.m_template == null )
						{
							model.Result singletonComponentR5 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
							switch (singletonComponentR5.index)
							{
								case 0:
								{
									break;
								}
								
								
								case 1:
								{
									object localeComponentR2 = ((object) (singletonComponentR5.@params[0]) );
									model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (localeComponentR2) );
									Locale.m_template = localeComponent;
									break;
								}
								
								
							}
							
						}
						
						{
							locale4 = Locale.m_template;
						}
						
						{
							id2 = locale4.loading_tutorial_h1_description2;
						}
						
						{
							labelIds1.@set("description2Field", id2);
						}
						
						// labelIds1 is complete at this point: three labels for this page.
						strings1 = ((haxe.ds.StringMap<int>) (labelIds1) );
						{
							// Tutorial art path loaded later by startLoadingPostcard; unlike case
							// 1, it comes from the code and not from the state.
							this.m_postcardImg = "art/2d/loading_tutorial_human1";
						}
						
						// Each page has its own group under the placeholder, which is shown here;
						// the other groups are not hidden by this method.
						UnityEngine.GameObject group1 = utils.UnityUtils.findGameObject(tutorialPlaceholder, "human1Group");
						group1.SetActive(true);
						// The keys are walked through the runtime's dynamic hasNext/next calls.
						// Key order does not matter because each key sets a different label.
						haxe.ds._StringMap.StringMapKeyIterator<int> iterator_dest1 = new haxe.ds._StringMap.StringMapKeyIterator<int>(strings1);
						while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(iterator_dest1, "hasNext", 407283053, default(haxe.root.Array))))
						{
							string key1 = haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(iterator_dest1, "next", 1224901875, default(haxe.root.Array)));
							// The label is found by key name inside the group and cast to UILabel.
							UILabel dynamic_dest = ((UILabel) (utils.UnityUtils.findComponent<object>(group1, key1, typeof(UILabel))) );
							// The stored locale id is translated with no format arguments and
							// becomes the label text.
							dynamic_dest.text = utils.LocaleUtils.translate(strings1.@get(key1).value, default(haxe.root.Array));
						}
						
						break;
					}
					
					
					// Second human page: the same steps with the h2 locale fields, its own art
					// path and the human2Group group.
					case 3:
					{
						haxe.ds.StringMap<int> strings2 = default(haxe.ds.StringMap<int>);
						haxe.ds.StringMap<int> labelIds2 = new haxe.ds.StringMap<int>();
						int id3 = default(int);
						model.component.locale.LocaleComponent locale5 = default(model.component.locale.LocaleComponent);
						if ( Locale.m_template == null )
						{
							model.Result singletonComponentR6 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
							switch (singletonComponentR6.index)
							{
								case 0:
								{
									break;
								}
								
								
								case 1:
								{
									object localeComponentR3 = ((object) (singletonComponentR6.@params[0]) );
									model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (localeComponentR3) );
									Locale.m_template = localeComponent;
									break;
								}
								
								
							}
							
						}
						
						{
							locale5 = Locale.m_template;
						}
						
						{
							id3 = locale5.loading_tutorial_h2_headline;
						}
						
						{
							labelIds2.@set("headlineField", id3);
						}
						
						int id4 = default(int);
						model.component.locale.LocaleComponent locale6 = default(model.component.locale.LocaleComponent);
						if ( Locale.m_template == null )
						{
							model.Result singletonComponentR7 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
							switch (singletonComponentR7.index)
							{
								case 0:
								{
									break;
								}
								
								
								case 1:
								{
									object localeComponentR4 = ((object) (singletonComponentR7.@params[0]) );
									model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (localeComponentR4) );
									Locale.m_template = localeComponent;
									break;
								}
								
								
							}
							
						}
						
						{
							locale6 = Locale.m_template;
						}
						
						{
							id4 = locale6.loading_tutorial_h2_description1;
						}
						
						{
							labelIds2.@set("description1Field", id4);
						}
						
						int id5 = default(int);
						model.component.locale.LocaleComponent locale7 = default(model.component.locale.LocaleComponent);
						if ( Locale.m_template == null )
						{
							model.Result singletonComponentR8 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
							switch (singletonComponentR8.index)
							{
								case 0:
								{
									break;
								}
								
								
								case 1:
								{
									object localeComponentR5 = ((object) (singletonComponentR8.@params[0]) );
									model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (localeComponentR5) );
									Locale.m_template = localeComponent;
									break;
								}
								
								
							}
							
						}
						
						{
							locale7 = Locale.m_template;
						}
						
						{
							id5 = locale7.loading_tutorial_h2_description2;
						}
						
						{
							labelIds2.@set("description2Field", id5);
						}
						
						strings2 = ((haxe.ds.StringMap<int>) (labelIds2) );
						{
							this.m_postcardImg = "art/2d/loading_tutorial_human2";
						}
						
						UnityEngine.GameObject group2 = utils.UnityUtils.findGameObject(tutorialPlaceholder, "human2Group");
						group2.SetActive(true);
						haxe.ds._StringMap.StringMapKeyIterator<int> iterator_dest2 = new haxe.ds._StringMap.StringMapKeyIterator<int>(strings2);
						while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(iterator_dest2, "hasNext", 407283053, default(haxe.root.Array))))
						{
							string key2 = haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(iterator_dest2, "next", 1224901875, default(haxe.root.Array)));
							UILabel dynamic_dest1 = ((UILabel) (utils.UnityUtils.findComponent<object>(group2, key2, typeof(UILabel))) );
							dynamic_dest1.text = utils.LocaleUtils.translate(strings2.@get(key2).value, default(haxe.root.Array));
						}
						
						break;
					}
					
					
					// Third human page: the h3 locale fields, with the art and group for
					// stimz_human.
					case 4:
					{
						haxe.ds.StringMap<int> strings3 = default(haxe.ds.StringMap<int>);
						haxe.ds.StringMap<int> labelIds3 = new haxe.ds.StringMap<int>();
						int id6 = default(int);
						model.component.locale.LocaleComponent locale8 = default(model.component.locale.LocaleComponent);
						if ( Locale.m_template == null )
						{
							model.Result singletonComponentR9 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
							switch (singletonComponentR9.index)
							{
								case 0:
								{
									break;
								}
								
								
								case 1:
								{
									object localeComponentR6 = ((object) (singletonComponentR9.@params[0]) );
									model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (localeComponentR6) );
									Locale.m_template = localeComponent;
									break;
								}
								
								
							}
							
						}
						
						{
							locale8 = Locale.m_template;
						}
						
						{
							id6 = locale8.loading_tutorial_h3_headline;
						}
						
						{
							labelIds3.@set("headlineField", id6);
						}
						
						int id7 = default(int);
						model.component.locale.LocaleComponent locale9 = default(model.component.locale.LocaleComponent);
						if ( Locale.m_template == null )
						{
							model.Result singletonComponentR10 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
							switch (singletonComponentR10.index)
							{
								case 0:
								{
									break;
								}
								
								
								case 1:
								{
									object localeComponentR7 = ((object) (singletonComponentR10.@params[0]) );
									model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (localeComponentR7) );
									Locale.m_template = localeComponent;
									break;
								}
								
								
							}
							
						}
						
						{
							locale9 = Locale.m_template;
						}
						
						{
							id7 = locale9.loading_tutorial_h3_description1;
						}
						
						{
							labelIds3.@set("description1Field", id7);
						}
						
						int id8 = default(int);
						model.component.locale.LocaleComponent locale10 = default(model.component.locale.LocaleComponent);
						if ( Locale.m_template == null )
						{
							model.Result singletonComponentR11 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
							switch (singletonComponentR11.index)
							{
								case 0:
								{
									break;
								}
								
								
								case 1:
								{
									object localeComponentR8 = ((object) (singletonComponentR11.@params[0]) );
									model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (localeComponentR8) );
									Locale.m_template = localeComponent;
									break;
								}
								
								
							}
							
						}
						
						{
							locale10 = Locale.m_template;
						}
						
						{
							id8 = locale10.loading_tutorial_h3_description2;
						}
						
						{
							labelIds3.@set("description2Field", id8);
						}
						
						strings3 = ((haxe.ds.StringMap<int>) (labelIds3) );
						{
							this.m_postcardImg = "art/2d/loading_tutorial_stimz_human";
						}
						
						UnityEngine.GameObject group3 = utils.UnityUtils.findGameObject(tutorialPlaceholder, "stimz_humanGroup");
						group3.SetActive(true);
						haxe.ds._StringMap.StringMapKeyIterator<int> iterator_dest3 = new haxe.ds._StringMap.StringMapKeyIterator<int>(strings3);
						while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(iterator_dest3, "hasNext", 407283053, default(haxe.root.Array))))
						{
							string key3 = haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(iterator_dest3, "next", 1224901875, default(haxe.root.Array)));
							UILabel dynamic_dest2 = ((UILabel) (utils.UnityUtils.findComponent<object>(group3, key3, typeof(UILabel))) );
							dynamic_dest2.text = utils.LocaleUtils.translate(strings3.@get(key3).value, default(haxe.root.Array));
						}
						
						break;
					}
					
					
					// First zombie page: unlike the others it fills four labels, adding
					// description3Field.
					case 5:
					{
						haxe.ds.StringMap<int> strings4 = default(haxe.ds.StringMap<int>);
						haxe.ds.StringMap<int> labelIds4 = new haxe.ds.StringMap<int>();
						int id9 = default(int);
						model.component.locale.LocaleComponent locale11 = default(model.component.locale.LocaleComponent);
						if ( Locale.m_template == null )
						{
							model.Result singletonComponentR12 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
							switch (singletonComponentR12.index)
							{
								case 0:
								{
									break;
								}
								
								
								case 1:
								{
									object localeComponentR9 = ((object) (singletonComponentR12.@params[0]) );
									model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (localeComponentR9) );
									Locale.m_template = localeComponent;
									break;
								}
								
								
							}
							
						}
						
						{
							locale11 = Locale.m_template;
						}
						
						{
							id9 = locale11.loading_tutorial_z1_headline;
						}
						
						{
							labelIds4.@set("headlineField", id9);
						}
						
						int id10 = default(int);
						model.component.locale.LocaleComponent locale12 = default(model.component.locale.LocaleComponent);
						if ( Locale.m_template == null )
						{
							model.Result singletonComponentR13 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
							switch (singletonComponentR13.index)
							{
								case 0:
								{
									break;
								}
								
								
								case 1:
								{
									object localeComponentR10 = ((object) (singletonComponentR13.@params[0]) );
									model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (localeComponentR10) );
									Locale.m_template = localeComponent;
									break;
								}
								
								
							}
							
						}
						
						{
							locale12 = Locale.m_template;
						}
						
						{
							id10 = locale12.loading_tutorial_z1_description1;
						}
						
						{
							labelIds4.@set("description1Field", id10);
						}
						
						int id11 = default(int);
						model.component.locale.LocaleComponent locale13 = default(model.component.locale.LocaleComponent);
						if ( Locale.m_template == null )
						{
							model.Result singletonComponentR14 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
							switch (singletonComponentR14.index)
							{
								case 0:
								{
									break;
								}
								
								
								case 1:
								{
									object localeComponentR11 = ((object) (singletonComponentR14.@params[0]) );
									model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (localeComponentR11) );
									Locale.m_template = localeComponent;
									break;
								}
								
								
							}
							
						}
						
						{
							locale13 = Locale.m_template;
						}
						
						{
							id11 = locale13.loading_tutorial_z1_description2;
						}
						
						{
							labelIds4.@set("description2Field", id11);
						}
						
						int id12 = default(int);
						model.component.locale.LocaleComponent locale14 = default(model.component.locale.LocaleComponent);
						if ( Locale.m_template == null )
						{
							model.Result singletonComponentR15 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
							switch (singletonComponentR15.index)
							{
								case 0:
								{
									break;
								}
								
								
								case 1:
								{
									object localeComponentR12 = ((object) (singletonComponentR15.@params[0]) );
									model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (localeComponentR12) );
									Locale.m_template = localeComponent;
									break;
								}
								
								
							}
							
						}
						
						{
							locale14 = Locale.m_template;
						}
						
						{
							id12 = locale14.loading_tutorial_z1_description3;
						}
						
						{
							// The extra fourth entry, so the zombie1Group layout must contain a
							// description3Field label.
							labelIds4.@set("description3Field", id12);
						}
						
						strings4 = ((haxe.ds.StringMap<int>) (labelIds4) );
						{
							this.m_postcardImg = "art/2d/loading_tutorial_zombie1";
						}
						
						UnityEngine.GameObject group4 = utils.UnityUtils.findGameObject(tutorialPlaceholder, "zombie1Group");
						group4.SetActive(true);
						haxe.ds._StringMap.StringMapKeyIterator<int> iterator_dest4 = new haxe.ds._StringMap.StringMapKeyIterator<int>(strings4);
						while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(iterator_dest4, "hasNext", 407283053, default(haxe.root.Array))))
						{
							string key4 = haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(iterator_dest4, "next", 1224901875, default(haxe.root.Array)));
							UILabel dynamic_dest3 = ((UILabel) (utils.UnityUtils.findComponent<object>(group4, key4, typeof(UILabel))) );
							dynamic_dest3.text = utils.LocaleUtils.translate(strings4.@get(key4).value, default(haxe.root.Array));
						}
						
						break;
					}
					
					
					// Second zombie page: the z2 locale fields, with the infector art and group.
					case 6:
					{
						haxe.ds.StringMap<int> strings5 = default(haxe.ds.StringMap<int>);
						haxe.ds.StringMap<int> labelIds5 = new haxe.ds.StringMap<int>();
						int id13 = default(int);
						model.component.locale.LocaleComponent locale15 = default(model.component.locale.LocaleComponent);
						if ( Locale.m_template == null )
						{
							model.Result singletonComponentR16 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
							switch (singletonComponentR16.index)
							{
								case 0:
								{
									break;
								}
								
								
								case 1:
								{
									object localeComponentR13 = ((object) (singletonComponentR16.@params[0]) );
									model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (localeComponentR13) );
									Locale.m_template = localeComponent;
									break;
								}
								
								
							}
							
						}
						
						{
							locale15 = Locale.m_template;
						}
						
						{
							id13 = locale15.loading_tutorial_z2_headline;
						}
						
						{
							labelIds5.@set("headlineField", id13);
						}
						
						int id14 = default(int);
						model.component.locale.LocaleComponent locale16 = default(model.component.locale.LocaleComponent);
						if ( Locale.m_template == null )
						{
							model.Result singletonComponentR17 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
							switch (singletonComponentR17.index)
							{
								case 0:
								{
									break;
								}
								
								
								case 1:
								{
									object localeComponentR14 = ((object) (singletonComponentR17.@params[0]) );
									model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (localeComponentR14) );
									Locale.m_template = localeComponent;
									break;
								}
								
								
							}
							
						}
						
						{
							locale16 = Locale.m_template;
						}
						
						{
							id14 = locale16.loading_tutorial_z2_description1;
						}
						
						{
							labelIds5.@set("description1Field", id14);
						}
						
						int id15 = default(int);
						model.component.locale.LocaleComponent locale17 = default(model.component.locale.LocaleComponent);
						if ( Locale.m_template == null )
						{
							model.Result singletonComponentR18 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
							switch (singletonComponentR18.index)
							{
								case 0:
								{
									break;
								}
								
								
								case 1:
								{
									object localeComponentR15 = ((object) (singletonComponentR18.@params[0]) );
									model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (localeComponentR15) );
									Locale.m_template = localeComponent;
									break;
								}
								
								
							}
							
						}
						
						{
							locale17 = Locale.m_template;
						}
						
						{
							id15 = locale17.loading_tutorial_z2_description2;
						}
						
						{
							labelIds5.@set("description2Field", id15);
						}
						
						strings5 = ((haxe.ds.StringMap<int>) (labelIds5) );
						{
							this.m_postcardImg = "art/2d/loading_tutorial_infector";
						}
						
						UnityEngine.GameObject group5 = utils.UnityUtils.findGameObject(tutorialPlaceholder, "infectorGroup");
						group5.SetActive(true);
						haxe.ds._StringMap.StringMapKeyIterator<int> iterator_dest5 = new haxe.ds._StringMap.StringMapKeyIterator<int>(strings5);
						while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(iterator_dest5, "hasNext", 407283053, default(haxe.root.Array))))
						{
							string key5 = haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(iterator_dest5, "next", 1224901875, default(haxe.root.Array)));
							UILabel dynamic_dest4 = ((UILabel) (utils.UnityUtils.findComponent<object>(group5, key5, typeof(UILabel))) );
							dynamic_dest4.text = utils.LocaleUtils.translate(strings5.@get(key5).value, default(haxe.root.Array));
						}
						
						break;
					}
					
					
					// Third zombie page: the z3 locale fields, with the stimz_zombie art and
					// group.
					case 7:
					{
						haxe.ds.StringMap<int> strings6 = default(haxe.ds.StringMap<int>);
						haxe.ds.StringMap<int> labelIds6 = new haxe.ds.StringMap<int>();
						int id16 = default(int);
						model.component.locale.LocaleComponent locale18 = default(model.component.locale.LocaleComponent);
						if ( Locale.m_template == null )
						{
							model.Result singletonComponentR19 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
							switch (singletonComponentR19.index)
							{
								case 0:
								{
									break;
								}
								
								
								case 1:
								{
									object localeComponentR16 = ((object) (singletonComponentR19.@params[0]) );
									model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (localeComponentR16) );
									Locale.m_template = localeComponent;
									break;
								}
								
								
							}
							
						}
						
						{
							locale18 = Locale.m_template;
						}
						
						{
							id16 = locale18.loading_tutorial_z3_headline;
						}
						
						{
							labelIds6.@set("headlineField", id16);
						}
						
						int id17 = default(int);
						model.component.locale.LocaleComponent locale19 = default(model.component.locale.LocaleComponent);
						if ( Locale.m_template == null )
						{
							model.Result singletonComponentR20 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
							switch (singletonComponentR20.index)
							{
								case 0:
								{
									break;
								}
								
								
								case 1:
								{
									object localeComponentR17 = ((object) (singletonComponentR20.@params[0]) );
									model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (localeComponentR17) );
									Locale.m_template = localeComponent;
									break;
								}
								
								
							}
							
						}
						
						{
							locale19 = Locale.m_template;
						}
						
						{
							id17 = locale19.loading_tutorial_z3_description1;
						}
						
						{
							labelIds6.@set("description1Field", id17);
						}
						
						int id18 = default(int);
						model.component.locale.LocaleComponent locale20 = default(model.component.locale.LocaleComponent);
						if ( Locale.m_template == null )
						{
							model.Result singletonComponentR21 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
							switch (singletonComponentR21.index)
							{
								case 0:
								{
									break;
								}
								
								
								case 1:
								{
									object localeComponentR18 = ((object) (singletonComponentR21.@params[0]) );
									model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (localeComponentR18) );
									Locale.m_template = localeComponent;
									break;
								}
								
								
							}
							
						}
						
						{
							locale20 = Locale.m_template;
						}
						
						{
							id18 = locale20.loading_tutorial_z3_description2;
						}
						
						{
							labelIds6.@set("description2Field", id18);
						}
						
						strings6 = ((haxe.ds.StringMap<int>) (labelIds6) );
						{
							this.m_postcardImg = "art/2d/loading_tutorial_stimz_zombie";
						}
						
						UnityEngine.GameObject group6 = utils.UnityUtils.findGameObject(tutorialPlaceholder, "stimz_zombieGroup");
						group6.SetActive(true);
						haxe.ds._StringMap.StringMapKeyIterator<int> iterator_dest6 = new haxe.ds._StringMap.StringMapKeyIterator<int>(strings6);
						while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(iterator_dest6, "hasNext", 407283053, default(haxe.root.Array))))
						{
							string key6 = haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(iterator_dest6, "next", 1224901875, default(haxe.root.Array)));
							UILabel dynamic_dest5 = ((UILabel) (utils.UnityUtils.findComponent<object>(group6, key6, typeof(UILabel))) );
							dynamic_dest5.text = utils.LocaleUtils.translate(strings6.@get(key6).value, default(haxe.root.Array));
						}
						
						break;
					}
					
					
					// Last tutorial page: the d locale fields, with the deliveryman art and group.
					case 8:
					{
						haxe.ds.StringMap<int> strings7 = default(haxe.ds.StringMap<int>);
						haxe.ds.StringMap<int> labelIds7 = new haxe.ds.StringMap<int>();
						int id19 = default(int);
						model.component.locale.LocaleComponent locale21 = default(model.component.locale.LocaleComponent);
						if ( Locale.m_template == null )
						{
							model.Result singletonComponentR22 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
							switch (singletonComponentR22.index)
							{
								case 0:
								{
									break;
								}
								
								
								case 1:
								{
									object localeComponentR19 = ((object) (singletonComponentR22.@params[0]) );
									model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (localeComponentR19) );
									Locale.m_template = localeComponent;
									break;
								}
								
								
							}
							
						}
						
						{
							locale21 = Locale.m_template;
						}
						
						{
							id19 = locale21.loading_tutorial_d_headline;
						}
						
						{
							labelIds7.@set("headlineField", id19);
						}
						
						int id20 = default(int);
						model.component.locale.LocaleComponent locale22 = default(model.component.locale.LocaleComponent);
						if ( Locale.m_template == null )
						{
							model.Result singletonComponentR23 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
							switch (singletonComponentR23.index)
							{
								case 0:
								{
									break;
								}
								
								
								case 1:
								{
									object localeComponentR20 = ((object) (singletonComponentR23.@params[0]) );
									model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (localeComponentR20) );
									Locale.m_template = localeComponent;
									break;
								}
								
								
							}
							
						}
						
						{
							locale22 = Locale.m_template;
						}
						
						{
							id20 = locale22.loading_tutorial_d_description1;
						}
						
						{
							labelIds7.@set("description1Field", id20);
						}
						
						int id21 = default(int);
						model.component.locale.LocaleComponent locale23 = default(model.component.locale.LocaleComponent);
						if ( Locale.m_template == null )
						{
							model.Result singletonComponentR24 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(model.component.locale.LocaleComponent));
							switch (singletonComponentR24.index)
							{
								case 0:
								{
									break;
								}
								
								
								case 1:
								{
									object localeComponentR21 = ((object) (singletonComponentR24.@params[0]) );
									model.component.locale.LocaleComponent localeComponent = ((model.component.locale.LocaleComponent) (localeComponentR21) );
									Locale.m_template = localeComponent;
									break;
								}
								
								
							}
							
						}
						
						{
							locale23 = Locale.m_template;
						}
						
						{
							id21 = locale23.loading_tutorial_d_description2;
						}
						
						{
							labelIds7.@set("description2Field", id21);
						}
						
						strings7 = ((haxe.ds.StringMap<int>) (labelIds7) );
						{
							this.m_postcardImg = "art/2d/loading_tutorial_deliveryman";
						}
						
						UnityEngine.GameObject group7 = utils.UnityUtils.findGameObject(tutorialPlaceholder, "deliverymanGroup");
						group7.SetActive(true);
						haxe.ds._StringMap.StringMapKeyIterator<int> iterator_dest7 = new haxe.ds._StringMap.StringMapKeyIterator<int>(strings7);
						while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(iterator_dest7, "hasNext", 407283053, default(haxe.root.Array))))
						{
							string key7 = haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(iterator_dest7, "next", 1224901875, default(haxe.root.Array)));
							UILabel dynamic_dest6 = ((UILabel) (utils.UnityUtils.findComponent<object>(group7, key7, typeof(UILabel))) );
							dynamic_dest6.text = utils.LocaleUtils.translate(strings7.@get(key7).value, default(haxe.root.Array));
						}
						
						break;
					}
					
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Starts loading m_postcardImg as a Texture2D from this screen's resource domain. The
		/// success closure keeps uiTexture and this instance for when the load completes.
		/// </summary>
		public virtual   void startLoadingPostcard(UITexture uiTexture)
		{
			ngui.Loading self = this;
			// The same domain instance is read under two names; the completion closure keeps it as
			// resourceDomain.
			utils.ResourceDomain domain = self.m_domain;
			string path = self.m_postcardImg;
			haxe.lang.Function success = ((haxe.lang.Function) (new ngui.Loading_startLoadingPostcard_173__Fun_0(uiTexture, self)) );
			utils.ResourceDomain resourceDomain = ((utils.ResourceDomain) (domain) );
			// m_loadingResources counts pending loads for each path; a path not yet present counts
			// as 0.
			int count = ((int) (0) );
			if ( domain.m_loadingResources.exists(path) )
			{
				count = ((int) (domain.m_loadingResources.@get(path).value) );
			}
			
			// The counter goes up before the request is made. For example, a path absent from the
			// map becomes 1, and a path already at 2 becomes 3.
			int incremented = ((int) (count + 1) );
			domain.m_loadingResources.@set(path, incremented);
			// The completion callback receives the path, the domain and the success closure, so it
			// can find the same counter entry and then call success. The null argument fills the
			// third parameter of getResource_.
			domain.getResource_<object>(path, typeof(UnityEngine.Texture2D), null, new ngui.Loading_startLoadingPostcard_173__Fun(path, resourceDomain, success));
		}
		
		
		/// <summary>
		/// Shows the progress message at textIndex, which must be a valid index into the parent's
		/// m_loadingText list.
		/// </summary>
		public override  void updateLoadingText(int textIndex)
		{
			// The stored entry is translated with no format arguments before it is written into
			// m_loadingField.
			this.m_loadingField.text = utils.LocaleUtils.translate(this.m_loadingText[textIndex], default(haxe.root.Array));
		}
		
		
		/// <summary>
		/// Runtime hook for setting a field by hash. The five Loading fields are matched here and
		/// anything else goes to the parent; each branch returns the value it was given.
		/// </summary>
		public override  object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 376347009:
				{
					// The value passes through Runtime.toBool, so dynamic values are converted
					// before being stored.
					this.m_isTutorialImage = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case 309844131:
				{
					this.m_tipType = ((model.component.ui.LoadingTipType) (value) );
					return value;
				}
				
				
				case 2083379889:
				{
					this.m_tipField = ((UILabel) (value) );
					return value;
				}
				
				
				case 1263537569:
				{
					this.m_postcardImg = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 272997167:
				{
					this.m_postcardState = ((model.component.ui.PostcardState) (value) );
					return value;
				}
				
				
				// Any hash not matched here may belong to a LoadingParent field, so the parent's
				// setter gets it.
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Runtime hook for reading a member by hash. Method hashes return a Closure bound to this
		/// instance, and field hashes return the current value.
		/// </summary>
		public override  object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				// Method entries give a Closure over this object, its method name and the same
				// hash, so the runtime can call the method later.
				case 2002674112:
				{
					return new haxe.lang.Closure(this, "updateLoadingText", 2002674112);
				}
				
				
				case 1562675850:
				{
					return new haxe.lang.Closure(this, "startLoadingPostcard", 1562675850);
				}
				
				
				case 335327458:
				{
					return new haxe.lang.Closure(this, "setupStateInfo", 335327458);
				}
				
				
				case 941375108:
				{
					return new haxe.lang.Closure(this, "onLoaded", 941375108);
				}
				
				
				case 23229837:
				{
					return new haxe.lang.Closure(this, "getResourceDependencies", 23229837);
				}
				
				
				// Field entries return the live value; m_isTutorialImage comes back boxed as
				// object.
				case 376347009:
				{
					return this.m_isTutorialImage;
				}
				
				
				case 309844131:
				{
					return this.m_tipType;
				}
				
				
				case 2083379889:
				{
					return this.m_tipField;
				}
				
				
				case 1263537569:
				{
					return this.m_postcardImg;
				}
				
				
				case 272997167:
				{
					return this.m_postcardState;
				}
				
				
				// Unmatched hashes are handed to the parent, which settles throwErrors and isCheck
				// for unknown names.
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Runtime hook for calling a method by hash with dynargs. Calls that are matched but
		/// dispatched directly return null, because they return nothing.
		/// </summary>
		public override  object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			switch (hash)
			{
				// These three go through the runtime's reflective slowCallField with the original
				// field name and arguments, instead of being called directly here.
				case 23229837:
				case 2002674112:
				case 941375108:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				// dynargs[0] must be the UITexture that receives the loaded postcard.
				case 1562675850:
				{
					this.startLoadingPostcard(((UITexture) (dynargs[0]) ));
					break;
				}
				
				
				case 335327458:
				{
					this.setupStateInfo();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Reached only by the direct-call branches that break out of the switch.
			return null;
		}
		
		
		/// <summary>
		/// Adds this class's field names to baseArr, then lets the parent add its own, so Loading's
		/// names come first.
		/// </summary>
		public override  void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_isTutorialImage");
			baseArr.push("m_tipType");
			baseArr.push("m_tipField");
			baseArr.push("m_postcardImg");
			baseArr.push("m_postcardState");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		/// <summary>
		/// True while a tutorial page is shown; setupStateInfo sets it and clears it for the plain
		/// and postcard states.
		/// </summary>
		public bool m_isTutorialImage;
		
		/// <summary>
		/// Tip selection given at construction; getPostCardLoadingScreen always passes AllTips.
		/// </summary>
		public model.component.ui.LoadingTipType m_tipType;
		
		/// <summary>
		/// Tip label, also reachable by name through the reflection hooks.
		/// </summary>
		public UILabel m_tipField;
		
		/// <summary>
		/// Resource path or string loaded by startLoadingPostcard. It is null for state index 0,
		/// and only setupStateInfo and __hx_setField change it.
		/// </summary>
		public string m_postcardImg;
		
		/// <summary>
		/// Decides the background in getResourceDependencies and the content shown by
		/// setupStateInfo.
		/// </summary>
		public model.component.ui.PostcardState m_postcardState;
		
	}
}
