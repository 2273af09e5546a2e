/*
 * Supplies shared font sizes and small window helpers for GTK views. A static constructor sizes
 * all thirteen font descriptions once, choosing larger sizes when Constants.IS_MAC is true, and
 * gives the B variants a bold weight. The helpers place a child window beside a main window when
 * it fits on screen, infer minimization from a far off-screen position, and read a window's active
 * flag.
 */
using System;
using Gdk;
using Gtk;
using net.jalvotor.utils;

namespace net.prilevan.view
{
    public static class ViewUtils
    {
        /// <summary>
        /// Only the size and, for names ending in B, the weight are set; family and style are not
        /// set here.
        /// </summary>
        public static readonly Pango.FontDescription font9 = new Pango.FontDescription();
        public static readonly Pango.FontDescription font10 = new Pango.FontDescription();
        public static readonly Pango.FontDescription font10B = new Pango.FontDescription();
        public static readonly Pango.FontDescription font11 = new Pango.FontDescription();
        public static readonly Pango.FontDescription font11B = new Pango.FontDescription();
        public static readonly Pango.FontDescription font12 = new Pango.FontDescription();
        public static readonly Pango.FontDescription font12B = new Pango.FontDescription();
        public static readonly Pango.FontDescription font13 = new Pango.FontDescription();
        public static readonly Pango.FontDescription font13B = new Pango.FontDescription();
        public static readonly Pango.FontDescription font14 = new Pango.FontDescription();
        public static readonly Pango.FontDescription font14B = new Pango.FontDescription();
        public static readonly Pango.FontDescription font15 = new Pango.FontDescription();
        public static readonly Pango.FontDescription font16 = new Pango.FontDescription();

        static ViewUtils()
        {
            // The Mac branch adds 3 points to the number in each name: font9 is 12 points, font11B
            // is 14 points bold and font16 is 19 points.
            if (Constants.IS_MAC == true)
            {
                // Pango sizes are points times PangoScale, 1024 units per point, so 12 points is
                // stored as 12288.
                font9.Size = Convert.ToInt32(12 * Pango.Scale.PangoScale);

                font10.Size = Convert.ToInt32(13 * Pango.Scale.PangoScale);

                font10B.Size = Convert.ToInt32(13 * Pango.Scale.PangoScale);
                font10B.Weight = Pango.Weight.Bold;

                font11.Size = Convert.ToInt32(14 * Pango.Scale.PangoScale);

                font11B.Size = Convert.ToInt32(14 * Pango.Scale.PangoScale);
                font11B.Weight = Pango.Weight.Bold;

                font12.Size = Convert.ToInt32(15 * Pango.Scale.PangoScale);

                font12B.Size = Convert.ToInt32(15 * Pango.Scale.PangoScale);
                font12B.Weight = Pango.Weight.Bold;

                font13.Size = Convert.ToInt32(16 * Pango.Scale.PangoScale);

                font13B.Size = Convert.ToInt32(16 * Pango.Scale.PangoScale);
                font13B.Weight = Pango.Weight.Bold;

                font14.Size = Convert.ToInt32(17 * Pango.Scale.PangoScale);

                font14B.Size = Convert.ToInt32(17 * Pango.Scale.PangoScale);
                font14B.Weight = Pango.Weight.Bold;

                font15.Size = Convert.ToInt32(18 * Pango.Scale.PangoScale);

                font16.Size = Convert.ToInt32(19 * Pango.Scale.PangoScale);
            }
            else
            {
                // Here each size equals the number in its name, so font9 is 9 points (9216 units).
                font9.Size = Convert.ToInt32(9 * Pango.Scale.PangoScale);

                font10.Size = Convert.ToInt32(10 * Pango.Scale.PangoScale);

                font10B.Size = Convert.ToInt32(10 * Pango.Scale.PangoScale);
                font10B.Weight = Pango.Weight.Bold;

                font11.Size = Convert.ToInt32(11 * Pango.Scale.PangoScale);

                font11B.Size = Convert.ToInt32(11 * Pango.Scale.PangoScale);
                font11B.Weight = Pango.Weight.Bold;

                font12.Size = Convert.ToInt32(12 * Pango.Scale.PangoScale);

                font12B.Size = Convert.ToInt32(12 * Pango.Scale.PangoScale);
                font12B.Weight = Pango.Weight.Bold;

                font13.Size = Convert.ToInt32(13 * Pango.Scale.PangoScale);

                font13B.Size = Convert.ToInt32(13 * Pango.Scale.PangoScale);
                font13B.Weight = Pango.Weight.Bold;

                font14.Size = Convert.ToInt32(14 * Pango.Scale.PangoScale);

                font14B.Size = Convert.ToInt32(14 * Pango.Scale.PangoScale);
                font14B.Weight = Pango.Weight.Bold;

                font15.Size = Convert.ToInt32(15 * Pango.Scale.PangoScale);

                font16.Size = Convert.ToInt32(16 * Pango.Scale.PangoScale);
            }
        }

        /// <summary>
        /// Moves childWin so its left edge sits 6 pixels right of mainWin's right edge, at
        /// mainWin's top. It does this only when a child of childWinDefaultWidth would still end
        /// left of the screen's right edge, and returns whether it moved. The child's actual width
        /// is not consulted.
        /// </summary>
        public static Boolean Window2Right(Gtk.Window mainWin, Gtk.Window childWin, Int32 childWinDefaultWidth)
        {
            Boolean isAligned = false;

            Int32 mainWidth;
            Int32 mainHeight;
            mainWin.GetSize(out mainWidth, out mainHeight);

            Int32 mainPosX;
            Int32 mainPosY;
            mainWin.GetPosition(out mainPosX, out mainPosY);

            Screen screen = mainWin.Screen;
            Int32 screenWidth = screen.Width;
            Int32 screenHeight = screen.Height;

            // Example: main window at x 100 and 800 wide, child width 400, screen 1920 wide. Then
            // 100 + 800 + 400 + 6 = 1306 < 1920, so the child goes to x 906. A sum equal to the
            // screen width fails the strict comparison, and vertical fit is not checked.
            if (mainPosX + mainWidth + childWinDefaultWidth + 6 < screenWidth)
            {
                childWin.Move(mainPosX + mainWidth + 6, mainPosY);
                isAligned = true;
            }

            return isAligned;
        }

        /// <summary>
        /// Reports true only when both coordinates are below -10, so (-11, -11) counts as minimized
        /// but (-11, 0) or (-10, -20) does not.
        /// </summary>
        public static Boolean IsWindowMinimized(Gtk.Window window)
        {
            Int32 winPosX;
            Int32 winPosY;
            window.GetPosition(out winPosX, out winPosY);

            return (winPosX < -10 && winPosY < -10);
        }

        public static Boolean IsActive(Gtk.Window window)
        {
            return window.IsActive;
        }
    }
}
