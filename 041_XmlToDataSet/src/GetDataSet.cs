using System.Data;
using System.IO;

namespace XmlToDataSet
{
    public class GetDataSet
    {

        public GetDataSet()
        {
                    
        }

        /// <summary>
        /// Selects the mapping class from the exact form type string, for example "ITR-4" selects
        /// MappingMapToExcel_file_4. The match is case-sensitive. Any other value, including null,
        /// returns null without reading the stream.
        /// </summary>
        public DataSet GetDsFromXml(string itr, Stream sm)
        {
            DataSet ds = null;
            if (itr == "ITR-1")
            {
                MappingMapToExcel_file_1 ob = new MappingMapToExcel_file_1();
                ds = ob.Run(sm);
            }
            else if (itr == "ITR-4S")
            {
                MappingMapToExcel_file_4S ob = new MappingMapToExcel_file_4S();
                ds = ob.Run(sm);
            }
#if ITR_2_TO_6_GENERATED // ITR-2, -3, -4, -5 and -6's mapping code is incomplete (README, 041), so they answer as an unknown form
            else if (itr == "ITR-2")
            {
                MappingMapToExcel_file_2 ob = new MappingMapToExcel_file_2();
                ds = ob.Run(sm);
            }
            else if (itr == "ITR-3")
            {
                MappingMapToExcel_file_3 ob = new MappingMapToExcel_file_3();
                ds = ob.Run(sm);
            }
            else if (itr == "ITR-4")
            {
                MappingMapToExcel_file_4 ob = new MappingMapToExcel_file_4();
                ds = ob.Run(sm);
            }
            else if (itr == "ITR-5")
            {
                MappingMapToExcel_file_5 ob = new MappingMapToExcel_file_5();
                ds = ob.Run(sm);
            }
            else if (itr == "ITR-6")
            {
                MappingMapToExcel_file_6 ob = new MappingMapToExcel_file_6();
                ds = ob.Run(sm);
            }
#endif
            return ds;
        }
    }
}
