using System;
using System.Linq;
using lanlaRex.MyMath;

namespace lanlaRex.DataManagement
{
    /// <summary>
    /// Axis-aligned rectangle stored as two corner points. No ordering is enforced, so UpperRight
    /// may lie below or left of LowerLeft, which makes Width and Height negative; the set
    /// operations below rely on that sign.
    /// </summary>
    class jarRectangle : iJarRectangle, iJarSetFunctions<iJarRectangle>
    {
        /// <summary>
        /// Represents a lower left corner coordinate
        /// </summary>
        private iJarPoint _lowerLeft;
        /// <summary>
        /// Represents a upper right corner coordinate
        /// </summary>
        private iJarPoint _upperRight;

        /// <summary>
        /// Public accessor for the jarRectangle bottom left corner
        /// </summary>
        public iJarPoint LowerLeft { get { return this._lowerLeft; } set { this._lowerLeft = value; } }
        /// <summary>
        /// Public accessor for the jarRectangle top right corner
        /// </summary>
        public iJarPoint UpperRight { get { return this._upperRight; } set { this._upperRight = value; } }
        /// <summary>
        /// Public accessor for the jarRectangle width
        /// </summary>
        public double Width { get { return (this._upperRight.Get_X() - this._lowerLeft.Get_X()); } }
        /// <summary>
        /// Public accessor for the jarRectangle height
        /// </summary>
        public double Height { get { return (this._upperRight.Get_Y() - this._lowerLeft.Get_Y()); } }
        /// <summary>
        /// Public accessor for the jarRectangle area
        /// </summary>
        public double Area { get { return (this.Width * this.Height); } }

        /// <summary>
        /// Default contructor
        /// </summary>
        public jarRectangle()
        {
            // Two separate point objects are created so that Set_LowerLeft and Set_UpperRight,
            // which write into these points in place, never alias one another.
            _lowerLeft = new jarPoint(0, 0);
            _upperRight = new jarPoint(0, 0);
        }

        /// <summary>
        /// Creates a new instance with the specified coordinates.
        /// </summary>
        /// <param name="lowerLeft">A iJarPoint structure that represents the lower left coordinate vertex.</param>
        /// <param name="upperRight">A iJarPoint structure that represents the upper right coordinate vertex.</param>
        public jarRectangle(iJarPoint lowerLeft, iJarPoint upperRight)
        {
            // The corners are copied into new points, so later changes to the caller's points do
            // not move this rectangle.
            this._lowerLeft = new jarPoint(lowerLeft.Get_X(), lowerLeft.Get_Y());
            this._upperRight = new jarPoint(upperRight.Get_X(), upperRight.Get_Y());
        }

        /// <summary>
        /// Creates a new instance with the specified coordinates.
        /// </summary>
        /// <param name="lowerLeftX">The x-coordinate of the lower left vertex.</param>
        /// <param name="lowerLeftY">The y-coordinate of the lower left vertex.</param>
        /// <param name="upperRightX">The x-coordinate of the upper right vertex.</param>
        /// <param name="upperRightY">The y-coordinate of the upper right vertex.</param>
        public jarRectangle(double lowerLeftX, double lowerLeftY, double upperRightX, double upperRightY)
        {
            this._lowerLeft = new jarPoint(lowerLeftX, lowerLeftY);
            this._upperRight = new jarPoint(upperRightX, upperRightY);
        }

        /// <summary>
        /// Gets the lower left coordinate of this instance.
        /// </summary>
        /// <returns>The lower left coordinate of this instance.</returns>
        public iJarPoint Get_LowerLeft()
        {
            // Returns the stored point itself, not a copy, so a caller that mutates it changes
            // this rectangle.
            return this._lowerLeft;
        }

        /// <summary>
        /// Gets the upper right coordinate of this instance.
        /// </summary>
        /// <returns>The upper right coordinate of this instance.</returns>
        public iJarPoint Get_UpperRight()
        {
            return this._upperRight;
        }

