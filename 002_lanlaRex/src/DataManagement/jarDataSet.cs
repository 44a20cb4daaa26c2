using System;
using System.Collections.Generic;
using System.Linq;

namespace lanlaRex.DataManagement
{
    /// <summary>
    /// Stores data as a grid of cellSet nodes with _root at the top-left. Columns are found by
    /// walking right along the first row, and rows by walking down the first column.
    /// </summary>
    internal class jarDataSet : iJarDataSet
    {
        // -------------------------------------------------- Vars: Protected
        #region Vars: Protected
        protected cellSet _root;
        #endregion
        // ------------------------------------------------------------------ Properties
        #region Properties
        public int ColumnCount
        {
            get
            {
                return Get_ColumnCount();
            }
        }
        public int RowCount
        {
            get
            {
                return Get_RowCount();
            }
        }
        public iJarColumn[] Columns
        {
            get
            {
                return Get_Columns();
            }
        }
        public iJarRow[] Rows
        {
            get
            {
                return Get_Rows();
            }
        }
        #endregion

        // ------------------------------------------ Constructors: Public
        #region Constructors: Public
        /// <summary>
        /// Initalizes a new instance of the <see cref="lanlaRex.DataManagement.jarDataSet"/> class.
        /// </summary>
        public jarDataSet() {
            // A null root means an empty set: counts are 0, the array getters return empty arrays,
            // and the indexed getters throw.
            _root = null;
        }
        #endregion
        // ------------------------------------------------ Methods: Public
        #region Methods: Public
        /// <summary>
        /// Recursively counts all cells to the right of the specified cell, including itself.
        /// </summary>
        /// <param name="fromCell">The <see cref="cellSet"/> to count from.</param>
        /// <returns>The number of columns.</returns>
        private int ColumnCount_Recursive(cellSet fromCell) {
            if (fromCell == null) return 0;
            else
            {
                // Only the chain to the right of the given cell is counted, so the column count is
                // the length of the first row. The recursion uses one stack frame per cell.
                return ColumnCount_Recursive(fromCell.RightCell) + 1;
            }
        }
        /// <summary>
        /// Gets the number of columns within the data set.
        /// </summary>
        /// <returns>The number of columns within the data set.</returns>
        public int Get_ColumnCount() {
            // An empty root returns 0 because the recursion stops at null.
            return ColumnCount_Recursive(_root);
        }
        /// <summary>
        /// Recursively counts all cells below the specified cell, including itself.
        /// </summary>
        /// <param name="fromCell">The <see cref="cellSet"/> to count from.</param>
        /// <returns>The number of rows.</returns>
        private int RowCount_Recursive(cellSet fromCell) {
            if (fromCell == null) return 0;
            else
            {
                // Only the chain below the given cell is counted, so the row count is the length
                // of the first column.
                return RowCount_Recursive(fromCell.BottomCell) + 1;
            }
        }
        /// <summary>
        /// Gets the number of rows within the data set.
        /// </summary>
        /// <returns>The number of rows within the data set.</returns>
        public int Get_RowCount() {
            return RowCount_Recursive(_root);
        }
        /// <summary>
        /// Gets an <see cref="Array"/> of all columns in the data set.
        /// </summary>
        /// <returns>An <see cref="Array"/> of all columns in the data set.</returns>
        public iJarColumn[] Get_Columns() {
            List<iJarColumn> list = new List<iJarColumn>();
            if (_root != null)
            {
                for (cellSet rt = _root; rt != null; rt = rt.RightCell)
                {
                    // Each column view starts at a first-row cell. Its constructor decides whether
                    // that cell is a header or data.
                    list.Add(new columnSet(rt));
                }
            }
            return list.ToArray();
        }
        /// <summary>
        /// Gets an <see cref="Array"/> of all rows in the data set.
        /// </summary>
        /// <returns>An <see cref="Array"/> of all rows in the data set.</returns>
        public iJarRow[] Get_Rows() {
            List<iJarRow> list = new List<iJarRow>();
            if (_root != null)
            {
                for (cellSet rt = _root; rt != null; rt = rt.BottomCell)
                {
                    // Each row view starts at a first-column cell. The first row is returned like
                    // any other, including any header text it holds.
                    list.Add(new rowSet(rt));
                }
            }
            return list.ToArray();
        }
        /// <summary>
        /// Recursively gets the column at the specified index.
        /// </summary>
        /// <param name="index">The index of the column.</param>
        /// <param name="fromCell">The <see cref="cellSet"/> to start searching from.</param>
        /// <returns>The column at the specified index.</returns>
        private iJarColumn ColumnAt(int index, cellSet fromCell) {
            // The index drops by one per step to the right. Index 2 from the root reaches
            // root.RightCell.RightCell. Running past the last cell throws
            // IndexOutOfRangeException.
            if (index == 0 && fromCell != null) return new columnSet(fromCell);
            else if (fromCell != null)
                return ColumnAt(index - 1, fromCell.RightCell);
            else throw new IndexOutOfRangeException("The specified index is out of bounds.");
        }
        /// <summary>
        /// Gets the column at the specified index.
        /// </summary>
        /// <param name="index">The index of the column.</param>
        /// <returns>The column at the specified index.</returns>
        public iJarColumn Get_Column(int index) {
            // A negative index is rejected before any walk begins.
            if (index >= 0)
            {
                return ColumnAt(index, _root);
            }
            else throw new IndexOutOfRangeException("The specified index is out of bounds.");
        }
        /// <summary>
        /// Recursively gets the row at the specified index.
        /// </summary>
        /// <param name="index">The index of the row.</param>
        /// <param name="fromCell">The <see cref="cellSet"/> to start searching from.</param>
        /// <returns>The row at the specified index.</returns>
        private iJarRow RowAt(int index, cellSet fromCell) {
            // Walks down the first column the same way ColumnAt walks right.
            if (index == 0 && fromCell != null) return new rowSet(fromCell);
            else if (fromCell != null)
                return RowAt(index - 1, fromCell.BottomCell);
            else throw new IndexOutOfRangeException("The specified index is out of bounds.");
        }
        /// <summary>
        /// Gets the row at the specified index.
        /// </summary>
        /// <param name="index">The index of the row.</param>
        /// <returns>The row at the specified index.</returns>
        public iJarRow Get_Row(int index) {
            if (index >= 0)
            {
                return RowAt(index, _root);
            }
            else throw new IndexOutOfRangeException("The specified index is out of bounds.");
        }
        #endregion

