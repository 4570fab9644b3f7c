/*
 * Keeps blobs in an in-memory StringMap keyed by id and serves asynchronous-style get, has,
 * create, delete and set operations. Each operation finishes before returning by invoking the
 * supplied callback once with a Result. reset replaces the cache and clears the transaction queue.
 * getBlob with a write lock records the blob in that queue only when a queue is installed. The
 * __hx_ members expose the two maps and the methods to the Haxe runtime by name hash.
 */
using System;
using continuation;
using haxe.ds;
using haxe.lang;
using haxe.root;
using model.service;

namespace model.db
{

    public class DataStore : HxObject, Async, IDataStore, IService
    {
    
        /// <summary>
        /// Leaves both maps null; reset must run before any blob call, since every blob method
        /// reads m_cache.
        /// </summary>
        public DataStore(EmptyObject empty)
        {
        }
    
        public DataStore()
        {
            global::model.db.DataStore.__hx_ctor_model_db_DataStore(this);
        }
        
        /// <summary>
        /// The only setup is reset, so a new store starts with an empty cache and no transaction
        /// queue.
        /// </summary>
        public static void __hx_ctor_model_db_DataStore(global::model.db.DataStore self)
        {
            self.reset();
        }
        
        public static object __hx_createEmpty()
        {
            return new global::model.db.DataStore(((EmptyObject) (EmptyObject.EMPTY) ));
        }
        
        public static object __hx_create(global::haxe.root.Array arr)
        {
            return new global::model.db.DataStore();
        }
        
        /// <summary>
        /// Blobs read with acquireWriteLock, keyed by id; reset leaves it null, so it holds entries
        /// only once a map is assigned, for example through __hx_setField.
        /// </summary>
        public StringMap<object> m_transactionQueue;

        /// <summary>
        /// The store's contents, keyed by id; reset replaces the whole map.
        /// </summary>
        public StringMap<object> m_cache;

        /// <summary>
        /// Discards every stored blob by swapping in a new map rather than clearing the old one, so
        /// any holder of the old map keeps its contents.
        /// </summary>
        public virtual void reset()
        {
            this.m_cache = new StringMap<object>();
            this.m_transactionQueue = default(StringMap<object>);
        }

        
        /// <summary>
        /// Reports Success even for an unknown id, in which case the blob is null. With
        /// acquireWriteLock and a queue present, the id is recorded in m_transactionQueue,
        /// overwriting any earlier entry for it.
        /// </summary>
        public virtual void getBlob(string id, bool acquireWriteLock, Function __return)
        {
            object blob = ((Storable) (this.m_cache.get(id).value) );
            if (acquireWriteLock)
            {
                if (!global::haxe.lang.Runtime.eq(this.m_transactionQueue, null))
                {
                    this.m_transactionQueue.set(id, ((Storable) (blob) ));
                }
                
            }
            
            __return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Success(blob)) ));
        }

        
        /// <summary>
        /// Reports existence as a boxed bool inside Success; this operation never reports an Error.
        /// </summary>
        public virtual void hasBlob(string id, Function __return)
        {
            __return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Success(((object) (this.m_cache.exists(id)) ))) ));
        }

        
        /// <summary>
        /// Inserts only new ids: a second create with the same id keeps the first blob and reports
        /// "ID x already exists".
        /// </summary>
        public virtual void createBlob(string id, Storable blob, Function __return)
        {
            if (!this.m_cache.exists(id))
            {
                this.m_cache.set(id, ((Storable) (blob) ));
                __return.__hx_invoke1_o(((double) (0) ), ((object) (Nothing.Success) ));
            }
            
            else
            {
                __return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Error(( ( "ID " + id ) + " already exists" ))) ));
            }
            
        }

        
        /// <summary>
        /// Removes an existing id; deleting an unknown id reports an Error instead of succeeding.
        /// </summary>
        public virtual void deleteBlob(string id, bool releaseLockImmediately, Function __return)
        {
            if (this.m_cache.exists(id))
            {
                this.m_cache.remove(id);
                __return.__hx_invoke1_o(((double) (0) ), ((object) (Nothing.Success) ));
            }
            
            else
            {
                __return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Error(( ( "ID " + id ) + " does not exist" ))) ));
            }
            
        }

        
        /// <summary>
        /// Writes whether or not the id exists and always reports success, unlike createBlob.
        /// </summary>
        public virtual void setBlob(string id, Storable blob, bool releaseLockImmediately, Function __return)
        {
            this.m_cache.set(id, ((Storable) (blob) ));
            __return.__hx_invoke1_o(((double) (0) ), ((object) (Nothing.Success) ));
        }

        
        public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
        {
            switch (hash)
            {
                // Maps arrive as untyped StringMap and are cast to StringMap<object>; this setter
                // can install a transaction queue that reset would leave null.
                case 2090318373:
                {
                    this.m_transactionQueue = ((StringMap<object>) (StringMap<object>.__hx_cast<object>(((StringMap) (@value) ))) );
                    return @value;
                }
                
                
                
                case 1906274736:
                {
                    this.m_cache = ((StringMap<object>) (StringMap<object>.__hx_cast<object>(((StringMap) (@value) ))) );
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
                case 2090318373:
                {
                    return this.m_transactionQueue;
                }
                
                
                
                case 1906274736:
                {
                    return this.m_cache;
                }
                
                
                
                case 1724402127:
                {
                    return new Closure(this, "reset", 1724402127);
                }
                
                
                
                case 328985875:
                {
                    return new Closure(this, "getBlob", 328985875);
                }
                
                
                
                case 274554327:
                {
                    return new Closure(this, "hasBlob", 274554327);
                }
                
                
                
                case 1403453049:
                {
                    return new Closure(this, "createBlob", 1403453049);
                }
                
                
                
                case 342235944:
                {
                    return new Closure(this, "deleteBlob", 342235944);
                }
                
                
                
                case 110984735:
                {
                    return new Closure(this, "setBlob", 110984735);
                }
                
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }

        
        /// <summary>
        /// Dispatches the void methods by hash, converting dynargs to their parameter types, then
        /// returns null; unknown hashes go to the base.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
        {
            switch (hash)
            {
                case 110984735:
                {
                    this.setBlob(global::haxe.lang.Runtime.toString(dynargs[0]), ((Storable) (dynargs[1]) ), global::haxe.lang.Runtime.toBool(dynargs[2]), ((Function) (dynargs[3]) ));
                    break;
                }
                
                
                
                case 342235944:
                {
                    this.deleteBlob(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toBool(dynargs[1]), ((Function) (dynargs[2]) ));
                    break;
                }
                
                
                
                case 1403453049:
                {
                    this.createBlob(global::haxe.lang.Runtime.toString(dynargs[0]), ((Storable) (dynargs[1]) ), ((Function) (dynargs[2]) ));
                    break;
                }
                
                
                
                case 274554327:
                {
                    this.hasBlob(global::haxe.lang.Runtime.toString(dynargs[0]), ((Function) (dynargs[1]) ));
                    break;
                }
                
                
                
                case 328985875:
                {
                    this.getBlob(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toBool(dynargs[1]), ((Function) (dynargs[2]) ));
                    break;
                }
                
                
                
                case 1724402127:
                {
                    this.reset();
                    break;
                }
                
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
            return default(object);
        }

        
        /// <summary>
        /// Appends m_cache and m_transactionQueue, then the base's fields.
        /// </summary>
        public override void __hx_getFields(Array<object> baseArr)
        {
            baseArr.push("m_cache");
            baseArr.push("m_transactionQueue");
            base.__hx_getFields(baseArr);
        }
    }
}
