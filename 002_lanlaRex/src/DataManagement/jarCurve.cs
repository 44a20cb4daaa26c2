/*
 * Stores a named, ordered list of two-dimensional points and exposes it as whole point arrays, as
 * separate X and Y arrays, or as single points by index. The constructors and Set_DataPoints fill
 * the list from caller input. The axis setters and the indexer overwrite coordinates of points
 * already held. The arithmetic operators read one curve and build a new one in which each Y is
 * shifted, scaled or divided while X is kept. Only Set_DataPoints and Sort reorder the list, and
 * curves compare by name alone, never by their points.
 */
using System;
using System.Collections.Generic;

namespace lanlaRex.DataManagement
{
	/// <summary>
	/// Represents a data object with 'n' points and a curve.
	/// </summary>
	internal class jarCurve : iJarCurve, IComparable, IComparable<jarCurve>
    {
        private string _curveName;                  // name of the curve
        /// <summary>
        /// Holds the points in the order they were added or last sorted. Every index-based member
        /// reads and writes this list, and each constructor creates it before returning.
        /// </summary>
        private List<iJarPoint> _dataPoints;        // Curve data points

        // gets or sets the name of the curve
        public string CurveName
        {
            get { return _curveName; }
            set { _curveName = value; }
        }

        // gets or sets the X axis points of the curve
        public double[] AxisX
        {
            // Builds a new array on every read, so changing the returned array moves no point;
            // assigning the property goes through Set_AxisX instead.
            get { return Get_AxisX(); }
            set { Set_AxisX(value); }
        }

        // gets or sets the y axis points of the curve
        public double[] AxisY
        {
            get { return Get_AxisY(); }
            set { Set_AxisY(value); }
        }

        // gets the number of points of the curve
        public int PointCount
        {
            get { return _dataPoints.Count; }
        }

        // gets or sets the data points of the curve
        public iJarPoint[] DataPoints
        {
            // The array is new each time, but its elements are the stored point instances, so
            // setting coordinates on them changes this curve.
            get { return _dataPoints.ToArray(); }
            set { Set_DataPoints(value); }
        }

        // gets or sets a data point at index
        public iJarPoint this[int index]
        {
            // Reads return the stored instance; writes copy coordinates into it (see
            // Set_DataPoint) rather than swapping in the given object.
            get { return Get_DataPoint(index); }
            set { Set_DataPoint(index, value); }
        }

        // style constructor
        public jarCurve()
        {
            // A curve made this way starts with a placeholder name and no points, so PointCount is
            // 0 and AxisX and AxisY return empty arrays.
            this._curveName = "Curve Name";
            this._dataPoints = new List<iJarPoint>();
        }

        // name constructor
        public jarCurve(string curveName)
        {
            // Null is rejected here, while an empty name is accepted as is.
            if (curveName != null)
            {
                this._curveName = curveName;
            }
            else
            {
                ArgumentNullException ex = new ArgumentNullException("curveName", "The specified object is a null value.");
                throw ex;
            }

            this._dataPoints = new List<iJarPoint>();
        }

        // name constructor + array
        public jarCurve(string curveName, iJarPoint[] values)
        {
            if (curveName != null)
            {
                this._curveName = curveName;
            }
            else
            {
                ArgumentNullException ex = new ArgumentNullException("curveName", "The specified object is a null value.");
                throw ex;
            }

            this._dataPoints = new List<iJarPoint>();

            if (values != null)
            {
                // The caller's point references are added as they are, with no new jarPoint
                // objects and no sorting. A later Set_AxisX or Set_DataPoint on this curve
                // therefore also changes those instances for the caller.
                for (int i = 0; i < values.Length; i++)
                {
                    this._dataPoints.Add(values[i]);
                }
            }
            else
            {
                ArgumentNullException ex = new ArgumentNullException("values", "The specified object is a null value.");
                throw ex;
            }
        }

        // name constructor + array
        public jarCurve(string curveName, List<iJarPoint> values)
        {
            if (curveName != null)
            {
                this._curveName = curveName;
            }
            else
            {
                ArgumentNullException ex = new ArgumentNullException("curveName", "The specified object is a null value.");
                throw ex;
            }

            this._dataPoints = new List<iJarPoint>();

            if (values != null)
            {
                // Same as the array constructor: references are shared with the caller's list, and
                // input order is kept.
                for (int i = 0; i < values.Count; i++)
                {
                    this._dataPoints.Add(values[i]);
                }
            }
            else
            {
                ArgumentNullException ex = new ArgumentNullException("values", "The specified object is a null value.");
                throw ex;
            }
        }

        public string Get_CurveName()
        {
            return this._curveName;
        }

