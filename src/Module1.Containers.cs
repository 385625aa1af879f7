using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using elevasim;

internal partial class Module1
{
	/// <summary>
	/// Every tree node starts with three 4-byte links: left at +0, parent at +4 and right at +8.
	/// Pointers are handled as int, so these offsets hold only for 32-bit addresses.
	/// </summary>
	internal static unsafe std.qr._Node** QrNodeLeft(std.qr._Node* _Pnode)
	{
		return (std.qr._Node**)_Pnode;
	}

	internal static unsafe std.qr._Node** QrNodeParent(std.qr._Node* _Pnode)
	{
		return (std.qr._Node**)((int)_Pnode + 4);
	}

	internal static unsafe std.qr._Node** QrNodeRight(std.qr._Node* _Pnode)
	{
		return (std.qr._Node**)((int)_Pnode + 8);
	}

	/// <summary>
	/// The begin iterator's node is the head's left link, the leftmost node (the head itself when
	/// the tree is empty), and its owner is the container itself.
	/// </summary>
	internal static unsafe std.lt.iterator* LtBegin(std.lt* self, std.lt.iterator* result)
	{
		*(int*)((int)result + 4) = *(int*)(*(int*)((int)self + 4));
		*(int*)result = (int)self;
		return result;
	}

	internal static unsafe void QsDeallocate(std.qs* self, std.qr._Node* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe void QtDestroy(std.qt* self, std.qr._Node** _Ptr)
	{
	}

	internal static unsafe uint MtMaxSize(std.mt* self)
	{
		return 24403223U;
	}

	/// <summary>
	/// Element destruction is delegated to LiftDestroyRange; the non-scalar tag selects the overload
	/// for Lift elements.
	/// </summary>
	internal static unsafe void MtDestroyRange(std.mt* self, Lift* _First, Lift* _Last)
	{
		std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
		LiftDestroyRange(_First, _Last, (std.nk*)self, tag);
	}

	internal static unsafe void NkDeallocate(std.nk* self, Lift* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe uint MvMaxSize(std.mv* self)
	{
		return 33554431U;
	}

	/// <summary>
	/// Floors are 128 bytes apart, and FloorDestruct runs on each Floor from _First up to but not
	/// including _Last. An empty range does nothing. _Last must be reachable in 128-byte steps from
	/// _First, because the loop only stops on equality.
	/// </summary>
	internal static unsafe void MvDestroyRange(std.mv* self, Floor* _First, Floor* _Last)
	{
		Floor* ptr = _First;
		if (_First != _Last)
		{
			do
			{
				FloorDestruct(ptr);
				ptr = (Floor*)((int)ptr + 128);
			}
			while (ptr != _Last);
		}
	}

	internal static unsafe void NmDeallocate(std.nm* self, Floor* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// In oo nodes the color byte is at +152 and the nil flag follows it at +153, both after the
	/// value at +16.
	/// </summary>
	internal static unsafe sbyte* OoNodeIsNil(std.oo._Node* _Pnode)
	{
		return (sbyte*)((int)_Pnode + 153);
	}

	internal static unsafe std.oo._Node** OoNodeLeft(std.oo._Node* _Pnode)
	{
		return (std.oo._Node**)_Pnode;
	}

	internal static unsafe std.oo._Node** OoNodeParent(std.oo._Node* _Pnode)
	{
		return (std.oo._Node**)((int)_Pnode + 4);
	}

	internal static unsafe std.oo._Node** OoNodeRight(std.oo._Node* _Pnode)
	{
		return (std.oo._Node**)((int)_Pnode + 8);
	}

	internal static unsafe std.mx* OoNodeValue(std.oo._Node* _Pnode)
	{
		return (std.mx*)((int)_Pnode + 16);
	}

	/// <summary>
	/// The element count is kept at +8 of the container. The word at +4 is the head sentinel, whose
	/// three link slots are reused: left holds the leftmost node, parent holds the root, and right
	/// holds the rightmost node.
	/// </summary>
	internal static unsafe uint LlSize(std.ll* self)
	{
		return (uint)(*(int*)((int)self + 8));
	}

	/// <summary>
	/// Reads the right-link slot (+8) of the head sentinel, which holds the tree's rightmost node.
	/// </summary>
	internal static unsafe std.oo._Node** LlRightmost(std.ll* self)
	{
		return (std.oo._Node**)(*(int*)((int)self + 4) + 8);
	}

	internal static unsafe std.qv* QvCreate(std.qv* self, std.ly* _Parg, std.op* _Al)
	{
		std.ly ly = *_Parg;
		return self;
	}

	internal static unsafe int* MxFirst(std.mx* _Val)
	{
		return (int*)_Val;
	}

	[SpecialName]
	internal static unsafe std.op* OpCopy(std.op* self, std.op* other)
	{
		return self;
	}

	internal static unsafe void QxDeallocate(std.qx* self, std.oo._Node* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe void QyDestroy(std.qy* self, std.oo._Node** _Ptr)
	{
	}

	/// <summary>
	/// Binds a node to its list. The node word is written first and the owner is set only after the
	/// null-list check, so a null _Plist is reported before any owner is stored.
	/// </summary>
	internal static unsafe std.ld.const_iterator* LdConstIteratorCreate(std.ld.const_iterator* self, std.nu._Node* _Pnode, std.ld* _Plist)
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

	internal static unsafe std.ld.const_iterator* LdConstIteratorIncrement(std.ld.const_iterator* self)
	{
		LdConstIteratorInc(self);
		return self;
	}

	internal static unsafe std.ld.const_iterator* LdConstIteratorDecrement(std.ld.const_iterator* self)
	{
		LdConstIteratorDec(self);
		return self;
	}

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

	internal static unsafe std.no* OwNodeValue(std.ow._Node* _Pnode)
	{
		return (std.no*)((int)_Pnode + 16);
	}

	internal static unsafe uint LmSize(std.lm* self)
	{
		return (uint)(*(int*)((int)self + 8));
	}

	internal static unsafe std.ow._Node** LmRightmost(std.lm* self)
	{
		return (std.ow._Node**)(*(int*)((int)self + 4) + 8);
	}

	internal static unsafe std.ra* RaCreate(std.ra* self, std.lz* _Parg, std.ox* _Al)
	{
		std.lz lz = *_Parg;
		return self;
	}

	internal static unsafe std.cv* NoFirst(std.no* _Val)
	{
		return (std.cv*)_Val;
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

	internal static unsafe std.rf* RfCreate(std.rf* self, std.lz* _Parg, std.pe* _Al)
	{
		std.lz lz = *_Parg;
		return self;
	}

	internal static unsafe std.cv* NpFirst(std.np* _Val)
	{
		return (std.cv*)_Val;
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
	/// The default iterator has owner 0. Every Distance and Equals check rejects a zero owner, so a
	/// default iterator cannot be compared or measured.
	/// </summary>
	internal static unsafe std.ll.iterator* LlIteratorCreate(std.ll.iterator* self)
	{
		*(int*)self = 0;
		*(int*)((int)self + 4) = 0;
		return self;
	}

	internal static unsafe std.ll.iterator* LlIteratorIncrement(std.ll.iterator* self)
	{
		LlConstIteratorInc((std.ll.const_iterator*)self);
		return self;
	}

	internal static unsafe std.ll.const_iterator* LlConstIteratorCreate(std.ll.const_iterator* self, std.oo._Node* _Pnode, std.ll* _Plist)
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

	internal static unsafe std.ll.const_iterator* LlConstIteratorDecrement(std.ll.const_iterator* self)
	{
		LlConstIteratorDec(self);
		return self;
	}

	/// <summary>
	/// Both iterators must be bound to the same nonzero owner, or the invalid-parameter handler is
	/// called. The result is the byte gap divided by 128. In C#, "-" binds tighter than "&gt;&gt;",
	/// so the whole difference is shifted. Example: 0x1100 - 0x1000 = 256 bytes, 256 &gt;&gt; 7 = 2
	/// elements. The difference is signed, so a self before _Right gives a negative count.
	/// </summary>
	internal static unsafe int LkDistance(std.lk* self, std.mw* _Right)
	{
		uint num = (uint)(*(int*)self);
		if (num == 0U || (int)num != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((int)self + 4) - *(int*)((int)_Right + 4) >> 7;
	}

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

	internal static unsafe std.rk* RkCreate(std.rk* self, std.lz* _Parg, std.pl* _Al)
	{
		std.lz lz = *_Parg;
		return self;
	}

	internal static unsafe std.cv* NqFirst(std.nq* _Val)
	{
		return (std.cv*)_Val;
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

	internal static unsafe std.rp* RpCreate(std.rp* self, std.lz* _Parg, std.pt* _Al)
	{
		std.lz lz = *_Parg;
		return self;
	}

	internal static unsafe std.cv* NrFirst(std.nr* _Val)
	{
		return (std.cv*)_Val;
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
	/// Same owner check as LkDistance, with 176-byte elements. Example: a 352-byte gap / 176 = 2.
	/// </summary>
	internal static unsafe int LjDistance(std.lj* self, std.mu* _Right)
	{
		uint num = (uint)(*(int*)self);
		if (num == 0U || (int)num != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return (*(int*)((int)self + 4) - *(int*)((int)_Right + 4)) / 176;
	}

	/// <summary>
	/// The pointer may equal the vector's last (+8) so that end() can be built, but it may not pass
	/// it or fall below first (+4). A null vector fails the check before it is read.
	/// </summary>
	internal static unsafe std.le* LeCreate(std.le* self, int* _Ptr, std._Container_base* _Pvector)
	{
		*(int*)self = 0;
		if (_Pvector == null || (uint)(*(int*)((int)_Pvector + 4)) > (uint)((int)_Ptr) || (uint)((int)_Ptr) > (uint)(*(int*)((int)_Pvector + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = (int)_Pvector;
		*(int*)((int)self + 4) = (int)_Ptr;
		return self;
	}

	internal static unsafe int LeDistance(std.le* self, std.lv* _Right)
	{
		uint num = (uint)(*(int*)self);
		if (num == 0U || (int)num != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		// The element size is 4 bytes, the size of the int that LeCreate's pointer addresses.
		// Example: a 12-byte gap >> 2 = 3.
		return *(int*)((int)self + 4) - *(int*)((int)_Right + 4) >> 2;
	}

	internal static unsafe std.lg* LgCreate(std.lg* self, double* _Ptr, std._Container_base* _Pvector)
	{
		*(int*)self = 0;
		if (_Pvector == null || (uint)(*(int*)((int)_Pvector + 4)) > (uint)((int)_Ptr) || (uint)((int)_Ptr) > (uint)(*(int*)((int)_Pvector + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)self = (int)_Pvector;
		*(int*)((int)self + 4) = (int)_Ptr;
		return self;
	}

	internal static unsafe int LgDistance(std.lg* self, std.lf* _Right)
	{
		uint num = (uint)(*(int*)self);
		if (num == 0U || (int)num != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		// The element size is 8 bytes, the size of the double that LgCreate's pointer addresses.
		// Example: a 24-byte gap >> 3 = 3.
		return *(int*)((int)self + 4) - *(int*)((int)_Right + 4) >> 3;
	}

	/// <summary>
	/// The offset must lie in [first, first + count], read from the deque at +12 and +16. The upper
	/// end is included so the end position can be built. Example: first 5 and count 3 allow 5
	/// through 8. A null deque always fails the check.
	/// </summary>
	internal static unsafe std.ni* NiCreate(std.ni* self, uint _Off, std._Container_base* _Pdeque)
	{
		*(int*)self = 0;
		bool inRange = false;
		if (_Pdeque != null)
		{
			uint num = (uint)(*(int*)((int)_Pdeque + 12));
			inRange = num <= _Off && _Off <= (uint)(*(int*)((int)_Pdeque + 16)) + num;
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
	/// Deque iterators compare their owners at +4, not at +0, and measure in element offsets rather
	/// than bytes. The unsigned subtraction wraps and the int cast turns it negative. Example: self
	/// 3 and right 7 give 0xFFFFFFFC, which is -4.
	/// </summary>
	internal static unsafe int NiDistance(std.ni* self, std.nj* _Right)
	{
		uint num = (uint)(*(int*)((int)self + 4));
		if (num == 0U || (int)num != *(int*)((int)_Right + 4))
		{
			_invalid_parameter_noinfo();
		}
		uint num2 = (uint)(*(int*)((int)_Right + 8));
		uint num3 = (uint)(*(int*)((int)self + 8));
		return (int)((num2 <= num3) ? (num3 - num2) : (num3 - num2));
	}

	internal static unsafe std.nj* NjCreate(std.nj* self, uint _Off, std._Container_base* _Pdeque)
	{
		*(int*)self = 0;
		bool inRange = false;
		if (_Pdeque != null)
		{
			uint num = (uint)(*(int*)((int)_Pdeque + 12));
			inRange = num <= _Off && _Off <= (uint)(*(int*)((int)_Pdeque + 16)) + num;
		}
		if (!inRange)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)((int)self + 4) = (int)_Pdeque;
		*(int*)((int)self + 8) = (int)_Off;
		return self;
	}

	internal static unsafe std.lh.iterator* LhIteratorCreate(std.lh.iterator* self, std.qj._Node* _Pnode, std.lh* _Plist)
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
	/// Equality compares only the node words (+4), after checking that both sides are bound to the
	/// same nonzero owner.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LhConstIteratorEquals(std.lh.const_iterator* self, std.lh.const_iterator* _Right)
	{
		uint num = (uint)(*(int*)self);
		if (num == 0U || (int)num != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((int)self + 4) == *(int*)((int)_Right + 4);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LhConstIteratorNotEquals(std.lh.const_iterator* self, std.lh.const_iterator* _Right)
	{
		uint num = (uint)(*(int*)self);
		if (num == 0U || (int)num != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return !(*(int*)((int)self + 4) == *(int*)((int)_Right + 4));
	}

	internal static unsafe std.li.iterator* LiIteratorCreate(std.li.iterator* self, std.qn._Node* _Pnode, std.li* _Plist)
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
	internal static unsafe bool LiConstIteratorEquals(std.li.const_iterator* self, std.li.const_iterator* _Right)
	{
		uint num = (uint)(*(int*)self);
		if (num == 0U || (int)num != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((int)self + 4) == *(int*)((int)_Right + 4);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool LiConstIteratorNotEquals(std.li.const_iterator* self, std.li.const_iterator* _Right)
	{
		uint num = (uint)(*(int*)self);
		if (num == 0U || (int)num != *(int*)_Right)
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

	internal static unsafe std.rt* RtCreate(std.rt* self)
	{
		*(int*)self = 0;
		return self;
	}

	/// <summary>
	/// Copying goes through LtAssign on the lt layout, so mk and lt must share their layout for this
	/// cast to hold.
	/// </summary>
	[SpecialName]
	internal static unsafe std.mk* MkCopy(std.mk* self, std.mk* other)
	{
		LtAssign((std.lt*)self, (std.lt*)other);
		return self;
	}

	internal static unsafe std.my* LdGetAllocator(std.ld* self, std.my* result)
	{
		return result;
	}

	internal static unsafe std.ly* LdKeyComp(std.ld* self, std.ly* result)
	{
		return result;
	}

	/// <summary>
	/// Erases the subtree rooted at _Rootnode without rebalancing. The right subtree is erased by
	/// recursion and the left spine by the loop, so recursion depth follows right branches only.
	/// The walk stops at the first node whose byte at offset 17 is nonzero, so the head sentinel
	/// must carry that flag or the loop runs past the tree.
	/// </summary>
	internal static unsafe void LdErase(std.ld* self, std.nu._Node* _Rootnode)
	{
		std.nu._Node* ptr = _Rootnode;
		if (*(sbyte*)((int)_Rootnode + 17) == 0)
		{
			do
			{
				LdErase(self, (std.nu._Node*)(*(int*)((int)ptr + 8)));
				// The left child must be read before the node is deleted; reading it afterwards
				// would touch freed memory.
				ptr = (std.nu._Node*)(*(int*)ptr);
				delete((void*)_Rootnode);
				_Rootnode = ptr;
			}
			while (*(sbyte*)((int)ptr + 17) == 0);
		}
	}

	internal static unsafe std.ru* RuCreate(std.ru* self, std.ly* _Parg, std.my* _Al)
	{
		std.ly ly = *_Parg;
		return self;
	}

	internal static unsafe uint MyMaxSize(std.my* self)
	{
		return 1073741823U;
	}

	internal static unsafe void QfDestroy(std.qf* self, std.nu._Node* _Ptr)
	{
	}

	internal static unsafe uint NdMaxSize(std.nd* self)
	{
		return 536870911U;
	}

	internal static unsafe void NfDestroy(std.nf* self, Human** _Ptr)
	{
	}

	internal static unsafe uint NfMaxSize(std.nf* self)
	{
		return 1073741823U;
	}

	/// <summary>
	/// The begin pointer is read from +4 and the end pointer from +8. A begin above the end means a
	/// corrupt vector and calls the handler. The owner word stays zero until the check has run.
	/// </summary>
	internal static unsafe std.lx* MrBegin(std.mr* self, std.lx* result)
	{
		Human** ptr = (Human**)(*(int*)((int)self + 4));
		*(int*)result = 0;
		if ((uint)((int)ptr) > (uint)(*(int*)((int)self + 8)))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)result = (int)self;
		*(int*)((int)result + 4) = (int)ptr;
		return result;
	}

	/// <summary>
	/// Same check as MrBegin, returning the pointer at +8. Begin and end always share the owner
	/// self, so Distance and Equals accept them together.
	/// </summary>
	internal static unsafe std.lx* MrEnd(std.mr* self, std.lx* result)
	{
		Human** ptr = (Human**)(*(int*)((int)self + 8));
		*(int*)result = 0;
		if ((uint)(*(int*)((int)self + 4)) > (uint)((int)ptr))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)result = (int)self;
		*(int*)((int)result + 4) = (int)ptr;
		return result;
	}

	internal static unsafe std.rv* RvCreate(std.rv* self, std.nf* _Al)
	{
		return self;
	}

	internal static unsafe sbyte* QjNodeIsNil(std.qj._Node* _Pnode)
	{
		return (sbyte*)((int)_Pnode + 49);
	}

	internal static unsafe std.rw* QjNodeValue(std.qj._Node* _Pnode)
	{
		return (std.rw*)((int)_Pnode + 12);
	}

	internal static unsafe std.nz* LhGetAllocator(std.lh* self, std.nz* result)
	{
		return result;
	}

	internal static unsafe std.ly* LhKeyComp(std.lh* self, std.ly* result)
	{
		return result;
	}

	/// <summary>
	/// Same walk as LdErase, with the end flag at offset 49. Each node's value is torn down through
	/// QlDestroy before its memory is released.
	/// </summary>
	internal static unsafe void LhErase(std.lh* self, std.qj._Node* _Rootnode)
	{
		std.qj._Node* ptr = _Rootnode;
		if (*(sbyte*)((int)_Rootnode + 49) == 0)
		{
			std.lh* ptr2 = (std.lh*)((int)self + 1);
			do
			{
				LhErase(self, (std.qj._Node*)(*(int*)((int)ptr + 8)));
				ptr = (std.qj._Node*)(*(int*)ptr);
				// QlDestroy does not read its self argument, so the address one byte into self
				// only has to be a typed pointer. The node is still live at this point, and it
				// must be, because its value is read.
				QlDestroy((std.ql*)ptr2, _Rootnode);
				delete((void*)_Rootnode);
				_Rootnode = ptr;
			}
			while (*(sbyte*)((int)ptr + 49) == 0);
		}
	}

	internal static unsafe std.rx* RxCreate(std.rx* self, std.ly* _Parg, std.nz* _Al)
	{
		std.ly ly = *_Parg;
		return self;
	}

	/// <summary>
	/// Runs FloorNumsDestruct on the FloorNums member inside the node value: the value starts 12 bytes
	/// into the node, ResidentFlow 4 bytes into the value, and FloorNums 4 bytes into that.
	/// </summary>
	internal static unsafe void QlDestroy(std.ql* self, std.qj._Node* _Ptr)
	{
		std.rw* ptr = (std.rw*)((int)_Ptr + 12);
		ResidentFlow* residentFlow = (ResidentFlow*)((int)ptr + 4);
		FloorNumsDestruct((FloorNums*)((int)residentFlow + 4));
	}

	internal static unsafe sbyte* QnNodeIsNil(std.qn._Node* _Pnode)
	{
		return (sbyte*)((int)_Pnode + 53);
	}

	internal static unsafe std.ry* QnNodeValue(std.qn._Node* _Pnode)
	{
		return (std.ry*)((int)_Pnode + 12);
	}

	internal static unsafe std.of* LiGetAllocator(std.li* self, std.of* result)
	{
		return result;
	}

	internal static unsafe std.ly* LiKeyComp(std.li* self, std.ly* result)
	{
		return result;
	}

	/// <summary>
	/// Same walk as LhErase, with the end flag at offset 53 and each value torn down through
	/// QpDestroy before the node is freed.
	/// </summary>
	internal static unsafe void LiErase(std.li* self, std.qn._Node* _Rootnode)
	{
		std.qn._Node* ptr = _Rootnode;
		if (*(sbyte*)((int)_Rootnode + 53) == 0)
		{
			std.li* ptr2 = (std.li*)((int)self + 1);
			do
			{
				LiErase(self, (std.qn._Node*)(*(int*)((int)ptr + 8)));
				ptr = (std.qn._Node*)(*(int*)ptr);
				QpDestroy((std.qp*)ptr2, _Rootnode);
				delete((void*)_Rootnode);
				_Rootnode = ptr;
			}
			while (*(sbyte*)((int)ptr + 53) == 0);
		}
	}

	internal static unsafe std.rz* RzCreate(std.rz* self, std.ly* _Parg, std.of* _Al)
	{
		std.ly ly = *_Parg;
		return self;
	}

	/// <summary>
	/// Same shape as QlDestroy: node+12 is the value, VisitorFlow sits 4 bytes in, and its Travel
	/// member another 4 bytes in, which TravelDestruct tears down.
	/// </summary>
	internal static unsafe void QpDestroy(std.qp* self, std.qn._Node* _Ptr)
	{
		std.ry* ptr = (std.ry*)((int)_Ptr + 12);
		VisitorFlow* visitorFlow = (VisitorFlow*)((int)ptr + 4);
		TravelDestruct((Travel*)((int)visitorFlow + 4));
	}

	internal static unsafe std.qr._Node** LtHead(std.lt* self)
	{
		return (std.qr._Node**)(*(int*)((int)self + 4));
	}

	internal static unsafe uint NkMaxSize(std.nk* self)
	{
		return 24403223U;
	}

	internal static unsafe uint NmMaxSize(std.nm* self)
	{
		return 33554431U;
	}

	internal static unsafe sbyte* OoNodeColor(std.oo._Node* _Pnode)
	{
		return (sbyte*)((int)_Pnode + 152);
	}

	internal static unsafe uint LlMaxSize(std.ll* self)
	{
		return 31580641U;
	}

	/// <summary>
	/// Reads the parent slot (+4) of the head sentinel, which holds the root.
	/// </summary>
	internal static unsafe std.oo._Node** LlRoot(std.ll* self)
	{
		return (std.oo._Node**)(*(int*)((int)self + 4) + 4);
	}

	internal static unsafe std.sa* SaCreate(std.sa* self, std.ly* _Parg, std.op* _Al)
	{
		std.ly ly = *_Parg;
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
	/// Reads the left slot (+0) of the head sentinel, which holds the smallest node.
	/// </summary>
	internal static unsafe std.ow._Node** LmLeftmost(std.lm* self)
	{
		return (std.ow._Node**)(*(int*)((int)self + 4));
	}

	internal static unsafe std.ow._Node** LmRoot(std.lm* self)
	{
		return (std.ow._Node**)(*(int*)((int)self + 4) + 4);
	}

	internal static unsafe std.sb* SbCreate(std.sb* self, std.lz* _Parg, std.ox* _Al)
	{
		std.lz lz = *_Parg;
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

	internal static unsafe std.sc* ScCreate(std.sc* self, std.lz* _Parg, std.pe* _Al)
	{
		std.lz lz = *_Parg;
		return self;
	}

	internal static unsafe std.ll.const_iterator* LlConstIteratorCreate(std.ll.const_iterator* self)
	{
		*(int*)self = 0;
		*(int*)((int)self + 4) = 0;
		return self;
	}

	internal static unsafe std.ll.const_iterator* LlConstIteratorIncrement(std.ll.const_iterator* self)
	{
		LlConstIteratorInc(self);
		return self;
	}

	internal static unsafe int MwDistance(std.mw* self, std.mw* _Right)
	{
		uint num = (uint)(*(int*)self);
		if (num == 0U || (int)num != *(int*)_Right)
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

	internal static unsafe std.sd* SdCreate(std.sd* self, std.lz* _Parg, std.pl* _Al)
	{
		std.lz lz = *_Parg;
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

	internal static unsafe std.se* SeCreate(std.se* self, std.lz* _Parg, std.pt* _Al)
	{
		std.lz lz = *_Parg;
		return self;
	}

	internal static unsafe int LfDistance(std.lf* self, std.lf* _Right)
	{
		uint num = (uint)(*(int*)self);
		if (num == 0U || (int)num != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((int)self + 4) - *(int*)((int)_Right + 4) >> 3;
	}

	internal static unsafe int LvDistance(std.lv* self, std.lv* _Right)
	{
		uint num = (uint)(*(int*)self);
		if (num == 0U || (int)num != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((int)self + 4) - *(int*)((int)_Right + 4) >> 2;
	}
}
