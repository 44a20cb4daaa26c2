using System;

namespace lanlaRex.DataManagement
{
    /// <summary>
    /// Represents a wrapper class for a data point within the chart.
    /// </summary>
    internal class jarPoint : iJarPoint, IComparable, IComparable<iJarPoint>
    {
        // --------------------------------------------------------------------- Vars
        #region Vars
        private double _x;
        /// <summary>
        /// The point holds its coordinates only as doubles, whichever constructor or setter
        /// overload supplied them.
        /// </summary>
        private double _y;
        #endregion
        // -------------------------------------------------------------- Properties
        #region Properties
        /// <summary>
        /// Gets or sets the x-axis value of the point.
        /// </summary>
        public double X
        {
            get
            {
                return _x;
            }
            set
            {
                _x = value;
            }
        }

        /// <summary>
        /// Gets or sets the y-axis value of the point.
        /// </summary>
        public double Y
        {
            get
            {
                return _y;
            }
            set
            {
                _y = value;
            }
        }
        #endregion
        // ------------------------------------------------------------ Constructors
        #region Constructors
        /// <summary>
        /// Initalizes a new instance of the <see cref="jarPoint"/> class.
        /// </summary>
        public jarPoint() {
            _x = 0D;
            _y = 0D;
        }
        /// <summary>
        /// Initalizes a new instance of the <see cref="jarPoint"/> class.
        /// </summary>
        /// <param name="x">The X-axis value.</param>
        /// <param name="y">The Y-axis value.</param>
        public jarPoint(int x, int y) {
            // Every int value fits a double exactly, so this overload loses no precision.
            _x = x;
            _y = y;
        }
        /// <summary>
        /// Initalizes a new instance of the <see cref="jarPoint"/> class.
        /// </summary>
        /// <param name="x">The X-axis value.</param>
        /// <param name="y">The Y-axis value.</param>
        public jarPoint(short x, short y) {
            // Short values widen to double exactly.
            _x = x;
            _y = y;
        }
        /// <summary>
        /// Initalizes a new instance of the <see cref="jarPoint"/> class.
        /// </summary>
        /// <param name="x">The X-axis value.</param>
        /// <param name="y">The Y-axis value.</param>
        public jarPoint(float x, float y) {
            // Float to double is a widening conversion, so the stored value equals the float that
            // was passed.
            _x = x;
            _y = y;
        }
        /// <summary>
        /// Initalizes a new instance of the <see cref="jarPoint"/> class.
        /// </summary>
        /// <param name="x">The X-axis value.</param>
        /// <param name="y">The Y-axis value.</param>
        public jarPoint(double x, double y) {
            _x = x;
            _y = y;
        }
        #endregion
        // --------------------------------------------------------- Public Methods
        #region Methods

