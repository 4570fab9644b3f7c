/*
 * Continuation objects for a worker that saves incoming batches to numbered log files under
 * m_diskPath and replays them through m_workFunc. Each one is a haxe.lang.Function that holds the
 * locals it needs plus a back reference _g to the shared FileBackedWorker. Writes run doWrite,
 * then on a later update callback either advance m_writePosition/m_writeFile or report an error.
 * Reads run doRead, pass the entries to m_workFunc, record the reached position with
 * doMarkPosition, and then move m_readFile/m_readPosition on an update callback. While the read
 * cursor is still behind the write cursor, startRead is queued again. Several classes differ only
 * in their suffix and repeat the same logic for separate call sites.
 */
using System;
namespace utils
{
	/// <summary>
	/// Finishes init once the existing file numbers are known. It puts the write cursor on a new
	/// file after maxFile and the read cursor on minFile at its stored position, then marks the
	/// worker ready.
	/// </summary>
	public class FileBackedWorker_init_118__Fun<IN> : global::haxe.lang.Function
	{
		/// <summary>
		/// Lowest file number to read from; -1 makes the read cursor start on the new write file.
		/// </summary>
		public    int minFile;
		
		/// <summary>
		/// Highest existing file number; writing starts one past it.
		/// </summary>
		public    int maxFile;
		
		/// <summary>
		/// Worker whose cursors and flags this callback reads and changes.
		/// </summary>
		public    utils.FileBackedWorker<IN> _g;
		
		/// <summary>
		/// Continuation invoked with no arguments once init state is set.
		/// </summary>
		public    global::haxe.lang.Function __return;
		
