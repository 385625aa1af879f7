/*
 * Tests drawing, the start and stop rules, a flat-out threaded run, paced advancing and the
 * statistics dump. RunThread reads the static Module1.renderer, so the threaded test assigns that
 * field and calls Start and Stop inside StepLocked, as the window does. Bitmap checks count orange
 * pixels in the waiting band above each floor's line.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using elevasim;
using Xunit;

public unsafe class RendererTests
{
    /// <summary>
    /// _fixed is set to 1 because BuildingHeight returns 0 while it is 0.
    /// </summary>
    private static Renderer Renderer(Building* building, int pileSize)
    {
        return new Renderer { _building = building, _fixed = 1, _pile_size = pileSize };
    }

    /// <summary>
    /// This is the same check Step makes before it returns.
    /// </summary>
    private static bool EverybodyArrived(Building* building)
    {
        for (uint i = 0u; i < Module1.HumanVectorSize(&building->_humans); i++)
        {
            if (!Module1.HumanArrived(Module1.HumanVectorItem(&building->_humans, i)))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Counts pixels that are strong in red, middling in green and low in blue, the colour these
    /// tests look for where waiting people are drawn.
    /// </summary>
    private static int OrangeIn(Bitmap bitmap, int left, int top, int width, int height)
    {
        int count = 0;
        for (int x = left; x < left + width; x++)
        {
            for (int y = top; y < top + height; y++)
            {
                Color c = bitmap.GetPixel(x, y);
                count += c.R > 200 && c.G > 100 && c.G < 200 && c.B < 80 ? 1 : 0;
            }
        }
        return count;
    }

    [Fact]
    public void DrawingShowsPeopleWaitingOnTheirFloor()
    {
        Building* building = SimulationTests.Build(5, 2, 3);
        for (uint i = 0u; i < 3u; i++)
        {
            Human* human = Module1.HumanVectorItem(&building->_humans, i);
            int* route = (int*)*(int*)((byte*)human + 8);
            // Every person goes from floor 3 to floor 1, so only floor 3's band should hold
            // orange.
            route[0] = 3;
            route[1] = 1;
            Module1.HumanEnter(human, building);
        }
        Renderer renderer = Renderer(building, 10);
        Bitmap bitmap = new Bitmap(600, 500, PixelFormat.Format32bppRgb);
        elevasim.Module1.Draw(ref renderer, Graphics.FromImage(bitmap));
        // 15 m at 7 px a metre: floor k's line is at 105 - 21k + 10, its waiting band 21 px above.
        Assert.True(OrangeIn(bitmap, 10, 115 - 63 - 21, 150, 21) > 100);
        foreach (int k in new[] { 0, 1, 2, 4 })
        {
            // Floor 3 is left out, and every other floor's band must stay empty.
            Assert.Equal(0, OrangeIn(bitmap, 10, 115 - 21 * k - 21, 150, 21));
        }
    }

    [Fact]
    public void StartRefusesASecondRunAndStopEndsIt()
    {
        Renderer renderer = Renderer(SimulationTests.Build(5, 2, 20), 10);
        Assert.True(elevasim.Module1.Start(ref renderer));
        // A second Start during a run is refused. After Stop, _mode is 0 and Start is accepted
        // again.
        Assert.False(elevasim.Module1.Start(ref renderer));
        elevasim.Module1.Stop(ref renderer);
        Assert.Equal(0, renderer._mode);
        Assert.True(elevasim.Module1.Start(ref renderer));
    }

    [Fact]
    public void FlatOutRunEndsByItselfOrOnStop()
    {
        Building* building = SimulationTests.Build(5, 2, 20);
        // A pile size of 0 selects the flat-out run on a thread.
        Module1.renderer = Renderer(building, 0);
        bool started = false;
        elevasim.Module1.StepLocked(() => started = elevasim.Module1.Start(ref Module1.renderer));
        Assert.True(started);
        Stopwatch watch = Stopwatch.StartNew();
        // Polls until RunThread sets _mode to 0 on Step's false, giving up after 60 s.
        while (Volatile.Read(ref Module1.renderer._mode) == 1 && watch.Elapsed.TotalSeconds < 60)
        {
            Thread.Sleep(10);
        }
        Assert.Equal(0, Module1.renderer._mode);
        Assert.True(EverybodyArrived(building));

        // With 2000 people and one lift, the run cannot finish within 50 ms, so Stop is what ends
        // it.
        Building* large = SimulationTests.Build(20, 1, 2000);
        Module1.renderer = Renderer(large, 0);
        elevasim.Module1.StepLocked(() => elevasim.Module1.Start(ref Module1.renderer));
        Thread.Sleep(50);
        elevasim.Module1.StepLocked(() => elevasim.Module1.Stop(ref Module1.renderer));
        watch.Restart();
        // Stop makes _status nonzero, which ends RunThread's loop, and RunThread writes 0 back as
        // it leaves.
        while (Volatile.Read(ref Module1.renderer._status) == 1 && watch.Elapsed.TotalSeconds < 60)
        {
            Thread.Sleep(10);
        }
        Assert.Equal(0, Module1.renderer._status);
        double clock = elevasim.Module1.Clock(Module1.renderer);
        Thread.Sleep(50);
        // An unchanged clock after 50 ms shows that no step ran after the thread ended.
        Assert.Equal(clock, elevasim.Module1.Clock(Module1.renderer));
        Assert.False(EverybodyArrived(large));
    }

    [Fact]
    public void PacedStepMovesTheClockByPileSizeSecondsASecond()
    {
        Renderer renderer = Renderer(SimulationTests.Build(5, 2, 20), 10);
        elevasim.Module1.Start(ref renderer);
        elevasim.Module1.Advance(ref renderer, 500);
        // At a pile size of 10, 500 ms of real time gives 5 s of building time, which is 10 ticks
        // of 0.5 s.
        Assert.Equal(5.0, elevasim.Module1.Clock(renderer));
        elevasim.Module1.Advance(ref renderer, 500);
        Assert.Equal(10.0, elevasim.Module1.Clock(renderer));
    }

    [Fact]
    public void StopDumpsTheChosenStatistics()
    {
        Building* building = SimulationTests.Build(5, 2, 20);
        Renderer renderer = Renderer(building, 10);
        TextWriter console = Console.Out;
        try
        {
            StringWriter none = new StringWriter();
            Console.SetOut(none);
            elevasim.Module1.Dump(ref renderer);
            // The dump type none writes nothing.
            Assert.Equal("", none.ToString());

            elevasim.Module1.SetDumpType(ref *building, DumpType.humans);
            StringWriter humans = new StringWriter();
            Console.SetOut(humans);
            elevasim.Module1.Dump(ref renderer);
            string[] lines = humans.ToString().TrimEnd('\n').Split('\n');
            Assert.Equal(20, lines.Length);
            Human* first = Module1.HumanVectorItem(&building->_humans, 0u);
            // No step has run, so both times are 0 and print as "0" under the invariant culture.
            Assert.Equal(SimulationTests.Route(first, 0u) + " " + SimulationTests.Route(first, 1u) + " 0 0", lines[0]);

            elevasim.Module1.SetDumpType(ref *building, DumpType.lifts);
            StringWriter lifts = new StringWriter();
            Console.SetOut(lifts);
            elevasim.Module1.Dump(ref renderer);
            // Each of the two lifts prints 0 seconds moving and 0 seconds stopped.
            Assert.Equal("0 0\n0 0\n", lifts.ToString());
        }
        finally
        {
            // Console.Out is process-wide, so it is put back even when an assertion fails.
            Console.SetOut(console);
        }
    }
}
