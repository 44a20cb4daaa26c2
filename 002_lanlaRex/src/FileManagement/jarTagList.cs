using System;
using System.Collections.Generic;
using System.IO;

namespace lanlaRex.FileManagement
{
	/// <summary>
	/// Represents a list of tags
	/// </summary>
	internal class jarTagList : iJarTagList
	{
        private List<iJarTag> _tags;        // array of tags

        // Gets the number of tags in the list
        public int Count
        {
            get { return _tags.Count; }
        }

        // gets or sets the list of tags in the list
        public iJarTag[] Tags 
        {
            get { return _tags.ToArray(); }
            set { Set_Tags(value); }
        }

        // gets the list of tag names in the list
        public string[] TagNames
        {
            get { return Get_TagNames(); }
        }

        // gets or sets the tag in the list at an index
        public iJarTag this[int index]
        {
            get 
            {
                if (index >= 0 && index < _tags.Count)
                {
                    return _tags[index];
                }

                throw new IndexOutOfRangeException("The specified index is out of bounds."); 
            }
            // Copies the name and values into the existing tag object, so other holders of that
            // tag see the change.
            set 
            {
                if(index >= 0 && index < _tags.Count)
                {
                    _tags[index].Set_Name(value.Name);
                    _tags[index].Set_Values(value.Values);
                    return;
                }

                throw new IndexOutOfRangeException("The specified index is out of bounds."); 
            }
        }

        // gets or sets the tag in the list with a specified name
        public string this[string name]
        {
            get { return _tags.Find(delegate(iJarTag tag) { return tag.Name == name; })?.Value; }
            set { _tags.Find(delegate(iJarTag tag) { return tag.Name == name; }).Set_Value(value); }
        }

        // style constructor
        public jarTagList()
        {
            _tags = new List<iJarTag>();
        }

        /// <summary>
        /// Deep-copies each tag, so changes to the new list do not affect the source list.
        /// </summary>
        public jarTagList(iJarTagList tagList)
        {
            _tags = new List<iJarTag>();

            for (int i = 0; i < tagList.Count; i++)
			{
                _tags.Add(new jarTag(tagList[i]));
			}
        }

        // gets the number of tags in the list
        public int Get_Count()
        {
            return _tags.Count;
        }

        // gets a list of the tag names in the list
        public string[] Get_TagNames()
        {
            List<string> retVal = new List<string>();
            
            for (int i = 0; i < _tags.Count; i++)
            {
                // Returns distinct names in first-seen order.
                if (!retVal.Contains(_tags[i].Name))
                {
                    retVal.Add(_tags[i].Name);
                }
            }

            return retVal.ToArray();
        }

        // gets the tag list
        public iJarTag[] Get_Tags()
        {
            return _tags.ToArray();
        }

        // gets the tag at an index
        public iJarTag Get_Tag(int index)
        {
            if (index >= 0 && index < _tags.Count)
            {
                return _tags[index];
            }

            throw new IndexOutOfRangeException("The specified index is out of bounds.");
        }

        // gets the tag with a specified name
        public iJarTag Get_Tag(string name)
        {
            // Returns null when the name is absent.
            return _tags.Find(delegate(iJarTag tag) { return tag.Name == name; });
        }

        // adds a tag to the list
        public void Add_Tag(iJarTag value)
        {
            _tags.Add(value);
        }

        // adds multiple tags to the list
        public void Add_Tags(iJarTag[] values)
        {
            for (int i = 0; i < values.Length; i++)
			{
                _tags.Add(values[i]);
			}
        }

        // adds multiple tags to the list
        public void Add_Tags(List<iJarTag> values)
        {
            for (int i = 0; i < values.Count; i++)
            {
                _tags.Add(values[i]);
            }
        }

        // sets the tags
        public void Set_Tags(iJarTag[] values)
        {
            _tags = new List<iJarTag>();
            
            for (int i = 0; i < values.Length; i++)
            {
                _tags.Add(new jarTag(values[i]));
            }
        }
        
        // sets the tags
        public void Set_Tags(List<iJarTag> values)
        {
            _tags = new List<iJarTag>();

            for (int i = 0; i < values.Count; i++)
            {
                _tags.Add(new jarTag(values[i]));
            }
        }

        // sets the tag at an index
        public void Set_Tag(int index, iJarTag value)
        {
            if (index >= 0 && index < _tags.Count)
            {
                _tags[index].Set_Name(value.Name);
                _tags[index].Set_Values(value.Values);
            }
            else
            {
                throw new IndexOutOfRangeException("The specified index is out of bounds.");
            }
        }

        // sets the tag at a specified name
        public void Set_Tag(string name, string value)
        {
            _tags.Find(delegate(iJarTag tag) { return tag.Name == name; }).Set_Value(value);
        }

        // Checks if a specified tag exists
        public bool ExistsTag(string name)
        {
            return _tags.Exists(delegate(iJarTag tag) { return tag.Name == name; });
        }

        // returns the tag list as a string
        public override string ToString()
        {
            string retVal = "";

            for (int i = 0; i < _tags.Count; i++)
            {
                if (i != _tags.Count - 1)
                {
                    retVal += _tags[i].ToString() + "\n";
                }
                else
                {
                    retVal += _tags[i].ToString();
                }
            }

            return retVal;
        }

        public static iJarTagList ToTagList(string fileName)
        {
            jarTagList retVal = new jarTagList();
            List<string> fileLine = new List<string>();

            if (File.Exists(fileName))
            {
                using (StreamReader sr = new StreamReader(fileName))
                {
                    string temp = "";

                    while (!sr.EndOfStream)
                    {
                        temp = sr.ReadLine();

                        if (temp != "")
                        {
                            fileLine.Add(temp);
                        }
                    }
                }
            }

            // @FILENAME comes first so that the source path travels with the tags. It is not part
            // of the file's contents.
            retVal.Add_Tag(new jarTag("@FILENAME", fileName));
            retVal.Add_Tags(jarTag.Parse(fileLine));

            return retVal;
        }
	}
}