        #region Methods: Protected Internal Classes

        #region cellSet
        /// <summary>
        /// A grid node with a value and four neighbour links. The Create_* methods set links in
        /// pairs (A.Right = B together with B.Left = A), but the plain setters change only one
        /// side.
        /// </summary>
        protected class cellSet : iJarCell
        {
            // ------------------------------------------------------------ Vars
            #region Vars
            private object _thisCell;
            private cellSet _topCell;
            private cellSet _bottomCell;
            private cellSet _leftCell;
            private cellSet _rightCell;
            #endregion
            // ------------------------------------------------------ Properties
            #region Properties
            public object CellValue
            {
                get
                {
                    return _thisCell;
                }
                set
                {
                    _thisCell = value;
                }
            }
            public bool IsTopMost
            {
                get
                {
                    return _topCell == null;
                }
            }
            public bool IsBottomMost
            {
                get
                {
                    return _bottomCell == null;
                }
            }
            public bool IsLeftMost
            {
                get
                {
                    return _leftCell == null;
                }
            }
            public bool IsRightMost
            {
                get
                {
                    return _rightCell == null;
                }
            }
            public cellSet TopCell
            {
                get
                {
                    return _topCell;
                }
                set
                {
                    _topCell = value;
                }
            }
            public cellSet BottomCell
            {
                get
                {
                    return _bottomCell;
                }
                set
                {
                    _bottomCell = value;
                }
            }
            public cellSet LeftCell
            {
                get
                {
                    return _leftCell;
                }
                set
                {
                    _leftCell = value;
                }
            }
            public cellSet RightCell
            {
                get
                {
                    return _rightCell;
                }
                set
                {
                    _rightCell = value;
                }
            }
            #endregion
            // ---------------------------------------------- Constructors: Public
            #region Constructors: Public
            /// <summary>
            /// Initalizes a new instance of the <see cref="lanlaRex.DataManagement.jarDataSet.cellSet"/> class.
            /// </summary>
            public cellSet() {
                // A new cell has no neighbours, so it is top-, bottom-, left- and right-most at
                // once. A null value marks it as empty to the Create_* methods.
                _thisCell = null;
                _topCell = null;
                _bottomCell = null;
                _leftCell = null;
                _rightCell = null;
            }
            /// <summary>
            /// Initalizes a new instance of the <see cref="lanlaRex.DataManagement.jarDataSet.cellSet"/> class.
            /// </summary>
            /// <param name="value">The value of the cell.</param>
            public cellSet(object value) {
                _thisCell = value;
                _topCell = null;
                _bottomCell = null;
                _leftCell = null;
                _rightCell = null;
            }
            /// <summary>
            /// Initalizes a new instance of the <see cref="lanlaRex.DataManagement.jarDataSet.cellSet"/> class.
            /// </summary>
            /// <param name="value">The value of the cell.</param>
            public cellSet(iJarCell value) {
                // Copies only the other cell's value, not its links. A null argument throws
                // NullReferenceException.
                _thisCell = value.Get_Value();
                _topCell = null;
                _bottomCell = null;
                _leftCell = null;
                _rightCell = null;
            }
            #endregion
            // ------------------------------------------------- Methods: GetSet
            #region Methods: GetSet
            /// <summary>
            /// Gets the <see cref="Object"/> value of this cell.
            /// </summary>
            /// <returns>The <see cref="Object"/> value of this cell.</returns>
            public object Get_Value() {
                return _thisCell;
            }
            /// <summary>
            /// Gets reference to the cell above this instance.
            /// </summary>
            /// <returns>A reference to the cell above this instance.</returns>
            public cellSet Get_TopCell() {
                return _topCell;
            }
            /// <summary>
            /// Gets reference to the cell below this instance.
            /// </summary>
            /// <returns>A reference to the cell below this instance.</returns>
            public cellSet Get_BottomCell() {
                return _bottomCell;
            }
            /// <summary>
            /// Gets reference to the cell left of this instance.
            /// </summary>
            /// <returns>A reference to the cell left of this instance.</returns>
            public cellSet Get_LeftCell() {
                return _leftCell;
            }
            /// <summary>
            /// Gets reference to the cell right of this instance.
            /// </summary>
            /// <returns>A reference to the cell right of this instance.</returns>
            public cellSet Get_RightCell() {
                return _rightCell;
            }
            /// <summary>
            /// Sets the <see cref="Object"/> value of this cell.
            /// </summary>
            /// <param name="value">The new value.</param>
            public void Set_Value(object value) {
                _thisCell = value;
            }
            /// <summary>
            /// Sets reference to the cell above this instance.
            /// </summary>
            /// <param name="value">A reference to the cell above this instance.</param>
            public void Set_TopCell(cellSet value) {
                _topCell = value;
            }
            /// <summary>
            /// Sets reference to the cell below this instance.
            /// </summary>
            /// <param name="value">A reference to the cell below this instance.</param>
            public void Set_BottomCell(cellSet value) {
                _bottomCell = value;
            }
            /// <summary>
            /// Sets reference to the cell left of this instance.
            /// </summary>
            /// <param name="value">A reference to the cell left of this instance.</param>
            public void Set_LeftCell(cellSet value) {
                _leftCell = value;
            }
            /// <summary>
            /// Sets reference to the cell right of this instance.
            /// </summary>
            /// <param name="value">A reference to the cell right of this instance.</param>
            public void Set_RightCell(cellSet value) {
                _rightCell = value;
            }
            #endregion
            // ----------------------------------------------------------- Methods: Is
            #region Methods: Is

