using elevasim;

/// <summary>
/// Container, stream and string internals. Tree nodes keep left at +0, parent at +4 and right at
/// +8, the value from +12, then the colour byte and the isnil byte, which only the head sets; the
/// walks below take the offset of that isnil byte. A tree container holds its head node at +4 and
/// its size at +8; the head's parent is the root, its left the leftmost and its right the
/// rightmost node. Iterators hold their container at +0 and their node at +4.
/// </summary>
internal partial class Module1
{
	/// <summary>
	/// The next node in key order; the head (end) follows the rightmost node. Stepping past the
	/// end goes to the invalid-parameter handler.
	/// </summary>
	internal static unsafe int TreeNodeNext(int node, int nil)
	{
		if (*(sbyte*)(node + nil) != 0)
		{
			_invalid_parameter_noinfo();
		}
		int right = *(int*)(node + 8);
		if (*(sbyte*)(right + nil) == 0)
		{
			node = right;
			while (*(sbyte*)(*(int*)node + nil) == 0)
			{
				node = *(int*)node;
			}
			return node;
		}
		int parent = *(int*)(node + 4);
		while (*(sbyte*)(parent + nil) == 0 && node == *(int*)(parent + 8))
		{
			node = parent;
			parent = *(int*)(node + 4);
		}
		return parent;
	}

	/// <summary>
	/// The previous node in key order; the rightmost node comes before the head (end). Stepping
	/// back from the leftmost node goes to the invalid-parameter handler.
	/// </summary>
	internal static unsafe int TreeNodePrev(int node, int nil)
	{
		if (*(sbyte*)(node + nil) != 0)
		{
			return *(int*)(node + 8);
		}
		int left = *(int*)node;
		if (*(sbyte*)(left + nil) == 0)
		{
			node = left;
			while (*(sbyte*)(*(int*)(node + 8) + nil) == 0)
			{
				node = *(int*)(node + 8);
			}
			return node;
		}
		int parent = *(int*)(node + 4);
		while (*(sbyte*)(parent + nil) == 0 && node == *(int*)parent)
		{
			node = parent;
			parent = *(int*)(node + 4);
		}
		if (*(sbyte*)(parent + nil) != 0)
		{
			_invalid_parameter_noinfo();
		}
		return parent;
	}

	/// <summary>
	/// The first node whose int key (+12) is not less than key, or with upper set, greater than
	/// key. The head when there is none.
	/// </summary>
	internal static unsafe int TreeBound(int head, int key, int nil, bool upper)
	{
		int result = head;
		int node = *(int*)(head + 4);
		while (*(sbyte*)(node + nil) == 0)
		{
			int nodeKey = *(int*)(node + 12);
			if (upper ? key < nodeKey : key <= nodeKey)
			{
				result = node;
				node = *(int*)node;
			}
			else
			{
				node = *(int*)(node + 8);
			}
		}
		return result;
	}

	/// <summary>
	/// The node whose int key equals key, or the head when there is none.
	/// </summary>
	internal static unsafe int TreeFind(int head, int key, int nil)
	{
		int node = TreeBound(head, key, nil, false);
		return (node != head && *(int*)(node + 12) == key) ? node : head;
	}

	internal static unsafe void IntSetConstIteratorInc(std.IntSet.const_iterator* self)
	{
		*(int*)((byte*)self + 4) = TreeNodeNext(*(int*)((byte*)self + 4), 17);
	}

	internal static unsafe void IntSetConstIteratorDec(std.IntSet.const_iterator* self)
	{
		*(int*)((byte*)self + 4) = TreeNodePrev(*(int*)((byte*)self + 4), 17);
	}

	internal static unsafe void FloorMapConstIteratorInc(std.FloorMap.const_iterator* self)
	{
		*(int*)((byte*)self + 4) = TreeNodeNext(*(int*)((byte*)self + 4), 153);
	}

	internal static unsafe void FloorMapConstIteratorDec(std.FloorMap.const_iterator* self)
	{
		*(int*)((byte*)self + 4) = TreeNodePrev(*(int*)((byte*)self + 4), 153);
	}

