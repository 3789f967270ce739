using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Tests.Part001
{
    /// <summary>Writes the small statement files the tests read (in a fresh temporary folder).</summary>
    static class StatementFiles
    {
        public static string NewPath(string extension)
        {
            string dir = Path.Combine(Path.GetTempPath(), "bankrecon-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, "statement" + extension);
        }

        /// <summary>One sheet; a string cell for text, a numeric cell for double, no cell for null.</summary>
        public static string Excel(string extension, params object[][] rows)
        {
            IWorkbook book = extension == ".xls" ? new HSSFWorkbook() : new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("Statement");
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    if (rows[r][c] is double d) row.CreateCell(c).SetCellValue(d);
                    else if (rows[r][c] != null) row.CreateCell(c).SetCellValue((string)rows[r][c]);
                }
            }
            string path = NewPath(extension);
            using (var fs = File.Create(path)) book.Write(fs);
            return path;
        }

        public static string Text(string extension, string content)
        {
            string path = NewPath(extension);
            File.WriteAllText(path, content);
            return path;
        }
    }
}
