/*
 * Lets a service user move an eight-cell unit's settings between CSV files and the serial link,
 * and runs capture, I/O test, error-flag, reset and legend actions. Menu and button clicks mostly
 * pass an event to UI_Manager, which calls back into methods such as Ux_OPEN_READ_SETT_HDFILE and
 * Ux_CREATE_WRITE_SETT_HDFILE. Every serial exchange reuses the shared SerData buffer: a Compose
 * call fills it, then SerRead or SerWriteVal sends it. Continuous streaming is switched off with
 * Set_LPU_stream_mode_Async(0) before any query or batch write. The zone selector doubles as the
 * streaming state: values 0 to 7 pick a streamed cell, and 8 or more means no streaming.
 */
using LPU_TalteVia_Remote.DataAndService;
using LPU_TalteVia_Remote.DataModels;
using LPU_TalteVia_Remote.UserInteractionResponses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using static LPU_TalteVia_Remote.DataAndService.Ds;


namespace LPU_TalteVia_Remote.Forms
{
    public partial class UIForm : Form
    {
        #region WINFORMS MISC. EVENTS

        /// <summary>
        /// Wired to BackgroundImageChanged, so every new indicator image is stretched to fit. The
        /// handler detaches itself while it sets the layout and then reattaches, which leaves
        /// exactly one subscription in place afterwards.
        /// </summary>
        private void PicBoxStatusStrip_CONNECTION_STAT_INDICATOR_BackgroundImageLayoutChanged(object sender, EventArgs e)
        {
            // To disable setting the layout again and cause infinite loop
            PicBoxStatusStrip_CONNECTION_STAT_INDICATOR.BackgroundImageChanged -= new EventHandler(PicBoxStatusStrip_CONNECTION_STAT_INDICATOR_BackgroundImageLayoutChanged);

            // Make BackgroundImageLayout to Strech
            PicBoxStatusStrip_CONNECTION_STAT_INDICATOR.BackgroundImageLayout = ImageLayout.Stretch;

            // Set Event Handler again
            PicBoxStatusStrip_CONNECTION_STAT_INDICATOR.BackgroundImageChanged += new EventHandler(PicBoxStatusStrip_CONNECTION_STAT_INDICATOR_BackgroundImageLayoutChanged);
        }

        /// <summary>
        /// Asks the user for a settings CSV in the service data folder, sends its values to the
        /// unit, then refreshes the grid's data and its display attributes. Only SecurityException
        /// is handled here; any other exception passes to the awaiting caller.
        /// </summary>
        public async Task Ux_OPEN_READ_SETT_HDFILE()
        {
            // Builds ROOT\DATA\ from the two folder names, so the dialog opens where
            // WriteCSVFile's saves are normally kept.
            string sett_files_location_path = Dir_Path.LPU_SERVICE_DIR_ROOT + '\\' + Dir_Path.LPU_SERVICE_DIR_DATA + '\\';

            DlgOpenSettingsFile.InitialDirectory = sett_files_location_path;

            if (DlgOpenSettingsFile.ShowDialog() == DialogResult.OK)
            // if user clicks OK button
            {
                try
                {
                    // Process file
                    await ProcessCSVFile(DlgOpenSettingsFile.FileName);

                    // The grids are refreshed only after every row has been processed, or after
                    // processing stopped on a failed write, so they never show a half-applied
                    // file.
                    Ux_REFRESH_DGV_DATASOURCE();

                    Ux_REFRESH_DGV_GFX_ATTRIBS();
                }
                catch (SecurityException ex)
                {
                    // The user lacks appropriate permissions to read files, discover paths, etc.
                    string error_message_file_open = "Security error opening file.\n\nError message: " + ex.Message + "\n\nDetails:\n\n" + ex.StackTrace;
                    MessageBox.Show(error_message_file_open);
                    // The same text also goes into the info box, so the error is still on screen
                    // after the message box is closed.
                    MultiLinetextBoxDispInfo.AppendText(Environment.NewLine + error_message_file_open + Environment.NewLine);
                }
            }
        }

