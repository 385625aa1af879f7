/*
 * Runs and draws an elevator simulation held in a Renderer passed by reference. Advance steps the
 * building until Clock reaches a target time and keeps _mode, _status and _next_tick in step.
 * Start and Stop switch _mode between 1 (running) and 0, and Start may launch RunThread on a new
 * thread. Draw paints shafts, cars, floor lines and rider dots, and Redraw renders that into a new
 * 600×500 bitmap that replaces the PictureBox image.
 */
namespace elevasim
{
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Threading;
    using System.Windows.Forms;

    internal unsafe partial class Module1
    {
        /// <summary>
        /// Writes character 10, a line feed, and flushes, then returns the same object so calls can
        /// be chained.
        /// </summary>
        internal static object EndLine(ref object _Ostr)
        {
            WriteChar(_Ostr, 10);
            Flush(_Ostr);
            return _Ostr;
        }

        /// <summary>
        /// Passing -1 to Advance moves _next_tick back by _pile_size / 1000 instead of forward.
        /// </summary>
        internal static void Dump(ref Renderer b)
        {
            DumpStatistics(b);
            Advance(ref b, -1);
        }

        /// <summary>
        /// Nothing happens while _pile_size is 0. Otherwise the target is ms / 1000 × _pile_size +
        /// _next_tick, so ms = 500, _pile_size = 2 and _next_tick = 10 give 11.
        /// </summary>
        internal static void Advance(ref Renderer b, int ms)
        {
            if (b._pile_size != 0)
            {
                double target = ms / 1000.0 * b._pile_size + b._next_tick;
                if (Clock(b) < target)
                {
                    bool reached = false;
                    // Steps until the clock reaches the target, Step returns false, or _fixed drops
                    // to 0.
                    while (b._fixed != 0)
                    {
                        if (!Step(b._building))
                        {
                            break;
                        }
                        if (Clock(b) >= target)
                        {
                            reached = true;
                            break;
                        }
                    }
                    // Leaving the loop before the target is reached while running ends the run, as
                    // Stop does.
                    if (!reached && b._mode == 1)
                    {
                        if (b._pile_size == 0)
                        {
                            b._status = 1;
                        }
                        b._mode = 0;
                    }
                }
                // _next_tick moves to the target even when Clock was already past it, so the next
                // call builds on this target and not on the clock.
                b._next_tick = target;
            }
        }

        /// <summary>
        /// Always clears _req_status, then returns false without other change if already running.
        /// </summary>
        internal static bool Start(ref Renderer b)
        {
            b._req_status = 0;
            if (b._mode == 1)
            {
                return false;
            }
            // A thread is started only when _pile_size is 0.
            if (b._pile_size == 0)
            {
                new Thread(new ThreadStart(Module1.RunThread)).Start();
            }
            b._mode = 1;
            return true;
        }

        internal static void Stop(ref Renderer b)
        {
            if (b._mode == 1)
            {
                if (b._pile_size == 0)
                {
                    b._status = 1;
                }
                b._mode = 0;
            }
        }

        /// <summary>
        /// Dots are 8 px circles inside a 4 px inset, and x is clamped to the inset area, so dots
        /// that do not fit stack at the edge.
        /// </summary>
        internal static void DrawDots(ref Renderer b, Graphics g, int count, int left, int top, int width, int height, dots_align align)
        {
            Brush brush = new SolidBrush(Color.Orange);
            width -= 8;
            left += 4;
            top += 4;
            for (int i = 0; i < count; i++)
            {
                int x;
                int y;
                switch (align)
                {
                    case dots_align.grid:
                        // Grid mode fills two rows per column, so i = 3 lands in column 1, row 1:
                        // x = left + 8, y = top + 8.
                        x = (i >> 1) * 8 + left;
                        y = (i & 1) * 8 + top;
                        break;
                    case dots_align.left:
                        x = left + i * 8;
                        y = top;
                        break;
                    default:
                        // Right alignment starts at the right edge of the inset area and moves
                        // left 8 px per dot.
                        x = width + left - 8 - i * 8;
                        y = top;
                        break;
                }
                if (x > (width + left - 8))
                {
                    x = width + left - 8;
                }
                if (x < left)
                {
                    x = left;
                }
                g.FillEllipse(brush, x, y, 8, 8);
            }
            brush.Dispose();
        }

