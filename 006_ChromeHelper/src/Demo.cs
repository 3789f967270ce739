using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

// The dialog BrowserCapabilities.Version() shows when the browser driver could not be downloaded, written from
// its callers (006, 007): it gives the download address and the path where the driver must be put.
#if CHROMEHELPER_V2
namespace ChromeHelperV2
#else
namespace ChromeHelper
#endif
{
    public class Demo : Form
    {
        public Demo(string url, string driverPath)
        {
            Text = "CalriMex Online";
            ClientSize = new Size(520, 170);
            StartPosition = FormStartPosition.CenterScreen;
            Label info = new Label { Left = 12, Top = 12, Width = 496, Height = 40, Text = "The browser driver could not be downloaded. Download it from the address below, unzip it and save the driver as:" };
            TextBox path = new TextBox { Left = 12, Top = 56, Width = 496, ReadOnly = true, Text = driverPath };
            LinkLabel link = new LinkLabel { Left = 12, Top = 88, Width = 496, Text = url };
            link.LinkClicked += (s, e) => { if (!string.IsNullOrEmpty(url)) Process.Start(url); };
            Button ok = new Button { Left = 433, Top = 130, Text = "OK", DialogResult = DialogResult.OK };
            Controls.AddRange(new Control[] { info, path, link, ok });
            AcceptButton = ok;
        }
    }
}