        /// <summary>
        /// Gets the width of this instance.
        /// </summary>
        /// <returns>The width of this instance.</returns>
        public double Get_Width()
        {
            // Negative when the corners are reversed, for example lower left (5,0) and upper right
            // (2,3) give a width of -3.
            return (this._upperRight.Get_X() - this._lowerLeft.Get_X());
        }

        /// <summary>
        /// Gets the height of this instance.
        /// </summary>
        /// <returns>The height of this instance.</returns>
        public double Get_Height()
        {
            return (this._upperRight.Get_Y() - this._lowerLeft.Get_Y());
        }

        /// <summary>
        /// Gets the area of this instance.
        /// </summary>
        /// <returns>The area of this instance.</returns>
        public double Get_Area()
        {
            // Two negative sides yield a positive area, so area alone cannot tell an inverted
            // rectangle from a valid one.
            return (Get_Width() * Get_Height());
        }

        /// <summary>
        /// Assigns new values to the lower left coordinate of this instance
        /// </summary>
        /// <param name="value">A iJarPoint structure containing the new lower left vertex coordinates</param>
        public void Set_LowerLeft(iJarPoint value)
        {
            if (value == null)
            {
                ArgumentNullException e = new ArgumentNullException("The specified object is a null value.");
                throw e;
            }

            // Values are copied into the existing point instead of replacing the reference, so the
            // caller's point is never shared with this rectangle.
            this._lowerLeft.Set_X(value.Get_X());
            this._lowerLeft.Set_Y(value.Get_Y());
        }

        /// <summary>
        ///  Assigns new values to the upper right coordinate of this instance.
        /// </summary>
        /// <param name="value">A iJarPoint structure containing the new upper right vertex coordinates</param>
        public void Set_UpperRight(iJarPoint value)
        {
            if (value == null)
            {
                ArgumentNullException e = new ArgumentNullException("The specified object is a null value.");
                throw e;
            }

            this._upperRight.Set_X(value.Get_X());
            this._upperRight.Set_Y(value.Get_Y());
        }

        /// <summary>
        /// Determines if the specified jarRectangle object intersect with this jarRectangle.
        /// </summary>
        /// <param name="valueB">A specified rectangle object to compare to this object.</param>
        /// <returns>true if valueB has a intersect point with this instance; otherwise, false.</returns>
        public Boolean Has_Intersect(iJarRectangle valueB)
        {
            if (valueB == null)
            {
                ArgumentNullException e = new ArgumentNullException("The specified object is a null value.");
                throw e;
            }
            // The overlap is computed first, then judged by its sign: a negative width or height
            // means the rectangles are apart on that axis.
            iJarRectangle tempValue = this.Intersect(valueB);

            // Zero is accepted, so rectangles that only touch along an edge or at a corner count
            // as intersecting. For example (0,0)-(2,2) and (2,0)-(4,2) give a width of 0 and
            // return true.
            if (tempValue.Get_Width() >= 0 && tempValue.Get_Height() >= 0)
                return true;
            else
                return false;

        }

        /// <summary>
        /// Returns a new jarRectangle object that represents the intersection of this jarRectangle 
        /// object with a specified jarRectangle object.
        /// </summary>
        /// <param name="valueB">A specified jarRectangle object to be operated with this jarRectangle.</param>
        /// <returns>A jarRectangle object containing the results of performing this set operation.</returns>
        public iJarRectangle Intersect(iJarRectangle valueB)
        {
            if (valueB == null)
            {
                ArgumentNullException e = new ArgumentNullException("The specified object is a null value.");
                throw e;
            }

            // The result starts as a default rectangle and has both corners set from fresh points.
            iJarRectangle tempValue = new jarRectangle();
            iJarPoint tempPoint = new jarPoint();

            // The overlap's lower left corner is the larger of the two lower left coordinates on
            // each axis.
            tempPoint.Set_X(Math.Max(this._lowerLeft.Get_X(), valueB.Get_LowerLeft().Get_X()));
            tempPoint.Set_Y(Math.Max(this._lowerLeft.Get_Y(), valueB.Get_LowerLeft().Get_Y()));
            tempValue.Set_LowerLeft(tempPoint);

            // A new point is needed here because Set_LowerLeft copied the values, and the second
            // corner must be built separately.
            tempPoint = new jarPoint();
            // The upper right corner is the smaller of the two upper right coordinates. With
            // (0,0)-(4,4) and (2,1)-(6,3) the result is (2,1)-(4,3). Disjoint inputs give a
            // negative width or height instead of an empty result.
            tempPoint.Set_X(Math.Min(this._upperRight.Get_X(), valueB.Get_UpperRight().Get_X()));
            tempPoint.Set_Y(Math.Min(this._upperRight.Get_Y(), valueB.Get_UpperRight().Get_Y()));
            tempValue.Set_UpperRight(tempPoint);

            return tempValue;
        }