        /// <summary>
        /// Asks for a target file name and fills it with the unit's current settings through
        /// WriteCSVFile. A Cancel in the dialog writes nothing and touches no serial state.
        /// </summary>
        public async Task Ux_CREATE_WRITE_SETT_HDFILE()
        {
            string sett_files_location_path = Dir_Path.LPU_SERVICE_DIR_ROOT + '\\' + Dir_Path.LPU_SERVICE_DIR_DATA + '\\';

            DlgSaveSettingsFile.InitialDirectory = sett_files_location_path;

            if (DlgSaveSettingsFile.ShowDialog() == DialogResult.OK)
            // if user clicks OK button
            {
                try
                {
                    // Write File.
                    await WriteCSVFile(DlgSaveSettingsFile.FileName);
                }
                catch (SecurityException ex)
                {
                    // The user lacks appropriate permissions to read files, discover paths, etc.
                    string error_message_file_open = "Security error creating new file.\n\nError message: " + ex.Message + "\n\nDetails:\n\n" + ex.StackTrace;
                    MessageBox.Show(error_message_file_open);
                    MultiLinetextBoxDispInfo.AppendText(Environment.NewLine + error_message_file_open + Environment.NewLine);
                }
            }
        }

        private void ToolStripMenuItem_LOAD_SETTINGS_FROM_FILE_Click(object sender, EventArgs e)
        {
            // Handed to UI_Manager without awaiting, so the click returns at once and the manager
            // decides when Ux_OPEN_READ_SETT_HDFILE runs.
            UI_Manager.ProcessEvent_async(UIFuncEvents.UI_EVT_MENUCLICK_READ_SETT_FILE);
        }

        private void ToolStripMenuItem_SAVE_SETTINGS_TO_FILE_Click(object sender, EventArgs e)
        {
            UI_Manager.ProcessEvent_async(UIFuncEvents.UI_EVT_MENUCLICK_WRITE_SETT_FILE);
        }

        /// <summary>
        /// Reads the CSV layout that WriteCSVFile produces: column 0 is the parameter number and
        /// columns 1 to 8 hold the values for cells 0 to 7. Each value is written to the unit one
        /// cell at a time. A row such as "12,5,5,5,5,5,5,5,5" gives eight writes of 5 to parameter
        /// 12.
        /// </summary>
        async Task ProcessCSVFile(String fileName)
        {
            using (StreamReader textReader = new StreamReader(fileName))
            {

                bool readNextLnFlag = true;
                ushort PrmValToWrite = 0;
                int WrtAttemptRes = 0;
                bool ValidPrm = false;

                // Streaming is stopped first so that write replies are not mixed with streamed
                // samples on the port.
                await Set_LPU_stream_mode_Async(0);

                string line = textReader.ReadLine();
                while (line != null && readNextLnFlag == true)
                {

                    // A line with fewer than nine fields, such as an empty line (one field) or a
                    // short header, is skipped instead of being parsed.
                    string[] MemMapRow = line.Split(',');

                    // to prevent loop from hanging on completely blank lines in csv file
                    if (MemMapRow.Length >= 9)
                    {

                        // A first field that is not an integer, such as a column title, makes
                        // ValidPrm false and the row is skipped. The cast on the next line only
                        // takes effect when the parse succeeded.
                        ValidPrm = int.TryParse(MemMapRow[0], out int IntVal);
                        LPU_PARAM_INDEXES CurrentPrm = (LPU_PARAM_INDEXES)IntVal;

                        if (ValidPrm)
                        {

                            for (Int32 HorizXIndx = 0; HorizXIndx < 8; HorizXIndx++)
                            {
                                // Each cell field must hold a whole number from 0 to 65535;
                                // Convert.ToUInt16 throws on anything else, which ends the whole
                                // import.
                                PrmValToWrite = Convert.ToUInt16(MemMapRow[1 + HorizXIndx]);

                                // SerWrite Command Sent To Serial Port!
                                SerData.ComposeGeneralWriteParamValByteArr(CurrentPrm, HorizXIndx, PrmValToWrite);
                                // SerData is rebuilt for each cell, so a single write carries one
                                // parameter, one cell and one value.
                                WrtAttemptRes = SerWriteVal(SerData);

                                // A return of 1 marks a failed write. Clearing readNextLnFlag ends
                                // the outer loop as well. Cells and rows already sent stay written
                                // on the unit, so a partial import is possible.
                                if (WrtAttemptRes == 1) // If write attempt fails...
                                {
                                    // Stop Loop.
                                    readNextLnFlag = false;
                                    break;
                                }
                            }
                        }
                        
                    }
                    line = textReader.ReadLine();
                }
            }
        }

