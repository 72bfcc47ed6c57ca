/*
 * About dialog whose version label shows the executing assembly's version.
 */
using System.Reflection;
using System.Windows.Forms;

namespace ValdaDex
{
    /// <summary>
    /// 关于本系统
    /// </summary>
    public partial class frmAboutBox : Form
    {
        public frmAboutBox()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates lblVersion.
            lblVersion.Text = "版本：" + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