	internal static unsafe void LmConstIteratorInc(std.lm.const_iterator* self)
	{
		*(int*)((byte*)self + 4) = TreeNodeNext(*(int*)((byte*)self + 4), 177);
	}

	internal static unsafe void LmConstIteratorDec(std.lm.const_iterator* self)
	{
		*(int*)((byte*)self + 4) = TreeNodePrev(*(int*)((byte*)self + 4), 177);
	}

	internal static unsafe void LnConstIteratorInc(std.ln.const_iterator* self)
	{
		*(int*)((byte*)self + 4) = TreeNodeNext(*(int*)((byte*)self + 4), 89);
	}

	internal static unsafe void LnConstIteratorDec(std.ln.const_iterator* self)
	{
		*(int*)((byte*)self + 4) = TreeNodePrev(*(int*)((byte*)self + 4), 89);
	}

	internal static unsafe void LpConstIteratorInc(std.lp.const_iterator* self)
	{
		*(int*)((byte*)self + 4) = TreeNodeNext(*(int*)((byte*)self + 4), 73);
	}

	internal static unsafe void LpConstIteratorDec(std.lp.const_iterator* self)
	{
		*(int*)((byte*)self + 4) = TreeNodePrev(*(int*)((byte*)self + 4), 73);
	}

	internal static unsafe void LqConstIteratorInc(std.lq.const_iterator* self)
	{
		*(int*)((byte*)self + 4) = TreeNodeNext(*(int*)((byte*)self + 4), 77);
	}

	internal static unsafe void LqConstIteratorDec(std.lq.const_iterator* self)
	{
		*(int*)((byte*)self + 4) = TreeNodePrev(*(int*)((byte*)self + 4), 77);
	}

	internal static unsafe void ResidentFlowMapConstIteratorInc(std.ResidentFlowMap.const_iterator* self)
	{
		*(int*)((byte*)self + 4) = TreeNodeNext(*(int*)((byte*)self + 4), 49);
	}

	internal static unsafe void VisitorFlowMapConstIteratorInc(std.VisitorFlowMap.const_iterator* self)
	{
		*(int*)((byte*)self + 4) = TreeNodeNext(*(int*)((byte*)self + 4), 53);
	}

	internal static unsafe void HumanMultimapConstIteratorInc(std.HumanMultimap.const_iterator* self)
	{
		*(int*)((byte*)self + 4) = TreeNodeNext(*(int*)((byte*)self + 4), 21);
	}

	internal static unsafe std.ResidentFlowMapTree._Node* ResidentFlowMapFindNode(std.ResidentFlowMap* self, int* _Keyval)
	{
		return (std.ResidentFlowMapTree._Node*)TreeFind(*(int*)((byte*)self + 4), *_Keyval, 49);
	}

	internal static unsafe std.VisitorFlowMapTree._Node* VisitorFlowMapFindNode(std.VisitorFlowMap* self, int* _Keyval)
	{
		return (std.VisitorFlowMapTree._Node*)TreeFind(*(int*)((byte*)self + 4), *_Keyval, 53);
	}

	internal static unsafe std.IntSetTree._Node* IntSetFindNode(std.IntSet* self, int* _Keyval)
	{
		return (std.IntSetTree._Node*)TreeFind(*(int*)((byte*)self + 4), *_Keyval, 17);
	}

	internal static unsafe std.HumanMultimapTree._Node* HumanMultimapLowerBoundNode(std.HumanMultimap* self, int* _Keyval)
	{
		return (std.HumanMultimapTree._Node*)TreeBound(*(int*)((byte*)self + 4), *_Keyval, 21, false);
	}

	internal static unsafe std.HumanMultimapTree._Node* HumanMultimapUpperBoundNode(std.HumanMultimap* self, int* _Keyval)
	{
		return (std.HumanMultimapTree._Node*)TreeBound(*(int*)((byte*)self + 4), *_Keyval, 21, true);
	}

	/// <summary>
	/// Adds to *_Off the number of steps from _First to _Last.
	/// </summary>
	internal static unsafe void DistanceIntSetBidirectional(std.IntSet.iterator _First, std.IntSet.iterator _Last, uint* _Off, std.bidirectional_iterator_tag tag)
	{
		for (int node = *(int*)((byte*)&_First + 4); node != *(int*)((byte*)&_Last + 4); node = TreeNodeNext(node, 17))
		{
			*_Off += 1u;
		}
	}

