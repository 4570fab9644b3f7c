/*
 * Stores batches of entries in numbered append-only log files under a worker folder and reads them
 * back later. It tracks a write cursor and a read cursor, each a file number plus a byte offset.
 * Entries reach processEntries through a RateLimitCargo; processEntries rejects overlapping writes
 * and either passes the batch to writeDiskAsync on the thread pool or runs a retry closure that
 * reschedules itself. startRead compares the two cursors and, when the reader is behind, queues a
 * thread-pool job that uses doRead to decode the newline-separated records between them.
 * doMarkPosition deletes consumed log files and writes the reached offset to a position file,
 * while init, flushExistingFiles and readExistingFiles prepare the folder. processEntries rejects
 * every batch while m_isInit is false.
 */
using haxe.lang;
using haxe.root;
using model;

namespace utils {
	/// <summary>
	/// Generic over IN, the type of one queued entry; each entry is written to disk as one escaped
	/// text line.
	/// </summary>
	public class FileBackedWorker<IN>:global::haxe.lang.HxObject, global::continuation.Async, global::haxe.lang.IHxObject, global::haxe.lang.IGenericObject, FileBackedWorker {
		/// <summary>
		/// Batches incoming entries and hands them to processEntries, which the constructor
		/// registers as its handler.
		/// </summary>
		public RateLimitCargo<IN,object> m_incomingCargo;
		/// <summary>
		/// Folder that holds the files named type.N.log (record data) and type.N.position (a saved
		/// byte offset).
		/// </summary>
		public string m_diskPath;
		/// <summary>
		/// Prefix for every file name this worker builds, as in type.N.log.
		/// </summary>
		public string m_type;
		/// <summary>
		/// Set by processEntries while a batch is being written; a second batch that arrives
		/// meanwhile is rejected with an error.
		/// </summary>
		public bool m_writeInProgress;
		/// <summary>
		/// Chooses between the disk write and the retry path in processEntries; init sets it only
		/// when scanning existing files succeeds.
		/// </summary>
		public bool m_writeEnabled;
		/// <summary>
		/// Together with m_writePosition, this is the write cursor: the file number and byte offset
		/// up to which records exist.
		/// </summary>
		public int m_writeFile;
		public int m_writePosition;
		/// <summary>
		/// Set while a read job is queued, so startRead does not queue a second one.
		/// </summary>
		public bool m_readInProgress;
		/// <summary>
		/// init sets this to true together with m_writeEnabled once the existing files have been
		/// scanned.
		/// </summary>
		public bool m_readEnabled;
		/// <summary>
		/// Together with m_readPosition, this is the read cursor; it starts at file -1 and offset
		/// 0.
		/// </summary>
		public int m_readFile;
		public int m_readPosition;
		/// <summary>
		/// Starts at 0.5 in the constructor.
		/// </summary>
		public double m_workFailureBackoff;
		public Function m_workFunc;
		/// <summary>
		/// processEntries returns "Worker is not initialized" while this is false.
		/// </summary>
		public bool m_isInit;
		/// <summary>
		/// Builds a blank instance and skips all setup; __hx_createEmpty and the type-changing cast
		/// use it before copying fields in.
		/// </summary>
		public FileBackedWorker(EmptyObject empty) {
		}
		/// <summary>
		/// Delegates to the static setup routine so that generic and reflective construction run
		/// the same steps.
		/// </summary>
		public FileBackedWorker(string path, string type, bool flush, Function initfunc, Function workfunc) {
			unchecked {
				FileBackedWorker<object>.__hx_ctor_utils_FileBackedWorker<IN>(this, path, type, flush, initfunc, workfunc);
			}
		}
		/// <summary>
		/// Gives every cursor and flag its starting value, builds the disk folder path and the
		/// cargo, and then queues the rest of the start-up on the thread pool together with
		/// initfunc and the flush flag.
		/// </summary>
		public static void __hx_ctor_utils_FileBackedWorker<IN_c>(FileBackedWorker<IN_c> __temp_me1349, string path, string type, bool flush, Function initfunc, Function workfunc) {
			unchecked {
				__temp_me1349.m_isInit = false;
				__temp_me1349.m_workFailureBackoff = ((double) (0.5) );
				__temp_me1349.m_readPosition = 0;
				__temp_me1349.m_readFile = -1;
				__temp_me1349.m_readEnabled = false;
				__temp_me1349.m_readInProgress = false;
				__temp_me1349.m_writePosition = 0;
				__temp_me1349.m_writeFile = 0;
				__temp_me1349.m_writeEnabled = false;
				__temp_me1349.m_writeInProgress = false;
				// Keeps a typed reference to the instance so the queued closure can reach it.
				FileBackedWorker<IN_c> __temp___hx_this_T20 = __temp_me1349;
				// Every file lives in a "worker" subfolder of the given path, never in the path
				// itself.
				__temp_me1349.m_diskPath = global::System.IO.Path.Combine(path, "worker");
				__temp_me1349.m_type = type;
				__temp_me1349.m_workFunc = workfunc;
				// The cargo calls back into processEntries through a closure looked up by name.
				__temp_me1349.m_incomingCargo = new RateLimitCargo<IN_c, object>(1, ((Function) (new Closure(__temp_me1349, "processEntries", 733834913)) ));
				// Raises the cargo's pause count while start-up work is still pending on the
				// thread pool.
				__temp_me1349.m_incomingCargo.m_pauseCount++;
				// Start-up is queued rather than run inline, so the constructor does no file I/O
				// itself.
				ClientAsyncOps.threadPoolQueueWork(new FileBackedWorker___hx_ctor_utils_FileBackedWorker_91__Fun<IN_c>(@initfunc, flush, __temp___hx_this_T20));
			}
		}
		/// <summary>
		/// Returns null for a null instance; otherwise it asks the instance for a view with type
		/// argument IN_c.
		/// </summary>
		public static object __hx_cast<IN_c_c>(FileBackedWorker me) {
			unchecked {
				return me != null ? me.utils_FileBackedWorker_cast<IN_c_c>() : default(object);
			}
		}
		public static new object __hx_createEmpty() {
			unchecked {
				return new FileBackedWorker<object>(((EmptyObject) (EmptyObject.EMPTY) ));
			}
		}
		/// <summary>
		/// Rebuilds an instance from an argument array in the constructor's order: path, type,
		/// flush, initfunc, workfunc.
		/// </summary>
		public static new object __hx_create(Array arr) {
			unchecked {
				return new FileBackedWorker<object>(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), global::haxe.lang.Runtime.toBool(arr[2]), ((Function) (arr[3]) ), ((Function) (arr[4]) ));
			}
		}
		/// <summary>
		/// If the type argument already matches, the same object is returned. Otherwise a blank
		/// instance is filled field by field through reflection, so reference fields such as the
		/// cargo are shared, while value fields such as the cursors are copied once and later
		/// changes to either object do not reach the other.
		/// </summary>
		public virtual object utils_FileBackedWorker_cast<IN_c>() {
			unchecked {
				if (global::haxe.lang.Runtime.eq(typeof(IN), typeof(IN_c))) {
					return this;
				}
				FileBackedWorker<IN_c> new_me = new FileBackedWorker<IN_c>(((EmptyObject) (EmptyObject.EMPTY) ));
				Array<object> fields = global::haxe.root.Reflect.fields(this);
				int i = 0;
				while (( i < fields.length )) {
					string @field = global::haxe.lang.Runtime.toString(fields[i++]);
					global::haxe.root.Reflect.setField(new_me, @field, global::haxe.root.Reflect.field(this, @field));
				}
				return new_me;
			}
		}
		/// <summary>
		/// Returns the file's length in bytes, or 0 when the file does not exist; doRead uses it as
		/// the end offset of every file except the last one.
		/// </summary>
		public virtual int fileLen(string file) {
			unchecked {
				global::System.IO.FileInfo filemeta = new global::System.IO.FileInfo(file);
				if (((global::System.IO.FileSystemInfo) (filemeta) ).Exists) {
					return ((int) (((long) (filemeta.Length) )) );
				}
				else {
					return 0;
				}
			}
		}
		
