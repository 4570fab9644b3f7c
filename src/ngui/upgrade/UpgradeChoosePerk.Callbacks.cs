/*
 * Two callbacks drive a perk-choice popup, and both read the UpgradeChoosePerk instance they
 * capture. The first runs after loading. It gets the unit's advancement component, looks up both
 * perk entries and fills perk1Group and perk2Group. It then sets the localized title and "or"
 * labels, wires the close button and reports Nothing.Success through __return. An error Result at
 * any step is passed to __return with its message, and no later steps run. The second runs when a
 * perk is picked: it passes the perk id to the popup's m_onPerkSelected and, on success, removes
 * the popup through the shared PopupManager.
 */
using System;
using haxe.lang;
using model;
using model.component;
using model.component.unitadvancement;
using model.entity;
using UnityEngine;
using utils;

namespace ngui.upgrade
{
	/// <summary>
	/// Load-completion callback that takes one argument, a Result, and sends its outcome to the
	/// captured continuation instead of returning it.
	/// </summary>
	public class UpgradeChoosePerk_onLoaded_67__Fun : Function
	{
		
		/// <summary>
		/// Popup whose m_unit, m_perk1, m_perk2 and gameObject are read during setup.
		/// </summary>
		public UpgradeChoosePerk _g;
		
		/// <summary>
		/// Continuation that receives Result.Error with a failing message, or Nothing.Success once
		/// the whole popup is set up.
		/// </summary>
		public Function __return;
		
		public UpgradeChoosePerk_onLoaded_67__Fun(UpgradeChoosePerk _g, Function __return) : base(1, 0)
		{
			this._g = _g;
			this.__return = __return;
		}
		
		
		/// <summary>
		/// The argument arrives as the object __fn_dyn1, or as the boxed float when that is
		/// Runtime.undefined, and is then cast to Result.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			//line:67 anonymous: (Function):Void
			Result result = ((Result) (((__fn_dyn1 == Runtime.undefined) ? ((object) (__fn_float1)) : __fn_dyn1)));
			// Result index 0 is Error, with a message in params[0]; index 1 is Success, with the
			// value in params[0]. Every nested switch below follows the same pattern.
			switch (((int) (result.index) ))
			{
				
				//line:69
				case 0:
				{
					//line:69 anonymous: error
					string error = Runtime.toString(result.@params[0]);
					// Loading failed, so the message goes on and none of the UI is touched.
					this.__return.__hx_invoke1_o(default(double), Result.Error(error));
					break;
				}
				
				
				
				//line:71
				case 1:
				{
					//line:71 anonymous: success
					Nothing success = ((Nothing) (result.@params[0]) );
					Nothing _n3 = success;
					
					
					//line:72 get unit advancemnt component field
					UnitAdvancementComponent unitAdvancementComponent = null;
					ModelEntity unit = this._g.m_unit;
					Type componentType = typeof(UnitAdvancementComponent);
					// The entity's type map holds an entry whose value is the component;
					// getComponent_ is used only when the type is missing from the map.
					if (unit.m_componentTypeMap.exists(componentType))
					{
						unitAdvancementComponent = ((UnitAdvancementComponent) (((object) (unit.m_componentTypeMap.@get(componentType).value))));
					}
					else
					{
						unitAdvancementComponent = ((UnitAdvancementComponent) (unit.getComponent_<object>(componentType)));
					}
					
					
					//line:73 get perk1
					UnitPerkEntry perk1 = null;
					// A missing perk1 entry ends setup with its error before any group is filled.
					Result result1 = unitAdvancementComponent.getPerkEntry(this._g.m_perk1);
					switch (((int) (result1.index) ))
					{
						
						//line:75
						case 0:
						{
							//line:75 anonymous: error
							string error1 = Runtime.toString(result1.@params[0]);
							this.__return.__hx_invoke1_o(default(double), Result.Error(error1));
							break;
						}
						
						
						
						//line:77
						case 1:
						{
							//line:77 anonymous: success
							UnitPerkEntry success1 = ((UnitPerkEntry) (result1.@params[0]) );
							perk1 = success1;
							
							
							//line:78 setup perk1
							GameObject container = UnityUtils.findGameObject(this._g.gameObject, "perk1Group");
							// Only if perk1Group is set up does the perk2 lookup happen, so a
							// failure here leaves perk2Group untouched and __return gets the
							// error.
							Result result2 = this._g.setupPerkSelectGroup(container, perk1);
							switch (((int) (result2.index) ))
							{
								
								//line:79
								case 0:
								{
									//line:79 anonymous: error
									string error2 = Runtime.toString(result2.@params[0]);
									this.__return.__hx_invoke1_o(default(double), Result.Error(error2));
									break;
								}
								
								
								
								//line:81
								case 1:
								{
									//line:81 anonymous: success
									Nothing success2 = ((Nothing) (result2.@params[0]) );
									Nothing _n7 = success2;
									
									
									//line:82 get perk2
									UnitPerkEntry perk2 = null;
									// Same lookup for the second perk id. Its failure still leaves
									// perk1Group already filled.
									Result result3 = unitAdvancementComponent.getPerkEntry(this._g.m_perk2);
									switch (((int) (result3.index) ))
									{
										
										//line:84
										case 0:
										{
											//line:84 anonymous: error
											string error3 = Runtime.toString(result3.@params[0]);
											this.__return.__hx_invoke1_o(default(double), Result.Error(error3));
											break;
										}
										
										
										
										//line:86
										case 1:
										{
											//line:86 anonymous: success
											UnitPerkEntry success3 = ((UnitPerkEntry) (result3.@params[0]) );
											perk2 = success3;
											
											
											//line:87 setup perk2
											GameObject container1 = UnityUtils.findGameObject(this._g.gameObject, "perk2Group");
											// The second group is set up the same way. Both groups
											// must succeed before any label is set.
											Result result4 = this._g.setupPerkSelectGroup(container1, perk2);
											switch (((int) (result4.index) ))
											{
												
												//line:88
												case 0:
												{
													//line:88 anonymous: error
													string error4 = Runtime.toString(result4.@params[0]);
													this.__return.__hx_invoke1_o(default(double), Result.Error(error4));
													break;
												}
												
												
												
												//line:90
												case 1:
												{
													//line:90 anonymous: success
													Nothing success4 = ((Nothing) (result4.@params[0]) );
													Nothing _n11 = success4;
													
													
													//line:92 set title: LOCALIZE("upgrade_perk_choose")
													int locstr = default(int);
													// Locale.m_template is a static cache: the locale
													// singleton is fetched only while it is unset. Once
													// filled here, the same check before the "or" label
													// finds it already set.
													if (Locale.m_template == null)
													{
														//line:92 get locale component
														Result result5 = ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
														switch (((int) (result5.index) ))
														{
															
															//line:92
															case 0:
															{
																//line:92 anonymous: error
																string error5 = Runtime.toString(result5.@params[0]);
																break;
															}
															
															
															
															//line:92
															case 1:
															{
																//line:92 anonymous: success
																model.component.locale.LocaleComponent success5 = ((model.component.locale.LocaleComponent) (result5.@params[0]) );
																Locale.m_template = success5;
																break;
															}
															
															
														}
													}
													
													// The template field is an int key, and
													// LocaleUtils.translate turns it into the text for
													// titleField.
													locstr = Locale.m_template.upgrade_perk_choose;
													((UILabel) (UnityUtils.findComponent<object>(this._g.gameObject, "titleField", typeof(UILabel)))).text = LocaleUtils.translate(locstr, null);
													
													
													//line:94 set or: LOCALIZE("upgrade_perk_or")
													int locstr1 = default(int);
													if (Locale.m_template == null)
													{
														//line:94 get locale component
														Result result6 = ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
														switch (((int) (result6.index) ))
														{
															
															//line:94
															case 0:
															{
																//line:94 anonymous: error
																string error6 = Runtime.toString(result6.@params[0]);
																break;
															}
															
															
															
															//line:94
															case 1:
															{
																//line:94 anonymous: success
																model.component.locale.LocaleComponent success6 = ((model.component.locale.LocaleComponent) (result6.@params[0]) );
																Locale.m_template = success6;
																break;
															}
															
															
														}
													}
													
													// Same pattern for the label between the two perk
													// options, read from the upgrade_perk_or key.
													locstr1 = Locale.m_template.upgrade_perk_or;
													((UILabel) (UnityUtils.findComponent<object>(this._g.gameObject, "orField", typeof(UILabel)))).text = LocaleUtils.translate(locstr1, null);
													
													
													//line:96 close button
													Button closeBtn = new Button(this._g.gameObject, "btnClose", new Closure(this._g, "onClose", 1587590681), null);
													
													// Success is reported only after both groups, both
													// labels and the close button are in place.
													this.__return.__hx_invoke1_o(default(double), Nothing.Success);
													
													break;
												}
												
												
											}
											
											break;
										}
										
										
									}
									
									break;
								}
								
								
							}
							
							break;
						}
						
						
					}
					
					break;
				}
				
				
			}
			
