// Opaque records of the C and C++ runtimes that the program names. Native code reaches them only
// by address, so each is an empty value type unless the program copies or allocates it; those
// carry the size of the native record (iterators 8 bytes: owner +0, node +4; vector 16: owner +0,
// first +4, last +8, end of storage +12; tree container 12: head node +4, size +8).
using System.Runtime.InteropServices;

internal struct FrameInfo { }
internal struct HINSTANCE__ { }
internal struct PMD { }
internal struct _Cvtvec { }
internal struct _Dconst { }
internal struct _EXCEPTION_POINTERS { }
internal struct _RTL_CRITICAL_SECTION { }
internal struct __type_info_node { }
internal struct _iobuf { }
internal struct _s__CatchableType { }
internal struct _s__RTTIBaseClassDescriptor2 { }
internal struct _s__RTTIClassHierarchyDescriptor { }
internal struct _s__RTTICompleteObjectLocator { }
internal struct _s__ThrowInfo { }
internal struct _tiddata { }
internal struct ae { }
internal struct ag { }
internal struct ah { }
internal struct ai { }
internal struct dt { }
internal struct du { }
internal struct dv { }
internal struct dw { }
internal struct dx { }
internal struct ea { }
internal struct ec { }
internal struct ee { }
internal struct ef { }
internal struct eg { }
internal struct eh { }
internal struct ei { }
internal struct ej { }
internal struct en { }
internal struct eo { }
internal struct ep { }
internal struct hb { }
internal struct hc { }
internal struct hd { }
internal struct he { }
internal struct hj { }
internal struct hm { }
internal struct lconv { }
internal struct localeinfo_struct { }
internal struct tagACTCTXW { }
internal struct tj { }
internal struct u { }
internal struct w { }

namespace a
{
    internal struct af { }
    internal struct dy { }
    internal struct dz { }
    internal struct eb { }
    internal struct ed { }
    internal struct el { }
    internal struct em { }
    internal struct fe { }
    internal struct ff { }
    internal struct fl { }
    internal struct fo { }
    internal struct fp { }
    internal struct fq { }
    internal struct fs { }
    internal struct ft { }
    internal struct ha { }
    internal struct hg { }
    internal struct hl { }
    internal struct ub { }
    internal struct v { }
}

namespace f
{
    internal struct Progress
    {
        /// <summary>
        /// State declares no named values, so a State is 0 by default and holds any other number
        /// only through an explicit cast.
        /// </summary>
        internal enum State { }
    }
    internal struct m { }
}