		/// <summary>
		/// base(0, 0) pairs with the zero-argument __hx_invoke0_o override below, just as base(1,
		/// 0) elsewhere pairs with __hx_invoke1_o.
		/// </summary>
		public   FileBackedWorker_init_118__Fun(int minFile, int maxFile, utils.FileBackedWorker<IN> _g, global::haxe.lang.Function __return) : base(0, 0){
			this.minFile = minFile;
			this.maxFile = maxFile;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override   object __hx_invoke0_o(){
			// The cursors are set up only when reading is enabled; otherwise they keep their
			// values and only the init steps at the end run.
			if (this._g.m_readEnabled) 
			{
				// Example: minFile 2 and maxFile 5 put writing on file 6 at position 0, so no
				// write appends to an earlier file.
				this._g.m_writeFile = ( this.maxFile + 1 );
				this._g.m_writePosition = 0;
				this._g.m_readFile = this.minFile;
				this._g.m_readPosition = 0;
				// With minFile -1 the reader sits on the write file at position 0, the same as the
				// write cursor, so the unread test below is false and no read is queued.
				if (( this._g.m_readFile == -1 )) 
				{
					this._g.m_readFile = this._g.m_writeFile;
				}
				else 
				{
					this._g.m_readPosition = this._g.getPosition(global::System.IO.Path.Combine(this._g.m_diskPath, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", this._g.m_type), "."), global::haxe.lang.Runtime.toString(this._g.m_readFile)), "."), "position")));
				}
				
				bool condition = false;
				// Unread data exists when the reader is on an earlier file, or otherwise when its
				// position is behind the write position. Example: read 2/40 and write 6/0 gives
				// true; read 6/0 and write 6/0 gives false.
				if (( this._g.m_readFile < this._g.m_writeFile )) 
				{
					condition = true;
				}
				else 
				{
					condition = ( this._g.m_readPosition < this._g.m_writePosition );
				}
				
				bool condition1 = condition;
				if (condition1) 
				{
					// startRead is deferred to an update callback through a Closure on the worker
					// rather than called inline.
					global::haxe.root.MainObject.instance.addUpdateCallback(new global::haxe.lang.Closure(this._g, "startRead", 77251800));
				}
				
			}
			
			// These steps run whether or not reading is enabled, so the caller's continuation
			// fires on both paths.
			this._g.m_isInit = true;
			// Resumed only after the cursors are assigned, so the cursor state is in place before
			// m_incomingCargo continues.
			this._g.m_incomingCargo.resume();
			this.__return.__hx_invoke0_o();
			return null;
		}
		
	}
}
namespace utils
{
	/// <summary>
	/// Completion handler for m_workFunc when a batch is processed directly instead of from disk.
	/// It logs any mismatch, clears m_writeInProgress and reports success.
	/// </summary>
	public class FileBackedWorker_processEntries_191__Fun_1<IN> : global::haxe.lang.Function
	{
		public    global::haxe.root.Array<IN> entries;
		
		public    utils.FileBackedWorker<IN> _g;
		
		public    global::haxe.lang.Function __return;
		
		public   FileBackedWorker_processEntries_191__Fun_1(global::haxe.root.Array<IN> entries, utils.FileBackedWorker<IN> _g, global::haxe.lang.Function __return) : base(1, 0){
			this.entries = entries;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			// Haxe dynamic call convention: when the object argument is Runtime.undefined, the
			// number arrived in the double slot; otherwise Runtime.toInt converts the object.
			int failed = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((int) (__fn_float1) ) : ((int) (global::haxe.lang.Runtime.toInt(__fn_dyn1)) ));
			// Any returned value other than the batch length is logged as entries.length minus
			// that value. For example, 10 entries and a value of 7 log "Failed to process 3
			// entries".
			if (( failed != this.entries.length )) 
			{
				object @params = null;
				object pos = null;
				// The final DynamicObject gives the log record its method, class, source file and
				// line.
				global::logging.Logging.getLogger(default(string)).log(global::logging.Level.ERROR, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Failed to process ", global::haxe.lang.Runtime.toString(( this.entries.length - failed ))), " entries. Write and Update both failed."), pos, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"processEntries", "utils.FileBackedWorker", "FileBackedWorker.hx"}, new int[]{1981972957}, new double[]{((double) (193) )}));
			}
			
			// Cleared before __return runs, so the flag is already false when the caller
			// continues.
			this._g.m_writeInProgress = false;
			// Success is reported even when the error above was logged; the shortfall shows only
			// in the log.
			this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
			return null;
		}
		
	}
	/// <summary>
	/// Break continuation of the backlog loop. An empty batch finishes at once; otherwise the batch
	/// goes to m_workFunc with the _191__Fun_1 completion handler.
	/// </summary>
	public class FileBackedWorker_processEntries_377__Fun_1<IN> : global::haxe.lang.Function
	{
		public    global::haxe.root.Array<IN> entries;
		
		public    utils.FileBackedWorker<IN> _g;
		
		public    global::haxe.lang.Function __return;
		
		public   FileBackedWorker_processEntries_377__Fun_1(global::haxe.root.Array<IN> entries, utils.FileBackedWorker<IN> _g, global::haxe.lang.Function __return) : base(0, 0){
			this.entries = entries;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override   object __hx_invoke0_o(){
			// For an empty batch m_workFunc is never called; the flag is cleared and success
			// returned directly.
			if (( this.entries.length == 0 )) 
			{
				int failed = 0;
				if (( failed != this.entries.length )) 
				{
					object @params1 = null;
					object pos1 = null;
					global::logging.Logging.getLogger(default(string)).log(global::logging.Level.ERROR, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Failed to process ", global::haxe.lang.Runtime.toString(( this.entries.length - failed ))), " entries. Write and Update both failed."), pos1, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"processEntries", "utils.FileBackedWorker", "FileBackedWorker.hx"}, new int[]{1981972957}, new double[]{((double) (193) )}));
				}
				
				this._g.m_writeInProgress = false;
				this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
			}
			else 
			{
				// The entries travel in the object slot of __hx_invoke2_o; the double arguments
				// are 0 fillers.
				this._g.m_workFunc.__hx_invoke2_o(((double) (0) ), this.entries, ((double) (0) ), new FileBackedWorker_processEntries_191__Fun_1<IN>(this.entries, this._g, this.__return));
			}
			
			return null;
		}
		
	}
}
namespace utils
{
	/// <summary>
	/// Update-callback trampoline that re-enters the backlog loop by invoking whatever function
	/// sits in slot 0 of the shared array.
	/// </summary>
	public class FileBackedWorker_processEntries_183__Fun_1 : global::haxe.lang.Function
	{
		/// <summary>
		/// One-element array shared with the loop body so that the body can refer to itself.
		/// </summary>
		public    global::haxe.lang.Function[] __continue_907;
		
		public   FileBackedWorker_processEntries_183__Fun_1(global::haxe.lang.Function[] __continue_907) : base(0, 0){
			this.__continue_907 = __continue_907;
		}
		
		
		public override   object __hx_invoke0_o(){
			// Reading slot 0 at call time, instead of storing the function, works because the slot
			// is filled only after the array exists.
			this.__continue_907[0].__hx_invoke0_o();
			return null;
		}
		
	}
	/// <summary>
	/// One iteration of the loop that drains unread disk data before a batch is sent straight to
	/// m_workFunc.
	/// </summary>
	public class FileBackedWorker_processEntries_382__Fun_1<IN> : global::haxe.lang.Function
	{
		public    utils.FileBackedWorker<IN> _g;
		
		public    global::haxe.lang.Function[] __continue_907;
		
		/// <summary>
		/// Invoked once the loop condition turns false; it is a _377_ continuation that processes
		/// the batch.
		/// </summary>
		public    global::haxe.lang.Function __break_908;
		
		public   FileBackedWorker_processEntries_382__Fun_1(utils.FileBackedWorker<IN> _g, global::haxe.lang.Function[] __continue_907, global::haxe.lang.Function __break_908) : base(0, 0){
			this._g = _g;
			this.__continue_907 = __continue_907;
			this.__break_908 = __break_908;
		}
		
		
		public override   object __hx_invoke0_o(){
			// condition9 works out to m_readEnabled && (m_readFile < m_writeFile || m_readPosition
			// < m_writePosition); the intermediate flags only spell that out step by step.
			bool condition = this._g.m_readEnabled;
			bool condition1 = false;
			if (condition) 
			{
				bool condition2 = ( this._g.m_readFile < this._g.m_writeFile );
				bool condition3 = false;
				if (condition2) 
				{
					condition3 = true;
				}
				else 
				{
					bool condition4 = ( this._g.m_readPosition < this._g.m_writePosition );
					bool condition5 = false;
					if (condition4) 
					{
						condition5 = true;
					}
					
					condition3 = condition5;
				}
				
				condition1 = condition3;
			}
			
			bool condition6 = condition;
			bool condition7 = false;
			if (condition6) 
			{
				condition7 = condition1;
			}
			
			bool condition8 = condition6;
			bool condition9 = false;
			if (condition8) 
			{
				condition9 = condition7;
			}
			
			if (condition9) 
			{
				// While a read is running, the loop does not start another; it retries this same
				// iteration on a later update.
				if (this._g.m_readInProgress) 
				{
					global::haxe.root.MainObject.instance.addUpdateCallback(new utils.FileBackedWorker_processEntries_183__Fun_1(this.__continue_907));
				}
				else 
				{
					// startRead runs synchronously and the next iteration follows at once; whether
					// that iteration waits depends on the flags startRead leaves behind.
					this._g.startRead();
					this.__continue_907[0].__hx_invoke0_o();
				}
				
			}
			else 
			{
				// With reading disabled the loop ends right away, even if unread data remains on
				// disk.
				this.__break_908.__hx_invoke0_o();
			}
			
			return null;
		}
		
	}
}
namespace utils
{
	/// <summary>
	/// Same logic as the _191__Fun_1 completion handler, paired with the _377__Fun_0 continuation.
	/// </summary>
	public class FileBackedWorker_processEntries_191__Fun_0<IN> : global::haxe.lang.Function
	{
		public    global::haxe.root.Array<IN> entries;
		
		public    utils.FileBackedWorker<IN> _g;
		
		public    global::haxe.lang.Function __return;
		
		public   FileBackedWorker_processEntries_191__Fun_0(global::haxe.root.Array<IN> entries, utils.FileBackedWorker<IN> _g, global::haxe.lang.Function __return) : base(1, 0){
			this.entries = entries;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			int failed = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((int) (__fn_float1) ) : ((int) (global::haxe.lang.Runtime.toInt(__fn_dyn1)) ));
			if (( failed != this.entries.length )) 
			{
				object @params = null;
				object pos = null;
				global::logging.Logging.getLogger(default(string)).log(global::logging.Level.ERROR, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Failed to process ", global::haxe.lang.Runtime.toString(( this.entries.length - failed ))), " entries. Write and Update both failed."), pos, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"processEntries", "utils.FileBackedWorker", "FileBackedWorker.hx"}, new int[]{1981972957}, new double[]{((double) (193) )}));
			}
			
			this._g.m_writeInProgress = false;
			this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
			return null;
		}
		
	}
	/// <summary>
	/// Same as _377__Fun_1, but it completes through _191__Fun_0.
	/// </summary>
	public class FileBackedWorker_processEntries_377__Fun_0<IN> : global::haxe.lang.Function
	{
		public    global::haxe.root.Array<IN> entries;
		
		public    utils.FileBackedWorker<IN> _g;
		
		public    global::haxe.lang.Function __return;
		
		public   FileBackedWorker_processEntries_377__Fun_0(global::haxe.root.Array<IN> entries, utils.FileBackedWorker<IN> _g, global::haxe.lang.Function __return) : base(0, 0){
			this.entries = entries;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override   object __hx_invoke0_o(){
			if (( this.entries.length == 0 )) 
			{
				int failed = 0;
				if (( failed != this.entries.length )) 
				{
					object @params1 = null;
					object pos1 = null;
					global::logging.Logging.getLogger(default(string)).log(global::logging.Level.ERROR, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Failed to process ", global::haxe.lang.Runtime.toString(( this.entries.length - failed ))), " entries. Write and Update both failed."), pos1, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"processEntries", "utils.FileBackedWorker", "FileBackedWorker.hx"}, new int[]{1981972957}, new double[]{((double) (193) )}));
				}
				
				this._g.m_writeInProgress = false;
				this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
			}
			else 
			{
				this._g.m_workFunc.__hx_invoke2_o(((double) (0) ), this.entries, ((double) (0) ), new utils.FileBackedWorker_processEntries_191__Fun_0<IN>(this.entries, this._g, this.__return));
			}
			
			return null;
		}
		
	}
}
namespace utils
{
	/// <summary>
	/// Same trampoline as _183__Fun_1, over the __continue_910 slot.
	/// </summary>
	public class FileBackedWorker_processEntries_183__Fun_0 : global::haxe.lang.Function
	{
		public    global::haxe.lang.Function[] __continue_910;
		
		public   FileBackedWorker_processEntries_183__Fun_0(global::haxe.lang.Function[] __continue_910) : base(0, 0){
			this.__continue_910 = __continue_910;
		}
		
		
		public override   object __hx_invoke0_o(){
			this.__continue_910[0].__hx_invoke0_o();
			return null;
		}
		
	}
	/// <summary>
	/// Same loop iteration as _382__Fun_1, using the __continue_910 slot and __break_911.
	/// </summary>
	public class FileBackedWorker_processEntries_382__Fun_0<IN> : global::haxe.lang.Function
	{
		public    utils.FileBackedWorker<IN> _g;
		
		public    global::haxe.lang.Function[] __continue_910;
		
		public    global::haxe.lang.Function __break_911;
		
		public   FileBackedWorker_processEntries_382__Fun_0(utils.FileBackedWorker<IN> _g, global::haxe.lang.Function[] __continue_910, global::haxe.lang.Function __break_911) : base(0, 0){
			this._g = _g;
			this.__continue_910 = __continue_910;
			this.__break_911 = __break_911;
		}
		
		
		public override   object __hx_invoke0_o(){
			bool condition = this._g.m_readEnabled;
			bool condition1 = false;
			if (condition) 
			{
				bool condition2 = ( this._g.m_readFile < this._g.m_writeFile );
				bool condition3 = false;
				if (condition2) 
				{
					condition3 = true;
				}
				else 
				{
					bool condition4 = ( this._g.m_readPosition < this._g.m_writePosition );
					bool condition5 = false;
					if (condition4) 
					{
						condition5 = true;
					}
					
					condition3 = condition5;
				}
				
				condition1 = condition3;
			}
			
			bool condition6 = condition;
			bool condition7 = false;
			if (condition6) 
			{
				condition7 = condition1;
			}
			
			bool condition8 = condition6;
			bool condition9 = false;
			if (condition8) 
			{
				condition9 = condition7;
			}
			
			if (condition9) 
			{
				if (this._g.m_readInProgress) 
				{
					// Retry scheduled on a later update while a read is still in progress.
					global::haxe.root.MainObject.instance.addUpdateCallback(new utils.FileBackedWorker_processEntries_183__Fun_0(this.__continue_910));
				}
				else 
				{
					this._g.startRead();
					this.__continue_910[0].__hx_invoke0_o();
				}
				
			}
			else 
			{
				this.__break_911.__hx_invoke0_o();
			}
			
			return null;
		}
		
	}
}
namespace utils
{
	/// <summary>
	/// Result handler for a disk write of a batch: index 0 carries an error message, index 1 means
	/// the write went through.
	/// </summary>
	public class FileBackedWorker_processEntries_169__Fun<IN> : global::haxe.lang.Function
	{
		/// <summary>
		/// One-element box shared by reference; set true when the write succeeds.
		/// </summary>
		public    bool[] written;
		
		public    global::haxe.root.Array<IN> entries;
		
		public    utils.FileBackedWorker<IN> _g;
		
		public    global::haxe.lang.Function __return;
		
		public   FileBackedWorker_processEntries_169__Fun(bool[] written, global::haxe.root.Array<IN> entries, utils.FileBackedWorker<IN> _g, global::haxe.lang.Function __return) : base(1, 0){
			this.written = written;
			this.entries = entries;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			// The Result arrives in the dynamic slot; an undefined object means it came through
			// the double slot.
			model.Result writeResult = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((model.Result) ((object) (__fn_float1) )) : ((model.Result) (__fn_dyn1) ));
			switch (writeResult.index){
				case 0:
				{
					// The error text is the first enum parameter.
					string __temp_error461 = global::haxe.lang.Runtime.toString(writeResult.@params[0]);
					object @params = null;
					object pos = null;
					global::logging.Logging.getLogger(default(string)).log(global::logging.Level.ERROR, global::haxe.lang.Runtime.concat("Failed to write entries to disk: ", __temp_error461), pos, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"processEntries", "utils.FileBackedWorker", "FileBackedWorker.hx"}, new int[]{1981972957}, new double[]{((double) (171) )}));
					// Once a write fails, m_writeEnabled is set false here; none of these
					// callbacks sets it back.
					this._g.m_writeEnabled = false;
					// With nothing written, the batch still must be processed. The loop below
					// first drains unread disk data, then its break continuation hands the batch
					// to m_workFunc.
					if (( ( this.written[0] == false ) )) 
					{
						global::haxe.lang.Function _hx_continue = new utils.FileBackedWorker_processEntries_377__Fun_1<IN>(this.entries, this._g, this.__return);
						// The array is created empty and then filled with a loop body that
						// receives that same array, so the body can re-invoke itself through slot
						// 0.
						global::haxe.lang.Function[] _hx_continue_ = new global::haxe.lang.Function[]{default(global::haxe.lang.Function)};
						_hx_continue_[0] = new utils.FileBackedWorker_processEntries_382__Fun_1<IN>(this._g, _hx_continue_, _hx_continue);
						// Starts the first iteration synchronously.
						_hx_continue_[0].__hx_invoke0_o();
					}
					else 
					{
						// Entries already on disk are picked up by a queued startRead, and the
						// caller is released with success without waiting for them.
						global::haxe.root.MainObject.instance.addUpdateCallback(new global::haxe.lang.Closure(this._g, "startRead", 77251800));
						this._g.m_writeInProgress = false;
						this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					}
					
					break;
				}
				
				
				case 1:
				{
					// Records the successful write before the branch below.
					this.written[0] = true;
					if (( ( this.written[0] == false ) )) 
					{
						global::haxe.lang.Function _hx_continue1 = new utils.FileBackedWorker_processEntries_377__Fun_0<IN>(this.entries, this._g, this.__return);
						global::haxe.lang.Function[] _hx_continue_1 = new global::haxe.lang.Function[]{default(global::haxe.lang.Function)};
						_hx_continue_1[0] = new utils.FileBackedWorker_processEntries_382__Fun_0<IN>(this._g, _hx_continue_1, _hx_continue1);
						_hx_continue_1[0].__hx_invoke0_o();
					}
					else 
					{
						// The batch itself is not passed to m_workFunc here; a later startRead on
						// an update reads it back from disk.
						global::haxe.root.MainObject.instance.addUpdateCallback(new global::haxe.lang.Closure(this._g, "startRead", 77251800));
						this._g.m_writeInProgress = false;
						this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
					}
					
					break;
				}
				
				
			}
			
			return null;
		}
		
	}
}
namespace utils
{
	/// <summary>
	/// Third copy of the direct-processing completion handler, used by _377__Fun.
	/// </summary>
	public class FileBackedWorker_processEntries_191__Fun<IN> : global::haxe.lang.Function
	{
		public    global::haxe.root.Array<IN> entries;
		
		public    utils.FileBackedWorker<IN> _g;
		
		public    global::haxe.lang.Function __return;
		
		public   FileBackedWorker_processEntries_191__Fun(global::haxe.root.Array<IN> entries, utils.FileBackedWorker<IN> _g, global::haxe.lang.Function __return) : base(1, 0){
			this.entries = entries;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			int failed = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((int) (__fn_float1) ) : ((int) (global::haxe.lang.Runtime.toInt(__fn_dyn1)) ));
			if (( failed != this.entries.length )) 
			{
				object @params = null;
				object pos = null;
				global::logging.Logging.getLogger(default(string)).log(global::logging.Level.ERROR, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Failed to process ", global::haxe.lang.Runtime.toString(( this.entries.length - failed ))), " entries. Write and Update both failed."), pos, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"processEntries", "utils.FileBackedWorker", "FileBackedWorker.hx"}, new int[]{1981972957}, new double[]{((double) (193) )}));
			}
			
			this._g.m_writeInProgress = false;
			this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
			return null;
		}
		
	}
	/// <summary>
	/// Third copy of the break continuation, completing through _191__Fun.
	/// </summary>
	public class FileBackedWorker_processEntries_377__Fun<IN> : global::haxe.lang.Function
	{
		public    global::haxe.root.Array<IN> entries;
		
		public    utils.FileBackedWorker<IN> _g;
		
		public    global::haxe.lang.Function __return;
		
		public   FileBackedWorker_processEntries_377__Fun(global::haxe.root.Array<IN> entries, utils.FileBackedWorker<IN> _g, global::haxe.lang.Function __return) : base(0, 0){
			this.entries = entries;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override   object __hx_invoke0_o(){
			if (( this.entries.length == 0 )) 
			{
				int failed = 0;
				if (( failed != this.entries.length )) 
				{
					object @params1 = null;
					object pos1 = null;
					global::logging.Logging.getLogger(default(string)).log(global::logging.Level.ERROR, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Failed to process ", global::haxe.lang.Runtime.toString(( this.entries.length - failed ))), " entries. Write and Update both failed."), pos1, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"processEntries", "utils.FileBackedWorker", "FileBackedWorker.hx"}, new int[]{1981972957}, new double[]{((double) (193) )}));
				}
				
				this._g.m_writeInProgress = false;
				this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
			}
			else 
			{
				this._g.m_workFunc.__hx_invoke2_o(((double) (0) ), this.entries, ((double) (0) ), new utils.FileBackedWorker_processEntries_191__Fun<IN>(this.entries, this._g, this.__return));
			}
			
			return null;
		}
		
	}
}
namespace utils
{
	/// <summary>
	/// Trampoline for the loop held in the __continue_913 slot.
	/// </summary>
	public class FileBackedWorker_processEntries_183__Fun : global::haxe.lang.Function
	{
		public    global::haxe.lang.Function[] __continue_913;
		
		public   FileBackedWorker_processEntries_183__Fun(global::haxe.lang.Function[] __continue_913) : base(0, 0){
			this.__continue_913 = __continue_913;
		}
		
		
		public override   object __hx_invoke0_o(){
			this.__continue_913[0].__hx_invoke0_o();
			return null;
		}
		
	}
	/// <summary>
	/// Loop iteration over __continue_913 whose break continuation is __break_914; same logic as
	/// the other copies.
	/// </summary>
	public class FileBackedWorker_processEntries_382__Fun<IN> : global::haxe.lang.Function
	{
		public    utils.FileBackedWorker<IN> _g;
		
		public    global::haxe.lang.Function[] __continue_913;
		
		public    global::haxe.lang.Function __break_914;
		
		public   FileBackedWorker_processEntries_382__Fun(utils.FileBackedWorker<IN> _g, global::haxe.lang.Function[] __continue_913, global::haxe.lang.Function __break_914) : base(0, 0){
			this._g = _g;
			this.__continue_913 = __continue_913;
			this.__break_914 = __break_914;
		}
		
		
		public override   object __hx_invoke0_o(){
			bool condition = this._g.m_readEnabled;
			bool condition1 = false;
			if (condition) 
			{
				bool condition2 = ( this._g.m_readFile < this._g.m_writeFile );
				bool condition3 = false;
				if (condition2) 
				{
					condition3 = true;
				}
				else 
				{
					bool condition4 = ( this._g.m_readPosition < this._g.m_writePosition );
					bool condition5 = false;
					if (condition4) 
					{
						condition5 = true;
					}
					
					condition3 = condition5;
				}
				
				condition1 = condition3;
			}
			
			bool condition6 = condition;
			bool condition7 = false;
			if (condition6) 
			{
				condition7 = condition1;
			}
			
			bool condition8 = condition6;
			bool condition9 = false;
			if (condition8) 
			{
				condition9 = condition7;
			}
			
			if (condition9) 
			{
				if (this._g.m_readInProgress) 
				{
					// Same deferred retry as in the other loop copies.
					global::haxe.root.MainObject.instance.addUpdateCallback(new utils.FileBackedWorker_processEntries_183__Fun(this.__continue_913));
				}
				else 
				{
					this._g.startRead();
					this.__continue_913[0].__hx_invoke0_o();
				}
				
			}
			else 
			{
				this.__break_914.__hx_invoke0_o();
			}
			
			return null;
		}
		
	}
}
namespace utils
{
	/// <summary>
	/// Applies the outcome of doWrite on an update callback: on error it returns Result.Error,
	/// otherwise it moves the write cursor.
	/// </summary>
	public class FileBackedWorker_writeDiskAsync_220__Fun<IN> : global::haxe.lang.Function
	{
		/// <summary>
		/// Boxes shared with the _211_ closure, which fills one of them before scheduling this
		/// callback.
		/// </summary>
		public    int[] nextPosition;
		
		public    string[] error;
		
		public    utils.FileBackedWorker<IN> _g;
		
		public    global::haxe.lang.Function __return;
		
		public   FileBackedWorker_writeDiskAsync_220__Fun(int[] nextPosition, string[] error, utils.FileBackedWorker<IN> _g, global::haxe.lang.Function __return) : base(0, 0){
			this.nextPosition = nextPosition;
			this.error = error;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override   object __hx_invoke0_o(){
			// A non-null error string takes priority, and m_writePosition is left unchanged, so a
			// failed write does not advance the cursor.
			if (( !( string.Equals(this.error[0], default(string)) ) )) 
			{
				this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(this.error[0]));
			}
			else 
			{
				this._g.m_writePosition = this.nextPosition[0];
				// Rollover: once the new position reaches 16384, the next write goes to a new file
				// at 0. For example, nextPosition 16500 on file 6 gives file 7, position 0.
				if (( this._g.m_writePosition >= 16384 )) 
				{
					this._g.m_writePosition = 0;
					this._g.m_writeFile++;
				}
				
				// The caller receives Nothing.Success, not the new position.
				this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
			}
			
			return null;
		}
		
	}
	/// <summary>
	/// Performs the disk write for a batch and hands the outcome to _220_ on an update callback.
	/// </summary>
	public class FileBackedWorker_writeDiskAsync_211__Fun<IN> : global::haxe.lang.Function
	{
		/// <summary>
		/// File number captured when the write was set up; the path uses it, not the current
		/// m_writeFile.
		/// </summary>
		public    int writeFile;
		
		public    int[] nextPosition;
		
		public    string[] error;
		
		public    global::haxe.root.Array<IN> entries;
		
		public    utils.FileBackedWorker<IN> _g;
		
		public    global::haxe.lang.Function __return;
		
		public   FileBackedWorker_writeDiskAsync_211__Fun(int writeFile, int[] nextPosition, string[] error, global::haxe.root.Array<IN> entries, utils.FileBackedWorker<IN> _g, global::haxe.lang.Function __return) : base(0, 0){
			this.writeFile = writeFile;
			this.nextPosition = nextPosition;
			this.error = error;
			this.entries = entries;
			this._g = _g;
			this.__return = __return;
		}
		
		
		public override   object __hx_invoke0_o(){
			// The target is "<m_type>.<writeFile>.log" in m_diskPath; doWrite returns either an
			// error or the next write position.
			model.Result writeResult = this._g.doWrite(this.entries, global::System.IO.Path.Combine(this._g.m_diskPath, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", this._g.m_type), "."), global::haxe.lang.Runtime.toString(this.writeFile)), "."), "log")));
			switch (writeResult.index){
				case 0:
				{
					// Case 0 stores the error text; case 1 stores the returned position in
					// nextPosition.
					string err = global::haxe.lang.Runtime.toString(writeResult.@params[0]);
					this.error[0] = err;
					break;
				}
				
				
				case 1:
				{
					int nextPos = global::haxe.lang.Runtime.toInt(writeResult.@params[0]);
					this.nextPosition[0] = nextPos;
					break;
				}
				
				
			}
			
			// Worker fields are not touched here; the cursor change waits for the update callback.
			global::haxe.root.MainObject.instance.addUpdateCallback(new utils.FileBackedWorker_writeDiskAsync_220__Fun<IN>(this.nextPosition, this.error, this._g, this.__return));
			return null;
		}
		
	}
}
namespace utils
{
	/// <summary>
	/// Same as _292__Fun, reached through _284__Fun_0.
	/// </summary>
	public class FileBackedWorker_startRead_292__Fun_0<IN> : global::haxe.lang.Function
	{
		public    object[] endPosition;
		
		public    utils.FileBackedWorker<IN> _g;
		
		public   FileBackedWorker_startRead_292__Fun_0(object[] endPosition, utils.FileBackedWorker<IN> _g) : base(0, 0){
			this.endPosition = endPosition;
			this._g = _g;
		}
		
		
		public override   object __hx_invoke0_o(){
			this._g.m_readFile = ((int) (global::haxe.lang.Runtime.getField_f(this.endPosition[0], "file", 1136381564, true)) );
			this._g.m_readPosition = ((int) (global::haxe.lang.Runtime.getField_f(this.endPosition[0], "pos", 5594516, true)) );
			this._g.m_readInProgress = false;
			bool condition = false;
			if (( this._g.m_readFile < this._g.m_writeFile )) 
			{
				condition = true;
			}
			else 
			{
				condition = ( this._g.m_readPosition < this._g.m_writePosition );
			}
			
			bool condition1 = condition;
			if (condition1) 
			{
				global::haxe.root.MainObject.instance.addUpdateCallback(new global::haxe.lang.Closure(this._g, "startRead", 77251800));
			}
			
			return null;
		}
		
	}
	/// <summary>
	/// Same as _284__Fun, chaining to _292__Fun_0.
	/// </summary>
	public class FileBackedWorker_startRead_284__Fun_0<IN> : global::haxe.lang.Function
	{
		public    object[] endPosition;
		
		public    int currentFile;
		
		public    utils.FileBackedWorker<IN> _g;
		
		public   FileBackedWorker_startRead_284__Fun_0(object[] endPosition, int currentFile, utils.FileBackedWorker<IN> _g) : base(0, 0){
			this.endPosition = endPosition;
			this.currentFile = currentFile;
			this._g = _g;
		}
		
		
		public override   object __hx_invoke0_o(){
			this._g.doMarkPosition(this.currentFile, ((int) (global::haxe.lang.Runtime.getField_f(this.endPosition[0], "file", 1136381564, true)) ), ((int) (global::haxe.lang.Runtime.getField_f(this.endPosition[0], "pos", 5594516, true)) ));
			global::haxe.root.MainObject.instance.addUpdateCallback(new utils.FileBackedWorker_startRead_292__Fun_0<IN>(this.endPosition, this._g));
			return null;
		}
		
	}
}
namespace utils
{
	/// <summary>
	/// Same as _301__Fun, scheduled by the empty-read path in _262_.
	/// </summary>
	public class FileBackedWorker_startRead_301__Fun_0<IN> : global::haxe.lang.Function
	{
		public    utils.FileBackedWorker<IN> _g;
		
		public   FileBackedWorker_startRead_301__Fun_0(utils.FileBackedWorker<IN> _g) : base(0, 0){
			this._g = _g;
		}
		
		
		public override   object __hx_invoke0_o(){
			this._g.m_readInProgress = false;
			bool condition = false;
			if (( this._g.m_readFile < this._g.m_writeFile )) 
			{
				condition = true;
			}
			else 
			{
				condition = ( this._g.m_readPosition < this._g.m_writePosition );
			}
			
			bool condition1 = condition;
			if (condition1) 
			{
				global::haxe.root.MainObject.instance.addUpdateCallback(new global::haxe.lang.Closure(this._g, "startRead", 77251800));
			}
			
			return null;
		}
		
	}
}
namespace utils
{
	/// <summary>
	/// Moves the read cursor to the recorded end position after doMarkPosition has run, then
	/// re-queues reading if the reader is still behind.
	/// </summary>
	public class FileBackedWorker_startRead_292__Fun<IN> : global::haxe.lang.Function
	{
		public    object[] endPosition;
		
		public    utils.FileBackedWorker<IN> _g;
		
		public   FileBackedWorker_startRead_292__Fun(object[] endPosition, utils.FileBackedWorker<IN> _g) : base(0, 0){
			this.endPosition = endPosition;
			this._g = _g;
		}
		
		
		public override   object __hx_invoke0_o(){
			// endPosition[0] is a dynamic object whose file and pos fields are read with
			// Runtime.getField_f.
			this._g.m_readFile = ((int) (global::haxe.lang.Runtime.getField_f(this.endPosition[0], "file", 1136381564, true)) );
			this._g.m_readPosition = ((int) (global::haxe.lang.Runtime.getField_f(this.endPosition[0], "pos", 5594516, true)) );
			// Cleared after the cursor moves, so code that checks m_readInProgress, such as the
			// backlog loop, sees the new position.
			this._g.m_readInProgress = false;
			bool condition = false;
			// Example: with the write cursor at 6/300, a new read cursor of 6/120 queues another
			// startRead, while 6/300 stops here.
			if (( this._g.m_readFile < this._g.m_writeFile )) 
			{
				condition = true;
			}
			else 
			{
				condition = ( this._g.m_readPosition < this._g.m_writePosition );
			}
			
			bool condition1 = condition;
			if (condition1) 
			{
				global::haxe.root.MainObject.instance.addUpdateCallback(new global::haxe.lang.Closure(this._g, "startRead", 77251800));
			}
			
			return null;
		}
		
	}
	/// <summary>
	/// Saves read progress with doMarkPosition(currentFile, end file, end pos) through work queued
	/// by threadPoolQueueWork, then continues on an update callback.
	/// </summary>
	public class FileBackedWorker_startRead_284__Fun<IN> : global::haxe.lang.Function
	{
		public    object[] endPosition;
		
		public    int currentFile;
		
		public    utils.FileBackedWorker<IN> _g;
		
		public   FileBackedWorker_startRead_284__Fun(object[] endPosition, int currentFile, utils.FileBackedWorker<IN> _g) : base(0, 0){
			this.endPosition = endPosition;
			this.currentFile = currentFile;
			this._g = _g;
		}
		
		
		public override   object __hx_invoke0_o(){
			// currentFile is the file the read started in; the end file and position come from
			// endPosition and may differ from it.
			this._g.doMarkPosition(this.currentFile, ((int) (global::haxe.lang.Runtime.getField_f(this.endPosition[0], "file", 1136381564, true)) ), ((int) (global::haxe.lang.Runtime.getField_f(this.endPosition[0], "pos", 5594516, true)) ));
			global::haxe.root.MainObject.instance.addUpdateCallback(new utils.FileBackedWorker_startRead_292__Fun<IN>(this.endPosition, this._g));
			return null;
		}
		
	}
}
namespace utils
{
	/// <summary>
	/// Ends a read attempt that made no progress. It clears the in-progress flag and, if unread
	/// data remains, queues startRead again from the unchanged cursor.
	/// </summary>
	public class FileBackedWorker_startRead_301__Fun<IN> : global::haxe.lang.Function
	{
		public    utils.FileBackedWorker<IN> _g;
		
		public   FileBackedWorker_startRead_301__Fun(utils.FileBackedWorker<IN> _g) : base(0, 0){
			this._g = _g;
		}
		
		
		public override   object __hx_invoke0_o(){
			this._g.m_readInProgress = false;
			bool condition = false;
			if (( this._g.m_readFile < this._g.m_writeFile )) 
			{
				condition = true;
			}
			else 
			{
				condition = ( this._g.m_readPosition < this._g.m_writePosition );
			}
			
			bool condition1 = condition;
			if (condition1) 
			{
				global::haxe.root.MainObject.instance.addUpdateCallback(new global::haxe.lang.Closure(this._g, "startRead", 77251800));
			}
			
			return null;
		}
		
	}
	/// <summary>
	/// Completion handler for m_workFunc during a read. It picks the position to mark from the
	/// returned count, or backs off.
	/// </summary>
	public class FileBackedWorker_startRead_273__Fun<IN> : global::haxe.lang.Function
	{
		public    object readResult;
		
		public    object[] endPosition;
		
		public    int currentFile;
		
		public    utils.FileBackedWorker<IN> _g;
		
		public   FileBackedWorker_startRead_273__Fun(object readResult, object[] endPosition, int currentFile, utils.FileBackedWorker<IN> _g) : base(1, 0){
			this.readResult = readResult;
			this.endPosition = endPosition;
			this.currentFile = currentFile;
			this._g = _g;
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			// count uses the same dual-slot convention as the other one-argument handlers.
			int count = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((int) (__fn_float1) ) : ((int) (global::haxe.lang.Runtime.toInt(__fn_dyn1)) ));
			// Only a positive count sets an end position, taken from positions[count - 1]; for
			// example, count 3 uses positions[2]. A count of 0 leaves it null.
			if (( count > 0 )) 
			{
				this.endPosition[0] = ( (global::haxe.root.Array<object>) global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(this.readResult, "positions", 1347548074, true)) )) )[( count - 1 )];
			}
			
			if (( this.endPosition[0] != null )) 
			{
				// Progress resets the backoff to 0.5 before the position is marked.
				this._g.m_workFailureBackoff = 0.5;
				global::utils.ClientAsyncOps.threadPoolQueueWork(new utils.FileBackedWorker_startRead_284__Fun<IN>(this.endPosition, this.currentFile, this._g));
			}
			else 
			{
				// The backoff doubles and is then clamped to 8.0. Starting from 0.5, successive
				// failures wait 1, 2, 4, 8, 8 and so on.
				this._g.m_workFailureBackoff += this._g.m_workFailureBackoff;
				double candidateVal = this._g.m_workFailureBackoff;
				if (( candidateVal < 8.0 )) 
				{
					this._g.m_workFailureBackoff = candidateVal;
				}
				else 
				{
					this._g.m_workFailureBackoff = 8.0;
				}
				
				// After the wait, _301_ clears the in-progress flag and retries from the same
				// cursor.
				global::utils.ClientAsyncOps.waitForSeconds(this._g.m_workFailureBackoff, new utils.FileBackedWorker_startRead_301__Fun<IN>(this._g));
			}
			
			return null;
		}
		
	}
	/// <summary>
	/// Handles doRead's result on an update callback.
	/// </summary>
	public class FileBackedWorker_startRead_262__Fun<IN> : global::haxe.lang.Function
	{
		/// <summary>
		/// Dynamic object whose entries and positions arrays are read through Runtime.getField.
		/// </summary>
		public    object readResult;
		
		/// <summary>
		/// End bound of the read, together with lastFile; it is used as the end position when
		/// doRead returns no entries.
		/// </summary>
		public    int lastPosition;
		
		public    int lastFile;
		
		public    int currentFile;
		
		public    utils.FileBackedWorker<IN> _g;
		
		public   FileBackedWorker_startRead_262__Fun(object readResult, int lastPosition, int lastFile, int currentFile, utils.FileBackedWorker<IN> _g) : base(0, 0){
			this.readResult = readResult;
			this.lastPosition = lastPosition;
			this.lastFile = lastFile;
			this.currentFile = currentFile;
			this._g = _g;
		}
		
		
		public override   object __hx_invoke0_o(){
			object[] endPosition1 = ((object[]) (new object[]{default(object)}) );
			// With no entries, the range up to lastFile/lastPosition is still marked and the
			// cursor moved there, without calling m_workFunc.
			if (( ((global::haxe.root.Array<IN>) global::haxe.root.Array<object>.__hx_cast<IN>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(this.readResult, "entries", 2036280656, true)) )) ).length == 0 )) 
			{
				endPosition1[0] = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{5594516, 1136381564}, new double[]{((double) (this.lastPosition) ), ((double) (this.lastFile) )});
				if (( endPosition1[0] != null )) 
				{
					this._g.m_workFailureBackoff = 0.5;
					global::utils.ClientAsyncOps.threadPoolQueueWork(new utils.FileBackedWorker_startRead_284__Fun_0<IN>(endPosition1, this.currentFile, this._g));
				}
				else 
				{
					this._g.m_workFailureBackoff += this._g.m_workFailureBackoff;
					double candidateVal = this._g.m_workFailureBackoff;
					if (( candidateVal < 8.0 )) 
					{
						this._g.m_workFailureBackoff = candidateVal;
					}
					else 
					{
						this._g.m_workFailureBackoff = 8.0;
					}
					
					global::utils.ClientAsyncOps.waitForSeconds(this._g.m_workFailureBackoff, new utils.FileBackedWorker_startRead_301__Fun_0<IN>(this._g));
				}
				
			}
			else 
			{
				// Otherwise the entries go to m_workFunc, and _273_ decides how far to advance
				// from the count it reports.
				this._g.m_workFunc.__hx_invoke2_o(((double) (0) ), (( (global::haxe.root.Array<IN>) global::haxe.root.Array<object>.__hx_cast<IN>(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(this.readResult, "entries", 2036280656, true)) )) )), ((double) (0) ), new utils.FileBackedWorker_startRead_273__Fun<IN>(this.readResult, endPosition1, this.currentFile, this._g));
			}
			
