/*
 * Checks that Set_DataPoints orders a jarCurve's points by X, that the arithmetic operators change
 * only Y and name the result after the operation, and that division by zero throws.
 */
using System;
using System.Collections.Generic;
using lanlaRex.DataManagement;
using Xunit;

namespace lanlaRex.Tests
{
    public class CurveTests
    {
        /// <summary>
        /// Builds a new curve on each call, since each assertion works on its own result; its
        /// points are (1, 2) and (2, 4).
        /// </summary>
        private static jarCurve Create_Curve()
        {
            return new jarCurve("A", new iJarPoint[] { new jarPoint(1, 2), new jarPoint(2, 4) });
        }

        [Fact]
        public void Set_DataPoints_SortsThePointsByX()
        {
            jarCurve curve = new jarCurve("A");
            curve.Set_DataPoints(new List<iJarPoint> { new jarPoint(3, 30), new jarPoint(1, 10), new jarPoint(2, 20) });

            Assert.Equal(new double[] { 1, 2, 3 }, curve.AxisX);
            Assert.Equal(new double[] { 10, 20, 30 }, curve.AxisY);
        }

        [Fact]
        public void Operators_ChangeYAndNameTheResult()
        {
            // On Y values 2 and 4: + 1 gives 3 and 5, - 2 gives 0 and 2, * 3 gives 6 and 12, and /
            // 2 gives 1 and 2.
            iJarCurve sum = Create_Curve() + 1;
            iJarCurve difference = Create_Curve() - 2;
            iJarCurve product = Create_Curve() * 3;
            iJarCurve quotient = Create_Curve() / 2;

            Assert.Equal("A + 1", sum.CurveName);
            Assert.Equal(new double[] { 3, 5 }, sum.AxisY);
            Assert.Equal("A - 2", difference.CurveName);
            Assert.Equal(new double[] { 0, 2 }, difference.AxisY);
            Assert.Equal("A * 3", product.CurveName);
            Assert.Equal(new double[] { 6, 12 }, product.AxisY);
            Assert.Equal("A / 2", quotient.CurveName);
            Assert.Equal(new double[] { 1, 2 }, quotient.AxisY);
            Assert.Equal(new double[] { 1, 2 }, quotient.AxisX);
        }

        [Fact]
        public void Division_ByZeroThrows()
        {
            Assert.Throws<DivideByZeroException>(() => Create_Curve() / 0);
            // A plain double division by 0.0 gives infinity, so this expects the operator itself
            // to reject a zero divisor.
            Assert.Throws<DivideByZeroException>(() => Create_Curve() / 0.0);
        }
    }
}