        public double[] Get_AxisX()
        {
            List<double> retVal = new List<double>();

            // Example: points (1,5), (2,7), (3,9) give {1, 2, 3}; an empty curve gives an empty
            // array.
            for (int i = 0; i < this._dataPoints.Count; i++)
            {
                retVal.Add(this._dataPoints[i].Get_X());
            }

            return retVal.ToArray();
        }

        public double[] Get_AxisY()
        {
            List<double> retVal = new List<double>();

            for (int i = 0; i < this._dataPoints.Count; i++)
            {
                // Same walk as Get_AxisX; for (1,5), (2,7), (3,9) this yields {5, 7, 9}.
                retVal.Add(this._dataPoints[i].Get_Y());
            }

            return retVal.ToArray();
        }

        public int Get_DataPointCount()
        {
            return this._dataPoints.Count;
        }

        public iJarPoint[] Get_DataPoints()
        {
            return this._dataPoints.ToArray();
        }

        public iJarPoint Get_DataPoint(int index)
        {
            // The explicit bounds check makes a bad index raise IndexOutOfRangeException instead
            // of the ArgumentOutOfRangeException the List indexer would throw.
            if (index >= 0 && index < this._dataPoints.Count)
            {
                return this._dataPoints[index];
            }

            IndexOutOfRangeException ex = new IndexOutOfRangeException("The specified index is out of bounds.");
            throw ex;
        }

        public void Set_CurveName(string value)
        {
            // Unlike the CurveName property setter, this method refuses null.
            if (value != null)
            {
                this._curveName = value;
            }
            else
            {
                ArgumentNullException ex = new ArgumentNullException("The specified object is a null value.");
                throw ex;
            }
        }

        public void Set_DataPoints(iJarPoint[] value)
        {
            if (value != null)
            {
                // A fresh list replaces the old one, so earlier points are dropped and arrays
                // previously returned by DataPoints are unaffected.
                this._dataPoints = new List<iJarPoint>();

                // After copying, the list is sorted with the points' own default comparison, so
                // the order afterwards can differ from the input; List.Sort throws
                // InvalidOperationException if the stored points cannot be compared.
                for (int i = 0; i < value.Length; i++)
                {
                    this._dataPoints.Add(value[i]);
                }
                
                // sort list
                this._dataPoints.Sort();
            }
            else
            {
                ArgumentNullException ex = new ArgumentNullException("The specified object is a null value.");
                throw ex;
            }
        }

        public void Set_DataPoints(List<iJarPoint> value)
        {
            if (value != null)
            {
                // Same replace-then-sort behaviour as the array overload.
                this._dataPoints = new List<iJarPoint>();

                for (int i = 0; i < value.Count; i++)
                {
                    this._dataPoints.Add(value[i]);
                }
                
                // sort list
                this._dataPoints.Sort();
            }
            else
            {
                ArgumentNullException ex = new ArgumentNullException("The specified object is a null value.");
                throw ex;
            }
        }

        public void Set_AxisX(double[] value)
        {
            if (value != null)
            {
                // The loop stops at the shorter of the point list and the input, so lengths need
                // not match. With 5 points and {10, 20, 30}, only the first three X values change
                // and the last two keep theirs; extra input values are ignored. The list is not
                // re-sorted after X changes.
                for (int i = 0; i < this._dataPoints.Count && i < value.Length; i++)
                {
                    this._dataPoints[i].Set_X(value[i]);
                }
            }
            else
            {
                ArgumentNullException ex = new ArgumentNullException("The specified object is a null value.");
                throw ex;
            }
        }

        public void Set_AxisX(List<double> value)
        {
            if (value != null)
            {
                // Same shorter-of-both rule as the array overload.
                for (int i = 0; i < this._dataPoints.Count && i < value.Count; i++)
                {
                    this._dataPoints[i].Set_X(value[i]);
                }
            }
            else
            {
                ArgumentNullException ex = new ArgumentNullException("The specified object is a null value.");
                throw ex;
            }
        }

        public void Set_AxisY(double[] value)
        {
            if (value != null)
            {
                // Y values are matched to points by position in the current list order, with the
                // same shorter-of-both rule as Set_AxisX.
                for (int i = 0; i < this._dataPoints.Count && i < value.Length; i++)
                {
                    this._dataPoints[i].Set_Y(value[i]);
                }
            }
            else
            {
                ArgumentNullException ex = new ArgumentNullException("The specified object is a null value.");
                throw ex;
            }
        }

        public void Set_AxisY(List<double> value)
        {
            if (value != null)
            {
                for (int i = 0; i < this._dataPoints.Count && i < value.Count; i++)
                {
                    this._dataPoints[i].Set_Y(value[i]);
                }
            }
            else
            {
                ArgumentNullException ex = new ArgumentNullException("The specified object is a null value.");
                throw ex;
            }
        }

