/*
 * Splits a view's width into equal lanes, with fixed gutters between lanes and fixed margins on
 * both sides, for laying content on a lane grid.
 */
namespace elneLia.Utils
{
    class PyjamaLayoutUtils
    {
        public const int HorizontalOffset = 15;
        public const int GutterWidth = 10;

        public static double GetLaneWidth(double viewWidth, int laneCount = 8)
        {
            double freeSpace = viewWidth - (2 * HorizontalOffset);
            int dividerSpaceCount = (laneCount - 1) * GutterWidth;

            // For width 375 and 8 lanes, the free space is 345 and the gutters take 70, so each
            // lane is 34.375.
            return (freeSpace - dividerSpaceCount) / laneCount;
        }

        /// <summary>
        /// Spanning 3 of those lanes gives 3 × 34.375 + 20 = 123.125.
        /// </summary>
        public static double GetWidthInLanes(double viewWidth, int lanes, int laneCount = 8) => GetLaneWidth(viewWidth, laneCount) * lanes + (GutterWidth * (lanes - 1));
    }
}
