using System;
using System.Collections.Generic;

namespace BankRecon
{
    public class ListOfFirmsWithUPIName
    {
        public string PartyName;
        public string UPIName;
    }


    #region class FirmsWithUPINameComparer
    public class FirmsWithUPINameComparer : IEqualityComparer<ListOfFirmsWithUPIName>
    {
        public bool Equals(ListOfFirmsWithUPIName x, ListOfFirmsWithUPIName y)
        {

            //Check whether the compared objects reference the same data. 
            if (Object.ReferenceEquals(x, y)) return true;

            //Check whether any of the compared objects is null. 
            if (Object.ReferenceEquals(x, null) || Object.ReferenceEquals(y, null))
                return false;

            // Comparison ignores case and surrounding spaces, so " abc " equals "ABC".
            return ((x.PartyName == null ? null : x.PartyName.Trim().ToUpper()) == (y.PartyName == null ? null : y.PartyName.Trim().ToUpper())) &&
                   (x.UPIName.Trim().ToUpper() == y.UPIName.Trim().ToUpper());
        }

        public int GetHashCode(ListOfFirmsWithUPIName obj)
        {
            if (Object.ReferenceEquals(obj, null)) return 0;

            // Uses the same trimmed, uppercased fields as Equals, so records that compare equal
            // also hash equal, as HashSet and Distinct require.
            int hashUPIName = obj.UPIName.Trim().ToUpper().GetHashCode();
            int hashPartyName = obj.PartyName == null ? 0 : obj.PartyName.Trim().ToUpper().GetHashCode();        //Get hash code for the PartyName field if it is not null. 

            // XOR is symmetric, so swapping the two field values gives the same hash. Equals still
            // tells such records apart.
            return hashUPIName ^ hashPartyName;
        }
    }
    #endregion
}
