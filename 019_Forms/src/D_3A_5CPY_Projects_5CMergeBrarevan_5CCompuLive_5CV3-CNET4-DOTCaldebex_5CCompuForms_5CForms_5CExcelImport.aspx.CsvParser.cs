using System.Collections.Generic;
using System.Text;

public partial class CompuForms_Forms_ExcelImport
{
    /// <summary>
    /// One record of a CSV file, from line i on: fields split at commas outside quotes, the quotes kept (the caller
    /// removes them). A quoted field that runs past the end of the line takes the next lines too, and i is left on
    /// the record's last line. Missing fields are given as "", so there are at least cols.
    /// </summary>
    private string[] CsvParser(int cols, ref string[] lines, ref int i)
    {
        List<string> fields = new List<string>();
        StringBuilder field = new StringBuilder();
        bool quoted = false;
        string line = lines[i];
        for (int p = 0; ; p++)
        {
            if (p == line.Length)
            {
                if (!quoted || i + 1 >= lines.Length) break;
                field.Append("\n");
                line = lines[++i];
                p = -1;
                continue;
            }
            char ch = line[p];
            if (ch == '"') quoted = !quoted;
            if (ch == ',' && !quoted)
            {
                fields.Add(field.ToString());
                field.Length = 0;
            }
            else field.Append(ch);
        }
        fields.Add(field.ToString());
        while (fields.Count < cols) fields.Add("");
        return fields.ToArray();
    }
}
