namespace lanlaRex.FileManagement
{
    /// <summary>
    /// Represents an ICD (Interface Control Document) tag object containing a 
    /// name and an array of one or more values.
    /// </summary>
    public partial interface iJarTag
    {
        /// <summary>
        /// Returns or sets the name text of this ICD Tag object.
        /// </summary>
        string Name { get; set; }
        /// <summary>
        /// Returns or sets the value text of this ICD Tag object.
        /// </summary>
        string Value { get; set; }
        /// <summary>
        /// Returns the number of values in current ICD Tag object.
        /// </summary>
        int Count { get; }
        /// <summary>
        /// Returns or sets an array of string values containing all value texts of this ICD Tag object.
        /// </summary>
        string[] Values { get; set; }
        /// <summary>
        /// Returns or sets the value text of this ICD Tag object.
        /// </summary>
        string this[int index] { get; set; }
    }
}
