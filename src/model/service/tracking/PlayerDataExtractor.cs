/*
 * Holds player facts for tracking rows in four public fields: ID, arena points, short league name
 * and rank. shortenLeague trims a league key to its short form. Construction sets nothing, so the
 * fields start at null or 0 until they are assigned directly or through the __hx_* overrides.
 * Those overrides map name hashes to fields and pass unknown hashes to the base.
 */
using System;


namespace model.service.tracking
{
	public sealed class PlayerDataExtractor : global::haxe.lang.HxObject, global::continuation.Async
	{
		public PlayerDataExtractor(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public PlayerDataExtractor()
		{
			global::model.service.tracking.PlayerDataExtractor.__hx_ctor_model_service_tracking_PlayerDataExtractor(this);
		}
		
		
		/// <summary>
		/// Has nothing to initialize, so every field keeps its C# default.
		/// </summary>
		public static   void __hx_ctor_model_service_tracking_PlayerDataExtractor(global::model.service.tracking.PlayerDataExtractor __temp_me789)
		{
		}
		
		
		public static   string shortenLeague(string league)
		{
			// The pattern is anchored, so only a whole string that starts with pvp_league_
			// matches, and the group captures the rest.
			global::haxe.root.EReg regex = new global::haxe.root.EReg("^pvp_league_(.*)$", "");
			
			// Replaces the match with the captured suffix, e.g. pvp_league_gold becomes gold; a
			// string without that prefix comes back unchanged.
			return regex.replace(league, "$1");
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.tracking.PlayerDataExtractor(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.service.tracking.PlayerDataExtractor();
		}
		
		
		/// <summary>
		/// Float set path for the two int fields; the cast drops any fraction, e.g. 3.7 sets 3.
		/// Other hashes go to the base.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1269058988:
				{
					this.rank = ((int) (value) );
					return value;
				}
				
				
				case 801112330:
				{
					this.arenaPoints = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, ((bool) (handleProperties) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Object set path covering all four fields, with runtime conversion to int or string.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1269058988:
				{
					this.rank = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 336350539:
				{
					this.shortLeague = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 801112330:
				{
					this.arenaPoints = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1213433212:
				{
					this.playerID = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, ((bool) (handleProperties) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns the matched field boxed; unknown hashes go to the base with the same flags.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1269058988:
				{
					return ((object) (this.rank) );
				}
				
				
				case 336350539:
				{
					return ((object) (this.shortLeague) );
				}
				
				
				case 801112330:
				{
					return ((object) (this.arenaPoints) );
				}
				
				
				case 1213433212:
				{
					return ((object) (this.playerID) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, ((bool) (throwErrors) ), ((bool) (isCheck) ), ((bool) (handleProperties) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric get path: only rank and arenaPoints are numbers, so the string fields fall
		/// through to the base.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1269058988:
				{
					return ((double) (this.rank) );
				}
				
				
				case 801112330:
				{
					return ((double) (this.arenaPoints) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, ((bool) (throwErrors) ), ((bool) (handleProperties) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Lists the four field names ahead of the base's names.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("rank");
			baseArr.push("shortLeague");
			baseArr.push("arenaPoints");
			baseArr.push("playerID");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
		public string playerID;

		public int arenaPoints;
		
		public string shortLeague;
		
		public int rank;
		
	}
}
