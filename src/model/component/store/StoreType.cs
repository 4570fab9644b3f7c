/*
 * Names the four store kinds as fixed values. Each shared instance is built once with its
 * position, and getTag looks that position up in the name table, so Guild (2) reports "Guild".
 */
using System;
using System.Net.Sockets;
using System.Security;

namespace model.component.store {
    /// <summary>
    /// Which store an item belongs to. As with AppStoreType, the index must match the position in
    /// __hx_constructs.
    /// </summary>
    public class StoreType : global::haxe.lang.Enum {
        /// <summary>
        /// getTag reads this table by position. Reordering it renames existing values, and a new
        /// name needs a matching instance with the next index, 4.
        /// </summary>
        public static readonly string[] __hx_constructs = new string[]{"Player", "Pack", "Guild", "GuildCurrency"};
        
        public static readonly global::model.component.store.StoreType Player = new global::model.component.store.StoreType(0);
        
        public static readonly global::model.component.store.StoreType Pack = new global::model.component.store.StoreType(1);
        
        public static readonly global::model.component.store.StoreType Guild = new global::model.component.store.StoreType(2);
        
        public static readonly global::model.component.store.StoreType GuildCurrency = new global::model.component.store.StoreType(3);
        
        
        /// <summary>
        /// A StoreType built here with an index of 4 or more makes getTag throw
        /// IndexOutOfRangeException.
        /// </summary>
        public StoreType(int index) : base(index){
        }
        
        
        public override string getTag() {
            unchecked {
                #line 7 "src/model/component/store/StoreType.hx"
                return global::model.component.store.StoreType.__hx_constructs[this.index];
            }
            #line default
        }
        
        
    }
    
    
}
