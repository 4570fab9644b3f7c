/*
 * Keeps a two-dimensional R-tree of integer rectangles, built from AABBNode objects joined by
 * parent, first-child and doubly linked sibling links. rtreeInsert can first carve the new
 * rectangle's area out of stored rectangles that overlap it. It then goes down by least area
 * growth, adds the rectangle, splits any node that passes 25 children, and lets rtreeAdjust widen
 * ancestors and carry splits upward. Callers must keep the root it returns. Queries copy or find
 * stored rectangles. Every node is taken from and given back to one shared static pool through
 * alloc and free.
 */
using System;
using haxe.root;

namespace math
{
	/// <summary>
	/// A node plays one of three roles. It is a root, whose bounds cover the whole tree. It is an
	/// inner node, whose bounds cover its children. Or it is a childless node under a parent, which
	/// is a stored rectangle carrying userData. Edges are compared with strict inequalities, so
	/// rectangles that only touch never count as overlapping.
	/// </summary>
	public sealed class AABBNode : haxe.lang.HxObject
	{
		/// <summary>
		/// Skips the constructor body and leaves numChildren and every link at their C# defaults.
		/// __hx_createEmpty builds nodes this way.
		/// </summary>
		public    AABBNode(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    AABBNode() : this(haxe.lang.EmptyObject.EMPTY)
		{
			math.AABBNode.__hx_ctor_math_AABBNode(this);
		}
		
		
		/// <summary>
		/// Shared constructor body. Only numChildren is set here; the links start null by default.
		/// </summary>
		public static   void __hx_ctor_math_AABBNode(math.AABBNode me)
		{
			me.numChildren = 0;
		}
		
		
		/// <summary>
		/// Returns a node placed at (x, y) with the given size. A pooled node is reused before a
		/// new one is made. A node comes back from free already unlinked and childless, because
		/// free frees its children and unlinks it before pooling.
		/// </summary>
		public static   math.AABBNode alloc(int x, int y, int width, int height)
		{
			math.AABBNode node = default(math.AABBNode);
			if (( math.AABBNode.s_poolLen > 0 ))
			{
				// Pops the top of the pool stack. The slot is then nulled so that the array holds
				// no second reference to a node that is now in use.
				node = ((math.AABBNode) (math.AABBNode.s_pool[--math.AABBNode.s_poolLen]) );
				math.AABBNode.s_pool[math.AABBNode.s_poolLen] = default(object);
			}
			else
			{
				node = new math.AABBNode();
			}
			// The first four assignments move the node to (x, y) and keep its old size. The next
			// two then overwrite the size, so the result is left x, right x+width, top y, bottom
			// y+height. For alloc(3, 4, 10, 5) that gives 3, 13, 4, 9.
			int this1 = ( node.right - node.left );
			node.left = x;
			node.right = ( x + this1 );
			int this2 = ( node.bottom - node.top );
			node.top = y;
			node.bottom = ( y + this2 );
			node.right = ( node.left + width );
			node.bottom = ( node.top + height );
			// Clears userData so a node never arrives with a payload. clone and the cutout methods
			// set it again afterwards.
			node.userData = default(object);
			return node;
		}
		
		
		/// <summary>
		/// Walks up from n, the node that just received a child, to the root. Each ancestor grows
		/// to cover n. If nn is a node split off below, that ancestor also adopts nn and may split
		/// in turn. Returns the root, which is a new node when the old root itself split.
		/// </summary>
		public static   math.AABBNode rtreeAdjust(math.AABBNode n, math.AABBNode nn)
		{
			math.AABBNode p = default(math.AABBNode);
			math.AABBNode p1 = n.parent;
			while (( p1 != default(math.AABBNode) ))
			{
				p = p1;
				// Only grows the parent. Shrinking after a removal is done by rtreeFixupBounds,
				// not here.
				p.union(n);
				if (( nn != default(math.AABBNode) ))
				{
					p.union(nn);
					p.addChild(nn);
					// Adopting nn can push the parent past 25 children. Its own split half then
					// becomes the nn carried to the next level. Otherwise the carry stops here.
					if (( p.numChildren > 25 ))
					{
						nn = p.rtreeSplit();
					}
					else
					{
						nn = default(math.AABBNode);
					}
				}
				n = p;
				p1 = n.parent;
			}
			// A split node is still waiting after the loop, which means the top node split. A new
			// root is built as a copy of n's bounds and userData, widened to cover nn, and both
			// become its children.
			if (( nn != default(math.AABBNode) ))
			{
				math.AABBNode newRoot = n.clone();
				newRoot.union(nn);
				newRoot.addChild(n);
				newRoot.addChild(nn);
				return newRoot;
			}
			return n;
		}
		
		
		/// <summary>
		/// Runtime factory that skips the constructor body, matching the EmptyObject constructor.
		/// </summary>
		public static new   object __hx_createEmpty()
		{
			return new math.AABBNode(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Runtime factory. The argument array is ignored and the normal constructor runs.
		/// </summary>
		public static new   object __hx_create(haxe.root.Array arr)
		{
			return new math.AABBNode();
		}
		
		
		/// <summary>
		/// The pool starts empty. alloc creates nodes until free has returned some.
		/// </summary>
		static AABBNode()
		{
			math.AABBNode.s_pool = new Array<object>();
			math.AABBNode.s_poolLen = 0;
		}
		
		
		/// <summary>
		/// Gives the node and its whole subtree back to the pool. Callers must drop every reference
		/// to these nodes, because alloc will hand them out again.
		/// </summary>
		public     void free()
		{
			// Each child's free unlinks it, which moves firstChild on to the next sibling. The
			// loop therefore ends once the list is empty, and the subtree is released bottom up.
			while (( this.firstChild != default(math.AABBNode) ))
			{
				this.firstChild.free();
			}
			this.unlink();
			this.userData = default(object);
			// At most 10000 nodes are kept. Above that, the node is simply left unreferenced.
			if (( math.AABBNode.s_poolLen < 10000 ))
			{
				math.AABBNode.s_pool[math.AABBNode.s_poolLen++] = this;
			}
		}
		
		
		/// <summary>
		/// Adds insert as a stored rectangle and returns the root, which may be a different node
		/// from this. When subtract is missing, it counts as true: the area of insert is first cut
		/// out of overlapping stored rectangles, so stored areas do not overlap the new one.
		/// </summary>
		public     math.AABBNode rtreeInsert(math.AABBNode insert, haxe.lang.Null<bool> subtract)
		{
			bool subtract1 = ( ! (subtract.hasValue) ? true : ((bool) (subtract.value) ) );
			math.AABBNode this1 = this;
			if (subtract1)
			{
				this1 = this.rtreeSubtract(insert);
			}
			// A root with no children holds an empty tree, and rtreeChooseLeaf would return null
			// there. That case takes the else branch instead.
			if (( this1.firstChild != default(math.AABBNode) ))
			{
				// node is the inner node directly above a stored rectangle, so insert becomes a
				// sibling of existing stored rectangles.
				math.AABBNode node = this1.rtreeChooseLeaf(insert);
				node.union(insert);
				node.addChild(insert);
				math.AABBNode nn = default(math.AABBNode);
				// More than 25 children forces a split. For example, the 26th child splits node in
				// two, and the second half is passed upward as nn.
				if (( node.numChildren > 25 ))
				{
					nn = node.rtreeSplit();
				}
				else
				{
					nn = default(math.AABBNode);
				}
				this1 = math.AABBNode.rtreeAdjust(node, nn);
				this1.validate();
			}
			else
			{
				// Empty tree: the root takes the bounds and userData of insert, so the root's box
				// equals its one child.
				this1.copyFrom(insert);
				this1.addChild(insert);
				this1.validate();
			}
			return this1;
		}
		
		
		public     void validate()
		{
		}
		
		
		/// <summary>
		/// Cuts the area of node out of every stored rectangle it overlaps, then splits the parents
		/// that grew too large from the remnants. Returns the root to use afterwards. That is this
		/// unless a split reaches the top.
		/// </summary>
		public     math.AABBNode rtreeSubtract(math.AABBNode node)
		{
			Array<object> splits = this.rtreeSubtract_(this, node, default(Array<object>));
			math.AABBNode this1 = this;
			if (( splits != default(Array<object>) ))
			{
				int _g = 0;
				while (( _g < splits.length ))
				{
					math.AABBNode split = ((math.AABBNode) (splits[_g]) );
					++ _g;
					// Only parents still above 25 children are split. A queued parent may have
					// lost children later in the same pass.
					if (( split.numChildren > 25 ))
					{
						math.AABBNode nn = split.rtreeSplit();
						// rtreeAdjust returns the top of the chain it walked, so after the last
						// split this1 holds the current root.
						this1 = math.AABBNode.rtreeAdjust(split, nn);
					}
				}
			}
			return this1;
		}
		
		
		/// <summary>
		/// Recursive worker for rtreeSubtract. Below this node, every overlapping stored rectangle
		/// is replaced by its remnants outside node. Returns the list of parents that newly passed
		/// 25 children. The list is created only when first needed, so null means none.
		/// </summary>
		public     Array<object> rtreeSubtract_(math.AABBNode root, math.AABBNode node, Array<object> splits)
		{
			if (( this.firstChild != default(math.AABBNode) ))
			{
				math.AABBNode child = this.firstChild;
				math.AABBNode next = default(math.AABBNode);
				while (( child != default(math.AABBNode) ))
				{
					// The next sibling is read first because the recursive call may unlink and
					// free child.
					next = child.nextSibling;
					// Strict comparisons skip rectangles that only share an edge with node. A
					// child spanning x 0 to 10 is skipped when node.left is 10.
					if ((( ( node.right > child.left ) && ( node.left < child.right ) ) && ( ( node.bottom > child.top ) && ( node.top < child.bottom ) )))
					{
						splits = child.rtreeSubtract_(root, node, splits);
					}
					child = next;
				}
			}
			else
			{
				// A childless root has nothing to cut, so an empty tree is left unchanged.
				if (( this.parent != default(math.AABBNode) ))
				{
					math.AABBNode p = this.parent;
					// The size is recorded before the remnants are added, so a parent is queued
					// only when it crosses the 25 threshold during this cut.
					bool bigOnBirth = ( p.numChildren > 25 );
					// The rectangle is detached before its remnants are added. Those remnants go
					// to the same parent and keep its userData.
					this.unlink();
					this.rtreeCutout(node, p);
					if (( ! (bigOnBirth) && ( p.numChildren > 25 ) ))
					{
						if (( splits == default(Array<object>) ))
						{
							splits = new Array<object>();
						}
						splits.push(p);
					}
					else
					{
						math.AABBNode parent_ = default(math.AABBNode);
						// No split is pending here. Ancestors left with no children are detached
						// one level at a time, and the first surviving ancestor then shrinks its
						// bounds, passing the change upward.
						while ((( p != default(math.AABBNode) ) && ( p.numChildren == 0 )))
						{
							parent_ = p.parent;
							p.unlink();
							p = parent_;
						}
						if (( p != default(math.AABBNode) ))
						{
							p.rtreeFixupBounds();
						}
					}
					// Freed last, after rtreeCutout has read its edges and userData.
					this.free();
				}
			}
			return splits;
		}
		
		
		/// <summary>
		/// Sets this node's bounds to the union of its children's bounds. If any edge changed, the
		/// parent is recomputed too, so a change climbs only as far as bounds actually move. A
		/// childless node is left as it is.
		/// </summary>
		public     void rtreeFixupBounds()
		{
			bool changed = false;
			if (( this.firstChild != default(math.AABBNode) ))
			{
				int newLeft = this.firstChild.left;
				int newRight = this.firstChild.right;
				int newTop = this.firstChild.top;
				int newBottom = this.firstChild.bottom;
				math.AABBNode child = this.firstChild.nextSibling;
				while (( child != default(math.AABBNode) ))
				{
					if (( child.left < newLeft ))
					{
						newLeft = child.left;
					}
					if (( child.right > newRight ))
					{
						newRight = child.right;
					}
					if (( child.top < newTop ))
					{
						newTop = child.top;
					}
					if (( child.bottom > newBottom ))
					{
						newBottom = child.bottom;
					}
					child = child.nextSibling;
				}
				if (( newLeft != this.left ))
				{
					changed = true;
					this.left = newLeft;
				}
				if (( newRight != this.right ))
				{
					changed = true;
					this.right = newRight;
				}
				if (( newTop != this.top ))
				{
					changed = true;
					this.top = newTop;
				}
				if (( newBottom != this.bottom ))
				{
					changed = true;
					this.bottom = newBottom;
				}
			}
			if (( changed && ( this.parent != default(math.AABBNode) ) ))
			{
				this.parent.rtreeFixupBounds();
			}
		}
		
		
		/// <summary>
		/// Adds to output the parts of this rectangle that lie outside node. The caller has already
		/// found that the two overlap. Each part carries this userData, and a part of zero area is
		/// sent back to the pool instead of being added. When node covers this completely, nothing
		/// is added.
		/// </summary>
		public     void rtreeCutout(math.AABBNode node, math.AABBNode output)
		{
			if (( ( ( ( ( this.left < node.left ) || ( this.right > node.right ) ) || ( this.top < node.top ) ) || ( this.bottom > node.bottom ) ) ))
			{
				int nodeMinX = this.left;
				int nodeMaxX = this.right;
				int nodeMinY = this.top;
				int nodeMaxY = this.bottom;
				// Two ways to split. When node is narrower than it is tall, the top and bottom
				// bands span the full width of this, and the left and right pieces are limited to
				// node's vertical span. Example: this is 0..10 by 0..10 and node is x 4..6, y
				// 2..8. That gives bands of 10x2, 10x2 and side pieces of 4x6, 4x6, so 88 of the
				// 100 units are kept.
				if (( ( node.right - node.left ) < ( node.bottom - node.top ) ))
				{
					if (( nodeMinY < node.top ))
					{
						math.AABBNode n = math.AABBNode.alloc(0, 0, 0, 0);
						n.top = nodeMinY;
						n.bottom = node.top;
						n.left = nodeMinX;
						n.right = nodeMaxX;
						n.userData = this.userData;
						// Pieces with positive area become children of output. Callers fix
						// output's child count and bounds afterwards.
						if (( ( ( n.right - n.left ) > 0 ) && ( ( n.bottom - n.top ) > 0 ) ))
						{
							output.addChild(n);
						}
						else
						{
							n.free();
						}
					}
					if (( nodeMinX < node.left ))
					{
						math.AABBNode n1 = math.AABBNode.alloc(0, 0, 0, 0);
						n1.left = nodeMinX;
						int x = node.left;
						if (( nodeMaxX < x ))
						{
							n1.right = nodeMaxX;
						}
						else
						{
							n1.right = x;
						}
						int top = node.top;
						if (( nodeMinY > top ))
						{
							n1.top = nodeMinY;
						}
						else
						{
							n1.top = top;
						}
						int bottom = node.bottom;
						if (( nodeMaxY < bottom ))
						{
							n1.bottom = nodeMaxY;
						}
						else
						{
							n1.bottom = bottom;
						}
						n1.userData = this.userData;
						if (( ( ( n1.right - n1.left ) > 0 ) && ( ( n1.bottom - n1.top ) > 0 ) ))
						{
							output.addChild(n1);
						}
						else
						{
							n1.free();
						}
					}
					if (( nodeMaxX > node.right ))
					{
						math.AABBNode n2 = math.AABBNode.alloc(0, 0, 0, 0);
						int x1 = node.right;
						if (( nodeMinX > x1 ))
						{
							n2.left = nodeMinX;
						}
						else
						{
							n2.left = x1;
						}
						n2.right = nodeMaxX;
						int top1 = node.top;
						if (( nodeMinY > top1 ))
						{
							n2.top = nodeMinY;
						}
						else
						{
							n2.top = top1;
						}
						int bottom1 = node.bottom;
						if (( nodeMaxY < bottom1 ))
						{
							n2.bottom = nodeMaxY;
						}
						else
						{
							n2.bottom = bottom1;
						}
						n2.userData = this.userData;
						if (( ( ( n2.right - n2.left ) > 0 ) && ( ( n2.bottom - n2.top ) > 0 ) ))
						{
							output.addChild(n2);
						}
						else
						{
							n2.free();
						}
					}
					if (( nodeMaxY > node.bottom ))
					{
						math.AABBNode n3 = math.AABBNode.alloc(0, 0, 0, 0);
						n3.left = nodeMinX;
						n3.right = nodeMaxX;
						int bottom2 = node.bottom;
						if (( nodeMinY > bottom2 ))
						{
							n3.top = nodeMinY;
						}
						else
						{
							n3.top = bottom2;
						}
						n3.bottom = nodeMaxY;
						n3.userData = this.userData;
						if (( ( ( n3.right - n3.left ) > 0 ) && ( ( n3.bottom - n3.top ) > 0 ) ))
						{
							output.addChild(n3);
						}
						else
						{
							n3.free();
						}
					}
				}
				else
				{
					// Node is at least as wide as it is tall. Here the left and right bands span
					// the full height of this, and the top and bottom pieces are clamped to node's
					// horizontal span.
					if (( nodeMinX < node.left ))
					{
						math.AABBNode n4 = math.AABBNode.alloc(0, 0, 0, 0);
						n4.left = nodeMinX;
						n4.right = node.left;
						n4.top = nodeMinY;
						n4.bottom = nodeMaxY;
						n4.userData = this.userData;
						if (( ( ( n4.right - n4.left ) > 0 ) && ( ( n4.bottom - n4.top ) > 0 ) ))
						{
							output.addChild(n4);
						}
						else
						{
							n4.free();
						}
					}
					if (( nodeMinY < node.top ))
					{
						math.AABBNode n5 = math.AABBNode.alloc(0, 0, 0, 0);
						n5.top = nodeMinY;
						n5.bottom = node.top;
						int x2 = node.left;
						if (( nodeMinX > x2 ))
						{
							n5.left = nodeMinX;
						}
						else
						{
							n5.left = x2;
						}
						int x3 = node.right;
						if (( nodeMaxX < x3 ))
						{
							n5.right = nodeMaxX;
						}
						else
						{
							n5.right = x3;
						}
						n5.userData = this.userData;
						if (( ( ( n5.right - n5.left ) > 0 ) && ( ( n5.bottom - n5.top ) > 0 ) ))
						{
							output.addChild(n5);
						}
						else
						{
							n5.free();
						}
					}
					if (( nodeMaxY > node.bottom ))
					{
						math.AABBNode n6 = math.AABBNode.alloc(0, 0, 0, 0);
						n6.top = node.bottom;
						n6.bottom = nodeMaxY;
						int x4 = node.left;
						if (( nodeMinX > x4 ))
						{
							n6.left = nodeMinX;
						}
						else
						{
							n6.left = x4;
						}
						int x5 = node.right;
						if (( nodeMaxX < x5 ))
						{
							n6.right = nodeMaxX;
						}
						else
						{
							n6.right = x5;
						}
						n6.userData = this.userData;
						if (( ( ( n6.right - n6.left ) > 0 ) && ( ( n6.bottom - n6.top ) > 0 ) ))
						{
							output.addChild(n6);
						}
						else
						{
							n6.free();
						}
					}
					if (( nodeMaxX > node.right ))
					{
						math.AABBNode n7 = math.AABBNode.alloc(0, 0, 0, 0);
						n7.left = node.right;
						n7.right = nodeMaxX;
						n7.top = nodeMinY;
						n7.bottom = nodeMaxY;
						n7.userData = this.userData;
						if (( ( ( n7.right - n7.left ) > 0 ) && ( ( n7.bottom - n7.top ) > 0 ) ))
						{
							output.addChild(n7);
						}
						else
						{
							n7.free();
						}
					}
				}
			}
		}
		
		
		/// <summary>
		/// Calls fn for stored rectangles below this node. The parent check applies only when this
		/// node is childless, so calling it on an empty root calls fn for nothing.
		/// </summary>
		public     void rtreeForLeaves(haxe.lang.Function fn)
		{
			if (( this.firstChild != default(math.AABBNode) ))
			{
				math.AABBNode child = this.firstChild;
				math.AABBNode next = default(math.AABBNode);
				while (( child != default(math.AABBNode) ))
				{
					// The sibling is taken before the callback, so the walk can go on even if fn
					// unlinks the current child.
					next = child.nextSibling;
					child.forLeaves(fn);
					child = next;
				}
			}
			else
			{
				if (( this.parent != default(math.AABBNode) ))
				{
					double arg0 = ((double) (0) );
					math.AABBNode arg1 = this;
					fn.__hx_invoke1_o(arg0, arg1);
				}
			}
		}
		
		
		/// <summary>
		/// Adds to output a copy of every stored rectangle that strictly overlaps test. With clip
		/// set, each copy is cut down to test. output keeps its own earlier bounds and only grows,
		/// and it owns the copies. The tree itself is not changed.
		/// </summary>
		public     void rtreeQuery(math.AABBNode test, math.AABBNode output, bool clip)
		{
			if (( this.firstChild != default(math.AABBNode) ))
			{
				math.AABBNode child = this.firstChild;
				while (( child != default(math.AABBNode) ))
				{
					if (( ( ( ( ( test.right > child.left ) && ( test.left < child.right ) ) && ( test.bottom > child.top ) ) && ( test.top < child.bottom ) ) ))
					{
						child.rtreeQuery(test, output, clip);
					}
					child = child.nextSibling;
				}
			}
			else
			{
				if (( this.parent != default(math.AABBNode) ))
				{
					math.AABBNode n = this.clone();
					// clipTo changes the copy in place and reports whether any area is left.
					// Copies that are not clipped are added whole.
					if (( ! (clip) || n.clipTo(test) ))
					{
						output.union(n);
						output.addChild(n);
					}
				}
			}
		}
		
		
		/// <summary>
		/// Returns the first stored rectangle, in depth-first child order, that contains point.
		/// Otherwise returns null. Left and top edges always count. inclusive decides whether right
		/// and bottom count as well: with right 10, x 10 matches only when inclusive is true.
		/// </summary>
		public     math.AABBNode rtreeQueryPoint(math.IVec2D point, bool inclusive)
		{
			if ((( ( point._x >= this.left ) && ( point._y >= this.top ) ) && ( ( ( ( inclusive && ( point._x <= this.right ) ) && ( point._y <= this.bottom ) ) || ( ! (inclusive) && ( ( point._x < this.right ) && ( point._y < this.bottom ) ) ) ) )))
			{
				if (( this.firstChild != default(math.AABBNode) ))
				{
					math.AABBNode child = this.firstChild;
					while (( child != default(math.AABBNode) ))
					{
						// Children are tried in list order. addChild puts new children first, so
						// more recently added rectangles are found first.
						math.AABBNode node = child.rtreeQueryPoint(point, inclusive);
						if (( node != default(math.AABBNode) ))
						{
							return node;
						}
						child = child.nextSibling;
					}
				}
				else
				{
					if (( this.parent != default(math.AABBNode) ))
					{
						return this;
					}
				}
			}
			return default(math.AABBNode);
		}
		
		
		/// <summary>
		/// Splits this node's children into two groups. this keeps the first group, and a new node
		/// holding the second group is returned for the caller to attach beside it. Needs at least
		/// two children, because seedA stays null otherwise. Areas are int products, so width times
		/// height must fit in an int.
		/// </summary>
		public     math.AABBNode rtreeSplit()
		{
			// Starts at negative infinity so the first pair of children is always taken as the
			// seed at the start.
			double maxError = ((double) (global::System.Double.NegativeInfinity) );
			math.AABBNode seedA = default(math.AABBNode);
			math.AABBNode seedB = default(math.AABBNode);
			math.AABBNode child1 = this.firstChild;
			while (( child1 != default(math.AABBNode) ))
			{
				math.AABBNode child2 = child1.nextSibling;
				while (( child2 != default(math.AABBNode) ))
				{
					int combinedLeft = 0;
					int left = child1.left;
					int right = child2.left;
					if (( left < right ))
					{
						combinedLeft = left;
					}
					else
					{
						combinedLeft = right;
					}
					int combinedRight = 0;
					int right1 = child1.right;
					int right2 = child2.right;
					if (( right1 > right2 ))
					{
						combinedRight = right1;
					}
					else
					{
						combinedRight = right2;
					}
					int combinedTop = 0;
					int top = child1.top;
					int top1 = child2.top;
					if (( top < top1 ))
					{
						combinedTop = top;
					}
					else
					{
						combinedTop = top1;
					}
					int combinedBottom = 0;
					int bottom = child1.bottom;
					int bottom1 = child2.bottom;
					if (( bottom > bottom1 ))
					{
						combinedBottom = bottom;
					}
					else
					{
						combinedBottom = bottom1;
					}
					// Waste is the area of the shared box minus both areas. Children 0..1 by 0..1
					// and 9..10 by 9..10 give 100 - 1 - 1 = 98. The pair with the most waste
					// becomes the two seeds, which puts them in different groups.
					int combinedArea = ( ( ( ( combinedRight - combinedLeft ) * ( combinedBottom - combinedTop ) ) - ( ( child1.right - child1.left ) * ( child1.bottom - child1.top ) ) ) - ( ( child2.right - child2.left ) * ( child2.bottom - child2.top ) ) );
					if (( combinedArea > maxError ))
					{
						maxError = ((double) (combinedArea) );
						seedA = child1;
						seedB = child2;
					}
					child2 = child2.nextSibling;
				}
				child1 = child1.nextSibling;
			}
			// Each seed moves into a copy of itself, so each group's bounds start at its seed.
			math.AABBNode newNode1 = seedA.clone();
			newNode1.addChild(seedA);
			math.AABBNode newNode2 = seedB.clone();
			newNode2.addChild(seedB);
			while (( this.numChildren > 0 ))
			{
				// When every remaining child fits in a group without that group passing 12, they
				// all go to it at once. Group 1 is tried first. This keeps either group from
				// ending up too small.
				if (( ( newNode1.numChildren + this.numChildren ) <= 12 ))
				{
					math.AABBNode child = this.firstChild;
					math.AABBNode next = default(math.AABBNode);
					while (( child != default(math.AABBNode) ))
					{
						next = child.nextSibling;
						newNode1.union(child);
						newNode1.addChild(child);
						child = next;
					}
					break;
				}
				else
				{
					if (( ( newNode2.numChildren + this.numChildren ) <= 12 ))
					{
						math.AABBNode child = this.firstChild;
						math.AABBNode next = default(math.AABBNode);
						while (( child != default(math.AABBNode) ))
						{
							next = child.nextSibling;
							newNode2.union(child);
							newNode2.addChild(child);
							child = next;
						}
						break;
					}
				}
				math.AABBNode growNode = default(math.AABBNode);
				math.AABBNode biggestChild = default(math.AABBNode);
				// These are the current areas of the two groups. They stay fixed while one child
				// is being picked, because the groups change only after the scan.
				int invariant1 = ( ( newNode1.right - newNode1.left ) * ( newNode1.bottom - newNode1.top ) );
				int invariant2 = ( ( newNode2.right - newNode2.left ) * ( newNode2.bottom - newNode2.top ) );
				maxError = ((double) (global::System.Double.NegativeInfinity) );
				math.AABBNode child3 = this.firstChild;
				while (( child3 != default(math.AABBNode) ))
				{
					int combinedLeft1 = 0;
					int left1 = child3.left;
					int right3 = newNode1.left;
					if (( left1 < right3 ))
					{
						combinedLeft1 = left1;
					}
					else
					{
						combinedLeft1 = right3;
					}
					int combinedRight1 = 0;
					int right4 = child3.right;
					int right5 = newNode1.right;
					if (( right4 > right5 ))
					{
						combinedRight1 = right4;
					}
					else
					{
						combinedRight1 = right5;
					}
					int combinedTop1 = 0;
					int top2 = child3.top;
					int top3 = newNode1.top;
					if (( top2 < top3 ))
					{
						combinedTop1 = top2;
					}
					else
					{
						combinedTop1 = top3;
					}
					int combinedBottom1 = 0;
					int bottom2 = child3.bottom;
					int bottom3 = newNode1.bottom;
					if (( bottom2 > bottom3 ))
					{
						combinedBottom1 = bottom2;
					}
					else
					{
						combinedBottom1 = bottom3;
					}
					int p1 = ( ( ( combinedRight1 - combinedLeft1 ) * ( combinedBottom1 - combinedTop1 ) ) - invariant1 );
					int combinedLeft2 = 0;
					int left2 = child3.left;
					int right6 = newNode2.left;
					if (( left2 < right6 ))
					{
						combinedLeft2 = left2;
					}
					else
					{
						combinedLeft2 = right6;
					}
					int combinedRight2 = 0;
					int right7 = child3.right;
					int right8 = newNode2.right;
					if (( right7 > right8 ))
					{
						combinedRight2 = right7;
					}
					else
					{
						combinedRight2 = right8;
					}
					int combinedTop2 = 0;
					int top4 = child3.top;
					int top5 = newNode2.top;
					if (( top4 < top5 ))
					{
						combinedTop2 = top4;
					}
					else
					{
						combinedTop2 = top5;
					}
					int combinedBottom2 = 0;
					int bottom4 = child3.bottom;
					int bottom5 = newNode2.bottom;
					if (( bottom4 > bottom5 ))
					{
						combinedBottom2 = bottom4;
					}
					else
					{
						combinedBottom2 = bottom5;
					}
					int p2 = ( ( ( combinedRight2 - combinedLeft2 ) * ( combinedBottom2 - combinedTop2 ) ) - invariant2 );
					// The child whose growth differs most between the two groups is placed first,
					// because it has the clearest preference. The strict comparison keeps the
					// first child when two differ equally.
					int error = ( p1 - p2 );
					if (( error < 0 ))
					{
						error = -( error );
					}
					if (( error > maxError ))
					{
						maxError = ((double) (error) );
						biggestChild = child3;
						// The group that grows less wins. Ties go to the smaller area, then to
						// fewer children, then to the parity of the remaining count.
						if (( p1 < p2 ))
						{
							growNode = newNode1;
						}
						else
						{
							if (( p1 > p2 ))
							{
								growNode = newNode2;
							}
							else
							{
								if (( invariant1 < invariant2 ))
								{
									growNode = newNode1;
								}
								else
								{
									if (( invariant1 > invariant2 ))
									{
										growNode = newNode2;
									}
									else
									{
										if (( newNode1.numChildren < newNode2.numChildren ))
										{
											growNode = newNode1;
										}
										else
										{
											if (( newNode1.numChildren > newNode2.numChildren ))
											{
												growNode = newNode2;
											}
											else
											{
												if (( ( ( this.numChildren % 2 ) == 0 ) ))
												{
													growNode = newNode1;
												}
												else
												{
													growNode = newNode2;
												}
											}
										}
									}
								}
							}
						}
					}
					child3 = child3.nextSibling;
				}
				growNode.union(biggestChild);
				growNode.addChild(biggestChild);
			}
			// this takes group 1's bounds and userData, which were copied from seedA, and adopts
			// group 1's children. It keeps its place under its own parent.
			this.copyFrom(newNode1);
			math.AABBNode child4 = newNode1.firstChild;
			math.AABBNode next1 = default(math.AABBNode);
			while (( child4 != default(math.AABBNode) ))
			{
				next1 = child4.nextSibling;
				this.addChild(child4);
				child4 = next1;
			}
			// newNode1 has no children by now, so freeing it returns only that one node to the
			// pool and none of the moved children.
			newNode1.free();
			return newNode2;
		}
		
		
		/// <summary>
		/// Goes down from this node. At each level it takes the child whose area would grow least
		/// when stretched to cover insert, with ties going to the earlier child. It returns the
		/// parent of the childless node it reaches. A childless node given as the start returns its
		/// own parent, which is null for an empty root.
		/// </summary>
		public     math.AABBNode rtreeChooseLeaf(math.AABBNode insert)
		{
			if (( this.firstChild != default(math.AABBNode) ))
			{
				math.AABBNode best = default(math.AABBNode);
				double bestGrowth = ((double) (global::System.Double.PositiveInfinity) );
				math.AABBNode child = this.firstChild;
				while (( child != default(math.AABBNode) ))
				{
					int combinedLeft = 0;
					int left = child.left;
					int right = insert.left;
					if (( left < right ))
					{
						combinedLeft = left;
					}
					else
					{
						combinedLeft = right;
					}
					int combinedRight = 0;
					int right1 = child.right;
					int right2 = insert.right;
					if (( right1 > right2 ))
					{
						combinedRight = right1;
					}
					else
					{
						combinedRight = right2;
					}
					int combinedTop = 0;
					int top = child.top;
					int top1 = insert.top;
					if (( top < top1 ))
					{
						combinedTop = top;
					}
					else
					{
						combinedTop = top1;
					}
					int combinedBottom = 0;
					int bottom = child.bottom;
					int bottom1 = insert.bottom;
					if (( bottom > bottom1 ))
					{
						combinedBottom = bottom;
					}
					else
					{
						combinedBottom = bottom1;
					}
					// Growth example: a child 0..10 by 0..10 with area 100 and insert x 5..15, y
					// 0..10 give a combined area of 150, so the growth is 50.
					int combinedArea = ( ( ( combinedRight - combinedLeft ) * ( combinedBottom - combinedTop ) ) - ( ( child.right - child.left ) * ( child.bottom - child.top ) ) );
					if (( combinedArea < bestGrowth ))
					{
						bestGrowth = ((double) (combinedArea) );
						best = child;
					}
					child = child.nextSibling;
				}
				return best.rtreeChooseLeaf(insert);
			}
			return this.parent;
		}
		
		
		/// <summary>
		/// Calls fn for every childless node in this subtree. That includes this node when it has
		/// no children, whether or not it has a parent. The sibling is taken first so that fn may
		/// detach the current node.
		/// </summary>
		public     void forLeaves(haxe.lang.Function fn)
		{
			if (( this.firstChild != default(math.AABBNode) ))
			{
				math.AABBNode child = this.firstChild;
				math.AABBNode next = default(math.AABBNode);
				while (( child != default(math.AABBNode) ))
				{
					next = child.nextSibling;
					child.forLeaves(fn);
					child = next;
				}
			}
			else
			{
				double arg0 = ((double) (0) );
				math.AABBNode arg1 = this;
				fn.__hx_invoke1_o(arg0, arg1);
			}
		}
		
		
		/// <summary>
		/// The copy has the same bounds and userData but no links or children. It is drawn from the
		/// pool, so it should be released with free.
		/// </summary>
		public     math.AABBNode clone()
		{
			math.AABBNode node = math.AABBNode.alloc(this.left, this.top, ( this.right - this.left ), ( this.bottom - this.top ));
			node.userData = this.userData;
			return node;
		}
		
		
		/// <summary>
		/// Copies bounds and userData only. Tree links and child count stay as they are.
		/// </summary>
		public     void copyFrom(math.AABBNode x)
		{
			this.left = x.left;
			this.right = x.right;
			this.top = x.top;
			this.bottom = x.bottom;
			this.userData = x.userData;
		}
		
		
		/// <summary>
		/// Narrows this to its overlap with node in place and returns whether positive area is
		/// left. 0..10 clipped to 5..20 becomes 5..10 and returns true. When the two are disjoint,
		/// edges may cross and the method returns false, with the bounds already changed.
		/// </summary>
		public     bool clipTo(math.AABBNode node)
		{
			if (( this.left < node.left ))
			{
				this.left = node.left;
			}
			if (( this.right > node.right ))
			{
				this.right = node.right;
			}
			if (( this.top < node.top ))
			{
				this.top = node.top;
			}
			if (( this.bottom > node.bottom ))
			{
				this.bottom = node.bottom;
			}
			if (( ( ( this.right - this.left ) > 0 ) && ( ( this.bottom - this.top ) > 0 ) ))
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		
		/// <summary>
		/// Grows this in place to the smallest box covering both. It never shrinks, so a box that
		/// starts at the origin keeps the origin.
		/// </summary>
		public     void union(math.AABBNode node)
		{
			int a = node.left;
			int b = this.left;
			if (( a < b ))
			{
				this.left = a;
			}
			else
			{
				this.left = b;
			}
			int a1 = node.right;
			int b1 = this.right;
			if (( a1 > b1 ))
			{
				this.right = a1;
			}
			else
			{
				this.right = b1;
			}
			int a2 = node.top;
			int b2 = this.top;
			if (( a2 < b2 ))
			{
				this.top = a2;
			}
			else
			{
				this.top = b2;
			}
			int a3 = node.bottom;
			int b3 = this.bottom;
			if (( a3 > b3 ))
			{
				this.bottom = a3;
			}
			else
			{
				this.bottom = b3;
			}
		}
		
		
		/// <summary>
		/// Cuts node out of this within its own sibling list. Returns true when the two do not
		/// overlap, touching included, and false when node covers this completely, leaving this
		/// untouched in both cases. Otherwise this becomes the first remaining piece.
		/// </summary>
		public     bool cutout(math.AABBNode node)
		{
			if (( ( ( ( ( node.right <= this.left ) || ( node.left >= this.right ) ) || ( node.bottom <= this.top ) ) || ( node.top >= this.bottom ) ) ))
			{
				return true;
			}
			if (( ( ( ( this.left >= node.left ) && ( this.right <= node.right ) ) && ( this.top >= node.top ) ) && ( this.bottom <= node.bottom ) ))
			{
				return false;
			}
			int nodeMinX = this.left;
			int nodeMaxX = this.right;
			int nodeMinY = this.top;
			int nodeMaxY = this.bottom;
			// n points to the node to fill next. It starts as this and is reset to null once a
			// piece with positive area is accepted, so the next piece gets a node from alloc.
			math.AABBNode n = this;
			if (( nodeMinY < node.top ))
			{
				n.top = nodeMinY;
				n.bottom = node.top;
				n.left = nodeMinX;
				n.right = nodeMaxX;
				n.userData = this.userData;
				if (( ( ( n.right - n.left ) > 0 ) && ( ( n.bottom - n.top ) > 0 ) ))
				{
					n = default(math.AABBNode);
				}
			}
			if (( nodeMinX < node.left ))
			{
				if (( n == default(math.AABBNode) ))
				{
					n = math.AABBNode.alloc(0, 0, 0, 0);
				}
				n.left = nodeMinX;
				int x = node.left;
				if (( nodeMaxX < x ))
				{
					n.right = nodeMaxX;
				}
				else
				{
					n.right = x;
				}
				int top = node.top;
				if (( nodeMinY > top ))
				{
					n.top = nodeMinY;
				}
				else
				{
					n.top = top;
				}
				int bottom = node.bottom;
				if (( nodeMaxY < bottom ))
				{
					n.bottom = nodeMaxY;
				}
				else
				{
					n.bottom = bottom;
				}
				n.userData = this.userData;
				if (( ( ( n.right - n.left ) > 0 ) && ( ( n.bottom - n.top ) > 0 ) ))
				{
					// Pieces after the first go in directly after this, each ahead of the one
					// before. For this 0..10 by 0..10 and node x 4..6, y 2..8, the list ends up as
					// this (top band), then bottom, right and left.
					if (( n != this ))
					{
						n.insertAfter(this);
					}
					n = default(math.AABBNode);
				}
			}
			if (( nodeMaxX > node.right ))
			{
				if (( n == default(math.AABBNode) ))
				{
					n = math.AABBNode.alloc(0, 0, 0, 0);
				}
				int x1 = node.right;
				if (( nodeMinX > x1 ))
				{
					n.left = nodeMinX;
				}
				else
				{
					n.left = x1;
				}
				n.right = nodeMaxX;
				int top1 = node.top;
				if (( nodeMinY > top1 ))
				{
					n.top = nodeMinY;
				}
				else
				{
					n.top = top1;
				}
				int bottom1 = node.bottom;
				if (( nodeMaxY < bottom1 ))
				{
					n.bottom = nodeMaxY;
				}
				else
				{
					n.bottom = bottom1;
				}
				n.userData = this.userData;
				if (( ( ( n.right - n.left ) > 0 ) && ( ( n.bottom - n.top ) > 0 ) ))
				{
					if (( n != this ))
					{
						n.insertAfter(this);
					}
					n = default(math.AABBNode);
				}
			}
			if (( nodeMaxY > node.bottom ))
			{
				if (( n == default(math.AABBNode) ))
				{
					n = math.AABBNode.alloc(0, 0, 0, 0);
				}
				n.left = nodeMinX;
				n.right = nodeMaxX;
				int bottom2 = node.bottom;
				if (( nodeMinY > bottom2 ))
				{
					n.top = nodeMinY;
				}
				else
				{
					n.top = bottom2;
				}
				n.bottom = nodeMaxY;
				n.userData = this.userData;
				if (( ( ( n.right - n.left ) > 0 ) && ( ( n.bottom - n.top ) > 0 ) ))
				{
					if (( n != this ))
					{
						n.insertAfter(this);
					}
					n = default(math.AABBNode);
				}
			}
			// Reports whether this ended with positive area, that is whether it still stands for a
			// remaining piece.
			if (( ( ( ( this.right - this.left ) > 0 ) && ( ( this.bottom - this.top ) > 0 ) ) ))
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		
		
		/// <summary>
		/// Moves this node to sit right after node under node's parent and increments that parent's
		/// count. node is never the first child after this, so firstChild does not need to change.
		/// </summary>
		public     void insertAfter(math.AABBNode node)
		{
			this.unlink();
			this.parent = node.parent;
			if (( this.parent != default(math.AABBNode) ))
			{
				math.AABBNode this1 = this.parent;
				int this2 = this1.numChildren;
				this1.numChildren = ( this2 + 1 );
			}
			// The old next sibling's back link is redirected before node.nextSibling is
			// overwritten a few lines later.
			if (( node.nextSibling != default(math.AABBNode) ))
			{
				node.nextSibling.prevSibling = this;
			}
			this.prevSibling = node;
			this.nextSibling = node.nextSibling;
			node.nextSibling = this;
		}
		
		
		/// <summary>
		/// Detaches this node from its parent and siblings and keeps its own subtree. Calling it on
		/// a node that is already detached changes nothing, because every link is null.
		/// </summary>
		public     void unlink()
		{
			if (( this.parent != default(math.AABBNode) ))
			{
				math.AABBNode this1 = this.parent;
				int this2 = this1.numChildren;
				this1.numChildren = ( this2 - 1 );
			}
			if (( this.prevSibling != default(math.AABBNode) ))
			{
				this.prevSibling.nextSibling = this.nextSibling;
			}
			else
			{
				// A node with no previous sibling is the first child, so the parent's firstChild
				// moves on to the next one.
				if (( this.parent != default(math.AABBNode) ))
				{
					this.parent.firstChild = this.nextSibling;
				}
			}
			if (( this.nextSibling != default(math.AABBNode) ))
			{
				this.nextSibling.prevSibling = this.prevSibling;
			}
			this.prevSibling = default(math.AABBNode);
			this.nextSibling = default(math.AABBNode);
			this.parent = default(math.AABBNode);
		}
		
		
		/// <summary>
		/// Puts node at the front of this node's child list after detaching it from any old parent.
		/// Bounds are not updated, so callers call union or rtreeFixupBounds themselves.
		/// </summary>
		public     void addChild(math.AABBNode node)
		{
			// Adding an existing child does nothing, which keeps numChildren from being counted
			// twice.
			if (( node.parent != this ))
			{
				node.unlink();
				node.prevSibling = default(math.AABBNode);
				node.nextSibling = this.firstChild;
				if (( node.nextSibling != default(math.AABBNode) ))
				{
					node.nextSibling.prevSibling = node;
				}
				this.firstChild = node;
				node.parent = this;
				int this1 = this.numChildren;
				this.numChildren = ( this1 + 1 );
			}
		}
		
		
		/// <summary>
		/// Runtime setter for numeric values, chosen by field hash. Int fields keep the value
		/// truncated by the cast, the payload stores it boxed, and hashes not listed here are
		/// passed to the base class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 86545941:
				{
					this.userData = value;
					return value;
				}
				
				
				case 1551919525:
				{
					int value1 = ((int) (value) );
					this.numChildren = value1;
					return value;
				}
				
				
				case 1702422251:
				{
					int value2 = ((int) (value) );
					this.bottom = value2;
					return value;
				}
				
				
				case 5793429:
				{
					int value3 = ((int) (value) );
					this.top = value3;
					return value;
				}
				
				
				case 1768164316:
				{
					int value4 = ((int) (value) );
					this.right = value4;
					return value;
				}
				
				
				case 1202718727:
				{
					int value5 = ((int) (value) );
					this.left = value5;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Runtime setter for untyped values. Ints go through Runtime.toInt, and node fields are
		/// cast directly, so a value of another type throws. Links set this way skip the
		/// numChildren bookkeeping that addChild and unlink do.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 86545941:
				{
					this.userData = value;
					return value;
				}
				
				
				case 1551919525:
				{
					int value1 = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					this.numChildren = value1;
					return value;
				}
				
				
				case 887006287:
				{
					math.AABBNode value2 = ((math.AABBNode) (value) );
					this.nextSibling = value2;
					return value;
				}
				
				
				case 1155377743:
				{
					math.AABBNode value3 = ((math.AABBNode) (value) );
					this.prevSibling = value3;
					return value;
				}
				
				
				case 60289868:
				{
					math.AABBNode value4 = ((math.AABBNode) (value) );
					this.firstChild = value4;
					return value;
				}
				
				
				case 1836975402:
				{
					math.AABBNode value5 = ((math.AABBNode) (value) );
					this.parent = value5;
					return value;
				}
				
				
				case 1702422251:
				{
					int value6 = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					this.bottom = value6;
					return value;
				}
				
				
				case 5793429:
				{
					int value7 = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					this.top = value7;
					return value;
				}
				
				
				case 1768164316:
				{
					int value8 = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					this.right = value8;
					return value;
				}
				
				
				case 1202718727:
				{
					int value9 = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					this.left = value9;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Runtime getter. A method hash returns a Closure bound to this node, a field hash returns
		/// the field's current value, and any other hash goes to the base class.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1058459579:
				{
					return new haxe.lang.Closure(this, "addChild", 1058459579);
				}
				
				
				case 1703419603:
				{
					return new haxe.lang.Closure(this, "unlink", 1703419603);
				}
				
				
				case 1700217891:
				{
					return new haxe.lang.Closure(this, "insertAfter", 1700217891);
				}
				
				
				case 1077409868:
				{
					return new haxe.lang.Closure(this, "cutout", 1077409868);
				}
				
				
				case 652698895:
				{
					return new haxe.lang.Closure(this, "union", 652698895);
				}
				
				
				case 173542507:
				{
					return new haxe.lang.Closure(this, "clipTo", 173542507);
				}
				
				
				case 1214319551:
				{
					return new haxe.lang.Closure(this, "copyFrom", 1214319551);
				}
				
				
				case 1214452573:
				{
					return new haxe.lang.Closure(this, "clone", 1214452573);
				}
				
				
				case 682478469:
				{
					return new haxe.lang.Closure(this, "forLeaves", 682478469);
				}
				
				
				case 366978309:
				{
					return new haxe.lang.Closure(this, "rtreeChooseLeaf", 366978309);
				}
				
				
				case 228814314:
				{
					return new haxe.lang.Closure(this, "rtreeSplit", 228814314);
				}
				
				
				case 1994129176:
				{
					return new haxe.lang.Closure(this, "rtreeQueryPoint", 1994129176);
				}
				
				
				case 1780420120:
				{
					return new haxe.lang.Closure(this, "rtreeQuery", 1780420120);
				}
				
				
				case 323557013:
				{
					return new haxe.lang.Closure(this, "rtreeForLeaves", 323557013);
				}
				
				
				case 1643520828:
				{
					return new haxe.lang.Closure(this, "rtreeCutout", 1643520828);
				}
				
				
				case 1221027093:
				{
					return new haxe.lang.Closure(this, "rtreeFixupBounds", 1221027093);
				}
				
				
				case 30427099:
				{
					return new haxe.lang.Closure(this, "rtreeSubtract_", 30427099);
				}
				
				
				case 635714564:
				{
					return new haxe.lang.Closure(this, "rtreeSubtract", 635714564);
				}
				
				
				case 82038934:
				{
					return new haxe.lang.Closure(this, "validate", 82038934);
				}
				
				
				case 1067150889:
				{
					return new haxe.lang.Closure(this, "rtreeInsert", 1067150889);
				}
				
				
				case 1136827564:
				{
					return new haxe.lang.Closure(this, "free", 1136827564);
				}
				
				
				case 86545941:
				{
					return this.userData;
				}
				
				
				case 1551919525:
				{
					return this.numChildren;
				}
				
				
				case 887006287:
				{
					return this.nextSibling;
				}
				
				
				case 1155377743:
				{
					return this.prevSibling;
				}
				
				
				case 60289868:
				{
					return this.firstChild;
				}
				
				
				case 1836975402:
				{
					return this.parent;
				}
				
				
				case 1702422251:
				{
					return this.bottom;
				}
				
				
				case 5793429:
				{
					return this.top;
				}
				
				
				case 1768164316:
				{
					return this.right;
				}
				
				
				case 1202718727:
				{
					return this.left;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 86545941:
				{
					return global::haxe.lang.Runtime.toDouble(this.userData);
				}
				
				
				case 1551919525:
				{
					return ((double) (this.numChildren) );
				}
				
				
				case 1702422251:
				{
					return ((double) (this.bottom) );
				}
				
				
				case 5793429:
				{
					return ((double) (this.top) );
				}
				
				
				case 1768164316:
				{
					return ((double) (this.right) );
				}
				
				
				case 1202718727:
				{
					return ((double) (this.left) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Runtime dispatcher. Void methods break out and end with a null return, while the others
		/// return their result boxed.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 1058459579:
				{
					this.addChild(((math.AABBNode) (dynargs[0]) ));
					break;
				}
				
				
				case 1703419603:
				{
					this.unlink();
					break;
				}
				
				
				case 1700217891:
				{
					this.insertAfter(((math.AABBNode) (dynargs[0]) ));
					break;
				}
				
				
				case 1077409868:
				{
					return this.cutout(((math.AABBNode) (dynargs[0]) ));
				}
				
				
				case 652698895:
				{
					this.union(((math.AABBNode) (dynargs[0]) ));
					break;
				}
				
				
				case 173542507:
				{
					return this.clipTo(((math.AABBNode) (dynargs[0]) ));
				}
				
				
				case 1214319551:
				{
					this.copyFrom(((math.AABBNode) (dynargs[0]) ));
					break;
				}
				
				
				case 1214452573:
				{
					return this.clone();
				}
				
				
				case 682478469:
				{
					this.forLeaves(((haxe.lang.Function) (dynargs[0]) ));
					break;
				}
				
				
				case 366978309:
				{
					return this.rtreeChooseLeaf(((math.AABBNode) (dynargs[0]) ));
				}
				
				
				case 228814314:
				{
					return this.rtreeSplit();
				}
				
				
				case 1994129176:
				{
					return this.rtreeQueryPoint(((math.IVec2D) (dynargs[0]) ), global::haxe.lang.Runtime.toBool(dynargs[1]));
				}
				
				
				case 1780420120:
				{
					this.rtreeQuery(((math.AABBNode) (dynargs[0]) ), ((math.AABBNode) (dynargs[1]) ), global::haxe.lang.Runtime.toBool(dynargs[2]));
					break;
				}
				
				
				case 323557013:
				{
					this.rtreeForLeaves(((haxe.lang.Function) (dynargs[0]) ));
					break;
				}
				
				
				case 1643520828:
				{
					this.rtreeCutout(((math.AABBNode) (dynargs[0]) ), ((math.AABBNode) (dynargs[1]) ));
					break;
				}
				
				
				case 1221027093:
				{
					this.rtreeFixupBounds();
					break;
				}
				
				
				case 30427099:
				{
					// The untyped argument array is converted to the typed Array that
					// rtreeSubtract_ expects, so a null list is passed through as null.
					Array<object> splitsArg = ((Array<object>) (((object) (global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (dynargs[2]) ))) )) );
					return this.rtreeSubtract_(((math.AABBNode) (dynargs[0]) ), ((math.AABBNode) (dynargs[1]) ), splitsArg);
				}
				
				
				case 635714564:
				{
					return this.rtreeSubtract(((math.AABBNode) (dynargs[0]) ));
				}
				
				
				case 82038934:
				{
					this.validate();
					break;
				}
				
				
				case 1067150889:
				{
					// The flag is wrapped as a nullable bool, so a missing or null argument gives
					// rtreeInsert its default of true.
					haxe.lang.Null<bool> subtractArg = global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]);
					return this.rtreeInsert(((math.AABBNode) (dynargs[0]) ), subtractArg);
				}
				
				
				case 1136827564:
				{
					this.free();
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
		/// Lists field names for reflection. This class's names come first, then the base class
		/// adds its own.
		/// </summary>
		public override   void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			baseArr.push("centerY");
			baseArr.push("centerX");
			baseArr.push("area");
			baseArr.push("height");
			baseArr.push("width");
			baseArr.push("y");
			baseArr.push("x");
			baseArr.push("userData");
			baseArr.push("numChildren");
			baseArr.push("nextSibling");
			baseArr.push("prevSibling");
			baseArr.push("firstChild");
			baseArr.push("parent");
			baseArr.push("bottom");
			baseArr.push("top");
			baseArr.push("right");
			baseArr.push("left");
			{
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Stack of freed nodes for reuse. Slots at s_poolLen and above are null after a pop.
		/// </summary>
		public static Array<object> s_pool;
		
		/// <summary>
		/// Count of pooled nodes and the index of the next free slot. At most 10000.
		/// </summary>
		public static int s_poolLen;
		
		/// <summary>
		/// The edges are ints. Overlap tests use strict comparisons, so right and bottom act as
		/// exclusive edges there.
		/// </summary>
		public int left;
		
		public int right;
		
		public int top;
		
		public int bottom;
		
		/// <summary>
		/// The parent, first-child and sibling links form a tree held inside the nodes themselves.
		/// Change them only through addChild, insertAfter and unlink, which keep numChildren in
		/// step.
		/// </summary>
		public math.AABBNode parent;
		
		public math.AABBNode firstChild;
		
		public math.AABBNode prevSibling;
		
		public math.AABBNode nextSibling;
		
		/// <summary>
		/// Number of direct children, kept by addChild, insertAfter and unlink. Going above 25
		/// triggers a split.
		/// </summary>
		public int numChildren;
		
		/// <summary>
		/// Caller payload. It is copied to clones and to cutout remnants, and dropped on free.
		/// </summary>
		public object userData;
	}
}
