// A stand-in for NativeExcel (not served): the workbook members the code base calls, handing the work to NPOI 2.7.2.
// Later parts add the members they call.
using System.IO;
using NPOI.SS.UserModel;

namespace NativeExcel
{
    public static class Factory
    {
        /// <summary>Opens an .xls or .xlsx workbook from a file.</summary>
        public static IWorkbook OpenWorkbook(string fileName)
        {
            using (var stream = File.OpenRead(fileName))
                return new Workbook(WorkbookFactory.Create(stream));
        }
    }

    public interface IWorkbook
    {
        IWorksheets Worksheets { get; }
    }

    public interface IWorksheets
    {
        int Count { get; }
        /// <summary>The sheet at a 0-based position, as the callers count.</summary>
        IWorksheet this[int index] { get; }
    }

    public interface IWorksheet
    {
        string Name { get; }
    }

    class Workbook : IWorkbook, IWorksheets
    {
        readonly NPOI.SS.UserModel.IWorkbook book;

        public Workbook(NPOI.SS.UserModel.IWorkbook book) { this.book = book; }

        public IWorksheets Worksheets { get { return this; } }
        public int Count { get { return book.NumberOfSheets; } }
        public IWorksheet this[int index] { get { return new Worksheet(book.GetSheetAt(index)); } }
    }

    class Worksheet : IWorksheet
    {
        readonly ISheet sheet;

        public Worksheet(ISheet sheet) { this.sheet = sheet; }

        public string Name { get { return sheet.SheetName; } }
    }
}
