using static global::Module1;

namespace elevasim
{
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    internal unsafe partial class Module1
    {
        /// <summary>
        /// Held around one step of the building and around one draw of it, so that neither the
        /// run thread nor the window sees a half-made step.
        /// </summary>
        internal static readonly object StepLock = new object();

        /// <summary>
        /// How many threads wait in StepLocked. The run thread lets them in between two steps:
        /// a lock taken again at once would keep them out until the run ends.
        /// </summary>
        internal static int StepLockWaiting;

        internal static void StepLocked(Action action)
        {
            Interlocked.Increment(ref StepLockWaiting);
            lock (StepLock)
            {
                Interlocked.Decrement(ref StepLockWaiting);
                action();
            }
        }

        /// <summary>
        /// One 0.5 s tick: people whose start tick has come queue on their floor, waiting and
        /// riding times grow, and every lift ticks. Returns false once everybody has arrived.
        /// </summary>
        internal static bool Step(Building* b)
        {
            int tick = b->_tick;
            std.HumanMultimap.iterator first;
            std.HumanMultimap.iterator last;
            HumanMultimapLowerBound(&b->_schedule, &first, &tick);
            HumanMultimapUpperBound(&b->_schedule, &last, &tick);
            for (; *(int*)((byte*)&first + 4) != *(int*)((byte*)&last + 4); HumanMultimapIteratorIncrement(&first))
            {
                HumanEnter((Human*)*(int*)(*(int*)((byte*)&first + 4) + 16), b);
            }
            uint people = HumanVectorSize(&b->_humans);
            for (uint i = 0u; i < people; i++)
            {
                Human* human = HumanVectorItem(&b->_humans, i);
                if (*(int*)human != 0 && !HumanArrived(human))
                {
                    if (*(int*)((byte*)human + 44) != 0)
                    {
                        HumanAddRideTime(human);
                    }
                    else
                    {
                        HumanAddWaitTime(human);
                    }
                }
            }
            for (int j = 0; j < b->_elevators.Count; j++)
            {
                LiftTick(BuildingLift(b, j));
            }
            b->_tick++;
            for (uint i = 0u; i < people; i++)
            {
                if (!HumanArrived(HumanVectorItem(&b->_humans, i)))
                {
                    return true;
                }
            }
            return false;
        }

        internal static double Clock(Renderer b)
        {
            return b._building->_tick * 0.5;
        }

        /// <summary>
        /// The height of the building in metres: the top floor's level and its storey height.
        /// </summary>
        internal static double BuildingHeight(Renderer b)
        {
            if (b._fixed == 0)
            {
                return 0.0;
            }
            Floor* top = BuildingFloor(b._building, b._building->_floors.Count - 1);
            return *(double*)((byte*)top + 16) + *(double*)top;
        }

        internal static int LiftCapacityOf(Renderer b, int i)
        {
            return *(int*)((byte*)BuildingLift(b._building, i) + 136 + 8);
        }

        internal static double LiftLevel(Renderer b, int i)
        {
            return *(double*)((byte*)BuildingLift(b._building, i) + 16);
        }

        internal static int LiftRiders(Renderer b, int i)
        {
            return (int)HumanVectorSize((std.HumanVector*)((byte*)BuildingLift(b._building, i) + 24));
        }

        internal static double FloorLevel(Renderer b, int k)
        {
            return *(double*)((byte*)BuildingFloor(b._building, k) + 16);
        }

        internal static int FloorWaiting(Renderer b, int k)
        {
            byte* floor = (byte*)BuildingFloor(b._building, k);
            return *(int*)(floor + 48 + 16) + *(int*)(floor + 68 + 16);
        }

        internal static int FloorArrivedUp(Renderer b, int k)
        {
            return (int)HumanVectorSize((std.HumanVector*)((byte*)BuildingFloor(b._building, k) + 88));
        }

        internal static int FloorArrivedDown(Renderer b, int k)
        {
            return (int)HumanVectorSize((std.HumanVector*)((byte*)BuildingFloor(b._building, k) + 104));
        }

        /// <summary>
        /// The run thread: steps renderer's building until Stop asks it to stop or everybody has
        /// arrived, then leaves the renderer ready for the next start.
        /// </summary>
        internal static void RunThread()
        {
            while (Volatile.Read(ref renderer._status) == 0)
            {
                lock (StepLock)
                {
                    if (!Step(renderer._building))
                    {
                        renderer._mode = 0;
                        break;
                    }
                }
                while (Volatile.Read(ref StepLockWaiting) != 0)
                {
                    Thread.Yield();
                }
            }
            renderer._status = 0;
        }

        /// <summary>
        /// Writes the statistics that the building's dump type selects to standard output: a line
        /// per person (origin, destination, seconds waiting, seconds riding) or a line per lift
        /// (seconds moving, seconds stopped).
        /// </summary>
        internal static void DumpStatistics(Renderer b)
        {
            object stream = Console.Out;
            Building* building = b._building;
            if (building->_dump_type == DumpType.humans)
            {
                for (uint i = 0u; i < HumanVectorSize(&building->_humans); i++)
                {
                    byte* human = (byte*)HumanVectorItem(&building->_humans, i);
                    int* route = (int*)*(int*)(human + 8);
                    DumpLine(ref stream, string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3}", route[0], route[1], *(double*)(human + 56), *(double*)(human + 64)));
                }
            }
            else if (building->_dump_type == DumpType.lifts)
            {
                for (int j = 0; j < building->_elevators.Count; j++)
                {
                    byte* lift = (byte*)BuildingLift(building, j);
                    DumpLine(ref stream, string.Format(CultureInfo.InvariantCulture, "{0} {1}", *(double*)lift, *(double*)(lift + 8)));
                }
            }
        }

        /// <summary>
        /// Writes one line of text through WriteChar, ended by EndLine.
        /// </summary>
        internal static void DumpLine(ref object _Ostr, string line)
        {
            foreach (char c in line)
            {
                WriteChar(_Ostr, (sbyte)c);
            }
            EndLine(ref _Ostr);
        }

        internal static void WriteChar(object _Ostr, sbyte _Ch)
        {
            ((TextWriter)_Ostr).Write((char)_Ch);
        }

        internal static void Flush(object _Ostr)
        {
            ((TextWriter)_Ostr).Flush();
        }

        /// <summary>
        /// Arguments, all optional: floors (10), lifts (2), people (50), pile size in seconds of
        /// building time a real second, 0 for a run flat out on a thread (10), and the dump that
        /// Stop writes: none, humans or lifts (none).
        /// </summary>
        [STAThread]
        internal static void Main(string[] args)
        {
            int floors = args.Length > 0 ? int.Parse(args[0]) : 10;
            int lifts = args.Length > 1 ? int.Parse(args[1]) : 2;
            int people = args.Length > 2 ? int.Parse(args[2]) : 50;
            int pileSize = args.Length > 3 ? int.Parse(args[3]) : 10;
            DumpType dumpType = args.Length > 4 ? (DumpType)Enum.Parse(typeof(DumpType), args[4], true) : DumpType.none;
            Building* building = BuildingConstruct((Building*)@new((uint)sizeof(Building)), floors, lifts, people);
            renderer._building = building;
            renderer._fixed = 1;
            renderer._pile_size = pileSize;
            SetDumpType(ref *building, dumpType);

            PictureBox picture = new PictureBox { Width = 600, Height = 500 };
            Button start = new Button { Text = "Start", Left = 10, Top = 510 };
            Button stop = new Button { Text = "Stop", Left = 100, Top = 510 };
            start.Click += (sender, e) => StepLocked(() => Start(ref renderer));
            stop.Click += (sender, e) => StepLocked(() =>
            {
                Stop(ref renderer);
                Dump(ref renderer);
            });
            Stopwatch watch = Stopwatch.StartNew();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                int ms = (int)watch.ElapsedMilliseconds;
                watch.Restart();
                StepLocked(() =>
                {
                    if (renderer._mode == 1)
                    {
                        Advance(ref renderer, ms);
                    }
                    Redraw(ref renderer, picture);
                });
            };
            Form form = new Form { Text = "Lift simulation", ClientSize = new Size(600, 545) };
            form.Controls.AddRange(new Control[] { picture, start, stop });
            timer.Start();
            Application.Run(form);
        }
    }
}
