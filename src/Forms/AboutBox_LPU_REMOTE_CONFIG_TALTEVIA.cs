/*
 * Shows the product name and version, read from the program's assembly, in a fixed-size About
 * dialog that OK closes.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace LPU_TalteVia_Remote.Forms
{
    public partial class AboutBox_LPU_REMOTE_CONFIG_TALTEVIA : Form
    {
        public AboutBox_LPU_REMOTE_CONFIG_TALTEVIA()
        {
            InitializeComponent();

            // Product name and version come from the program's assembly
            Assembly ProgramAssembly = typeof(AboutBox_LPU_REMOTE_CONFIG_TALTEVIA).Assembly;
            LblProductName.Text = ProgramAssembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            LblVersion.Text = String.Format("Version {0}", ProgramAssembly.GetName().Version);
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