            /// <summary>
            /// Determines if the cell is the top-most cell.
            /// </summary>
            /// <returns>
            /// true if the cell is the top-most cell; otherwise false.
            /// </returns>
            public bool Is_TopMost() {
                return (_topCell == null);
            }
            /// <summary>
            /// Determines if the cell is the bottom-most cell.
            /// </summary>
            /// <returns>
            /// true if the cell is the bottom-most cell; otherwise false.
            /// </returns>
            public bool Is_BottomMost() {
                return (_bottomCell == null);
            }
            /// <summary>
            /// Determines if the cell is the left-most cell.
            /// </summary>
            /// <returns>
            /// true if the cell is the left-most cell; otherwise false.
            /// </returns>
            public bool Is_LeftMost() {
                return (_leftCell == null);
            }
            /// <summary>
            /// Determines if the cell is the right-most cell.
            /// </summary>
            /// <returns>
            /// true if the cell is the right-most cell; otherwise false.
            /// </returns>
            public bool Is_RightMost() {
                return (_rightCell == null);
            }
            #endregion
            // ----------------------------------------------- Methods: Create
            #region Methods: Create

            #region Right
            public void Create_RightCell(object value) {
                // An empty cell, one whose value is null, takes the first value itself instead of
                // gaining a neighbour. For example, new cellSet().Create_RightCells({"a","b"})
                // puts "a" here and "b" to its right.
                if (_thisCell == null)
                {
                    _thisCell = value; return;
                }
                cellSet newCell = new cellSet(value);
                cellSet rt = this;
                // Appends after the last cell of this row, not directly right of this cell.
                for (; rt._rightCell != null; rt = rt._rightCell) ;
                rt._rightCell = newCell; newCell._leftCell = rt;

                // Links the new cell to the cells already in its column above and below, so
                // columns stay walkable. No link is made where the neighbouring row does not reach
                // that column.
                if (rt._topCell != null && rt._topCell._rightCell != null)
                { newCell._topCell = rt._topCell._rightCell; rt._topCell._rightCell._bottomCell = newCell; }
                if (rt._bottomCell != null && rt._bottomCell._rightCell != null)
                { newCell._bottomCell = rt._bottomCell._rightCell; rt._bottomCell._rightCell._topCell = newCell; }
            }
            /// <summary>
            /// Values are appended in array order, so they read left to right. An empty array
            /// changes nothing.
            /// </summary>
            public void Create_RightCells(object[] values) {
                for (int i = 0; i < values.Length; i++)
                {
                    Create_RightCell(values[i]);
                }
            }
            #endregion
            #region Left
            public void Create_LeftCell(object value) {
                if (_thisCell == null)
                {
                    _thisCell = value; return;
                }
                cellSet newCell = new cellSet(value);
                cellSet rt = this;
                // Prepends before the first cell of this row.
                for (; rt._leftCell != null; rt = rt._leftCell) ;
                rt._leftCell = newCell; newCell._rightCell = rt;

                // Mirrors the vertical linking of Create_RightCell for the column to the left.
                if (rt._topCell != null && rt._topCell._leftCell != null)
                { newCell._topCell = rt._topCell._leftCell; rt._topCell._leftCell._bottomCell = newCell; }
                if (rt._bottomCell != null && rt._bottomCell._leftCell != null)
                { newCell._bottomCell = rt._bottomCell._leftCell; rt._bottomCell._leftCell._topCell = newCell; }
            }
            /// <summary>
            /// Each value is placed left of the previous one, so the array ends up in reverse order
            /// along the row.
            /// </summary>
            public void Create_LeftCells(object[] values) {
                for (int i = 0; i < values.Length; i++)
                {
                    Create_LeftCell(values[i]);
                }
            }
            #endregion
            #region Top
            public void Create_TopCell(object value) {
                if (_thisCell == null)
                {
                    _thisCell = value; return;
                }
                cellSet newCell = new cellSet(value);
                cellSet rt = this;
                // Adds above the top-most cell of this column.
                for (; rt._topCell != null; rt = rt._topCell) ;
                rt._topCell = newCell; newCell._bottomCell = rt;

                // Links the new cell sideways to the cells above its left and right neighbours,
                // where those exist.
                if (rt._leftCell != null && rt._leftCell._topCell != null)
                { newCell._leftCell = rt._leftCell._topCell; rt._leftCell._topCell._rightCell = newCell; }
                if (rt._rightCell != null && rt._rightCell._topCell != null)
                { newCell._rightCell = rt._rightCell._topCell; rt._rightCell._topCell._leftCell = newCell; }
            }
            /// <summary>
            /// Each value goes above the previous one, so the array ends up bottom to top.
            /// </summary>
            public void Create_TopCells(object[] values) {
                for (int i = 0; i < values.Length; i++)
                {
                    Create_TopCell(values[i]);
                }
            }
            #endregion
            #region Bottom
            public void Create_BottomCell(object value) {
                if (_thisCell == null)
                {
                    _thisCell = value; return;
                }
                cellSet newCell = new cellSet(value);
                cellSet rt = this;
                // Adds below the bottom-most cell of this column.
                for (; rt._bottomCell != null; rt = rt._bottomCell) ;
                rt._bottomCell = newCell; newCell._topCell = rt;

                // Links the new cell sideways to the cells below its left and right neighbours, so
                // a row built under a row stays connected.
                if (rt._leftCell != null && rt._leftCell._bottomCell != null)
                { newCell._leftCell = rt._leftCell._bottomCell; rt._leftCell._bottomCell._rightCell = newCell; }
                if (rt._rightCell != null && rt._rightCell._bottomCell != null)
                { newCell._rightCell = rt._rightCell._bottomCell; rt._rightCell._bottomCell._leftCell = newCell; }
            }
            public void Create_BottomCells(object[] values) {
                for (int i = 0; i < values.Length; i++)
                {
                    Create_BottomCell(values[i]);
                }
            }
            #endregion