	internal static unsafe void DistanceHumanMultimapBidirectional(std.HumanMultimap.iterator _First, std.HumanMultimap.iterator _Last, uint* _Off, std.bidirectional_iterator_tag tag)
	{
		for (int node = *(int*)((byte*)&_First + 4); node != *(int*)((byte*)&_Last + 4); node = TreeNodeNext(node, 21))
		{
			*_Off += 1u;
		}
	}

	/// <summary>
	/// A HumanMultimapTree node is 24 bytes: links, key +12, Human* +16, colour +20, isnil +21. The
	/// new node is black, with no links, and not yet the head.
	/// </summary>
	internal static unsafe std.HumanMultimapTree._Node* HumanMultimapNewNode(std.HumanMultimap* self)
	{
		std.HumanMultimapTree._Node* node = (std.HumanMultimapTree._Node*)@new(24u);
		*(int*)node = 0;
		*(int*)((byte*)node + 4) = 0;
		*(int*)((byte*)node + 8) = 0;
		*(sbyte*)((byte*)node + 20) = 1;
		*(sbyte*)((byte*)node + 21) = 0;
		return node;
	}

	/// <summary>
	/// Multimap insert: the new node goes after every node with an equal key, so people of one
	/// tick keep the order they were scheduled in. The tree is not rebalanced; nothing reads the
	/// colour byte.
	/// </summary>
	internal static unsafe std.HumanMultimap.iterator* HumanMultimapInsert(std.HumanMultimap* this_, std.HumanMultimap.iterator* _Result, std.HumanPair* _Val)
	{
		int head = *(int*)((byte*)this_ + 4);
		int key = *(int*)_Val;
		int node = (int)HumanMultimapNewNode(this_);
		*(int*)(node + 12) = key;
		*(int*)(node + 16) = *(int*)((byte*)_Val + 4);
		*(sbyte*)(node + 20) = 0;
		*(int*)node = head;
		*(int*)(node + 8) = head;
		int parent = head;
		int link = head + 4;
		while (*(sbyte*)(*(int*)link + 21) == 0)
		{
			parent = *(int*)link;
				link = key < *(int*)(parent + 12) ? parent : parent + 8;
		}
		*(int*)(node + 4) = parent;
		*(int*)link = node;
		if (parent == head || (link == parent && parent == *(int*)head))
		{
			*(int*)head = node;
		}
		if (parent == head || (link == parent + 8 && parent == *(int*)(head + 8)))
		{
			*(int*)(head + 8) = node;
		}
		*(int*)((byte*)this_ + 8) = *(int*)((byte*)this_ + 8) + 1;
		*(int*)_Result = (int)this_;
		*(int*)((byte*)_Result + 4) = node;
		return _Result;
	}

	internal static unsafe void HumanMultimapErase(int node)
	{
		while (*(sbyte*)(node + 21) == 0)
		{
			HumanMultimapErase(*(int*)(node + 8));
			int left = *(int*)node;
			delete((void*)node);
			node = left;
		}
	}

	/// <summary>
	/// Copies the subtree at node under parent; nil links point at head.
	/// </summary>
	internal static unsafe int HumanMultimapCopy(int node, int parent, int head)
	{
		if (*(sbyte*)(node + 21) != 0)
		{
			return head;
		}
		int copy = (int)@new(24u);
		memmove_s((void*)copy, 24u, (void*)node, 24u);
		*(int*)(copy + 4) = parent;
		*(int*)copy = HumanMultimapCopy(*(int*)node, copy, head);
		*(int*)(copy + 8) = HumanMultimapCopy(*(int*)(node + 8), copy, head);
		return copy;
	}

