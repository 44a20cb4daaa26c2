using System;
using System.Collections.Generic;

namespace lanlaRex.FileManagement
{
    /// <summary>
    /// Represents an ICD (Interface Control Document) tag object containing a 
    /// name and an array of one or more values.
    /// </summary>
    class jarTag : iJarTag
    {
        /// <summary>
        /// The default name for ICD Tag / lanlaRex.FileManagement.jarTag objects.
        /// </summary>
        const string DEFAULT_NAME = "TagName";
        /// <summary>
        /// Internal unit variable for the name property of this ICD Tag object.
        /// </summary>
        private string _name;
        /// <summary>
        /// Internal unit variable for the values property of this ICD Tag object.
        /// </summary>
        private List<string> _values;

        /// <summary>
        /// Value delimiter identifiers to split values.
        /// </summary>
        public static char[] VALUE_DELIMITERS = new char[] { '\t', '\n', ';' };
        /// <summary>
        /// Value delimiter identifier (\n) to split values.
        /// </summary>
        internal char VALUE_DELIMITER = '\n';

        /// <summary>
        /// Returns or sets the name text of this ICD Tag object.
        /// </summary>
        public string Name { get { return _name; } set { _name = value; } }
        /// <summary>
        /// Returns or sets the value text of this ICD Tag object.
        /// </summary>
        public string Value { get { return Get_Value(); } set { Set_Value(value); } }
        /// <summary>
        /// Returns the number of values in current ICD Tag object.
        /// </summary>
        public int Count { get { return _values.Count; } }
        /// <summary>
        /// Returns or sets an array of string values containing all value texts of this ICD Tag object.
        /// </summary>
        public String[] Values { get { return _values.ToArray(); } set { Set_Values(value); } }
        /// <summary>
        /// Returns or sets the value text of this ICD Tag object.
        /// </summary>
        public string this[int index] 
        { 
            get 
            { 
                // An out-of-range index throws IndexOutOfRangeException, not the
                // ArgumentOutOfRangeException that List would throw.
                if (index >= 0 && index < _values.Count) { return _values[index]; }
                else { IndexOutOfRangeException exception = new IndexOutOfRangeException(GLOBALS_ERR.MSG_INDEXOUTOFBOUNDS_EXCEPTION); throw exception; }
            } 
            set 
            {
                if (index >= 0 && index < _values.Count)
                {
                    // Null is rejected so that Get_Value and IsEmpty can read every element's
                    // Length safely.
                    if (value != null)
                    { _values[index] = value; }
                    else { ArgumentNullException exception = new ArgumentNullException(GLOBALS_ERR.MSG_ARGUMENTNULL_EXCEPTION); throw exception; } 
                }
                else { IndexOutOfRangeException exception = new IndexOutOfRangeException(GLOBALS_ERR.MSG_INDEXOUTOFBOUNDS_EXCEPTION); throw exception; }
            } 
        }


