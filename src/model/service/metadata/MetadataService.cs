namespace model.service.metadata
{
	/// <summary>
	/// The metadata of many entities of one type, as a StringMap from ID to model.db.Metadata. An
	/// entity that this client holds in its IDataStore (the session's player, guild and world)
	/// gives its metadata from its components' getMetadata; the others are asked of the game
	/// server: [type, ids] to the route "metadata" (see model.service.ServerCall), which answers a
	/// StringMap from ID to the StringMap of that entity's named values. An ID the server does not
	/// know is left out of the map.
	/// </summary>
	public class MetadataService : global::haxe.lang.HxObject, global::model.service.metadata.IMetadataService
	{
		public MetadataService(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public MetadataService()
		{
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.service.metadata.MetadataService(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.service.metadata.MetadataService();
		}
		
		
		/// <summary>
		/// The data-store key of an entity of type: "wz:{player:id:ID}:data",
		/// "wz:{guild:id:ID}:data", "wz:{world}:data"; null for a type the store does not hold.
		/// </summary>
		public static string storeKey(global::model.service.metadata.MetadataType type, string id)
		{
			switch (type.index)
			{
				case 0:
				{
					return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("wz:{player:id:", id), "}:data");
				}
				
				
				case 1:
				{
					return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("wz:{guild:id:", id), "}:data");
				}
				
				
				case 2:
				{
					return "wz:{world}:data";
				}
				
				
				default:
				{
					return null;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The metadata of an entity: every component adds its named values.
		/// </summary>
		public static global::model.db.Metadata entityMetadata(global::model.entity.ModelEntity entity)
		{
			global::model.db.Metadata metadata = new global::model.db.Metadata();
			global::haxe.root.Array<object> components = entity.m_components;
			int i = 0;
			while (( i < components.length ))
			{
				global::model.component.ModelComponent component = ((global::model.component.ModelComponent) (components[i++]) );
				component.getMetadata(metadata);
			}
			
			return metadata;
		}
		
		
		public virtual void getMetadatas<T>(global::haxe.root.Array<object> ids, global::model.service.metadata.MetadataType type, global::haxe.lang.Function __return)
		{
			global::haxe.ds.StringMap<object> metadatas = new global::haxe.ds.StringMap<object>();
			if (( ( ids == null ) || ( ids.length == 0 ) ))
			{
				__return.__hx_invoke1_o(0.0, global::model.Result.Success(((object) (metadatas) )));
				return;
			}
			
			global::model.service.metadata.MetadataService_getMetadatas_Fun step = new global::model.service.metadata.MetadataService_getMetadatas_Fun(ids, type, metadatas, new global::haxe.root.Array<object>(new object[]{}), __return);
			step.next();
		}
		
		
	}
	
	
	/// <summary>
	/// One ID after the other is looked up in the IDataStore; what is missing there is asked of
	/// the server in one post at the end.
	/// </summary>
	public class MetadataService_getMetadatas_Fun : global::haxe.lang.Function
	{
		public MetadataService_getMetadatas_Fun(global::haxe.root.Array<object> ids, global::model.service.metadata.MetadataType type, global::haxe.ds.StringMap<object> metadatas, global::haxe.root.Array<object> missing, global::haxe.lang.Function __return) : base(1, 0)
		{
			this.ids = ids;
			this.type = type;
			this.metadatas = metadatas;
			this.missing = missing;
			this.__return = __return;
			this.index = 0;
		}
		
		
		public virtual void next()
		{
			while (( this.index < this.ids.length ))
			{
				string id = global::haxe.lang.Runtime.toString(this.ids[this.index]);
				string key = global::model.service.metadata.MetadataService.storeKey(this.type, id);
				if (( ( id != null ) && ( key != null ) && ! (this.metadatas.exists(id)) ))
				{
					global::model.db.IDataStore store = ((global::model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.db.IDataStore))) );
					if (( store != null ))
					{
						// The reply comes back through __hx_invoke1_o, which moves on to the next ID.
						store.getBlob(key, false, this);
						return;
					}
					
				}
				
				if (( ( id != null ) && ! (this.metadatas.exists(id)) && ( this.missing.indexOf(id, default(global::haxe.lang.Null<int>)) < 0 ) ))
				{
					this.missing.push(id);
				}
				
				this.index++;
			}
			
			if (( this.missing.length == 0 ))
			{
				this.__return.__hx_invoke1_o(0.0, global::model.Result.Success(((object) (this.metadatas) )));
				return;
			}
			
			global::model.service.ServerCall.post("metadata", new global::haxe.root.Array<object>(new object[]{this.type, this.missing}), new global::model.service.metadata.MetadataService_getMetadatas_reply_Fun(this.metadatas, this.__return));
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result result = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::model.Result) ((object) (__fn_float1) )) : ((global::model.Result) (__fn_dyn1) );
			string id = global::haxe.lang.Runtime.toString(this.ids[this.index]);
			global::model.entity.ModelEntity entity = ( ( result.index == 1 ) ? ( result.@params[0] as global::model.entity.ModelEntity ) : null );
			if (( entity != null ))
			{
				this.metadatas.@set(id, global::model.service.metadata.MetadataService.entityMetadata(entity));
			}
			else if (( this.missing.indexOf(id, default(global::haxe.lang.Null<int>)) < 0 ))
			{
				this.missing.push(id);
			}
			
			this.index++;
			this.next();
			return null;
		}
		
		
		public global::haxe.root.Array<object> ids;
		
		public global::model.service.metadata.MetadataType type;
		
		public global::haxe.ds.StringMap<object> metadatas;
		
		public global::haxe.root.Array<object> missing;
		
		public global::haxe.lang.Function __return;
		
		public int index;
		
	}
	
	
	/// <summary>
	/// The server's answer: each ID's named values become a Metadata beside the ones found at
	/// home.
	/// </summary>
	public class MetadataService_getMetadatas_reply_Fun : global::haxe.lang.Function
	{
		public MetadataService_getMetadatas_reply_Fun(global::haxe.ds.StringMap<object> metadatas, global::haxe.lang.Function __return) : base(1, 0)
		{
			this.metadatas = metadatas;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			global::model.Result result = ( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::model.Result) ((object) (__fn_float1) )) : ((global::model.Result) (__fn_dyn1) );
			if (( result.index == 0 ))
			{
				this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(result.@params[0])));
				return null;
			}
			
			global::haxe.ds.StringMap<object> answer = ( result.@params[0] as global::haxe.ds.StringMap<object> );
			if (( answer != null ))
			{
				object keys = answer.keys();
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(keys, "hasNext", 407283053, null)))
				{
					string id = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(keys, "next", 1224901875, null));
					object values = answer.@get(id).@value;
					global::model.db.Metadata metadata = ( values as global::model.db.Metadata );
					if (( ( metadata == null ) && ( values is global::haxe.ds.StringMap<object> ) ))
					{
						metadata = new global::model.db.Metadata();
						metadata.values = ((global::haxe.ds.StringMap<object>) (values) );
					}
					
					if (( metadata != null ))
					{
						this.metadatas.@set(id, metadata);
					}
					
				}
				
			}
			
			this.__return.__hx_invoke1_o(0.0, global::model.Result.Success(((object) (this.metadatas) )));
			return null;
		}
		
		
		public global::haxe.ds.StringMap<object> metadatas;
		
		public global::haxe.lang.Function __return;
		
	}
}
