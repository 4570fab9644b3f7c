/*
 * Builds the stat comparison rows shown when a unit levels up, and formats each stat value as
 * display text. getUnitStats reads the stat display list and resolves the world unit and its
 * abilities at the current and the next level through getCachedWorldUnitInfo. For each stat it
 * asks getValueForStat for both levels, and that method walks the stat's locator in
 * getValueForStat_ and formats the result with formatValue. getLevelUpStats then trims the rows to
 * the stats that change, preferring featured stat IDs. Failures travel back as model.Result
 * errors, where index 0 carries an error and index 1 a value. Locale.m_template is loaded on first
 * use and shared by every later format call.
 */
using haxe.lang;
using System;

namespace ngui{
	/// <summary>
	/// Holds no instance state; every useful member is static, so callers use the class without
	/// creating an instance.
	/// </summary>
	public class UnitStatsUtils : haxe.lang.HxObject, continuation.Async{
		
		#region [[[[[[[[[[[[[[[[[[[[[[[[ hx stuff ]]]]]]]]]]]]]]]]]]]]]]]]
		
		// ------------------ constructors ------------------
		public UnitStatsUtils( haxe.lang.EmptyObject empty ){}
		/// <summary>
		/// Delegates to the static constructor body, which is empty, so a new instance has nothing
		/// to set up.
		/// </summary>
		public UnitStatsUtils(){ 
			unchecked{
				#line 1 "ngui/UnitStatsUtils.hx"
				ngui.UnitStatsUtils.__hx_ctor_ngui_UnitStatsUtils(((ngui.UnitStatsUtils) (this) ));
			}
		}
		
		
		/// <summary>
		/// Empty because the class has no fields to initialise.
		/// </summary>
		public static void __hx_ctor_ngui_UnitStatsUtils(UnitStatsUtils self){
		}
		
		// ------------------ methods ------------------
		
