/*
 * Builds buildings through BuildingConstruct and checks both whole runs driven by Step and single
 * lifts driven through LiftMoveTo, LiftHeadTo, LiftMove and LiftServeFloor. Cases are set up by
 * writing native fields at their offsets. Build and Route also serve the other test classes.
 */
using System.Collections.Generic;
using elevasim;
using Xunit;

public unsafe class SimulationTests
{
    internal static Building* Build(int floors, int lifts, int people)
    {
        return Module1.BuildingConstruct((Building*)Module1.@new((uint)sizeof(Building)), floors, lifts, people);
    }

    internal static int Route(Human* human, uint stop)
    {
        // Route stop 0 is the origin and stop 1 the destination, and the travel's int vector
        // starts at +4.
        return *Module1.IntVectorAt((std.IntVector*)((byte*)human + 4), stop);
    }

    [Fact]
    public void EverybodyReachesTheirDestination()
    {
        Building* building = Build(5, 2, 20);
        int ticks = 0;
        while (elevasim.Module1.Step(building))
        {
            // The 100000-tick cap stops a run that never ends.
            Assert.True(++ticks < 100000);
        }
        var arrived = new HashSet<int>();
        for (int k = 0; k < 5; k++)
        {
            // The pile at +88 holds people who arrived coming up, and the one at +104 those who
            // arrived coming down.
            foreach (int pile in new[] { 88, 104 })
            {
                std.HumanVector* people = (std.HumanVector*)((byte*)Module1.BuildingFloor(building, k) + pile);
                for (uint i = 0u; i < Module1.HumanVectorSize(people); i++)
                {
                    Human* human = Module1.HumanVectorItem(people, i);
                    Assert.Equal(k, Route(human, 1u));
                    // A person sits in the up pile exactly when their origin lies below floor k.
                    Assert.Equal(pile == 88, Route(human, 0u) < k);
                    arrived.Add((int)human);
                }
            }
        }
        Assert.Equal(20, arrived.Count);
        for (uint i = 0u; i < 20u; i++)
        {
            Human* human = Module1.HumanVectorItem(&building->_humans, i);
            Assert.True(Module1.HumanArrived(human));
            Assert.NotEqual(Route(human, 0u), Route(human, 1u));
            // Both times are positive, so everybody both waited and rode for at least one tick.
            Assert.True(*(double*)((byte*)human + 56) > 0.0);
            Assert.True(*(double*)((byte*)human + 64) > 0.0);
        }
        for (int j = 0; j < 2; j++)
        {
            byte* lift = (byte*)Module1.BuildingLift(building, j);
            // Every tick adds 0.5 s to either a lift's moving time or its stopped time, so the two
            // together equal the run's clock.
            Assert.Equal(building->_tick * 0.5, *(double*)lift + *(double*)(lift + 8));
        }
    }

    [Fact]
    public void LiftMovesTowardsItsTargetAndHeadsOnlyOnwards()
    {
        Building* building = Build(5, 1, 0);
        byte* lift = (byte*)Module1.BuildingLift(building, 0);
        *(int*)(lift + 116) = 2;
        *(double*)(lift + 16) = 6.0;

        // From floor 2 at 6 m, target 4 lies above, so the direction is 0 (up) and the state is
        // not 3 (stopped).
        Module1.LiftMoveTo((Lift*)lift, 4);
        Assert.Equal(0, *(int*)(lift + 64));
        Assert.Equal(4, *(int*)(lift + 120));
        Assert.NotEqual(3, *(int*)(lift + 68));
        Module1.LiftMoveTo((Lift*)lift, 0);
        Assert.Equal(1, *(int*)(lift + 64));
        Assert.Equal(0, *(int*)(lift + 120));
        // Target 2 is the current floor, so the lift stops.
        Module1.LiftMoveTo((Lift*)lift, 2);
        Assert.Equal(3, *(int*)(lift + 68));

        // Going up, a target below is refused: the lift stays stopped.
        Module1.LiftMoveTo((Lift*)lift, 3);
        // HeadTo leaves the target at 3 and keeps state 3.
        Module1.LiftHeadTo((Lift*)lift, 1);
        Assert.Equal(3, *(int*)(lift + 68));
        Assert.Equal(3, *(int*)(lift + 120));

        // Three 3 m floors down at 0.5 m a tick: 6 ticks a floor, current floor as levels pass.
        Module1.LiftMoveTo((Lift*)lift, 0);
        for (int tick = 0; tick < 7; tick++)
        {
            Module1.LiftMove((Lift*)lift);
        }
        // Seven moves bring the car to 6.0 - 7 × 0.5 = 2.5 m, below floor 1's level of 3 m, so the
        // current floor reads 1.
        Assert.Equal(1, *(int*)(lift + 116));
        Assert.Equal(2.5, *(double*)(lift + 16));
        for (int tick = 0; tick < 5; tick++)
        {
            Module1.LiftMove((Lift*)lift);
        }
        // Five more moves reach 0 m, so the lift is at floor 0 and stopped.
        Assert.Equal(0, *(int*)(lift + 116));
        Assert.Equal(3, *(int*)(lift + 68));
    }

    [Fact]
    public void LiftBoardsTheQueueOfItsDirectionWhileThereIsRoom()
    {
        // Everyone starts on floor 2: three people go up to floor 4 and two go down to floor 0.
        Building* building = Build(5, 1, 5);
        Lift* lift = Module1.BuildingLift(building, 0);
        for (uint i = 0u; i < 5u; i++)
        {
            Human* human = Module1.HumanVectorItem(&building->_humans, i);
            int* route = (int*)*(int*)((byte*)human + 8);
            route[0] = 2;
            route[1] = i < 3u ? 4 : 0;
            Module1.HumanEnter(human, building);
        }
        *(int*)((byte*)lift + 116) = 2;
        *(int*)((byte*)lift + 144) = 2;
        // The lift is at floor 2 with a capacity of 2 and heading up, so LiftServeFloor takes only
        // from the up queue.
        Module1.LiftMoveTo(lift, 4);
        Module1.LiftServeFloor(lift);
        std.HumanVector* riders = (std.HumanVector*)((byte*)lift + 24);
        Assert.Equal(2u, Module1.HumanVectorSize(riders));
        Assert.Equal(4, Route(Module1.HumanVectorItem(riders, 1u), 1u));
        Floor* floor = Module1.BuildingFloor(building, 2);
        // One up-goer is left in the up deque, whose size is at +16, and both down-goers still
        // wait.
        Assert.Equal(1, *(int*)((byte*)floor + 48 + 16));
        Assert.Equal(2, *(int*)((byte*)floor + 68 + 16));
    }
}
