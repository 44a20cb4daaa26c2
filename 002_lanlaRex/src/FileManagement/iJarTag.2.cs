/*
 * Declares part of a COM-visible tag, which is a name with string values. The values can be read
 * and set singly, by index or all at once, and IsEmpty checks whether the tag is empty.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace lanlaRex.FileManagement {
	[ComVisible(true)]
	public partial interface iJarTag {

		string Get_Name();

		string Get_Value();

		string Get_Value(int index);

		int Get_Count();

		string[] Get_Values();

		void Set_Name(string value);

		void Set_Value(string value);

		void Set_Value(int index, string value);

		void Set_Values(string[] values);

		void Set_Values(List<string> values);

		bool IsEmpty();
	}
}