		public static haxe.root.Array<object> getLevelUpStats(model.entity.ModelEntity unit, haxe.root.Array<object> stats, int maxStats){
			// The filter function object is created once and cached in its static __hx_current, so
			// repeated calls reuse the same instance.
			ngui.UnitStatsUtils_getLevelUpStats_34__Fun filter = default(ngui.UnitStatsUtils_getLevelUpStats_34__Fun);
			if (( ngui.UnitStatsUtils_getLevelUpStats_34__Fun.__hx_current != null )){
				filter = ((ngui.UnitStatsUtils_getLevelUpStats_34__Fun) (ngui.UnitStatsUtils_getLevelUpStats_34__Fun.__hx_current) );
			}
			else {
				filter = ((ngui.UnitStatsUtils_getLevelUpStats_34__Fun) (ngui.UnitStatsUtils_getLevelUpStats_34__Fun.__hx_current = new ngui.UnitStatsUtils_getLevelUpStats_34__Fun()) );
			}
			// Keeps only rows whose valueThisLevel and valueNextLevel differ as strings, so
			// unchanged stats never reach the selection below.
			haxe.root.Array<object> changed = stats.filter(filter);
			// When the changed rows already fit the limit, they are returned in their original
			// order and the featured lookup is skipped.
			if (( changed.length <= maxStats )){
				return changed;
			}
			
			// Requires the unit to carry an ItemComponent, because the featured lookup reads it
			// without a null check.
			haxe.root.Array<object> featured = ngui.UnitStatsUtils.getFeaturedStatIDsForItem(unit);
			haxe.root.Array<object> picked = new haxe.root.Array<object>();
			haxe.root.Array<object> excluded = new haxe.root.Array<object>();
			{
				int changeIndex = 0;
				// Splits the changed rows into featured and non-featured lists, keeping display
				// order within each list.
				while (( changeIndex < changed.length )){
					object change = changed[changeIndex];
					 ++ changeIndex;
					bool isFeatured = false;
					{
						int featuredIndex = 0;
						int featuredCount = featured.length;
						while (( featuredIndex < featuredCount )){
							int i = featuredIndex++;
							// Matches by comparing each featured ID with the row's statID as
							// strings; the first hit ends the inner scan.
							if (string.Equals(haxe.lang.Runtime.toString(featured[i]), haxe.lang.Runtime.toString(((object) (haxe.lang.Runtime.getField(change, "statID", 100384943, true)) ))))
							 { isFeatured = true;break;}
						}
					}
					
					if (isFeatured){
						picked.push(change);
						continue;
					}
					excluded.push(change);
				}
			}
			// Tops up with non-featured rows taken from the end of the list. For example, with
			// maxStats 3, changed rows A,B,C,D,E and featured B and D, picked starts as [B,D] and
			// pop adds E to give [B,D,E].
			while ((( picked.length < maxStats ) && ( excluded.length > 0 ))) {
				picked.push(excluded.pop().toDynamic());
			}
			
			// Can return more than maxStats rows when more featured stats changed than the limit
			// allows, because featured rows are never dropped.
			return picked;
		}
		
		
		/// <summary>
		/// Returns the two fixed stat IDs followed by the non-empty IDs in the unit's ItemComponent
		/// featuredStatIDs list. Duplicates are not removed.
		/// </summary>
		public static haxe.root.Array<object> getFeaturedStatIDsForItem(model.entity.ModelEntity unit){
			unchecked {
				#line 55 "ngui/UnitStatsUtils.hx"
				haxe.root.Array<object> featuredStats = default(haxe.root.Array<object>);
				#line 56
				model.component.item.ItemComponent itemComponent = default(model.component.item.ItemComponent);
				#line 56
				System.Type componentType = typeof(model.component.item.ItemComponent);
				#line 56
				model.component.item.ItemComponent result;
				#line 56
				System.Type componentKey = componentType;
				#line 56
				// Checks the entity's type-keyed component map first and falls back to
				// getComponent_ only when the type is not cached there. The same pattern is used
				// for every component lookup below.
				if (unit.m_componentTypeMap.exists(componentKey))
				{
					#line 56
					result = ((model.component.item.ItemComponent) (((model.component.ModelComponent) (unit.m_componentTypeMap.get(componentKey).value) )) );
				}
				else
				{
					#line 56
					result = ((model.component.item.ItemComponent) (unit.getComponent_<object>(componentType)) );
				}
				
				#line 56
				itemComponent = result;
				#line 57
				// featuredStats is iterated without a null check, so the component must supply a
				// list, even if it is empty.
				featuredStats = itemComponent.featuredStatIDs;
				#line 59
				// These two IDs come first and stay featured whatever the item lists.
				haxe.root.Array<object> result1 = new haxe.root.Array<object>(new object[]{((string) ("stat_power") ), ((string) ("stat_deployment_size") )});
				{
					#line 72
					int index = 0;
					#line 72
					while (( index < featuredStats.length )){
						string x = haxe.lang.Runtime.toString(featuredStats[index]);
						 ++ index;
						#line 72
						// Null or empty entries are skipped, so blank IDs in the item data do not
						// enter the result.
						if (( ! (utils.StringUtils.isNullOrEmpty(x)) )){
							#line 73
							result1.push(((object) (x) ));
						}
						#line 77
						continue;
					}
				}
				#line 80
				return result1;
			}
		}
		
		
		/// <summary>
		/// Returns Success with an array of rows holding statID, valueThisLevel and valueNextLevel,
		/// in display-list order, or an Error string from the first step that fails. Stats with no
		/// next-level value are left out.
		/// </summary>
		public static model.Result getUnitStats(model.entity.ModelEntity unit){
			unchecked {
				#line 93 "ngui/UnitStatsUtils.hx"
				model.component.unitadvancement.UnitAdvancementComponent unitAdvancement = default(model.component.unitadvancement.UnitAdvancementComponent);
				#line 93
				System.Type componentType = typeof(model.component.unitadvancement.UnitAdvancementComponent);
				#line 93
				model.component.unitadvancement.UnitAdvancementComponent result;
				#line 93
				System.Type componentKey = componentType;
				#line 93
				if (unit.m_componentTypeMap.exists(componentKey))
				{
					#line 93
					result = ((model.component.unitadvancement.UnitAdvancementComponent) (((model.component.ModelComponent) (unit.m_componentTypeMap.get(componentKey).value) )) );
				}
				else
				{
					#line 93
					result = ((model.component.unitadvancement.UnitAdvancementComponent) (unit.getComponent_<object>(componentType)) );
				}
				
				#line 93
				unitAdvancement = result;
				#line 96
				// Level and selected perks are read once and passed to every later lookup, so the
				// current and next columns use the same perk set.
				int unitLevel = unitAdvancement.getLevel();
				#line 99
				haxe.root.Array<object> perks = unitAdvancement.getSelectedPerks();
				#line 102
				model.component.stat.UnitStatListComponent statListComponent = default(model.component.stat.UnitStatListComponent);
				{
					#line 102
					// The display list comes from the singleton entity "unit_stat_display_list".
					// If it cannot be loaded, the whole call fails with its error text.
					model.Result statListResult = model.entity.ModelEntity.getSingletonComponent<object>("unit_stat_display_list", null, typeof(model.component.stat.UnitStatListComponent));
					switch (statListResult.index){
						case 0:
						{
							#line 102
							object statListError = statListResult.@params[0];
							#line 102
							string text = haxe.lang.Runtime.toString(statListError);
							#line 102
							return model.Result.Error(((object) (text) ));
						}
						
						case 1:
						{
							#line 102
							object statListValue = statListResult.@params[0];
							#line 102
							statListComponent = ((model.component.stat.UnitStatListComponent) (statListValue) );
							#line 102
							break;
						}
						
					}
					
				}
				
				haxe.root.Array<object> displayList = statListComponent.displayList;
				#line 103
				ngui._UnitStatsUtils.CachedWorldUnitInfo currWorldUnitInfo = default(ngui._UnitStatsUtils.CachedWorldUnitInfo);
				{
					#line 106
					// The world unit info is resolved for the current level and for level + 1
					// separately, because world unit parameters and abilities may differ between
					// levels.
					model.Result currInfoResult = ngui.UnitStatsUtils.getCachedWorldUnitInfo(unitAdvancement, unitLevel, perks);
					switch (currInfoResult.index){
						case 0:
						{
							#line 106
							object currInfoError = currInfoResult.@params[0];
							#line 106
							string text1 = haxe.lang.Runtime.toString(currInfoError);
							#line 106
							return model.Result.Error(((object) (text1) ));
						}
						
						case 1:
						{
							#line 106
							object currInfoValue = currInfoResult.@params[0];
							#line 106
							currWorldUnitInfo = ((ngui._UnitStatsUtils.CachedWorldUnitInfo) (currInfoValue) );
							#line 106
							break;
						}
						
					}
					
				}
				
				ngui._UnitStatsUtils.CachedWorldUnitInfo nextWorldUnitInfo = default(ngui._UnitStatsUtils.CachedWorldUnitInfo);
				{
					#line 110
					model.Result nextInfoResult = ngui.UnitStatsUtils.getCachedWorldUnitInfo(unitAdvancement, ( unitLevel + 1 ), perks);
					switch (nextInfoResult.index){
						case 0:
						{
							#line 110
							object nextInfoError = nextInfoResult.@params[0];
							#line 110
							string text2 = haxe.lang.Runtime.toString(nextInfoError);
							#line 110
							return model.Result.Error(((object) (text2) ));
						}
						
						case 1:
						{
							#line 110
							object nextInfoValue = nextInfoResult.@params[0];
							#line 110
							nextWorldUnitInfo = ((ngui._UnitStatsUtils.CachedWorldUnitInfo) (nextInfoValue) );
							#line 110
							break;
						}
						
					}
					
				}
				
				haxe.root.Array<object> changed = new haxe.root.Array<object>();
				#line 114
				{
					#line 115
					int statIndex = 0;
					#line 115
					// Each display-list entry is a stat ID and is looked up independently. An
					// error on any stat aborts the whole result.
					while (( statIndex < displayList.length )){
						string stat = haxe.lang.Runtime.toString(displayList[statIndex]);
						 ++ statIndex;
						#line 117
						string valueNextLevel = default(string);
						{
							#line 117
							// Next-level values are fetched with applyDefault false, so a value
							// equal to the stat's ignoredValue comes back null and removes the
							// row.
							model.Result nextValueResult = ngui.UnitStatsUtils.getValueForStat(unitAdvancement, ( unitLevel + 1 ), perks, nextWorldUnitInfo, stat, false);
							switch (nextValueResult.index){
								case 0:
								{
									#line 117
									object nextValueError = nextValueResult.@params[0];
									#line 117
									string text3 = haxe.lang.Runtime.toString(nextValueError);
									#line 117
									return model.Result.Error(((object) (text3) ));
								}
								
								case 1:
								{
									#line 117
									object nextValueParam = nextValueResult.@params[0];
									#line 117
									string text4 = haxe.lang.Runtime.toString(nextValueParam);
									#line 117
									valueNextLevel = text4;
									#line 117
									break;
								}
								
							}
							
						}
						
						// The current value is computed only for stats that have a next-level
						// value. It uses applyDefault true, so a missing current value falls back
						// to the stat's defaultValue.
						if (( ! (string.Equals(valueNextLevel, default(string))) )){
							string valueCurrLevel = default(string);
							{
								#line 123
								model.Result currValueResult = ngui.UnitStatsUtils.getValueForStat(unitAdvancement, unitLevel, perks, currWorldUnitInfo, stat, true);
								switch (currValueResult.index){
									case 0:
									{
										#line 123
										object currValueError = currValueResult.@params[0];
										#line 123
										string text5 = haxe.lang.Runtime.toString(currValueError);
										#line 123
										return model.Result.Error(((object) (text5) ));
									}
									
									case 1:
									{
										#line 123
										object currValueParam = currValueResult.@params[0];
										#line 123
										string text6 = haxe.lang.Runtime.toString(currValueParam);
										#line 123
										valueCurrLevel = text6;
										#line 123
										break;
									}
									
								}
								
							}
							
							#line 126
							// The three integer keys are the same field hashes that
							// getLevelUpStats and its filter read as statID, valueThisLevel and
							// valueNextLevel.
							changed.push(new haxe.lang.DynamicObject(new int[]{100384943, 742134933, 1696176608}, new object[]{stat, valueCurrLevel, valueNextLevel}, new int[]{}, new double[]{}));
						}
						#line 131
						continue;
					}
				}
				#line 134
				// Rows whose values are equal are still included here; removing them is left to
				// getLevelUpStats.
				return model.Result.Success(changed);
			}
		}
		
		
		/// <summary>
		/// Looks up the world unit entity that the advancement's UnitComponent names, parameterised
		/// for the given level and perks. It also resolves each AI ability with a positive weight
		/// into an entity, and returns both inside a CachedWorldUnitInfo. Any failed singleton
		/// lookup returns that error as text.
		/// </summary>
		public static model.Result getCachedWorldUnitInfo(model.component.unitadvancement.UnitAdvancementComponent unitAdvancement, int level, haxe.root.Array<object> perks){
			unchecked {
				#line 148 "ngui/UnitStatsUtils.hx"
				string worldUnitID = default(string);
				#line 148
				model.component.unit.UnitComponent unitComponent = default(model.component.unit.UnitComponent);
				#line 148
				model.entity.ModelEntity advancementEntity = unitAdvancement.entity;
				#line 148
				System.Type unitComponentType = typeof(model.component.unit.UnitComponent);
				#line 148
				model.component.unit.UnitComponent result;
				#line 148
				System.Type unitComponentKey = unitComponentType;
				#line 148
				if (advancementEntity.m_componentTypeMap.exists(unitComponentKey))
				{
					#line 148
					result = ((model.component.unit.UnitComponent) (((model.component.ModelComponent) (advancementEntity.m_componentTypeMap.get(unitComponentKey).value) )) );
				}
				else
				{
					#line 148
					result = ((model.component.unit.UnitComponent) (advancementEntity.getComponent_<object>(unitComponentType)) );
				}
				
				#line 148
				unitComponent = result;
				#line 148
				// The advancement's own entity must carry a UnitComponent, because its worldUnitID
				// is read directly.
				worldUnitID = unitComponent.worldUnitID;
				#line 153
				// Parameters depend on both level and perks, so the same world unit ID can produce
				// a different entity for each level.
				haxe.ds.StringMap worldUnitParams = unitAdvancement.getWorldUnitParamsForLevel(level, perks);
				#line 154
				model.entity.ModelEntity worldUnit = default(model.entity.ModelEntity);
				{
					#line 154
					model.Result worldUnitResult = model.entity.ModelEntity.getSingleton(worldUnitID, worldUnitParams);
					switch (worldUnitResult.index){
						case 0:
						{
							#line 154
							object worldUnitError = worldUnitResult.@params[0];
							#line 154
							string text = haxe.lang.Runtime.toString(worldUnitError);
							#line 154
							return model.Result.Error(((object) (text) ));
						}
						
						case 1:
						{
							#line 154
							object worldUnitValue = worldUnitResult.@params[0];
							#line 154
							worldUnit = ((model.entity.ModelEntity) (worldUnitValue) );
							#line 154
							break;
						}
						
					}
					
				}
				
				haxe.root.Array<object> abilities = new haxe.root.Array<object>();
				model.component.ai.MobAIComponent mobAIComponent = default(model.component.ai.MobAIComponent);
				{
					#line 157
					System.Type mobAIType = typeof(model.component.ai.MobAIComponent);
					#line 157
					model.component.ai.MobAIComponent result1;
					#line 157
					System.Type mobAIKey = mobAIType;
					#line 157
					if (worldUnit.m_componentTypeMap.exists(mobAIKey))
					{
						#line 157
						result1 = ((model.component.ai.MobAIComponent) (((model.component.ModelComponent) (worldUnit.m_componentTypeMap.get(mobAIKey).value) )) );
					}
					else
					{
						#line 157
						result1 = ((model.component.ai.MobAIComponent) (worldUnit.getComponent_<object>(mobAIType)) );
					}
					
					#line 157
					mobAIComponent = result1;
				}
				
				#line 158
				// A world unit without a MobAIComponent, or with no abilities list, gives an empty
				// abilities array rather than an error.
				if (( ( mobAIComponent != default(model.component.ai.MobAIComponent) ) && ( mobAIComponent.abilities != default(haxe.root.Array<object>) ) )){
					#line 159
					int abilityIndex = 0;
					haxe.root.Array<object> abilityRefs = mobAIComponent.abilities;
					#line 159
					while (( abilityIndex < abilityRefs.length )){
						model.component.ai.AbilityReference abilityRef = ((model.component.ai.AbilityReference) (abilityRefs[abilityIndex]) );
						 ++ abilityIndex;
						#line 159
						// Abilities with weight zero or below are left out, so locators that
						// search abilities never see them.
						if (( abilityRef.weight > 0 )){
							model.entity.ModelEntity ability = default(model.entity.ModelEntity);
							{
								#line 161
								// Each ability is resolved with its own params. One failed ability
								// lookup aborts the whole call.
								model.Result abilityResult = model.entity.ModelEntity.getSingleton(abilityRef.id, abilityRef.@params);
								switch (abilityResult.index){
									case 0:
									{
										#line 161
										object abilityError = abilityResult.@params[0];
										#line 161
										string text1 = haxe.lang.Runtime.toString(abilityError);
										#line 161
										return model.Result.Error(((object) (text1) ));
									}
									
									case 1:
									{
										#line 161
										object abilityValue = abilityResult.@params[0];
										#line 161
										ability = ((model.entity.ModelEntity) (abilityValue) );
										#line 161
										break;
									}
									
								}
								
							}
							
							#line 164
							abilities.push(((object) (ability) ));
						}
						#line 159
						continue;
					}
				}
				
				#line 177
				// Ability order follows the MobAIComponent list, which matters for locators that
				// take the first match.
				return model.Result.Success(((object) (new ngui._UnitStatsUtils.CachedWorldUnitInfo(worldUnit, abilities)) ));
			}
		}
		
		
		/// <summary>
		/// Loads the UnitStatComponent for statID, resolves its locator, and applies the default or
		/// ignored value depending on applyDefault. It returns Success with the formatted string,
		/// or with null when no value remains.
		/// </summary>
		public static model.Result getValueForStat(model.component.unitadvancement.UnitAdvancementComponent unitAdvancement, int level, haxe.root.Array<object> perks, ngui._UnitStatsUtils.CachedWorldUnitInfo worldUnitInfo, string statID, bool applyDefault){
			unchecked {
				#line 181 "ngui/UnitStatsUtils.hx"
				model.component.stat.UnitStatComponent statComponent = default(model.component.stat.UnitStatComponent);
				{
					#line 181
					// The stat definition is a singleton keyed by the stat ID. An unknown ID
					// returns its lookup error.
					model.Result statResult = model.entity.ModelEntity.getSingletonComponent<object>(statID, null, typeof(model.component.stat.UnitStatComponent));
					switch (statResult.index){
						case 0:
						{
							#line 181
							object statError = statResult.@params[0];
							#line 181
							string text = haxe.lang.Runtime.toString(statError);
							#line 181
							return model.Result.Error(((object) (text) ));
						}
						
						case 1:
						{
							#line 181
							object statValue = statResult.@params[0];
							#line 181
							statComponent = ((model.component.stat.UnitStatComponent) (statValue) );
							#line 181
							break;
						}
						
					}
					
				}
				
				object value = default(object);
				{
					#line 182
					model.Result valueResult = ngui.UnitStatsUtils.getValueForStat_(unitAdvancement, level, perks, worldUnitInfo, statComponent.locator);
					switch (valueResult.index){
						case 0:
						{
							#line 182
							object valueError = valueResult.@params[0];
							#line 182
							string text1 = haxe.lang.Runtime.toString(valueError);
							#line 182
							return model.Result.Error(((object) (text1) ));
						}
						
						case 1:
						{
							#line 182
							object valueParam = valueResult.@params[0];
							#line 182
							value = ((object) (valueParam) );
							#line 182
							break;
						}
						
					}
					
				}
				
				#line 184
				// With applyDefault true (the current level), a missing value is replaced by
				// defaultValue, so the current column is filled whenever a default exists.
				if ((applyDefault && ( value == default(object) ))){
					#line 185
					value = ((object) (statComponent.defaultValue) );
				}
				
				#line 188
				// With applyDefault false (the next level), a value equal to ignoredValue is
				// cleared. The row is then dropped by getUnitStats.
				if (( ! (applyDefault) )){
					#line 189
					if (haxe.lang.Runtime.eq(((object) (statComponent.ignoredValue) ), ((object) (value) ))){
						#line 190
						value = default(object);
					}
				}
				
				#line 193
				// Null values skip formatValue and give a null string, which callers treat as "no
				// value".
				return model.Result.Success(( (( value != default(object) )) ? (((string) (ngui.UnitStatsUtils.formatValue(value, statComponent.format))) ) : (default(string)) ));
			}
		}
		
		
		/// <summary>
		/// Resolves a raw stat value by switching on the locator's variant, recursing for the
		/// template-conditional variants. Returns Success with the value, or with null when the
		/// locator finds nothing, and an Error only when a nested lookup fails.
		/// </summary>
		public static model.Result getValueForStat_(model.component.unitadvancement.UnitAdvancementComponent unitAdvancement, int level, haxe.root.Array<object> perks, ngui._UnitStatsUtils.CachedWorldUnitInfo worldUnitInfo, model.component.stat.UnitStatLocator locator){
			unchecked {
				#line 196 "ngui/UnitStatsUtils.hx"
				object value = default(object);
				#line 197
				// All world-unit and ability lookups below use the entity and abilities held in
				// worldUnitInfo, which are tied to the level it was built for.
				model.entity.ModelEntity unit = worldUnitInfo.unit;
				#line 199
				switch (locator.index){
					case 0:
					{
						#line 201
						// Params are [template ID list, alternative locator]. The alternative is
						// used only when the unit's template is in the list; otherwise the value
						// stays null.
						model.component.stat.UnitStatLocator altLocator = ((model.component.stat.UnitStatLocator) (locator.@params[1]) );
						haxe.root.Array<object> templateIDs = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (locator.@params[0]) ))) );
						#line 1 "ngui/UnitStatsUtils.hx"
						bool isListed = false;
						#line 1
						string templateID = unitAdvancement.entity.templateID;
						#line 1
						int templateIndex = 0;
						#line 1
						int templateCount = templateIDs.length;
						#line 1
						while (( templateIndex < templateCount )){
							#line 1
							int i = templateIndex++;
							#line 1
							// Membership is an exact string match against the advancement entity's
							// templateID; the first match ends the scan.
							if (string.Equals(haxe.lang.Runtime.toString(templateIDs[i]), templateID))
							 { isListed = true;break;}
						}
						#line 203
						if (isListed){
							#line 204
							model.Result altResult = ngui.UnitStatsUtils.getValueForStat_(unitAdvancement, level, perks, worldUnitInfo, altLocator);
							switch (altResult.index){
								case 0:
								{
									#line 204
									object altError = altResult.@params[0];
									#line 204
									string text = haxe.lang.Runtime.toString(altError);
									#line 204
									return model.Result.Error(((object) (text) ));
								}
								
								case 1:
								{
									#line 204
									object altValue = altResult.@params[0];
									#line 204
									value = ((object) (altValue) );
									#line 204
									break;
								}
								
							}
							
						}
						
