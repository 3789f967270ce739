// Stand-in for NativeExcel (not served by any registry): the enumerations the parts name.
namespace NativeExcel
{
    /// <summary>The form a workbook is saved in; xlCSV and xlHtmlList write the first sheet's cells as text.</summary>
    public enum XlFileFormat { xlWorkbookNormal, xlExcel, xlExcel8, xlCSV, xlHtmlList, xlOpenXMLWorkbook }
    public enum XlHAlign { xlHAlignGeneral, xlHAlignLeft, xlHAlignCenter, xlHAlignRight }
    public enum XlVAlign { xlVAlignBottom, xlVAlignCenter, xlVAlignTop }
    public enum XlLineStyle { xlLineStyleNone, xlContinuous, xlDash, xlDot, xlDouble }
    public enum XlBordersIndex { xlEdgeLeft, xlEdgeTop, xlEdgeBottom, xlEdgeRight, xlInsideVertical, xlInsideHorizontal }

    /// <summary>Named by 035's pages in a using alias only; nothing of it is called.</summary>
    public static class Writer { }
}
