// Stand-in for Excel's interop types: Excel, a COM server, is not on this machine. It holds only the
// members that BraveDor.Common.ExcelOperation calls and writes the workbook with NPOI: the sheets with
// their names and order, cell values, merged cells and hyperlinks reach the .xlsx; fonts, colours,
// borders, alignment and column widths are taken and not written.
using System;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate { xlWBATWorksheet }

    public enum XlSheetType { xlWorksheet }

    public enum XlHAlign { xlHAlignCenter, xlHAlignLeft }

    public enum XlLineStyle { xlContinuous }

    public enum XlBorderWeight { xlMedium }

    public enum XlColorIndex { xlColorIndexAutomatic }

    public enum XlBordersIndex { xlInsideHorizontal, xlInsideVertical }

    public class Application
    {
        private readonly Workbooks mWorkbooks = new Workbooks();

        public Workbooks Workbooks
        {
            get { return mWorkbooks; }
        }

        public void Quit()
        {
            mWorkbooks.Close();
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        /// <summary>A new workbook of one empty worksheet.</summary>
        public Workbook Add(object pTemplate)
        {
            return new Workbook();
        }

        /// <summary>The workbooks live in memory only: what was not saved is lost.</summary>
        public void Close()
        {
        }
    }

    public class Workbook
    {
        internal readonly XSSFWorkbook Book = new XSSFWorkbook();

        public Workbook()
        {
            Book.CreateSheet("Sheet1");
            Worksheets = new Sheets(Book);
        }

        public Sheets Worksheets { get; private set; }

        public bool Saved { get; set; }

        public void SaveCopyAs(object pFilename)
        {
            using (FileStream tStream = File.Create((string)pFilename))
            {
                Book.Write(tStream, true);
            }
        }
    }

    public class Sheets
    {
        private readonly XSSFWorkbook mBook;

        internal Sheets(XSSFWorkbook pBook)
        {
            mBook = pBook;
        }

        /// <summary>The worksheet at a position counted from 1.</summary>
        public object this[object pIndex]
        {
            get { return new Worksheet(mBook, mBook.GetSheetAt(Convert.ToInt32(pIndex) - 1)); }
        }

        /// <summary>One new worksheet, after pAfter when that is a worksheet, else at the end.</summary>
        public object Add(object pBefore, object pAfter, object pCount, object pType)
        {
            ISheet tSheet = mBook.CreateSheet();
            Worksheet tAfter = pAfter as Worksheet;
            mBook.SetSheetOrder(tSheet.SheetName, tAfter == null ? mBook.NumberOfSheets - 1 : mBook.GetSheetIndex(tAfter.Sheet) + 1);
            return new Worksheet(mBook, tSheet);
        }
    }

    public class Worksheet
    {
        internal const int MaxRow = 1048576, MaxColumn = 16384;

        internal readonly XSSFWorkbook Book;
        internal readonly ISheet Sheet;

        internal Worksheet(XSSFWorkbook pBook, ISheet pSheet)
        {
            Book = pBook;
            Sheet = pSheet;
        }

        public string Name
        {
            get { return Sheet.SheetName; }
            set { Book.SetSheetName(Book.GetSheetIndex(Sheet), value); }
        }

        public Range Cells
        {
            get { return new Range(this, 1, 1, MaxRow, MaxColumn); }
        }

        public Range Columns
        {
            get { return Cells; }
        }

        public Hyperlinks Hyperlinks
        {
            get { return new Hyperlinks(this); }
        }

        /// <summary>
        /// The range of a cell name ("B3") or a cell range, or the block between pCell1 and pCell2, its
        /// corners ordered as Excel orders them (B1 to A1 is A1:B1).
        /// </summary>
        public Range get_Range(object pCell1, object pCell2 = null)
        {
            Range tFirst = ToRange(pCell1), tLast = ToRange(pCell2) ?? tFirst;
            return new Range(this, Math.Min(tFirst.Row1, tLast.Row1), Math.Min(tFirst.Column1, tLast.Column1),
                Math.Max(tFirst.Row2, tLast.Row2), Math.Max(tFirst.Column2, tLast.Column2));
        }

        public void Activate()
        {
            Book.SetActiveSheet(Book.GetSheetIndex(Sheet));
        }

        internal ICell Cell(int pRow, int pColumn)
        {
            IRow tRow = Sheet.GetRow(pRow - 1) ?? Sheet.CreateRow(pRow - 1);
            return tRow.GetCell(pColumn - 1) ?? tRow.CreateCell(pColumn - 1);
        }

        private Range ToRange(object pCell)
        {
            string tName = pCell as string;
            if (tName == null)
            {
                return pCell as Range;
            }
            CellReference tReference = new CellReference(tName);
            return new Range(this, tReference.Row + 1, tReference.Col + 1, tReference.Row + 1, tReference.Col + 1);
        }
    }

    public class Range
    {
        private readonly Worksheet mSheet;

        internal readonly int Row1, Column1, Row2, Column2;

        internal Range(Worksheet pSheet, int pRow1, int pColumn1, int pRow2, int pColumn2)
        {
            mSheet = pSheet;
            Row1 = pRow1;
            Column1 = pColumn1;
            Row2 = pRow2;
            Column2 = pColumn2;
            Font = new Font();
            Interior = new Interior();
        }

        /// <summary>The cell at a row and column counted from 1 within the range; setting it sets the cell's value.</summary>
        public object this[object pRow, object pColumn]
        {
            get
            {
                int tRow = Row1 + Convert.ToInt32(pRow) - 1, tColumn = Column1 + Convert.ToInt32(pColumn) - 1;
                return new Range(mSheet, tRow, tColumn, tRow, tColumn);
            }
            set { ((Range)this[pRow, pColumn]).Value2 = value; }
        }

        /// <summary>
        ///     A value for every cell, or an object[,] of one value a cell. Values are written as text;
        ///     a leading apostrophe only marks text, as in Excel.
        /// </summary>
        public object Value2
        {
            set
            {
                object[,] tValues = value as object[,];
                for (int tRow = Row1; tRow <= Row2; tRow++)
                {
                    for (int tColumn = Column1; tColumn <= Column2; tColumn++)
                    {
                        string tText = Convert.ToString(tValues == null ? value
                            : tValues[tRow - Row1 + tValues.GetLowerBound(0), tColumn - Column1 + tValues.GetLowerBound(1)]);
                        mSheet.Cell(tRow, tColumn).SetCellValue(tText.StartsWith("'") ? tText.Substring(1) : tText);
                    }
                }
            }
        }

        public Font Font { get; private set; }

        public Interior Interior { get; private set; }

        public object HorizontalAlignment { get; set; }

        public Borders Borders
        {
            get { return new Borders(); }
        }

        public Range EntireColumn
        {
            get { return new Range(mSheet, 1, Column1, Worksheet.MaxRow, Column2); }
        }

        public Range EntireRow
        {
            get { return new Range(mSheet, Row1, 1, Row2, Worksheet.MaxColumn); }
        }

        public object Merge(object pAcross)
        {
            if (Row1 != Row2 || Column1 != Column2)
            {
                mSheet.Sheet.AddMergedRegion(new CellRangeAddress(Row1 - 1, Row2 - 1, Column1 - 1, Column2 - 1));
            }
            return null;
        }

        public object BorderAround(object pLineStyle, XlBorderWeight pWeight, XlColorIndex pColorIndex, object pColor)
        {
            return null;
        }

        public object AutoFit()
        {
            return null;
        }

        internal ICell FirstCell()
        {
            return mSheet.Cell(Row1, Column1);
        }
    }

    public class Font
    {
        public object Bold { get; set; }

        public object Italic { get; set; }

        public object Size { get; set; }

        public object ColorIndex { get; set; }
    }

    public class Interior
    {
        public object ColorIndex { get; set; }
    }

    public class Borders
    {
        public Border this[XlBordersIndex pIndex]
        {
            get { return new Border(); }
        }
    }

    public class Border
    {
        public object LineStyle { get; set; }
    }

    public class Hyperlinks
    {
        private readonly Worksheet mSheet;

        internal Hyperlinks(Worksheet pSheet)
        {
            mSheet = pSheet;
        }

        /// <summary>A link on the anchor's first cell: "#Sheet!A1" leads into the workbook, anything else is a URL.</summary>
        public object Add(object pAnchor, string pAddress, object pSubAddress = null, object pScreenTip = null, object pTextToDisplay = null)
        {
            bool tInside = pAddress.StartsWith("#");
            IHyperlink tLink = mSheet.Book.GetCreationHelper().CreateHyperlink(tInside ? HyperlinkType.Document : HyperlinkType.Url);
            tLink.Address = tInside ? pAddress.Substring(1) : pAddress;
            ((Range)pAnchor).FirstCell().Hyperlink = tLink;
            return tLink;
        }
    }
}