			// The outcome travels through __return, so the return value carries nothing.
			return default(object);
		}
		
		
	}
	
	
	/// <summary>
	/// Selection handler for one perk option, built by setupPerkSelectGroup with the perk entry and
	/// popup; it takes no arguments.
	/// </summary>
	public class UpgradeChoosePerk_setupPerkSelectGroup_92__Fun : Function
	{
		
		public UpgradeChoosePerk_setupPerkSelectGroup_92__Fun(UnitPerkEntry perk, UpgradeChoosePerk _g) : base(0, 0)
		{
			this.perk = perk;
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o()
		{
			//line:92 anonymous: inline:92
			Result result = ((Result) (this._g.m_onPerkSelected.__hx_invoke1_o(default(double), this.perk.id)) );
			switch (((int) (result.index) ))
			{
				
				//line:99
				case 0:
				{
					//line:99 anonymous: error
					string error = Runtime.toString(result.@params[0]);
					// On error the popup is left open and the error is returned to the caller.
					return Result.Error(error);
				}
				
				
				
				//line:101
				case 1:
				{
					//line:101 anonymous: success
					Nothing success = ((Nothing) (result.@params[0]) );
					Nothing _n2 = success;
					break;
				}
				
				
			}
			
			
			//line:103 remove popup
			if (PopupManager.s_instance == null)
			{
				PopupManager.s_instance = new PopupManager();
			}
			
			PopupManager this1 = PopupManager.s_instance;
			this1.remove(this._g);
			
			return Nothing.Success;
		}
		
		
		public UnitPerkEntry perk;
		
		public UpgradeChoosePerk _g;
	}
	
	
}
