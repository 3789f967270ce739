/*
 * Chooses a file reader by the file's extension and returns the table it builds, together with the
 * account details it gathered. The FileType given to the constructor and the public SoftwareID,
 * which must be set before Read, are passed to IFileReader.Read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using BankRecon;
using System.Data;

namespace BankRecon {
    public class InputFileReader {
        String file;
        String extension;
        FileType fileType;
        /// <summary>
        /// Passed to IFileReader.Read, where the Excel reader casts it to Bank or Account according
        /// to fileType; it stays 0 if never set.
        /// </summary>
        public int SoftwareID;

        #region "Constructors"
						public InputFileReader(FileType pType)
						{
								fileType = pType;
						}
        #endregion

        public void Read(string pFile , out Dictionary<String,String> acntDtls, out System.Data.DataTable table) {
            acntDtls = null;
            table = null;
            this.file = pFile;

            if (!File.Exists(this.file)) {
                throw new Exception(String.Format("File \"{0}\" not found.", this.file));
            }

            this.extension = Path.GetExtension(this.file).ToLower();

            IFileReader reader = null;
            // The match is on the lowercased extension; any other extension throws.
            switch (this.extension) {
                case ".xls":
                case ".xlsx":
                    reader = new ExcelFileReader(this.file);
                    break;
                case ".txt":
                    reader = new TextFileReader(this.file);
                    break;
                case ".json":
                    reader = new JsonFileReader(this.file);
                    break;
                default:
                    throw new Exception(string.Format("File with extension \"{0}\" not supported", this.extension));
            }

            table = reader.Read(fileType, SoftwareID);

            acntDtls = reader.AccountDetails();
		}
	}
}
