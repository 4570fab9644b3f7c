/*
 * Two tracking cases without data, UserInitiated at index 0 and Auto at index 1; getTag reads
 * their names from __hx_constructs by index.
 */
namespace model.system{
	public class BorrowRequestTrackingType : haxe.lang.Enum {
		public static readonly BorrowRequestTrackingType Auto = new BorrowRequestTrackingType(1);

		public static readonly BorrowRequestTrackingType UserInitiated = new BorrowRequestTrackingType(0);


		public BorrowRequestTrackingType(int index) : base(index) {
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"UserInitiated", "Auto"};

		public override string getTag() { return __hx_constructs[index]; }

	}
}
