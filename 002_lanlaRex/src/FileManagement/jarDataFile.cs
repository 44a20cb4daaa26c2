/*
 * Wraps a parsed tag list as one object that answers tag, file-info and grid queries by passing
 * each call to one of three helpers. The constructor builds them in order: first the file info
 * from the tag list, then the grid from the tag named DATA if the list has one. Each line of that
 * tag becomes one row of linked cells, split on commas and semicolons, so columns and rows can
 * then be walked and indexed.
 */
using lanlaRex.DataManagement;
using System;
using System.Collections.Generic;

namespace lanlaRex.FileManagement
{
    public class jarDataFile : iJarTagList, iJarFileInfo, iJarDataSet
    {
        // -------------------------------------------------- Vars: Private
        #region Vars: Private
        private iJarTagList _tagList;
        private iJarFileInfo _fileInfo;
        /// <summary>
        /// Holds the grid parsed from the DATA tag; it is set in every constructor path but may be
        /// empty.
        /// </summary>
        private dataFileDataSet _dataSet;
        #endregion
        // ------------------------------------------------------------------ Properties
        #region Properties
        public string CreationSource
        {
            get
            {
                return _fileInfo.CreationSource;
            }
        }
        public DateTime CreationDate
        {
            get
            {
                return _fileInfo.CreationDate;
            }
        }
        public int Count
        {
            get
            {
                return _tagList.Count;
            }
        }
        public iJarTag[] Tags
        {
            get
            {
                return _tagList.Tags;
            }
        }
        public string[] TagNames
        {
            get
            {
                return _tagList.TagNames;
            }
        }
        public iJarTag this[int index]
        {
            get
            {
                return _tagList[index];
            }
        }
        public string this[string name]
        {
            get
            {
                return _tagList[name];
            }
        }
        public int ColumnCount
        {
            get
            {
                return _dataSet.ColumnCount;
            }
        }
        public int RowCount
        {
            get
            {
                return _dataSet.RowCount;
            }
        }
        public iJarColumn[] Columns
        {
            get
            {
                return _dataSet.Columns;
            }
        }
        public iJarRow[] Rows
        {
            get
            {
                return _dataSet.Rows;
            }
        }
        #endregion


        /// <summary>
        /// Initalizes a new instance of the <see cref="jarDataFile"/> class.
        /// </summary>
        public jarDataFile(iJarTagList tagList) {
            _tagList = tagList;
            _fileInfo = new jarFileInfo(_tagList);
            // ExistsTag and Get_Tag both go through _tagList, so _tagList must be assigned before
            // this check.
            if (this.ExistsTag("DATA")) {
                _dataSet = new dataFileDataSet(this.Get_Tag("DATA"));
            }
            else {
                // An empty data set keeps a null root, so counts are zero, Columns and Rows are
                // empty arrays, and Get_Column or Get_Row throws for any index.
                _dataSet = new dataFileDataSet();
            }
        }


        // -------------------------------------------------------- Methods: Public
        #region Methods: Public

        #region File Info
        public string Get_CreationSource() {
            return _fileInfo.CreationSource;
        }
        public DateTime Get_CreationDate()
        {
            return _fileInfo.CreationDate;
        }
        #endregion
        #region Tag List
        public int Get_Count()
        {
            return _tagList.Get_Count();
        }
        public string[] Get_TagNames()
        {
            return _tagList.Get_TagNames();
        }
        public iJarTag[] Get_Tags()
        {
            return _tagList.Get_Tags();
        }
        public iJarTag Get_Tag(int index)
        {
            return _tagList.Get_Tag(index);
        }
        public iJarTag Get_Tag(string name)
        {
            return _tagList.Get_Tag(name);
        }
        #endregion
        #region DataSet
        public int Get_ColumnCount()
        {
            return _dataSet.Get_ColumnCount();
        }
        public int Get_RowCount()
        {
            return _dataSet.Get_RowCount();
        }
        public iJarColumn[] Get_Columns()
        {
            return _dataSet.Get_Columns();
        }
        public iJarRow[] Get_Rows()
        {
            return _dataSet.Get_Rows();
        }
        public iJarColumn Get_Column(int index)
        {
            return _dataSet.Get_Column(index);
        }
        public iJarRow Get_Row(int index)
        {
            return _dataSet.Get_Row(index);
        }
        #endregion
        /// <summary>
        /// Checks if the specified tag exists in the tag list.
        /// </summary>
        /// <param name="name">The name of the tag.</param>
        /// <returns>true if the tag exists within the list; otherwise false.</returns>
        public bool ExistsTag(string name) {
            return _tagList.ExistsTag(name);
        }
        #endregion
        // -------------------------------------------------- Private Internal Classes
        #region Private Internal Classes
        private class dataFileDataSet : jarDataSet
        {
            public dataFileDataSet() {
            }
            public dataFileDataSet(iJarTag dataTag) {
                char[] delimiters = new char[] { ',', ';' };
                // The root starts with a null value so the first Create_RightCell call fills it in
                // place instead of adding a cell beside it; with zero lines the grid stays one
                // cell holding null.
                _root = new cellSet();
                cellSet rt = _root;
                for (int i = 0; i < dataTag.Count; i++)
                {
                    // Appends this line's fields to the right of rt; for example "1,2;3" gives
                    // three cells. Each new cell links upward to the matching cell of the row
                    // above, which keeps the columns walkable.
                    rt.Create_RightCells(dataTag[i].Split(delimiters));
                    // Returns to the row's first cell so the next row is hung below column zero
                    // rather than below the last field.
                    for (; !rt.IsLeftMost; rt = rt.LeftCell) ;
                    // Adds a placeholder cell with a null value below, which the next line's first
                    // field then fills in place; skipping this on the last line avoids a trailing
                    // empty row, so two lines give RowCount 2.
                    if (i < dataTag.Count - 1) { rt.Create_BottomCell(null); rt = rt.BottomCell; }
                }
            }
        }
        #endregion
    }

}