	/// <summary>
	/// Assignment: clears this tree, then copies the other one node for node.
	/// </summary>
	internal static unsafe void HumanMultimapAssign(std.HumanMultimap* self, std.HumanMultimap* _Right)
	{
		if (self == _Right)
		{
			return;
		}
		int head = *(int*)((byte*)self + 4);
		HumanMultimapErase(*(int*)(head + 4));
		int root = HumanMultimapCopy(*(int*)(*(int*)((byte*)_Right + 4) + 4), head, head);
		*(int*)(head + 4) = root;
		*(int*)head = head;
		*(int*)(head + 8) = head;
		if (root != head)
		{
			int leftmost = root;
			while (*(sbyte*)(*(int*)leftmost + 21) == 0)
			{
				leftmost = *(int*)leftmost;
			}
			int rightmost = root;
			while (*(sbyte*)(*(int*)(rightmost + 8) + 21) == 0)
			{
				rightmost = *(int*)(rightmost + 8);
			}
			*(int*)head = leftmost;
			*(int*)(head + 8) = rightmost;
		}
		*(int*)((byte*)self + 8) = *(int*)((byte*)_Right + 8);
	}

	/// <summary>
	/// Lifts are 176 bytes; a Lift's destructor frees its riders' storage (HumanPile at +24).
	/// </summary>
	internal static unsafe void LiftDestroyRange(Lift* _First, Lift* _Last, std.LiftAllocator* _Al, std._Nonscalar_ptr_iterator_tag tag)
	{
		for (byte* lift = (byte*)_First; lift != (byte*)_Last; lift += 176)
		{
			delete((void*)*(int*)(lift + 24 + 4));
		}
	}

	/// <summary>
	/// Frees a deque's blocks and its block map.
	/// </summary>
	internal static unsafe void HumanDequeDestroy(std.HumanDeque* this_)
	{
		int map = *(int*)((byte*)this_ + 4);
		for (int i = 0; i < *(int*)((byte*)this_ + 8); i++)
		{
			delete((void*)*(int*)(map + i * 4));
		}
		delete((void*)map);
	}

	/// <summary>
	/// Floor's destructor: both queues (+48, +68) and both arrival piles (+88, +104).
	/// </summary>
	internal static unsafe void FloorDestruct(Floor* this_)
	{
		HumanDequeDestroy((std.HumanDeque*)((byte*)this_ + 48));
		HumanDequeDestroy((std.HumanDeque*)((byte*)this_ + 68));
		delete((void*)*(int*)((byte*)this_ + 88 + 4));
		delete((void*)*(int*)((byte*)this_ + 104 + 4));
	}

	/// <summary>
	/// Travel's destructor frees the route, the vector&lt;int&gt; in its first 16 bytes.
	/// </summary>
	internal static unsafe void TravelDestruct(Travel* this_)
	{
		delete((void*)*(int*)((byte*)this_ + 4));
		*(int*)((byte*)this_ + 4) = 0;
		*(int*)((byte*)this_ + 8) = 0;
		*(int*)((byte*)this_ + 12) = 0;
	}

	internal static unsafe void FloorNumsDestruct(FloorNums* this_)
	{
		delete((void*)*(int*)((byte*)this_ + 4));
		*(int*)((byte*)this_ + 4) = 0;
		*(int*)((byte*)this_ + 8) = 0;
		*(int*)((byte*)this_ + 12) = 0;
	}

	/// <summary>
	/// Copies a ResidentFlow: its int at +0 and its own copy of the FloorNums at +4.
	/// </summary>
	internal static unsafe ResidentFlow* ResidentFlowCopy(ResidentFlow* this_, ResidentFlow* _Right)
	{
		*(int*)this_ = *(int*)_Right;
		int first = *(int*)((byte*)_Right + 4 + 4);
		uint size = (uint)(*(int*)((byte*)_Right + 4 + 8) - first);
		int copy = size == 0u ? 0 : (int)@new(size);
		memmove_s((void*)copy, size, (void*)first, size);
		*(int*)((byte*)this_ + 4) = 0;
		*(int*)((byte*)this_ + 4 + 4) = copy;
		*(int*)((byte*)this_ + 4 + 8) = copy + (int)size;
		*(int*)((byte*)this_ + 4 + 12) = copy + (int)size;
		return this_;
	}