            #endregion
            // ------------------------------------------------- Methods: To
            #region Methods: To
            /// <summary>
            /// Returns a string that represents the current <see cref="Object"/>. This method simply calls .ToString() on its containing <see cref="Object" />.
            /// </summary>
            /// <returns>
            /// A string that represents the current <see cref="Object"/>. This method simply calls .ToString() on its containing <see cref="Object" />.
            /// </returns>
            public override string ToString() {
                // A cell whose value is null throws NullReferenceException here.
                return _thisCell.ToString();
            }
            #endregion
        }
        #endregion
        #region columnSet
        /// <summary>
        /// A view of one column, read downward from a start cell, plus a header name. The
        /// constructor decides whether the top cell is a header.
        /// </summary>
        protected class columnSet : iJarColumn
        {
            // --------------------------------------------------------- Var
            #region Var
            private cellSet _topMost;
            private string _name;
            #endregion
            // ------------------------------------------------ Properties
            #region Properties
            public string ColumnName
            {
                set
                {
                    _name = value;
                }
                get
                {
                    return _name;
                }
            }
            public int ValueCount
            {
                get
                {
                    return Get_ValueCount();
                }
            }
            public iJarCell[] Values
            {
                get
                {
                    return Get_Values();
                }
            }
            public iJarCell this[int index]
            {
                get
                {
                    return Get_Value(index);
                }
            }
            #endregion
            // -------------------------------- Constructors: Public
            #region Constructors: Public
            /// <summary>
            /// Initalizes a new instance of the <see cref="lanlaRex.DataManagement.jarDataSet.columnSet"/> class.
            /// </summary>
            /// <param name="topMost">The <see cref="cellSet"/> at the top of the column.</param>
            public columnSet(cellSet topMost) {
                if (topMost != null)
                {
                    // If the top cell parses as a double, there is no header: the cell stays as
                    // data and the name is generated. "1e3" gives "Column [1000]" because the
                    // parsed value is re-formatted. Parsing follows the current culture.
                    if (topMost.CellValue != null)
                    {
                        double temp;
                        bool result = double.TryParse(topMost.CellValue.ToString(), out temp);
                        if (result == true)
                        {
                            _name = "Column [" + temp.ToString() + "]";
                            _topMost = topMost;
                        }
                        else
                        {
                            // A non-numeric top cell is the header, so "Time" names the column and
                            // the values start one row lower. If nothing is below it, the header
                            // cell itself stays as the start.
                            _name = topMost.CellValue.ToString();
                            if (!topMost.IsBottomMost)
                            {
                                _topMost = topMost.BottomCell;
                            }
                            else
                            {
                                _topMost = topMost;
                            }
                        }
                    }
                    else
                    {
                        // A null top value or a null start gets the generic name "Column".
                        _name = "Column";
                        _topMost = topMost;
                    }
                }
                else
                {
                    _name = "Column";
                    _topMost = topMost;
                }
            }
            #endregion
            // ---------------------------------------- Methods: Get: Public
            #region Methods: Get: Public
            /// <summary>
            /// Gets the header name for the column.
            /// </summary>
            /// <returns>The header name of the column.</returns>
            public string Get_ColumnName() {
                return _name;
            }

