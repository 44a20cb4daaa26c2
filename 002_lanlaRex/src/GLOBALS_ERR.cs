namespace lanlaRex
{
    /// <summary>
    /// The shared message texts below are used as exception messages by jarTag and related code.
    /// Changing them changes what users and logs see for these errors.
    /// </summary>
    class GLOBALS_ERR
    {
        // MESSAGES: exceptions
        /// <summary>A message for when the specified index is out of bounds.</summary>
        internal const string MSG_INDEXOUTOFBOUNDS_EXCEPTION = "The specified index is out of bounds.";
        /// <summary>A message for when the specified object is an invalid type of object.</summary>
        internal const string MSG_ARGUMENT_EXCEPTION = "The specified object is an invalid type of object.";
        /// <summary>A message for when the specified object is a null value.</summary>
        internal const string MSG_ARGUMENTNULL_EXCEPTION = "The specified object is a null value.";
        /// <summary>A message for when the specified divisor is zero.</summary>
        internal const string MSG_DIVIDEBYZERO_EXCEPTION = "The specified divisor is zero.";

        // MESSAGES: generic
        /// <summary>A message for when the specified file is not found.</summary>
        internal const string MSGBOX_FILENOTFOUND = "The specified file was not found.";
        /// <summary>A message for when the specified directory is not found.</summary>
        internal const string MSGBOX_FOLDERNOTFOUND = "The specified directory was not found.";
        /// <summary>A message for when the input displayname is invalid.</summary>
        internal const string MSGBOX_DISPLAYNAME_ERROR = "Please enter a valid Display Setting name.";
    }
}
