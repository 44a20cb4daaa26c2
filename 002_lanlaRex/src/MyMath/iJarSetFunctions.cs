using System.Runtime.InteropServices;

namespace lanlaRex.MyMath {
	/// <summary>
	/// Provides an interface for various set functions that will produce a new instance of "T".
	/// </summary>
	/// <typeparam name="T">"type to use for set functions"</typeparam>
	[ComVisible(true)]
	public interface iJarSetFunctions<T> {

		/// <summary>
		/// Set operations that return a new T rather than changing this instance; Has_Intersect
		/// tests for overlap without building the result.
		/// </summary>
		bool Has_Intersect(T valueB);

		T Intersect(T valueB);

		T Union(T valueB);

		/// <summary>
		/// Complement takes no argument, so the universe it is taken against belongs to the
		/// implementing type.
		/// </summary>
		T Complement();

		T SymmetricDifference(T valueB);
	}
}
