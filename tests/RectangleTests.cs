/*
 * Checks jarRectangle intersection, union, complement, symmetric difference and offsets.
 * AssertCorners compares corners in the order lower-left X, lower-left Y, upper-right X,
 * upper-right Y.
 */
using lanlaRex.DataManagement;
using Xunit;

namespace lanlaRex.Tests
{
    public class RectangleTests
    {
        private static void AssertCorners(double x1, double y1, double x2, double y2, iJarRectangle rectangle)
        {
            Assert.Equal(new double[] { x1, y1, x2, y2 }, new double[] { rectangle.LowerLeft.X, rectangle.LowerLeft.Y, rectangle.UpperRight.X, rectangle.UpperRight.Y });
        }

        [Fact]
        public void Intersect_IsTheOverlap_AndTouchingCounts()
        {
            jarRectangle a = new jarRectangle(0, 0, 4, 4);

            // (0,0)-(4,4) and (2,1)-(6,3) overlap on X 2..4 and Y 1..3.
            AssertCorners(2, 1, 4, 3, a.Intersect(new jarRectangle(2, 1, 6, 3)));
            // These share only the edge at X 4, which still counts as an intersection.
            Assert.True(a.Has_Intersect(new jarRectangle(4, 0, 6, 2)));
            Assert.False(a.Has_Intersect(new jarRectangle(5, 0, 6, 2)));
        }

        [Fact]
        public void Union_Complement_AndSymmetricDifference_UseTheBoundingBox()
        {
            jarRectangle a = new jarRectangle(0, 0, 1, 1);
            jarRectangle b = new jarRectangle(3, 3, 4, 4);

            AssertCorners(0, 0, 4, 4, a.Union(b));
            // The complement swaps the corners, so the width is 0 - 1 = -1.
            AssertCorners(1, 1, 0, 0, a.Complement());
            Assert.Equal(-1, a.Complement().Width);
            // For these disjoint boxes the expected result is the bounding box (0,0)-(4,4) with
            // its corners swapped.
            AssertCorners(4, 4, 0, 0, a.SymmetricDifference(b));
        }

        [Fact]
        public void Offsets_MoveBothCorners()
        {
            jarRectangle a = new jarRectangle(0, 0, 2, 2);

            // A scalar is added to all four coordinates.
            AssertCorners(1, 1, 3, 3, a + 1);
            AssertCorners(-0.5, -0.5, 1.5, 1.5, a - 0.5);
            AssertCorners(-1, 2, 1, 4, a + new jarPoint(-1, 2));
            // Subtracting (1,-2) moves the corners the same way as adding (-1,2).
            AssertCorners(-1, 2, 1, 4, a - new jarPoint(1, -2));
        }
    }
}
