/*
 * Enumeration of four metadata kinds, Player, Guild, World and Account, each held as a shared
 * readonly instance with an index from 0 to 3.
 */
using System;

namespace model.service.metadata {
    public class MetadataType : haxe.lang.Enum {
        public MetadataType(int index) : base(index) {
        }

        public static readonly string[] __hx_constructs = new string[]{"Player", "Guild", "World", "Account"};

        public readonly static global::model.service.metadata.MetadataType Player = new global::model.service.metadata.MetadataType(0);

        public readonly static global::model.service.metadata.MetadataType Guild = new global::model.service.metadata.MetadataType(1);

        public readonly static global::model.service.metadata.MetadataType World = new global::model.service.metadata.MetadataType(2);

        public readonly static global::model.service.metadata.MetadataType Account = new global::model.service.metadata.MetadataType(3);

        /// <summary>
        /// Returns the case name by indexing __hx_constructs, so the array order must match the
        /// indices above; for example, World at index 2 gives "World".
        /// </summary>
        public override string getTag() {
            unchecked {
                return ((string[]) (global::model.service.metadata.MetadataType.__hx_constructs) )[this.index];
            }
        }
    }
}