        #region Get
        /// <summary>
        /// Gets the x-axis value of the point.
        /// </summary>
        /// <returns>The x-axis value of the point.</returns>
        public double Get_X() {
            return _x;
        }
        /// <summary>
        /// Gets the y-axis value of the point.
        /// </summary>
        /// <returns>The y-axis value of the point.</returns>
        public double Get_Y() {
            return _y;
        }
        /// <summary>
        /// Gets the x-axis value of the point converted to an <see cref="Int32"/> value.
        /// </summary>
        /// <returns>The x-axis value of the point converted to an <see cref="Int32"/> value.</returns>
        public int Get_XInt() {
            // Convert.ToInt32 rounds to the nearest integer with ties to even, so 2.5 gives 2 and
            // 3.5 gives 4. It throws OverflowException for NaN, infinity or values outside the
            // Int32 range.
            return Convert.ToInt32(_x);
        }
        /// <summary>
        /// Gets the y-axis value of the point converted to an <see cref="Int32"/> value.
        /// </summary>
        /// <returns>The y-axis value of the point converted to an <see cref="Int32"/> value.</returns>
        public int Get_YInt() {
            // Same rounding and overflow rules as Get_XInt, applied to the y value.
            return Convert.ToInt32(_y); ;
        }
        #endregion
        #region Set
        /// <summary>
        /// Sets the x-axis value of the point.
        /// </summary>
        /// <param name="value">The value.</param>
        public void Set_X(double value) {
            _x = value;
        }
        /// <summary>
        /// Sets the x-axis value of the point.
        /// </summary>
        /// <param name="value">The value.</param>
        public void Set_X(float value) {
            // The float is widened to double exactly, matching the float constructor.
            _x = Convert.ToDouble(value);
        }
        /// <summary>
        /// Sets the x-axis value of the point.
        /// </summary>
        /// <param name="value">The value.</param>
        public void Set_X(int value) {
            _x = Convert.ToDouble(value);
        }
        /// <summary>
        /// Sets the x-axis value of the point.
        /// </summary>
        /// <param name="value">The value.</param>
        public void Set_X(short value) {
            _x = Convert.ToDouble(value);
        }
        /// <summary>
        /// Sets the y-axis value of the point.
        /// </summary>
        /// <param name="value">The value.</param>
        public void Set_Y(double value) {
            _y = Convert.ToDouble(value);
        }
        /// <summary>
        /// Sets the y-axis value of the point.
        /// </summary>
        /// <param name="value">The value.</param>
        public void Set_Y(float value) {
            _y = Convert.ToDouble(value);
        }
        /// <summary>
        /// Sets the y-axis value of the point.
        /// </summary>
        /// <param name="value">The value.</param>
        public void Set_Y(int value) {
            _y = Convert.ToDouble(value);
        }
        /// <summary>
        /// Sets the y-axis value of the point.
        /// </summary>
        /// <param name="value">The value.</param>
        public void Set_Y(short value) {
            _y = Convert.ToDouble(value);
        }
        #endregion
        #region Comparisons
        /// <summary>
        /// Compares the current instance with another object of the same type
        /// and returns an integer that indicates whether the current instance comes
        /// before, after, or is the same as the other object in the sort order.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>
        /// A value that indicates the relative order of the objects being compared.
        /// The return value has these meanings: Less than zero means this instance
        /// precedes obj in the sort order. Zero means this instance occurs in the
        /// same position in the sort order as obj. Greater than zero means this instance
        /// follows obj in the sort order.
        /// </returns>
        public int CompareTo(Object obj) {
            // Ordering uses X only, so a sort arranges points along the x-axis. Points with equal
            // X compare as 0 whatever their Y.
            if (obj != null) {
                if (obj is iJarPoint) {
                    iJarPoint other = (iJarPoint)obj;

                    // If either X is NaN, both tests are false and the result is 0.
                    if (this.Get_X() > other.Get_X()) {
                        return 1;
                    }
                    else if (this.Get_X() < other.Get_X()) {
                        return -1;
                    }
                    else {
                        return 0;
                    }
                }
                else {
                    // Any object that does not implement iJarPoint is rejected rather than
                    // ordered.
                    ArgumentException aEx = new ArgumentException("The specified object is an invalid type of object.");
                    throw aEx;
                }
            }
            else {
                ArgumentNullException anEx = new ArgumentNullException("The specified object is a null value.");
                throw anEx;
            }
        }
        /// <summary>
        /// Compares the current instance with another object of the same type
        /// and returns an integer that indicates whether the current instance comes
        /// before, after, or is the same as the other object in the sort order.
        /// </summary>
        /// <param name="other">An object to compare with this instance.</param>
        /// <returns>
        /// A value that indicates the relative order of the objects being compared.
        /// The return value has these meanings: Less than zero means this instance
        /// precedes obj in the sort order. Zero means this instance occurs in the
        /// same position in the sort order as obj. Greater than zero means this instance
        /// follows obj in the sort order.
        /// </returns>
        public int CompareTo(iJarPoint other) {
            // This gives the same X-only ordering as the object overload, without the type test.
            if (other != null) {
                if (this.Get_X() > other.Get_X()) {
                    return 1;
                }
                else if (this.Get_X() < other.Get_X()) {
                    return -1;
                }
                else {
                    return 0;
                }
            }
            else {
                ArgumentNullException anEx = new ArgumentNullException("The specified object is a null value.");
                throw anEx;
            }
        }
        #endregion

        #endregion
    }
}