        /// <summary>
        /// Returns a new jarRectangle object that represents the union of this jarRectangle 
        /// object with a specified jarRectangle object.
        /// </summary>
        /// <param name="valueB">A specified jarRectangle object to be operated with this jarRectangle.</param>
        /// <returns>A jarRectangle object containing the results of performing this set operation.</returns>
        public iJarRectangle Union(iJarRectangle valueB)
        {
            if (valueB == null)
            {
                ArgumentNullException e = new ArgumentNullException("The specified object is a null value.");
                throw e;
            }

            // The result is the bounding box of both rectangles, not a true union, so it also
            // covers any gap between them. For example (0,0)-(1,1) and (3,3)-(4,4) give
            // (0,0)-(4,4).
            iJarPoint lowerLeft = new jarPoint(Math.Min(this._lowerLeft.Get_X(), valueB.Get_LowerLeft().Get_X()),
                Math.Min(this._lowerLeft.Get_Y(), valueB.Get_LowerLeft().Get_Y()));
            iJarPoint upperRight = new jarPoint(Math.Max(this._upperRight.Get_X(), valueB.Get_UpperRight().Get_X()),
                Math.Max(this._upperRight.Get_Y(), valueB.Get_UpperRight().Get_Y()));

            return new jarRectangle(lowerLeft, upperRight);
        }

        /// <summary>
        /// Returns a new jarRectangle object that represents the complement of this jarRectangle 
        /// object.
        /// </summary>
        /// <returns>A jarRectangle object containing the results of performing this set operation.</returns>
        public iJarRectangle Complement()
        {
            // The corners are copied so that the returned rectangle shares no points with this
            // one.
            iJarPoint lowerLeft = new jarPoint(this._lowerLeft.Get_X(), this._lowerLeft.Get_Y());
            iJarPoint upperRight = new jarPoint(this._upperRight.Get_X(), this._upperRight.Get_Y());

            // The corners are swapped, so Width and Height change sign while Area stays the same.
            // Applying Complement twice restores the original corners.
            return new jarRectangle(upperRight, lowerLeft);
        }

        /// <summary>
        /// Returns a new jarRectangle object that represents the symmetric difference of this jarRectangle 
        /// object with a specified jarRectangle object.
        /// </summary>
        /// <param name="valueB">A specified jarRectangle object to be operated with this jarRectangle.</param>
        /// <returns>A jarRectangle object containing the results of performing this set operation.</returns>
        public iJarRectangle SymmetricDifference(iJarRectangle valueB)
        {
            if (valueB == null)
            {
                ArgumentNullException e = new ArgumentNullException("The specified object is a null value.");
                throw e;
            }

            // The result is built as the corner-swapped bounding box of both rectangles. Its size
            // is that of Union with Width and Height negated.
            iJarRectangle tempValue = Union(valueB);
            return ((iJarSetFunctions<iJarRectangle>)tempValue).Complement();
        }

        /// <summary>
        /// Subtracts the same offset from both X and Y of both corners, so the rectangle moves
        /// diagonally and keeps its size.
        /// </summary>
        public static iJarRectangle operator -(jarRectangle valueA, int offset)
        {
            if (valueA == null)
            {
                ArgumentNullException e = new ArgumentNullException("The specified object is a null value.");
                throw e;
            }

            iJarPoint lowerLeft = new jarPoint(valueA.Get_LowerLeft().Get_X() - offset, valueA.Get_LowerLeft().Get_Y() - offset);
            iJarPoint upperRight = new jarPoint(valueA.Get_UpperRight().Get_X() - offset, valueA.Get_UpperRight().Get_Y() - offset);
            return new jarRectangle(lowerLeft, upperRight);
        }