		/// <summary>
		/// With flush set, existing log and position files are deleted first; a failure is logged
		/// and start-up goes on. The scan then finds the lowest and highest log file numbers. If
		/// the scan fails, firstFile stays -1, lastFile stays 0 and both enable flags stay false.
		/// The range and the caller's callback are handed to a closure registered as an update
		/// callback on the main object.
		/// </summary>
		public virtual void init(bool flush, Function __return) {
			unchecked {
				FileBackedWorker<IN> __temp___hx_this_T166 = this;
				object error = default(object);
				int firstFile = -1;
				int lastFile = 0;
				if (flush) {
					object @params = null;
					{
						Result _g = this.flushExistingFiles();
						// In Result, index 0 is the error case, which carries a message in
						// params[0], and index 1 is success.
						switch (_g.index) {
							case 0:
							{
								string m = global::haxe.lang.Runtime.toString(_g.@params[0]);
								logging.Logging.getLogger(null).log(global::logging.Level.ERROR, m, @params, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"init", "utils.FileBackedWorker", "FileBackedWorker.hx"}, new int[]{1981972957}, new double[]{((double) (102) )}));
							}
							break;
							
							case 1:
							{
							}
							break;
							
						}
						
					}
					
				}
				object @params1 = null;
				{
					Result _g1 = this.readExistingFiles();
					switch (_g1.index) {
						case 0:
						{
							string m = global::haxe.lang.Runtime.toString(_g1.@params[0]);
							logging.Logging.getLogger(null).log(global::logging.Level.ERROR, m, @params1, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"init", "utils.FileBackedWorker", "FileBackedWorker.hx"}, new int[]{1981972957}, new double[]{((double) (109) )}));
						}
						break;
						
