/*
 * About dialog whose version label is filled at construction from the application's product
 * version.
 */
using System;
using System.Windows.Forms;

namespace PlayListCreater
{
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            labelVersion.Text = "Version " + Application.ProductVersion;
        }
    }
}