        public void Set_DataPoint(int index, iJarPoint value)
        {
            // The index is checked before the value, so an out-of-range index with a null value
            // reports the index error.
            if (index >= 0 && index < this._dataPoints.Count)
            {
                if (value != null)
                {
                    // Coordinates are copied into the existing point, so the curve keeps its own
                    // instance and does not store the caller's object; the list is not re-sorted.
                    this._dataPoints[index].Set_X(value.Get_X());
                    this._dataPoints[index].Set_Y(value.Get_Y());
                }
                else
                {
                    ArgumentNullException ex = new ArgumentNullException("The specified object is a null value.");
                    throw ex;
                }
            }
            else
            {
                IndexOutOfRangeException ex = new IndexOutOfRangeException("The specified index is out of bounds.");
                throw ex;
            }
        }

        protected void Add_DataPoint(iJarPoint value)
        {
            if (value != null)
            {
                // Builds a new jarPoint from the given coordinates, so the curve does not hold the
                // argument itself, unlike the constructors.
                this._dataPoints.Add(new jarPoint(value.Get_X(), value.Get_Y()));
            }
            else
            {
                ArgumentNullException ex = new ArgumentNullException("The specified object is a null value.");
                throw ex;
            }
        }

        /// <summary>
        /// Appends at the end like the other overloads; none of them sort.
        /// </summary>
        protected void Add_DataPoint(int x, int y)
        {
            this._dataPoints.Add(new jarPoint(x, y));
        }

        protected void Add_DataPoint(double x, double y)
        {
            this._dataPoints.Add(new jarPoint(x, y));
        }

        public void Sort()
        {
            // Reorders the list in place using the points' own comparison, so indexes obtained
            // before the call may address different points afterwards.
            this._dataPoints.Sort();
        }

        public static iJarCurve operator -(jarCurve valueA, int offset)
        {
            if (valueA != null)
            {
                // The result name is the source name plus the operator and offset, so curve "A"
                // minus 2 becomes "A - 2". The source curve is left unchanged.
                jarCurve temp = new jarCurve(valueA._curveName + " - " + offset.ToString());
                iJarPoint tempPoint;

                for (int i = 0; i < valueA._dataPoints.Count; i++)
                {
                    // Each point keeps X and lowers Y, so (1,5) with offset 2 becomes (1,3).
                    // Add_DataPoint then copies it again into the new curve in source order,
                    // without sorting.
                    tempPoint = new jarPoint(valueA._dataPoints[i].Get_X(), valueA._dataPoints[i].Get_Y() - offset);
                    temp.Add_DataPoint(tempPoint);
                }

                return (iJarCurve)temp;
            }

            ArgumentNullException ex = new ArgumentNullException("The specified object is a null value.");
            throw ex;
        }

        public static iJarCurve operator -(jarCurve valueA, double offset)
        {
            if (valueA != null)
            {
                // offset.ToString() follows the current culture, so 2.5 may appear as "2,5" in the
                // new name.
                jarCurve temp = new jarCurve(valueA._curveName + " - " + offset.ToString());
                iJarPoint tempPoint;

                for (int i = 0; i < valueA._dataPoints.Count; i++)
                {
                    tempPoint = new jarPoint(valueA._dataPoints[i].Get_X(), valueA._dataPoints[i].Get_Y() - offset);
                    temp.Add_DataPoint(tempPoint);
                }

                return (iJarCurve)temp;
            }

            ArgumentNullException ex = new ArgumentNullException("The specified object is a null value.");
            throw ex;
        }

        public static iJarCurve operator +(jarCurve valueA, int offset)
        {
            if (valueA != null)
            {
                jarCurve temp = new jarCurve(valueA._curveName + " + " + offset.ToString());
                iJarPoint tempPoint;

                for (int i = 0; i < valueA._dataPoints.Count; i++)
                {
                    // Example: "A" with (1,4), (2,6) plus 3 gives "A + 3" with (1,7), (2,9).
                    tempPoint = new jarPoint(valueA._dataPoints[i].Get_X(), valueA._dataPoints[i].Get_Y() + offset);
                    temp.Add_DataPoint(tempPoint);
                }

                return (iJarCurve)temp;
            }

            ArgumentNullException ex = new ArgumentNullException("The specified object is a null value.");
            throw ex;
        }