            #region Values
            /// <summary>
            /// Recursively counts all cells in the column.
            /// </summary>
            /// <param name="fromCell">The <see cref="cellSet"/> to count from.</param>
            /// <returns>The number of cells in the column.</returns>
            private int Count(cellSet fromCell) {
                if (fromCell == null) return 0;
                else
                {
                    // Counting starts at _topMost, so a detected header row is not included.
                    return Count(fromCell.BottomCell) + 1;
                }
            }
            /// <summary>
            /// Gets the number of cells within the column.
            /// </summary>
            /// <returns>The number of cells within the column.</returns>
            public int Get_ValueCount() {
                return Count(_topMost);
            }
            /// <summary>
            /// Gets an <see cref="Array"/> of all cells in the column.
            /// </summary>
            /// <returns>An <see cref="Array"/> of all cells in the column.</returns>
            public iJarCell[] Get_Values() {
                List<iJarCell> list = new List<iJarCell>();
                if (_topMost != null)
                {
                    for (cellSet rt = _topMost; rt != null; rt = rt.BottomCell)
                    {
                        list.Add(rt);
                    }
                }
                return list.ToArray();
            }
            /// <summary>
            /// Recursively gets the value of the cell at the specified index within the column.
            /// </summary>
            /// <param name="index">The index of the cell.</param>
            /// <param name="fromCell">The <see cref="cellSet"/> to start searching from.</param>
            /// <returns>The value at the specified index.</returns>
            private iJarCell Value(int index, cellSet fromCell) {
                // Index 0 is the first cell after any header row.
                if (index == 0 && fromCell != null) return fromCell;
                else if (fromCell != null)
                    return Value(index -= 1, fromCell.BottomCell);
                else throw new IndexOutOfRangeException("The specified index is out of bounds.");
            }
            /// <summary>
            /// Gets the value of a cell at the specified index within the column.
            /// </summary>
            /// <param name="index">The index of the cell.</param>
            /// <returns>The value of a cell at the specified index within the column.</returns>
            public iJarCell Get_Value(int index) {
                // A negative index is rejected before any walk begins.
                if (index >= 0)
                {
                    return Value(index, _topMost);
                }
                else throw new IndexOutOfRangeException("The specified index is out of bounds.");
            }
            #endregion
            #endregion
            // ---------------------------------------- Methods: Set: Public
            #region Methods: Set: Public
            /// <summary>
            /// Sets the header name for the column.
            /// </summary>
            /// <param name="value">The header name.</param>
            public void Set_ColumnName(string value) {
                _name = value;
            }
            #endregion
            // ---------------------------------------- Methods: To: Public
            #region Methods: To: Public
            /// <summary>
            /// Converts the values within the column to an <see cref="Array"/> of specified type.
            /// </summary>
            /// <param name="type">The type to convert to.</param>
            /// <returns>An <see cref="Array"/> of specified type containing the values from the column.</returns>
            public object[] ToArray(Type type) {
                List<object> list = new List<object>();
                if (_topMost != null)
                {
                    for (cellSet rt = _topMost; rt != null; rt = rt.BottomCell)
                    {
                        // Convert.ChangeType throws FormatException or InvalidCastException for
                        // values that cannot convert, and OverflowException for values out of
                        // range. Strings parse with the current culture, so "2.5" gives 2.5 for
                        // typeof(double). The result is an object[] of boxed values, not an array
                        // of the requested type.
                        list.Add(Convert.ChangeType(rt.CellValue, type));
                    }
                }
                return list.ToArray();
            }
            #endregion
        }
        #endregion
        #region rowSet
        /// <summary>
        /// A view of one row, read rightward from its first cell. It has no header detection, so a
        /// header row's text comes back as ordinary values.
        /// </summary>
        protected class rowSet : iJarRow
        {
            // --------------------------------------------------------- Var
            #region Var
            private cellSet _leftMost;
            #endregion
            // ------------------------------------------------ Properties
            #region Properties
            public int ValueCount
            {
                get
                {
                    return Get_ValueCount();
                }
            }
            public iJarCell[] Values
            {
                get
                {
                    return Get_Values();
                }
            }
            public iJarCell this[int index]
            {
                get
                {
                    return Get_Value(index);
                }
            }
            #endregion
            // -------------------------------- Constructors: Public
            #region Constructors: Public
            /// <summary>
            /// Initalizes a new instance of the <see cref="lanlaRex.DataManagement.jarDataSet.rowSet"/> class.
            /// </summary>
            /// <param name="leftMost">The <see cref="cellSet"/> at the left of the row.</param>
            public rowSet(cellSet leftMost) {
                // No null check is made. A null start gives a ValueCount of 0 and empty Values.
                _leftMost = leftMost;
            }
            #endregion
            // ---------------------------------------- Methods: Get: Public
            #region Methods: Get: Public
            #region Values
            /// <summary>
            /// Recursively counts all cells in the row.
            /// </summary>
            /// <param name="fromCell">The <see cref="cellSet"/> to count from.</param>
            /// <returns>The number of cells in the row.</returns>
            private int Count(cellSet fromCell) {
                if (fromCell == null) return 0;
                else
                {
                    // Counts the cells from the start cell to the end of this row, which may
                    // differ in length from the first row.
                    return Count(fromCell.RightCell) + 1;
                }
            }
            /// <summary>
            /// Gets the number of cells within the row.
            /// </summary>
            /// <returns>The number of cells within the row.</returns>
            public int Get_ValueCount() {
                return Count(_leftMost);
            }
            /// <summary>
            /// Gets an <see cref="Array"/> of all cells in the row.
            /// </summary>
            /// <returns>An <see cref="Array"/> of all cells in the row.</returns>
            public iJarCell[] Get_Values() {
                List<iJarCell> list = new List<iJarCell>();
                if (_leftMost != null)
                {
                    for (cellSet rt = _leftMost; rt != null; rt = rt.RightCell)
                    {
                        list.Add(rt);
                    }
                }
                return list.ToArray();
            }
            /// <summary>
            /// Recursively gets the value of the cell at the specified index within the row.
            /// </summary>
            /// <param name="index">The index of the cell.</param>
            /// <param name="fromCell">The <see cref="cellSet"/> to start searching from.</param>
            /// <returns>The value at the specified index.</returns>
            private iJarCell Value(int index, cellSet fromCell) {
                // Index 0 is the row's first cell, and each step moves one cell right.
                if (index == 0 && fromCell != null) return fromCell;
                else if (fromCell != null)
                    return Value(index -= 1, fromCell.RightCell);
                else throw new IndexOutOfRangeException("The specified index is out of bounds.");
            }
            /// <summary>
            /// Gets the value of a cell at the specified index within the row.
            /// </summary>
            /// <param name="index">The index of the cell.</param>
            /// <returns>The value of a cell at the specified index within the row.</returns>
            public iJarCell Get_Value(int index) {
                // A negative index keeps decreasing until the walk passes the row's end, and then
                // throws IndexOutOfRangeException.
                return Value(index, _leftMost);
            }
            #endregion
            #endregion
            // ------------------------------------------- Methods: To: Public
            #region Methods: To: Public
            /// <summary>
            /// Converts the values within the row to an <see cref="Array"/> of specified type.
            /// </summary>
            /// <param name="type">The type to convert to.</param>
            /// <returns>An <see cref="Array"/> of specified type containing the values from the row.</returns>
            public object[] ToArray(Type type) {
                List<object> list = new List<object>();
                if (_leftMost != null)
                {
                    for (cellSet rt = _leftMost; rt != null; rt = rt.RightCell)
                    {
                        // Same conversion rules and exceptions as columnSet.ToArray, and the
                        // result is likewise an object[] of boxed values.
                        list.Add(Convert.ChangeType(rt.CellValue, type));
                    }
                }
                return list.ToArray();
            }
            #endregion

        }
        #endregion

        #endregion
    }
}