	/// <summary>
	/// Points the six indirect slots (+16 to +52) at the streambuf's own pointers and empties the
	/// get and put areas.
	/// </summary>
	internal static unsafe void StreamBufInit(std.StreamBuf* this_)
	{
		byte* self = (byte*)this_;
		SetBufferPointers(this_, (sbyte**)(self + 8), (sbyte**)(self + 24), (int*)(self + 40), (sbyte**)(self + 12), (sbyte**)(self + 28), (int*)(self + 44));
		*(int*)(self + 8) = 0;
		*(int*)(self + 12) = 0;
		*(int*)(self + 24) = 0;
		*(int*)(self + 28) = 0;
		*(int*)(self + 40) = 0;
		*(int*)(self + 44) = 0;
	}

	/// <summary>
	/// True when there is no conversion pending: no codecvt (+60) or nothing written yet (+65).
	/// </summary>
	internal static unsafe bool FileBufEndWrite(std.FileBuf* this_)
	{
		return *(int*)((byte*)this_ + 60) == 0 || *(sbyte*)((byte*)this_ + 65) == 0;
	}

	/// <summary>
	/// A string keeps its characters in the 16-byte buffer at +4 while its capacity (+24) is below
	/// 16, and a pointer to them there otherwise; its length is at +20.
	/// </summary>
	internal static unsafe sbyte* StringData(std.gd* this_)
	{
		if (*(uint*)((byte*)this_ + 24) < 16u)
		{
			return (sbyte*)((byte*)this_ + 4);
		}
		return (sbyte*)*(int*)((byte*)this_ + 4);
	}

	internal static unsafe std.Codecvt* CodecvtConstruct(std.Codecvt* this_, uint _Refs)
	{
		*(int*)this_ = 0;
		*(uint*)((byte*)this_ + 4) = _Refs;
		return this_;
	}

	internal static unsafe std.tv* FacetTvConstruct(std.tv* this_, uint _Refs)
	{
		*(int*)this_ = 0;
		*(uint*)((byte*)this_ + 4) = _Refs;
		return this_;
	}

	/// <summary>
	/// Appends _Count copies of _Ch, growing the storage when the capacity is short.
	/// </summary>
	internal static unsafe std.String* StringAppend(std.String* this_, uint _Count, sbyte _Ch)
	{
		uint size = *(uint*)((byte*)this_ + 20);
		uint capacity = *(uint*)((byte*)this_ + 24);
		if (size + _Count > capacity)
		{
			uint grown = size + _Count > capacity * 2u ? size + _Count : capacity * 2u;
			sbyte* storage = (sbyte*)@new(grown + 1u);
			memmove_s(storage, grown + 1u, StringData((std.gd*)this_), size + 1u);
			if (capacity >= 16u)
			{
				delete(StringData((std.gd*)this_));
			}
			*(int*)((byte*)this_ + 4) = (int)storage;
			*(uint*)((byte*)this_ + 24) = grown;
		}
		sbyte* data = StringData((std.gd*)this_);
		for (uint i = 0u; i < _Count; i++)
		{
			data[size + i] = _Ch;
		}
		data[size + _Count] = 0;
		*(uint*)((byte*)this_ + 20) = size + _Count;
		return this_;
	}

	/// <summary>
	/// sgetc on a streambuf address: the next character of the get area, or -1 (end of file) when
	/// it is empty, since the base streambuf has nothing to underflow from.
	/// </summary>
	internal static unsafe int StreamBufGetc(uint _Streambuf)
	{
		int* next = (int*)*(int*)(_Streambuf + 32u);
		int* count = (int*)*(int*)(_Streambuf + 48u);
		if (*next == 0 || *count <= 0)
		{
			return -1;
		}
		return *(byte*)*next;
	}

	/// <summary>
	/// sbumpc: like StreamBufGetc, and the character is consumed.
	/// </summary>
	internal static unsafe int StreamBufBumpc(uint _Streambuf)
	{
		int c = StreamBufGetc(_Streambuf);
		if (c != -1)
		{
			*(int*)*(int*)(_Streambuf + 32u) += 1;
			*(int*)*(int*)(_Streambuf + 48u) -= 1;
		}
		return c;
	}
}
