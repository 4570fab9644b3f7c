/*
 * Implements a binary min-heap of double values in which each item records its heap and its array
 * slot, so a caller holding an item can lower its value in place. insert pushes an item at the end
 * and sifts it up, and extract removes the root and sifts the last item down from the top.
 * lowerValue sifts a changed item up, and adopt turns an unsorted array into a heap by sifting
 * down from the middle. Each move writes heapIndex back, so an item's heapIndex names its slot in
 * m_heap. extract and clear reset that to -1 with heap null.
 */
using System;
using haxe.lang;
using utils;

namespace utils {
	/// <summary>
	/// An entry that carries its priority and back-references; heapIndex -1 with heap null marks an
	/// item that is in no heap.
	/// </summary>
	public class IntrusiveBinHeapItem : HxObject {
		
		public IntrusiveBinHeapItem(EmptyObject empty) {
		}
		
		public IntrusiveBinHeapItem(double value) {
			utils.IntrusiveBinHeapItem.__hx_ctor_utils_IntrusiveBinHeapItem(
				this, value);
		}
		
		
		public static void __hx_ctor_utils_IntrusiveBinHeapItem(
				IntrusiveBinHeapItem __temp_me230, double value) {
			unchecked {
				__temp_me230.value = value;
				// -1 means not placed; insert, adopt and lowerValue set the real slot.
				__temp_me230.heapIndex = -1;
				__temp_me230.heap = null;
			}
		}
		
		
		public static object __hx_createEmpty() {
			return new utils.IntrusiveBinHeapItem(EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			return new utils.IntrusiveBinHeapItem(
				global::haxe.lang.Runtime.toDouble(arr[0]));
		}
		
		
		/// <summary>
		/// Resets only the item's back-references and leaves the heap array unchanged, which is why
		/// clear pops each item before disposing it.
		/// </summary>
		public virtual void dispose() {
			unchecked {
				this.heap = null;
				this.heapIndex = -1;
			}
		}
		