			return null;
		}
		
	}
}
namespace utils
{
	/// <summary>
	/// Runs doRead over the range from currentFile/currentPosition to lastFile/lastPosition, then
	/// passes the result to _262_ on an update callback.
	/// </summary>
	public class FileBackedWorker_startRead_256__Fun<IN> : global::haxe.lang.Function
	{
		public    int lastPosition;
		
		public    int lastFile;
		
		public    int currentPosition;
		
		public    int currentFile;
		
		public    utils.FileBackedWorker<IN> _g;
		
		public   FileBackedWorker_startRead_256__Fun(int lastPosition, int lastFile, int currentPosition, int currentFile, utils.FileBackedWorker<IN> _g) : base(0, 0){
			this.lastPosition = lastPosition;
			this.lastFile = lastFile;
			this.currentPosition = currentPosition;
			this.currentFile = currentFile;
			this._g = _g;
		}
		
		
		public override   object __hx_invoke0_o(){
			// The read happens in this body; its result is inspected only later, on the update
			// callback.
			object readResult = this._g.doRead(this.currentFile, this.currentPosition, this.lastFile, this.lastPosition);
			global::haxe.root.MainObject.instance.addUpdateCallback(new utils.FileBackedWorker_startRead_262__Fun<IN>(readResult, this.lastPosition, this.lastFile, this.currentFile, this._g));
			return null;
		}
		
	}
}
namespace utils
{
	/// <summary>
	/// Deferred constructor step: invoking it calls init on the worker.
	/// </summary>
	public class FileBackedWorker___hx_ctor_utils_FileBackedWorker_91__Fun<IN_c> : global::haxe.lang.Function
	{
		public    global::haxe.lang.Function initfunc;
		
		public    bool flush;
		
		public    utils.FileBackedWorker<IN_c> _g;
		
		public   FileBackedWorker___hx_ctor_utils_FileBackedWorker_91__Fun(global::haxe.lang.Function initfunc, bool flush, utils.FileBackedWorker<IN_c> _g) : base(0, 0){
			this.initfunc = initfunc;
			this.flush = flush;
			this._g = _g;
		}
		
		
		public override   object __hx_invoke0_o(){
			// Uses the flush flag and initfunc captured when this object was built.
			this._g.init(this.flush, this.initfunc);
			return null;
		}
		
	}
}
