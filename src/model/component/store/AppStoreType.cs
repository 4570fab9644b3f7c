/*
 * Defines four fixed store values, Default through Google at indexes 0 to 3, whose tag is read
 * from the name table by each value's own index.
 */
using System;
using System.Net.Sockets;
using System.Security;

namespace model.component.store {
    public class AppStoreType : global::haxe.lang.Enum {
        /// <summary>
        /// The names, in index order; this order must match the indexes given to the instances
        /// below.
        /// </summary>
        public static readonly string[] __hx_constructs = new string[]{"Default", "Amazon", "Apple", "Google"};
        
        public static readonly global::model.component.store.AppStoreType Default = new global::model.component.store.AppStoreType(0);
        
        public static readonly global::model.component.store.AppStoreType Amazon = new global::model.component.store.AppStoreType(1);
        
        public static readonly global::model.component.store.AppStoreType Apple = new global::model.component.store.AppStoreType(2);
        
        public static readonly global::model.component.store.AppStoreType Google = new global::model.component.store.AppStoreType(3);
        
        
        public AppStoreType(int index) : base(index){
        }
        
        
        public override string getTag() {
            unchecked {
                #line 6 "src/model/component/store/AppStoreType.hx"
                // The index set in the constructor picks the name: Google, built with 3, gives
                // "Google".
                return global::model.component.store.AppStoreType.__hx_constructs[this.index];
            }
            #line default
        }
        
        
    }
    
    
}