        /// <summary>
        /// Queries every savable parameter for all eight cells and writes one CSV line per
        /// parameter, in the format ProcessCSVFile reads back. A read failure stops the export, and
        /// rows already written stay in the file.
        /// </summary>
        async Task WriteCSVFile(String fileName)
        {
            using (StreamWriter tsw = new StreamWriter(fileName))
            {
                StringBuilder TxtLine = new StringBuilder();
                var SavePrmIndexes = Enum.GetValues(typeof(LPU_SAVE_INDEXES));
                var KeysForSort = Enum.GetNames(typeof(LPU_SAVE_INDEXES));
                bool SerReadFlag = true;
                ushort[] QryResArray = { 0, 0, 0, 0, 0, 0, 0, 0 };
               

                // Sorts the enum values in step with their names, by the number formed from each
                // name's digits. A name with digits 2 comes before one with 10, where plain string
                // order would put 10 first. Every name must contain at least one digit, or
                // Int32.Parse throws.
                Array.Sort(KeysForSort, SavePrmIndexes, Comparer<string>.Create((str_1, str_2) =>
                {
                    return Int32.Parse(Regex.Replace(str_1, "[^0-9]", "")).CompareTo(Int32.Parse(Regex.Replace(str_2, "[^0-9]", "")));
                }));

                await Set_LPU_stream_mode_Async(0); // Turn off Continuous streaming as we will read data presently.

                // The awaited Task.Run completes only when the inner 40 ms delay does. This gives
                // the unit a short pause after streaming is switched off before the first query is
                // sent.
                await Task.Run(() => Task.Delay(40));

                //Iterate thru rows.
                for (Int32 VertYIndx = 0; VertYIndx < SavePrmIndexes.Length; VertYIndx++)
                {
                    // The save enum's numeric value is used directly as a parameter index, so both
                    // enums must give the same number to the same parameter.
                    LPU_PARAM_INDEXES ParamForSaving = (LPU_PARAM_INDEXES)SavePrmIndexes.GetValue(VertYIndx);

                    for (Int32 HorizXIndx = 0; HorizXIndx < 8; HorizXIndx++)
                    {
                        SerData.ComposeQueryByteArr((byte)HorizXIndx, ParamForSaving);

                        try
                        {
                            // SerRead is expected to throw when the exchange fails. Any exception
                            // is treated as a failed read, and the reply is read from SerData only
                            // after a successful one.
                            SerRead(SerData);
                        }
                        catch (Exception)
                        {
                            SerReadFlag = false;
                        }

                        // Once SerReadFlag is false it is never reset, so this break ends the cell
                        // loop and the else branch below ends the row loop.
                        if (SerReadFlag)
                        {
                            QryResArray[HorizXIndx] = Get_Qry_Res_16bit_Data(SerData);
                        }
                        else
                        {
                            MultiLinetextBoxDispParamValues.AppendText(Environment.NewLine + "Serial Read failed." + Environment.NewLine);
                            break;
                        }
                    }

                    if (SerReadFlag)
                    {
                        TxtLine.Clear();
                        // The line starts with the parameter number as an integer, followed by the
                        // eight values. For example, parameter 7 with all cells at 300 gives
                        // "7,300,300,300,300,300,300,300,300".
                        TxtLine.Append(((int)ParamForSaving).ToString() + ",");

                        for (Int32 HorizXWrtIndx = 0; HorizXWrtIndx < 8; HorizXWrtIndx++)
                        {
                            TxtLine.Append(Convert.ToString(QryResArray[HorizXWrtIndx]));

                            // A comma goes after every value except the last (index 7), so each
                            // line has exactly nine fields.
                            if (HorizXWrtIndx < (QryResArray.Length - 1))
                            {
                                TxtLine.Append(',');
                            }
                        }
                        tsw.WriteLine(TxtLine);

                        TxtLine.Clear();
                    }
                    else
                    {
                        break;
                    }
                }

                //Conclusive Message
                if (SerReadFlag)
                {
                    // The completion message appears only if every row was read. After a failure
                    // the file stays behind holding only the rows read before it.
                    MultiLinetextBoxDispInfo.AppendText("Saving of LPU settings to file:" + Environment.NewLine + " " + fileName + Environment.NewLine + "Complete." + Environment.NewLine);
                }
                tsw.Close();

            }

        }

