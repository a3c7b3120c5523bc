/*
 * Lets the user pick a serial port and its speed, parity, stop bits and data bits, and hands the
 * choice back through a delegate. The caller passes the current settings to
 * Populate_ComboBox_Controls_Item_lists, which copies them into the form's own settings object and
 * binds each combo box to a fixed list of text/number pairs. On load and on each refresh click,
 * the port list is rebuilt from the ports the system reports, with Default_Option always first and
 * selected, until Populate chooses the saved port where it is listed. OK writes the selections into
 * that same object and passes it to
 * PassSerPortDataCallback, while Cancel closes without calling it. F1 on a control shows that
 * control's Tag text in the help box.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;

using LPU_TalteVia_Remote.DataAndService;
using static LPU_TalteVia_Remote.DataAndService.Ds;

using static LPU_TalteVia_Remote.DataAndService.Ds.SER_PORT_OPTION_TXT;

namespace LPU_TalteVia_Remote.Forms

{
    public partial class COM_Settings_Form : Form
    {
        /// <summary>
        /// Called only from BtnOK_Click; if nothing is assigned, the null-conditional call skips it
        /// and the chosen settings go nowhere.
        /// </summary>
        public PassDataDelegate PassSerPortDataCallback;

        /// <summary>
        /// The form's own copy of the settings: Populate copies the caller's values into it field
        /// by field, and OK edits and passes this same instance.
        /// </summary>
        private SerPortPropsClass SerialPort_Comm_Props = new SerPortPropsClass();

        public COM_Settings_Form()
        {
            InitializeComponent();
        }

#region Forms_Events
        /// <summary>
        /// Default_Option is always item 0, ahead of the system's port names, so selecting index 0
        /// is valid even when no ports exist.
        /// </summary>
        private void UpdateAvailPortsList()
        {
            string[] availPortNames;

            availPortNames = SerialPort.GetPortNames();

            CmbBox_SerSettings_COM_PORT.Items.Clear();

            CmbBox_SerSettings_COM_PORT.Items.Add(Default_Option);
            foreach (string s in availPortNames) CmbBox_SerSettings_COM_PORT.Items.Add(s);
        }

        /// <summary>
        /// Each list's numbers must match the values that OK casts back to Parity, StopBits or int.
        /// A value not found in a list falls back to a fixed index, which depends on the list
        /// order.
        /// </summary>
        public void Populate_ComboBox_Controls_Item_lists(SerPortPropsClass SD)
        {
            int indx = 0;

            SerialPort_Comm_Props.PORTNAME = SD.PORTNAME;
            SerialPort_Comm_Props.BAUDRATE = SD.BAUDRATE;
            SerialPort_Comm_Props.PARITY = SD.PARITY;
            SerialPort_Comm_Props.STOPBITS = SD.STOPBITS;
            SerialPort_Comm_Props.DATABITS = SD.DATABITS;

            var BaudRates = new List<ComboBoxItemListClass>()
            {
                new ComboBoxItemListClass("1200", 1200),
                new ComboBoxItemListClass("2400", 2400),
                new ComboBoxItemListClass("4800", 4800),
                new ComboBoxItemListClass("9600", 9600),
                new ComboBoxItemListClass("19200", 19200),
                new ComboBoxItemListClass("38400", 38400),
                new ComboBoxItemListClass("115200", 115200),
                new ComboBoxItemListClass("230400", 230400)
            };
            
            // Clearing DataSource first drops any earlier binding, so the method can be called
            // again. The member names are looked up by name at runtime and must match members of
            // ComboBoxItemListClass.
            CmbBox_SerSettings_BAUD_RATE.DataSource = null;
            CmbBox_SerSettings_BAUD_RATE.DisplayMember = "_DisplayStr";
            CmbBox_SerSettings_BAUD_RATE.ValueMember = "_NumericVal";
            CmbBox_SerSettings_BAUD_RATE.DataSource = BaudRates;
            indx = BaudRates.FindIndex(item => (item.NumVal() == SerialPort_Comm_Props.BAUDRATE));
            // FindIndex gives -1 for a rate not in the list. For example, 57600 falls back to
            // index 7, which is 230400, while 9600 gives index 3.
            CmbBox_SerSettings_BAUD_RATE.SelectedIndex = indx == -1 ? 7 : indx;

            // The saved port is chosen when the system still lists it; else Default_Option stays.
            indx = CmbBox_SerSettings_COM_PORT.Items.IndexOf(SD.PORTNAME);
            CmbBox_SerSettings_COM_PORT.SelectedIndex = indx == -1 ? 0 : indx;
                                                                
            var Parity_Option = new List<ComboBoxItemListClass>()
            {
                new ComboBoxItemListClass("None", 0),
                new ComboBoxItemListClass("Odd", 1),
                new ComboBoxItemListClass("Even", 2),
                new ComboBoxItemListClass("Mark", 3),
                new ComboBoxItemListClass("Space", 4),   
            };

            CmbBox_SerSettings_PARITY_BIT.DataSource = null;
            CmbBox_SerSettings_PARITY_BIT.DisplayMember = "_DisplayStr";
            CmbBox_SerSettings_PARITY_BIT.ValueMember = "_NumericVal";
            CmbBox_SerSettings_PARITY_BIT.DataSource = Parity_Option;
            // The numbers 0 to 4 match the values of System.IO.Ports.Parity (None through Space),
            // so the enum can be compared and cast as an int.
            indx = Parity_Option.FindIndex(item => (item.NumVal() == (int)SerialPort_Comm_Props.PARITY));
            CmbBox_SerSettings_PARITY_BIT.SelectedIndex = indx == -1 ? 0 : indx;

            var Stop_Bit_Option = new List<ComboBoxItemListClass>()
            {
                new ComboBoxItemListClass("One", 1),
                new ComboBoxItemListClass("Two", 2),
                new ComboBoxItemListClass("OnePointFive", 3),
            };

            CmbBox_SerSettings_STOP_BITS.DataSource = null;
            CmbBox_SerSettings_STOP_BITS.DisplayMember = "_DisplayStr";
            CmbBox_SerSettings_STOP_BITS.ValueMember = "_NumericVal";
            CmbBox_SerSettings_STOP_BITS.DataSource = Stop_Bit_Option;
            // The numbers follow the StopBits values One=1, Two=2 and OnePointFive=3.
            // StopBits.None or any unknown value falls back to index 0, which is "One".
            indx = Stop_Bit_Option.FindIndex(item => (item.NumVal() == (int)SerialPort_Comm_Props.STOPBITS));
            CmbBox_SerSettings_STOP_BITS.SelectedIndex = indx == -1 ? 0 : indx;

            var DataBits_Option = new List<ComboBoxItemListClass>()
            {
                new ComboBoxItemListClass("6", 6),
                new ComboBoxItemListClass("7", 7),
                new ComboBoxItemListClass("8", 8),
            };

            CmbBox_SerSettings_DATA_BITS.DataSource = null;
            CmbBox_SerSettings_DATA_BITS.DisplayMember = "_DisplayStr";
            CmbBox_SerSettings_DATA_BITS.ValueMember = "_NumericVal";
            CmbBox_SerSettings_DATA_BITS.DataSource = DataBits_Option;
            indx = DataBits_Option.FindIndex(item => (item.NumVal() == SerialPort_Comm_Props.DATABITS));
            // The fallback index 2 is "8", so a stored value of 5 shows as 8 data bits.
            CmbBox_SerSettings_DATA_BITS.SelectedIndex = indx == -1 ? 2 : indx;
        }

        private void COM_Settings_Form_Load(object sender, System.EventArgs e)
        {
            UpdateAvailPortsList();
            CmbBox_SerSettings_COM_PORT.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows the sender's Tag string in the help box. Setting Handled stops the request from
        /// going on to the parent. The cast expects the Tag to be a string or null.
        /// </summary>
        private void FormControl_HelpRequested(object Sender, HelpEventArgs Hlpevent)
        {
            Control Ctl;

            Ctl = (Control)Sender;

            TxtBoxHELP_TEXT.Text = (string)Ctl.Tag;

            Hlpevent.Handled = true;
          
        }

        private void CmbBox_SerSettings_COM_PORT_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Each per-control handler only forwards to the shared help handler.
            FormControl_HelpRequested(sender, hlpevent);
        }

        private void CmbBox_SerSettings_BAUD_RATE_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            FormControl_HelpRequested(sender, hlpevent);
        }

        private void CmbBox_SerSettings_PARITY_BIT_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            FormControl_HelpRequested(sender, hlpevent);
        }

        private void CmbBox_SerSettings_STOP_BITS_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            FormControl_HelpRequested(sender, hlpevent);
        }

        private void CmbBox_SerSettings_DATA_BITS_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            FormControl_HelpRequested(sender, hlpevent);
        }

        private void Btn_SERCOMM_RFRSHCOMLIST_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            FormControl_HelpRequested(sender, hlpevent);
        }

        private void BtnOK_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            FormControl_HelpRequested(sender, hlpevent);
        }

        private void BtnCancel_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            FormControl_HelpRequested(sender, hlpevent);
        }

        private void Btn_SERCOMM_RFRSHCOMLIST_Click(object sender, EventArgs e)
        {
            // Rebuilding the list resets the selection to Default_Option, which discards any port
            // the user had chosen.
            UpdateAvailPortsList();
            CmbBox_SerSettings_COM_PORT.SelectedIndex = 0;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is passed back, so the caller keeps its own settings unchanged.
            Close();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
           // The port name is taken from the displayed Text, so when Default_Option is selected,
           // its text is passed on as the port name.
           if(CmbBox_SerSettings_COM_PORT.SelectedIndex != -1) SerialPort_Comm_Props.PORTNAME = CmbBox_SerSettings_COM_PORT.Text; 
           else SerialPort_Comm_Props.PORTNAME = string.Empty;

            // A combo with no selection leaves the value copied in by Populate. The unboxing casts
            // need SelectedValue to hold a boxed int.
            if (CmbBox_SerSettings_BAUD_RATE.SelectedIndex != -1) SerialPort_Comm_Props.BAUDRATE = (int)CmbBox_SerSettings_BAUD_RATE.SelectedValue;
            if (CmbBox_SerSettings_PARITY_BIT.SelectedIndex != -1) SerialPort_Comm_Props.PARITY = (Parity)CmbBox_SerSettings_PARITY_BIT.SelectedValue;
            if (CmbBox_SerSettings_STOP_BITS.SelectedIndex != -1) SerialPort_Comm_Props.STOPBITS = (StopBits)CmbBox_SerSettings_STOP_BITS.SelectedValue;
            if (CmbBox_SerSettings_DATA_BITS.SelectedIndex != -1) SerialPort_Comm_Props.DATABITS = (int)CmbBox_SerSettings_DATA_BITS.SelectedValue;

            // The settings reach the caller only through this callback, because BtnOK sets no
            // DialogResult.
            PassSerPortDataCallback?.Invoke(SerialPort_Comm_Props);

            Close();
        }
        #endregion


    }
}
