/*
 * Enumeration of the three seek origins as shared singleton instances with indices 0, 1 and 2.
 * getTag maps an instance back to its name by using its index into __hx_constructs.
 */
namespace sys.io
{
	using System;
	
	public class FileSeek : global::haxe.lang.Enum
	{
		public FileSeek(int index) : base(index)
		{
		}
		
		
		#pragma warning disable 109
		public new static readonly string[] __hx_constructs = new string[]{"SeekBegin", "SeekCur", "SeekEnd"};
		#pragma warning restore 109
		
		#pragma warning disable 109
		public new static readonly global::sys.io.FileSeek SeekBegin = new global::sys.io.FileSeek(0);
		#pragma warning restore 109
		
		#pragma warning disable 109
		public new static readonly global::sys.io.FileSeek SeekCur = new global::sys.io.FileSeek(1);
		#pragma warning restore 109
		
		#pragma warning disable 109
		public new static readonly global::sys.io.FileSeek SeekEnd = new global::sys.io.FileSeek(2);
		#pragma warning restore 109
		
		public override   string getTag()
		{
			// The names array must stay in the same order as the indices given to the instances.
			// An index outside 0 to 2, which the public constructor allows, throws
			// IndexOutOfRangeException here.
			return global::sys.io.FileSeek.__hx_constructs[this.index];
		}
		
		
	}
}
