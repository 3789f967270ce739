/*
 * Reads a client's address through CalriMex.Pridedor, either as a raw DataRow or flattened into
 * one string. The string form lists the first record's non-empty parts joined by ", " and then
 * appends "^" with city, state, pin and address id separated by "~". Callers split on "^" and "~"
 * to get the parts back.
 */
namespace ChallanRegReporting
{
    /// <summary>
    /// Helpers that read client address records through CalriMex.Pridedor.
    /// </summary>
    public class clsCommonFun
    {

        public clsCommonFun()
        {
        }

        /// <summary>
        /// Note the argument order passed on: AddrsId comes before AddType in the Pridedor call,
        /// unlike this method's own parameters.
        /// </summary>
        public System.Data.DataRow GetClientAddressDataRow(string Clientid, int AddType, int AddrsId)
        {
            CalriMex.Pridedor objPridedor = new CalriMex.Pridedor();
            return objPridedor.GetClientDetailAddressDro("Address", Clientid, AddrsId, AddType);
        }

        /// <summary>
        /// Passes 0 as the address id.
        /// </summary>
        public string GetAddressDetailByCode(string ClintId, int AddType)
        {
            return this.GetAddressDetailByCode(ClintId, AddType, 0);
        }
        public string GetAddressDetailByCode(string ClintId, int AddType, int AddrsId)
        {
            CalriMex.Pridedor objPridedor = new CalriMex.Pridedor();
            System.Data.IDataReader objData = objPridedor.GetClientDetailAddress("Address", ClintId, AddrsId, AddType, true);
            // AddrsId1 defaults to "0", so when no row is read the result is "^~~~0".
            string strAdd = "", city = "", state = "", Pin = "", AddrsId1 = "0";
            // Only the first row is used. The reader is closed once that row is read.
            if (objData.Read())
            {
                if (objData["flatno"].ToString().Trim() != "")
                    strAdd = strAdd + objData["flatno"].ToString().Trim() + ", ";
                if (objData["hno"].ToString().Trim() != "")
                    strAdd = strAdd + objData["hno"].ToString().Trim() + ", ";
                if (objData["bunm"].ToString().Trim() != "")
                    strAdd = strAdd + objData["bunm"].ToString().Trim() + ", ";
                if (objData["street"].ToString().Trim() != "")
                    strAdd = strAdd + objData["street"].ToString().Trim() + ", ";
                if (objData["area"].ToString().Trim() != "")
                    strAdd = strAdd + objData["area"].ToString().Trim() + ", ";
                if (objData["postoffice"].ToString().Trim() != "")
                    strAdd = strAdd + objData["postoffice"].ToString().Trim() + ", ";
                if (objData["taluka"].ToString().Trim() != "")
                    strAdd = strAdd + objData["taluka"].ToString().Trim() + ", ";
                if (objData["city"].ToString().Trim() != "")
                    strAdd = strAdd + objData["city"].ToString().Trim() + ", ";
                if (objData["district"].ToString().Trim() != "")
                    strAdd = strAdd + objData["district"].ToString().Trim() + ", ";
                if (objData["pin"].ToString().Trim() != "")
                    strAdd = strAdd + objData["pin"].ToString().Trim() + ", ";
                if (objData["state"].ToString().Trim() != "")
                    strAdd = strAdd + objData["state"].ToString().Trim() + ", ";
                if (objData["Mobile"].ToString().Trim() != "")
                    strAdd = strAdd + objData["Mobile"].ToString().Trim() + ", ";
                // The mail id is appended without a trailing separator; every earlier part ends
                // with ", ".
                if (objData["mailid1"].ToString().Trim() != "")
                    strAdd = strAdd + objData["mailid1"].ToString().Trim();
                city = objData["city"].ToString().Trim();
                state = objData["state"].ToString().Trim();
                Pin = objData["pin"].ToString().Trim();
                AddrsId1 = objData["AddressId"].ToString().Trim();

            }
            objData.Close();
            // Drops the trailing ", " left when the last appended part was not the mail id. For
            // example, "12, Main Rd, " becomes "12, Main Rd", where the second-last character is
            // the comma.
            if (strAdd.Trim() != "" && strAdd.Substring(strAdd.Length - 2, 1).Trim() == ",")
                strAdd = strAdd.Substring(0, strAdd.Length - 2);
            return strAdd + "^" + city + "~" + state + "~" + Pin + "~" + AddrsId1;
        }

    }
}