namespace std
{
    internal struct _Container_base { }
    internal struct _Locinfo { }
    /// <summary>
    /// LiftDestroyRange takes it by value as its last argument and never reads it, so an empty
    /// value type is enough.
    /// </summary>
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct _Range_checked_iterator_tag { }
    internal struct _Scalar_ptr_iterator_tag { }
    internal struct _Undefined_move_tag { }
    internal struct bad_alloc { }
    /// <summary>
    /// DistanceIntSetBidirectional and DistanceHumanMultimapBidirectional take it by value and
    /// never read it.
    /// </summary>
    internal struct bidirectional_iterator_tag { }
    internal struct String { }
    internal struct Istream { }
    internal struct Wistream { }
    internal struct Ostream { }
    internal struct StreamBuf { }
    internal struct Wostream { }
    internal struct FilePos { }
    internal struct gb { }
    /// <summary>
    /// StringAppend passes its String pointer to StringData cast to this type, so both are read
    /// with one set of offsets.
    /// </summary>
    internal struct gd { }
    internal struct Smanip { }
    internal struct ios_base { }
    internal struct IntSet
    {
        internal struct const_iterator { }
        /// <summary>
        /// Sized so that a by-value copy carries the node at +4. DistanceIntSetBidirectional reads
        /// the node from the address of its parameter, and an empty struct would leave nothing
        /// there to read.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct iterator { }
    }
    internal struct IntVectorIterator { }
    internal struct DoubleVectorConstIterator { }
    internal struct DoubleVectorIterator { }
    internal struct ResidentFlowMap
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct VisitorFlowMap
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct LiftVectorIterator { }
    internal struct FloorVectorIterator { }
    internal struct FloorMap
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct lm
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct ln
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct locale
    {
        internal struct _Locimp { }
        internal struct facet { }
        internal struct id { }
    }
    internal struct lp
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct lq
    {
        internal struct const_iterator { }
        internal struct iterator { }
    }
    internal struct HumanVectorIterator { }
    /// <summary>
    /// Embedded as Building._schedule. HumanMultimapInsert finds the head at +4 and adds one to the
    /// size at +8, and HumanMultimapAssign copies that size across, so the 12 bytes must match the
    /// native record.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct HumanMultimap
    {
        /// <summary>
        /// HumanMultimapInsert fills both iterators with the map at +0 and the new node at +4.
        /// DistanceHumanMultimapBidirectional reads the node at +4. BuildingConstruct keeps one on
        /// its stack, which needs the full 8 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct const_iterator { }
        [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct iterator { }
    }
    internal struct IntVectorConstIterator { }
    internal struct HumanVectorConstIterator { }
    internal struct IntLess { }
    internal struct StringLess { }
    internal struct mk { }
    internal struct mn { }
    internal struct IntVector { }
    internal struct HumanDeque { }
    /// <summary>
    /// The size is the byte span from +4 to +8 shifted right by 2, so a 12-byte span holds 3
    /// people. The same layout is read for a lift's riders at +24 and for a floor's arrival piles
    /// at +88 and +104.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct HumanVector { }
    /// <summary>
    /// vector&lt;Lift&gt;: Lifts are 176 bytes.
    /// </summary>
    internal struct LiftVector
    {
        /// <summary>
        /// BuildingConstruct sets _owner to 0 and _end equal to _last, so a freshly built building
        /// has no spare lift capacity.
        /// </summary>
        internal int _owner;
        internal int _first;
        internal int _last;
        internal int _end;

        /// <summary>
        /// Integer division of the byte span by the 176-byte Lift size: a span of 528 bytes gives 3
        /// lifts.
        /// </summary>
        internal int Count => (_last - _first) / 176;
    }
    internal struct LiftVectorConstIterator { }
    /// <summary>
    /// vector&lt;Floor&gt;: Floors are 128 bytes.
    /// </summary>
    internal struct FloorVector
    {
        /// <summary>
        /// BuildingConstruct fills this from a single block of floors × 128 bytes, and both _last
        /// and _end point just past the last floor.
        /// </summary>
        internal int _owner;
        internal int _first;
        internal int _last;
        internal int _end;

        /// <summary>
        /// Shifting right by 7 divides the non-negative span by 128 exactly, so 640 bytes gives 5
        /// floors. LiftMove and LiftServeStop use this count as the bound when they scan floors.
        /// </summary>
        internal int Count => (_last - _first) >> 7;
    }
    internal struct FloorVectorConstIterator { }
    internal struct FloorPair { }
    internal struct IntAllocator { }
    internal struct nd { }
    internal struct HumanAllocator { }
    internal struct HumanDequeIterator { }
    internal struct HumanDequeConstIterator { }
    internal struct LiftAllocator { }
    internal struct FloorAllocator { }
    internal struct no { }
    internal struct np { }
    internal struct nq { }
    internal struct nr { }
    internal struct IntSetTree
    {
        /// <summary>
        /// Reached only through pointers. With the walks' nil offset of 17, the int value sits at
        /// +12, the colour byte at +16 and isnil at +17.
        /// </summary>
        internal struct _Node { }
    }
    internal struct ResidentFlowMapAllocator { }
    internal struct VisitorFlowMapAllocator { }
    internal struct FloorMapTree
    {
        /// <summary>
        /// With nil offset 153, the value spans +12 to +151 (140 bytes), and the colour byte is at
        /// +152.
        /// </summary>
        internal struct _Node { }
    }
    internal struct FloorMapAllocator { }
    internal struct ow
    {
        internal struct _Node { }
    }
    internal struct ox { }
    internal struct pd
    {
        internal struct _Node { }
    }
    internal struct pe { }
    internal struct pk
    {
        internal struct _Node { }
    }
    internal struct pl { }
    internal struct pr
    {
        internal struct _Node { }
    }
    internal struct pt { }
    internal struct qf { }
    internal struct ResidentFlowMapTree
    {
        /// <summary>
        /// With nil offset 49, a 36-byte value runs from +12 to +47 and the colour byte is at +48.
        /// ResidentFlowMapFindNode casts its result to this type.
        /// </summary>
        internal struct _Node { }
    }
    internal struct ResidentFlowPairAllocator { }
    internal struct VisitorFlowMapTree
    {
        /// <summary>
        /// With nil offset 53, a 40-byte value runs from +12 to +51 and the colour byte is at +52.
        /// VisitorFlowMapFindNode casts its result to this type.
        /// </summary>
        internal struct _Node { }
    }
    internal struct VisitorFlowPairAllocator { }
    internal struct HumanMultimapTree
    {
        internal struct _Node { }
    }
    internal struct qs { }
    internal struct qt { }
    internal struct qv { }
    internal struct qx { }
    internal struct qy { }
    internal struct ra { }
    internal struct random_access_iterator_tag { }
    internal struct rc { }
    internal struct rd { }
    internal struct rf { }
    internal struct rh { }
    internal struct ri { }
    internal struct rk { }
    internal struct rm { }
    internal struct rn { }
    internal struct rp { }
    internal struct rr { }
    internal struct rs { }
    internal struct rt { }
    internal struct ru { }
    internal struct rv { }
    internal struct ResidentFlowPair { }
    internal struct rx { }
    internal struct VisitorFlowPair { }
    internal struct rz { }
    internal struct sa { }
    internal struct sb { }
    internal struct sc { }
    internal struct sd { }
    internal struct se { }
    internal struct HumanMultimapAllocator { }
    internal struct HumanMultimapValue { }
    internal struct FileBuf
    {
        /// <summary>
        /// _Openfl is the only named value, so it is 0.
        /// </summary>
        internal enum _Initfl { _Openfl }
    }
    internal struct Codecvt { }
    internal struct StreamIterator { }
    internal struct tv { }
    internal struct tw { }
    internal struct um { }
    /// <summary>
    /// BuildingConstruct builds one on its stack through PairHumanConstruct, with the start tick at
    /// +0 and the Human* at +4. HumanMultimapInsert then copies these two values into the new node
    /// at +12 and +16.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct HumanPair { }
}
