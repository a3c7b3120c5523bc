/*
 * Stand-in for Windows' COM port list. On Windows the LPU's COM port is among the names that
 * SerialPort.GetPortNames gives, and so in the COM settings dialog's port list. Under Mono that
 * list holds only /dev paths, which the program's COM-name check refuses. This stand-in puts the
 * stand-in LPU's COM name into the dialog's port list whenever the dialog has (re)built it, as
 * Windows would list it, then runs the program as its own start does. Nothing in the program
 * changes for it.
 */
using System;
using System.Windows.Forms;

using LPU_TalteVia_Remote.Forms;

namespace PortListStandIn
{
    public static class ComPortList
    {
        [STAThread]
        static void Main(string[] args)
        {
            Install(args.Length > 0 ? args[0] : "COM7");
            typeof(UIForm).Assembly.EntryPoint.Invoke(null, null);
        }

        /// <summary>
        /// Lists portName in every open COM settings dialog; call it on the program's UI thread.
        /// </summary>
        public static void Install(string portName)
        {
            Application.Idle += (sender, e) =>
            {
                foreach (Form OpenForm in Application.OpenForms)
                {
                    if (OpenForm is COM_Settings_Form)
                    {
                        ComboBox PortList = (ComboBox)OpenForm.Controls.Find("CmbBox_SerSettings_COM_PORT", true)[0];
                        if (PortList.Items.Count > 0 && !PortList.Items.Contains(portName))
                        {
                            PortList.Items.Add(portName);
                        }
                    }
                }
            };
        }
    }
}
