using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Forms_Default2
{
    private TextBox _TextBox1;
    private Button _Button1;
    private Button _Button2;
    private ListBox _ListBox1;
    private HtmlForm _form1;

    protected virtual TextBox TextBox1
    {
        get { return _TextBox1; }
        set { _TextBox1 = value; }
    }

    protected virtual Button Button1
    {
        get { return _Button1; }
        set
        {
            if (_Button1 != null)
            {
                _Button1.Click -= Button1_Click;
            }
            _Button1 = value;
            if (_Button1 != null)
            {
                _Button1.Click += Button1_Click;
            }
        }
    }

    protected virtual Button Button2
    {
        get { return _Button2; }
        set
        {
            if (_Button2 != null)
            {
                _Button2.Click -= Button2_Click;
            }
            _Button2 = value;
            if (_Button2 != null)
            {
                _Button2.Click += Button2_Click;
            }
        }
    }

    protected virtual ListBox ListBox1
    {
        get { return _ListBox1; }
        set { _ListBox1 = value; }
    }

    protected virtual HtmlForm form1
    {
        get { return _form1; }
        set { _form1 = value; }
    }
}