						#line 206
						break;
					}
					
					case 1:
					{
						#line 208
						// The inverse of the previous case: the alternative locator is used only
						// when the template is not listed.
						model.component.stat.UnitStatLocator altLocator1 = ((model.component.stat.UnitStatLocator) (locator.@params[1]) );
						haxe.root.Array<object> templateIDs1 = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (locator.@params[0]) ))) );
						#line 1 "ngui/UnitStatsUtils.hx"
						bool isListed1 = false;
						#line 1
						string templateID1 = unitAdvancement.entity.templateID;
						#line 1
						int templateIndex1 = 0;
						#line 1
						int templateCount1 = templateIDs1.length;
						#line 1
						while (( templateIndex1 < templateCount1 )){
							#line 1
							int i1 = templateIndex1++;
							#line 1
							if (string.Equals(haxe.lang.Runtime.toString(templateIDs1[i1]), templateID1))
							 { isListed1 = true;break;}
						}
						#line 1
						if ((! (isListed1) )){
							#line 210
							model.Result altResult1 = ngui.UnitStatsUtils.getValueForStat_(unitAdvancement, level, perks, worldUnitInfo, altLocator1);
							switch (altResult1.index){
								case 0:
								{
									#line 210
									object altError1 = altResult1.@params[0];
									#line 210
									string text1 = haxe.lang.Runtime.toString(altError1);
									#line 210
									return model.Result.Error(((object) (text1) ));
								}
								
								case 1:
								{
									#line 210
									object altValue1 = altResult1.@params[0];
									#line 210
									value = ((object) (altValue1) );
									#line 210
									break;
								}
								
							}
							
						}
						
						#line 212
						break;
					}
					
					case 8:
					{
						// A per-level value table. The index is level - 1, capped at the last
						// entry, so levels past the table reuse its final value. With three
						// values, level 2 reads index 1 and level 5 reads index 2.
						haxe.root.Array levelValues = ((haxe.root.Array) (locator.@params[0]) );
						int lastLevelIndex = ( level - 1 );
						int lastValueIndex = ( ((int) (haxe.lang.Runtime.getField_f(((object) (levelValues) ), "length", 520590566, true)) ) - 1 );
						int valueIndex = ( ( lastLevelIndex < lastValueIndex ) ? lastLevelIndex : lastValueIndex );
						value = levelValues[valueIndex];
						break;
					}
					
					case 2:
					{
						#line 215
						model.component.property.PropertyPath componentPath = ((model.component.property.PropertyPath) (locator.@params[0]) );
						#line 218
						#line 1 "ngui/UnitStatsUtils.hx"
						// Reads a named field from a component on the world unit. If the unit
						// lacks that component type, the value stays null.
						if (unit.hasComponent(componentPath.get_classType())){
							#line 1
							object componentInstance = default(object);
							#line 1
							System.Type componentType = componentPath.get_classType();
							#line 1
							object result;
							#line 1
							System.Type componentKey = componentType;
							#line 1
							if (unit.m_componentTypeMap.exists(componentKey))
							{
								#line 1
								result = unit.m_componentTypeMap.get(componentKey).value;
							}
							else
							{
								#line 1
								result = unit.getComponent_<object>(componentType);
							}
							#line 1
							componentInstance = result;
							#line 1
							value = ((object) (((object) (haxe.root.Reflect.field(componentInstance, componentPath.propName)) )) );
						}
						
						#line 220
						break;
					}
					
					case 3:
					{
						#line 222
						model.component.property.PropertyPath componentPath1 = ((model.component.property.PropertyPath) (locator.@params[0]) );
						#line 224
						object componentInstance1 = default(object);
						#line 224
						model.entity.ModelEntity advancementEntity = unitAdvancement.entity;
						#line 224
						System.Type componentType1 = componentPath1.get_classType();
						#line 224
						object result1;
						#line 224
						System.Type componentKey1 = componentType1;
						#line 224
						// Reads from the advancement's own entity without a hasComponent check, so
						// the component type named by the path is expected to exist there.
						if (advancementEntity.m_componentTypeMap.exists(componentKey1))
						{
							#line 224
							result1 = advancementEntity.m_componentTypeMap.get(componentKey1).value;
						}
						else
						{
							#line 224
							result1 = advancementEntity.getComponent_<object>(componentType1);
						}
						
						#line 224
						componentInstance1 = result1;
						#line 224
						value = ((object) (((object) (haxe.root.Reflect.field(componentInstance1, componentPath1.propName)) )) );
						#line 225
						break;
					}
					
					case 4:
					{
						#line 227
						model.component.property.PropertyPath componentPath2 = ((model.component.property.PropertyPath) (locator.@params[0]) );
						#line 229
						{
							#line 229
							int abilityIndex = 0;
							haxe.root.Array<object> abilities = worldUnitInfo.abilities;
							#line 229
							// Takes the property from the first ability, in list order, that has
							// the component. Later abilities are not consulted.
							while (( abilityIndex < abilities.length )){
								model.entity.ModelEntity ability1 = ((model.entity.ModelEntity) (abilities[abilityIndex]) );
								 ++ abilityIndex;
								#line 229
								if (ability1.hasComponent(componentPath2.get_classType())){
									#line 1
									object componentInstance2 = default(object);
									#line 1
									System.Type componentType2 = componentPath2.get_classType();
									#line 1
									object result2;
									#line 1
									System.Type componentKey2 = componentType2;
									#line 1
									if (ability1.m_componentTypeMap.exists(componentKey2))
									{
										#line 1
										result2 = ability1.m_componentTypeMap.get(componentKey2).value;
									}
									else
									{
										#line 1
										result2 = ability1.getComponent_<object>(componentType2);
									}
									#line 1
									componentInstance2 = result2;
									#line 1
									value = ((object) (((object) (haxe.root.Reflect.field(componentInstance2, componentPath2.propName)) )) );
									#line 230
									// This break leaves only the ability loop; the outer break
									// then ends the case.
									break;
								}
							}
						}
						#line 230
						break;
					}
					
					case 5:
					{
						#line 232
						// Params are [ability template ID, property path]. Only an ability whose
						// templateID equals that ID is read.
						string abilityID = haxe.lang.Runtime.toString(locator.@params[0]);
						#line 232
						model.component.property.PropertyPath componentPath3 = ((model.component.property.PropertyPath) (locator.@params[1]) );
						#line 234
						{
							#line 234
							int abilityIndex1 = 0;
							haxe.root.Array<object> abilities1 = worldUnitInfo.abilities;
							#line 234
							while (( abilityIndex1 < abilities1.length )){
								model.entity.ModelEntity ability2 = ((model.entity.ModelEntity) (abilities1[abilityIndex1]) );
								 ++ abilityIndex1;
								#line 234
								if (string.Equals(ability2.templateID, abilityID)){
									#line 236
									if (ability2.hasComponent(componentPath3.get_classType())){
										#line 1
										object componentInstance3 = default(object);
										#line 1
										System.Type componentType3 = componentPath3.get_classType();
										#line 1
										object result3;
										#line 1
										System.Type componentKey3 = componentType3;
										#line 1
										if (ability2.m_componentTypeMap.exists(componentKey3))
										{
											#line 1
											result3 = ability2.m_componentTypeMap.get(componentKey3).value;
										}
										else
										{
											#line 1
											result3 = ability2.getComponent_<object>(componentType3);
										}
										#line 1
										componentInstance3 = result3;
										#line 1
										value = ((object) (((object) (haxe.root.Reflect.field(componentInstance3, componentPath3.propName)) )) );
									}
									
									#line 237
									// The search stops at the first ability with a matching
									// template, even if it lacked the component and left the value
									// null.
									break;
								}
							}
						}
						#line 237
						break;
					}
					
					case 6:
					{
						#line 241
						string key = haxe.lang.Runtime.toString(locator.@params[0]);
						#line 243
						// Parameters are recomputed for this level and perks. A key that is absent
						// leaves the value null.
						haxe.ds.StringMap worldUnitParams = unitAdvancement.getWorldUnitParamsForLevel(level, perks);
						#line 244
						if (worldUnitParams.exists(key)){
							#line 245
							value = ((object) (haxe.lang.Runtime.callField(((object) (worldUnitParams) ), "get", 5144726, new haxe.root.Array<object>(new object[]{key}))) );
						}
						
						#line 247
						break;
					}
					
					case 7:
					{
						#line 249
						// Searches levels from the given level downward for an item mod whose
						// property name matches the path, so the most recent level that sets the
						// property wins.
						model.component.property.PropertyPath componentPath4 = ((model.component.property.PropertyPath) (locator.@params[0]) );
						{
							#line 256
							int levelStep = 0;
							#line 256
							while (( levelStep < level )){
								int i2 = levelStep++;
								#line 258
								// unitLevelIndex runs from level down to 1. For level 3 the
								// entries visited are 2, 1 and 0.
								int unitLevelIndex = ( level - i2 );
								#line 259
								model.component.unitadvancement.UnitLevelEntry levelEntry = default(model.component.unitadvancement.UnitLevelEntry);
								#line 259
								#line 260
								int entryIndex;
								// -1 selects the component's m_levelIndex; otherwise levels are
								// one-based, so level n maps to entry n - 1.
								if (( unitLevelIndex == -1 )){
									#line 260
									entryIndex = unitAdvancement.m_levelIndex;
								}
								else {
									#line 260
									entryIndex = ( unitLevelIndex - 1 );
								}
								#line 260
								levelEntry = ((model.component.unitadvancement.UnitLevelEntry) (unitAdvancement.levelEntries[entryIndex]) );
								#line 263
								if (( levelEntry != default(model.component.unitadvancement.UnitLevelEntry) )){
									#line 264
									{
										#line 264
										int modIndex = 0;
										haxe.root.Array<object> itemUnitMods = levelEntry.itemUnitMods;
										#line 264
										while (( modIndex < itemUnitMods.length )){
											model.component.property.PropertyMod itemUnitMod = ((model.component.property.PropertyMod) (itemUnitMods[modIndex]) );
											 ++ modIndex;
											#line 265
											// Only propName is compared, not the component type of
											// the path, and the first matching mod in an entry is
											// used.
											if (string.Equals(itemUnitMod.path.propName, componentPath4.propName)){
												#line 266
												value = ((object) (itemUnitMod.getValue()) );
												#line 267
												break;
											}
										}
									}
								}
								
								#line 272
								// Stops at the first level that produced a non-null value. A mod
								// whose value is null lets the search continue to lower levels.
								if (( value != default(object) )){
									#line 273
									break;
								}
							}
						}
						#line 273
						break;
					}
					
					// Unhandled locator variants give a null value rather than an error.
					default:
					{
					}
					break;
				}
				
				#line 276
				return model.Result.Success(((object) (value) ));
			}
		}
		
		
		/// <summary>
		/// Turns a raw stat value into display text according to the stat's format variant. The
		/// locale-based variants load the "locale" singleton into Locale.m_template on first use
		/// and reuse it afterwards.
		/// </summary>
		public static string formatValue(object value, model.component.stat.UnitStatFormat format){
			unchecked {
				#line 281 "ngui/UnitStatsUtils.hx"
				switch (format.index){
					case 0:
					{
						#line 283
						double num = haxe.lang.Runtime.toDouble(value);
						#line 296
						// Rounds to one decimal: 2.34 becomes 23.4, rounds to 23, and is shown as
						// 2.3.
						num = ( ((double) (haxe.root.Math.round(( num * 10 ))) ) / 10 );
						#line 297
						return haxe.root.Std.@string(((object) (num) ));
					}
					
					case 1:
					{
						#line 299
						double num1 = haxe.lang.Runtime.toDouble(value);
						#line 312
						num1 = ( ((double) (haxe.root.Math.round(( num1 * 10 ))) ) / 10 );
						#line 314
						model.component.locale.LocaleComponent locale = default(model.component.locale.LocaleComponent);
						#line 314
						// Locale.m_template is filled only when the "locale" lookup succeeds. On
						// failure it stays unset and the translation below reads from it anyway.
						if (( Locale.m_template == default(model.component.locale.LocaleComponent) )){
							{
								#line 314
								model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
								switch (localeResult.index){
									case 0:
									{
										#line 314
										object localeError = localeResult.@params[0];
										#line 314
										string text = haxe.lang.Runtime.toString(localeError);
										#line 314
										break;
									}
									
									case 1:
									{
										#line 314
										object localeValue = localeResult.@params[0];
										#line 314
										// Caching the locale here means later calls take the
										// shorter branch below.
										Locale.m_template = ((model.component.locale.LocaleComponent) (localeValue) );
										#line 314
										break;
									}
									
								}
								
							}
							
							#line 316
							model.component.locale.LocaleComponent loadedLocale = Locale.m_template;
							#line 317
							haxe.root.Array<object> result = new haxe.root.Array<object>(new object[]{((object) (utils.StringParams.Number(num1)) )});
							#line 316
							// The rounded number is passed as the template parameter for
							// stat_format_multiplier.
							return utils.LocaleUtils.translate(loadedLocale.stat_format_multiplier, result);
						}
						
						#line 314
						locale = Locale.m_template;
						#line 315
						haxe.root.Array<object> result1 = new haxe.root.Array<object>(new object[]{((object) (utils.StringParams.Number(num1)) )});
						#line 314
						// Same translation as the branch above, reached when the locale was
						// already cached.
						return utils.LocaleUtils.translate(locale.stat_format_multiplier, result1);
					}
					
					case 2:
					{
						#line 319
						double num2 = haxe.lang.Runtime.toDouble(value);
						#line 332
						model.component.locale.LocaleComponent locale1 = default(model.component.locale.LocaleComponent);
						#line 332
						if (( Locale.m_template == default(model.component.locale.LocaleComponent) )){
							{
								#line 332
								model.Result localeResult1 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
								switch (localeResult1.index){
									case 0:
									{
										#line 332
										object localeError1 = localeResult1.@params[0];
										#line 332
										string text1 = haxe.lang.Runtime.toString(localeError1);
										#line 332
										break;
									}
									
									case 1:
									{
										#line 332
										object localeValue1 = localeResult1.@params[0];
										#line 332
										Locale.m_template = ((model.component.locale.LocaleComponent) (localeValue1) );
										#line 332
										break;
									}
									
								}
								
							}
							
							#line 334
							model.component.locale.LocaleComponent loadedLocale1 = Locale.m_template;
							#line 336
							int result2 = 0;
							#line 336
							double value1 = default(double);
							#line 336
							// Converts a fraction to a whole percent by flooring: 0.256 becomes
							// 25.6, which floors to 25. Negative values floor away from zero, so
							// -0.256 gives -26.
							value1 = System.Math.Floor(( num2 * 100 ));
							#line 336
							result2 = ((int) (value1) );
							#line 337
							haxe.root.Array<object> result3 = new haxe.root.Array<object>(new object[]{((object) (utils.StringParams.Integer(result2)) )});
							#line 334
							return utils.LocaleUtils.translate(loadedLocale1.stat_format_percentage, result3);
						}
						
						#line 332
						locale1 = Locale.m_template;
						#line 336
						int result4 = 0;
						#line 336
						double value2 = default(double);
						#line 336
						value2 = System.Math.Floor(( num2 * 100 ));
						#line 336
						result4 = ((int) (value2) );
						#line 337
						haxe.root.Array<object> result5 = new haxe.root.Array<object>(new object[]{((object) (utils.StringParams.Integer(result4)) )});
						#line 332
						return utils.LocaleUtils.translate(locale1.stat_format_percentage, result5);
					}
					
					case 3:
					{
						#line 339
						// Seconds are passed to stat_format_seconds without rounding, unlike the
						// multiplier format.
						double num3 = haxe.lang.Runtime.toDouble(value);
						#line 351
						model.component.locale.LocaleComponent locale2 = default(model.component.locale.LocaleComponent);
						#line 351
						if (( Locale.m_template == default(model.component.locale.LocaleComponent) )){
							{
								#line 351
								model.Result localeResult2 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
								switch (localeResult2.index){
									case 0:
									{
										#line 351
										object localeError2 = localeResult2.@params[0];
										#line 351
										string text2 = haxe.lang.Runtime.toString(localeError2);
										#line 351
										break;
									}
									
									case 1:
									{
										#line 351
										object localeValue2 = localeResult2.@params[0];
										#line 351
										Locale.m_template = ((model.component.locale.LocaleComponent) (localeValue2) );
										#line 351
										break;
									}
									
								}
								
							}
							
							#line 353
							model.component.locale.LocaleComponent loadedLocale2 = Locale.m_template;
							#line 354
							haxe.root.Array<object> result6 = new haxe.root.Array<object>(new object[]{((object) (utils.StringParams.Number(num3)) )});
							#line 353
							return utils.LocaleUtils.translate(loadedLocale2.stat_format_seconds, result6);
						}
						
						#line 351
						locale2 = Locale.m_template;
						#line 352
						haxe.root.Array<object> result7 = new haxe.root.Array<object>(new object[]{((object) (utils.StringParams.Number(num3)) )});
						#line 351
						return utils.LocaleUtils.translate(locale2.stat_format_seconds, result7);
					}
					
					case 4:
					{
						#line 358
						int result8 = 0;
						#line 358
						double value3 = default(double);
						#line 359
						double value4 = haxe.lang.Runtime.toDouble(value);
						#line 359
						// Shows the magnitude as a whole number, truncated toward zero: -3.7 gives
						// 3.
						value3 = ((double) (System.Math.Abs(value4)) );
						#line 358
						result8 = ((int) (value3) );
						#line 358
						return haxe.root.Std.@string(((object) (result8) ));
					}
					
					default:
					{
						#line 360
						// Unknown formats give null, which callers treat the same as a missing
						// value.
						return default(string);
					}
					
				}
				
			}
		}
		
		#endregion
		
		
		#region [[[[[[[[[[[[[[[[[[[[[[[[ dynamic stuff ]]]]]]]]]]]]]]]]]]]]]]]]
		
		/// <summary>
		/// Creates an instance through the EmptyObject constructor, which skips the constructor
		/// body.
		/// </summary>
		public static object __hx_createEmpty() {
			return new global::ngui.UnitStatsUtils(haxe.lang.EmptyObject.EMPTY);
		}
		
		/// <summary>
		/// Ignores the argument array, because the normal constructor takes no arguments.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.UnitStatsUtils();
		}
		#endregion
	}
}