        #endregion



        #region USER INPUT EVENTS - ERROR CHECKING

        /// <summary>
        /// Checks the value textbox and sets or clears its error icon. It returns true only for
        /// text that is neither empty nor white-space and that Ds.IsNumeric accepts.
        /// </summary>
        bool ValidateVal()
        {

            bool parameterEntryOK = true;
            
            string str = TxtboxParamValtoWrite.Text;
            
            // This check must come before the numeric one, so that an empty box gets the "not
            // entered" message and not the digits message.
            if (Ds.IsEmptyStrOrContainsWhiteSpace(str))
            {
                // Textbox is empty or contains only white-space.
                ErrorProvider_DATA_ENTRY1.SetError(TxtboxParamValtoWrite, "Value not entered or contains spaces.");
                parameterEntryOK = false;

            }
            else if (!Ds.IsNumeric(str))
            {
                ErrorProvider_DATA_ENTRY1.SetError(TxtboxParamValtoWrite, "Please enter only digits into the text box.");
                parameterEntryOK = false;
            }
            else
            {
                // Input OK.
                ErrorProvider_DATA_ENTRY1.SetError(TxtboxParamValtoWrite, String.Empty);
            }


            return parameterEntryOK;
        }

        private void TxtboxParamValtoWrite_Validating(object sender, CancelEventArgs e)
        {
            // Only the error icon is updated. e.Cancel is not set, so focus can still leave the
            // box while it shows an error.
            ValidateVal();
        }

        private void TxtboxParamValtoWrite_TextChanged(object sender, EventArgs e)
        {
            // We reset error when textbox is emptied.
            if (TxtboxParamValtoWrite.Text == String.Empty)
            {
                ErrorProvider_DATA_ENTRY1.SetError(TxtboxParamValtoWrite, String.Empty);
            }
        }

        #endregion



        #region PUSHBUTTON_EVENTS

        /// <summary>
        /// Starts or stops a signal recording. Recording needs an open port and a streamed cell
        /// selected (zone 0 to 7). rec_trigger_is_set tracks whether a recording is running.
        /// </summary>
        private void ChkBox_CAPTURE_CheckedChanged(object sender, EventArgs e)
        {

            // Unchecking always comes here, so that a recording is closed even after the port or
            // the stream has ended.
            if (((SerPortCnnToLPU.IsOpen) && ((int)CBOX_SelectZoneToDisp.SelectedValue >= 0) &&
                                            ((int)CBOX_SelectZoneToDisp.SelectedValue < 8)) || !ChkBox_CAPTURE.Checked)
            {
                if (ChkBox_CAPTURE.CheckState == CheckState.Checked)
                {
                    // If the file cannot be opened, the label, colors and rec_trigger_is_set stay
                    // in their not-capturing state.
                    bool RecFileOpenSuccess = Open_File_And_Start_Recording();

                    if (RecFileOpenSuccess)
                    {
                        ChkBox_CAPTURE.Text = "CAPTURING";
                        toolTip_writeSett.SetToolTip(ChkBox_CAPTURE, "Stop Capture");
                        ChkBox_CAPTURE.BackColor = System.Drawing.Color.Red;
                        ChkBox_CAPTURE.ForeColor = System.Drawing.Color.White;
                        rec_trigger_is_set = true;
                    }

                }
                else
                {

                    // RecFileStream being non-null is taken to mean a recording file is open. It
                    // is closed before the label is reset and the save message is shown.
                    if (RecFileStream != null)
                    {
                        RecFileStream.Close();
                        RecFileStream.Dispose();
                        RecFileStream = null;

                        ChkBox_CAPTURE.Text = "CAPTURE";
                        toolTip_writeSett.SetToolTip(ChkBox_CAPTURE, "Begin Capture");
                        ChkBox_CAPTURE.BackColor = System.Drawing.Color.Transparent;
                        ChkBox_CAPTURE.ForeColor = System.Drawing.Color.Black;
                        rec_trigger_is_set = false;

                        // Reports the file name and the ROOT\RECORDS\ folder, built the same way
                        // as the settings path.
                        string SaveEvtlog = Environment.NewLine + "RECORDING OF SIGNAL SAVED TO FILE: " +
                                            Environment.NewLine + formattedRecFileName + Environment.NewLine +
                                            "IN FOLDER: " + Dir_Path.LPU_SERVICE_DIR_ROOT + '\\' + Dir_Path.LPU_SERVICE_DIR_RECORDS + '\\' + 
                                            Environment.NewLine;

                        MultiLinetextBoxDispInfo.AppendText(SaveEvtlog);

                    }

                    
                }


            }
            else
            {
                // Unchecking here raises CheckedChanged again. The second pass finds Checked false
                // and does nothing more, so the handler does not loop.
                if (ChkBox_CAPTURE.Checked)
                {
                    ChkBox_CAPTURE.CheckState = CheckState.Unchecked;
                    ChkBox_CAPTURE.Text = "CAPTURE";
                    toolTip_writeSett.SetToolTip(ChkBox_CAPTURE, "Begin Capture");
                    rec_trigger_is_set = false;
                }
            }
        }
        