		/// <summary>
		/// Numeric setter for value and heapIndex; heapIndex is cast from the double, dropping any
		/// fraction.
		/// </summary>
		public override double __hx_setField_f(string field, int hash,
				double @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 834174833:
					{
						this.value = ((double) (@value));
						return @value;
					}
					
					
					case 500572742:
					{
						this.heapIndex =
							((int) (@value));
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, @value,
							handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Setter by name for value, heapIndex and heap.
		/// </summary>
		public override object __hx_setField(string field, int hash,
				object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 834174833:
					{
						this.value = global::haxe.lang.Runtime.toDouble(@value);
						return @value;
					}
					
					
					case 500572742:
					{
						this.heapIndex =
							((int) (global::haxe.lang.Runtime.toInt(@value)));
						return @value;
					}
					
					
					case 1158359340:
					{
						this.heap = ((utils.IntrusiveBinHeap) (@value));
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, @value,
							handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns a Closure for dispose, or the current value of a field, chosen by hash.
		/// </summary>
		public override object __hx_getField(string field, int hash,
				bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 994869407:
					{
						return new Closure(this, "dispose", 994869407);
					}
					
					
					case 834174833:
					{
						return this.value;
					}
					
					
					case 500572742:
					{
						return this.heapIndex;
					}
					
					
					case 1158359340:
					{
						return this.heap;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors,
							isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash,
				bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 834174833:
					{
						return this.value;
					}
					
					
					case 500572742:
					{
						return this.heapIndex;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors,
							handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Only dispose can be called by name here; it yields null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash,
				global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 994869407:
					{
						this.dispose();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object>
				baseArr) {
			unchecked {
				baseArr.push("inHeap");
				baseArr.push("value");
				baseArr.push("heapIndex");
				baseArr.push("heap");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		/// <summary>
		/// Heap holding this item, or null when detached.
		/// </summary>
		public IntrusiveBinHeap heap;
		
		/// <summary>
		/// Slot of this item in the heap's array, kept current by every sift step.
		/// </summary>
		public int heapIndex;
		
		/// <summary>
		/// Priority; smaller values come out of extract first.
		/// </summary>
		public double value;
	}
}

namespace utils {
	public class IntrusiveBinHeap : HxObject {
		
		public IntrusiveBinHeap(EmptyObject empty) {
		}
		
		public IntrusiveBinHeap(_FastArray._FastArray<IntrusiveBinHeapItem>
				ar) {
			utils.IntrusiveBinHeap.__hx_ctor_utils_IntrusiveBinHeap(this, ar);
		}
		
		
		/// <summary>
		/// A null array gives an empty heap. Otherwise the given array is adopted and becomes the
		/// heap's storage.
		/// </summary>
		public static void __hx_ctor_utils_IntrusiveBinHeap(
				IntrusiveBinHeap __temp_me1356,
				_FastArray._FastArray<IntrusiveBinHeapItem> ar) {
			if ((ar == null)) {
				__temp_me1356.m_heap = new
					_FastArray._FastArray<IntrusiveBinHeapItem>();
			}
			else {
				__temp_me1356.adopt(ar);
			}
		}
		
		
		public static object __hx_createEmpty() {
			return new utils.IntrusiveBinHeap(EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			return new utils.IntrusiveBinHeap(((_FastArray._FastArray<IntrusiveBinHeapItem>) (arr[0])));
		}
		
		
		/// <summary>
		/// Pops from the end so each item is detached exactly once and the array ends empty.
		/// </summary>
		public virtual void clear() {
			unchecked {
				while ((this.m_heap.length > 0)) {
					this.m_heap.pop().dispose();
				}
			}
		}
		
		
		/// <summary>
		/// Takes ownership of the array and reorders it in place, so afterwards the caller's array
		/// is the heap storage.
		/// </summary>
		public virtual void adopt(_FastArray._FastArray<IntrusiveBinHeapItem>
				unsorted) {
			unchecked {
				_FastArray._FastArray<IntrusiveBinHeapItem> items =
					(this.m_heap = unsorted);
				int size = this.m_heap.length;
				{
					int _g = 0;
					// This first pass gives every item its back-references before any sifting
					// moves it.
					while ((_g < size)) {
						int i = _g++;
						IntrusiveBinHeapItem item = this.m_heap.__a[i];
						item.heap = this;
						item.heapIndex = i;
					}
					
				}
				
				if ((size > 1)) {
					// start-- > 0 tests before decrementing, so sifting begins at index size>>1
					// and works down to 0. Example: size 5 gives start 3, and the loop sifts
					// indices 2, 1 and 0; index 2 has no children and stops at once.
					int start = (size >> 1) + 1;
					while ((start-- > 0)) {
						int index = start;
						IntrusiveBinHeapItem val2 = items.__a[start];
						double itemValue = val2.value;
						// Sift down: find the smallest of the sinking item and its two children,
						// swap with that child if it is smaller, and repeat from the child's slot.
						while (true) {
							int left = (index << 1) + 1;
							int right = (index << 1) + 2;
							int m = index;
							IntrusiveBinHeapItem mv = items.__a[m];
							if ((left < size)) {
								IntrusiveBinHeapItem lv = items.__a[left];
								// The left child is compared with itemValue, which is still the
								// value at index because val2 moves along with index.
								if ((lv.value < itemValue)) {
									m = left;
									mv = lv;
								}
							}
							if ((right < size)) {
								IntrusiveBinHeapItem rv = items.__a[right];
								// The right child is compared with the smallest found so far; on a
								// tie the left child or the item itself is kept.
								if ((rv.value < mv.value)) {
									m = right;
									mv = rv;
								}
							}
							if ((index != m)) {
								items.__a[m] = val2;
								items.__a[index] = mv;
								// The child moving up gets its new index here; val2's index is
								// written once after the loop.
								mv.heapIndex = index;
								index = m;
							}
							else {
								break;
							}
						}
						val2.heap = this;
						val2.heapIndex = index;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Pushes the item at the end and sifts it up. Example: inserting 1 into [2,5,4] starts at
		/// slot 3; its parent in slot 1 holds 5, so they swap; the parent in slot 0 holds 2, so
		/// they swap again, giving [1,2,4,5].
		/// </summary>
		public virtual void insert(IntrusiveBinHeapItem val) {
			unchecked {
				_FastArray._FastArray<IntrusiveBinHeapItem> items =
					this.m_heap;
				int size = items.length;
				items.push(val);
				int i = size;
				double val1 = val.value;
				while ((i > 0)) {
					int parent = (i - 1) >> 1;
					IntrusiveBinHeapItem val3 = items.__a[parent];
					// The test is strictly greater, so an equal parent stays above the new item.
					if ((val3.value > val1)) {
						items[i] = val3;
						val3.heapIndex = i;
						items[parent] = val;
						i = parent;
					}
					else {
						break;
					}
				}
				
				// On an empty heap the loop is skipped and the item lands at index 0.
				val.heap = this;
				val.heapIndex = i;
			}
		}
		
		
		/// <summary>
		/// Removes and returns the smallest item. Example: from [1,3,2,5] it returns 1. The 5 moves
		/// to the root, and its smaller child, 2 in slot 2, takes its place, leaving [2,3,5].
		/// </summary>
		public IntrusiveBinHeapItem extract() {
			unchecked {
				_FastArray._FastArray<IntrusiveBinHeapItem> items =
					this.m_heap;
				// The root is read before the array changes.
				IntrusiveBinHeapItem min = items.__a[0];
				int size = items.length;
				if ((size != 1)) {
					IntrusiveBinHeapItem val1 = items.pop();
					items[0] = val1;
					int _val = 0;
					// _size is the count after the pop, so the sift ignores the slot that was just
					// emptied.
					int _size = size - 1;
					double val5 = val1.value;
					while (true) {
						int left = (_val << 1) + 1;
						int _right = (_val << 1) + 2;
						int m = _val;
						IntrusiveBinHeapItem mv = items.__a[m];
						if ((left < _size)) {
							IntrusiveBinHeapItem lv = items.__a[left];
							if ((lv.value < val5)) {
								m = left;
								mv = lv;
							}
						}
						if ((_right < _size)) {
							IntrusiveBinHeapItem rv = items.__a[_right];
							if ((rv.value < mv.value)) {
								m = _right;
								mv = rv;
							}
						}
						if ((_val != m)) {
							items.__a[m] = val1;
							items.__a[_val] = mv;
							mv.heapIndex = _val;
							_val = m;
						}
						else {
							break;
						}
					}
					
					val1.heap = this;
					val1.heapIndex = _val;
				}
				else {
					// With a single item, popping empties the heap and no sift is needed.
					items.pop();
				}
				
				// The returned item is detached, so it can be inserted again later.
				min.heapIndex = -1;
				min.heap = null;
				return min;
			}
		}
		
		
		/// <summary>
		/// Sets the new value and sifts only upward, so heap order holds only if newPri is not
		/// larger than the old value. val must already be in this heap, because its heapIndex is
		/// where the sift starts.
		/// </summary>
		public virtual void lowerValue(IntrusiveBinHeapItem val, double newPri) {
			unchecked {
				val.value = newPri;
				int i = val.heapIndex;
				_FastArray._FastArray<IntrusiveBinHeapItem> items = m_heap;
				double val1 = val.value;
				while ((i > 0)) {
					int parent = (i - 1) >> 1;
					IntrusiveBinHeapItem val2 = items.__a[parent];
					// Strictly greater, so the item stops below an equal parent.
					if ((val2.value > val1)) {
						items[i] = val2;
						val2.heapIndex = i;
						items[parent] = val;
						i = parent;
					}
					else {
						break;
					}
				}
				
				// Writes the back-references again after the item has moved.
				val.heap = this;
				val.heapIndex = i;
			}
		}
		
		/// <summary>
		/// Setter by name for m_heap.
		/// </summary>
		public override object __hx_setField(string field, int hash,
				object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 218274174:
					{
						this.m_heap =
							((_FastArray._FastArray<IntrusiveBinHeapItem>) (@value));
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, @value,
							handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns a Closure for each heap method, or the m_heap array, chosen by hash.
		/// </summary>
		public override object __hx_getField(string field, int hash,
				bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1847005616:
					{
						return new Closure(this, "lowerValue", 1847005616);
					}
					
					
					case 2028647745:
					{
						return new Closure(this, "extract", 2028647745);
					}
					
					
					case 501039929:
					{
						return new Closure(this, "insert", 501039929);
					}
					
					
					case 474756912:
					{
						return new Closure(this, "adopt", 474756912);
					}
					
					
					case 1213952397:
					{
						return new Closure(this, "clear", 1213952397);
					}
					
					
					case 218274174:
					{
						return this.m_heap;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors,
							isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a heap method chosen by hash with arguments unpacked from dynargs; only extract
		/// returns a value.
		/// </summary>
		public override object __hx_invokeField(string field, int hash,
				global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1847005616:
					{
						this.lowerValue(
							((utils.IntrusiveBinHeapItem) (dynargs[0])),
							global::haxe.lang.Runtime.toDouble(
							dynargs[1]));
						break;
					}
					
					
					case 2028647745:
					{
						return this.extract();
					}
					
					
					case 501039929:
					{
						this.insert(
							((utils.IntrusiveBinHeapItem) (dynargs[0])));
						break;
					}
					
					
					case 474756912:
					{
						this.adopt(
							((_FastArray._FastArray<utils.IntrusiveBinHeapItem>) (dynargs[0])));
						break;
					}
					
					
					case 1213952397:
					{
						this.clear();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object>
				baseArr) {
			unchecked {
				baseArr.push("length");
				baseArr.push("m_heap");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		/// <summary>
		/// Array storage in heap order: the children of slot i sit at 2i+1 and 2i+2 and never hold
		/// a smaller value than slot i.
		/// </summary>
		public _FastArray._FastArray<IntrusiveBinHeapItem> m_heap;
	}
}
