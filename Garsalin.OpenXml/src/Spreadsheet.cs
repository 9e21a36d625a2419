/*
 * Writes a DataSet to a new spreadsheet file through the Open XML SDK, one worksheet per
 * DataTable. The SaveOpenXml extensions hand a set or a single table to TransformData, which
 * builds the package, the workbook and one shared string table, then runs TransformDataTable for
 * each table. That method fills rows through BuildRow, which names each cell with GetCellReference
 * and puts text into the shared table through GetStringIndex, so all sheets share one string list.
 * The workbook is saved and the document closed once the tables are appended.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using Garsalin;

namespace Garsalin.OpenXml
{
    public static class Extensions
    {
        internal static UInt32Value ToOpenXmlValue(this int num)
        {
            return UInt32Value.FromUInt32((uint) num);
        }
        internal static DoubleValue ToOpenXmlValue(this double num)
        {
            return DoubleValue.FromDouble(num);
        }
        
        /// <summary>
        /// Returns the zero-based position of str in the shared string table, appending it when no
        /// item has that exact text, so a repeated string reuses one entry.
        /// </summary>
        internal static int GetStringIndex(this SharedStringTable sharedStringTable, string str)
        {
            var index = sharedStringTable.Elements<SharedStringItem>().IndexOf(si => si.Text != null && si.Text.Text == str);
            if (index < 0)
            {
                sharedStringTable.Append(new SharedStringItem { Text = new Text(str) });
                // After the append the count is one past the new item's position: with 3 items and
                // no match, the count becomes 4, Count and UniqueCount are set to 4, and 3 is
                // returned.
                index = sharedStringTable.Elements<SharedStringItem>().Count();
                sharedStringTable.Count = index.ToOpenXmlValue();
                sharedStringTable.UniqueCount = index.ToOpenXmlValue();
                --index;
            }
            return index;
        }
        /// <summary>
        /// Returns the same DataSet so the call can be chained.
        /// </summary>
        public static DataSet SaveOpenXml(this DataSet dataSet, string fileName, bool includeHeaders = true)
        {
            Spreadsheet.TransformData(dataSet, fileName, includeHeaders);
            return dataSet;
        }

        public static DataTable SaveOpenXml(this DataTable dataTable, string fileName, bool includeHeaders = true)
        {
            Spreadsheet.TransformData(dataTable, fileName, includeHeaders);
            return dataTable;
        }
    }
    
    public partial class Spreadsheet
    {
        public static void TransformData(DataSet dataSet, string fileName, bool includeHeaders = true)
        {
            var document = SpreadsheetDocument.Create(fileName, SpreadsheetDocumentType.Workbook);
            var workbookPart = document.AddWorkbookPart();
            var workbook = new Workbook();
            workbookPart.Workbook = workbook;

            // One shared string table is created here and passed to every worksheet, since cells
            // store only an index into it.
            workbookPart.AddNewPart<SharedStringTablePart>();
            var sharedStringTable = new SharedStringTable();
            workbookPart.SharedStringTablePart.SharedStringTable = sharedStringTable;

            var sheets = workbook.AppendChild(new Sheets());

            dataSet.Tables.OfType<DataTable>().Each(dt => TransformDataTable(dt, workbookPart, sharedStringTable, sheets, includeHeaders));
            
            workbook.Save();
            document.Close();
        }

        public static void TransformData(DataTable dataTable, string fileName, bool includeHeaders = true)
        {
            // A copy is added so the caller's table keeps its current DataSet, or none.
            TransformData(new DataSet() { Tables = { dataTable.Copy() } }, fileName, includeHeaders);
        }
        /// <summary>
        /// Writes the table as one worksheet named after it: a header row of column captions (a
        /// column's name unless a caption is set) when includeHeaders is set, then a row per data
        /// row. Numbers become number cells, other values shared strings, and null or DBNull an
        /// empty cell.
        /// </summary>
        private static void TransformDataTable(DataTable dataTable, WorkbookPart workbookPart, SharedStringTable sharedStringTable, Sheets sheets, bool includeHeaders)
        {
            // The Columns element is appended before SheetData because the spreadsheet schema
            // requires cols to precede sheetData in a worksheet.
            var worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
            var sheetData = new SheetData();
            worksheetPart.Worksheet = new Worksheet();
            // A table with no columns gets no Columns element at all.
            if (dataTable.Columns.Count > 0)
                worksheetPart.Worksheet.Append(new Columns(Enumerable.Range(1, dataTable.Columns.Count).Select(BuildColumn)));
            worksheetPart.Worksheet.Append(sheetData);

            // Row numbers are 1-based and pre-incremented: with headers the captions take row 1
            // and data starts at row 2, without them data starts at row 1.
            var rowIndex = 0;
            if (includeHeaders)
                sheetData.Append(BuildRow(++rowIndex, dataTable.Columns.Cast<DataColumn>().Select(c => (object) c.Caption), sharedStringTable));
            foreach (DataRow dataRow in dataTable.Rows)
                sheetData.Append(BuildRow(++rowIndex, dataRow.ItemArray, sharedStringTable));
            worksheetPart.Worksheet.Save();

            // SheetId is counted before this Sheet is appended, so the first table gets 1, the
            // second 2, and so on.
            sheets.Append(new Sheet
            {
                Id = workbookPart.GetIdOfPart(worksheetPart),
                SheetId = (sheets.Elements<Sheet>().Count() + 1).ToOpenXmlValue(),
                Name = dataTable.TableName,
            });
        }
        private static Row BuildRow(int rowIndex, IEnumerable<object> values, SharedStringTable sharedStringTable)
        {
            var row = new Row { RowIndex = rowIndex.ToOpenXmlValue() };
            // Pre-increment makes the first cell column 1, which GetCellReference turns into A.
            var columnIndex = 0;
            foreach (var value in values)
            {
                var cell = new Cell { CellReference = GetCellReference(rowIndex, ++columnIndex) };
                if (value != null && value != DBNull.Value)
                {
                    // A value counts as a number if its culture-dependent string form parses as a
                    // double, so numeric-looking strings also become number cells.
                    if (IsNumeric(value))
                    {
                        cell.DataType = CellValues.Number;
                        // The value is parsed with the current culture and written with the
                        // invariant culture, so the stored text always uses a period as decimal
                        // separator.
                        cell.CellValue = new CellValue(Double.Parse(Convert.ToString(value)).ToString(System.Globalization.CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        cell.DataType = CellValues.SharedString;
                        // A shared-string cell stores the item's index as text, not the string
                        // itself.
                        cell.CellValue = new CellValue(sharedStringTable.GetStringIndex(Convert.ToString(value)).ToString());
                    }
                }
                row.Append(cell);
            }
            return row;
        }
        private static Boolean IsNumeric(Object obj)
        {
            Double num;
            return Double.TryParse(Convert.ToString(obj), out num);
        }
        //returns column letter(s) as a string reference, suitable for putting directly in a cell
        // assuming columnIndex is a 1-based index of the column in question
        //cell A1 gives (1, 1)
        //cell B2 gives (2, 2)
        //cell AA2 gives (2, 27)
        private static string GetCellReference(int rowIndex, int columnIndex)
        {
            var letters = new List<char>();
            const int numColumnLetters = 26;
            // Converts the 1-based column index to bijective base-26 letters, building them right
            // to left: for 28, (27 % 26) = 1 gives B and the index becomes 27 / 26 = 1, then (0 %
            // 26) = 0 gives A in front, so AB.
            while (columnIndex > 0)
            {
                var remainder = (columnIndex - 1) % numColumnLetters;
                letters.Insert(0, Convert.ToChar(Convert.ToInt32('A') + remainder));
                columnIndex = (columnIndex - 1) / numColumnLetters;
            }
            return String.Format("{0}{1}", new String(letters.ToArray()), rowIndex);
        }

        private static Column BuildColumn(int i)
        {
            // Min equals Max, so each entry sets the width of exactly one column.
            return new Column
            {
                Min = i.ToOpenXmlValue(),
                Max = i.ToOpenXmlValue(),
                Width = 8.43.ToOpenXmlValue(),
            };
        }
    }
}
