/*
 * Declares a COM-visible named column of cells that can be read by index, as an array or as a
 * count. Get_ and Set_ methods mirror its properties.
 */
using System;
using System.Runtime.InteropServices;

namespace lanlaRex.DataManagement {
	[ComVisible(true)]
	public interface iJarColumn {

		string ColumnName { get; set; }

		int ValueCount { get; }

		iJarCell[] Values { get; }

		iJarCell this[int index] { get; }

		string Get_ColumnName();

		int Get_ValueCount();

		iJarCell[] Get_Values();

		iJarCell Get_Value(int index);

		void Set_ColumnName(string value);

		object[] ToArray(Type type);
	}
}
