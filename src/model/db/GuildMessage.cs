/*
 * Adds a GuildMessageType to the base Message and makes that field readable, writable and listable
 * through the Haxe runtime's hash-based field access. Construction leaves all setup to Message's
 * own initialiser.
 */
using System;
using haxe.lang;
using haxe.root;

namespace model.db
{

    public class GuildMessage : global::model.db.Message
    {
    
        public GuildMessage(EmptyObject empty) : base(empty)
        {
        }
    
        public GuildMessage() : base((EmptyObject) EmptyObject.EMPTY)
        {
            global::model.db.GuildMessage.__hx_ctor_model_db_GuildMessage(this);
        }
        /// <summary>
        /// Runs only Message's setup; type keeps its C# default until assigned.
        /// </summary>
        public static void __hx_ctor_model_db_GuildMessage(global::model.db.GuildMessage self)
        {
            global::model.db.Message.__hx_ctor_model_db_Message(self);
        }
        
        public static object __hx_createEmpty()
        {
            return new global::model.db.GuildMessage(((EmptyObject) (EmptyObject.EMPTY) ));
        }
        
        public static object __hx_create(global::haxe.root.Array arr)
        {
            return new global::model.db.GuildMessage();
        }
        
        public GuildMessageType type;

        /// <summary>
        /// Only the type hash is handled here; the value is cast straight to GuildMessageType, and
        /// other hashes go to Message.
        /// </summary>
        public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
        {
            switch (hash)
            {
                case 1292432058:
                {
                    this.type = ((GuildMessageType) (@value) );
                    return @value;
                }
                
                
                
                default:
                {
                    return base.__hx_setField(field, hash, @value, handleProperties);
                }
                
            }
            
        }

        
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 1292432058:
                {
                    return this.type;
                }
                
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }

        
        /// <summary>
        /// Lists type first and then the base's fields.
        /// </summary>
        public override void __hx_getFields(Array<object> baseArr)
        {
            baseArr.push("type");
            base.__hx_getFields(baseArr);
        }
    }
}