        public static iJarRectangle operator -(jarRectangle valueA, double offset)
        {
            if (valueA == null)
            {
                ArgumentNullException e = new ArgumentNullException("The specified object is a null value.");
                throw e;
            }

            iJarPoint lowerLeft = new jarPoint(valueA.Get_LowerLeft().Get_X() - offset, valueA.Get_LowerLeft().Get_Y() - offset);
            iJarPoint upperRight = new jarPoint(valueA.Get_UpperRight().Get_X() - offset, valueA.Get_UpperRight().Get_Y() - offset);
            return new jarRectangle(lowerLeft, upperRight);
        }

        /// <summary>
        /// Subtracts the point's X and Y from both corners separately. A null offset is not checked
        /// here.
        /// </summary>
        public static iJarRectangle operator -(jarRectangle valueA, iJarPoint offset)
        {
            if (valueA == null)
            {
                ArgumentNullException e = new ArgumentNullException("The specified object is a null value.");
                throw e;
            }

            iJarPoint lowerLeft = new jarPoint(valueA.Get_LowerLeft().Get_X() - offset.Get_X(), valueA.Get_LowerLeft().Get_Y() - offset.Get_Y());
            iJarPoint upperRight = new jarPoint(valueA.Get_UpperRight().Get_X() - offset.Get_X(), valueA.Get_UpperRight().Get_Y() - offset.Get_Y());
            return new jarRectangle(lowerLeft, upperRight);
        }

        /// <summary>
        /// Adds the same offset to both X and Y of both corners. For example (0,0)-(2,2) + 1 gives
        /// (1,1)-(3,3).
        /// </summary>
        public static iJarRectangle operator +(jarRectangle valueA, int offset)
        {
            if (valueA == null)
            {
                ArgumentNullException e = new ArgumentNullException("The specified object is a null value.");
                throw e;
            }

            iJarPoint lowerLeft = new jarPoint(valueA.Get_LowerLeft().Get_X() + offset, valueA.Get_LowerLeft().Get_Y() + offset);
            iJarPoint upperRight = new jarPoint(valueA.Get_UpperRight().Get_X() + offset, valueA.Get_UpperRight().Get_Y() + offset);
            return new jarRectangle(lowerLeft, upperRight);
        }

        public static iJarRectangle operator +(jarRectangle valueA, double offset)
        {
            if (valueA == null)
            {
                ArgumentNullException e = new ArgumentNullException("The specified object is a null value.");
                throw e;
            }

            iJarPoint lowerLeft = new jarPoint(valueA.Get_LowerLeft().Get_X() + offset, valueA.Get_LowerLeft().Get_Y() + offset);
            iJarPoint upperRight = new jarPoint(valueA.Get_UpperRight().Get_X() + offset, valueA.Get_UpperRight().Get_Y() + offset);
            return new jarRectangle(lowerLeft, upperRight);
        }

        /// <summary>
        /// Adds the point's X and Y to both corners separately. A null offset is not checked here.
        /// </summary>
        public static iJarRectangle operator +(jarRectangle valueA, iJarPoint offset)
        {
            if (valueA == null)
            {
                ArgumentNullException e = new ArgumentNullException("The specified object is a null value.");
                throw e;
            }

            iJarPoint lowerLeft = new jarPoint(valueA.Get_LowerLeft().Get_X() + offset.Get_X(), valueA.Get_LowerLeft().Get_Y() + offset.Get_Y());
            iJarPoint upperRight = new jarPoint(valueA.Get_UpperRight().Get_X() + offset.Get_X(), valueA.Get_UpperRight().Get_Y() + offset.Get_Y());
            return new jarRectangle(lowerLeft, upperRight);
        }
    }
}
