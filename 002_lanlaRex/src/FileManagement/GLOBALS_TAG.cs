namespace lanlaRex.FileManagement
{
    /// <summary>
    /// Defines a common global tag names of file management objects.
    /// </summary>
    public class GLOBALS_TAG
    {
        /// <summary>
        /// Represents the tag name to file name component
        /// </summary>
        public const string TAG_NAME_FILENAME = "@FILENAME";
        /// <summary>
        /// Represents the tag name to x axis label component
        /// </summary>
        public const string TAG_NAME_XLABEL = "XLABEL";
        /// <summary>
        /// Represents the tag name to y axis label component
        /// </summary>
        public const string TAG_NAME_YLABEL = "YLABEL";
        /// <summary>
        /// Represents the tag name to data component
        /// </summary>
        public const string TAG_NAME_DATA = "DATA";
        /// <summary>
        /// Represents the tag name to chart title component
        /// </summary>
        public const string TAG_NAME_CHART_TITLE = "TITLE";
        /// <summary>
        /// Represents the tag name to a logarimic x axis component
        /// </summary>
        public const string TAG_NAME_XAXIS_LOG = "XLOG";
        /// <summary>
        /// Represents the tag name to a logarimic y axis component
        /// </summary>
        public const string TAG_NAME_YAXIS_LOG = "YLOG";

        /// <summary>
        /// Only constants are defined here, so creating an instance is never needed to read the tag
        /// names.
        /// </summary>
        public GLOBALS_TAG()
        {
        }
    }
}
