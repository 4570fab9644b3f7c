/*
 * Holds one guild's descriptive and progress data and exposes its twelve fields to the haxe.lang
 * runtime's name-based field access. create fills a new instance from a Metadata record key by key
 * through MetadataUtils, and sets only id directly from its argument. The four __hx_ field methods
 * pick a field by its integer hash. Each case number is tied to one field, and the same number
 * selects the same field in every switch. Hashes that match no case go to the HxObject base.
 * __hx_getFields lists the same twelve names, then whatever the base adds.
 */
using haxe.lang;
using haxe.root;
using model;
using model.component.guild;

namespace model.db
{
	using GuildRecruitmentStatus = model.component.guild.GuildRecruitmentStatus;
	
	/// <summary>
	/// Sealed, so these switches decide every hash they list. Because the fields are public, code
	/// can also read and write them directly without going through the hash methods.
	/// </summary>
	public sealed class GuildInfo : HxObject
	{
		/// <summary>
		/// Builds an instance without running __hx_ctor_model_db_GuildInfo, and the parameter is
		/// never read. Fields keep their C# defaults, so strings are null and numbers are zero
		/// until something writes them.
		/// </summary>
		public GuildInfo(EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Runs the static init hook. Since that hook's body is empty, this constructor and the
		/// EmptyObject one currently leave the same field state.
		/// </summary>
		public GuildInfo()
		{
			GuildInfo.__hx_ctor_model_db_GuildInfo(this);
		}
		
		
		/// <summary>
		/// Static init hook called by the parameterless constructor. It sets nothing, so every
		/// initial value comes from create or from later field writes.
		/// </summary>
		public static void __hx_ctor_model_db_GuildInfo(GuildInfo __temp_me712)
		{
		}
		
		
		/// <summary>
		/// Builds a guild from an id and a Metadata record. The id comes only from the argument.
		/// Every other field is read by its own key, and each key matches a field name listed in
		/// __hx_getFields. typeSafe is passed only to the numeric copies, never to the string or
		/// enum ones.
		/// </summary>
		public static GuildInfo create(string id, Metadata metaData, bool typeSafe)
		{
			GuildInfo guildInfo = new GuildInfo();
			guildInfo.id = id;
			// The string copies take no extra value, unlike the enum and number copies below.
			utils.MetadataUtils.copyField(metaData, guildInfo, "name");
			utils.MetadataUtils.copyField(metaData, guildInfo, "description");
			// Each enum copy gets the target enum type and one value of that type as its last
			// argument: Faction.Human, Language.English and, two lines down,
			// GuildRecruitmentStatus.ApplicationOnly. What MetadataUtils does with that value is
			// decided there.
			utils.MetadataUtils.copyEnum<object>(metaData, guildInfo, "faction", typeof(Faction), Faction.Human);
			utils.MetadataUtils.copyEnum<object>(metaData, guildInfo, "language", typeof(Language), Language.English);
			utils.MetadataUtils.copyEnum<object>(metaData, guildInfo, "recruitment", typeof(GuildRecruitmentStatus), GuildRecruitmentStatus.ApplicationOnly);
			// members, xp and victoryPoints pass an empty Null<int>, whereas level and minLevel
			// pass a Null<int> holding 1.
			utils.MetadataUtils.copyInt(metaData, guildInfo, typeSafe, "members", default(global::haxe.lang.Null<int>));
			utils.MetadataUtils.copyInt(metaData, guildInfo, typeSafe, "xp", default(global::haxe.lang.Null<int>));
			utils.MetadataUtils.copyInt(metaData, guildInfo, typeSafe, "level", new global::haxe.lang.Null<int>(1, true));
			utils.MetadataUtils.copyInt(metaData, guildInfo, typeSafe, "victoryPoints", default(global::haxe.lang.Null<int>));
			utils.MetadataUtils.copyInt(metaData, guildInfo, typeSafe, "minLevel", new global::haxe.lang.Null<int>(1, true));
			// lastUpdateTime is the only double field, so it is copied with copyFloat and passes a
			// Null<double> holding -1.0.
			utils.MetadataUtils.copyFloat(metaData, guildInfo, typeSafe, "lastUpdateTime", new global::haxe.lang.Null<double>(-1.0, true));
			return guildInfo;
		}
		
		
		/// <summary>
		/// Returns an instance built by the EmptyObject constructor, so the init hook is skipped.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			return new GuildInfo(EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Ignores arr entirely, so no arguments reach the new instance; the result is the same as
		/// calling new GuildInfo().
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new GuildInfo();
		}
		
		
		/// <summary>
		/// In create this is set only from the id argument and is never read from the metadata.
		/// </summary>
		public string id;
		
		public string name;
		
		public string description;
		
		public Faction faction;
		
		public GuildRecruitmentStatus recruitment;
		
		public int members;
		
		public int xp;
		
		public int level;
		
		public int victoryPoints;
		
		public int minLevel;
		
		public double lastUpdateTime;
		
		/// <summary>
		/// Declared last but listed first by __hx_getFields. The float-path methods have no case
		/// for it.
		/// </summary>
		public Language language;