        /// <summary>
        /// Initializes a new instance of the lanlaRex.FileManagement.jarTag class, 
        /// containing the default name and an empty values array.
        /// </summary>
        public jarTag()
        {
            _name = DEFAULT_NAME;
            _values = new List<string>();
        }
        /// <summary>
        /// Initializes an instance of the lanlaRex.FileManagement.jarTag class with 
        /// copies of the attributes of the iJarTag interface that is passed in.
        /// </summary>
        public jarTag(iJarTag tag)
        {
            // The values are copied one by one through the indexer, so the new tag does not share
            // a list with the source. A null tag throws NullReferenceException here.
            _name = tag.Name;
            _values = new List<string>();
            for (int i = 0; i < tag.Count; i++) { _values.Add(tag[i]); }
        }
        /// <summary>
        /// Initializes a new instance of the lanlaRex.FileManagement.jarTag class, 
        /// containing a display name and an empty values array.
        /// </summary>
        /// <param name="name">The name field containing the name of this ICD Tag.</param>
        public jarTag(string name)
        {
            // Unlike Set_Name, these constructors accept a null name without checking.
            _name = name;
            _values = new List<string>();
        }
        /// <summary>
        /// Initializes a new instance of the lanlaRex.FileManagement.jarTag class, 
        /// containing a display name and a value number with delimiter.
        /// </summary>
        /// <param name="name">The name field containing the name of this ICD Tag.</param>
        /// <param name="values">The values field containing the value number(s) of this ICD Tag. This field can contain one or more values separated by delimiters (\t \n ;).</param>
        public jarTag(string name, string values)
        {
            _name = name;
            _values = new List<string>();
            // The same splitting rules as the Value setter apply, and null values throw
            // ArgumentNullException.
            Set_Value(values);
        }
        /// <summary>
        /// Initializes a new instance of the lanlaRex.FileManagement.jarTag class, 
        /// containing a display name and a value number array.
        /// </summary>
        /// <param name="name">The name field containing the name of this ICD Tag.</param>
        /// <param name="values">The values field containing an array of value numbers of this ICD Tag.</param>
        public jarTag(string name, string[] values)
        {
            _name = name;
            _values = new List<string>();
            Set_Values(values);
        }
        /// <summary>
        /// Initializes a new instance of the lanlaRex.FileManagement.jarTag class, 
        /// containing a display name and a value number list.
        /// </summary>
        /// <param name="name">The name field containing the name of this ICD Tag.</param>
        /// <param name="values">The values field containing an array of value numbers of this ICD Tag.</param>
        public jarTag(string name, List<string> values)
        {
            _name = name;
            _values = new List<string>();
            Set_Values(values);
        }

        /// <summary>
        /// Returns the name text of this ICD Tag object.
        /// </summary>
        public string Get_Name()
        { return _name; }
        /// <summary>
        /// Returns the value text of this ICD Tag object.
        /// </summary>
        public string Get_Value()
        {
            // Values are joined with VALUE_DELIMITER and the trailing delimiter is removed, so
            // ["1","2"] gives "1\n2". With no values, or when the last value itself ends in the
            // delimiter, one trailing character is stripped either way.
            string value = "";
            for (int i = 0; i < _values.Count; i++) { value += _values[i] + VALUE_DELIMITER; }
            if (value.EndsWith(VALUE_DELIMITER.ToString())) { value = value.Remove(value.Length - 1, 1); }
            return value;
        }
        /// <summary>
        /// Returns the value at a specific index of this ICD Tag object.
        /// </summary>
        public string Get_Value(int index)
        {
            if (index >= 0 && index < _values.Count) { return _values[index]; }
            else { IndexOutOfRangeException exception = new IndexOutOfRangeException(GLOBALS_ERR.MSG_INDEXOUTOFBOUNDS_EXCEPTION); throw exception; }
        }
        /// <summary>
        /// Returns the number of values in current ICD Tag object.
        /// </summary>
        public int Get_Count()
        { return _values.Count; }
        /// <summary>
        /// Returns an array of string values containing all value texts of this ICD Tag object.
        /// </summary>
        public string[] Get_Values()
        { return _values.ToArray(); }

