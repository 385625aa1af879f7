internal partial class Module1
{
	/// <summary>
	/// Closes the file held at offset 76 and returns this on success, or null if there was no file,
	/// if FileBufEndWrite failed or if fclose returned nonzero. Both calls run even when the first
	/// fails. The reset that follows runs on every path, so the object always ends up fileless with
	/// its stream pointers reinitialised.
	/// </summary>
	internal unsafe static std.FileBuf* FileBufClose(std.FileBuf* this_)
	{
		std.FileBuf* result = this_;
		// A zero handle means nothing is open. Nothing is flushed or closed, but the reset below
		// still runs.
		if (*(int*)((byte*)this_ + 76) == 0)
		{
			result = null;
		}
		else
		{
			// FileBufEndWrite runs before fclose because it still needs the handle at offset 76,
			// and fclose releases that handle.
			if (!FileBufEndWrite(this_))
			{
				result = null;
			}
			// The stored int is cast back to the C runtime FILE structure. fclose is attempted
			// even after a failed FileBufEndWrite.
			if (fclose((_iobuf*)*(int*)((byte*)this_ + 76)) != 0)
			{
				result = null;
			}
		}
		*(sbyte*)((byte*)this_ + 72) = 0;
		*(sbyte*)((byte*)this_ + 65) = 0;
		// This restores the base stream-buffer fields, and the lines below clear the handle and
		// state words, much as FileBufInit sets them for a null file.
		StreamBufInit((std.StreamBuf*)this_);
		*(int*)((byte*)this_ + 76) = 0;
		*(int*)((byte*)this_ + 68) = fileBufInitialState;
		*(int*)((byte*)this_ + 60) = 0;
		// The return value is null when the object had no file or when either step failed.
		return result;
	}
	/// <summary>
	/// Offset 72 is set to 1 only for _Openfl. With a null _File, the pointers stay as StreamBufInit
	/// left them.
	/// </summary>
	internal unsafe static void FileBufInit(std.FileBuf* this_, _iobuf* _File, std.FileBuf._Initfl _Which)
	{
		// Only the _Openfl mode marks the buffer as open. Every other _Initfl value stores 0.
		int open = (_Which == std.FileBuf._Initfl._Openfl) ? 1 : 0;
		*(sbyte*)((byte*)this_ + 72) = (sbyte)open;
		*(sbyte*)((byte*)this_ + 65) = 0;
		// The base is initialised first so that the pointer slots written below overwrite its
		// defaults rather than being overwritten by them.
		StreamBufInit((std.StreamBuf*)this_);
		// Following the slot map in SetBufferPointers, get-first and put-first both point at
		// _File+8, get-next and put-next at _File itself, and both counts at _File+4.
		if (_File != null)
		{
			// Both the get side and the put side address the same fields of the FILE, so reads and
			// writes go through one shared buffer.
			sbyte** bufferBase = (sbyte**)((byte*)_File + 8);
			*(int*)((byte*)this_ + 16) = (int)bufferBase;
			*(int*)((byte*)this_ + 20) = (int)bufferBase;
			*(int*)((byte*)this_ + 32) = (int)_File;
			*(int*)((byte*)this_ + 36) = (int)_File;
			// The counts at offsets 48 and 52 both refer to the single count field at _File+4.
			_iobuf* bufferCount = (_iobuf*)((byte*)_File + 4);
			*(int*)((byte*)this_ + 48) = (int)bufferCount;
			*(int*)((byte*)this_ + 52) = (int)bufferCount;
		}
		*(int*)((byte*)this_ + 76) = (int)_File;
		*(int*)((byte*)this_ + 68) = fileBufInitialState;
		*(int*)((byte*)this_ + 60) = 0;
	}
	/// <summary>
	/// The position object is laid out as a zeroed int at offset 0, the 64-bit position at offset 8
	/// and the state at offset 16. FilePosGetState and FilePosGetPosition read those same offsets.
	/// </summary>
	internal unsafe static std.FilePos* FilePosConstruct(std.FilePos* this_, int _State, long _Fileposition)
	{
		*(int*)this_ = 0;
		*(long*)((byte*)this_ + 8) = _Fileposition;
		*(int*)((byte*)this_ + 16) = _State;
		return this_;
	}
	/// <summary>
	/// This reads the state word that FilePosConstruct stored at offset 16.
	/// </summary>
	internal unsafe static int FilePosGetState(std.FilePos* this_)
	{
		return *(int*)((byte*)this_ + 16);
	}
	internal unsafe static long FilePosGetPosition(std.FilePos* this_)
	{
		return *(long*)((byte*)this_ + 8);
	}
	/// <summary>
	/// The conversion leaves both mid pointers at their starts and returns 3, which is codecvt's
	/// noconv result. Callers therefore consume nothing and copy the bytes unconverted.
	/// </summary>
	internal unsafe static int CodecvtIn(std.Codecvt* this_, int* _State, sbyte* _First1, sbyte* _Last1, sbyte** _Mid1, sbyte* _First2, sbyte* _Last2, sbyte** _Mid2)
	{
		*(int*)_Mid1 = (int)(_First1);
		*(int*)_Mid2 = (int)(_First2);
		// The value 3 (noconv) tells the caller to pass the input through unchanged.
		return 3;
	}
	internal unsafe static int CodecvtOut(std.Codecvt* this_, int* _State, sbyte* _First1, sbyte* _Last1, sbyte** _Mid1, sbyte* _First2, sbyte* _Last2, sbyte** _Mid2)
	{
		*(int*)_Mid1 = (int)(_First1);
		*(int*)_Mid2 = (int)(_First2);
		return 3;
	}
	/// <summary>
	/// Nothing is written to the output, and returning noconv tells the caller that no unshift
	/// sequence is needed.
	/// </summary>
	internal unsafe static int CodecvtUnshift(std.Codecvt* this_, int* _State, sbyte* _First2, sbyte* _Last2, sbyte** _Mid2)
	{
		*(int*)_Mid2 = (int)(_First2);
		return 3;
	}
	/// <summary>
	/// Returns the smaller of _Count and the byte span from _First1 to _Last1. For example, a span
	/// of 10 with _Count 4 gives 4, and _Count 20 gives 10.
	/// </summary>
	internal unsafe static int CodecvtLength(std.Codecvt* this_, int* _State, sbyte* _First1, sbyte* _Last1, uint _Count)
	{
		// The span is taken as unsigned, so with _Last1 below _First1 it wraps to a large value
		// and _Count is returned.
		uint span = (uint)((byte*)_Last1 - (byte*)_First1);
		uint result;
		if (_Count < span)
		{
			result = _Count;
		}
		else
		{
			result = span;
		}
		return (int)result;
	}
	/// <summary>
	/// The gb pointer is passed straight to StringData through a cast, so both types must begin
	/// with the same string layout.
	/// </summary>
	internal unsafe static sbyte* BufferData(std.gb* this_)
	{
		return StringData((std.gd*)this_);
	}
	/// <summary>
	/// Fixes the slot layout used elsewhere in this class: get-first at 16, put-first at 20,
	/// get-next at 32, put-next at 36, get-count at 48 and put-count at 52.
	/// </summary>
	internal unsafe static void SetBufferPointers(std.StreamBuf* this_, sbyte** _Gf, sbyte** _Gn, int* _Gc, sbyte** _Pf, sbyte** _Pn, int* _Pc)
	{
		*(int*)((byte*)this_ + 16) = (int)_Gf;
		*(int*)((byte*)this_ + 20) = (int)_Pf;
		*(int*)((byte*)this_ + 32) = (int)_Gn;
		*(int*)((byte*)this_ + 36) = (int)_Pn;
		*(int*)((byte*)this_ + 48) = (int)_Gc;
		*(int*)((byte*)this_ + 52) = (int)_Pc;
	}
	/// <summary>
	/// Lazily creates a Codecvt facet in the caller's slot and always returns the fixed value 2,
	/// whether or not it created anything.
	/// </summary>
	internal unsafe static uint GetCodecvtFacet(std.locale.facet** _Ppf)
	{
		// A slot that is null or already filled is left as it is, so repeated calls create at most
		// one facet per slot.
		if (_Ppf != null && *(int*)_Ppf == 0)
		{
			// Eight bytes are requested. If @new returns null, null is stored in the slot and no
			// constructor runs.
			std.Codecvt* memory = (std.Codecvt*)@new(8u);
			bool constructed = false;
			std.Codecvt* created;
			// The flag and finally pair frees the memory only when CodecvtConstruct throws. The
			// exception still propagates, and the slot stays empty.
			try
			{
				created = memory != null ? CodecvtConstruct(memory, 0u) : null;
				constructed = true;
			}
			finally
			{
				// The constructed flag is still false only when the constructor throws, so a
				// successful construction is never freed here.
				if (!constructed)
				{
					delete((void*)memory);
				}
			}
			*(int*)_Ppf = (int)created;
		}
		// The same category value 2 is returned when the slot was already filled or was null.
		return 2u;
	}
	internal unsafe static void CodecvtInit(std.Codecvt* this_, std._Locinfo* c)
	{
	}
	/// <summary>
	/// ResetFlagA2, ResetFlagA3 and ResetFlagA4 also clear amv, and the B, D and E variants
	/// likewise share their fields.
	/// </summary>
	internal unsafe static void ResetFlagA1()
	{
		amv = null;
	}
	internal unsafe static void ResetFlagB1()
	{
		agz = null;
	}
	internal unsafe static void ResetFlagC()
	{
		bor = null;
	}
	/// <summary>
	/// Tests bits with value 2 and 4 of the state word at offset 8. A state holding only the bit
	/// with value 1 gives false.
	/// </summary>
	internal unsafe static bool StreamFailed(std.ios_base* this_)
	{
		return (*(int*)((byte*)this_ + 8) & 6) != 0;
	}
	internal static void InitBlankA()
	{
		bpx = 32;
	}
	internal static void InitBlankB()
	{
		bps = 32;
	}
	/// <summary>
	/// Initialises a floor by clearing the byte at offset 8 and storing 3.0 in the double at offset
	/// 0.
	/// </summary>
	internal unsafe static void FloorInit(elevasim.Floor* this_)
	{
		*(sbyte*)((byte*)this_ + 8) = 0;
		*(double*)this_ = 3.0;
	}
	/// <summary>
	/// Scales rand() by (max+1)/32768 and truncates toward zero. For example, rand() of 16384 with
	/// max 5 gives 16384*6/32768 = 3. Any rand() value below 32768 keeps the result within 0..max.
	/// </summary>
	internal unsafe static int FloorRandom(elevasim.Floor* this_, int max)
	{
		return (int)(rand() * (max + 1.0) * 3.0517578125E-05);
	}
	/// <summary>
	/// Returns a pointer to element _Pos of an int vector whose first pointer is at offset 4 and
	/// last pointer at offset 8.
	/// </summary>
	internal unsafe static int* IntVectorAt(std.IntVector* _Right, uint _Pos)
	{
		uint first = (uint)(*(int*)((byte*)_Right + 4));
		// The size is (last-first)/4. With first 1000 and last 1012 the size is 3, so _Pos 3 fails
		// the check, and so does any position when no storage is allocated.
		if (first == 0u || _Pos >= (uint)(*(int*)((byte*)_Right + 8) - (int)first >> 2))
		{
			_invalid_parameter_noinfo();
		}
		return (int*)((int)(_Pos * 4u) + *(int*)((byte*)_Right + 4));
	}
	/// <summary>
	/// Produces an iterator with all three words zero, so it refers to no container or element.
	/// </summary>
	internal unsafe static std.HumanDequeIterator* ConstructEmptyHumanDequeIterator(std.HumanDequeIterator* this_)
	{
		*(int*)this_ = 0;
		*(int*)((byte*)this_ + 4) = 0;
		*(int*)((byte*)this_ + 8) = 0;
		return this_;
	}
	/// <summary>
	/// The stored value starts 12 bytes into each tree node, after its three link words.
	/// </summary>
	internal unsafe static int* NodeValueResidentFlowMapTree(std.ResidentFlowMapTree._Node* _Pnode)
	{
		return (int*)((byte*)_Pnode + 12);
	}
	/// <summary>
	/// The resulting iterator holds the owning map in its first word and the node found by
	/// ResidentFlowMapFindNode in its second. On a miss, the second word is whatever that lookup
	/// returned.
	/// </summary>
	internal unsafe static std.ResidentFlowMap.iterator* FindInResidentFlowMap(std.ResidentFlowMap* this_, std.ResidentFlowMap.iterator* _Result, int* _Keyval)
	{
		// The node is looked up before the owner word is written, so _Result is fully set only on
		// return.
		std.ResidentFlowMapTree._Node* pnode = ResidentFlowMapFindNode(this_, _Keyval);
		*(int*)_Result = 0;
		*(int*)((byte*)_Result + 4) = (int)pnode;
		if (this_ == null)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)_Result = (int)this_;
		return _Result;
	}
	internal unsafe static int* NodeValueVisitorFlowMapTree(std.VisitorFlowMapTree._Node* _Pnode)
	{
		return (int*)((byte*)_Pnode + 12);
	}
	internal unsafe static std.VisitorFlowMap.iterator* FindInVisitorFlowMap(std.VisitorFlowMap* this_, std.VisitorFlowMap.iterator* _Result, int* _Keyval)
	{
		std.VisitorFlowMapTree._Node* pnode = VisitorFlowMapFindNode(this_, _Keyval);
		*(int*)_Result = 0;
		*(int*)((byte*)_Result + 4) = (int)pnode;
		if (this_ == null)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)_Result = (int)this_;
		return _Result;
	}
	internal unsafe static std.HumanDequeConstIterator* ConstructEmptyHumanDequeConstIterator(std.HumanDequeConstIterator* this_)
	{
		*(int*)this_ = 0;
		*(int*)((byte*)this_ + 4) = 0;
		*(int*)((byte*)this_ + 8) = 0;
		return this_;
	}
	/// <summary>
	/// The int key is copied into offset 0. The flow is copied into offset 4 by ResidentFlowCopy
	/// rather than by raw words.
	/// </summary>
	internal unsafe static std.ResidentFlowPair* PairFlowConstruct(std.ResidentFlowPair* this_, int* _Val1, elevasim.ResidentFlow* _Val2)
	{
		*(int*)this_ = *_Val1;
		ResidentFlowCopy((elevasim.ResidentFlow*)((byte*)this_ + 4), _Val2);
		return this_;
	}
	/// <summary>
	/// The layout is a zeroed word at 0, the stream buffer at 4, a fetched flag at 8 and the cached
	/// character at 9.
	/// </summary>
	internal unsafe static std.StreamIterator* StreamIteratorConstruct(std.StreamIterator* this_, std.StreamBuf* _Sb)
	{
		*(int*)this_ = 0;
		*(int*)((byte*)this_ + 4) = (int)_Sb;
		// A null buffer marks the iterator as already fetched, so it acts as an end iterator and
		// never calls StreamIteratorPeek.
		int atEnd = (_Sb == null) ? 1 : 0;
		*(sbyte*)((byte*)this_ + 8) = (sbyte)atEnd;
		return this_;
	}
	internal unsafe static std.tw* ConstructEmptyTw(std.tw* this_)
	{
		*(int*)this_ = 0;
		return this_;
	}
	/// <summary>
	/// Appends exactly one copy of _Ch through StringAppend and returns the same string, so calls
	/// can be chained.
	/// </summary>
	internal unsafe static std.String* AppendChar(std.String* this_, sbyte _Ch)
	{
		return StringAppend(this_, 1u, _Ch);
	}
	/// <summary>
	/// The key is the first field of the pair, so the pair address doubles as the key address.
	/// PairKeyVisitorFlowPair relies on the same layout.
	/// </summary>
	internal unsafe static int* PairKeyResidentFlowPair(std.ResidentFlowPair* _Val)
	{
		return (int*)_Val;
	}
	internal unsafe static int* PairKeyVisitorFlowPair(std.VisitorFlowPair* _Val)
	{
		return (int*)_Val;
	}
	internal unsafe static std.ResidentFlowMap.iterator* ResidentFlowMapIteratorConstruct(std.ResidentFlowMap.iterator* this_)
	{
		*(int*)this_ = 0;
		*(int*)((byte*)this_ + 4) = 0;
		return this_;
	}
	/// <summary>
	/// The mutable iterator is advanced through the const iterator's routine, which relies on the
	/// two sharing one layout. The visitor and multimap increments do the same.
	/// </summary>
	internal unsafe static std.ResidentFlowMap.iterator* ResidentFlowMapIteratorIncrement(std.ResidentFlowMap.iterator* this_)
	{
		ResidentFlowMapConstIteratorInc((std.ResidentFlowMap.const_iterator*)this_);
		return this_;
	}
	internal unsafe static std.VisitorFlowMap.iterator* VisitorFlowMapIteratorConstruct(std.VisitorFlowMap.iterator* this_)
	{
		*(int*)this_ = 0;
		*(int*)((byte*)this_ + 4) = 0;
		return this_;
	}
	internal unsafe static std.VisitorFlowMap.iterator* VisitorFlowMapIteratorIncrement(std.VisitorFlowMap.iterator* this_)
	{
		VisitorFlowMapConstIteratorInc((std.VisitorFlowMap.const_iterator*)this_);
		return this_;
	}
	/// <summary>
	/// Returns a fixed limit without reading the map. MaxSizeResidentFlowMapAllocator returns the
	/// same constant, so the container and allocator limits agree.
	/// </summary>
	internal unsafe static uint ResidentFlowMapMaxSize(std.ResidentFlowMap* _Cont)
	{
		return 119304647u;
	}
	internal unsafe static uint VisitorFlowMapMaxSize(std.VisitorFlowMap* _Cont)
	{
		return 107374182u;
	}
	internal unsafe static std.ResidentFlowMap.const_iterator* ResidentFlowMapConstIteratorConstruct(std.ResidentFlowMap.const_iterator* this_)
	{
		*(int*)this_ = 0;
		*(int*)((byte*)this_ + 4) = 0;
		return this_;
	}
	internal unsafe static std.ResidentFlowMap.const_iterator* ResidentFlowMapConstIteratorIncrement(std.ResidentFlowMap.const_iterator* this_)
	{
		ResidentFlowMapConstIteratorInc(this_);
		return this_;
	}
	internal unsafe static std.VisitorFlowMap.const_iterator* VisitorFlowMapConstIteratorConstruct(std.VisitorFlowMap.const_iterator* this_)
	{
		*(int*)this_ = 0;
		*(int*)((byte*)this_ + 4) = 0;
		return this_;
	}
	internal unsafe static std.VisitorFlowMap.const_iterator* VisitorFlowMapConstIteratorIncrement(std.VisitorFlowMap.const_iterator* this_)
	{
		VisitorFlowMapConstIteratorInc(this_);
		return this_;
	}
	/// <summary>
	/// Fetches lazily. If nothing is cached yet, StreamIteratorPeek is called, and at end of input
	/// the byte at offset 9 is returned as it was left.
	/// </summary>
	internal unsafe static sbyte StreamIteratorDereference(std.StreamIterator* this_)
	{
		// The fetched flag is cleared after each advance, so the first dereference after an
		// advance always re-reads the buffer.
		if (*(byte*)((byte*)this_ + 8) == 0)
		{
			StreamIteratorPeek(this_);
		}
		return *(sbyte*)((byte*)this_ + 9);
	}
	/// <summary>
	/// Advancing past the last character (-1 from StreamBufBumpc), or advancing with no buffer, turns
	/// this into an end iterator. Otherwise the next dereference fetches afresh.
	/// </summary>
	internal unsafe static std.StreamIterator* StreamIteratorIncrement(std.StreamIterator* this_)
	{
		uint streambuf = (uint)(*(int*)((byte*)this_ + 4));
		if (streambuf != 0u && -1 != StreamBufBumpc(streambuf))
		{
			*(sbyte*)((byte*)this_ + 8) = 0;
		}
		else
		{
			*(int*)((byte*)this_ + 4) = 0;
			*(sbyte*)((byte*)this_ + 8) = 1;
		}
		return this_;
	}
	internal unsafe static uint MaxSizeResidentFlowMapAllocator(std.ResidentFlowMapAllocator* _Cont)
	{
		return 119304647u;
	}
	internal unsafe static uint MaxSizeVisitorFlowMapAllocator(std.VisitorFlowMapAllocator* _Cont)
	{
		return 107374182u;
	}
	/// <summary>
	/// Works exactly like StreamIteratorIncrement but returns nothing: a -1 from StreamBufBumpc, or
	/// a missing buffer, detaches the iterator and marks it fetched.
	/// </summary>
	internal unsafe static void StreamIteratorAdvance(std.StreamIterator* this_)
	{
		uint streambuf = (uint)(*(int*)((byte*)this_ + 4));
		if (streambuf != 0u && -1 != StreamBufBumpc(streambuf))
		{
			*(sbyte*)((byte*)this_ + 8) = 0;
		}
		else
		{
			*(int*)((byte*)this_ + 4) = 0;
			*(sbyte*)((byte*)this_ + 8) = 1;
		}
	}
	/// <summary>
	/// Reads the current character without consuming it and caches it at offset 9. When the buffer
	/// is missing or returns -1, the buffer is cleared and the cached byte is left unchanged.
	/// </summary>
	internal unsafe static sbyte StreamIteratorPeek(std.StreamIterator* this_)
	{
		uint streambuf = (uint)(*(int*)((byte*)this_ + 4));
		bool gotChar = false;
		if (streambuf != 0u)
		{
			// StreamBufGetc is used here rather than StreamBufBumpc, so peeking never advances the
			// buffer. Only the increment and advance methods consume input.
			int c = StreamBufGetc(streambuf);
			if (-1 != c)
			{
				*(sbyte*)((byte*)this_ + 9) = (sbyte)c;
				gotChar = true;
			}
		}
		// Detaching at end of input makes this iterator compare equal to a default end iterator in
		// StreamIteratorEqual.
		if (!gotChar)
		{
			*(int*)((byte*)this_ + 4) = 0;
		}
		*(sbyte*)((byte*)this_ + 8) = 1;
		return *(sbyte*)((byte*)this_ + 9);
	}
	/// <summary>
	/// Both operators delegate to StreamIteratorEqual, which may peek and change either operand's
	/// state.
	/// </summary>
	internal unsafe static bool StreamIteratorEquals(std.StreamIterator* _Left, std.StreamIterator* _Right)
	{
		return StreamIteratorEqual(_Left, _Right);
	}
	internal unsafe static bool StreamIteratorNotEquals(std.StreamIterator* _Left, std.StreamIterator* _Right)
	{
		return !StreamIteratorEqual(_Left, _Right);
	}
	/// <summary>
	/// Returns the character unchanged. The conversion vector is never read.
	/// </summary>
	internal unsafe static sbyte ToCharIdentity(sbyte _Char, _Cvtvec* _Vec)
	{
		return _Char;
	}
	/// <summary>
	/// Follows the same lazy-creation pattern as GetCodecvtFacet, but allocates 16 bytes,
	/// constructs with FacetTvConstruct and always returns 4.
	/// </summary>
	internal unsafe static uint GetFacetTv(std.locale.facet** _Ppf)
	{
		if (_Ppf != null && *(int*)_Ppf == 0)
		{
			std.tv* memory = (std.tv*)@new(16u);
			bool constructed = false;
			std.tv* created;
			try
			{
				created = memory != null ? FacetTvConstruct(memory, 0u) : null;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					delete((void*)memory);
				}
			}
			*(int*)_Ppf = (int)created;
		}
		return 4u;
	}
	/// <summary>
	/// Both sides are peeked first so that a buffer already at end detaches. After that, iterators
	/// are equal when both are detached or both are attached, whichever buffer the attached ones
	/// read.
	/// </summary>
	internal unsafe static bool StreamIteratorEqual(std.StreamIterator* this_, std.StreamIterator* _Right)
	{
		if (*(byte*)((byte*)this_ + 8) == 0)
		{
			StreamIteratorPeek(this_);
		}
		if (*(byte*)((byte*)_Right + 8) == 0)
		{
			StreamIteratorPeek(_Right);
		}
		uint streambuf = (uint)(*(int*)((byte*)this_ + 4));
		bool result;
		// For example, two iterators on different non-empty buffers compare equal, while one live
		// iterator and one end iterator compare unequal.
		if (streambuf == 0u && *(int*)((byte*)_Right + 4) == 0 || (streambuf != 0u && *(int*)((byte*)_Right + 4) != 0))
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}
	/// <summary>
	/// Clears the same amv field as ResetFlagA1.
	/// </summary>
	internal unsafe static void ResetFlagA2()
	{
		amv = null;
	}
	internal unsafe static void ResetFlagB2()
	{
		agz = null;
	}
	internal unsafe static void ResetFlagD1()
	{
		bpz = null;
	}
	internal unsafe static void ResetFlagE1()
	{
		bfy = null;
	}
	internal static void InitBlankC()
	{
		bqw = 32;
	}
	internal static void InitBlankD()
	{
		bqr = 32;
	}
	/// <summary>
	/// Only the leading double is set, to 1.0. Any other fields are left as they were.
	/// </summary>
	internal unsafe static elevasim.LiftSpecs* LiftSpecsConstruct(elevasim.LiftSpecs* this_)
	{
		*(double*)this_ = 1.0;
		return this_;
	}
	/// <summary>
	/// Keeps one running tick balance in a function-local static, tickBalance, so all lifts share it
	/// rather than each keeping its own. Bit 1 of tickBalanceGuard guards the one-time zeroing, and
	/// the bit is cleared again if that step does not finish, so the next call retries. Returns 1 only
	/// while the balance is positive. For example, a balance of 2 with addticks -3 gives -1, which is
	/// clamped to 0 and returns 0.
	/// </summary>
	internal unsafe static int LiftAddTicks(elevasim.Lift* this_, int addticks)
	{
		if ((tickBalanceGuard & 1u) == 0u)
		{
			tickBalanceGuard |= 1u;
			bool initialized = false;
			try
			{
				tickBalance = 0;
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					tickBalanceGuard &= 4294967294u;
				}
			}
		}
		tickBalance += addticks;
		if (tickBalance < 0)
		{
			tickBalance = 0;
			return 0;
		}
		// Only a non-negative balance reaches this point, so this catches a balance of exactly 0,
		// for example 0 plus an addticks of 0.
		if (tickBalance <= 0)
		{
			return 0;
		}
		return 1;
	}
	/// <summary>
	/// Destroys the Travel member at offset 4 and frees the object only when bit 0 of c is set. It
	/// returns this either way, so the pointer must not be used after a freeing call.
	/// </summary>
	internal unsafe static void* HumanDelete(elevasim.Human* this_, uint c)
	{
		TravelDestruct((elevasim.Travel*)((byte*)this_ + 4));
		// With c equal to 0 this acts like HumanDestruct and leaves the memory to its owner.
		if ((c & 1u) != 0u)
		{
			delete((void*)this_);
		}
		return (void*)this_;
	}
	internal unsafe static void HumanDestruct(elevasim.Human* this_)
	{
		TravelDestruct((elevasim.Travel*)((byte*)this_ + 4));
	}
	/// <summary>
	/// Boards waiting humans from the lift's current floor. It picks one or both floor queues by
	/// comparing the direction at offset 64 and the value at offset 120 with the current floor at
	/// offset 116.
	/// </summary>
	internal unsafe static void LiftServeFloor(elevasim.Lift* this_)
	{
		uint current = (uint)(*(int*)((byte*)this_ + 116));
		// The floor vector lives 72 bytes into the object pointed to at offset 72.
		std.FloorVector* floors = (std.FloorVector*)(*(int*)((byte*)this_ + 72) + 72);
		uint first = (uint)(*(int*)((byte*)floors + 4));
		// Floors are 128 bytes each, so the count is (last-first)>>7. An index equal to the count,
		// or an unallocated vector, fails the check.
		if (first == 0u || current >= (uint)(*(int*)((byte*)floors + 8) - (int)first >> 7))
		{
			_invalid_parameter_noinfo();
		}
		elevasim.Floor* floor = (elevasim.Floor*)((int)(current * 128u) + *(int*)((byte*)floors + 4));
		// The queue at floor+68 boards when the direction is 1 or the value at offset 120 is at or
		// below the current floor. For example, direction 1 with current floor 4 and value 2
		// boards only this queue.
		if (*(int*)((byte*)this_ + 64) == 1 || *(int*)((byte*)this_ + 120) <= *(int*)((byte*)this_ + 116))
		{
			LiftBoard(this_, (std.HumanDeque*)((byte*)floor + 68));
		}
		// The two tests are not exclusive. When the value at offset 120 equals the current floor,
		// both queues board, the one at offset 68 first.
		if (*(int*)((byte*)this_ + 64) == 0 || *(int*)((byte*)this_ + 120) >= *(int*)((byte*)this_ + 116))
		{
			LiftBoard(this_, (std.HumanDeque*)((byte*)floor + 48));
		}
	}
	/// <summary>
	/// The result is cached in the static halfSpeed after the first call and shared by every lift. If
	/// the value at offset 136 is 2.0 on that first call, every later call returns 1.0 whatever lift
	/// is passed. It is recomputed only while the cached value is 0.0.
	/// </summary>
	internal unsafe static double LiftHalfSpeed(elevasim.Lift* this_)
	{
		if ((halfSpeedGuard & 1u) == 0u)
		{
			halfSpeedGuard |= 1u;
		}
		else if (halfSpeed != 0.0)
		{
			return halfSpeed;
		}
		halfSpeed = *(double*)((byte*)this_ + 136) * 0.5;
		return halfSpeed;
	}
	/// <summary>
	/// With direction 1 and the target at or below the current floor, LiftGoDown handles it. Any
	/// target above uses LiftGoUp. Any other case sets state 3 without moving.
	/// </summary>
	internal unsafe static void LiftHeadTo(elevasim.Lift* this_, int t_floor)
	{
		int current = *(int*)((byte*)this_ + 116);
		if (*(int*)((byte*)this_ + 64) == 1 && t_floor <= current)
		{
			LiftGoDown(this_, t_floor);
			return;
		}
		if (t_floor > current)
		{
			LiftGoUp(this_, t_floor);
			return;
		}
		*(int*)((byte*)this_ + 68) = 3;
	}
	/// <summary>
	/// Unlike LiftHeadTo, this ignores the direction at offset 64 and chooses purely by comparing
	/// floors. For example, current floor 5 and t_floor 2 calls LiftGoDown.
	/// </summary>
	internal unsafe static void LiftMoveTo(elevasim.Lift* this_, int t_floor)
	{
		*(int*)((byte*)this_ + 68) = 0;
		int current = *(int*)((byte*)this_ + 116);
		// The state is cleared to 0 first, so a moving lift starts from 0 before LiftGoDown or
		// LiftGoUp runs, and a lift already at t_floor ends in state 3.
		if (current > t_floor)
		{
			LiftGoDown(this_, t_floor);
			return;
		}
		if (current < t_floor)
		{
			LiftGoUp(this_, t_floor);
			return;
		}
		*(int*)((byte*)this_ + 68) = 3;
	}
	/// <summary>
	/// The state is read after LiftMove and LiftServeStop, so it reflects this tick's step. State 3
	/// adds 0.5 to the counter at offset 8, and any other state adds 0.5 to the counter at offset 0.
	/// </summary>
	internal unsafe static void LiftTick(elevasim.Lift* this_)
	{
		LiftMove(this_);
		LiftServeStop(this_);
		if (*(int*)((byte*)this_ + 68) == 3)
		{
			*(double*)((byte*)this_ + 8) = *(double*)((byte*)this_ + 8) + 0.5;
		}
		else
		{
			*(double*)this_ = *(double*)this_ + 0.5;
		}
	}
	/// <summary>
	/// The element count is stored at offset 8.
	/// </summary>
	internal unsafe static bool IntSetEmpty(std.IntSet* this_)
	{
		return *(int*)((byte*)this_ + 8) == 0;
	}
	/// <summary>
	/// Builds the same owner-and-node iterator as the map lookups, using IntSetFindNode.
	/// </summary>
	internal unsafe static std.IntSet.iterator* FindInIntSet(std.IntSet* this_, std.IntSet.iterator* _Result, int* _Keyval)
	{
		std.IntSetTree._Node* pnode = IntSetFindNode(this_, _Keyval);
		*(int*)_Result = 0;
		*(int*)((byte*)_Result + 4) = (int)pnode;
		if (this_ == null)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)_Result = (int)this_;
		return _Result;
	}
	/// <summary>
	/// Zeroes four consecutive words at offsets 0, 4, 8 and 12.
	/// </summary>
	internal unsafe static std.um* ConstructEmptyUm(std.um* this_)
	{
		*(int*)this_ = 0;
		*(int*)((byte*)this_ + 4) = 0;
		*(int*)((byte*)this_ + 8) = 0;
		*(int*)((byte*)this_ + 8 + 4) = 0;
		return this_;
	}
	internal unsafe static std.HumanMultimap.iterator* HumanMultimapIteratorConstruct(std.HumanMultimap.iterator* this_)
	{
		*(int*)this_ = 0;
		*(int*)((byte*)this_ + 4) = 0;
		return this_;
	}
	/// <summary>
	/// Creates an empty tree whose head node's left, parent and right links all point back to the
	/// head, so an empty map begins and ends at the head. The size word at offset 8 is set to 0.
	/// </summary>
	internal unsafe static std.HumanMultimap* HumanMultimapConstruct(std.HumanMultimap* this_, std.IntLess* _Parg, std.HumanMultimapAllocator* _Al)
	{
		// The head must exist before any insert, because every link of the empty tree refers to
		// it. Byte 21 of the head is set to 1 below.
		std.HumanMultimapTree._Node* head = HumanMultimapNewNode(this_);
		*(int*)((byte*)this_ + 4) = (int)head;
		*(sbyte*)((byte*)head + 21) = 1;
		*(int*)((byte*)head + 4) = (int)head;
		*(int*)head = (int)head;
		*(int*)((byte*)head + 8) = (int)head;
		*(int*)((byte*)this_ + 8) = 0;
		return this_;
	}
	/// <summary>
	/// Wraps HumanMultimapLowerBoundNode in an owner-and-node iterator. HumanMultimapUpperBound
	/// does the same with the upper-bound lookup.
	/// </summary>
	internal unsafe static std.HumanMultimap.iterator* HumanMultimapLowerBound(std.HumanMultimap* this_, std.HumanMultimap.iterator* _Result, int* _Keyval)
	{
		std.HumanMultimapTree._Node* pnode = HumanMultimapLowerBoundNode(this_, _Keyval);
		*(int*)_Result = 0;
		*(int*)((byte*)_Result + 4) = (int)pnode;
		if (this_ == null)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)_Result = (int)this_;
		return _Result;
	}
	internal unsafe static std.HumanMultimap.iterator* HumanMultimapUpperBound(std.HumanMultimap* this_, std.HumanMultimap.iterator* _Result, int* _Keyval)
	{
		std.HumanMultimapTree._Node* pnode = HumanMultimapUpperBoundNode(this_, _Keyval);
		*(int*)_Result = 0;
		*(int*)((byte*)_Result + 4) = (int)pnode;
		if (this_ == null)
		{
			_invalid_parameter_noinfo();
		}
		*(int*)_Result = (int)this_;
		return _Result;
	}
	internal unsafe static std.HumanMultimapAllocator* AllocatorConstructHumanMultimapAllocator(std.HumanMultimapAllocator* this_)
	{
		return this_;
	}
	internal unsafe static std.HumanMultimap.const_iterator* HumanMultimapConstIteratorConstruct(std.HumanMultimap.const_iterator* this_)
	{
		*(int*)this_ = 0;
		*(int*)((byte*)this_ + 4) = 0;
		return this_;
	}
	internal unsafe static int* NodeValueHumanMultimapTree(std.HumanMultimapTree._Node* _Pnode)
	{
		return (int*)((byte*)_Pnode + 12);
	}
	internal unsafe static int* PairKeyHumanMultimapValue(std.HumanMultimapValue* _Val)
	{
		return (int*)_Val;
	}
	internal unsafe static std.HumanMultimap.iterator* HumanMultimapIteratorIncrement(std.HumanMultimap.iterator* this_)
	{
		HumanMultimapConstIteratorInc((std.HumanMultimap.const_iterator*)this_);
		return this_;
	}
	internal unsafe static uint HumanMultimapMaxSize(std.HumanMultimap* _Cont)
	{
		return 536870911u;
	}
	internal unsafe static std.HumanMultimap.const_iterator* HumanMultimapConstIteratorIncrement(std.HumanMultimap.const_iterator* this_)
	{
		HumanMultimapConstIteratorInc(this_);
		return this_;
	}
	internal unsafe static uint AllocatorMaxSizeHumanMultimapAllocator(std.HumanMultimapAllocator* _Al)
	{
		return 536870911u;
	}
	/// <summary>
	/// Stores the key at offset 0 and the Human pointer at offset 4. Only the pointer is kept, so
	/// the pair shares the Human rather than copying it.
	/// </summary>
	internal unsafe static std.HumanPair* PairHumanConstruct(std.HumanPair* this_, int _Val1, elevasim.Human* _Val2)
	{
		*(int*)this_ = _Val1;
		*(int*)((byte*)this_ + 4) = (int)_Val2;
		return this_;
	}
	/// <summary>
	/// Copies both words. The copy and the source then point at the same Human.
	/// </summary>
	internal unsafe static std.HumanMultimapValue* PairHumanCopy(std.HumanMultimapValue* this_, std.HumanPair* _Right)
	{
		*(int*)this_ = *(int*)_Right;
		*(int*)((byte*)this_ + 4) = *(int*)((byte*)_Right + 4);
		return this_;
	}
	/// <summary>
	/// Passes a bidirectional tag so the distance is counted by stepping from _First to _Last, and
	/// the result goes through _Off.
	/// </summary>
	internal unsafe static void DistanceIntSet(std.IntSet.iterator _First, std.IntSet.iterator _Last, uint* _Off)
	{
		std.bidirectional_iterator_tag bidirectional_iterator_tag = default(std.bidirectional_iterator_tag);
		DistanceIntSetBidirectional(_First, _Last, _Off, bidirectional_iterator_tag);
	}
	internal unsafe static void DistanceHumanMultimap(std.HumanMultimap.iterator _First, std.HumanMultimap.iterator _Last, uint* _Off)
	{
		std.bidirectional_iterator_tag bidirectional_iterator_tag = default(std.bidirectional_iterator_tag);
		DistanceHumanMultimapBidirectional(_First, _Last, _Off, bidirectional_iterator_tag);
	}
	internal unsafe static std.HumanPair* PairHumanConstructRef(std.HumanPair* this_, int* _Val1, elevasim.Human** _Val2)
	{
		*(int*)this_ = *_Val1;
		*(int*)((byte*)this_ + 4) = *(int*)_Val2;
		return this_;
	}
	internal unsafe static void ResetFlagA3()
	{
		amv = null;
	}
	internal unsafe static void ResetFlagB3()
	{
		agz = null;
	}
	internal unsafe static void ResetFlagD2()
	{
		bpz = null;
	}
	internal unsafe static std.bidirectional_iterator_tag* IteratorCategoryIntSet(std.bidirectional_iterator_tag* this_, std.IntSet.iterator* _Iter)
	{
		return this_;
	}
	internal unsafe static std.bidirectional_iterator_tag* IteratorCategoryHumanMultimap(std.bidirectional_iterator_tag* this_, std.HumanMultimap.iterator* _Iter)
	{
		return this_;
	}
	internal unsafe static void ResetFlagE2()
	{
		bfy = null;
	}
	internal static void InitBlankE()
	{
		brf = 32;
	}
	internal static void InitBlankF()
	{
		brb = 32;
	}
	/// <summary>
	/// Each call adds the same 0.5 step that LiftTick uses. Ride time lives at offset 64 and wait
	/// time at offset 56.
	/// </summary>
	internal unsafe static void HumanAddRideTime(elevasim.Human* this_)
	{
		*(double*)((byte*)this_ + 64) = *(double*)((byte*)this_ + 64) + 0.5;
	}
	internal unsafe static void HumanAddWaitTime(elevasim.Human* this_)
	{
		*(double*)((byte*)this_ + 56) = *(double*)((byte*)this_ + 56) + 0.5;
	}
	/// <summary>
	/// A human has arrived once the index at offset 36 reaches the number of stops in the int
	/// vector at offset 4. For example, 3 stops with index 3 gives true.
	/// </summary>
	internal unsafe static bool HumanArrived(elevasim.Human* this_)
	{
		bool result;
		// A zero word at offset 0 always means not arrived, whatever the index is.
		if (*(int*)this_ == 0)
		{
			result = false;
		}
		else
		{
			uint first = (uint)(*(int*)((byte*)this_ + 4 + 4));
			int stops;
			if (first == 0u)
			{
				stops = 0;
			}
			else
			{
				// The vector's first pointer is at this+8 and its last at this+12, so the stop
				// count is the byte difference divided by 4.
				stops = (*(int*)((byte*)this_ + 4 + 8) - (int)first >> 2);
			}
			// When no stop storage is allocated, stops is 0, so any non-negative index counts as
			// arrived.
			result = (*(int*)((byte*)this_ + 36) >= stops);
		}
		return result;
	}
	/// <summary>
	/// Zeroes the first, last and end words at offsets 4, 8 and 12. The word at offset 0 is left
	/// untouched. HumanVectorConstruct does the same.
	/// </summary>
	internal unsafe static elevasim.HumanPile* HumanPileConstruct(elevasim.HumanPile* this_)
	{
		*(int*)((byte*)this_ + 4) = 0;
		*(int*)((byte*)this_ + 8) = 0;
		*(int*)((byte*)this_ + 12) = 0;
		return this_;
	}
	internal unsafe static std.HumanVector* HumanVectorConstruct(std.HumanVector* this_)
	{
		*(int*)((byte*)this_ + 4) = 0;
		*(int*)((byte*)this_ + 8) = 0;
		*(int*)((byte*)this_ + 12) = 0;
		return this_;
	}
	/// <summary>
	/// Uses the same bounds check as IntVectorAt, on 4-byte Human pointers.
	/// </summary>
	internal unsafe static elevasim.Human** HumanVectorAt(std.HumanVector* _Right, uint _Pos)
	{
		uint first = (uint)(*(int*)((byte*)_Right + 4));
		if (first == 0u || _Pos >= (uint)(*(int*)((byte*)_Right + 8) - (int)first >> 2))
		{
			_invalid_parameter_noinfo();
		}
		return (elevasim.Human**)((int)(_Pos * 4u) + *(int*)((byte*)_Right + 4));
	}
	/// <summary>
	/// Drops the last pointer by moving the last word back 4 bytes. The Human it pointed to is
	/// neither destroyed nor freed, and an empty vector is left unchanged.
	/// </summary>
	internal unsafe static void HumanVectorPopBack(std.HumanVector* this_)
	{
		uint first = (uint)(*(int*)((byte*)this_ + 4));
		// Pops only when storage exists and the size is nonzero, so the last word never moves
		// below the first.
		if (first != 0u && (*(int*)((byte*)this_ + 8) - (int)first >> 2) != 0)
		{
			*(int*)((byte*)this_ + 8) = *(int*)((byte*)this_ + 8) - 4;
		}
	}
	/// <summary>
	/// A vector with no storage counts as empty just like one whose first and last pointers are
	/// equal.
	/// </summary>
	internal unsafe static bool HumanVectorEmpty(std.HumanVector* this_)
	{
		uint first = (uint)(*(int*)((byte*)this_ + 4));
		return first == 0u || *(int*)((byte*)this_ + 8) - (int)first >> 2 == 0;
	}
	/// <summary>
	/// Writes _Count copies of the pointer *_Val starting at _Ptr and returns _Ptr advanced by
	/// _Count elements. A count of 0 writes nothing and returns _Ptr. The other HumanFillN variants
	/// use the same loop.
	/// </summary>
	internal unsafe static elevasim.Human** HumanFillN(std.HumanVector* _Al, elevasim.Human** _Ptr, uint _Count, elevasim.Human** _Val)
	{
		elevasim.Human** dest = _Ptr;
		uint remaining = _Count;
		if (0u < _Count)
		{
			do
			{
				*(int*)dest = *(int*)_Val;
				remaining -= 1u;
				dest += 1;
			}
			while (remaining > 0U);
		}
		// The end is computed from _Count rather than from the loop cursor, giving the same
		// address.
		return (elevasim.Human**)((byte*)_Ptr + _Count * 4u);
	}
	/// <summary>
	/// Both iterators must name the same non-null owner in their first word. The distance is the
	/// byte gap divided by 4; for example, positions 0x1010 and 0x1000 give 4.
	/// </summary>
	internal unsafe static int IteratorDifferenceHumanVectorIterator(std.HumanVectorIterator* this_, std.HumanVectorConstIterator* _Right)
	{
		if (*(int*)this_ == 0 || *(int*)this_ != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)this_ + 4) - *(int*)((byte*)_Right + 4) >> 2;
	}
	internal unsafe static int IteratorDifferenceHumanVectorConstIterator(std.HumanVectorConstIterator* this_, std.HumanVectorConstIterator* _Right)
	{
		if (*(int*)this_ == 0 || *(int*)this_ != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)this_ + 4) - *(int*)((byte*)_Right + 4) >> 2;
	}
	/// <summary>
	/// Fills like HumanFillN but returns nothing. The allocator argument is never read.
	/// </summary>
	internal unsafe static void HumanFillNChecked(elevasim.Human** _First, uint _Count, elevasim.Human** _Val, std.HumanAllocator* _Al)
	{
		elevasim.Human** dest = _First;
		uint remaining = _Count;
		if (0u < _Count)
		{
			do
			{
				*(int*)dest = *(int*)_Val;
				remaining -= 1u;
				dest += 1;
			}
			while (remaining > 0U);
		}
	}
	/// <summary>
	/// Copies the pointer range [_First, _Last) to _Ptr with memmove_s, so overlapping ranges are
	/// handled, and returns the end of the destination.
	/// </summary>
	internal unsafe static elevasim.Human** HumanCopyForward(std.HumanVector* _Al, elevasim.Human** _First, elevasim.Human** _Last, elevasim.Human** _Ptr)
	{
		uint count = (uint)((byte*)_Last - (byte*)_First) >> 2;
		int bytes = (int)count * 4;
		elevasim.Human** end = (elevasim.Human**)((byte*)_Ptr + bytes);
		if (count > 0u)
		{
			// The destination size passed is exactly the byte count being copied, so memmove_s is
			// given no extra room.
			memmove_s((void*)_Ptr, (uint)bytes, (void*)_First, (uint)bytes);
		}
		return end;
	}
	internal unsafe static void HumanFillRange(elevasim.Human** _First, elevasim.Human** _Last, elevasim.Human** _Val)
	{
		for (elevasim.Human** dest = _First; dest != _Last; dest += 1)
		{
			*(int*)dest = *(int*)_Val;
		}
	}
	/// <summary>
	/// The destination range ends at _Dest and starts count elements before it, and that start is
	/// returned. For example, 3 pointers with _Dest at 0x2000 start at 0x1FF4.
	/// </summary>
	internal unsafe static elevasim.Human** HumanCopyBackward(elevasim.Human** _First, elevasim.Human** _Last, elevasim.Human** _Dest)
	{
		int count = (int)((byte*)_Last - (byte*)_First) >> 2;
		int bytes = count * 4;
		// The start is computed even for an empty range, in which case it equals _Dest and nothing
		// is copied.
		elevasim.Human** start = (elevasim.Human**)((byte*)_Dest - bytes);
		if (count > 0)
		{
			memmove_s((void*)start, (uint)bytes, (void*)_First, (uint)bytes);
		}
		return start;
	}
	internal unsafe static void ResetFlagA4()
	{
		amv = null;
	}
	internal unsafe static void ResetFlagB4()
	{
		agz = null;
	}
	internal unsafe static void HumanFillNTagged(elevasim.Human** _First, uint _Count, elevasim.Human** _Val, std.HumanAllocator* _Al, std._Scalar_ptr_iterator_tag _PtrCat, std._Range_checked_iterator_tag _RangeCheck)
	{
		elevasim.Human** dest = _First;
		uint remaining = _Count;
		if (0u < _Count)
		{
			do
			{
				*(int*)dest = *(int*)_Val;
				remaining -= 1u;
				dest += 1;
			}
			while (remaining > 0U);
		}
	}
	/// <summary>
	/// Performs the same memmove_s copy as HumanCopyForward and returns the end of the destination.
	/// The allocator is unused because the elements are raw pointers.
	/// </summary>
	internal unsafe static elevasim.Human** HumanUninitializedCopy(elevasim.Human** _First, elevasim.Human** _Last, elevasim.Human** _Dest, std.HumanAllocator* _Al)
	{
		uint count = (uint)((byte*)_Last - (byte*)_First) >> 2;
		int bytes = (int)count * 4;
		elevasim.Human** end = (elevasim.Human**)((byte*)_Dest + bytes);
		if (count > 0u)
		{
			memmove_s((void*)_Dest, (uint)bytes, (void*)_First, (uint)bytes);
		}
		return end;
	}
	internal unsafe static void HumanFillRangeB(elevasim.Human** _First, elevasim.Human** _Last, elevasim.Human** _Val)
	{
		for (elevasim.Human** dest = _First; dest != _Last; dest += 1)
		{
			*(int*)dest = *(int*)_Val;
		}
	}
	/// <summary>
	/// Returns a default tag value that selects the HumanCopyBackwardTagged and
	/// HumanUninitializedMove overloads.
	/// </summary>
	internal unsafe static std._Undefined_move_tag MoveCategory(elevasim.Human*** _Dest)
	{
		return default(std._Undefined_move_tag);
	}
	/// <summary>
	/// The tag parameters only select this overload. The work is the same backward memmove_s as in
	/// HumanCopyBackward.
	/// </summary>
	internal unsafe static elevasim.Human** HumanCopyBackwardTagged(elevasim.Human** _First, elevasim.Human** _Last, elevasim.Human** _Dest, std.random_access_iterator_tag _First_dest_cat, std._Undefined_move_tag _MoveCat, std._Range_checked_iterator_tag _RangeCheck)
	{
		int count = (int)((byte*)_Last - (byte*)_First) >> 2;
		int bytes = count * 4;
		elevasim.Human** start = (elevasim.Human**)((byte*)_Dest - bytes);
		if (count > 0)
		{
			memmove_s((void*)start, (uint)bytes, (void*)_First, (uint)bytes);
		}
		return start;
	}
	/// <summary>
	/// Uses the same fill loop with no allocator or tags.
	/// </summary>
	internal unsafe static void HumanFillNPlain(elevasim.Human** _First, uint _Count, elevasim.Human** _Val)
	{
		elevasim.Human** dest = _First;
		uint remaining = _Count;
		if (0u < _Count)
		{
			do
			{
				*(int*)dest = *(int*)_Val;
				remaining -= 1u;
				dest += 1;
			}
			while (remaining > 0U);
		}
	}
	/// <summary>
	/// Despite the move tag, this performs the same copy as HumanUninitializedCopy and returns the
	/// end of the destination.
	/// </summary>
	internal unsafe static elevasim.Human** HumanUninitializedMove(elevasim.Human** _First, elevasim.Human** _Last, elevasim.Human** _Dest, std.HumanAllocator* _Al, std._Undefined_move_tag _MoveCat, std._Range_checked_iterator_tag _RangeCheck)
	{
		uint count = (uint)((byte*)_Last - (byte*)_First) >> 2;
		int bytes = (int)count * 4;
		elevasim.Human** end = (elevasim.Human**)((byte*)_Dest + bytes);
		if (count > 0u)
		{
			memmove_s((void*)_Dest, (uint)bytes, (void*)_First, (uint)bytes);
		}
		return end;
	}
	/// <summary>
	/// Copies backward exactly like HumanCopyBackwardTagged. Only the tag types differ.
	/// </summary>
	internal unsafe static elevasim.Human** HumanCopyBackwardScalar(elevasim.Human** _First, elevasim.Human** _Last, elevasim.Human** _Dest, std.random_access_iterator_tag _DestCat, std._Scalar_ptr_iterator_tag _PtrCat, std._Range_checked_iterator_tag _RangeCheck)
	{
		int count = (int)((byte*)_Last - (byte*)_First) >> 2;
		int bytes = count * 4;
		elevasim.Human** start = (elevasim.Human**)((byte*)_Dest - bytes);
		if (count > 0)
		{
			memmove_s((void*)start, (uint)bytes, (void*)_First, (uint)bytes);
		}
		return start;
	}
	internal unsafe static std.random_access_iterator_tag* IteratorCategoryHuman(std.random_access_iterator_tag* this_, elevasim.Human*** _Iter)
	{
		return this_;
	}
	/// <summary>
	/// The iterator and range tags only choose this overload. The fill matches HumanFillN without a
	/// return value.
	/// </summary>
	internal unsafe static void HumanFillNRandomAccess(elevasim.Human** _First, uint _Count, elevasim.Human** _Val, std.random_access_iterator_tag _IterCat, std._Range_checked_iterator_tag _RangeCheck)
	{
		elevasim.Human** dest = _First;
		uint remaining = _Count;
		if (0u < _Count)
		{
			do
			{
				*(int*)dest = *(int*)_Val;
				remaining -= 1u;
				dest += 1;
			}
			while (remaining > 0U);
		}
	}
}
