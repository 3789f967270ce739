/*
 * Declares the enumerations that say which bank a statement came from, whether a file holds bank
 * or accounting data, and which accounting software produced it. The types carry no behaviour;
 * other code passes their values around, such as the FileType argument that IFileReader.Read
 * takes.
 */
using System;

#pragma warning disable CS1591

namespace BankRecon
{
    /// <summary>
    /// Enum Values for Banks
    /// </summary>
    public enum Bank
    {
        /// <summary>
        /// Numbering starts at 1, so no bank has the value 0 that an uninitialised enum field
        /// holds; each later member is the previous value plus one, so inserting a member shifts
        /// every value after it.
        /// </summary>
        Bank_of_Baroda = 1,
        Bank_of_India,
        Bank_of_Maharashtra,
        Canara_Bank,
        Central_Bank_of_India,
        Indian_Bank, 
        Indian_Overseas_Bank,
        Punjab_And_Sind_Bank,
        Punjab_National_Bank,
        State_Bank_of_India,
        UCO_Bank,
        Union_Bank_of_India,
        Axis_Bank_Ltd ,
        Bandhan_Bank_Ltd,
        CSB_Bank_Ltd,
        City_Union_Bank_Ltd,
        DCB_Bank_Ltd ,
        Dhanlaxmi_Bank_Ltd ,
        Federal_Bank_Ltd ,
        HDFC_Bank_Ltd ,
        ICICI_Bank_Ltd ,
        Induslnd_Bank_Ltd,
        IDFC_First_Bank_Ltd ,
        Jammu_And_Kashmir_Bank_Ltd ,
        Karnataka_Bank_Ltd ,
        Karur_Vysya_Bank_Ltd ,
        Kotak_Mahindra_Bank_Ltd ,
        Nainital_Bank_Ltd ,
        RBL_Bank_Ltd ,
        South_Indian_Bank_Ltd ,
        Tamilnad_Mercantile_Bank_Ltd ,
        YES_Bank_Ltd,
        IDBI_Bank_Ltd,
    }

    /// <summary>
    /// No explicit values, so Bank is 0 and Accounts is 1.
    /// </summary>
    public enum FileType
    {
        Bank,
        Accounts,
    }

    public enum Account
    {
        /// <summary>
        /// Team_v follows as 2.
        /// </summary>
        Tally = 1,
        Team_v
    }
}

#pragma warning restore CS1591
