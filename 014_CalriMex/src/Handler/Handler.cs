/*
 * Declares the enums the handler code uses for result statuses, software products, actions and
 * ways to find a page element. Only en_Soft gives explicit values. The other three number their
 * members from 0 in declaration order, so adding at the end keeps existing values while inserting
 * in between shifts all later ones.
 */
namespace Handler
{
    public enum enstatus
    {
        success,
        warning,
        error,
        redirect,
        rtf,
        xls,
        /// <summary>
        /// These continue at 6 to 10: sucess (8) is a different value from success (0), and ERROR
        /// (9) is a different value from error (2).
        /// </summary>
        enerror, failed, sucess, ERROR, OK
    }
    public enum en_Soft
    {

        Office = 0,
        Tax = 1,
        TDS = 2,
        BAL = 3,
        FBT = 4,
        Serve = 5,
        VAT = 6,
        ROC = 7,
        Cma = 8,
        Chk = 9,
        XBRL_Scan = 10,
        PayRoll = 11,
        DMS = 12,
        Form = 13,
        Task = 14,
        Mail_Bill = 15,
        Gst = 16,
        Ftr = 17,
        Air = 19,
        WTax = 20,
        Invoice = 21,
        Space = 22,
        Departmental = 98,

        Data = 99,
        /// <summary>
        /// These aliases share values with Office, Tax and Data, so ToString of 0, 1 or 99 may
        /// return either name.
        /// </summary>
        co = Office, tax = Tax, compudata = Data
    }
    public enum D_en_Act
    {

        click,
        fill,
        append,
        wait,
        upload,
        callender,
        dropdown,
        checkbox,
        matcheckbox,
        AgGridAngular,
        radio,
        check,
        clickform,
        clickfind,
        clickcheck,
        waitelement,
        text,
        value,
        postdata,
        resetpostdata,
        alert,
        checkvalue,
        download,
        downloadopen,
        focus,
        FocusV2,
        alertcheck,
        chkvalClose,
        switchto,
        /// <summary>
        /// Click is 29, distinct from click (0); the same holds for the other names here that
        /// differ only in case.
        /// </summary>
        Click, pressEnter, sendkeys_, clk, scrollAndClick, Write, sendkeys, Wait, waitabit, getValue, waitforelement, CharSequences, GetText,
        GetTextAttribute, GetValue, Colon, Block, GetInputValue, WaitLoad, ElementText, fltxt, InputValue, LeftClick, textbox, GetAttribute,
        jumpIfNotVisible, Save_to_File, AjaxCallGetMethod, AjaxCallEndMethod, PostJson, checkval, BIND_ATTR_VALUE_For_FILE_NAME,
        CLICK_AND_DOWNLOAD_AND_BIND, GO_BACK, GO_NEXT, Download, isVisible, humanmsg, GetAttributeValue, GetURLoleDownloadfile, ImageText,
        WaitElementText, DownloadFile, CloseWindow

    }
    public enum D_en_searchBy
    {

        CSSSELECTOR,
        NAME,
        CLASSNAME,
        LINKTEXT,
        TAGNAME,
        XPATH,
        SCRIPT,
        Id,
        WAITPAGELOAD,
        FILEFORM,
        xpath, XPath, id
    }
}
