using System;

namespace lanlaRex.UIElements
{
    /// <summary>
    /// Represents a set of <see cref="Boolean"/> flags that specify which axes should automatically resize. 
    /// </summary>
    public class AxesAutoScales
    {
        // --------------------------------------------------------------------- Var
        #region Var
        /// <summary>
        /// Specifies whether the X-Axis minimum value should be automatically resized.
        /// </summary>
        public bool XAxis_MinAuto;
        /// <summary>
        /// Specifies whether the X-Axis maximum value should be automatically resized.
        /// </summary>
        public bool XAxis_MaxAuto;
        /// <summary>
        /// Specifies whether the X-Axis major stepping should be automatically resized.
        /// </summary>
        public bool XAxis_MajorStepAuto;
        /// <summary>
        /// Specifies whether the X-Axis minor stepping should be automatically resized.
        /// </summary>
        public bool XAxis_MinorStepAuto;

        /// <summary>
        /// Specifies whether the Y-Axis minimum value should be automatically resized.
        /// </summary>
        public bool YAxis_MinAuto;
        /// <summary>
        /// Specifies whether the Y-Axis maximum value should be automatically resized.
        /// </summary>
        public bool YAxis_MaxAuto;
        /// <summary>
        /// Specifies whether the Y-Axis major stepping should be automatically resized.
        /// </summary>
        public bool YAxis_MajorStepAuto;
        /// <summary>
        /// Specifies whether the Y-Axis minor stepping should be automatically resized.
        /// </summary>
        public bool YAxis_MinorStepAuto;
        #endregion
        // ------------------------------------------------------------ Constructors
        #region Constructors
        /// <summary>
        /// Initalizes a new instance of the <see cref="AxesAutoScales"/> class.
        /// </summary>
        public AxesAutoScales() { }
        #endregion
    }
}