        /// <summary>
        /// Every level unit is 7 px. The frame adds 300 px to the shaft widths: a 150 px waiting
        /// column on the left, which is why shafts start at x = 160, and a 150 px arrivals column
        /// on the right.
        /// </summary>
        internal static void Draw(ref Renderer b, Graphics g)
        {
            int height = (int)BuildingHeight(b) * 7;
            int elevatorCount;
            if (b._fixed == 0)
            {
                elevatorCount = 0;
            }
            else
            {
                elevatorCount = b._building->_elevators.Count;
            }
            int floorCount = 0;
            if (b._fixed != 0)
            {
                floorCount = b._building->_floors.Count;
            }
            Pen pen = new Pen(Color.Black);
            SolidBrush floorBrush = new SolidBrush(Color.LightGreen);
            SolidBrush carBrush = new SolidBrush(Color.LightBlue);
            SolidBrush shaftBrush = new SolidBrush(Color.DarkGray);
            SolidBrush numberBrush = new SolidBrush(Color.White);
            Font font = new Font("Arial", 12f, FontStyle.Bold);
            int shaftsWidth = 0;
            for (int i = 0; i < elevatorCount; i++)
            {
                shaftsWidth += LiftCapacityOf(b, i) * 4;
            }
            shaftsWidth += elevatorCount * 4;
            int frameWidth = shaftsWidth + 300;
            g.DrawRectangle(pen, 10, 10, frameWidth, height);
            g.FillRectangle(floorBrush, 11, 11, frameWidth - 1, height - 1);
            int left = 160;
            for (int j = 0; j < elevatorCount; j++)
            {
                // A shaft is LiftCapacityOf × 4 + 4 px wide, so LiftCapacityOf = 5 gives 24 px.
                int width = LiftCapacityOf(b, j) * 4 + 4;
                // The 21 px car ends 10 px below the level's scaled height, matching the floor
                // line. With height 350 and level 0 the car spans 339 to 360 and the floor line is
                // at 360.
                int top = height - (int)LiftLevel(b, j) * 7 - 11;
                g.FillRectangle(shaftBrush, left, 10, width, height);
                g.FillRectangle(carBrush, left, top, width, 21);
                DrawDots(ref b, g, LiftRiders(b, j), left, top, width, 21, dots_align.grid);
                left += width;
            }
            for (int k = 0; k < floorCount; k++)
            {
                int y = height - (int)FloorLevel(b, k) * 7 + 10;
                g.DrawLine(pen, 10, y, frameWidth + 10, y);
                DrawDots(ref b, g, FloorWaiting(b, k), 10, y - 21, 150, 21, dots_align.left);
                // Up and down arrivals share one column, up dots from the left and down dots from
                // the right.
                DrawDots(ref b, g, FloorArrivedUp(b, k), shaftsWidth + 160, y - 21, 150, 21, dots_align.left);
                DrawDots(ref b, g, FloorArrivedDown(b, k), shaftsWidth + 160, y - 21, 150, 21, dots_align.right);
                g.DrawString(k.ToString(), font, numberBrush, frameWidth + 10, y - 21);
            }
            pen.Dispose();
            floorBrush.Dispose();
            carBrush.Dispose();
            shaftBrush.Dispose();
            numberBrush.Dispose();
            font.Dispose();
        }

        internal static void Redraw(ref Renderer b, PictureBox picture)
        {
            if (b._fixed != 0)
            {
                // The bitmap is always 600×500, whatever size the building needs.
                Bitmap image = new Bitmap(600, 500, PixelFormat.Format32bppRgb);
                using (Graphics g = Graphics.FromImage(image))
                {
                    Draw(ref b, g);
                }
                // The new image is assigned before the old one is disposed, so the PictureBox
                // never shows a disposed image.
                Image old = picture.Image;
                picture.Image = image;
                old?.Dispose();
            }
        }

        /// <summary>
        /// Unlike Start, this launches RunThread without checking _mode or _pile_size.
        /// </summary>
        internal static void StartRunThread()
        {
            new Thread(new ThreadStart(Module1.RunThread)).Start();
        }

        internal static void SetDumpType(ref Building b, DumpType dumpType)
        {
            b._dump_type = dumpType;
        }
    }
}
