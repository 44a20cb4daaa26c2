/*
 * Maps a zero-based curve index to a fixed plot color and a ZedGraph marker symbol; the two
 * lookups are separate static switches with no shared state.
 */
namespace lanlaRex.UIElements
{
    class HelperFunctions
    {
        /// <summary>
        /// Indices 0 to 14 get distinct colors; any other value, negatives included, falls to the
        /// default, so index 15 returns Blue, the same as index 0.
        /// </summary>
        public static System.Drawing.Color Get_CurveColorByIndex(int index)
        {
            switch (index)
            {
                case 0: return System.Drawing.Color.Blue;
                case 1: return System.Drawing.Color.Red;
                case 2: return System.Drawing.Color.Yellow;
                case 3: return System.Drawing.Color.Purple;
                case 4: return System.Drawing.Color.Orange;
                case 5: return System.Drawing.Color.Green;
                case 6: return System.Drawing.Color.DarkBlue;
                case 7: return System.Drawing.Color.DarkRed;
                case 8: return System.Drawing.Color.DarkGoldenrod;
                case 9: return System.Drawing.Color.DarkMagenta;
                case 10: return System.Drawing.Color.DarkOrange;
                case 11: return System.Drawing.Color.DarkGreen;
                case 12: return System.Drawing.Color.LightBlue;
                case 13: return System.Drawing.Color.Pink;
                case 14: return System.Drawing.Color.LightYellow;
                default: return System.Drawing.Color.Blue;
            }
        }
        /// <summary>
        /// Symbols cover only indices 0 to 10, a shorter range than the colors, so index 12 gets
        /// its own color (LightBlue) but SymbolType.Default.
        /// </summary>
        public static ZedGraph.SymbolType Get_CurveSymbolByIndex(int index)
        {
            switch (index)
            {
                case 0: return ZedGraph.SymbolType.Square;
                case 1: return ZedGraph.SymbolType.Circle;
                case 2: return ZedGraph.SymbolType.Diamond;
                case 3: return ZedGraph.SymbolType.HDash;
                case 4: return ZedGraph.SymbolType.Plus;
                case 5: return ZedGraph.SymbolType.Star;
                case 6: return ZedGraph.SymbolType.Triangle;
                case 7: return ZedGraph.SymbolType.TriangleDown;
                case 8: return ZedGraph.SymbolType.VDash;
                case 9: return ZedGraph.SymbolType.XCross;
                // Index 10 yields no marker, so that curve shows only its line.
                case 10: return ZedGraph.SymbolType.None;
                default: return ZedGraph.SymbolType.Default;
            }
        }
    }
}