						case 1:
						{
							// files holds minFile and maxFile, which readExistingFiles produced
							// from the numbers it found in the file names.
							object files = _g1.@params[0];
							firstFile = ((int) (global::haxe.lang.Runtime.getField_f(files, "minFile", 885341486, true)) );
							lastFile = ((int) (global::haxe.lang.Runtime.getField_f(files, "maxFile", 1139550016, true)) );
							this.m_readEnabled = true;
							this.m_writeEnabled = true;
						}
						break;
						
					}
					
				}
				// The rest of init runs later from the main object's update loop, not on the
				// calling thread.
				global::haxe.root.MainObject.instance.addUpdateCallback(((Function) (new FileBackedWorker_init_118__Fun<IN>(firstFile, lastFile, __temp___hx_this_T166, __return)) ));
			}
		}
		
		/// <summary>
		/// Reports each outcome through __return with a Result or Nothing.Success. The checks run
		/// in order: not initialised, already writing, empty batch. The first check that matches
		/// decides the reply, and none of the three sets m_writeInProgress. For example, a batch
		/// arriving while a previous write is unfinished gets "Worker is already writing." even if
		/// that batch is empty.
		/// </summary>
		public virtual void processEntries(Array<IN> entries, Function __return) {
			unchecked {
				FileBackedWorker<IN> __temp___hx_this_T176 = this;
				if (( ! this.m_isInit )) {
					__return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Error("Worker is not initialized")) ));
				}
				else {
					if (this.m_writeInProgress) {
						__return.__hx_invoke1_o(((double) (0) ), ((object) (Result.Error("Worker is already writing.")) ));
					}
					else {
						if (( entries.length == 0 )) {
							__return.__hx_invoke1_o(((double) (0) ), Nothing.Success);
						}
						else {
							// From here on the flag stays set until the write path or the retry
							// path finishes and clears it.
							this.m_writeInProgress = true;
							// A one-element array so the callback closures can record whether the
							// batch reached disk.
							bool[] wroteToDisk = new bool[1];
							if (this.m_writeEnabled) {
								// The closure receives the write outcome together with the entries
								// and the caller's callback.
								this.writeDiskAsync(entries, ((Function) (new FileBackedWorker_processEntries_169__Fun<IN>(wroteToDisk, entries, __temp___hx_this_T176, __return)) ));
							}
							else {
								// While disk writing is disabled, writeWork wraps the batch and
								// its callback. retryWork stores itself in a one-element array so
								// that its closure can call itself again.
								if (( ! wroteToDisk[0] )) {
									Function writeWork = ((Function) (new FileBackedWorker_processEntries_377__Fun<IN>(entries, __temp___hx_this_T176, __return)) );
									Function[] retryWork = new Function[1];
									retryWork[0] = ((Function) (new FileBackedWorker_processEntries_382__Fun<IN>(__temp___hx_this_T176, retryWork, writeWork)) );
									retryWork[0].__hx_invoke0_o();
								}
								else {
									// startRead is scheduled for the next update rather than
									// called directly, then the write flag is cleared before
									// success is reported.
									global::haxe.root.MainObject.instance.addUpdateCallback(((Function) (new Closure(this, "startRead", 77251800)) ));
									this.m_writeInProgress = false;
									__return.__hx_invoke1_o(((double) (0) ), Nothing.Success);
								}
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Copies the write cursor before queuing, so the thread-pool job works from a fixed start.
		/// currentPosition and nextPath are one-element arrays so the job can hand back the new
		/// offset and path.
		/// </summary>
		public virtual void writeDiskAsync(Array<IN> entries, Function __return) {
			unchecked {
				FileBackedWorker<IN> __temp___hx_this_T184 = this;
				int currentFile = this.m_writeFile;
				int[] currentPosition = new int[]{this.m_writePosition};
				string[] nextPath = new string[1];
				ClientAsyncOps.threadPoolQueueWork(new FileBackedWorker_writeDiskAsync_211__Fun<IN>(currentFile, currentPosition, nextPath, entries, __temp___hx_this_T184, __return));
			}
		}
		
		/// <summary>
		/// Queues at most one read job at a time, and only when the read cursor is behind the write
		/// cursor.
		/// </summary>
		public virtual void startRead() {
			unchecked {
				FileBackedWorker<IN> __temp___hx_this_T195 = this;
				if (( ! this.m_readInProgress )) {
					bool bare_bones;
					// In the same or a later file only the byte offsets are compared. For example,
					// read (2, 50) against write (2, 80) reads, and read (2, 80) against write (2,
					// 80) does not; any earlier read file always reads.
					if (( this.m_readFile >= this.m_writeFile )) {
						bare_bones = ( this.m_readPosition < this.m_writePosition );
					}
					else {
						bare_bones = true;
					}
					if (bare_bones) {
						this.m_readInProgress = true;
						// Both cursors are copied so the job reads a fixed range even if writes
						// move the write cursor meanwhile.
						int currentPosition = this.m_readPosition;
						int currentFile = this.m_readFile;
						int lastPosition = this.m_writePosition;
						int lastFile = this.m_writeFile;
						ClientAsyncOps.threadPoolQueueWork(new FileBackedWorker_startRead_256__Fun<IN>(lastPosition, lastFile, currentPosition, currentFile, __temp___hx_this_T195));
					}
				}
			}
		}
		
		/// <summary>
		/// Reads every log file from currentFile to lastFile inclusive. In the first file it starts
		/// at currentPosition, in the last file it stops at lastPosition, and files in between are
		/// read whole. For example, (3, 40) to (4, 25) with type.3.log 100 bytes long reads bytes
		/// 40 to 100 of file 3 and bytes 0 to 25 of file 4. The method returns both the decoded
		/// entries and, for each one, the position just after its line.
		/// </summary>
		public virtual object doRead(int currentFile, int currentPosition, int lastFile, int lastPosition) {
			unchecked {
				Array<IN> result = new Array<IN>(new IN[]{});
				Array<object> positions = new Array<object>(new object[]{});
				int _g1 = currentFile;
				int _g = ( lastFile + 1 );
				while (( _g1 < _g )) {
					int file = _g1++;
					string path = global::System.IO.Path.Combine(this.m_diskPath, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, this.m_type), "."), global::haxe.lang.Runtime.toString(((object) (file) ))), "."), "log"));
					int first = 0;
					if (( file == currentFile )) {
						first = currentPosition;
					}
					else {
						first = 0;
					}
					int last = 0;
					if (( file == lastFile )) {
						last = lastPosition;
					}
					else {
						// Files between the first and the last are read up to their current
						// length.
						last = this.fileLen(path);
					}
					int len = ( last - first );
					int size = 0;
					byte[] bytes = null;
					// When len is 0, nothing is opened; size and len are both 0, so the parse loop
					// below runs zero times and bytes is never touched.
					if (( len > 0 )) {
						bytes = new byte[len];
						global::System.IO.FileStream stream = null;
						try {
							// Shared read and write access lets the file be read while the writer
							// still has it open for appending; OpenOrCreate creates an empty file
							// if it is missing.
							stream = new global::System.IO.FileStream(path, ((global::System.IO.FileMode) (global::System.IO.FileMode.OpenOrCreate) ), ((global::System.IO.FileAccess) (global::System.IO.FileAccess.Read) ), ((global::System.IO.FileShare) (( global::System.IO.FileShare.Read | global::System.IO.FileShare.Write )) ));
							((global::System.IO.Stream) (stream) ).Seek(((long) (first) ), ((global::System.IO.SeekOrigin) (global::System.IO.SeekOrigin.Begin) ));
							// A single Read call may return fewer bytes than asked for; the size
							// check below then skips this file's records.
							size = ((global::System.IO.Stream) (stream) ).Read(bytes, global::haxe.lang.Runtime.toInt(0), global::haxe.lang.Runtime.toInt(len));
							((global::System.IO.Stream) (stream) ).Close();
							stream = null;
						}
						catch (global::System.Exception __temp_catchallException15) {
							// After a failed read, size stays 0, so the size check below also logs
							// a mismatch for this file.
							global::haxe.lang.Exceptions.exception = __temp_catchallException15;
							object e = __temp_catchallException15;
							if ((e is global::haxe.lang.HaxeException)) {
								e = ((global::haxe.lang.HaxeException) (__temp_catchallException15) ).obj;
							}
							{
								object e1 = e;
								try {
									if (( stream != null )) {
										((global::System.IO.Stream) (stream) ).Close();
									}
								}
								catch (global::System.Exception __temp_catchallException16) {
									global::haxe.lang.Exceptions.exception = __temp_catchallException16;
									object e2 = __temp_catchallException16;
									if ((e2 is global::haxe.lang.HaxeException)) {
										e2 = ((global::haxe.lang.HaxeException) (__temp_catchallException16) ).obj;
									}
									{
										object e3 = e2;
										string msg = ( ( ( "Failed to close file " + path ) + ": " ) + global::haxe.root.Std.@string(e3) );
										object @params = null;
										logging.Logging.getLogger(null).log(global::logging.Level.ERROR, msg, @params, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"closeFile", "utils.FileBackedWorker", "FileBackedWorker.hx"}, new int[]{1981972957}, new double[]{((double) (73) )}));
									}
								}
								string msg1 = ( "Failed to read files: " + global::haxe.root.Std.@string(e1) );
								object @params1 = null;
								logging.Logging.getLogger(null).log(global::logging.Level.ERROR, msg1, @params1, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"doRead", "utils.FileBackedWorker", "FileBackedWorker.hx"}, new int[]{1981972957}, new double[]{((double) (338) )}));
							}
						}
					}
					// A short read drops the whole chunk of this file; the records are not parsed,
					// and no positions are recorded for it.
					if (( size != len )) {
						string msg2 = ( ( ( "Expected to read " + global::haxe.lang.Runtime.toString(((object) (len) )) ) + ", instead read " ) + global::haxe.lang.Runtime.toString(((object) (size) )) );
						object @params2 = null;
						logging.Logging.getLogger(null).log(global::logging.Level.ERROR, msg2, @params2, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"doRead", "utils.FileBackedWorker", "FileBackedWorker.hx"}, new int[]{1981972957}, new double[]{((double) (343) )}));
					}
					else {
						int begin = 0;
						int _g3 = 0;
						int _g2 = len;
						while (( _g3 < _g2 )) {
							int i = _g3++;
							// Byte 10 is the newline that doWrite puts after each record; bytes
							// after the last newline form no record and are left for a later read.
							if (( ((int) (((byte) (bytes[i]) )) ) != 10 )) {
								continue;
							}
							// Records are percent-escaped ASCII, so ASCII decoding gives back the
							// exact text that doWrite produced.
							string line = System.Text.Encoding.ASCII.GetString(bytes, begin, ( i - begin ));
							begin = ( i + 1 );
							try {
								result.push(global::haxe.lang.Runtime.genericCast<IN>(global::serialization.Inflater.run(global::System.Uri.UnescapeDataString(line), default(global::haxe.root.Array<object>))));
								// The recorded offset is absolute within the file: with first 100
								// and a newline at i 9, begin becomes 10 and the offset is 110,
								// where the next record starts.
								positions.push(new DynamicObject(new int[]{}, new object[]{}, new int[]{5594516, 1136381564}, new double[]{((double) (( first + begin )) ), ((double) (file) )}));
							}
							catch (global::System.Exception __temp_catchallException17) {
								global::haxe.lang.Exceptions.exception = __temp_catchallException17;
								object e4 = __temp_catchallException17;
								if ((e4 is global::haxe.lang.HaxeException)) {
									e4 = ((global::haxe.lang.HaxeException) (__temp_catchallException17) ).obj;
								}
								{
									object e5 = e4;
									string msg3 = ( ( ( ( "Failed to parse line: " + line ) + ": " ) + global::haxe.root.Std.@string(e5) ) );
									object @params3 = null;
									logging.Logging.getLogger(null).log(global::logging.Level.ERROR, msg3, @params3, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"doRead", "utils.FileBackedWorker", "FileBackedWorker.hx"}, new int[]{1981972957}, new double[]{((double) (363) )}));
								}
							}
						}
					}
				}
				// The position list and the entry list are returned together in one object.
				return new DynamicObject(new int[]{1347548074, 2036280656}, new object[]{positions, result}, new int[]{}, new double[]{});
			}
		}
		
		/// <summary>
		/// Appends one line per entry: the serialized entry, percent-escaped so that it contains no
		/// raw newline, then "\n". On success it returns the file's new length, which is the next
		/// write offset. For example, a 100-byte file plus records of 10 and 15 characters gives
		/// 100 + 11 + 16 = 127. Records written before a failure are not removed.
		/// </summary>
		public virtual Result doWrite(Array<IN> entries, string file) {
			unchecked {
				global::System.IO.FileStream stream = null;
				try {
					// Append mode creates the file when it is missing and always writes at its
					// end.
					stream = new global::System.IO.FileStream(file, ((global::System.IO.FileMode) (global::System.IO.FileMode.Append) ), ((global::System.IO.FileAccess) (global::System.IO.FileAccess.Write) ), ((global::System.IO.FileShare) (( global::System.IO.FileShare.Read | global::System.IO.FileShare.Write )) ));
					int _g = 0;
					while (( _g < entries.length )) {
						IN entry = entries[_g];
						++_g;
						string line = default(string);
						string value = default(string);
						string msgPack = global::serialization.Deflater.run(((object) (entry) ), default(global::haxe.root.Array<object>));
						value = global::System.Uri.EscapeDataString(msgPack);
						line = ( value + "\n" );
						byte[] bytes = System.Text.Encoding.ASCII.GetBytes(line);
						((global::System.IO.Stream) (stream) ).Write(bytes, global::haxe.lang.Runtime.toInt(0), global::haxe.lang.Runtime.toInt(((global::System.Array) (bytes) ).Length));
					}
					((global::System.IO.Stream) (stream) ).Close();
					stream = null;
					// The length is taken after Close, so every buffered byte is counted.
					int size = this.fileLen(file);
					return Result.Success(size);
				}
				catch (global::System.Exception __temp_catchallException18) {
					global::haxe.lang.Exceptions.exception = __temp_catchallException18;
					object e = __temp_catchallException18;
					if ((e is global::haxe.lang.HaxeException)) {
						e = ((global::haxe.lang.HaxeException) (__temp_catchallException18) ).obj;
					}
					{
						object e1 = e;
						try {
							if (( stream != null )) {
								((global::System.IO.Stream) (stream) ).Close();
							}
						}
						catch (global::System.Exception __temp_catchallException19) {
							global::haxe.lang.Exceptions.exception = __temp_catchallException19;
							object e2 = __temp_catchallException19;
							if ((e2 is global::haxe.lang.HaxeException)) {
								e2 = ((global::haxe.lang.HaxeException) (__temp_catchallException19) ).obj;
							}
							{
								object e3 = e2;
								string msg = ( ( ( "Failed to close file " + file ) + ": " ) + global::haxe.root.Std.@string(e3) );
								object @params = null;
								logging.Logging.getLogger(null).log(global::logging.Level.ERROR, msg, @params, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"closeFile", "utils.FileBackedWorker", "FileBackedWorker.hx"}, new int[]{1981972957}, new double[]{((double) (73) )}));
							}
						}
						// On any failure the stream is closed first, and the error text is
						// returned instead of a length.
						return Result.Error(( "Failed to write files: " + global::haxe.root.Std.@string(e1) ));
					}
				}
			}
		}
		
		/// <summary>
		/// Deletes log files in the range from currentFile up to but not including endFile, plus
		/// the position file of currentFile, then writes endPosition as text into endFile's
		/// position file. For example, (2, 4, 30) deletes type.2.position, type.2.log and
		/// type.3.log and writes "30" to type.4.position. Each file number has its own try, so a
		/// failure on one number does not stop the others.
		/// </summary>
		public virtual void doMarkPosition(int currentFile, int endFile, int endPosition) {
			unchecked {
				int _g1 = currentFile;
				int _g = endFile;
				while (( _g1 < _g )) {
					int f = _g1++;
					try {
						if (( f == currentFile )) {
							// File.Delete raises no error for a missing file in an existing
							// folder.
							global::System.IO.File.Delete(global::System.IO.Path.Combine(this.m_diskPath, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, this.m_type), "."), global::haxe.lang.Runtime.toString(((object) (f) ))), "."), "position")));
						}
						global::System.IO.File.Delete(global::System.IO.Path.Combine(this.m_diskPath, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, this.m_type), "."), global::haxe.lang.Runtime.toString(((object) (f) ))), "."), "log")));
					}
					catch (global::System.Exception __temp_catchallException20) {
						global::haxe.lang.Exceptions.exception = __temp_catchallException20;
						object e = __temp_catchallException20;
						if ((e is global::haxe.lang.HaxeException)) {
							e = ((global::haxe.lang.HaxeException) (__temp_catchallException20) ).obj;
						}
						{
							object e1 = e;
							string msg = ( "Failed to cleanup files: " + global::haxe.root.Std.@string(e1) );
							object @params = null;
							logging.Logging.getLogger(null).log(global::logging.Level.ERROR, msg, @params, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"doMarkPosition", "utils.FileBackedWorker", "FileBackedWorker.hx"}, new int[]{1981972957}, new double[]{((double) (399) )}));
						}
					}
				}
				try {
					// A failure here is only logged, so the position file may keep an older
					// offset.
					global::System.IO.File.WriteAllText(global::System.IO.Path.Combine(this.m_diskPath, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(string.Empty, this.m_type), "."), global::haxe.lang.Runtime.toString(((object) (endFile) ))), "."), "position")), global::haxe.root.Std.@string(endPosition));
				}
				catch (global::System.Exception __temp_catchallException21) {
					global::haxe.lang.Exceptions.exception = __temp_catchallException21;
					object e2 = __temp_catchallException21;
					if ((e2 is global::haxe.lang.HaxeException)) {
						e2 = ((global::haxe.lang.HaxeException) (__temp_catchallException21) ).obj;
					}
					{
						object e3 = e2;
						string msg1 = ( ( ( ( ( "Failed to write mark file (" + global::haxe.lang.Runtime.toString(((object) (endFile) )) ) + ", " ) + global::haxe.lang.Runtime.toString(((object) (endPosition) )) ) + "): " ) + global::haxe.root.Std.@string(e3) );
						object @params1 = null;
						logging.Logging.getLogger(null).log(global::logging.Level.ERROR, msg1, @params1, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"doMarkPosition", "utils.FileBackedWorker", "FileBackedWorker.hx"}, new int[]{1981972957}, new double[]{((double) (406) )}));
					}
				}
			}
		}
		
		/// <summary>
		/// When the folder is missing, nothing is deleted and success is returned. Otherwise every
		/// .log file is deleted, then every .position file; the first exception stops the deletion
		/// and is returned as an error.
		/// </summary>
		public virtual Result flushExistingFiles() {
			unchecked {
				try {
					if (global::System.IO.Directory.Exists(this.m_diskPath)) {
						string[] paths = global::System.IO.Directory.GetFiles(this.m_diskPath, ( "*." + "log" ));
						int _g1 = 0;
						int _g = ((global::System.Array) (paths) ).Length;
						while (( _g1 < _g )) {
							int i = _g1++;
							global::System.IO.File.Delete(paths[i]);
						}
						paths = global::System.IO.Directory.GetFiles(this.m_diskPath, ( "*." + "position" ));
						int _g11 = 0;
						int _g2 = ((global::System.Array) (paths) ).Length;
						while (( _g11 < _g2 )) {
							int i1 = _g11++;
							global::System.IO.File.Delete(paths[i1]);
						}
					}
				}
				catch (global::System.Exception __temp_catchallException22) {
					global::haxe.lang.Exceptions.exception = __temp_catchallException22;
					object e = __temp_catchallException22;
					if ((e is global::haxe.lang.HaxeException)) {
						e = ((global::haxe.lang.HaxeException) (__temp_catchallException22) ).obj;
					}
					{
						object e1 = e;
						return Result.Error(( ( ( "Failed to delete files in " + this.m_diskPath ) + ": " ) + global::haxe.root.Std.@string(e1) ));
					}
				}
				return Nothing.Success;
			}
		}
		
		/// <summary>
		/// Creates the folder if needed, lists its .log files and returns the lowest and highest
		/// number found in their names. For example, type.3.log, type.5.log and type.4.log give 3
		/// and 5, and an empty folder gives -1 and 0. The pattern does not check the type prefix,
		/// so .log files of every prefix in the folder count toward the range.
		/// </summary>
		public virtual Result readExistingFiles() {
			unchecked {
				try {
					if (( ! global::System.IO.Directory.Exists(this.m_diskPath) )) {
						global::System.IO.Directory.CreateDirectory(this.m_diskPath);
					}
				}
				catch (global::System.Exception __temp_catchallException23) {
					global::haxe.lang.Exceptions.exception = __temp_catchallException23;
					object e = __temp_catchallException23;
					if ((e is global::haxe.lang.HaxeException)) {
						e = ((global::haxe.lang.HaxeException) (__temp_catchallException23) ).obj;
					}
					{
						object e1 = e;
						return Result.Error(( ( ( "Failed to create directory " + this.m_diskPath ) + ": " ) + global::haxe.root.Std.@string(e1) ));
					}
				}
				Array<object> pathArray = new Array<object>(new object[]{});
				try {
					string[] paths = global::System.IO.Directory.GetFiles(this.m_diskPath, ( "*." + "log" ));
					Array<object> tmp = new Array<object>(new object[]{});
					int _g1 = 0;
					int _g = ((global::System.Array) (paths) ).Length;
					while (( _g1 < _g )) {
						int i = _g1++;
						tmp.push(paths[i]);
					}
					pathArray = tmp;
				}
				catch (global::System.Exception __temp_catchallException24) {
					global::haxe.lang.Exceptions.exception = __temp_catchallException24;
					object e2 = __temp_catchallException24;
					if ((e2 is global::haxe.lang.HaxeException)) {
						e2 = ((global::haxe.lang.HaxeException) (__temp_catchallException24) ).obj;
					}
					{
						object e3 = e2;
						return Result.Error(( ( ( "Failed to enumerator directory " + this.m_diskPath ) + ": " ) + global::haxe.root.Std.@string(e3) ));
					}
				}
				int first = -1;
				int last = 0;
				// Captures the digits between the last two dots before ".log"; names without them
				// are logged as malformed and skipped.
				global::System.Text.RegularExpressions.Regex rgx = new global::System.Text.RegularExpressions.Regex(".*\\.(\\d+)\\.log$");
				int _g2 = 0;
				while (( _g2 < pathArray.length )) {
					string path = global::haxe.lang.Runtime.toString(pathArray[_g2]);
					++_g2;
					global::System.Text.RegularExpressions.Match m = rgx.Match(path);
					if (( ! ((global::System.Text.RegularExpressions.Group) (m) ).Success )) {
						object @params = null;
						logging.Logging.getLogger(null).log(global::logging.Level.WARNING, ( "Malformed file name: " + path ), @params, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"readExistingFiles", "utils.FileBackedWorker", "FileBackedWorker.hx"}, new int[]{1981972957}, new double[]{((double) (448) )}));
					}
					else {
						global::System.Text.RegularExpressions.Group nStr = m.Groups[1];
						Null<int> num = global::haxe.root.Std.parseInt(((global::System.Text.RegularExpressions.Capture) (nStr) ).Value);
						// The first number that parses seeds the minimum, because -1 marks that
						// nothing has been seen yet.
						if (( first == -1 )) {
							first = num.@value;
						}
						if (( num.@value > last )) {
							last = num.@value;
						}
						else {
							last = last;
						}
						if (( num.@value < first )) {
							first = num.@value;
						}
						else {
							first = first;
						}
					}
				}
				// Both bounds go back as numbers under the minFile and maxFile fields that init
				// reads.
				return Result.Success(new DynamicObject(new int[]{}, new object[]{}, new int[]{885341486, 1139550016}, new double[]{ ((double) (first) ), ((double) (last) )}));
			}
		}
		/// <summary>
		/// Reads a saved offset from a position file; a missing file or any read error gives 0, and
		/// an error is also logged.
		/// </summary>
		public virtual int getPosition(string file) {
			unchecked {
				int last = 0;
				try {
					if (global::System.IO.File.Exists(file)) {
						last = global::haxe.root.Std.parseInt(global::System.IO.File.ReadAllText(file)).@value;
					}
				}
				catch (global::System.Exception __temp_catchallException25) {
					global::haxe.lang.Exceptions.exception = __temp_catchallException25;
					object e = __temp_catchallException25;
					if ((e is global::haxe.lang.HaxeException)) {
						e = ((global::haxe.lang.HaxeException) (__temp_catchallException25) ).obj;
					}
					{
						object e1 = e;
						string msg = ( ( ( "Failed to write last position from " + file ) + ": " ) + global::haxe.root.Std.@string(e1) );
						object @params = null;
						logging.Logging.getLogger(null).log(global::logging.Level.ERROR, msg, @params, new DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"getPosition", "utils.FileBackedWorker", "FileBackedWorker.hx"}, new int[]{1981972957}, new double[]{((double) (473) )}));
					}
				}
				return last;
			}
		}
		
		/// <summary>
		/// Sets the numeric fields from a double when reflection looks them up by hash; the int
		/// cursors are truncated by a cast, and unknown hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1870487041:
					{
						this.m_workFailureBackoff = value;
						return value;
					}
					
					case 1282080881:
					{
						this.m_readPosition = ((int) (value) );
						return value;
					}
					
					case 318679620:
					{
						this.m_readFile = ((int) (value) );
						return value;
					}
					
					case 1007760918:
					{
						this.m_writePosition = ((int) (value) );
						return value;
					}
					
					case 113633641:
					{
						this.m_writeFile = ((int) (value) );
						return value;
					}
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		/// <summary>
		/// Sets any field of this class from an untyped value by hash, converting it to the field's
		/// type; the cargo is re-cast to this worker's entry type.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 739485932:
					{
						this.m_isInit = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					case 616158983:
					{
						this.m_workFunc = ((Function) (value) );
						return value;
					}
					
					case 1870487041:
					{
						this.m_workFailureBackoff = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					case 1282080881:
					{
						this.m_readPosition = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					case 318679620:
					{
						this.m_readFile = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					case 1780200889:
					{
						this.m_readEnabled = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					case 1749081722:
					{
						this.m_readInProgress = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					case 1007760918:
					{
						this.m_writePosition = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					case 113633641:
					{
						this.m_writeFile = ((int) (global::haxe.lang.Runtime.toInt(value)) );
						return value;
					}
					
					case 161135540:
					{
						this.m_writeEnabled = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					case 907773791:
					{
						this.m_writeInProgress = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					case 352346892:
					{
						this.m_type = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					case 1499655412:
					{
						this.m_diskPath = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					case 1740250596:
					{
						this.m_incomingCargo = ((RateLimitCargo<IN,object>) (RateLimitCargo<object,object>.__hx_cast<IN,object>(((RateLimitCargo) (value) ))) );
						return value;
					}
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		/// <summary>
		/// For a method name it returns a new closure bound to this instance; for a field name it
		/// returns the field's value; anything else goes to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1894671199:
					{
						return new Closure(this, "getPosition", 1894671199);
					}
					
					case 1824573110:
					{
						return new Closure(this, "readExistingFiles", 1824573110);
					}
					
					case 641999496:
					{
						return new Closure(this, "flushExistingFiles", 641999496);
					}
					
					case 1438792193:
					{
						return new Closure(this, "doMarkPosition", 1438792193);
					}
					
					case 59133268:
					{
						return new Closure(this, "doWrite", 59133268);
					}
					
					case 464187521:
					{
						return new Closure(this, "doRead", 464187521);
					}
					
					case 77251800:
					{
						return new Closure(this, "startRead", 77251800);
					}
					
					case 1971819968:
					{
						return new Closure(this, "writeDiskAsync", 1971819968);
					}
					
					case 733834913:
					{
						return new Closure(this, "processEntries", 733834913);
					}
					
					case 1169898256:
					{
						return new Closure(this, "init", 1169898256);
					}
					
					case 2135517881:
					{
						return new Closure(this, "fileLen", 2135517881);
					}
					
					case 739485932:
					{
						return this.m_isInit;
					}
					
					case 616158983:
					{
						return this.m_workFunc;
					}
					
					case 1870487041:
					{
						return this.m_workFailureBackoff;
					}
					
					case 1282080881:
					{
						return this.m_readPosition;
					}
					
					case 318679620:
					{
						return this.m_readFile;
					}
					
					case 1780200889:
					{
						return this.m_readEnabled;
					}
					
					case 1749081722:
					{
						return this.m_readInProgress;
					}
					
					case 1007760918:
					{
						return this.m_writePosition;
					}
					
					case 113633641:
					{
						return this.m_writeFile;
					}
					
					case 161135540:
					{
						return this.m_writeEnabled;
					}
					
					case 907773791:
					{
						return this.m_writeInProgress;
					}
					
					case 352346892:
					{
						return this.m_type;
					}
					
					case 1499655412:
					{
						return this.m_diskPath;
					}
					
					case 1740250596:
					{
						return this.m_incomingCargo;
					}
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		/// <summary>
		/// Numeric reads by hash for the backoff and the four cursor fields; the int fields widen
		/// to double.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1870487041:
					{
						return this.m_workFailureBackoff;
					}
					
					case 1282080881:
					{
						return this.m_readPosition;
					}
					
					case 318679620:
					{
						return this.m_readFile;
					}
					
					case 1007760918:
					{
						return this.m_writePosition;
					}
					
					case 113633641:
					{
						return this.m_writeFile;
					}
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		/// <summary>
		/// Dispatches a call by hash and converts each untyped argument to the parameter's type;
		/// void methods break out of the switch and return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs) {
			unchecked {
				switch (hash) {
					case 1894671199:
					{
						return this.getPosition(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					case 1824573110:
					{
						return this.readExistingFiles();
					}
					
					case 641999496:
					{
						return this.flushExistingFiles();
					}
					
					case 1438792193:
					{
						this.doMarkPosition(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]));
						break;
					}
					
					case 59133268:
					{
						return this.doWrite(((Array<IN>) (Array<object>.__hx_cast<IN>(((Array) (dynargs[0]) ))) ), global::haxe.lang.Runtime.toString(dynargs[1]));
					}
					
					case 464187521:
					{
						return this.doRead(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]), global::haxe.lang.Runtime.toInt(dynargs[3]));
					}
					
					case 77251800:
					{
						this.startRead();
						break;
					}
					
					case 1971819968:
					{
						this.writeDiskAsync(((Array<IN>) (Array<object>.__hx_cast<IN>(((Array) (dynargs[0]) ))) ), ((Function) (dynargs[1]) ));
						break;
					}
					
					case 733834913:
					{
						this.processEntries(((Array<IN>) (Array<object>.__hx_cast<IN>(((Array) (dynargs[0]) ))) ), ((Function) (dynargs[1]) ));
						break;
					}
					
					case 1169898256:
					{
						this.init(global::haxe.lang.Runtime.toBool(dynargs[0]), ((Function) (dynargs[1]) ));
						break;
					}
					
					case 2135517881:
					{
						return this.fileLen(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		/// <summary>
		/// Adds this class's fourteen field names ahead of the base class's names; the
		/// type-changing cast copies the fields it gets from reflection.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr) {
			unchecked {
				baseArr.push("m_isInit");
				baseArr.push("m_workFunc");
				baseArr.push("m_workFailureBackoff");
				baseArr.push("m_readPosition");
				baseArr.push("m_readFile");
				baseArr.push("m_readEnabled");
				baseArr.push("m_readInProgress");
				baseArr.push("m_writePosition");
				baseArr.push("m_writeFile");
				baseArr.push("m_writeEnabled");
				baseArr.push("m_writeInProgress");
				baseArr.push("m_type");
				baseArr.push("m_diskPath");
				baseArr.push("m_incomingCargo");
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}