        /// <summary>
        /// Sets the name text of this ICD Tag object.
        /// </summary>
        /// <param name="value">A string containing the name text of this ICD Tag object.</param>
        public void Set_Name(string value)
        {
            if (value != null) { _name = value; }
            else { ArgumentNullException exception = new ArgumentNullException(GLOBALS_ERR.MSG_ARGUMENTNULL_EXCEPTION); throw exception; } 
        }
        /// <summary>
        /// Sets the value text of this ICD Tag object.
        /// </summary>
        /// <param name="value">A string containing the value text of this ICD Tag object. This field can contain one or more values separated by delimiters (\t \n ;).</param>
        public void Set_Value(string value)
        {
            if (value != null) 
            {
                // Empty entries are dropped, so "1;;2\t" gives two values, and an empty string
                // clears all values. Values are not trimmed here, unlike in ParseValue.
                string[] values = value.Split(VALUE_DELIMITERS, StringSplitOptions.RemoveEmptyEntries);
                Set_Values(values);
            }
            else { ArgumentNullException exception = new ArgumentNullException(GLOBALS_ERR.MSG_ARGUMENTNULL_EXCEPTION); throw exception; } 
        }
        /// <summary>
        /// Sets the value text at the specified index of this ICD Tag object.
        /// </summary>
        /// <param name="index">An integer containing the index of the value text to be set / edited.</param>
        /// <param name="value">A string containing the value text of this ICD Tag object at the specified index.</param>
        public void Set_Value(int index, string value)
        {
            if (index >= 0 && index < _values.Count)
            {
                if (value != null)
                { _values[index] = value; }
                else { ArgumentNullException exception = new ArgumentNullException(GLOBALS_ERR.MSG_ARGUMENTNULL_EXCEPTION); throw exception; } 
            }
            else { IndexOutOfRangeException exception = new IndexOutOfRangeException(GLOBALS_ERR.MSG_INDEXOUTOFBOUNDS_EXCEPTION); throw exception; }
        }
        /// <summary>
        /// Sets an array of value texts of this ICD Tag object.
        /// </summary>
        /// <param name="values">An array of strings containing the value texts of this ICD Tag object.</param>
        public void Set_Values(string[] values)
        {
            if (values != null)
            {
                // A new list replaces the old one, so values are copied rather than shared with
                // the caller's array. Null elements inside the array are stored as given.
                _values = new List<string>();
                for (int i = 0; i < values.Length; i++) { _values.Add(values[i]); }
            }
            else { ArgumentNullException exception = new ArgumentNullException(GLOBALS_ERR.MSG_ARGUMENTNULL_EXCEPTION); throw exception; } 
        }
        /// <summary>
        /// Sets a list of value texts of this ICD Tag object.
        /// </summary>
        /// <param name="values">A list of strings containing the value texts of this ICD Tag object.</param>
        public void Set_Values(List<string> values)
        {
            if (values != null)
            {
                // The same copy rule as the array overload: later changes to the caller's list do
                // not reach this tag.
                _values = new List<string>();
                for (int i = 0; i < values.Count; i++) { _values.Add(values[i]); }
            }
            else { ArgumentNullException exception = new ArgumentNullException(GLOBALS_ERR.MSG_ARGUMENTNULL_EXCEPTION); throw exception; } 
        }
        /// <summary>
        /// Adds a new value to this ICD Tag object.
        /// </summary>
        /// <param name="value">A string containing the value text of this ICD Tag object.</param>
        protected void Add_Value(string value)
        {
            // Add_Value appends to the existing list, while Set_Value and Set_Values replace it.
            if (value != null)
            { _values.Add(value); }
            else { ArgumentNullException exception = new ArgumentNullException(GLOBALS_ERR.MSG_ARGUMENTNULL_EXCEPTION); throw exception; } 
        }
        /// <summary>
        /// Adds a new array of value to this ICD Tag object.
        /// </summary>
        /// <param name="values">An array of strings containing the value texts of this ICD Tag object.</param>
        protected void Add_Value(string[] values)
        {
            if (values != null)
            {
                for (int i = 0; i < values.Length; i++)
                { _values.Add(values[i]); }
            }
            else { ArgumentNullException exception = new ArgumentNullException(GLOBALS_ERR.MSG_ARGUMENTNULL_EXCEPTION); throw exception; } 
        }

        /// <summary>
        /// Returns a bool indicating if the value text(s) of this ICD Tag object is empty.
        /// </summary>
        public bool IsEmpty()
        {
            // A tag is empty when it has no values or when every value is a zero-length string.
            // Whitespace-only values count as not empty.
            if (_values.Count == 0) { return true; }
            for (int i = 0; i < _values.Count; i++) { if (_values[i].Length > 0) { return false; } }
            return true;
        }

        /// <summary>
        /// Splits a string into its trimmed value texts using the value delimiters (\t \n ;).
        /// </summary>
        /// <param name="value">A string containing one or more value texts.</param>
        private static string[] ParseValue(string value)
        {
            // Each piece is trimmed after splitting, so " 1 ; 2" gives "1" and "2". A piece made
            // only of spaces survives as an empty string.
            string[] values = value.Split(VALUE_DELIMITERS, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < values.Length; i++) { values[i] = values[i].Trim(); }
            return values;
        }

