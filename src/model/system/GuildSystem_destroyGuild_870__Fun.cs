/*
 * Two continuations remove a guild in order. The first receives the loaded guild entity, stores it
 * in the shared guild slot, answers with an error naming the guild when the entity is null, and
 * otherwise calls destroy on it with the second continuation. The second, once destroy reports
 * success, fetches IDataStore from ServiceLocator and deletes the blob under the entity's
 * instanceID, handing __return straight to deleteBlob. An error at either step is passed on as
 * Result.Error with its message unchanged.
 */
namespace model.system
{
	using haxe.lang;
	
	
	/// <summary>
	/// destroyGuild step run with the locked guild entity: every component is deleted, then the
	/// stored guild is removed from the data store, which also gives up the lock.
	/// </summary>
	public class GuildSystem_destroyGuild_870__Fun : Function
	{
		public GuildSystem_destroyGuild_870__Fun(string guildID, global::model.entity.ModelEntity[] guild, Function __return) : base(1, 0)
		{
			this.guildID = guildID;
			this.guild = guild;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			{
				Result result = ( __fn_dyn1 == Runtime.undefined ) ? ((Result) ((object) (__fn_float1) )) : ((Result) (__fn_dyn1) );
				switch (result.index)
				{
					case 0:
					{
						string error = Runtime.toString(result.@params[0]);
						this.__return.__hx_invoke1_o(default(double), Result.Error(((object) (error) )));
						break;
					}
					
					
					case 1:
					{
						global::model.entity.ModelEntity data = ((global::model.entity.ModelEntity) (result.@params[0]) );
						this.guild[0] = data;
						// A successful load can still carry no entity; the error text is "Guild
						// not found: " followed by guildID.
						if (this.guild[0] == default(global::model.entity.ModelEntity))
						{
							this.__return.__hx_invoke1_o(default(double), Result.Error(((object) (Runtime.concat("Guild not found: ", this.guildID)) )));
						}
						else
						{
							// The same guild array and __return are handed on, so the second step
							// reads the entity that destroy was called on.
							this.guild[0].destroy(new global::model.system.GuildSystem_destroyGuild_destroyed__Fun(this.guild, this.__return));
						}
						
						break;
					}
					
					
				}
				
			}
			
			return null;
		}
		
		
		public string guildID;
		
		public global::model.entity.ModelEntity[] guild;
		
		public Function __return;
	}
	
	
	/// <summary>
	/// Runs once the guild's components are deleted: removes the stored guild and answers with the
	/// data store's result.
	/// </summary>
	public class GuildSystem_destroyGuild_destroyed__Fun : Function
	{
		public GuildSystem_destroyGuild_destroyed__Fun(global::model.entity.ModelEntity[] guild, Function __return) : base(1, 0)
		{
			this.guild = guild;
			this.__return = __return;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			{
				Result result = ( __fn_dyn1 == Runtime.undefined ) ? ((Result) ((object) (__fn_float1) )) : ((Result) (__fn_dyn1) );
				switch (result.index)
				{
					case 0:
					{
						string error = Runtime.toString(result.@params[0]);
						this.__return.__hx_invoke1_o(default(double), Result.Error(((object) (error) )));
						break;
					}
					
					
					case 1:
					{
						// The store is looked up each time this step runs rather than held in a
						// field.
						global::model.db.IDataStore ds = ( (global::model.db.IDataStore) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.db.IDataStore))) );
						// __return is passed to deleteBlob as its callback, so the final answer
						// comes from there and this step sends none itself; the true argument is
						// passed as given.
						ds.deleteBlob(this.guild[0].instanceID, true, this.__return);
						break;
					}
					
					
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Same one-slot array as the first step's; index 0 holds the entity whose instanceID is
		/// deleted.
		/// </summary>
		public global::model.entity.ModelEntity[] guild;
		
		public Function __return;
	}
}
