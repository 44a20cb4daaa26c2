/*
 * Checks how jarDataFile reads the lines after a DATA tag as comma-separated rows, with or without
 * a header row, and what it holds when there is no such tag. Also checks how the FILE and TIME
 * tags fill the file's source and creation date.
 */
using System;
using lanlaRex.DataManagement;
using lanlaRex.FileManagement;
using Xunit;

namespace lanlaRex.Tests
{
    public class DataFileTests
    {
        /// <summary>
        /// Builds the data file from lines in memory, so no file on disk is needed.
        /// </summary>
        private static jarDataFile Create_DataFile(params string[] lines)
        {
            jarTagList tagList = new jarTagList();
            tagList.Add_Tags(jarTag.Parse(lines));
            return new jarDataFile(tagList);
        }

        [Fact]
        public void Columns_TakeTheirNamesFromAHeaderRowAndKeepTheLastRow()
        {
            jarDataFile dataFile = Create_DataFile("#<DATA>", "Time,Volt", "0,1.5", "1,2.5", "2,3.5");

            Assert.Equal(2, dataFile.ColumnCount);
            // RowCount includes the header row, while a column's ValueCount excludes it: 4 rows
            // but 3 values.
            Assert.Equal(4, dataFile.RowCount);
            iJarColumn volt = dataFile.Get_Column(1);
            Assert.Equal("Volt", volt.ColumnName);
            Assert.Equal(3, volt.ValueCount);
            // Cells keep the raw text, and ToArray converts it to double on request.
            Assert.Equal(new object[] { "1.5", "2.5", "3.5" }, Array.ConvertAll(volt.Values, cell => cell.CellValue));
            Assert.Equal(new object[] { 1.5, 2.5, 3.5 }, volt.ToArray(typeof(double)));
            // Row 3 is the last data row because the header is row 0.
            Assert.Equal(new object[] { 2.0, 3.5 }, dataFile.Get_Row(3).ToArray(typeof(double)));
            Assert.Equal(2, dataFile.Get_Row(3).Values.Length);
        }

        [Fact]
        public void Columns_WithoutAHeaderKeepTheirFirstCellAsData()
        {
            jarDataFile dataFile = Create_DataFile("#<DATA>", "1,10", "2,20");

            // With no header, the first row's cell appears in the asserted name but is also kept
            // as data, so column 1 holds both 10 and 20.
            Assert.Equal("Column [10]", dataFile.Get_Column(1).ColumnName);
            Assert.Equal(new object[] { 10.0, 20.0 }, dataFile.Get_Column(1).ToArray(typeof(double)));
        }

        private class BottomCellsDataSet : jarDataSet
        {
            public BottomCellsDataSet()
            {
                // The subclass sets the protected _root directly so that Create_BottomCells can be
                // tested without parsing any tags.
                _root = new cellSet("1");
                _root.Create_BottomCells(new object[] { "2", "3" });
            }
        }

        [Fact]
        public void Create_BottomCells_AppendsEachValueAtTheColumnsEnd()
        {
            Assert.Equal(new object[] { 1.0, 2.0, 3.0 }, new BottomCellsDataSet().Get_Column(0).ToArray(typeof(double)));
        }

        [Fact]
        public void WithoutADataTag_TheDataSetIsEmpty()
        {
            jarDataFile dataFile = Create_DataFile("#<TITLE>Nothing");

            Assert.Equal(0, dataFile.ColumnCount);
            Assert.Equal(0, dataFile.RowCount);
            Assert.Empty(dataFile.Columns);
            // Asking for a column of an empty set throws rather than returning null.
            Assert.Throws<IndexOutOfRangeException>(() => dataFile.Get_Column(0));
        }

        [Fact]
        public void FileInfo_ComesFromTheFileAndTimeTags()
        {
            jarDataFile dataFile = Create_DataFile("#<FILE>Probe 7", "#<TIME>2026-12-01 10:30");

            Assert.Equal("Probe 7", dataFile.CreationSource);
            Assert.Equal(new DateTime(2026, 12, 1, 10, 30, 0), dataFile.CreationDate);
            // A TIME value that does not parse leaves the date at DateTime.MinValue instead of
            // throwing.
            Assert.Equal(DateTime.MinValue, Create_DataFile("#<TIME>soon").Get_CreationDate());
        }
    }
}
