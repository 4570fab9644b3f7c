/*
 * Applies the guild experience and forced unit levels recorded in a RewardsReturn, then reports
 * the outcome by calling __return once per invocation. A positive guildXP goes to the GuildSystem
 * singleton, which is created on first use. On success, the value it returns replaces
 * result.guildXP. Each leveledUnits entry is then passed to UnitAdvancementSystem.forceLevel in
 * order. The first failure from either system ends the work with an Error. Otherwise __return
 * receives Success wrapping the same, updated result object.
 */
using System;
using haxe.lang;

namespace model.system
{
	public class TreasureSystem_apply_377__Fun : haxe.lang.Function
	{
		public TreasureSystem_apply_377__Fun(RewardsReturn result, haxe.lang.Function __return) : base(0, 0)
		{
			this.result = result;
			this.__return = __return;
		}
		
		
		public  override   object __hx_invoke0_o()
		{
			// A guildXP of zero or below skips the guild call and goes straight to unit levelling.
			if (this.result.guildXP > 0)
			{
				GuildSystem _g = null;
				if (GuildSystem.m_instance == null)
				{
					GuildSystem.m_instance = new GuildSystem();
				}
				
				_g = GuildSystem.m_instance;
				Result _g1 = _g.addXP(this.result.guildXP);
				switch (_g1.index)
				{
					case 0:
					{
						string msg = global::haxe.lang.Runtime.toString(_g1.@params[0]);
						this.__return.__hx_invoke1_o(0.0, Result.Error(msg));
						break;
					}
					
					
					case 1:
					{
						int newXP = global::haxe.lang.Runtime.toInt(_g1.@params[0]);
						// The value addXP returns overwrites the earned amount, so the caller sees
						// that value rather than the input.
						this.result.guildXP = newXP;
						if (this.result.leveledUnits.length > 0)
						{
							int _g2 = 0;
							global::haxe.root.Array<object> _g3 = this.result.leveledUnits;
							while (_g2 < _g3.length)
							{
								object _unitData = _g3[_g2];
								 ++ _g2;
								// Each entry is read by field name. newLevel is fetched as a float
								// and truncated by the int cast, so 3.9 becomes 3.
								string unitID = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_unitData, "unitID", 1670689631, true));
								int newLevel = ((int) (global::haxe.lang.Runtime.getField_f(_unitData, "newLevel", 363682052, true)) );
								UnitAdvancementSystem _g4 = null;
								if (UnitAdvancementSystem.m_instance == null)
								{
									UnitAdvancementSystem.m_instance = new UnitAdvancementSystem();
								}
								
								_g4 = UnitAdvancementSystem.m_instance;
								Result _g11 = _g4.forceLevel(unitID, newLevel);
								switch (_g11.index)
								{
									case 0:
									{
										string msg1 = global::haxe.lang.Runtime.toString(_g11.@params[0]);
										this.__return.__hx_invoke1_o(0.0, Result.Error(msg1));
										// Returning here skips the remaining units and the Success
										// call, and forceLevel calls already made are not
										// reversed. With two entries where only the second fails,
										// the caller gets that second error alone.
										return null;
									}
									
									
									case 1:
									{
										 object _g1_params_0 = _g11.@params[0];
										global::model.Nothing _nothing = ((global::model.Nothing) (_g1_params_0) );
										break;
									}
									
									
								}
								
							}
							
							// Reached only after every unit was levelled without error.
							this.__return.__hx_invoke1_o(0.0, Result.Success(this.result));
						}
						else
						{
							this.__return.__hx_invoke1_o(0.0, Result.Success(this.result));
						}
						
						
						break;
					}
					
					
				}
				
			}
			else
			{
				// Runs the same unit loop as the guild branch, without any guild update.
				if (this.result.leveledUnits.length > 0)
				{
					int _g21 = 0;
					global::haxe.root.Array<object> _g31 = this.result.leveledUnits;
					while (_g21 < _g31.length)
					{
						object _unitData1 = _g31[_g21];
						 ++ _g21;
						string unitID1 = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(_unitData1, "unitID", 1670689631, true));
						int newLevel1 = ((int) (global::haxe.lang.Runtime.getField_f(_unitData1, "newLevel", 363682052, true)) );
						UnitAdvancementSystem _g5 = null;
						if (UnitAdvancementSystem.m_instance == null)
						{
							UnitAdvancementSystem.m_instance = new UnitAdvancementSystem();
						}
						
						_g5 = UnitAdvancementSystem.m_instance;
						Result _g12 = _g5.forceLevel(unitID1, newLevel1);
						switch (_g12.index)
						{
							case 0:
							{
								string msg2 = global::haxe.lang.Runtime.toString(_g12.@params[0]);
								this.__return.__hx_invoke1_o(0.0, Result.Error(msg2));
								return null;
							}
							
							
							case 1:
							{
								 object _g1_params_01 = _g12.@params[0];
								global::model.Nothing _nothing1 = ((global::model.Nothing) (_g1_params_01) );
								break;
							}
							
							
						}
						
					}
					
					this.__return.__hx_invoke1_o(0.0, Result.Success(this.result));
				}
				else
				{
					this.__return.__hx_invoke1_o(0.0, Result.Success(this.result));
				}
				
			}
			
			return null;
		}
		
		
		public RewardsReturn result;
		
		public global::haxe.lang.Function __return;
		
	}
}