namespace ngui{
	/// <summary>
	/// The function object used as the getLevelUpStats filter. It takes one row and reports whether
	/// its two level values differ.
	/// </summary>
	public class UnitStatsUtils_getLevelUpStats_34__Fun : haxe.lang.Function {
		public   UnitStatsUtils_getLevelUpStats_34__Fun() : base(1, 0) {
			unchecked {
				#line 40 "ngui/UnitStatsUtils.hx"
			}
		}
		
		
		/// <summary>
		/// Holds the shared instance that getLevelUpStats creates on first use and reuses
		/// afterwards.
		/// </summary>
		public static ngui.UnitStatsUtils_getLevelUpStats_34__Fun __hx_current;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			unchecked {
				#line 40 "ngui/UnitStatsUtils.hx"
				// When the argument arrives as a number, the dynamic slot holds the undefined
				// marker and the float slot is used instead.
				object change = __fn_dyn1 == haxe.lang.Runtime.undefined ? ((object) (__fn_float1) ) : __fn_dyn1;
				#line 1 "ngui/UnitStatsUtils.hx"
				// Both fields are compared as strings, so a null and a non-null value count as
				// different, while two nulls count as equal.
				return ( ! (string.Equals(haxe.lang.Runtime.toString(((object) (haxe.lang.Runtime.getField(change, "valueThisLevel", 742134933, true)) )), haxe.lang.Runtime.toString(((object) (haxe.lang.Runtime.getField(change, "valueNextLevel", 1696176608, true)) )))) );
			}
		}
		
	}
}


