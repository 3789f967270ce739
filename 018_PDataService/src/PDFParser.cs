using System.IO;
using System.Text;
using iTextSharp.text.pdf;

/// <summary>
/// The text of a PDF for the DMS index and the intimation pages (written from its callers): the strings that the
/// pages' content streams show (Tj, TJ, ' and "), a line for each text line move, read through iTextSharp's tokeniser.
/// An encrypted PDF is opened with the password given.
/// </summary>
public class PDFParser
{
    public string ExtractText(string fileName)
    {
        return ExtractText(fileName, null);
    }

    public string ExtractText(string fileName, byte[] password)
    {
        var text = new StringBuilder();
        var reader = password == null ? new PdfReader(fileName) : new PdfReader(fileName, password);
        try
        {
            for (int page = 1; page <= reader.NumberOfPages; page++)
            {
                var tokens = new PrTokeniser(reader.GetPageContent(page));
                bool inText = false;
                while (tokens.NextToken())
                {
                    if (tokens.TokenType == PrTokeniser.TK_OTHER)
                    {
                        string op = tokens.StringValue;
                        if (op == "BT") inText = true;
                        else if (op == "ET") { inText = false; text.Append(' '); }
                        else if (op == "T*" || op == "Td" || op == "TD" || op == "'" || op == "\"") text.Append('\n');
                    }
                    else if (inText && tokens.TokenType == PrTokeniser.TK_STRING)
                        text.Append(tokens.StringValue);
                }
                text.Append('\n');
            }
        }
        finally { reader.Close(); }
        return text.ToString();
    }
}
