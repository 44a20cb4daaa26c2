/*
 * Checks jarPoint: sorting and CompareTo look only at X, CompareTo rejects null and other types,
 * and the integer views round coordinates.
 */
using System;
using System.Collections.Generic;
using lanlaRex.DataManagement;
using Xunit;

namespace lanlaRex.Tests
{
    public class PointTests
    {
        [Fact]
        public void CompareTo_OrdersByXOnly()
        {
            List<jarPoint> points = new List<jarPoint> { new jarPoint(2.0, 0.0), new jarPoint(-1.0, 9.0), new jarPoint(0.5, 5.0) };
            points.Sort();

            Assert.Equal(new double[] { -1.0, 0.5, 2.0 }, points.ConvertAll(point => point.X).ToArray());
            // Equal X with different Y compares as 0.
            Assert.Equal(0, new jarPoint(1, 2).CompareTo((object)new jarPoint(1, 7)));
        }

        [Fact]
        public void CompareTo_RejectsAWrongTypeAndNull()
        {
            jarPoint point = new jarPoint(1, 2);

            Assert.Throws<ArgumentException>(() => point.CompareTo("1"));
            Assert.Throws<ArgumentNullException>(() => point.CompareTo((object)null));
            Assert.Throws<ArgumentNullException>(() => point.CompareTo((iJarPoint)null));
        }

        [Fact]
        public void IntegerViews_RoundHalfToEven()
        {
            // Ties round to the even neighbour: 2.5 gives 2 and 3.5 gives 4.
            Assert.Equal(2, new jarPoint(2.5, 3.5).Get_XInt());
            Assert.Equal(4, new jarPoint(2.5, 3.5).Get_YInt());
            // NaN has no integer value, so the X view throws OverflowException.
            Assert.Throws<OverflowException>(() => new jarPoint(double.NaN, 0.0).Get_XInt());
        }
    }
}