        public static iJarCurve operator +(jarCurve valueA, double offset)
        {
            if (valueA != null)
            {
                jarCurve temp = new jarCurve(valueA._curveName + " + " + offset.ToString());
                iJarPoint tempPoint;

                for (int i = 0; i < valueA._dataPoints.Count; i++)
                {
                    tempPoint = new jarPoint(valueA._dataPoints[i].Get_X(), valueA._dataPoints[i].Get_Y() + offset);
                    temp.Add_DataPoint(tempPoint);
                }

                return (iJarCurve)temp;
            }

            ArgumentNullException ex = new ArgumentNullException("The specified object is a null value.");
            throw ex;
        }

        public static iJarCurve operator *(jarCurve valueA, int scale)
        {
            if (valueA != null)
            {
                jarCurve temp = new jarCurve(valueA._curveName + " * " + scale.ToString());
                iJarPoint tempPoint;

                for (int i = 0; i < valueA._dataPoints.Count; i++)
                {
                    // Only Y is scaled and X is kept, so the curve stretches vertically: (2,3)
                    // times 4 becomes (2,12).
                    tempPoint = new jarPoint(valueA._dataPoints[i].Get_X(), valueA._dataPoints[i].Get_Y() * scale);
                    temp.Add_DataPoint(tempPoint);
                }

                return (iJarCurve)temp;
            }

            ArgumentNullException ex = new ArgumentNullException("The specified object is a null value.");
            throw ex;
        }

        public static iJarCurve operator *(jarCurve valueA, double scale)
        {
            if (valueA != null)
            {
                jarCurve temp = new jarCurve(valueA._curveName + " * " + scale.ToString());
                iJarPoint tempPoint;

                for (int i = 0; i < valueA._dataPoints.Count; i++)
                {
                    tempPoint = new jarPoint(valueA._dataPoints[i].Get_X(), valueA._dataPoints[i].Get_Y() * scale);
                    temp.Add_DataPoint(tempPoint);
                }

                return (iJarCurve)temp;
            }

            ArgumentNullException ex = new ArgumentNullException("The specified object is a null value.");
            throw ex;
        }

        public static iJarCurve operator /(jarCurve valueA, int scale)
        {
            if (valueA != null)
            {
                // A zero divisor is rejected before any new curve is built, so nothing partial is
                // returned.
                if (scale != 0)
                {
                    jarCurve temp = new jarCurve(valueA._curveName + " / " + scale.ToString());
                    iJarPoint tempPoint;

                    for (int i = 0; i < valueA._dataPoints.Count; i++)
                    {
                        tempPoint = new jarPoint(valueA._dataPoints[i].Get_X(), valueA._dataPoints[i].Get_Y() / scale);
                        temp.Add_DataPoint(tempPoint);
                    }

                    return (iJarCurve)temp;
                }

                DivideByZeroException ex = new DivideByZeroException("The specified divisor is zero.");
                throw ex;
            }

            ArgumentNullException exn = new ArgumentNullException("The specified object is a null value.");
            throw exn;
        }

        public static iJarCurve operator /(jarCurve valueA, double scale)
        {
            if (valueA != null)
            {
                // For the double overload, this check is what raises, since dividing a double by
                // 0.0 gives infinity or NaN without an exception; negative zero also equals 0 and
                // is rejected.
                if (scale != 0)
                {
                    jarCurve temp = new jarCurve(valueA._curveName + " / " + scale.ToString());
                    iJarPoint tempPoint;

                    for (int i = 0; i < valueA._dataPoints.Count; i++)
                    {
                        // Example: (4,9) divided by 2.0 becomes (4,4.5).
                        tempPoint = new jarPoint(valueA._dataPoints[i].Get_X(), valueA._dataPoints[i].Get_Y() / scale);
                        temp.Add_DataPoint(tempPoint);
                    }

                    return (iJarCurve)temp;
                }

                DivideByZeroException ex = new DivideByZeroException("The specified divisor is zero.");
                throw ex;
            }

            ArgumentNullException exn = new ArgumentNullException("The specified object is a null value.");
            throw exn;
        }

        public int CompareTo(object obj)
        {
            // Any iJarCurve is accepted, not only jarCurve; null and other types fail the is test
            // and raise ArgumentException.
            if (obj is iJarCurve)
            {
                iJarCurve curve = (iJarCurve)obj;
                // Ordering uses only the names, through string.Compare, which is culture-sensitive
                // and places a null name before any other; two curves with equal names compare as
                // 0 whatever their points.
                return string.Compare(this._curveName, curve.Get_CurveName());
            }

            ArgumentException ex = new ArgumentException("The specified object is an invalid type of object.");
            throw ex;
        }

        public int CompareTo(jarCurve other)
        {
            // The typed overload skips the type check and calls Get_CurveName on other directly.
            return string.Compare(this._curveName, other.Get_CurveName());
        }
	}
}
