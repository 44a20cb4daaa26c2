/*
 * Declares a COM-visible read-only list of tags, found by index or by name. The string indexer
 * returns a string rather than a tag, and ExistsTag checks whether a name is present.
 */
using System.Runtime.InteropServices;

namespace lanlaRex.FileManagement {
	[ComVisible(true)]
	public interface iJarTagList {

		int Count { get; }

		iJarTag[] Tags { get; }

		string[] TagNames { get; }

		iJarTag this[int index] { get; }

		string this[string name] { get; }

		int Get_Count();

		string[] Get_TagNames();

		iJarTag[] Get_Tags();

		iJarTag Get_Tag(int index);

		iJarTag Get_Tag(string name);

		bool ExistsTag(string name);
	}
}