        /// <summary>
        /// While a cell is being streamed (zone value below 8), a switch to the MemMap tab is sent
        /// back to the graph tab.
        /// </summary>
        private void TabCtrlUserInterface_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((int)CBOX_SelectZoneToDisp.SelectedValue < 8)
            {
                if(TabCtrlUserInterface.SelectedTab == TabPageMemMap)
                {
                    // The handler is detached while SelectedTab is set in code, so the switch back
                    // does not run this handler again.
                    TabCtrlUserInterface.SelectedIndexChanged -= new System.EventHandler(this.TabCtrlUserInterface_SelectedIndexChanged);
                    TabCtrlUserInterface.SelectedTab = TabPageGraph;
                    TabCtrlUserInterface.SelectedIndexChanged += new System.EventHandler(this.TabCtrlUserInterface_SelectedIndexChanged);

                    MessageBox.Show("Cannot use MemMap Tab while Streaming in Progress. Select NONE in the Zone list to allow using.",
                                    "STREAMING IN PROGRESS",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                }
            }
        }
        
        /// <summary>
        /// Reads parameter 84 for each of the eight cells and lists each cell's state as OK,
        /// DISCONNECT or SHORT. This runs only when the port is open and no cell is being streamed.
        /// </summary>
        private async void BtnTestIO_Click(object sender, EventArgs e)
        {

            if (SerPortCnnToLPU.IsOpen)
            {
                bool readSuccess = true;

                if ((int)CBOX_SelectZoneToDisp.SelectedValue >= 8)
                {
                    var IO_ERR_ALARM = LPU_PARAM_INDEXES.PARAM_84;
                    ushort[] QryResultArr = { 0, 0, 0, 0, 0, 0, 0, 0 };
                    string display_str = Environment.NewLine +
                                         MemMapIndicsList[(int)IO_ERR_ALARM].IndexName + " VALUES:" + Environment.NewLine;
                    string[] resultDisp = { "OK", "DISCONNECT", "SHORT" };

                    // Streaming is turned off so that each query's reply is the next data on the
                    // port.
                    await Set_LPU_stream_mode_Async(0);

                    for (int CELLIndex = 0; CELLIndex < 8; CELLIndex++)
                    {
                        SerData.ComposeQueryByteArr((byte)CELLIndex, IO_ERR_ALARM);

                        try
                        {
                            SerRead(SerData);
                        }
                        catch (Exception)
                        {
                            // After one failed read, readSuccess stays false for the remaining
                            // cells, so none of them is queried for a result.
                            readSuccess = false;
                        }

                        if (readSuccess)
                        {
                            QryResultArr[CELLIndex] = Get_Qry_Res_16bit_Data(SerData);
                            // Any raw value above 2 is shown as SHORT, which keeps the index into
                            // resultDisp within 0 to 2. For example, a reply of 5 prints "SHORT".
                            if ((QryResultArr[CELLIndex] > 2) || (QryResultArr[CELLIndex] < 0))
                            {
                                QryResultArr[CELLIndex] = 2;
                            }

                            // Prints the cell number from 1 to 8, right-aligned in two characters,
                            // then the state padded to ten characters. Cell index 0 with a reply
                            // of 0 gives "[CELL 1] OK        ".
                            display_str += String.Format("[CELL{0,2:D}] {1,-10}", (CELLIndex + 1), resultDisp[(int)QryResultArr[CELLIndex]]);

                                           display_str += Environment.NewLine ;
                        }
                        else
                        {
                            // The whole accumulated list is replaced, so after a failure only this
                            // message is shown.
                            display_str = "Comm fail, check connection." + Environment.NewLine;
                        }

                    }

                    MultiLinetextBoxDispInfo.AppendText(display_str + Environment.NewLine);
                }
                else
                {
                    MessageBox.Show("Cannot send read cmd while streaming. Please disable streaming and try again.",
                                                            "CURRENTLY STREAMING",
                                                            MessageBoxButtons.OK,
                                                            MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show("Please connect to send data.",
                                                        "COM Port closed!",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Exclamation);
            }

        }
        
        /// <summary>
        /// Writes the value 1 to parameter 83 of cell index 0, shown to the user as cell 1. It
        /// needs an open port and no streaming (zone 8 or above).
        /// </summary>
        private void BtnSetErrIO_Click(object sender, EventArgs e)
        {
            var ParamDesired_Ind = LPU_PARAM_INDEXES.PARAM_83;
            int WrtCell = 0;
            int WrtAttemptRes = 0;
            ushort PrmValToWrite = 1;


            if (SerPortCnnToLPU.IsOpen)
            {
                if ((int)CBOX_SelectZoneToDisp.SelectedValue >= 8)
                {

                    bool writeFail = false;
                    try
                    {
                        SerData.ComposeGeneralWriteParamValByteArr(ParamDesired_Ind, WrtCell, PrmValToWrite);
                        // An exception or a returned code of 1 (port closed) counts as a failed
                        // write here.
                        WrtAttemptRes = SerWriteVal(SerData);
                    }
                    catch (Exception)
                    {
                        writeFail = true;
                        MessageBox.Show("Writing value failed.",
                                        "WRITING EXCEPTION",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation);
                    }

                    if (!writeFail && WrtAttemptRes == 0)
                    {
                        // The cell is printed as WrtCell + 1 so that it matches the 1-based cell
                        // numbering used in the I/O test list.
                        MultiLinetextBoxDispInfo.AppendText(String.Format("{0}The value {1} was written to cell {2} of Parameter {3}.{4}",
                                                                            Environment.NewLine, PrmValToWrite, (WrtCell + 1), (int)ParamDesired_Ind, Environment.NewLine));
                    }
                    else
                    {
                        MultiLinetextBoxDispInfo.AppendText(Environment.NewLine + "Value was not written to cell, try refreshing the Serial connection." + Environment.NewLine);
                    }

                }
                else
                {
                    MessageBox.Show("Cannot send write cmd while streaming. Please disable streaming and try again.",
                                                            "CURRENTLY STREAMING",
                                                            MessageBoxButtons.OK,
                                                            MessageBoxIcon.Exclamation);
                }

            }
            else
            {
                MessageBox.Show("Could not send command. Please establish serial connection before attempting to send data",
                                                        "COM Port closed!",
                                                        MessageBoxButtons.OK,
                                                        MessageBoxIcon.Exclamation);
            }
        }


        #endregion
        

        #region USER INTERFACE RECOMMISSIONING SEQUENCE

        /// <summary>
        /// Draws the graph legend: a sample line in each graph pen, each with its label drawn just
        /// above it. All items start at the same x offset of 5 px.
        /// </summary>
        private void PicBox_GRAPH_LEGEND_Paint(object sender, PaintEventArgs e)
          {
            int xLenOrigPixelShft = 5;
            var g = e.Graphics;

            // The bucket and signal samples are drawn as three 35 px pieces (5 to 40, 41 to 75, 76
            // to 110). The limit samples are one line over the same span.
            g.DrawLine(GDRPENS.BUCKET, xLenOrigPixelShft, 24, 40, 24);
            g.DrawLine(GDRPENS.BUCKET, 41, 24, 75, 24);                 //dashed segment
            g.DrawLine(GDRPENS.BUCKET, 76, 24, 110, 24);
            g.DrawLine(GDRPENS.LIMITS, xLenOrigPixelShft, 47, 110, 47);
            g.DrawLine(GDRPENS.SIGNAL, xLenOrigPixelShft, 68, 40, 68);
            g.DrawLine(GDRPENS.SIGNAL, 41, 68, 75, 68);                 //dashed segment
            g.DrawLine(GDRPENS.SIGNAL, 76, 68, 110, 68);
            g.DrawLine(GDRPENS.LIMITS, xLenOrigPixelShft, 88, 110, 88);
            
            // The text brush is chosen by the current color theme's index, so the legend text
            // follows the active UI theme.
            Brush sel_ui_legend_color = Ds.STYLE_GRPH_LEGEND_PROP_FORCLR.BrushVals[(int)CurrentUIColorTheme];

            // The labels sit at y 7, 28, 49 and 70. Each is about 17 to 19 px above its sample
            // line at y 24, 47, 68 and 88.
            g.DrawString("Alg. Bucket Level", SelectedUIFontSize, sel_ui_legend_color, xLenOrigPixelShft, 7);
            g.DrawString("Max. Signal Value", SelectedUIFontSize, sel_ui_legend_color, xLenOrigPixelShft, 28);
            g.DrawString("Signal Value", SelectedUIFontSize, sel_ui_legend_color, xLenOrigPixelShft, 49);
            g.DrawString("Min. Signal Value", SelectedUIFontSize, sel_ui_legend_color, xLenOrigPixelShft, 70);

        }
        
        private void BtnSerialRead_Freeze_Click(object sender, EventArgs e)
        {
            // As with the other buttons here, the graph freeze is queued to UI_Manager and not
            // awaited.
            UI_Manager.ProcessEvent_async(UIFuncEvents.UI_EVT_BTNCLICK_GRPH_FREEZE);
        }

        private void BtnSerialRead_Resume_Click(object sender, EventArgs e)
        {
            UI_Manager.ProcessEvent_async(UIFuncEvents.UI_EVT_BTNCLICK_GRPH_RESUME);
        }

        /// <summary>
        /// SerialPort raises ErrorReceived on a background thread. This handler only records the
        /// flag and the error type, leaving other code to act on them.
        /// </summary>
        private void SerPortCnnToLPU_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            // SerialErrorDetected is set here and never cleared in this handler. The type is
            // stored next to it, so the latest error type is kept.
            SerialErrorDetected = true;
            SerErrType = e.EventType;
        }

        private void Btn_READ_SETTINGS_FROM_LPU_Click(object sender, EventArgs e)
        {
            UI_Manager.ProcessEvent_async(UIFuncEvents.UI_EVT_MENUCLICK_READ_LPU_SETT);
        }

        private void Btn_WRITE_SETTINGS_TO_LPU_Click(object sender, EventArgs e)
        {
            UI_Manager.ProcessEvent_async(UIFuncEvents.UI_EVT_MENUCLICK_WRITE_LPU_SETT);
        }

        private void Btn_SAVE_SETTINGS_TO_LPU_FLASH_Click(object sender, EventArgs e)
        {
            UI_Manager.ProcessEvent_async(UIFuncEvents.UI_EVT_MENUCLICK_SAVE_LPU_SETT_FLASH);
        }

        private void Btn_RESET_LPU_Click(object sender, EventArgs e)
        {

            // Only OK goes on to the restart. Cancel, or closing the box, falls through to the
            // default case and does nothing.
            var result = MessageBox.Show("ARE YOU SURE YOU WANT TO RESTART THE LPU?", "CONFIRM REQUESTED ACTION", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
            switch (result)
            {
                case DialogResult.OK:
                    // The port is checked after the confirmation, so a port that closed while the
                    // box was open is still caught.
                    if (SerPortCnnToLPU.IsOpen)
                    {
                        UI_Manager.ProcessEvent_async(UIFuncEvents.UI_EVT_MENUCLICK_RESET_LPU);
                    }
                    else
                    {
                        MessageBox.Show("Could not send command. Please establish serial connection before attempting to send command",
                                                                "COM Port closed!",
                                                                MessageBoxButtons.OK,
                                                                MessageBoxIcon.Exclamation);
                    }
                  break;
                default:
                    break;
             }

        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here. The base class disposes
            // the form's controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
