/*
 * Declares a COM-visible read-only collection of curves, reachable by index, as an array or as a
 * count.
 */
using System.Runtime.InteropServices;

namespace lanlaRex.DataManagement {
	[ComVisible(true)]
	public interface iJarCurveSet {

		int CurveCount { get; }

		iJarCurve[] Curves { get; }

		iJarCurve this[int index] { get; }

		int Get_CurveCount();

		iJarCurve[] Get_Curves();

		iJarCurve Get_Curve(int index);
	}
}