        /// <summary>
        /// Parses an array of strings to an ICD Tag object array.
        /// </summary>
        /// <param name="values">An array of strings to be parsed.</param>
        public static iJarTag[] Parse(string[] values)
        {
            if (values != null)
            {
                // Lines are read in order, and each tag line starts a new current tag. Lines that
                // are not tags add values to the latest tag, and lines before the first tag are
                // dropped.
                List<iJarTag> tags = new List<iJarTag>();
                jarTag tag = null;
                for (int i = 0; i < values.Length; i++)
                {
                    if (TryParse(values[i])) 
                    {
                        // The cast holds because Parse(string) only ever returns jarTag instances,
                        // and it gives access to the protected Add_Value.
                        tag = (jarTag)Parse(values[i]);
                        tags.Add(tag);
                    }
                    else if (tag != null)
                    {
                        // Empty lines are skipped, but a whitespace-only line still adds its
                        // trimmed empty values to the current tag.
                        if (values[i].Length > 0)
                        {
                            tag.Add_Value(ParseValue(values[i]));
                        }
                    }
                }
                return tags.ToArray();
            }
            else { ArgumentNullException exception = new ArgumentNullException(GLOBALS_ERR.MSG_ARGUMENTNULL_EXCEPTION); throw exception; }
        }
        /// <summary>
        /// Parses a list of strings to an ICD Tag object array.
        /// </summary>
        /// <param name="values">A list of strings to be parsed.</param>
        public static iJarTag[] Parse(List<string> values)
        {
            if (values != null) { return ( Parse(values.ToArray()) ); }
            else { ArgumentNullException exception = new ArgumentNullException(GLOBALS_ERR.MSG_ARGUMENTNULL_EXCEPTION); throw exception; }
        }
        /// <summary>
        /// Parses a string to an ICD Tag object.
        /// </summary>
        /// <param name="value">A string to be parsed. This string value is expected to have a format (#&lt;<i>name</i>&gt;<i>value</i>).</param>
        public static iJarTag Parse(string value)
        {
            if (value != null)
            {
                // Text that lacks the "#<" prefix returns a default-named tag instead of throwing.
                // Parse(string[]) only calls this method once TryParse has accepted the line.
                if (value.StartsWith("#<"))
                {
                    char[] separators = new char[] { '>' };
                    // After "#<" the text is split on '>' with empty pieces dropped. "#<Speed>1;2"
                    // gives name "Speed" and values "1","2", while "#<>5" gives the name "5" with
                    // no values.
                    string[] tagLines = value.Remove(0, 2).Split(separators, StringSplitOptions.RemoveEmptyEntries);

                    // Only the first two pieces are used, so in "#<a>b>c" the "c" is lost. Since
                    // the name cannot contain '>', ToString output only parses back correctly when
                    // neither the name nor the values contain '>'.
                    if (tagLines.Length == 1) { return new jarTag(tagLines[0]); }
                    else if (tagLines.Length >= 2) { return new jarTag(tagLines[0], tagLines[1]); }
                    else { return new jarTag(); }
                }
                else { return new jarTag(); }
            }
            else { ArgumentNullException exception = new ArgumentNullException(GLOBALS_ERR.MSG_ARGUMENTNULL_EXCEPTION); throw exception; }
        }
        /// <summary>
        /// Determines if an ICD Tag object can be parsed from the string value specified.
        /// </summary>
        /// <param name="value">A string to be tested for parsing. This string value is expected to have a format (#&lt;<i>name</i>&gt;).</param>
        public static bool TryParse(string value)
        {
            if (value != null)
            {
                if (value.StartsWith("#<"))
                {
                    char[] separators = new char[] { '>' };
                    string[] tagLines = value.Remove(0, 2).Split(separators, StringSplitOptions.RemoveEmptyEntries);

                    // This must stay in step with Parse(string): a line is a tag only when
                    // something other than '>' follows "#<". "#<" or "#<>>" alone is not a tag and
                    // is treated as a value line.
                    if (tagLines.Length >= 1) { return true; }
                    else { return false; }
                }
                else { return false; }
            }
            else { ArgumentNullException exception = new ArgumentNullException(GLOBALS_ERR.MSG_ARGUMENTNULL_EXCEPTION); throw exception; }
        }

        /// <summary>
        /// Returns a string representing the name and value(s) of this ICD Tag object.
        /// </summary>
        public override string ToString()
        { return "#<" + _name + ">" + Get_Value(); }
    }
}
