/*
 * Tests the native schedule multimap and a floor's waiting queue, both reached through raw
 * offsets. The first test inserts seven tick/person pairs and then walks the map from begin to its
 * head node. It checks that the map comes out in tick order, with equal ticks kept in the order
 * they were inserted, and it checks the bounds for a present tick, an absent one and one past
 * every key. The second test queues people in two rounds with a partial boarding in between, then
 * boards everybody and compares the order.
 */
using System.Collections.Generic;
using elevasim;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public unsafe class ContainerTests
{
    /// <summary>
    /// The iterator's node pointer sits in its second int slot, and two iterators are equal exactly
    /// when these pointers match.
    /// </summary>
    internal static int Node(std.HumanMultimap.iterator* iterator)
    {
        return *(int*)((byte*)iterator + 4);
    }

    [Fact]
    public void ScheduleReturnsPeopleInTickOrderAndBoundsOneTick()
    {
        // The map takes 12 bytes, and its int at +4 is the head node that end iterators point at.
        std.HumanMultimap* schedule = (std.HumanMultimap*)Module1.@new(12u);
        Module1.HumanMultimapConstruct(schedule, null, null);
        int[] ticks = { 5, 1, 9, 5, 3, 5, 7 };
        for (int i = 0; i < ticks.Length; i++)
        {
            std.HumanPair pair;
            std.HumanMultimap.iterator where;
            // The Human* values are only the numbers 1 to 7 and are never dereferenced, so each
            // value records its insertion index.
            Module1.PairHumanConstruct(&pair, ticks[i], (Human*)(i + 1));
            Module1.HumanMultimapInsert(schedule, &where, &pair);
        }
        int head = *(int*)((byte*)schedule + 4);
        // HumanMultimapBegin's iterator is read through int slots, so it lives in native memory.
        std.HumanMultimap.iterator* begin = (std.HumanMultimap.iterator*)Module1.@new(8u);
        Module1.HumanMultimapBegin(schedule, begin);
        var order = new List<int>();
        for (std.HumanMultimap.iterator it = *begin; Node(&it) != head; Module1.HumanMultimapIteratorIncrement(&it))
        {
            order.Add(*(int*)(Node(&it) + 12));
        }
        // Each node holds its tick at +12 and its Human* at +16.
        Assert.Equal(new[] { 1, 3, 5, 5, 5, 7, 9 }, order);

        int five = 5;
        std.HumanMultimap.iterator lower;
        std.HumanMultimap.iterator upper;
        Module1.HumanMultimapLowerBound(schedule, &lower, &five);
        Module1.HumanMultimapUpperBound(schedule, &upper, &five);
        var people = new List<int>();
        for (; Node(&lower) != Node(&upper); Module1.HumanMultimapIteratorIncrement(&lower))
        {
            people.Add(*(int*)(Node(&lower) + 16));
        }
        // Tick 5 was inserted at indexes 0, 3 and 5, so the values 1, 4 and 6 come out in
        // insertion order.
        Assert.Equal(new[] { 1, 4, 6 }, people);
        Assert.Equal(7, *(int*)(Node(&upper) + 12));

        int four = 4;
        Module1.HumanMultimapLowerBound(schedule, &lower, &four);
        Module1.HumanMultimapUpperBound(schedule, &upper, &four);
        // Tick 4 has no entries, so both bounds land on the same node and the range is empty,
        // which is how Step queues nobody on such a tick.
        Assert.Equal(Node(&lower), Node(&upper));
        int ten = 10;
        Module1.HumanMultimapLowerBound(schedule, &lower, &ten);
        // Tick 10 lies above every key, so its lower bound is the head, that is, the end.
        Assert.Equal(head, Node(&lower));

        std.HumanMultimap.iterator end;
        Module1.HumanMultimapUpperBound(schedule, &end, &ten);
        uint distance = 0u;
        // From begin to the end the distance counts all seven entries.
        Module1.DistanceHumanMultimap(*begin, end, &distance);
        Assert.Equal(7u, distance);
    }

    [Fact]
    public void FloorQueueKeepsArrivalOrderAcrossBlocks()
    {
        // The building has two floors, one lift and 60 people, and route stop 0 is each person's
        // origin.
        Building* building = SimulationTests.Build(2, 1, 60);
        var expected = new List<int>();
        for (int round = 0; round < 2; round++)
        {
            for (uint i = 0u; i < 60u; i++)
            {
                Human* human = Module1.HumanVectorItem(&building->_humans, i);
                Module1.HumanEnter(human, building);
                if (*Module1.IntVectorAt((std.IntVector*)((byte*)human + 4), 0u) == 0)
                {
                    expected.Add((int)human);
                }
            }
            if (round == 0)
            {
                // Seven board, so the second round's people wrap past the first blocks.
                *(int*)((byte*)Module1.BuildingLift(building, 0) + 144) = 7;
                // The lift's capacity sits at +144, which is LiftSpecs at +136 plus 8. With a
                // capacity of seven, exactly the first seven in the queue board, which matches the
                // RemoveRange below.
                Module1.LiftServeStop(Module1.BuildingLift(building, 0));
                expected.RemoveRange(0, 7);
            }
        }
        Lift* lift = Module1.BuildingLift(building, 0);
        std.HumanVector* riders = (std.HumanVector*)((byte*)lift + 24);
        *(int*)((byte*)riders + 8) = *(int*)((byte*)riders + 4);
        *(int*)((byte*)lift + 144) = 100;
        // Setting the riders' last equal to their first empties the car, and a capacity of 100
        // lets every remaining person board in queue order.
        Module1.LiftServeFloor(lift);
        var boarded = new List<int>();
        for (uint i = 0u; i < Module1.HumanVectorSize(riders); i++)
        {
            boarded.Add((int)Module1.HumanVectorItem(riders, i));
        }
        Assert.True(expected.Count > 32);
        Assert.Equal(expected, boarded);
    }
}
