/*
 * Holds one leaderboard row: player id, rank and score set at construction, plus player data and a
 * guild name that the constructor leaves unset. The __hx_ members let the Haxe runtime read, write
 * and list these fields by name hash. They include numeric fast paths for rank and score and a way
 * to rebuild an entry from an argument array.
 */
using System;
using haxe.lang;
using haxe.root;

namespace model.db
{

    public class LeaderboardEntry : HxObject
    {
    
        /// <summary>
        /// Leaves every field at its C# default; __hx_createEmpty uses this path.
        /// </summary>
        public LeaderboardEntry(EmptyObject empty)
        {
        }
    
        public LeaderboardEntry(string playerID, int rank, int score)
        {
            global::model.db.LeaderboardEntry.__hx_ctor_model_db_LeaderboardEntry(this, playerID, rank, score);
        }
        
        /// <summary>
        /// Copies the three values without checks; playerData and guildName stay null.
        /// </summary>
        public static void __hx_ctor_model_db_LeaderboardEntry(global::model.db.LeaderboardEntry self, string playerID, int rank, int score)
        {
            self.playerID = playerID;
            self.rank = rank;
            self.score = score;
        }
        
        public static object __hx_createEmpty()
        {
            return new global::model.db.LeaderboardEntry(((EmptyObject) (EmptyObject.EMPTY) ));
        }
        
        /// <summary>
        /// Expects arr as [playerID, rank, score]; rank and score go through Runtime.toInt before
        /// the int cast.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr)
        {
            return new global::model.db.LeaderboardEntry(global::haxe.lang.Runtime.toString(arr[0]), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((int) (global::haxe.lang.Runtime.toInt(arr[2])) ));
        }
        
        public string playerID;

        public int rank;

        public int score;

        /// <summary>
        /// Not set by any constructor; it is filled in by direct assignment or through
        /// __hx_setField.
        /// </summary>
        public PlayerInfo playerData;

        public string guildName;

        /// <summary>
        /// Numeric setter for rank and score; the int cast truncates toward zero, so 12.9 stores
        /// 12.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
        {
            switch (hash)
            {
                case 1269058988:
                {
                    this.rank = ((int) (@value) );
                    return @value;
                }
                
                
                
                case 2027516754:
                {
                    this.score = ((int) (@value) );
                    return @value;
                }
                
                
                
                default:
                {
                    return base.__hx_setField_f(field, hash, @value, handleProperties);
                }
                
            }
            
        }

        
        /// <summary>
        /// Untyped setter in which rank and score use Runtime.toInt rather than the plain cast in
        /// __hx_setField_f. The value passed in is returned unchanged.
        /// </summary>
        public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
        {
            switch (hash)
            {
                case 1213433212:
                {
                    this.playerID = global::haxe.lang.Runtime.toString(@value);
                    return @value;
                }
                
                
                
                case 1269058988:
                {
                    this.rank = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
                    return @value;
                }
                
                
                
                case 2027516754:
                {
                    this.score = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
                    return @value;
                }
                
                
                
                case 623194667:
                {
                    this.playerData = ((PlayerInfo) (@value) );
                    return @value;
                }
                
                
                
                case 133346718:
                {
                    this.guildName = global::haxe.lang.Runtime.toString(@value);
                    return @value;
                }
                
                
                
                default:
                {
                    return base.__hx_setField(field, hash, @value, handleProperties);
                }
                
            }
            
        }

        
        /// <summary>
        /// Returns the field for a known hash and otherwise defers to the base.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 1213433212:
                {
                    return this.playerID;
                }
                
                
                
                case 1269058988:
                {
                    return this.rank;
                }
                
                
                
                case 2027516754:
                {
                    return this.score;
                }
                
                
                
                case 623194667:
                {
                    return this.playerData;
                }
                
                
                
                case 133346718:
                {
                    return this.guildName;
                }
                
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }

        
        /// <summary>
        /// Numeric getter that returns rank and score widened to double.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
        {
            switch (hash)
            {
                case 1269058988:
                {
                    return ((double) (this.rank) );
                }
                
                
                
                case 2027516754:
                {
                    return ((double) (this.score) );
                }
                
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }

        
        /// <summary>
        /// Lists own fields in reverse declaration order, then the base's.
        /// </summary>
        public override void __hx_getFields(Array<object> baseArr)
        {
            baseArr.push("guildName");
            baseArr.push("playerData");
            baseArr.push("score");
            baseArr.push("rank");
            baseArr.push("playerID");
            base.__hx_getFields(baseArr);
        }
    }
}
