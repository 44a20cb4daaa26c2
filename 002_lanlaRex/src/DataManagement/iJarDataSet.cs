/*
 * Declares a COM-visible read-only table that exposes its data both as columns and as rows, each
 * with its own count and index accessors.
 */
using System.Runtime.InteropServices;

namespace lanlaRex.DataManagement {
	[ComVisible(true)]
	public interface iJarDataSet {

		int ColumnCount { get; }

		int RowCount { get; }

		iJarColumn[] Columns { get; }

		iJarRow[] Rows { get; }

		int Get_ColumnCount();

		int Get_RowCount();

		iJarColumn[] Get_Columns();

		iJarRow[] Get_Rows();

		iJarColumn Get_Column(int index);

		iJarRow Get_Row(int index);
	}
}