namespace ngui{
	namespace _UnitStatsUtils{
		/// <summary>
		/// Pairs the world unit entity resolved for one level with the entities of its positively
		/// weighted abilities. getValueForStat_ reads both when it resolves a stat.
		/// </summary>
		public class CachedWorldUnitInfo : haxe.lang.HxObject {
			
			#region [[[[[[[[[[[[[[[[[[[[[[[[ hx stuff ]]]]]]]]]]]]]]]]]]]]]]]]
			
			// ------------------ constructors ------------------
			public CachedWorldUnitInfo( haxe.lang.EmptyObject empty ){}
			/// <summary>
			/// Stores the two references as given; the array is not copied here.
			/// </summary>
			public CachedWorldUnitInfo(model.entity.ModelEntity unit, haxe.root.Array<object> abilities){ 
				unchecked{
					#line 140 "ngui/UnitStatsUtils.hx"
					ngui._UnitStatsUtils.CachedWorldUnitInfo.__hx_ctor_ngui__UnitStatsUtils_CachedWorldUnitInfo(((ngui._UnitStatsUtils.CachedWorldUnitInfo) (this) ), unit, abilities);
				}
			}
			
			
			public static void __hx_ctor_ngui__UnitStatsUtils_CachedWorldUnitInfo(CachedWorldUnitInfo self, model.entity.ModelEntity unit, haxe.root.Array<object> abilities){
				unchecked {
					#line 141 "ngui/UnitStatsUtils.hx"
					self.unit = unit;
					#line 142
					self.abilities = abilities;
				}
			}
			
			
			// ------------------ fields ------------------
			
