using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using LPU_TalteVia_Remote.DataAndService;
using LPU_TalteVia_Remote.DataModels;

namespace LPU_TalteVia_Remote.Forms
{
    public partial class UIForm : Form
    {
        #region Serial Function
        public async Task Ux_SER_PORT_CONNECT()
        {
            Setup_Serial_Port();
            Boolean IsSerialPortSelectedByUser = TestIfPortNameStr(SerPort_Props.PORTNAME);
            if (IsSerialPortSelectedByUser)
            {
                MultiLinetextBoxDispInfo.AppendText("PORT name: " + SerPortCnnToLPU.PortName + Environment.NewLine);
                MultiLinetextBoxDispInfo.AppendText($"BAUD RATE: {SerPortCnnToLPU.BaudRate}" + Environment.NewLine);
                try
                {
                    SerPortCnnToLPU.Open();
                }
                catch (Exception Ex)
                {
                    MessageBox.Show("Exception openning COM port. Exception type: " + Ex.GetType().ToString());
                    String[] excStrArr = Ds.SerPortOpenExceptionStr(Ex);
                    MessageBox.Show(this, excStrArr[1], excStrArr[0],
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    MultiLinetextBoxDispInfo.AppendText(Environment.NewLine + " " + excStrArr[1] + Environment.NewLine);
                }
            }
            else
            {
                string[] portslist = SerialPort.GetPortNames();
                Int32 i = 0;
                Boolean lpuPortFound = false;
                Boolean PortValid = true;

                StringBuilder MessageSB = new StringBuilder(Environment.NewLine + $"BEGINNING SCAN ");
                MessageSB.Append($"AVAILABLE PORTS.{Environment.NewLine}");
                MessageSB.Append($"====================={Environment.NewLine}");
                MultiLinetextBoxDispInfo.AppendText(MessageSB.ToString());

                Cursor = Cursors.WaitCursor;
                SerPortCnnToLPU.WriteTimeout = 200; //Make sure we set this before we attempt a write command.

                while ((i < portslist.Length) && (lpuPortFound == false))
                {
                    if (SerPortCnnToLPU.IsOpen)
                    {
                        SerPortCnnToLPU.Close();
                    }
                    if (TestIfPortNameStr(portslist[i]))
                    {
                        SerPortCnnToLPU.PortName = portslist[i];
                        MultiLinetextBoxDispInfo.AppendText($"● Scanning {portslist[i]}..." + Environment.NewLine);
                    }
                    else
                    {
                        i = i + 1;
                        continue;//Go back to while.
                    }
                    try
                    {
                        SerPortCnnToLPU.Open();
                    }
                    catch (Exception)
                    {
                        SerPortCnnToLPU.Close();
                        MultiLinetextBoxDispInfo.AppendText($"  ▬ Could not open {SerPortCnnToLPU.PortName}{Environment.NewLine}");
                        PortValid = false;
                    }
                    if (!PortValid)
                    {
                        PortValid = true;
                    }
                    else
                    {
                        //In case an LPU is connected to the port check if it is a proper LPU.
                        //This is done by its response to a command to return a "Signature" word.
                        MultiLinetextBoxDispInfo.AppendText($"  ▬ Opened {SerPortCnnToLPU.PortName}." + Environment.NewLine +
                        $"  ▬ Trying to write..." + Environment.NewLine);

                        lpuPortFound = TestLPUValidCnx();
                    }

                    await Task.Run(() => Task.Delay(40));
                    i = i + 1;
                } //End THE WHILE (For-loop replacement).

                Cursor = Cursors.Default;

                StringBuilder ScanDurationMsgSB = new StringBuilder();
                ScanDurationMsgSB.Append(Environment.NewLine + $"=====================" + Environment.NewLine);

                if (!lpuPortFound)
                {
                    if (SerPortCnnToLPU.IsOpen)
                    {
                        SerPortCnnToLPU.Close();
                    }
                    MessageSB = new StringBuilder($"=====================" + Environment.NewLine);
                    MessageSB.Append($"COULD NOT IDENTIFY LPU SERIAL PORT." + Environment.NewLine);
                    MessageSB.Append($"Make sure LPU is connected via USB ");
                    MessageSB.Append($"cable and try again." + Environment.NewLine);
                    MultiLinetextBoxDispInfo.AppendText(MessageSB.ToString());
                }
                MultiLinetextBoxDispInfo.AppendText(ScanDurationMsgSB.ToString());
            }//End Else (Serial Port was not manually selected by the user; ao we need to loop over all available ones.)
        }
        private Boolean TestLPUValidCnx()
        {
            Boolean bOK = true;
            ushort[] QryResultArrayOfUshort = new ushort[8];

            for (Int32 i = 0; i <= 7; i++)
            {
                //We are using the entire Serial Port/Reading/Computing command/Writing to/Reading from function
                //to asses if we are connected to an LPU. 
                //The idea is that if we query the LPU for its signature and get a Query result that fit a very specific pattern
                //for 4 CELLS (Reading Blocks) 0 thru 3 then we have an LPU. 
                bOK = true;
                SerData.ComposeQueryByteArr(i, LPU_PARAM_INDEXES.PARAM_98);
                try
                {
                    SerRead(SerData);
                }
                catch (TimeoutException)
                {
                    bOK = false;
                    MultiLinetextBoxDispInfo.AppendText($"  ▬ Timeout writing to {SerPortCnnToLPU.PortName}" + Environment.NewLine);
                }

                catch (Exception)
                {
                    bOK = false;
                    MultiLinetextBoxDispInfo.AppendText($"  ▬ {SerPortCnnToLPU.PortName} did not return an appropriate response." + Environment.NewLine);
                }
                if (bOK == true) QryResultArrayOfUshort[i] = Get_Qry_Res_16bit_Data(SerData);
                else break;
            }
            if (bOK == true)
            {
                if ((QryResultArrayOfUshort[0] == 0xCCCC)
                && (QryResultArrayOfUshort[1] == 0x3333)
                && (QryResultArrayOfUshort[2] == 0x6666)
                && (QryResultArrayOfUshort[3] == 0x9999))
                {
                    //============  THIS MEANS IT WORKED AND WE HAVE CONNECTED WITH A *VALID* LPU 
                    StringBuilder PortResultMessageSB = new StringBuilder("=====================" + Environment.NewLine);
                    PortResultMessageSB.Append("Connected Serial Port " + SerPortCnnToLPU.PortName + "." + Environment.NewLine);
                    PortResultMessageSB.Append("LPU S.W. VER:" + Environment.NewLine);
                    PortResultMessageSB.Append($"{QryResultArrayOfUshort[4]}.{QryResultArrayOfUshort[5]}.");
                    PortResultMessageSB.Append($"{QryResultArrayOfUshort[6]}.{QryResultArrayOfUshort[7]}{Environment.NewLine}");

                    MultiLinetextBoxDispInfo.AppendText(PortResultMessageSB.ToString());
                    return (true);
                }
                else
                {
                    return (false);
                    //We were able to open this port and even write to it, but the response 
                    //Was not what we expected, so this port does not apparently belong to an LPU.
                }
            }
            else
            {
                return (false);
                //SERIAL WRITE OR READ FUNCTIONS FAILED SO THIS PORT DOES NOT BELONG TO LPU.
            }
        }
        public void Ux_SERIAL_PORT_DISCONNECT()
        {
            SerPortCnnToLPU.BaseStream.Flush();

            // Try to close the serial port.
            try
            {
                // Close the serial port for future use.
                SerPortCnnToLPU.Close();
            }
            // Catch and handle close exceptions here.
            catch (Exception Ex)
            {
                MultiLinetextBoxDispInfo.AppendText(Environment.NewLine + "Exception trying to close Serial Port.Exception type:" + Environment.NewLine
               + Ex.GetType().ToString() + Environment.NewLine
               + " Exception message:" + Environment.NewLine + Ex.Message);
                if (Ex is IOException)
                {
                    MultiLinetextBoxDispInfo.AppendText(Environment.NewLine + "The Port is in an invalid state or an attempt to "
                                                        + "set the state of the underlying port failed");
                }
                else
                {
                    MultiLinetextBoxDispInfo.AppendText("Serial Port Close Method does not throw this Exception according to documentation.");
                }
            }
        }
        private void Update_Ctrl_Enabled_Status(Boolean E)
        {
            for (Int32 i = 0; i <= GrphUserControls.Length - 1; i++)
            {
                if (GrphUserControls[i] is Control)
                {
                    ((Control)GrphUserControls[i]).Enabled = E;
                }
                else if (GrphUserControls[i] is ToolStripMenuItem)
                {
                    ((ToolStripMenuItem)GrphUserControls[i]).Enabled = E;
                }
            }
        }
        public void Ux_UPDTE_UI_SER_CONNECTED()
        {
            if (SerPortCnnToLPU.IsOpen)
            {
                Tmr_DrawGrph.Enabled = true;//Although the timer is enabled there is a flag that prevents drawing until new data stream is received.
                
                //----USER INTERFACE TEXT-------------
                MultiLinetextBoxDispInfo.AppendText(Environment.NewLine + "  " + SerPortCnnToLPU.PortName + " CONNECTED." + Environment.NewLine);

                //----CONNECT BUTTONS-----------------
                BtnSerialConnectDisconnect.Text = "Disconnect Serial COM";
                BtnSerialConnectDisconnect.BackColor = Color.Salmon;
                Update_Ctrl_Enabled_Status(true);

                //----STATUS STRIP --------------------
                LblStatusStrip_CONNECTION_STAT_INDICATOR.Text = "CONNECTED";
                PicBoxStatusStrip_CONNECTION_STAT_INDICATOR.Image = Properties.Resources.SerCOM_Status_Connected;
                PicBoxStatusStrip_CONNECTION_STAT_INDICATOR.BackgroundImageLayout = ImageLayout.Stretch;
                toolTip_writeSett.SetToolTip(PicBoxStatusStrip_CONNECTION_STAT_INDICATOR,
                    "SERIAL PORT OPEN. Click \"Disconnect Serial COM\" TO DISCONNECT");
            }
        }//End Function.
        public void Ux_UPDTE_UI_SER_DISCONNECTED()
        {
            if (!SerPortCnnToLPU.IsOpen)
            {
                //If the LPU suddenly awoke and this was a no data/standby situation, switch the radio button back to its initial state.
                RBGrphMode_ROLL.CheckedChanged -= new EventHandler(RBGrphMode_ROLL_CheckedChanged);
                RBGrphMode_ROLL.Checked = true;
                RBGrphMode_ROLL.CheckedChanged += new EventHandler(RBGrphMode_ROLL_CheckedChanged);
                SPC.GrphMode = true;
            }
            Init_Form_UI_Status();
        }//End Function.
        public Boolean Ux_VERIFY_SERPORT_OPEN()
        {
            return (SerPortCnnToLPU.IsOpen);
        }
        public async Task Ux_CANCEL_STOP_STREAM_READING_DELEGATE_async()
        {
            if (TokenSrc_Cancel_StreamReading != null)
            {
                MultiLinetextBoxDispInfo.AppendText(Environment.NewLine + "Stopping stream." + Environment.NewLine);
                TokenSrc_Cancel_StreamReading.Cancel();
                await Task.Run(() => Task.Delay(10));
                try
                {
                    TokenSrc_Cancel_StreamReading.Dispose();
                }
                catch (Exception Ex)
                {
                    MultiLinetextBoxDispInfo.AppendText("Error in memory cleanup. Try reestblishing stream or reopening the program." + Environment.NewLine);
                    MultiLinetextBoxDispInfo.AppendText($"Error text:{Ex.Message}" + Environment.NewLine);
                }
            }
        }
        public async Task Ux_KICKOFF_READING_async()
        {
            if (SerPortCnnToLPU.IsOpen)
            {
                TokenSrc_Cancel_StreamReading = new CancellationTokenSource();
                await Task.Run(() => Task.Delay(10));
                while (TokenSrc_Cancel_StreamReading == null)
                    ;
                while (TokenSrc_Cancel_StreamReading.GetType() != typeof(CancellationTokenSource))
                    ;
                Token_Cancel_StreamReading = TokenSrc_Cancel_StreamReading.Token;
                ReadSignalStream();
            }
        }
        public async Task Ux_AlertMsg(String alert_txt)
        {
            await Task.Delay(10);
            MessageBox.Show(this, alert_txt, "User Action",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion Serial Function
        #region --------------------  READ FROM LPU ------------------------------
        private Boolean HandleContinuation_Read_Exc(Task<Boolean> ReadTask)
        {
            if (ReadTask.Result != true)
            {
                return (false);
            }
            else { return (true); }      //If we are here, Result == true and no Exception was found
        }
        public async Task Ux_READ_SETT_FROM_LPU_async()
        {
            //USING LOCAL VARIABLES SO THE METHOD CAN BE RE-ENTRANT WH HAVE NO REASON TO USE CLASS LEVEL ONES.

            Boolean err_flag = TestIfPortNameStr(SerPortCnnToLPU.PortName);
            String MessageText = "Connection failed. No LPU.";

            Cursor = Cursors.WaitCursor;
            MultiLinetextBoxDispInfo.AppendText("Beginning read Settings from LPU..." + Environment.NewLine);
            SerPortCnnToLPU.Close();
            await Task.Run(() => Task.Delay(50));
            SerPortCnnToLPU.Open();

            //***************************************************************************
            TokenSrc = new CancellationTokenSource();
            CancellationToken CancelReadSettingsToken = TokenSrc.Token;

            err_flag = await Read_Data_From_LPU_Async(CancelReadSettingsToken).ContinueWith(HandleContinuation_Read_Exc);
            if (err_flag == false)
            {
                MessageBox.Show(MessageText);
                MultiLinetextBoxDispInfo.AppendText(MessageText + Environment.NewLine);
                Cursor = Cursors.Default;
                return;
            }
            //***************************************************************************
            String msg = String.Empty;
            if (err_flag == true)
            {
                msg = "Reading succeeded";
            }
            else
            {
                msg = "Reading failed";
            }
            MultiLinetextBoxDispInfo.AppendText(msg + Environment.NewLine);
            Cursor = Cursors.Default;
        }
        #endregion --------------------  READ FROM LPU ------------------------------
        #region GripCtrl Panel
        public Boolean Ux_GET_SELECTED_GRAPH_MODE()
        {
            return (RBGrphMode_ROLL.Checked);
        }
        public Boolean Ux_VERIFY_ZONE_INDX_NON_ZERO()
        {
            Int32 item = (Int32)CBOX_SelectZoneToDisp.SelectedValue;
            if ((item >= 0) && (item < 8))
            {
                return (true);
            }
            else
            {
                return (false);
            }
        }
        public async Task Ux_SEL_ZONE_INDX_CHANGED_async()
        {
            Int32 CurrentlySelectedZone = CBOX_SelectZoneToDisp.SelectedIndex;
            if (SerPortCnnToLPU.IsOpen)
            {   //If we have a connection with an LPU, then send command to change Zone Selection in LPU to begin stream
                await Set_LPU_stream_mode_Async(CurrentlySelectedZone);
            }
        }//End Sub.
        public void Ux_MODE_RB_CHANGED()
        {
            SPC.GrphMode = RBGrphMode_ROLL.Checked;

            if (SPC.GrphMode == true)//ROLL MODE SELECTED.
            {
                SPC.ZoomFactor = SPC.MaxZoomLvl;
                TrackBarZOOMLvl.Value = SPC.ZoomTrackBarLowRangeBoundary;
                SPC.DispIndBox_WidthInPixels = SPC.ZoomFactor * 16 - 1;
                SPC.DispIndBox_XPosInPIxels = 0;
                Int32 len = SPC.ZoomFactor * SPC.GrphRfrshFrameWidth;
                SPC.GrphNormMode_RfrshFrame_Start = 0;
                SPC.GrphNormMode_RfrshFrame_End = SPC.GrphNormMode_RfrshFrame_Start + len - 1;

                //In ROLL mode no actual PictBox window motion; data just wraps around.
                SPC.GrphRollMode_RfrshFrame_Start = 0;
                //  H GRID CHANGES WHEN ZOOM CHANGES. THE LOWER THE ZOOM BEFORE TRIGGERING THIS FUNCTION,
                //  THE LOWER THE H GRID DISTANCE.
                SPC.VertGridHorizSpacing = 2000;
                PreviousTrackBarValue = TrackBarZOOMLvl.Value;
                SPC.RfrshFrameWdthInMilliSecs = 1000 * (SPC.GrphNormMode_RfrshFrame_End - SPC.GrphNormMode_RfrshFrame_Start) / 2000;
                int row_index = 0;
                if (SPC.RfrshFrameWdthInMilliSecs <= 200) { row_index = 0; }
                else if (SPC.RfrshFrameWdthInMilliSecs < 2000) { row_index = 1; }
                else { row_index = 2; }
                Lbl_GrphGridHorizRez.Text = "HORIZ. GRID: " + Ds.GRPH_HORIZ_GRID_SPACING.Text[row_index];
            }//End IF ROLL MODE WAS SELECTED
            else//This means module selected NORMAL mode.
            {
                BtnMoveDspFrameRight.Enabled = true;
                BtnMoveDspFrameLeft.Enabled = true;
            }
            PicBox_GrphScanFrameCtrl.Invalidate();
        }//End Sub.
        public async Task Ux_SND_STOP_STREAM_CMD_async()
        {
            await Set_LPU_stream_mode_Async(0);
        }
        #endregion GripCtrl Panel
        #region Settings Tabs
        /// <summary>
        /// Hides all 8 rows of the grid except the one at SelIdx, which becomes the current row.
        /// </summary>
        private void SetVisRow<T>(DataGridView dgv, List<T> CtrlDataSrc, Int32 SelIdx)
        {
            CurrencyManager dgvCurrency = (CurrencyManager)dgv.BindingContext[CtrlDataSrc];
            dgvCurrency.SuspendBinding();
            //The selected row is shown and made current before the others are hidden: Mono refuses to hide the row at the
            //currency position even while binding is suspended, and scrolls wrongly to a current row that follows hidden rows.
            dgv.Rows[SelIdx].Visible = true;//We switch hte visible (only visible one) to the one now selected in combobos.
            dgv.CurrentCell = dgv.Rows[SelIdx].Cells[0];
            for (Int32 i = 0; i < 8; ++i)
            {//The [new] CELL has been selected in the combobox , so we loop over all others and switch the visible attribut=te to false
                if (i != SelIdx) dgv.Rows[i].Visible = false;
            }
            dgvCurrency.Position = SelIdx;
            dgvCurrency.ResumeBinding();
        }
        public void Ux_REFRESH_DGV_DATASOURCE()
        {
            DGVZonesConfig.DataSource = null;
            DGVZonesConfig.DataSource = ZoneConfigList;

            DGVAlgPConfig.DataSource = null;
            DGVAlgPConfig.DataSource = AlgPConfigList;

            DGVRlyConfig.DataSource = null;
            DGVRlyConfig.DataSource = RlyConfigList;
        }
        public void Ux_REFRESH_DGV_GFX_ATTRIBS()
        {
            Int32 ItemToSelect = (Int32)CBOX_SelectZoneToDisp.SelectedValue;
            if ((ItemToSelect < 0) || (ItemToSelect >= 8))//2021.03.03 - PURELY DEFENSIVELY 
            {//WE RESET THE SELECTION TO 0 IF THIS VALUE IS OUT OF RANGE.
                ItemToSelect = 0;
            }

            ResetDGVGrfxAttribs_DGVZonesConfig();
            ResetDGVGrfxAttribs_DGVAlgPConfig();
            ResetDGVGrfxAttribs_DGVRlyConfig();

            //MONO BINDS THE COLUMNS OF A PLAIN LIST READ-ONLY; THE SETTINGS ARE EDITED IN PLACE.
            foreach (DataGridView dgv in new DataGridView[] { DGVZonesConfig, DGVAlgPConfig, DGVRlyConfig })
                foreach (DataGridViewColumn col in dgv.Columns)
                    col.ReadOnly = false;

            //THEN WE SHOW ONLY CURRENTLY SELECTED ROWS.
            SetVisRow(DGVZonesConfig, ZoneConfigList, ItemToSelect);
            SetVisRow(DGVAlgPConfig, AlgPConfigList, ItemToSelect);
            SetVisRow(DGVRlyConfig, RlyConfigList, ItemToSelect);

        }
        public void Ux_UPDATE_UI_ZONE_SELECT_CHANGED()
        {
            Int32 ItemToSelect = (Int32)CBOX_SelectZoneToDisp.SelectedValue;
            String Item = "N";
            if ((ItemToSelect < 0) || (ItemToSelect >= 8))//2021.03.03 - PURELY DEFENSIVELY 
            {//WE RESET THE SELECTION TO 0 IF THIS VALUE IS OUT OF RANGE.
                ItemToSelect = 0;
            }
            else
            {
                Item = ((ComboBoxItemListClass)CBOX_SelectZoneToDisp.SelectedItem).ToString();
            }

            SetVisRow(DGVZonesConfig, ZoneConfigList, ItemToSelect);
            SetVisRow(DGVAlgPConfig, AlgPConfigList, ItemToSelect);
            SetVisRow(DGVRlyConfig, RlyConfigList, ItemToSelect);

            BtnStatusStrip_ZONE_DISP_NUM_INDICATOR.Text = Item;
        }
        public void Ux_UPDATE_UI_FREEZE_RESUME_BTN_CLICKED(Boolean RequestedFreezeAction)
        {
            if (RequestedFreezeAction == true)
            {
                PicBoxStatusStrip_GRPH_FREEZE_MODE_INDICATOR.Visible = true;
                Tmr_Blink_Freeze_Indicator.Enabled = true;
                Set_Grph_Nav_Ctrls_State(true);
            }
            else //"Resume" Button has been clicked.
            {
                Tmr_Blink_Freeze_Indicator.Enabled = false;
                PicBoxStatusStrip_GRPH_FREEZE_MODE_INDICATOR.Visible = false;
                if (SPC.GrphMode == true) Set_Grph_Nav_Ctrls_State(false);
            }
        }
        public async Task Ux_WRITE_SETT_TO_LPU_async()
        {
            SerPortCnnToLPU.Close();
            await Task.Run(() => Task.Delay(50));
            SerPortCnnToLPU.Open();

            this.Cursor = Cursors.WaitCursor;
            Stopwatch watch = Stopwatch.StartNew();
            await Write_Data_To_LPU_Async();
            watch.Stop();
            double ElapsedSecs = watch.ElapsedMilliseconds / 1000D;

            MultiLinetextBoxDispInfo.AppendText($"Sending all Settings and Algorithm Parameters to LPU took {ElapsedSecs:F4} seconds");

            this.Cursor = Cursors.Default;
        }
        #endregion Settings Tabs
        #region Memmap
        public async Task Ux_SAVE_SETT_TO_LPU_FLASH_async()
        {
            SerPortCnnToLPU.Close();
            await Task.Run(() => Task.Delay(50));
            SerPortCnnToLPU.Open();

            SerData.ComposeFLASHMemRecordCmd();
            SerWriteVal(SerData);
            MultiLinetextBoxDispInfo.AppendText(Environment.NewLine + "Command to save parameters to FLASH memory sent to LPU" + Environment.NewLine);
        }
        public async Task Ux_RESET_LPU_CLICKED_async()
        {
            SerPortCnnToLPU.Close();
            await Task.Run(() => Task.Delay(50));
            SerPortCnnToLPU.Open();

            SerData.ComposeLPU_RESETCmd();
            SerWriteVal(SerData);

            //ONCE THE RESET COMM IS SENT WE MUST CLOSE THIS PORT.
            SerPortCnnToLPU.Close();
            Init_Form_UI_Status();

            await Task.Run(() => Task.Delay(50));
            //NOW WE NEED TO INFORM THE CHIP HAS BEEN RESET.
            MultiLinetextBoxDispInfo.AppendText(Environment.NewLine + "Command to RESET the LPU sent Serially. Wait a few seconds and try reconnecting to the LPU." + Environment.NewLine);
        }
        //DGVMemMapItems
        public async Task Ux_READ_MEMMAP_VALUE_CLICKED_async()
        {
            Object ParamSelection = DGVMemMapItems.CurrentCell?.RowIndex;
            Boolean SerialReadAttempt = true;

            if (ParamSelection == null)
            {
                MessageBox.Show("Please select a Parameter to show its value.", "No Parameter selected",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }//End if NO item has been selected.
            else
            {//if the user has selected a MemMap Item to query
                if (SerPortCnnToLPU.IsOpen)//and we also have an open stream.
                {
                    ushort[] QryResultArr = new ushort[8];

                    StringBuilder display_str = new StringBuilder(Environment.NewLine + (MemMapIndicsList[(int)ParamSelection]).IndexName + " VALUES:" + Environment.NewLine);//Let the user know what Parameter was queried followed by 8 CEELs

                    for (Int32 CELLIndex = 1; CELLIndex <= 8; CELLIndex++)//Label each cell by number.
                    {//to the query results

                        display_str.Append($"[  C{CELLIndex,-3:D}] ");
                    }
                    display_str.Append(Environment.NewLine + " ");

                    await Set_LPU_stream_mode_Async(0);//Set the LPU state so that it stops sending data to us.
                    LPU_PARAM_INDEXES SelectedPrm = (LPU_PARAM_INDEXES)ParamSelection;

                    for (Int32 CELLIndex = 0; CELLIndex < 8; CELLIndex++)
                    {//loop thru 8 CELLS to access all CELLS System-wide
                        SerData.ComposeQueryByteArr(CELLIndex, SelectedPrm);
                        try
                        {
                            SerRead(SerData);//Make read command write command through SerPortCnnToLPU
                        }
                        catch (Exception Ex)
                        {
                            SerialReadAttempt = false;
                            MultiLinetextBoxDispParamValues.AppendText($"{Environment.NewLine}" +
                                                        $"Exception details: {Ex.GetType()} " +
                                                        $"Exceptions description: {Ex.Message}" +
                                                        $"{Environment.NewLine}");
                        }

                        if (SerialReadAttempt == true)
                        {
                            QryResultArr[CELLIndex] = Get_Qry_Res_16bit_Data(SerData);
                            display_str.Append($"[{QryResultArr[CELLIndex],6:D}");
                            display_str.Append("] ");
                        }
                        else//If there was an exception reading
                        {
                            display_str.Clear();
                            display_str.Append("Read data failed.");
                        }
                    }//End FOR CELL COUNT.
                    MultiLinetextBoxDispParamValues.AppendText(display_str.ToString() + Environment.NewLine);
                }//End If SerialPortCnnToLPU.IsOpen. 
                else //Connection is closed.
                {
                    MessageBox.Show("Could not send command. Please establish serial " +
                        "connection before attempting to send data",
                        "COM Port closed!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }//End ELSE If SerialPortCnnToLPU.IsOpen.                    
            }//End ELSE IF NO item has been selected.                
        }//End FUNCTION Public void Ux_READ_MEMMAP_VALUE_CLICKED()
        private void Updt_Values_If_Needs_Updt_Elsewhere(LPU_PARAM_INDEXES P, Int32 C, ushort V)
        {//When settings are changed, some are used to reload the UI.
            Boolean need_updt = false;

            if (P == LPU_PARAM_INDEXES.INPUT_DC_MIN_AVR)
                SpList[C].InputDCMinAvr = V;
            else if (P == LPU_PARAM_INDEXES.INPUT_DC_MAX_AVR)
                SpList[C].InputDCMaxAvr = V;
            else//____________supplemental_param_group
            {
                if (P == LPU_PARAM_INDEXES.ARM_DISARM_Stat)
                {
                    ZoneConfigList[C].ZoneArmDisarm = Convert.ToBoolean(V);
                    need_updt = true;
                }
                else if (P == LPU_PARAM_INDEXES.ZONE_TO_RLY_MAP)
                {
                    ushort iter = 1;
                    //Update all 8 relays
                    for (Int32 i = 0; i < 8; ++i)
                    {
                        ZoneConfigList[C].RelaysToTrigger[i]
                                = Convert.ToBoolean(V & iter);
                        iter <<= 1;
                    }
                    ZoneConfigList[C].Rly1T = ZoneConfigList[C].RelaysToTrigger[0];
                    ZoneConfigList[C].Rly2T = ZoneConfigList[C].RelaysToTrigger[1];
                    ZoneConfigList[C].Rly3T = ZoneConfigList[C].RelaysToTrigger[2];
                    ZoneConfigList[C].Rly4T = ZoneConfigList[C].RelaysToTrigger[3];
                    ZoneConfigList[C].Rly5T = ZoneConfigList[C].RelaysToTrigger[4];
                    ZoneConfigList[C].Rly6T = ZoneConfigList[C].RelaysToTrigger[5];
                    ZoneConfigList[C].Rly7T = ZoneConfigList[C].RelaysToTrigger[6];
                    ZoneConfigList[C].Rly8T = ZoneConfigList[C].RelaysToTrigger[7];
                    need_updt = true;
                }//End Else If.
                else if (P == LPU_PARAM_INDEXES.RLY_OVRD)
                {
                    RlyConfigList[C].RlyOutputOvrdEnable = Convert.ToBoolean(V);
                    need_updt = true;
                }
                else if (P == LPU_PARAM_INDEXES.RLY_OVRD_STAT)
                {
                    RlyConfigList[C].RlyOverrideValue = Convert.ToBoolean(V);
                    need_updt = true;
                }
                else if (P == LPU_PARAM_INDEXES.RLY_NC_NO)
                {
                    RlyConfigList[C].RlyConfigureNcNo = Convert.ToBoolean(V);
                    need_updt = true;
                }
                else if (P == LPU_PARAM_INDEXES.RLY_Time)
                {
                    //We can only make 65,535 units from LSBs = 1 second/2000
                    RlyConfigList[C].RlyTimerSecs = Convert.ToUInt16(V / 2000);
                    need_updt = true;
                }
                else //___________main_param_group
                {
                    LPU_PARAM_INDEXES LPUPRM;
                    PropertyInfo[] properties = typeof(LPUMainPrmGroupClass).GetProperties();
                    for (Int32 i = 0; i < 8; ++i)
                    {
                        LPUPRM = Ds.Get_Revised_Setting_Val(i);
                        if (P == LPUPRM)
                        {
                            properties[i].SetValue(AlgPConfigList[C], V);
                            need_updt = true;
                            break;
                        }
                    }
                }
                if (need_updt)
                {
                    Ux_REFRESH_DGV_GFX_ATTRIBS();
                }
            }

        } //End Function.
        public void Ux_WRITE_MEMMAP_VALUE_CLICKED()
        {
            Object ParamSelection = DGVMemMapItems.CurrentCell?.RowIndex;
            if (ParamSelection == null)
            {
                MessageBox.Show("Please select a Parameter to show its value.", "No Parameter selected",
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }//End if NO item has been selected.
            else
            {//if the user has selected a MemMap Item to query
                if (SerPortCnnToLPU.IsOpen)//and we also have an open stream.
                {
                    LPU_PARAM_INDEXES SelectedPrm = (LPU_PARAM_INDEXES)ParamSelection;
                    Int32 SelectedCell = GetSel_CELL_RBIx();
                    UInt16 Data = Convert.ToUInt16(TxtboxParamValtoWrite.Text);
                    SerData.ComposeGeneralWriteParamValByteArr(SelectedPrm, SelectedCell, Data);
                    SerWriteVal(SerData);
                    Updt_Values_If_Needs_Updt_Elsewhere(SelectedPrm, SelectedCell, Data);
                }//End If Port is open (We have a connection)
                else //Connection is closed.
                {
                    MessageBox.Show("Could not send command. Please establish serial " +
                        "connection before attempting to send data",
                        "COM Port closed!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }//End If SerialPortCnnToLPU.IsOpen.                    
            }//End ELSE IF item HAS BEEN SELECTED IN GRID.
        }//End Sub.
        #endregion Memmap
    }//End partial class UIForm : Form
} //End namespace LPU_TalteVia_Remote.Forms.
