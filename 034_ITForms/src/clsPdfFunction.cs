/*
 * Helpers for filling PDF forms and handling Word files. The GetStrWithSpace variants pad text
 * with spaces between characters, and the writeInBlocks family cuts the padded text back into
 * pieces that WriteText draws one box at a time, stepping right by a fixed amount. The static Word
 * helpers write bytes to a temporary .doc under ITFORMs/Formats, convert it with Aspose.Words and
 * then delete the .doc. The last two methods toggle CSS display on web controls and test a string
 * against a list.
 */
using System;
using System.Web;
using System.IO;
using Aspose.Words;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public class clsPdfFunction
{

	public clsPdfFunction()
	{
	}

	/// <summary>
	/// Truncates the text to strlength, then inserts spaces in every gap between characters,
	/// working from the end so earlier indexes stay valid. With NoOfSpaceReq 0 or 1, "ABCD" becomes
	/// "A B C D"; with 2, it becomes "A  B  C  D". An empty or one-character string comes back
	/// unchanged.
	/// </summary>
	public string GetStrWithSpace(string str, int strlength, int NoOfSpaceReq)
	{

		if (str.Length > strlength)
			str = str.Substring(0, strlength);
		for (int i = str.Length - 1; i > 0; i--)
		{

			if (NoOfSpaceReq == 0)
			{
				str = str.Insert(i, " ");
			}

			else
			{
				for (int j = 0; j < NoOfSpaceReq; j++)
				{
					str = str.Insert(i, " ");

				}
			}

		}

		return str;

	}

	/// <summary>
	/// Inserts one space before each even index, grouping the text in pairs. "ABCDEF" becomes "AB
	/// CD EF", and an odd length leaves a single last character, so "ABCDE" becomes "AB CD E".
	/// </summary>
	public string GetStrWithSpaceDbl(string str, int strlength, int NoOfSpaceReq)
	{
		if (str.Length > strlength)
			str = str.Substring(0, strlength);
		for (int i = str.Length - 1; i > 0; i--)
		{
			if (i % 2 == 0)
				str = str.Insert(i, " ");
		}

		return str;

	}

	/// <summary>
	/// Like GetStrWithSpace, except that when NoOfSpaceReq is 0 the gaps before original indexes 6,
	/// 11, 16, 20, 24, 30 and 34 get two spaces. For example, "ABCDEFGH" becomes "A B C D E F  G
	/// H".
	/// </summary>
	public string GetStrWithSpaceNEw(string str, int strlength, int NoOfSpaceReq)
	{

		if (str.Length > strlength)
			str = str.Substring(0, strlength);
		for (int i = str.Length - 1; i > 0; i--)
		{

			if (NoOfSpaceReq == 0)
			{

				switch (i)
				{
					case 6:
					case 11:
					case 16:
					case 20:
					case 24:
					case 30:
					case 34:
						str = str.Insert(i, "  ");
						break;

					default:
						str = str.Insert(i, " ");
						break;

				}


			}

			else
			{
				for (int j = 0; j < NoOfSpaceReq; j++)
				{
					str = str.Insert(i, " ");
				}
			}

		}

		return str;

	}

	public string GetStrWithSpace(string str, int strlength)
	{
		int NoOfSpaceReq = 0;
		return GetStrWithSpace(str, strlength, NoOfSpaceReq);
	}

	public void WriteText(PdfContentByte pdfPageContents, string TextToWrite, float Xpos, float Ypos, float FontSize, string FontName, string Align)
	{
		iTextSharp.text.pdf.BaseFont bf = null;
		// The text "_/" is replaced by the character with code 52, drawn in ZapfDingbats.
		if (TextToWrite == "_/")
		{
			FontName = "ZAPFDINGBATS";
			TextToWrite = Convert.ToString(Convert.ToChar(52));
		}
		// When FontSize is 0 or less, no font is set and whatever font pdfPageContents already has
		// is used. Any non-empty FontName selects ZapfDingbats, and an empty one selects
		// Courier-Bold.
		if (FontSize > 0)
		{
			if (FontName.Length == 0)
				bf = BaseFont.CreateFont("Courier-Bold", System.Text.Encoding.ASCII.EncodingName, false);
			else
				bf = BaseFont.CreateFont("ZapfDingbats", System.Text.Encoding.ASCII.EncodingName, false);
			pdfPageContents.SetFontAndSize(bf, FontSize);
		}


		// Align is compared case-sensitively. Only "center" and "right" change the alignment;
		// anything else draws left-aligned at Xpos.
		if (Align == "")
			pdfPageContents.ShowTextAligned(PdfContentByte.ALIGN_LEFT, TextToWrite, Xpos, Ypos, 0);
		else if (Align == "center")
			pdfPageContents.ShowTextAligned(PdfContentByte.ALIGN_CENTER, TextToWrite, Xpos, Ypos, 0);
		else if (Align == "right")
			pdfPageContents.ShowTextAligned(PdfContentByte.ALIGN_RIGHT, TextToWrite, Xpos, Ypos, 0);
		else
			pdfPageContents.ShowTextAligned(PdfContentByte.ALIGN_LEFT, TextToWrite, Xpos, Ypos, 0);

	}
	public void WriteText(PdfContentByte pdfPageContents, string TextToWrite, float Xpos, float Ypos, float FontSize, string align)
	{
		WriteText(pdfPageContents, TextToWrite, Xpos, Ypos, FontSize, "", align);
	}
	public void WriteText(PdfContentByte pdfPageContents, string TextToWrite, float Xpos, float Ypos, float FontSize)
	{
		WriteText(pdfPageContents, TextToWrite, Xpos, Ypos, FontSize, "", "");
	}
	public void writeInBlocks(PdfContentByte pdfPageContents, string TextToWrite, float Xpos,
		float Ypos, float FontSize, int blocksize, int xCtrVal, int xCtr, int blocklength, int NoOfSpaceReq)
	{
		// This overload and the next pass an empty FontName and align, so the text is Courier-Bold
		// and left-aligned.
		writeInBlocks(pdfPageContents, TextToWrite, Xpos, Ypos, FontSize, blocksize, xCtrVal, xCtr, blocklength, NoOfSpaceReq, "", "");

	}
	public void writeInBlocks(PdfContentByte pdfPageContents, string TextToWrite, float Xpos,
		float Ypos, float FontSize, int blocksize, int xCtrVal, int xCtr, int blocklength)
	{
		int NoOfSpaceReq = 0;
		writeInBlocks(pdfPageContents, TextToWrite, Xpos, Ypos, FontSize, blocksize, xCtrVal, xCtr, blocklength, NoOfSpaceReq, "", "");

	}
	public void writeInBlocksDBL(PdfContentByte pdfPageContents, string TextToWrite, float Xpos,
		float Ypos, float FontSize, int blocksize, int xCtrVal, int xCtr, int blocklength)
	{
		int NoOfSpaceReq = 0;
		// Routes to the pair-spaced variant, writeInBlocksMdbl, not to writeInBlocks.
		writeInBlocksMdbl(pdfPageContents, TextToWrite, Xpos, Ypos, FontSize, blocksize, xCtrVal, xCtr, blocklength, NoOfSpaceReq, "", "");
	}


	/// <summary>
	/// Draws the spaced text one box at a time. Each block of blocksize characters goes at Xpos;
	/// then start skips blocksize characters plus the separator, and Xpos moves on by xCtrVal.
	/// For example, "ABCD" with blocksize 1 becomes "A B C D" and is read at starts 0, 2, 4 and 6.
	/// An xCtr of 0 means blocklength boxes; boxes past the end of the text draw nothing. A
	/// blocksize of 0 writes the whole spaced string in one call.
	/// </summary>
	public void writeInBlocks(PdfContentByte pdfPageContents, string TextToWrite, float Xpos,
		float Ypos, float FontSize, int blocksize, int xCtrVal, int xCtr, int blocklength, int NoOfSpaceReq, string FontName, string align)
	{
		int start = 0;
		TextToWrite = GetStrWithSpace(TextToWrite, blocklength, NoOfSpaceReq).Trim();
		if (blocksize == 0)
		{
			WriteText(pdfPageContents, TextToWrite, Xpos, Ypos, FontSize, FontName, align);
			return;
		}
		if (xCtr == 0)
			xCtr = blocklength;
		for (int i = 0; i < xCtr; i++)
		{
			if (TextToWrite.Length > start + blocksize)
			{

				WriteText(pdfPageContents, TextToWrite.Substring(start, blocksize), Xpos, Ypos, FontSize, FontName, align);
			}
			else if (TextToWrite.Length > start)
			{
				WriteText(pdfPageContents, TextToWrite.Substring(start), Xpos, Ypos, FontSize, FontName, align);
			}
			// Math.Max matches GetStrWithSpace, which still puts one space in each gap when
			// NoOfSpaceReq is 0.
			start = start + blocksize + Math.Max(NoOfSpaceReq, 1);
			Xpos = Xpos + xCtrVal;
		}
	}

	/// <summary>
	/// Draws text spaced in pairs by GetStrWithSpaceDbl and steps over one space per block. With
	/// blocksize 2, "ABCDEF" becomes "AB CD EF" and is read at starts 0, 3 and 6, one pair per box.
	/// </summary>
	public void writeInBlocksMdbl(PdfContentByte pdfPageContents, string TextToWrite, float Xpos,
		float Ypos, float FontSize, int blocksize, int xCtrVal, int xCtr, int blocklength, int NoOfSpaceReq, string FontName, string align)
	{
		// below is for mention no of blocks and spaces after each block
		int start = 0;

		TextToWrite = GetStrWithSpaceDbl(TextToWrite, blocklength, NoOfSpaceReq).Trim();
		if (blocksize == 0)
		{
			WriteText(pdfPageContents, TextToWrite, Xpos, Ypos, FontSize, FontName, align);
			return;
		}
		if (xCtr == 0)
			xCtr = blocklength;
		for (int i = 0; i < xCtr; i++)
		{
			if (TextToWrite.Length > start + blocksize)
			{

				WriteText(pdfPageContents, TextToWrite.Substring(start, blocksize), Xpos, Ypos, FontSize, FontName, align);
			}
			else if (TextToWrite.Length > start)
			{
				WriteText(pdfPageContents, TextToWrite.Substring(start), Xpos, Ypos, FontSize, FontName, align);
			}
			start = start + blocksize + 1;
			Xpos = Xpos + xCtrVal;
		}
	}

	/// <summary>
	/// Uses the same drawing loop as writeInBlocks, but with the GetStrWithSpaceNEw spacing.
	/// </summary>
	public void writeInBlocksNEw(PdfContentByte pdfPageContents, string TextToWrite, float Xpos,
		float Ypos, float FontSize, int blocksize, int xCtrVal, int xCtr, int blocklength, int NoOfSpaceReq, string FontName, string align)
	{
		// below is for mention no of blocks and spaces after each block
		int start = 0;
		//use the following for custom spacesdd on blocks only following a pattern of 817j-15
		TextToWrite = GetStrWithSpaceNEw(TextToWrite, blocklength, NoOfSpaceReq).Trim();
		if (blocksize == 0)
		{
			WriteText(pdfPageContents, TextToWrite, Xpos, Ypos, FontSize, FontName, align);
			return;
		}
		if (xCtr == 0)
			xCtr = blocklength;

		for (int i = 0; i < xCtr; i++)
		{
			if (TextToWrite.Length > start + blocksize)
			{

				WriteText(pdfPageContents, TextToWrite.Substring(start, blocksize), Xpos, Ypos, FontSize, FontName, align);
			}
			else if (TextToWrite.Length > start)
			{
				WriteText(pdfPageContents, TextToWrite.Substring(start), Xpos, Ypos, FontSize, FontName, align);
			}
			start = start + blocksize + Math.Max(NoOfSpaceReq, 1);
			Xpos = Xpos + xCtrVal;
		}
	}



	public MemoryStream GetBlankPdf(string strpath)
	{
		iTextSharp.text.pdf.PdfReader pdfReader = new iTextSharp.text.pdf.PdfReader(strpath);
		MemoryStream memoryStream = new MemoryStream();
		// No fields are stamped. Close writes the unchanged PDF from strpath into memoryStream,
		// which is then returned.
		PdfStamper pdfStamper = new PdfStamper(pdfReader, memoryStream);

		pdfStamper.Close();

		return memoryStream;

	}
	/// <summary>
	/// Writes the bytes to a file of its own under Formats, loads it with Aspose.Words and returns it as
	/// HTML. The file is deleted afterwards.
	/// </summary>
	public static string ocrword(byte[] bt)
	{
		string path = HttpContext.Current.Server.MapPath("~/ITFORMs/Formats/" + Guid.NewGuid().ToString("N") + ".doc");
		FileStream fstrm = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
		fstrm.Write(bt, 0, bt.Length);
		fstrm.Close();
		Aspose.Words.Document doc = new Aspose.Words.Document(path);


		MemoryStream BufferStream = new MemoryStream();
		doc.Save(BufferStream, Aspose.Words.SaveFormat.Html);
		// The buffer is rewound so the reader starts at the HTML that Aspose just wrote.
		BufferStream.Position = 0;
		StreamReader Reader = new StreamReader(BufferStream);

		string str = Reader.ReadToEnd();
		if (System.IO.File.Exists(path))
			System.IO.File.Delete(path);

		return str;

	}
	/// <summary>
	/// Takes the same steps as ocrword but returns the HTML buffer itself, rewound to position 0,
	/// for the caller to read and dispose.
	/// </summary>
	public static Stream GetWord(byte[] bt)
	{
		string path = HttpContext.Current.Server.MapPath("~/ITFORMs/Formats/" + Guid.NewGuid().ToString("N") + ".doc");
		FileStream fstrm = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
		fstrm.Write(bt, 0, bt.Length);
		fstrm.Close();
		Aspose.Words.Document doc = new Aspose.Words.Document(path);


		MemoryStream BufferStream = new MemoryStream();
		doc.Save(BufferStream, Aspose.Words.SaveFormat.Html);
		BufferStream.Position = 0;

		if (System.IO.File.Exists(path))
			System.IO.File.Delete(path);
		return BufferStream;

	}



	/// <summary>
	/// The .doc is deleted, but the PDF saved beside it under the same name with a .pdf extension
	/// remains. Its path is returned, so the caller owns that file.
	/// </summary>
	public static string GetWordToPdfFile(byte[] bt)
	{
		string path = HttpContext.Current.Server.MapPath("~/ITFORMs/Formats/" + Guid.NewGuid().ToString("N") + ".doc");
		FileStream fstrm = new FileStream(path, FileMode.Create, FileAccess.ReadWrite);
		fstrm.Write(bt, 0, bt.Length);
		fstrm.Close();
		Aspose.Words.Document doc = new Aspose.Words.Document(path);


		MemoryStream BufferStream = new MemoryStream();
		doc.Save(BufferStream, Aspose.Words.SaveFormat.Html);
		string newPath = path.Replace(".doc", ".pdf");
		doc.SaveToPdf(newPath);
		BufferStream.Position = 0;

		if (System.IO.File.Exists(path))
			System.IO.File.Delete(path);
		return newPath;

	}






	/// <summary>
	/// A status of true sets display to inline, and false sets it to none. Types are compared
	/// exactly, so only these eight control classes are styled; subclasses and other controls are
	/// skipped without error.
	/// </summary>
	public void DisUnDis_Controls(bool status, params Control[] Txt)
	{
		string opt = "inline";
		if (!(status)) opt = "none";
		foreach (Control t in Txt)
		{
			Type t1 = t.GetType();
			if (t1 == typeof(System.Web.UI.WebControls.TextBox))
			{
				((System.Web.UI.WebControls.TextBox)t).Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, opt);
			}
			else if (t1 == typeof(System.Web.UI.WebControls.Label))
			{
				((System.Web.UI.WebControls.Label)t).Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, opt);
			}
			else if (t1 == typeof(System.Web.UI.WebControls.CheckBox))
			{
				((System.Web.UI.WebControls.CheckBox)t).Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, opt);
			}
			else if (t1 == typeof(System.Web.UI.WebControls.DropDownList))
			{
				((System.Web.UI.WebControls.DropDownList)t).Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, opt);
			}
			else if (t1 == typeof(System.Web.UI.WebControls.Button))
			{
				((System.Web.UI.WebControls.Button)t).Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, opt);
			}
			else if (t1 == typeof(System.Web.UI.WebControls.Panel))
			{
				((System.Web.UI.WebControls.Panel)t).Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, opt);
			}
			else if (t1 == typeof(System.Web.UI.WebControls.HyperLink))
			{
				((System.Web.UI.WebControls.HyperLink)t).Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, opt);
			}
			else if (t1 == typeof(System.Web.UI.WebControls.FileUpload))
			{
				((System.Web.UI.WebControls.FileUpload)t).Style.Add(System.Web.UI.HtmlTextWriterStyle.Display, opt);
			}
		}
	}
	/// <summary>
	/// Uses string ==, which is an ordinal, case-sensitive match. An empty Vals gives false, and a
	/// null Val matches a null entry.
	/// </summary>
	public bool IsStrValExist(string Val, params string[] Vals)
	{
		bool Exists = false;
		for (int i = 0; i < Vals.Length; i++)
		{
			if (Val == Vals[i])
			{
				Exists = true;
				break;
			}
		}
		return Exists;
	}
}
