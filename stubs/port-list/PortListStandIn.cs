/*
 * Stand-in for Windows' COM port list. On Windows the LPU's COM port is among the names that
 * SerialPort.GetPortNames gives, and so in the COM settings dialog's port list. Under Mono that
 * list holds only /dev paths, which the program's COM-name check refuses. This stand-in puts the
 * stand-in LPU's COM name into the dialog's port list whenever the dialog has (re)built it, as
 * Windows would list it, then runs the program as its own start does. Nothing in the program
 * changes for it.
 */
using System;
using System.Reflection;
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
        /// Lists portName in every COM settings dialog right after the dialog builds its port list,
        /// on load and on each refresh click, where Windows would list it. Mono raises its internal
        /// Application.FormAdded as a form loads, just before the form's own Load handlers run.
        /// </summary>
        public static void Install(string portName)
        {
            EventHandler FormAdded = (sender, e) =>
            {
                if (sender is COM_Settings_Form Dialog)
                {
                    ComboBox PortList = (ComboBox)Dialog.Controls.Find("CmbBox_SerSettings_COM_PORT", true)[0];
                    EventHandler ListPort = (listSender, listEvent) => PortList.Items.Add(portName);
                    Dialog.Load += ListPort;
                    Dialog.Controls.Find("Btn_SERCOMM_RFRSHCOMLIST", true)[0].Click += ListPort;
                }
            };
            typeof(Application).GetEvent("FormAdded", BindingFlags.Static | BindingFlags.NonPublic)
                .GetAddMethod(true).Invoke(null, new object[] { FormAdded });
        }
    }
}