			public model.entity.ModelEntity unit;
			public haxe.root.Array<object> abilities;
			#endregion
			
			
			#region [[[[[[[[[[[[[[[[[[[[[[[[ dynamic stuff ]]]]]]]]]]]]]]]]]]]]]]]]
			
			public static object __hx_createEmpty() {
				return new global::ngui._UnitStatsUtils.CachedWorldUnitInfo(haxe.lang.EmptyObject.EMPTY);
			}
			
			public static object __hx_create(global::haxe.root.Array arr) {
				// Rebuilds an instance from an argument array, where index 0 is the unit and index
				// 1 the abilities array.
				return new global::ngui._UnitStatsUtils.CachedWorldUnitInfo(((model.entity.ModelEntity) (arr[0]) ), ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (arr[1]) ))) ));
			}
			
			// ------------------ reflection ------------------
			
			public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
				// Dispatches on the field-name hash. Each case stores into the matching field, and
				// unknown hashes go to the base class.
				switch (hash) {
					case 1370543240:
					{
						this.abilities = ((haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1302973060:
					{
						this.unit = ((model.entity.ModelEntity) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
			
			
			public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
				// Reads by the same hashes as __hx_setField, so the two must stay in step when
				// fields change.
				switch (hash) {
					case 1370543240:
					{
						return this.abilities;
					}
					
					
					case 1302973060:
					{
						return this.unit;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
			
			
			/// <summary>
			/// Adds this class's two field names before the base class adds its own.
			/// </summary>
			public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
				baseArr.push("abilities");
				baseArr.push("unit");
				base.__hx_getFields(baseArr);
			}
			#endregion
		}
	}
}
