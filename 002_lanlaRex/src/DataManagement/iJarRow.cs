/*
 * Declares a COM-visible read-only row of cells, readable by index or as an array, with ToArray
 * taking a Type.
 */
using System;
using System.Runtime.InteropServices;

namespace lanlaRex.DataManagement {
	[ComVisible(true)]
	public interface iJarRow {

		int ValueCount { get; }

		iJarCell[] Values { get; }

		iJarCell this[int index] { get; }

		int Get_ValueCount();

		iJarCell[] Get_Values();

		iJarCell Get_Value(int index);

		object[] ToArray(Type type);
	}
}
