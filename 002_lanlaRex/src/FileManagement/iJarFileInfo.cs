/*
 * Declares COM-visible read-only file metadata: the creation source as text and the creation date.
 */
using System;
using System.Runtime.InteropServices;

namespace lanlaRex.FileManagement {
	[ComVisible(true)]
	public interface iJarFileInfo {

		string CreationSource { get; }

		DateTime CreationDate { get; }

		string Get_CreationSource();

		DateTime Get_CreationDate();
	}
}
