/*
 * Numeric codes for software modules and data directories, plus date format and separator choices.
 * SoftId.GST and Softdir.RenlarelGst select the GST records and folder used by the GST controller.
 */
namespace DMSControls
{
  public enum SoftId
  {
    OTHR = 0,
    DMS = 1,
    ROC = 2,
    SERV = 3,
    TDS = 4,
    QRY = 5,
    MISC = 6,
    GST = 7,
    TAX = 8,
    BAL = 9
  }


  public enum Softdir
  {
    RenlarelGst = 0,
    QuareVex = 1,
    RenlarelROC = 2,
    RenlarelRVAT = 3,
    RenlarelServe = 4,
    RenlarelSFT = 5,
    RenlarelTax = 6,
    RenlarelTds = 7,
    DepartMentalLetter = 8,
    Eproceeding = 9,
    MISC = 10,
    Payroll = 11,
    Queries = 12,
    Other = 13,
    DMS = 14,
  }


  public enum DateFormat
  {
    DDMMYYYY = 1,
    DDMMMYYYY = 2,
    MMDDYYYY = 3,
  }


  public enum DateSeparator
  {
    Hyphen = 1,
    Slash = 2
  }

}
