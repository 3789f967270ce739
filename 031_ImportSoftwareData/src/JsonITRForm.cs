/*
 * Holds a form name and a year, set once by the constructor and exposed through read-only
 * properties.
 */
namespace ImportSoftwareData
{
    public class JsonITRForm
    {
        string form;
        string year;
        public string Form
        {
            get
            {
                return form;
            }
        }
        public string Year
        {
            get
            {
                return year;
            }
        }
        public JsonITRForm(string Form, string Year)
        {
            form = Form;
            year = Year;
        }
    }
}