        /// <summary>
        /// Float-path setter covering only the numeric fields. The five int fields are assigned
        /// with a C# cast that drops the fraction, yet the incoming double is returned, not the
        /// stored value. For example, setting level to 4.6 stores 4 and returns 4.6. Hashes for id,
        /// the strings and the enums fall through to the base.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
        {
            switch (hash)
            {
                case 2033732780:
                {
                    this.lastUpdateTime = ((double) (value) );
                    
                    return value;
                }
                
                
                case 1771733650:
                {
                    this.minLevel = ((int) (value) );
                    
                    return value;
                }
                
                
                case 1485478805:
                {
                    this.victoryPoints = ((int) (value) );
                    
                    return value;
                }
                
                
                case 1919096196:
                {
                    this.level = ((int) (value) );
                    
                    return value;
                }
                
                
                case 26872:
                {
                    this.xp = ((int) (value) );
                    
                    return value;
                }
                
                
                case 443559129:
                {
                    this.members = ((int) (value) );
                    
                    return value;
                }
                
                
                // Every non-numeric field of this class, and any hash not listed here, reaches the
                // base unchanged.
                default:
                {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }
                
            }
        }


        public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
        {
            switch (hash)
            {
                case 2047967320:
                {
                    this.language = ((Language) (value) );
                    
                    return value;
                }
                
                
                case 2033732780:
                {
                    this.lastUpdateTime = global::haxe.lang.Runtime.toDouble(value);
                    
                    return value;
                }
                
                
                case 1771733650:
                {
                    this.minLevel = global::haxe.lang.Runtime.toInt(value);
                    
                    return value;
                }
                
                
                case 1485478805:
                {
                    this.victoryPoints = global::haxe.lang.Runtime.toInt(value);
                    
                    return value;
                }
                
                
                case 1919096196:
                {
                    this.level = global::haxe.lang.Runtime.toInt(value);
                    
                    return value;
                }
                
                
                case 26872:
                {
                    this.xp = global::haxe.lang.Runtime.toInt(value);
                    
                    return value;
                }
                
                
                case 443559129:
                {
                    this.members = global::haxe.lang.Runtime.toInt(value);
                    
                    return value;
                }
                
                
                case 1541157980:
                {
                    this.recruitment = ((GuildRecruitmentStatus)value );
                    
                    return value;
                }
                
                
                case 668175516:
                {
                    this.faction = ((Faction)value );
                    
                    return value;
                }
                
                
                case 1595738364:
                {
                    this.description = global::haxe.lang.Runtime.toString(value);
                    
                    return value;
                }
                
                
                case 1224700491:
                {
                    this.name = global::haxe.lang.Runtime.toString(value);
                    
                    return value;
                }
                
                
                case 23515:
                {
                    this.id = global::haxe.lang.Runtime.toString(value);
                    
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
        }


        /// <summary>
        /// Boxed getter for all twelve fields, where numbers and enum values come back as object.
        /// throwErrors and isCheck are only passed on to the base, so a hash matched here never
        /// throws.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 2047967320:
                {
                    return this.language;
                }
                
                
                case 2033732780:
                {
                    return this.lastUpdateTime;
                }
                
                
                case 1771733650:
                {
                    return this.minLevel;
                }
                
                
                case 1485478805:
                {
                    return this.victoryPoints;
                }
                
                
                case 1919096196:
                {
                    return this.level;
                }
                
                
                case 26872:
                {
                    return this.xp;
                }
                
                
                case 443559129:
                {
                    return this.members;
                }
                
                
                case 1541157980:
                {
                    return this.recruitment;
                }
                
                
                case 668175516:
                {
                    return this.faction;
                }
                
                
                case 1595738364:
                {
                    return this.description;
                }
                
                
                case 1224700491:
                {
                    return this.name;
                }
                
                
                case 23515:
                {
                    return this.id;
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
        }


        /// <summary>
        /// Float-path getter for the six numeric fields. lastUpdateTime is returned as stored, and
        /// the five ints are widened to double without loss. The enum and string fields have no
        /// case here, so they go to the base.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
        {
            switch (hash)
            {
                case 2033732780:
                {
                    return this.lastUpdateTime;
                }
                
                
                case 1771733650:
                {
                    return (( (double) (this.minLevel) ));
                }
                
                
                case 1485478805:
                {
                    return (( (double) (this.victoryPoints) ));
                }
                
                
                case 1919096196:
                {
                    return (( (double) (this.level) ));
                }
                
                
                case 26872:
                {
                    return (( (double) (this.xp) ));
                }
                
                
                case 443559129:
                {
                    return (( (double) (this.members) ));
                }
                
                
                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
                
            }
        }


        /// <summary>
        /// Appends this class's twelve field names to the caller's array before the base adds its
        /// own. The names here must stay in step with the cases in the switches above.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
        {
            baseArr.push("language");
            baseArr.push("lastUpdateTime");
            baseArr.push("minLevel");
            baseArr.push("victoryPoints");
            baseArr.push("level");
            baseArr.push("xp");
            baseArr.push("members");
            baseArr.push("recruitment");
            baseArr.push("faction");
            baseArr.push("description");
            baseArr.push("name");
            baseArr.push("id");
            {
                base.__hx_getFields(baseArr);
            }
        }
    }
}
