namespace elevasim
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// A storey, 128 bytes: +0 double height in metres, +8 flag byte, +16 double level of its floor
    /// line in metres, +48 deque&lt;Human*&gt; waiting to go up, +68 deque&lt;Human*&gt; waiting to
    /// go down, +88 HumanPile of people who arrived coming up, +104 HumanPile of those who arrived
    /// coming down.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 128)]
    internal struct Floor { }

    /// <summary>
    /// A lift car, 176 bytes: +0 double seconds moving, +8 double seconds stopped, +16 double
    /// height of the car in metres, +24 HumanPile of riders, +64 direction (1 down, 0 up), +68
    /// state (3 stopped), +72 Building*, +116 current floor index, +120 target floor index, +136
    /// LiftSpecs.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 176)]
    internal struct Lift { }

    /// <summary>
    /// A person, 72 bytes: +0 nonzero once inside the building, +4 Travel, +36 index of the next
    /// route stop, +44 the Lift* ridden (0 while waiting), +56 double seconds waiting, +64 double
    /// seconds riding.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 72)]
    internal struct Human { }

    /// <summary>
    /// vector&lt;Human*&gt;: +4 first, +8 last, +12 end of storage.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct HumanPile { }

    /// <summary>
    /// 40 bytes: +0 double speed in metres per second, +8 int capacity in people.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct LiftSpecs { }

    /// <summary>
    /// 32 bytes: +0 int, +4 FloorNums.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct ResidentFlow { }

    /// <summary>
    /// 36 bytes: +4 Travel.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 36)]
    internal struct VisitorFlow { }

    /// <summary>
    /// 32 bytes: the route, a vector&lt;int&gt; of floor indexes, in its first 16 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Travel { }

    /// <summary>
    /// A vector&lt;int&gt; of floor indexes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct FloorNums { }

    internal enum DumpType
    {
        none,
        humans,
        lifts
    }

    internal enum dots_align
    {
        grid,
        left,
        right
    }

    /// <summary>
    /// Lives in native memory: every Lift points at it. The schedule is a multimap from tick to
    /// Human*; _tick counts the 0.5 s ticks run so far.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Size = 88)]
    internal struct Building
    {
        [FieldOffset(0)]
        internal std.LiftVector _elevators;

        [FieldOffset(16)]
        internal std.HumanVector _humans;

        [FieldOffset(32)]
        internal std.HumanMultimap _schedule;

        [FieldOffset(44)]
        internal DumpType _dump_type;

        [FieldOffset(48)]
        internal int _tick;

        [FieldOffset(72)]
        internal std.FloorVector _floors;
    }

    internal unsafe struct Renderer
    {
        internal Building* _building;
        internal int _fixed;
        internal int _pile_size;
        internal double _next_tick;
        internal int _mode;
        internal int _status;
        internal int _req_status;
    }
}
