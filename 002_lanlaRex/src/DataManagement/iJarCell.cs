/*
 * Declares a COM-visible read-only cell that holds an untyped value.
 */
using System.Runtime.InteropServices;

namespace lanlaRex.DataManagement {
	[ComVisible(true)]
	public interface iJarCell {

		object CellValue { get; }

		object Get_Value();
	}
}
