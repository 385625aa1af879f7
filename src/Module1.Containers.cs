/*
 * Reads and writes the internals of several ordered trees, vectors and a deque that live in
 * unmanaged memory, by adding fixed byte offsets to node and container addresses. Tree nodes keep
 * their left, parent and right links at offsets 0, 4 and 8. Where a value accessor appears here,
 * the value starts at 12 or 16, with a color byte and a nil-flag byte after it. A tree container
 * keeps its head node pointer at +4 and its element count at +8, and the head's left, parent and
 * right links lead to the leftmost node, the root and the rightmost node. Iterators pair an owner
 * pointer with a position, and their create, compare and distance helpers call
 * _invalid_parameter_noinfo on a null owner, on operands with different owners, or on an
 * out-of-range position. Many of the allocator, comparator and construction helpers do nothing and
 * only return the pointer they were given.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using elevasim;

internal partial class Module1
{
	/// <summary>
	/// Returns the address of the link slot, not the linked node, so callers can either read the
	/// link or overwrite it through the returned pointer. The left link is the node's first field,
	/// so the slot's address equals the node's address.
	/// </summary>
	internal static unsafe std.HumanMultimapTree._Node** HumanMultimapTreeNodeLeft(std.HumanMultimapTree._Node* _Pnode)
	{
		return (std.HumanMultimapTree._Node**)_Pnode;
	}

	internal static unsafe std.HumanMultimapTree._Node** HumanMultimapTreeNodeParent(std.HumanMultimapTree._Node* _Pnode)
	{
		// Every offset in this file assumes 4-byte pointers, which is what the (int) address
		// arithmetic and the 4-byte step between link slots depend on.
		return (std.HumanMultimapTree._Node**)((int)_Pnode + 4);
	}

	internal static unsafe std.HumanMultimapTree._Node** HumanMultimapTreeNodeRight(std.HumanMultimapTree._Node* _Pnode)
	{
		return (std.HumanMultimapTree._Node**)((int)_Pnode + 8);
	}

	/// <summary>
	/// The begin iterator's node is the head's left link, the leftmost node (the head itself when
	/// the tree is empty), and its owner is the container itself.
	/// </summary>
	internal static unsafe std.HumanMultimap.iterator* HumanMultimapBegin(std.HumanMultimap* self, std.HumanMultimap.iterator* result)
	{
		*(int*)((int)result + 4) = *(int*)(*(int*)((int)self + 4));
		*(int*)result = (int)self;
		return result;
	}

	/// <summary>
	/// The count argument plays no part here: the whole node block is released by a single delete.
	/// </summary>
	internal static unsafe void QsDeallocate(std.qs* self, std.HumanMultimapTree._Node* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Does nothing: the pointer passed in is neither read nor freed here.
	/// </summary>
	internal static unsafe void QtDestroy(std.qt* self, std.HumanMultimapTree._Node** _Ptr)
	{
	}

	/// <summary>
	/// Returns a fixed limit without reading self; LiftAllocatorMaxSize returns the same number.
	/// </summary>
	internal static unsafe uint LiftVectorMaxSize(std.LiftVector* self)
	{
		return 24403223U;
	}

	/// <summary>
	/// Element destruction is delegated to LiftDestroyRange; the non-scalar tag selects the overload
	/// for Lift elements.
	/// </summary>
	internal static unsafe void LiftVectorDestroyRange(std.LiftVector* self, Lift* _First, Lift* _Last)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		// self is reinterpreted as the allocator argument, so the allocator is taken to sit at the
		// vector's own start address.
		LiftDestroyRange(_First, _Last, (std.LiftAllocator*)self, tag);
	}

	internal static unsafe void LiftAllocatorDeallocate(std.LiftAllocator* self, Lift* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe uint FloorVectorMaxSize(std.FloorVector* self)
	{
		return 33554431U;
	}

	/// <summary>
	/// Floors are 128 bytes apart, and FloorDestruct runs on each Floor from _First up to but not
	/// including _Last. An empty range does nothing. _Last must be reachable in 128-byte steps from
	/// _First, because the loop only stops on equality.
	/// </summary>
	internal static unsafe void FloorVectorDestroyRange(std.FloorVector* self, Floor* _First, Floor* _Last)
	{
		Floor* floor = _First;
		if (_First != _Last)
		{
			do
			{
				FloorDestruct(floor);
				// 128 is the Floor stride, and it matches the >> 7 that
				// FloorVectorIteratorDistance uses to turn a byte gap into an element count.
				floor = (Floor*)((int)floor + 128);
			}
			while (floor != _Last);
		}
	}

	internal static unsafe void FloorAllocatorDeallocate(std.FloorAllocator* self, Floor* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// In FloorMapTree nodes the color byte is at +152 and the nil flag follows it at +153, both after
	/// the value at +16.
	/// </summary>
	internal static unsafe sbyte* FloorMapTreeNodeIsNil(std.FloorMapTree._Node* _Pnode)
	{
		return (sbyte*)((int)_Pnode + 153);
	}

	internal static unsafe std.FloorMapTree._Node** FloorMapTreeNodeLeft(std.FloorMapTree._Node* _Pnode)
	{
		return (std.FloorMapTree._Node**)_Pnode;
	}

	internal static unsafe std.FloorMapTree._Node** FloorMapTreeNodeParent(std.FloorMapTree._Node* _Pnode)
	{
		return (std.FloorMapTree._Node**)((int)_Pnode + 4);
	}

	internal static unsafe std.FloorMapTree._Node** FloorMapTreeNodeRight(std.FloorMapTree._Node* _Pnode)
	{
		return (std.FloorMapTree._Node**)((int)_Pnode + 8);
	}

	/// <summary>
	/// FloorMap nodes put the value at +16, while the ResidentFlow, VisitorFlow, pk and pr nodes
	/// put it at +12, so these offsets must not be mixed between tree types.
	/// </summary>
	internal static unsafe std.FloorPair* FloorMapTreeNodeValue(std.FloorMapTree._Node* _Pnode)
	{
		return (std.FloorPair*)((int)_Pnode + 16);
	}

	/// <summary>
	/// The count is the int stored right after the head pointer, reinterpreted as unsigned.
	/// </summary>
	internal static unsafe uint FloorMapSize(std.FloorMap* self)
	{
		return (uint)(*(int*)((int)self + 8));
	}

	internal static unsafe std.FloorMapTree._Node** FloorMapRightmost(std.FloorMap* self)
	{
		// Reads the head pointer at +4, then steps 8 bytes into the head node to its right link
		// slot. The head must already be allocated, because it is dereferenced.
		return (std.FloorMapTree._Node**)(*(int*)((int)self + 4) + 8);
	}

	/// <summary>
	/// Constructs nothing: the comparator and the allocator arguments are ignored and self is
	/// returned unchanged. The Ra, Rf, Rk, Rp, Ru, Rx, Rz and Sa to Se Create helpers behave the
	/// same way.
	/// </summary>
	internal static unsafe std.qv* QvCreate(std.qv* self, std.IntLess* _Parg, std.FloorMapAllocator* _Al)
	{
		return self;
	}

	/// <summary>
	/// The int key is the pair's first field, so the pair's address also serves as the key's
	/// address.
	/// </summary>
	internal static unsafe int* FloorPairFirst(std.FloorPair* _Val)
	{
		return (int*)_Val;
	}

	/// <summary>
	/// Assignment copies no state: other is never read, and self is returned so that calls can be
	/// chained.
	/// </summary>
	[SpecialName]
	internal static unsafe std.FloorMapAllocator* FloorMapAllocatorCopy(std.FloorMapAllocator* self, std.FloorMapAllocator* other)
	{
		return self;
	}

	internal static unsafe void QxDeallocate(std.qx* self, std.FloorMapTree._Node* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe void QyDestroy(std.qy* self, std.FloorMapTree._Node** _Ptr)
	{
	}

	internal static unsafe std.IntSet.const_iterator* IntSetConstIteratorCreate(std.IntSet.const_iterator* self, std.IntSetTree._Node* _Pnode, std.IntSet* _Plist)
	{
		*(int*)self = 0;
		*(int*)((int)self + 4) = (int)_Pnode;
		// The owner slot is zeroed before this check and written with _Plist only after it. A null
		// _Plist goes to _invalid_parameter_noinfo, and if that call returns, the owner still ends
		// up null, which the owner checks in the distance and equality helpers reject.
		if (_Plist == null)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = (int)_Plist;
		return self;
	}

	/// <summary>
	/// Steps through the shared IntSetConstIteratorInc and returns the same iterator, giving
	/// prefix-increment behavior. Decrement works the same way through IntSetConstIteratorDec.
	/// </summary>
	internal static unsafe std.IntSet.const_iterator* IntSetConstIteratorIncrement(std.IntSet.const_iterator* self)
	{
		IntSetConstIteratorInc(self);
		return self;
	}

	internal static unsafe std.IntSet.const_iterator* IntSetConstIteratorDecrement(std.IntSet.const_iterator* self)
	{
		IntSetConstIteratorDec(self);
		return self;
	}

	/// <summary>
	/// In ow nodes the color byte is at +176 (see OwNodeColor) and the nil flag comes right after
	/// it at +177, both following the value that starts at +16.
	/// </summary>
	internal static unsafe sbyte* OwNodeIsNil(std.ow._Node* _Pnode)
	{
		return (sbyte*)((int)_Pnode + 177);
	}

	internal static unsafe std.ow._Node** OwNodeLeft(std.ow._Node* _Pnode)
	{
		return (std.ow._Node**)_Pnode;
	}

	internal static unsafe std.ow._Node** OwNodeParent(std.ow._Node* _Pnode)
	{
		return (std.ow._Node**)((int)_Pnode + 4);
	}

	internal static unsafe std.ow._Node** OwNodeRight(std.ow._Node* _Pnode)
	{
		return (std.ow._Node**)((int)_Pnode + 8);
	}

	/// <summary>
	/// The value begins with its String key, which NoFirst reads directly from the value's address.
	/// </summary>
	internal static unsafe std.no* OwNodeValue(std.ow._Node* _Pnode)
	{
		return (std.no*)((int)_Pnode + 16);
	}

	/// <summary>
	/// Same container layout as FloorMap: the count is at +8, and the head node pointer at +4 feeds
	/// the Leftmost, Root and Rightmost accessors. The ln, lp and lq containers use the same
	/// layout.
	/// </summary>
	internal static unsafe uint LmSize(std.lm* self)
	{
		return (uint)(*(int*)((int)self + 8));
	}

	internal static unsafe std.ow._Node** LmRightmost(std.lm* self)
	{
		return (std.ow._Node**)(*(int*)((int)self + 4) + 8);
	}

	internal static unsafe std.ra* RaCreate(std.ra* self, std.StringLess* _Parg, std.ox* _Al)
	{
		return self;
	}

	internal static unsafe std.String* NoFirst(std.no* _Val)
	{
		return (std.String*)_Val;
	}

	[SpecialName]
	internal static unsafe std.ox* OxCopy(std.ox* self, std.ox* other)
	{
		return self;
	}

	internal static unsafe void RcDeallocate(std.rc* self, std.ow._Node* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe void RdDestroy(std.rd* self, std.ow._Node** _Ptr)
	{
	}

	/// <summary>
	/// pd nodes hold the value at +16, the color at +88 and the nil flag at +89.
	/// </summary>
	internal static unsafe sbyte* PdNodeIsNil(std.pd._Node* _Pnode)
	{
		return (sbyte*)((int)_Pnode + 89);
	}

	internal static unsafe std.pd._Node** PdNodeLeft(std.pd._Node* _Pnode)
	{
		return (std.pd._Node**)_Pnode;
	}

	internal static unsafe std.pd._Node** PdNodeParent(std.pd._Node* _Pnode)
	{
		return (std.pd._Node**)((int)_Pnode + 4);
	}

	internal static unsafe std.pd._Node** PdNodeRight(std.pd._Node* _Pnode)
	{
		return (std.pd._Node**)((int)_Pnode + 8);
	}

	internal static unsafe std.np* PdNodeValue(std.pd._Node* _Pnode)
	{
		return (std.np*)((int)_Pnode + 16);
	}

	internal static unsafe uint LnSize(std.ln* self)
	{
		return (uint)(*(int*)((int)self + 8));
	}

	internal static unsafe std.pd._Node** LnRightmost(std.ln* self)
	{
		return (std.pd._Node**)(*(int*)((int)self + 4) + 8);
	}

	internal static unsafe std.rf* RfCreate(std.rf* self, std.StringLess* _Parg, std.pe* _Al)
	{
		return self;
	}

	internal static unsafe std.String* NpFirst(std.np* _Val)
	{
		return (std.String*)_Val;
	}

	[SpecialName]
	internal static unsafe std.pe* PeCopy(std.pe* self, std.pe* other)
	{
		return self;
	}

	internal static unsafe void RhDeallocate(std.rh* self, std.pd._Node* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe void RiDestroy(std.ri* self, std.pd._Node** _Ptr)
	{
	}

	/// <summary>
	/// Both slots are zeroed, leaving an iterator that is bound to no container and points at no
	/// node.
	/// </summary>
	internal static unsafe std.FloorMap.iterator* FloorMapIteratorCreate(std.FloorMap.iterator* self)
	{
		*(int*)self = 0;
		*(int*)((int)self + 4) = 0;
		return self;
	}

	internal static unsafe std.FloorMap.iterator* FloorMapIteratorIncrement(std.FloorMap.iterator* self)
	{
		// The mutable iterator is cast to the const iterator, so the two must share the
		// owner-then-node layout for FloorMapConstIteratorInc to move either one.
		FloorMapConstIteratorInc((std.FloorMap.const_iterator*)self);
		return self;
	}

	internal static unsafe std.FloorMap.const_iterator* FloorMapConstIteratorCreate(std.FloorMap.const_iterator* self, std.FloorMapTree._Node* _Pnode, std.FloorMap* _Plist)
	{
		*(int*)self = 0;
		*(int*)((int)self + 4) = (int)_Pnode;
		if (_Plist == null)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = (int)_Plist;
		return self;
	}

	internal static unsafe std.FloorMap.const_iterator* FloorMapConstIteratorDecrement(std.FloorMap.const_iterator* self)
	{
		FloorMapConstIteratorDec(self);
		return self;
	}

	/// <summary>
	/// Both iterators must share a nonzero owner. The byte gap between the positions at +4 is then
	/// shifted right by 7, because subtraction binds tighter than the shift, which divides by the
	/// 128-byte Floor size. Example: positions 384 bytes apart give 384 &gt;&gt; 7 = 3. A backward
	/// gap of -256 gives -2, because &gt;&gt; on an int keeps the sign.
	/// </summary>
	internal static unsafe int FloorVectorIteratorDistance(std.FloorVectorIterator* self, std.FloorVectorConstIterator* _Right)
	{
		int owner = *(int*)self;
		if (owner == 0 || owner != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((int)self + 4) - *(int*)((int)_Right + 4) >> 7;
	}

	/// <summary>
	/// pk nodes place the value at +12 rather than +16, with the color at +72 and the nil flag at
	/// +73.
	/// </summary>
	internal static unsafe sbyte* PkNodeIsNil(std.pk._Node* _Pnode)
	{
		return (sbyte*)((int)_Pnode + 73);
	}

	internal static unsafe std.pk._Node** PkNodeLeft(std.pk._Node* _Pnode)
	{
		return (std.pk._Node**)_Pnode;
	}

	internal static unsafe std.pk._Node** PkNodeParent(std.pk._Node* _Pnode)
	{
		return (std.pk._Node**)((int)_Pnode + 4);
	}

	internal static unsafe std.pk._Node** PkNodeRight(std.pk._Node* _Pnode)
	{
		return (std.pk._Node**)((int)_Pnode + 8);
	}

	internal static unsafe std.nq* PkNodeValue(std.pk._Node* _Pnode)
	{
		return (std.nq*)((int)_Pnode + 12);
	}

	internal static unsafe uint LpSize(std.lp* self)
	{
		return (uint)(*(int*)((int)self + 8));
	}

	internal static unsafe std.pk._Node** LpRightmost(std.lp* self)
	{
		return (std.pk._Node**)(*(int*)((int)self + 4) + 8);
	}

	internal static unsafe std.rk* RkCreate(std.rk* self, std.StringLess* _Parg, std.pl* _Al)
	{
		return self;
	}

	internal static unsafe std.String* NqFirst(std.nq* _Val)
	{
		return (std.String*)_Val;
	}

	[SpecialName]
	internal static unsafe std.pl* PlCopy(std.pl* self, std.pl* other)
	{
		return self;
	}

	internal static unsafe void RmDeallocate(std.rm* self, std.pk._Node* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe void RnDestroy(std.rn* self, std.pk._Node** _Ptr)
	{
	}

	/// <summary>
	/// pr nodes place the value at +12, the color at +76 and the nil flag at +77.
	/// </summary>
	internal static unsafe sbyte* PrNodeIsNil(std.pr._Node* _Pnode)
	{
		return (sbyte*)((int)_Pnode + 77);
	}

	internal static unsafe std.pr._Node** PrNodeLeft(std.pr._Node* _Pnode)
	{
		return (std.pr._Node**)_Pnode;
	}

	internal static unsafe std.pr._Node** PrNodeParent(std.pr._Node* _Pnode)
	{
		return (std.pr._Node**)((int)_Pnode + 4);
	}

	internal static unsafe std.pr._Node** PrNodeRight(std.pr._Node* _Pnode)
	{
		return (std.pr._Node**)((int)_Pnode + 8);
	}

	internal static unsafe std.nr* PrNodeValue(std.pr._Node* _Pnode)
	{
		return (std.nr*)((int)_Pnode + 12);
	}

	internal static unsafe uint LqSize(std.lq* self)
	{
		return (uint)(*(int*)((int)self + 8));
	}

	internal static unsafe std.pr._Node** LqRightmost(std.lq* self)
	{
		return (std.pr._Node**)(*(int*)((int)self + 4) + 8);
	}

	internal static unsafe std.rp* RpCreate(std.rp* self, std.StringLess* _Parg, std.pt* _Al)
	{
		return self;
	}

	internal static unsafe std.String* NrFirst(std.nr* _Val)
	{
		return (std.String*)_Val;
	}

	[SpecialName]
	internal static unsafe std.pt* PtCopy(std.pt* self, std.pt* other)
	{
		return self;
	}

	internal static unsafe void RrDeallocate(std.rr* self, std.pr._Node* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe void RsDestroy(std.rs* self, std.pr._Node** _Ptr)
	{
	}

	/// <summary>
	/// Same owner check as FloorVectorIteratorDistance, with 176-byte elements. Example: a 352-byte
	/// gap / 176 = 2.
	/// </summary>
	internal static unsafe int LiftVectorIteratorDistance(std.LiftVectorIterator* self, std.LiftVectorConstIterator* _Right)
	{
		int owner = *(int*)self;
		if (owner == 0 || owner != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		// 176 is not a power of two, so a real division is used instead of a shift. For a backward
		// gap that is not a whole number of elements, it truncates toward zero.
		return (*(int*)((int)self + 4) - *(int*)((int)_Right + 4)) / 176;
	}

	internal static unsafe std.IntVectorIterator* IntVectorIteratorCreate(std.IntVectorIterator* self, int* _Ptr, std._Container_base* _Pvector)
	{
		*(int*)self = 0;
		// _Ptr is accepted only within [first, end] as read from +4 and +8 of _Pvector. The end
		// itself is included so that an end iterator can be built, and the comparisons are
		// unsigned. Example: with first at 0x1000 and end at 0x100C, a _Ptr of 0x100C passes and
		// 0x1010 fails. The owner is written only once the check is done.
		if (_Pvector == null || (uint)(*(int*)((int)_Pvector + 4)) > (uint)((int)_Ptr) || (uint)((int)_Ptr) > (uint)(*(int*)((int)_Pvector + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = (int)_Pvector;
		*(int*)((int)self + 4) = (int)_Ptr;
		return self;
	}

	internal static unsafe int IntVectorIteratorDistance(std.IntVectorIterator* self, std.IntVectorConstIterator* _Right)
	{
		int owner = *(int*)self;
		if (owner == 0 || owner != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		// The element size is 4 bytes, the size of the int that IntVectorIteratorCreate's pointer
		// addresses. Example: a 12-byte gap >> 2 = 3.
		return *(int*)((int)self + 4) - *(int*)((int)_Right + 4) >> 2;
	}

	internal static unsafe std.DoubleVectorIterator* DoubleVectorIteratorCreate(std.DoubleVectorIterator* self, double* _Ptr, std._Container_base* _Pvector)
	{
		*(int*)self = 0;
		// Same inclusive [first, end] rule as IntVectorIteratorCreate, applied to double pointers.
		if (_Pvector == null || (uint)(*(int*)((int)_Pvector + 4)) > (uint)((int)_Ptr) || (uint)((int)_Ptr) > (uint)(*(int*)((int)_Pvector + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = (int)_Pvector;
		*(int*)((int)self + 4) = (int)_Ptr;
		return self;
	}

	internal static unsafe int DoubleVectorIteratorDistance(std.DoubleVectorIterator* self, std.DoubleVectorConstIterator* _Right)
	{
		int owner = *(int*)self;
		if (owner == 0 || owner != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		// The element size is 8 bytes, the size of the double that DoubleVectorIteratorCreate's pointer
		// addresses. Example: a 24-byte gap >> 3 = 3.
		return *(int*)((int)self + 4) - *(int*)((int)_Right + 4) >> 3;
	}

	/// <summary>
	/// A deque iterator keeps its owner at +4 and a logical offset at +8 rather than an element
	/// pointer; the slot at 0 is only zeroed.
	/// </summary>
	internal static unsafe std.HumanDequeIterator* HumanDequeIteratorCreate(std.HumanDequeIterator* self, uint _Off, std._Container_base* _Pdeque)
	{
		*(int*)self = 0;
		bool inRange = false;
		if (_Pdeque != null)
		{
			uint first = (uint)(*(int*)((int)_Pdeque + 12));
			// The offset must lie in [first, first + count], where first is read from +12 of the
			// deque and count from +16. The upper bound admits the end position. Example: with
			// first 5 and count 3, offsets 5 through 8 pass and 9 fails.
			inRange = first <= _Off && _Off <= (uint)(*(int*)((int)_Pdeque + 16)) + first;
		}
		if (!inRange)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)((int)self + 4) = (int)_Pdeque;
		*(int*)((int)self + 8) = (int)_Off;
		return self;
	}

	/// <summary>
	/// The owner check reads +4, because deque iterators keep their owner there and not at 0.
	/// </summary>
	internal static unsafe int HumanDequeIteratorDistance(std.HumanDequeIterator* self, std.HumanDequeConstIterator* _Right)
	{
		int owner = *(int*)((int)self + 4);
		if (owner == 0 || owner != *(int*)((int)_Right + 4))
		{
			_invalid_parameter_noinfo();
		}
		uint rightOff = (uint)(*(int*)((int)_Right + 8));
		uint off = (uint)(*(int*)((int)self + 8));
		// The distance is a plain difference of logical offsets with no element size. The unsigned
		// subtraction is cast back to int, so an offset of 3 measured against 7 gives -4.
		return (int)(off - rightOff);
	}

	/// <summary>
	/// Same bounds rule and layout as HumanDequeIteratorCreate.
	/// </summary>
	internal static unsafe std.HumanDequeConstIterator* HumanDequeConstIteratorCreate(std.HumanDequeConstIterator* self, uint _Off, std._Container_base* _Pdeque)
	{
		*(int*)self = 0;
		bool inRange = false;
		if (_Pdeque != null)
		{
			uint first = (uint)(*(int*)((int)_Pdeque + 12));
			inRange = first <= _Off && _Off <= (uint)(*(int*)((int)_Pdeque + 16)) + first;
		}
		if (!inRange)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)((int)self + 4) = (int)_Pdeque;
		*(int*)((int)self + 8) = (int)_Off;
		return self;
	}

	internal static unsafe std.ResidentFlowMap.iterator* ResidentFlowMapIteratorCreate(std.ResidentFlowMap.iterator* self, std.ResidentFlowMapTree._Node* _Pnode, std.ResidentFlowMap* _Plist)
	{
		*(int*)self = 0;
		*(int*)((int)self + 4) = (int)_Pnode;
		if (_Plist == null)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = (int)_Plist;
		return self;
	}

	/// <summary>
	/// Two iterators are equal when they hold the same node pointer. Iterators from different maps,
	/// or with a null owner, go to _invalid_parameter_noinfo before the comparison, instead of
	/// simply comparing unequal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ResidentFlowMapConstIteratorEquals(std.ResidentFlowMap.const_iterator* self, std.ResidentFlowMap.const_iterator* _Right)
	{
		int owner = *(int*)self;
		if (owner == 0 || owner != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((int)self + 4) == *(int*)((int)_Right + 4);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ResidentFlowMapConstIteratorNotEquals(std.ResidentFlowMap.const_iterator* self, std.ResidentFlowMap.const_iterator* _Right)
	{
		int owner = *(int*)self;
		if (owner == 0 || owner != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return !(*(int*)((int)self + 4) == *(int*)((int)_Right + 4));
	}

	internal static unsafe std.VisitorFlowMap.iterator* VisitorFlowMapIteratorCreate(std.VisitorFlowMap.iterator* self, std.VisitorFlowMapTree._Node* _Pnode, std.VisitorFlowMap* _Plist)
	{
		*(int*)self = 0;
		*(int*)((int)self + 4) = (int)_Pnode;
		if (_Plist == null)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = (int)_Plist;
		return self;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool VisitorFlowMapConstIteratorEquals(std.VisitorFlowMap.const_iterator* self, std.VisitorFlowMap.const_iterator* _Right)
	{
		int owner = *(int*)self;
		if (owner == 0 || owner != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((int)self + 4) == *(int*)((int)_Right + 4);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool VisitorFlowMapConstIteratorNotEquals(std.VisitorFlowMap.const_iterator* self, std.VisitorFlowMap.const_iterator* _Right)
	{
		int owner = *(int*)self;
		if (owner == 0 || owner != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return !(*(int*)((int)self + 4) == *(int*)((int)_Right + 4));
	}

	internal static unsafe std.lm.iterator* LmIteratorCreate(std.lm.iterator* self)
	{
		*(int*)self = 0;
		*(int*)((int)self + 4) = 0;
		return self;
	}

	internal static unsafe std.lm.iterator* LmIteratorCreate(std.lm.iterator* self, std.ow._Node* _Pnode, std.lm* _Plist)
	{
		*(int*)self = 0;
		*(int*)((int)self + 4) = (int)_Pnode;
		if (_Plist == null)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = (int)_Plist;
		return self;
	}

	internal static unsafe std.lm.iterator* LmIteratorIncrement(std.lm.iterator* self)
	{
		LmConstIteratorInc((std.lm.const_iterator*)self);
		return self;
	}

	internal static unsafe std.lm.iterator* LmIteratorDecrement(std.lm.iterator* self)
	{
		LmConstIteratorDec((std.lm.const_iterator*)self);
		return self;
	}

	internal static unsafe std.ln.iterator* LnIteratorCreate(std.ln.iterator* self)
	{
		*(int*)self = 0;
		*(int*)((int)self + 4) = 0;
		return self;
	}

	internal static unsafe std.ln.iterator* LnIteratorCreate(std.ln.iterator* self, std.pd._Node* _Pnode, std.ln* _Plist)
	{
		*(int*)self = 0;
		*(int*)((int)self + 4) = (int)_Pnode;
		if (_Plist == null)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = (int)_Plist;
		return self;
	}

	internal static unsafe std.ln.iterator* LnIteratorIncrement(std.ln.iterator* self)
	{
		LnConstIteratorInc((std.ln.const_iterator*)self);
		return self;
	}

	internal static unsafe std.ln.iterator* LnIteratorDecrement(std.ln.iterator* self)
	{
		LnConstIteratorDec((std.ln.const_iterator*)self);
		return self;
	}

	internal static unsafe std.lp.iterator* LpIteratorCreate(std.lp.iterator* self)
	{
		*(int*)self = 0;
		*(int*)((int)self + 4) = 0;
		return self;
	}

	internal static unsafe std.lp.iterator* LpIteratorCreate(std.lp.iterator* self, std.pk._Node* _Pnode, std.lp* _Plist)
	{
		*(int*)self = 0;
		*(int*)((int)self + 4) = (int)_Pnode;
		if (_Plist == null)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = (int)_Plist;
		return self;
	}

	internal static unsafe std.lp.iterator* LpIteratorIncrement(std.lp.iterator* self)
	{
		LpConstIteratorInc((std.lp.const_iterator*)self);
		return self;
	}

	internal static unsafe std.lp.iterator* LpIteratorDecrement(std.lp.iterator* self)
	{
		LpConstIteratorDec((std.lp.const_iterator*)self);
		return self;
	}

	internal static unsafe std.lq.iterator* LqIteratorCreate(std.lq.iterator* self)
	{
		*(int*)self = 0;
		*(int*)((int)self + 4) = 0;
		return self;
	}

	internal static unsafe std.lq.iterator* LqIteratorCreate(std.lq.iterator* self, std.pr._Node* _Pnode, std.lq* _Plist)
	{
		*(int*)self = 0;
		*(int*)((int)self + 4) = (int)_Pnode;
		if (_Plist == null)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = (int)_Plist;
		return self;
	}

	internal static unsafe std.lq.iterator* LqIteratorIncrement(std.lq.iterator* self)
	{
		LqConstIteratorInc((std.lq.const_iterator*)self);
		return self;
	}

	internal static unsafe std.lq.iterator* LqIteratorDecrement(std.lq.iterator* self)
	{
		LqConstIteratorDec((std.lq.const_iterator*)self);
		return self;
	}

	/// <summary>
	/// Zeroes the single int at self and nothing else.
	/// </summary>
	internal static unsafe std.rt* RtCreate(std.rt* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Copying goes through HumanMultimapAssign on the HumanMultimap layout, so mk and HumanMultimap
	/// must share their layout for this cast to hold.
	/// </summary>
	[SpecialName]
	internal static unsafe std.mk* MkCopy(std.mk* self, std.mk* other)
	{
		HumanMultimapAssign((std.HumanMultimap*)self, (std.HumanMultimap*)other);
		return self;
	}

	/// <summary>
	/// result is returned untouched and self is never read; the KeyComp helpers behave the same
	/// way.
	/// </summary>
	internal static unsafe std.IntAllocator* IntSetGetAllocator(std.IntSet* self, std.IntAllocator* result)
	{
		return result;
	}

	internal static unsafe std.IntLess* IntSetKeyComp(std.IntSet* self, std.IntLess* result)
	{
		return result;
	}

	/// <summary>
	/// Frees the subtree under _Rootnode without rebalancing. For each node along the left spine,
	/// it first erases the right subtree by recursion, then steps to the left child and deletes the
	/// node it left. A node whose byte at +17 is set stops the walk and is never deleted here.
	/// Example: root R with children L and S whose own links reach flagged nodes: S is deleted
	/// inside the recursive call, then R, then L.
	/// </summary>
	internal static unsafe void IntSetErase(std.IntSet* self, std.IntSetTree._Node* _Rootnode)
	{
		std.IntSetTree._Node* node = _Rootnode;
		if (*(sbyte*)((int)_Rootnode + 17) == 0)
		{
			do
			{
				IntSetErase(self, (std.IntSetTree._Node*)(*(int*)((int)node + 8)));
				// The left link has to be read before delete, because the node's memory is gone
				// afterwards. The loop walks the left spine, so recursion depth grows only with
				// right-link nesting.
				node = (std.IntSetTree._Node*)(*(int*)node);
				delete((void*)_Rootnode);
				_Rootnode = node;
			}
			while (*(sbyte*)((int)node + 17) == 0);
		}
	}

	internal static unsafe std.ru* RuCreate(std.ru* self, std.IntLess* _Parg, std.IntAllocator* _Al)
	{
		return self;
	}

	internal static unsafe uint IntAllocatorMaxSize(std.IntAllocator* self)
	{
		return 1073741823U;
	}

	internal static unsafe void QfDestroy(std.qf* self, std.IntSetTree._Node* _Ptr)
	{
	}

	internal static unsafe uint NdMaxSize(std.nd* self)
	{
		return 536870911U;
	}

	internal static unsafe void HumanAllocatorDestroy(std.HumanAllocator* self, Human** _Ptr)
	{
	}

	internal static unsafe uint HumanAllocatorMaxSize(std.HumanAllocator* self)
	{
		return 1073741823U;
	}

	/// <summary>
	/// Reads the first-element pointer at +4 and rejects it if it lies above the end pointer at +8.
	/// The result's owner is zeroed until that check is done, then set to self.
	/// </summary>
	internal static unsafe std.HumanVectorConstIterator* HumanVectorBegin(std.HumanVector* self, std.HumanVectorConstIterator* result)
	{
		Human** first = (Human**)(*(int*)((int)self + 4));
		*(int*)result = 0;
		if ((uint)((int)first) > (uint)(*(int*)((int)self + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)result = (int)self;
		*(int*)((int)result + 4) = (int)first;
		return result;
	}

	/// <summary>
	/// Same check as HumanVectorBegin, returning the pointer at +8. Begin and end always share the
	/// owner self, so Distance and Equals accept them together.
	/// </summary>
	internal static unsafe std.HumanVectorConstIterator* HumanVectorEnd(std.HumanVector* self, std.HumanVectorConstIterator* result)
	{
		Human** last = (Human**)(*(int*)((int)self + 8));
		*(int*)result = 0;
		if ((uint)(*(int*)((int)self + 4)) > (uint)((int)last))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)result = (int)self;
		*(int*)((int)result + 4) = (int)last;
		return result;
	}

	internal static unsafe std.rv* RvCreate(std.rv* self, std.HumanAllocator* _Al)
	{
		return self;
	}

	/// <summary>
	/// The nil flag at +49 is the same byte that ResidentFlowMapErase tests to stop its walk.
	/// </summary>
	internal static unsafe sbyte* ResidentFlowMapTreeNodeIsNil(std.ResidentFlowMapTree._Node* _Pnode)
	{
		return (sbyte*)((int)_Pnode + 49);
	}

	internal static unsafe std.ResidentFlowPair* ResidentFlowMapTreeNodeValue(std.ResidentFlowMapTree._Node* _Pnode)
	{
		return (std.ResidentFlowPair*)((int)_Pnode + 12);
	}

	internal static unsafe std.ResidentFlowMapAllocator* ResidentFlowMapGetAllocator(std.ResidentFlowMap* self, std.ResidentFlowMapAllocator* result)
	{
		return result;
	}

	internal static unsafe std.IntLess* ResidentFlowMapKeyComp(std.ResidentFlowMap* self, std.IntLess* result)
	{
		return result;
	}

	/// <summary>
	/// Same walk as IntSetErase, with the end flag at offset 49. Each node's value is torn down
	/// through ResidentFlowPairAllocatorDestroy before its memory is released.
	/// </summary>
	internal static unsafe void ResidentFlowMapErase(std.ResidentFlowMap* self, std.ResidentFlowMapTree._Node* _Rootnode)
	{
		std.ResidentFlowMapTree._Node* node = _Rootnode;
		if (*(sbyte*)((int)_Rootnode + 49) == 0)
		{
			std.ResidentFlowMap* allocator = (std.ResidentFlowMap*)((int)self + 1);
			do
			{
				ResidentFlowMapErase(self, (std.ResidentFlowMapTree._Node*)(*(int*)((int)node + 8)));
				node = (std.ResidentFlowMapTree._Node*)(*(int*)node);
				// ResidentFlowPairAllocatorDestroy does not read its self argument, so the address one byte
				// into self only has to be a typed pointer. The node is still live at this point, and it must
				// be, because its value is read.
				ResidentFlowPairAllocatorDestroy((std.ResidentFlowPairAllocator*)allocator, _Rootnode);
				delete((void*)_Rootnode);
				_Rootnode = node;
			}
			while (*(sbyte*)((int)node + 49) == 0);
		}
	}

	internal static unsafe std.rx* RxCreate(std.rx* self, std.IntLess* _Parg, std.ResidentFlowMapAllocator* _Al)
	{
		return self;
	}

	/// <summary>
	/// Runs FloorNumsDestruct on the FloorNums member inside the node value: the value starts 12 bytes
	/// into the node, ResidentFlow 4 bytes into the value, and FloorNums 4 bytes into that.
	/// </summary>
	internal static unsafe void ResidentFlowPairAllocatorDestroy(std.ResidentFlowPairAllocator* self, std.ResidentFlowMapTree._Node* _Ptr)
	{
		std.ResidentFlowPair* pair = (std.ResidentFlowPair*)((int)_Ptr + 12);
		ResidentFlow* residentFlow = (ResidentFlow*)((int)pair + 4);
		FloorNumsDestruct((FloorNums*)((int)residentFlow + 4));
	}

	internal static unsafe sbyte* VisitorFlowMapTreeNodeIsNil(std.VisitorFlowMapTree._Node* _Pnode)
	{
		return (sbyte*)((int)_Pnode + 53);
	}

	internal static unsafe std.VisitorFlowPair* VisitorFlowMapTreeNodeValue(std.VisitorFlowMapTree._Node* _Pnode)
	{
		return (std.VisitorFlowPair*)((int)_Pnode + 12);
	}

	internal static unsafe std.VisitorFlowMapAllocator* VisitorFlowMapGetAllocator(std.VisitorFlowMap* self, std.VisitorFlowMapAllocator* result)
	{
		return result;
	}

	internal static unsafe std.IntLess* VisitorFlowMapKeyComp(std.VisitorFlowMap* self, std.IntLess* result)
	{
		return result;
	}

	/// <summary>
	/// Same walk as ResidentFlowMapErase, with the end flag at offset 53 and each value torn down
	/// through VisitorFlowPairAllocatorDestroy before the node is freed.
	/// </summary>
	internal static unsafe void VisitorFlowMapErase(std.VisitorFlowMap* self, std.VisitorFlowMapTree._Node* _Rootnode)
	{
		std.VisitorFlowMapTree._Node* node = _Rootnode;
		if (*(sbyte*)((int)_Rootnode + 53) == 0)
		{
			std.VisitorFlowMap* allocator = (std.VisitorFlowMap*)((int)self + 1);
			do
			{
				VisitorFlowMapErase(self, (std.VisitorFlowMapTree._Node*)(*(int*)((int)node + 8)));
				node = (std.VisitorFlowMapTree._Node*)(*(int*)node);
				VisitorFlowPairAllocatorDestroy((std.VisitorFlowPairAllocator*)allocator, _Rootnode);
				delete((void*)_Rootnode);
				_Rootnode = node;
			}
			while (*(sbyte*)((int)node + 53) == 0);
		}
	}

	internal static unsafe std.rz* RzCreate(std.rz* self, std.IntLess* _Parg, std.VisitorFlowMapAllocator* _Al)
	{
		return self;
	}

	/// <summary>
	/// Same shape as ResidentFlowPairAllocatorDestroy: node+12 is the value, VisitorFlow sits 4 bytes
	/// in, and its Travel member another 4 bytes in, which TravelDestruct tears down.
	/// </summary>
	internal static unsafe void VisitorFlowPairAllocatorDestroy(std.VisitorFlowPairAllocator* self, std.VisitorFlowMapTree._Node* _Ptr)
	{
		std.VisitorFlowPair* pair = (std.VisitorFlowPair*)((int)_Ptr + 12);
		VisitorFlow* visitorFlow = (VisitorFlow*)((int)pair + 4);
		TravelDestruct((Travel*)((int)visitorFlow + 4));
	}

	/// <summary>
	/// The head's left link is its first field, so dereferencing the returned slot gives the
	/// leftmost node; HumanMultimapBegin reads the begin position the same way.
	/// </summary>
	internal static unsafe std.HumanMultimapTree._Node** HumanMultimapHead(std.HumanMultimap* self)
	{
		return (std.HumanMultimapTree._Node**)(*(int*)((int)self + 4));
	}

	internal static unsafe uint LiftAllocatorMaxSize(std.LiftAllocator* self)
	{
		return 24403223U;
	}

	internal static unsafe uint FloorAllocatorMaxSize(std.FloorAllocator* self)
	{
		return 33554431U;
	}

	internal static unsafe sbyte* FloorMapTreeNodeColor(std.FloorMapTree._Node* _Pnode)
	{
		return (sbyte*)((int)_Pnode + 152);
	}

	internal static unsafe uint FloorMapMaxSize(std.FloorMap* self)
	{
		return 31580641U;
	}

	/// <summary>
	/// The root hangs from the head node's parent slot at +4, between the leftmost slot at 0 and
	/// the rightmost slot at +8.
	/// </summary>
	internal static unsafe std.FloorMapTree._Node** FloorMapRoot(std.FloorMap* self)
	{
		return (std.FloorMapTree._Node**)(*(int*)((int)self + 4) + 4);
	}

	internal static unsafe std.sa* SaCreate(std.sa* self, std.IntLess* _Parg, std.FloorMapAllocator* _Al)
	{
		return self;
	}

	internal static unsafe sbyte* OwNodeColor(std.ow._Node* _Pnode)
	{
		return (sbyte*)((int)_Pnode + 176);
	}

	internal static unsafe uint LmMaxSize(std.lm* self)
	{
		return 26843545U;
	}

	/// <summary>
	/// Returns the head pointer itself as the leftmost slot's address, because the left link is the
	/// head's first field; LmRoot and LmRightmost add 4 and 8 to it.
	/// </summary>
	internal static unsafe std.ow._Node** LmLeftmost(std.lm* self)
	{
		return (std.ow._Node**)(*(int*)((int)self + 4));
	}

	internal static unsafe std.ow._Node** LmRoot(std.lm* self)
	{
		return (std.ow._Node**)(*(int*)((int)self + 4) + 4);
	}

	internal static unsafe std.sb* SbCreate(std.sb* self, std.StringLess* _Parg, std.ox* _Al)
	{
		return self;
	}

	internal static unsafe sbyte* PdNodeColor(std.pd._Node* _Pnode)
	{
		return (sbyte*)((int)_Pnode + 88);
	}

	internal static unsafe uint LnMaxSize(std.ln* self)
	{
		return 59652323U;
	}

	internal static unsafe std.pd._Node** LnLeftmost(std.ln* self)
	{
		return (std.pd._Node**)(*(int*)((int)self + 4));
	}

	internal static unsafe std.pd._Node** LnRoot(std.ln* self)
	{
		return (std.pd._Node**)(*(int*)((int)self + 4) + 4);
	}

	internal static unsafe std.sc* ScCreate(std.sc* self, std.StringLess* _Parg, std.pe* _Al)
	{
		return self;
	}

	internal static unsafe std.FloorMap.const_iterator* FloorMapConstIteratorCreate(std.FloorMap.const_iterator* self)
	{
		*(int*)self = 0;
		*(int*)((int)self + 4) = 0;
		return self;
	}

	internal static unsafe std.FloorMap.const_iterator* FloorMapConstIteratorIncrement(std.FloorMap.const_iterator* self)
	{
		FloorMapConstIteratorInc(self);
		return self;
	}

	/// <summary>
	/// Same owner check and &gt;&gt; 7 stride as FloorVectorIteratorDistance, with both operands
	/// const.
	/// </summary>
	internal static unsafe int FloorVectorConstIteratorDistance(std.FloorVectorConstIterator* self, std.FloorVectorConstIterator* _Right)
	{
		int owner = *(int*)self;
		if (owner == 0 || owner != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((int)self + 4) - *(int*)((int)_Right + 4) >> 7;
	}

	internal static unsafe sbyte* PkNodeColor(std.pk._Node* _Pnode)
	{
		return (sbyte*)((int)_Pnode + 72);
	}

	internal static unsafe uint LpMaxSize(std.lp* self)
	{
		return 71582788U;
	}

	internal static unsafe std.pk._Node** LpLeftmost(std.lp* self)
	{
		return (std.pk._Node**)(*(int*)((int)self + 4));
	}

	internal static unsafe std.pk._Node** LpRoot(std.lp* self)
	{
		return (std.pk._Node**)(*(int*)((int)self + 4) + 4);
	}

	internal static unsafe std.sd* SdCreate(std.sd* self, std.StringLess* _Parg, std.pl* _Al)
	{
		return self;
	}

	internal static unsafe sbyte* PrNodeColor(std.pr._Node* _Pnode)
	{
		return (sbyte*)((int)_Pnode + 76);
	}

	internal static unsafe uint LqMaxSize(std.lq* self)
	{
		return 67108863U;
	}

	internal static unsafe std.pr._Node** LqLeftmost(std.lq* self)
	{
		return (std.pr._Node**)(*(int*)((int)self + 4));
	}

	internal static unsafe std.pr._Node** LqRoot(std.lq* self)
	{
		return (std.pr._Node**)(*(int*)((int)self + 4) + 4);
	}

	internal static unsafe std.se* SeCreate(std.se* self, std.StringLess* _Parg, std.pt* _Al)
	{
		return self;
	}

	/// <summary>
	/// Same as DoubleVectorIteratorDistance: the byte gap &gt;&gt; 3, so 24 bytes give 3.
	/// </summary>
	internal static unsafe int DoubleVectorConstIteratorDistance(std.DoubleVectorConstIterator* self, std.DoubleVectorConstIterator* _Right)
	{
		int owner = *(int*)self;
		if (owner == 0 || owner != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((int)self + 4) - *(int*)((int)_Right + 4) >> 3;
	}

	/// <summary>
	/// Same as IntVectorIteratorDistance: the byte gap &gt;&gt; 2, so 12 bytes give 3.
	/// </summary>
	internal static unsafe int IntVectorConstIteratorDistance(std.IntVectorConstIterator* self, std.IntVectorConstIterator* _Right)
	{
		int owner = *(int*)self;
		if (owner == 0 || owner != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((int)self + 4) - *(int*)((int)_Right + 4) >> 2;
	}
}
