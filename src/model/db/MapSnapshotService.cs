namespace model.db
{
	/// <summary>
	/// Saves frames of a combat map with the game server: [map instanceID, the map's updateStamp,
	/// the map entity as the Deflater writes it] to the route "snapshot" (see
	/// model.service.ServerCall). The completion gets Nothing.Success once the server has saved
	/// the frame, or the Error (also when the map cannot be written).
	/// </summary>
	public class MapSnapshotService : global::haxe.lang.HxObject, global::model.db.IMapSnapshotService
	{
		public MapSnapshotService(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public MapSnapshotService()
		{
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::model.db.MapSnapshotService(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::model.db.MapSnapshotService();
		}
		
		
		public virtual void saveFrame(global::model.entity.ModelEntity map, global::haxe.lang.Function completion)
		{
			if (( map == null ))
			{
				completion.__hx_invoke1_o(0.0, global::model.Result.Error("No map to save"));
				return;
			}
			
			global::haxe.root.Array<object> frame = new global::haxe.root.Array<object>(new object[]{map.instanceID, map.updateStamp, map});
			try
			{
				global::model.service.ServerCall.post("snapshot", frame, new global::model.service.ServerCall_nothing_Fun(completion));
			}
			catch (global::System.Exception error)
			{
				// The map is written before anything is sent: a map that does not write is
				// reported, the combat goes on.
				object e = error;
				if (( e is global::haxe.lang.HaxeException ))
				{
					e = ((global::haxe.lang.HaxeException) (e) ).obj;
				}
				
				completion.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.root.Std.@string(e)));
			}
			
		}
		
		
	}
}
