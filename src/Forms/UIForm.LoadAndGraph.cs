/*
 * Sets up the form when it loads, then keeps the live graph fed and drawn. Setup_Serial_Port,
 * Establish_Service_Directory and Fill_Graph_With_Sine prepare the port, the output folders and
 * the starting history buffers. A long-running task then waits on DrawGraphEventHandle for each
 * frame and has Render draw onto a reused bitmap on the UI thread. ReadSignalStream reads the
 * serial port and keeps itself going by calling itself again. RaiseAppSerialDataEvent decodes the
 * bytes into the circular history buffers, and Render reads those same buffers. Both take
 * _ThreadAccessLocker, so a frame never sees a half-written sample. When recording is on, samples
 * outside the limits are also appended to RecFileStream.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using LPU_TalteVia_Remote.DataModels;
using LPU_TalteVia_Remote.DataAndService;
using LPU_TalteVia_Remote.UserInteractionResponses;
using System.IO.Ports;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LPU_TalteVia_Remote.Forms
{
    public partial class UIForm : Form
    {
        private void SetControlStyles()
        {
            // Sets properties by reflection, using the property name and the per-theme value table
            // in Ds, indexed by the current theme. The same pattern runs below for BackColor-style
            // and ForeColor-style entries.
            TabPageGraph.GetType().GetProperty( Ds.STYLE_FORM_CTRL_PROP_BCKCLR.PropName).SetValue(TabPageGraph, Ds.STYLE_FORM_CTRL_PROP_BCKCLR.PropValues[(int)CurrentUIColorTheme], null);
            TrackBarZOOMLvl.GetType().GetProperty(Ds.STYLE_FORM_CTRL_PROP_BCKCLR.PropName).SetValue(TrackBarZOOMLvl, Ds.STYLE_FORM_CTRL_PROP_BCKCLR.PropValues[(int)CurrentUIColorTheme], null);
            TabPageMemMap.GetType().GetProperty(Ds.STYLE_FORM_CTRL_PROP_BCKCLR.PropName).SetValue(TabPageMemMap, Ds.STYLE_FORM_CTRL_PROP_BCKCLR.PropValues[(int)CurrentUIColorTheme], null);

            TabPageGraph.GetType().GetProperty(Ds.STYLE_FORM_CTRL_PROP_FORCLR.PropName).SetValue(TabPageGraph, Ds.STYLE_FORM_CTRL_PROP_FORCLR.PropValues[(int)CurrentUIColorTheme], null);
            GrpBox_SELECT_ZONE.GetType().GetProperty(Ds.STYLE_FORM_CTRL_PROP_FORCLR.PropName).SetValue(GrpBox_SELECT_ZONE, Ds.STYLE_FORM_CTRL_PROP_FORCLR.PropValues[(int)CurrentUIColorTheme], null);
            GrpBox_GRPH_MODE.GetType().GetProperty(Ds.STYLE_FORM_CTRL_PROP_FORCLR.PropName).SetValue(GrpBox_GRPH_MODE, Ds.STYLE_FORM_CTRL_PROP_FORCLR.PropValues[(int)CurrentUIColorTheme], null);
            GrpBox_FREEZE_FUNC.GetType().GetProperty(Ds.STYLE_FORM_CTRL_PROP_FORCLR.PropName).SetValue(GrpBox_FREEZE_FUNC, Ds.STYLE_FORM_CTRL_PROP_FORCLR.PropValues[(int)CurrentUIColorTheme], null);
            Pnl_LPU_COM_CMD.GetType().GetProperty(Ds.STYLE_FORM_CTRL_PROP_FORCLR.PropName).SetValue(Pnl_LPU_COM_CMD, Ds.STYLE_FORM_CTRL_PROP_FORCLR.PropValues[(int)CurrentUIColorTheme], null);
           
            // Only MODERN_UI and PLAIN_WHT get these explicit colours. Any other theme keeps
            // whatever the controls already had.
            if (CurrentUIColorTheme== UICT.MODERN_UI)
            {             
                BtnMoveVertInd_Left.ForeColor = Color.White;
                BtnMoveVertInd_Right.ForeColor = Color.White;
               
                BtnSerialConnectDisconnect.ForeColor = Color.Black;
                BtnTestIO.ForeColor = Color.Black;
                TblLayoutStatusStrip_STATUS_DISPLAY.ForeColor = Color.Black;

                
                GrpBoxCustomBorder_SelectCELL.ForeColor = Color.White;
                GrpBoxCustomBorder_SelectCELL.BorderColor = Color.White;

                LblEnterParamValToWrite.ForeColor = Color.White;

                BtnEditTxtDescFile.ForeColor = Color.Black;
                BtnRfrshParamDescList.ForeColor = Color.Black;
            }
            else if (CurrentUIColorTheme== UICT.PLAIN_WHT)
            {
                BtnMoveVertInd_Left.ForeColor = Color.Black;
                BtnMoveVertInd_Right.ForeColor = Color.Black;

                GrpBoxCustomBorder_SelectCELL.ForeColor = Color.Black;
                GrpBoxCustomBorder_SelectCELL.BorderColor = Color.Black;

                LblEnterParamValToWrite.ForeColor = Color.Black;

                BtnEditTxtDescFile.ForeColor = Color.Black;
                BtnRfrshParamDescList.ForeColor = Color.Black;
            }

            // The grids are restyled after the theme colours are set, so they pick up the new
            // theme too.
            ResetDGVGrfxAttribs_DGVZonesConfig();
            ResetDGVGrfxAttribs_DGVAlgPConfig();
            ResetDGVGrfxAttribs_DGVRlyConfig();
            ResetDGVGrfxAttribs_DGVMemMapItems();

            

            MultiLinetextBoxDispInfo.AppendText("Color Theme changed" + Environment.NewLine);
        }


        private void Set_Indicator_Label_Colors()
        {
            Label_Indicator_GrphBucketHist.BackColor= GDRPENS.BUCKET.Color;
            Label_Indicator_signalMax.BackColor = GDRPENS.LIMITS.Color;
            Label_Indicator_GrphSignalHist.BackColor = GDRPENS.SIGNAL.Color;
            Label_Indicator_signalMin.BackColor = GDRPENS.LIMITS.Color;
        }

        /// <summary>
        /// Only copies settings onto the port and never opens it. An empty PORTNAME leaves the
        /// port's existing name in place.
        /// </summary>
        private void Setup_Serial_Port()
        {
            SerPortCnnToLPU.ReadTimeout = 200;

            if (SerPort_Props.PORTNAME.Length > 0)
            {
                SerPortCnnToLPU.PortName = SerPort_Props.PORTNAME;
            }
            
            SerPortCnnToLPU.BaudRate = SerPort_Props.BAUDRATE;
            SerPortCnnToLPU.Parity = SerPort_Props.PARITY;
            SerPortCnnToLPU.StopBits = SerPort_Props.STOPBITS;
            SerPortCnnToLPU.DataBits = SerPort_Props.DATABITS;
        }



        private void Establish_Service_Directory()
        {
            //create data and log directory if they don't exist
            if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
            {
                // On Windows the root goes under the user's Documents folder. Every other platform
                // gets the fixed path below.
                Ds.Dir_Path.Set_Root_Path((Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\LPU_DATA_LOGS_RECORDS"));
            }
            else
            {
                Ds.Dir_Path.Set_Root_Path(("C:\\LPU_DATA_LOGS_RECORDS"));
            }                            

            try
            {
                // Directory.CreateDirectory also creates the missing root and does nothing for
                // folders that already exist. That makes the call repeatable on every start.
                Directory.CreateDirectory(Ds.Dir_Path.LPU_SERVICE_DIR_ROOT +"\\"+ Ds.Dir_Path.LPU_SERVICE_DIR_DATA);
                
                Directory.CreateDirectory(Ds.Dir_Path.LPU_SERVICE_DIR_ROOT + "\\" + Ds.Dir_Path.LPU_SERVICE_DIR_LOGS);

                Directory.CreateDirectory(Ds.Dir_Path.LPU_SERVICE_DIR_ROOT + "\\" + Ds.Dir_Path.LPU_SERVICE_DIR_RECORDS);
            }
            catch (Exception ex)
            {
                // A failure is only reported in the text box. Later file opens under these
                // folders, such as the recording file, fail on their own and report their own
                // error.
                MultiLinetextBoxDispInfo.AppendText(Environment.NewLine + "COULD NOT CREATE NECCESSARY DIRECTORIES. DIRECTORIES ARE NECCESSARY FOR LOG, DATA AND RECORD FILES.");
                MultiLinetextBoxDispInfo.AppendText(Environment.NewLine + "CHECK FILE ACCESS PERMISSIONS. Exception creating dir:" + Environment.NewLine + ex.Message + Environment.NewLine);
            }


        }


        private void Init_Controls_Check_Select_Status()
        {
            RBGrphMode_ROLL.Checked = true;
            RadioBtnCell_1.Checked = true;
            // Runs after the radio buttons are checked, so the label text reflects roll mode and
            // cell 1.
            UpdLblTxt();
        }
        /// <summary>
        /// Seeds all four history buffers with offset sine waves, so the graph has something to
        /// show before any data arrives. Each trace starts 0.08 rad after the previous one and
        /// advances 0.0008 rad per sample. The value 128 + 127*sin lies in 1..255. For example, sin
        /// = -1 gives 1 and sin = 1 gives 255, and the byte cast truncates the fraction.
        /// </summary>
        private void Fill_Graph_With_Sine()
        {
            float sineVal = 0;
            float bucketPhase=0;
            float signalMinPhase=0.08f;
            float signalPhase=0.16f;
            float signalMaxPhase = 0.24f;
            for (int i = 0; i < SPC.historyMemDepth; i++)
            {

                bucketPhase += 0.0008f;
                sineVal = 128f + 127f * (float)Math.Sin(bucketPhase);
                GrphBucketHist[i] = (byte)sineVal;

                signalMinPhase += 0.0008f;
                sineVal = 128f + 127f * (float)Math.Sin(signalMinPhase);
                signalMin[i] = (byte)sineVal;

                signalPhase += 0.0008f;
                sineVal = 128f + 127f * (float)Math.Sin(signalPhase);
                GrphSignalHist[i] = (byte)sineVal;

                signalMaxPhase += 0.0008f;
                sineVal = 128f + 127f * (float)Math.Sin(signalMaxPhase);
                signalMax[i] = (byte)sineVal;
            }

        }

        private void Init_Form_Additional_Param_Data()
        {
            // SpList is indexed by display status in RaiseAppSerialDataEvent. It must be loaded
            // before samples arrive with a status in 0..7.
            SpList = DataSetup.GetLPUAddtlParams();
        }


        private void UIForm_Load(object sender, EventArgs e)
        {
            // The serial settings are applied first, before any read can be started.
            Setup_Serial_Port();
            Tmr_DrawGrph.Interval = 100;
            Establish_Service_Directory();

            Setup_ZOOM_LEVEL_TrackBar();
            Populate_ComboBox_Item_List();
            
            Fill_Graph_With_Sine();

            // Picks the grid label by frame width. Up to 200 ms gives 0, anything below 2000 ms
            // gives 1, and the rest give 2. For example, 1000 ms selects the second text.
            int gridSpacingTxtIdx=0;
            if (SPC.RfrshFrameWdthInMilliSecs <= 200)
            {
                gridSpacingTxtIdx = 0;
            }else if(SPC.RfrshFrameWdthInMilliSecs < 2000)
            {
                gridSpacingTxtIdx = 1;
            }else
            {
                gridSpacingTxtIdx = 2;
            }
            Lbl_GrphGridHorizRez.Text = "HORIZ. GRID: " + Ds.GRPH_HORIZ_GRID_SPACING.Text[gridSpacingTxtIdx];
            // A single bitmap is reused for every frame. Its 400-pixel height fits the 0..255 data
            // range after the transforms applied in the draw loop.
            Bitmap Grph_Bitmap = new Bitmap(SPC.Disp_Width, 400);
            
            // Frame loop: each pass blocks on DrawGraphEventHandle, so one signal draws one frame.
            // Cancellation is checked only after the wait returns. Any exception leaves the loop
            // and ends the task after it is reported.
            Task_Draw_Graph = Task.Factory.StartNew(() =>
            {
                try
                {                   
                    while (!TokenSrc_Cancel_DrawGraph.Token.IsCancellationRequested)
                    {
                        DrawGraphEventHandle.WaitOne();
                     
                        // Render and the control updates run through Invoke because bmg and the
                        // PictureBox belong to the UI thread.
                        this.Invoke(new Action(() =>
                        {
                            using (bmg = Graphics.FromImage(Grph_Bitmap))
                            {
                                bmg.SmoothingMode = SmoothingMode.AntiAlias;
                                bmg.CompositingQuality = CompositingQuality.GammaCorrected;
                                bmg.Clear(Color.FromArgb(250, 250, 250));
                                // TranslateTransform prepends to the scale, so a data value y
                                // lands at pixel 390 - 1.5*y. Value 0 maps to 390, near the
                                // bottom, and 255 maps to 7.5, near the top. This flips the graph
                                // so higher values appear higher.
                                bmg.ScaleTransform(1.00f, -1.50f);
                                bmg.TranslateTransform(0.00f, -260.00f);
                                Render();
                            }
                            // The same bitmap object is reassigned each frame. Invalidate forces
                            // the PictureBox to repaint with the new contents.
                            PicBox_DrawGraph.BackgroundImage = Grph_Bitmap;
                            PicBox_DrawGraph.Invalidate();
                            Update_Grph_Vert_Ind_Labels();
                        }));

                        //handles exceptions from Ser Port Data Rx async thread
                        if (ReadExceptionFlag)
                        {
                            // Only IO exceptions raised while connected are reported, and only
                            // then is the flag cleared. Any other case leaves ReadExceptionFlag
                            // set for later passes.
                            if ((BtnSerialConnectDisconnect.Text != "Serial Connect") && (Ds.SER_EXCEPTION_MSG.str_exc_type== "System.IO.IOException"))
                            { 
                                this.Invoke(new Action(() =>
                                {
                                    ReadExceptionFlag = false;       
                             
                                    MultiLinetextBoxDispInfo.AppendText(Environment.NewLine + "-----------" + Environment.NewLine + Ds.SER_EXCEPTION_MSG.str_exc_caption + Environment.NewLine + Ds.SER_EXCEPTION_MSG.str_exc_type); 
                                    MultiLinetextBoxDispInfo.AppendText(Environment.NewLine +Ds.SER_EXCEPTION_MSG.str_exc_title + Environment.NewLine + Ds.SER_EXCEPTION_MSG.str_exc_cont + Environment.NewLine);
                                }));
                            }
                        }
                        if (SerialErrorDetected)
                        {
                            SerialErrorDetected = false;
                            this.Invoke(new Action(() =>
                            {
                            }));
                        }
                        if (SerialPinChanged)
                        {
                            SerialPinChanged = false;
                            this.Invoke(new Action(() =>
                            {
                                MultiLinetextBoxDispInfo.AppendText(Environment.NewLine + "Serial Pin Change detected." + Environment.NewLine);
                            }));
                        }

                    }
                }
                catch (Exception Ex)
                {                   
                    string str_exc_msg = "Exception on Draw Graph Thread. Exception type:" + Ex.GetType().ToString() + Environment.NewLine + "Message: " + Ex.Message;

                    this.Invoke(new Action(() =>
                    {
                        MultiLinetextBoxDispInfo.AppendText(Environment.NewLine + str_exc_msg + Environment.NewLine);

                    }));
                } //end catch

            }, TokenSrc_Cancel_DrawGraph.Token, TaskCreationOptions.LongRunning, TaskScheduler.Default);

            // Each call performs one read and then, while the port is open and reading is not
            // cancelled, starts the next read by calling itself without awaiting. This chain is
            // what keeps reading going.
            ReadSignalStream = async () =>
            {
                try
                {
                    if (SerPortCnnToLPU.IsOpen)
                    {                        
                        actualLength = await SerPortCnnToLPU.BaseStream.ReadAsync(ReadBuffer, 0, ReadBuffer.Length, TokenSrc_Cancel_StreamReading.Token);
                        if (actualLength > 0)
                        {
                            // The bytes are copied out because ReadBuffer is reused by the next
                            // read.
                            byte[] received = new byte[actualLength];
                            Buffer.BlockCopy(ReadBuffer, 0, received, 0, actualLength);
                            RaiseAppSerialDataEvent(received);
                        }
                    }
                }
                catch (Exception Ex)
                {                    
                    // A failed read counts as an empty read, which triggers the wait before the
                    // next call.
                    actualLength = 0;
                    HandleAppSerialError(Ex);
                }

                // Recreates the token source if it has been cleared, so the check below always has
                // one to test.
                if (TokenSrc_Cancel_StreamReading == null)
                {
                    TokenSrc_Cancel_StreamReading = new CancellationTokenSource();
                    while (TokenSrc_Cancel_StreamReading == null)
                    {

                    }
                    while (TokenSrc_Cancel_StreamReading.GetType() != typeof(CancellationTokenSource))
                    {

                    }
                }
                // Reading stops for good once cancellation is requested or the port closes.
                // Nothing in this method restarts it.
                if (!TokenSrc_Cancel_StreamReading.IsCancellationRequested && SerPortCnnToLPU.IsOpen)
                {
                    try
                    {
                        //A read that brought nothing (the unit gone or the read failing) waits out the read timeout before the next.
                        if (actualLength <= 0) await Task.Delay(SerPortCnnToLPU.ReadTimeout);
                        ReadSignalStream();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("System fail. Restart program.");
                    }
                }
                else
                    return;
            };
            // The UI manager, theme and grids are set up after the draw task has started.
            UI_Manager = new LPU_UI_Manager(this, UIStateSwitches.NONE);
            CurrentUIColorTheme = UICT.PLAIN_WHT;          
            Init_Form_Display_Grfx();
            this.SetVisRow<LPUConfigZonesClass>(this.DGVZonesConfig, ZoneConfigList, 0);
            this.SetVisRow<LPUMainPrmGroupClass>(this.DGVAlgPConfig, AlgPConfigList, 0);
            this.SetVisRow<LPUConfigRelaysClass>(this.DGVRlyConfig, RlyConfigList, 0);
            Update_Ctrl_Enabled_Status(false);
            Ux_UPDATE_UI_FREEZE_RESUME_BTN_CLICKED(false);
            Init_Controls_Check_Select_Status();

            // Loads SpList, which the decoder needs before analog limits can be computed.
            Init_Form_Additional_Param_Data();
            // Runs last so the indicator labels match the pen colours used by Render.
            Set_Indicator_Label_Colors();

        }

        /// <summary>
        /// Draws one frame into bmg, which the caller must have created and transformed. It draws
        /// the grid, the boundaries, the four traces and the movable vertical indicator. The traces
        /// are read under _ThreadAccessLocker so the decoder cannot write mid-frame.
        /// </summary>
        private void Render()
        {
            int IDsp = 0, prevMinY = 0, xPos = 0, prevXPos = 0, prevBucketY = 0, prevMaxY = 0, sampleY = 0, prevSignalY_Norm = 0, prevSignalY_Roll = 0;
            Pen P;

            for (IDsp = SPC.GrphNormMode_RfrshFrame_Start; IDsp < SPC.GrphNormMode_RfrshFrame_End;IDsp++)
            {
                if (IDsp % SPC.VertGridHorizSpacing == 0)
                {
                    // Vertical grid lines mark history indices that are multiples of
                    // VertGridHorizSpacing, scaled into pixels. For example, with a start of 1000,
                    // an end of 1800, a width of 800 and a spacing of 100, index 1100 lands at x =
                    // 100.
                    int gridLineXPos = (IDsp - SPC.GrphNormMode_RfrshFrame_Start) * SPC.Disp_Width / (SPC.GrphNormMode_RfrshFrame_End - SPC.GrphNormMode_RfrshFrame_Start);
                    bmg.DrawLine(GDRPENS.GRPH_PRIMARY_GRID_PEN, gridLineXPos, 0, gridLineXPos, 255);
                }
            }

            // Horizontal lines are drawn every 25 data units. Multiples of 50 use the primary pen
            // and the others use the secondary pen.
            for (IDsp = 0; IDsp < 256; IDsp += 25)
            {
                if (IDsp % 50 == 0)
                {
                    P = GDRPENS.GRPH_PRIMARY_GRID_PEN;
                }
                else
                {
                    P = GDRPENS.GRPH_SECONDARY_GRID_PEN;
                }

                bmg.DrawLine(P, 0, IDsp, SPC.Disp_Width, IDsp);
            }

            bmg.DrawLine(GDRPENS.GRPH_UPPERLOWER_BOUNDARY_PEN, 0, 0, SPC.Disp_Width, 0);
            bmg.DrawLine(GDRPENS.GRPH_UPPERLOWER_BOUNDARY_PEN, 0, 255, SPC.Disp_Width, 255);

           
            lock (_ThreadAccessLocker)
            {
                if (!SPC.GrphMode) //NORMAL GRAPH MODE
                {
                    // Starting one step left of zero makes the first point land at x = 0.
                    xPos = -SPC.GrphDataPointsToDispWidthRatio;
                   

                    for (IDsp = SPC.GrphNormMode_RfrshFrame_Start; IDsp < SPC.GrphNormMode_RfrshFrame_End; IDsp += SPC.ZoomFactor)
                    {
                        xPos = xPos + SPC.GrphDataPointsToDispWidthRatio;
                        
                        // sampleY still holds the previous signal sample from the last pass. It
                        // becomes the start point of this signal segment.
                        prevSignalY_Norm = sampleY;
                        sampleY = (byte)signalMax[IDsp];
                        bmg.DrawLine(GDRPENS.LIMITS, prevXPos, prevMaxY, xPos, sampleY);
                        prevMaxY = sampleY;
                        sampleY = (byte)signalMin[IDsp];
                        bmg.DrawLine(GDRPENS.LIMITS, prevXPos, prevMinY, xPos, sampleY);
                        prevMinY = sampleY;
                        sampleY = GrphBucketHist[IDsp];
                        bmg.DrawLine(GDRPENS.BUCKET, prevXPos, prevBucketY, xPos, sampleY);
                        prevBucketY = sampleY;
                        sampleY = GrphSignalHist[IDsp];
                        // The signal segment is skipped at x = 0 because there is no earlier point
                        // in the frame.
                        if (xPos != 0)
                        {
                            bmg.DrawLine(GDRPENS.SIGNAL, prevXPos, prevSignalY_Norm, xPos, sampleY);
                        }                       
                        prevXPos = xPos;
                    }
                }
                else //ROLL MODE
                {
                    // The frame is placed to end at the newest written sample, counting back
                    // width*zoom samples and wrapping. For example, with depth 10000, WriteIndx_1
                    // = 300, width 800 and zoom 2, the start is 8700. Stepping by 2 then wraps
                    // through 0 and ends at 298.
                    SPC.GrphRollMode_RfrshFrame_Start = ((SPC.historyMemDepth + (((int)WriteIndx_1) - (SPC.GrphRfrshFrameWidth * SPC.ZoomFactor)))) % SPC.historyMemDepth;
                    IDsp = SPC.GrphRollMode_RfrshFrame_Start;
                    xPos = -SPC.GrphDataPointsToDispWidthRatio;

                    for (int rollStep = 0; rollStep < SPC.GrphRfrshFrameWidth ; rollStep++)
                    {
                        xPos = xPos + SPC.GrphDataPointsToDispWidthRatio;

                        sampleY = (byte)signalMax[IDsp];
                        if(xPos != 0)
                        {  
                            bmg.DrawLine(GDRPENS.LIMITS, prevXPos, prevMaxY, xPos, sampleY);
                        }                       
                        prevMaxY = sampleY;
                        sampleY = (byte)signalMin[IDsp];
                        if(xPos != 0)
                        {
                            bmg.DrawLine(GDRPENS.LIMITS, prevXPos, prevMinY, xPos, sampleY);
                        }                       
                        prevMinY = sampleY;
                        sampleY = GrphBucketHist[IDsp];
                        if(xPos != 0)
                        {
                            bmg.DrawLine(GDRPENS.BUCKET, prevXPos, prevBucketY, xPos, sampleY);
                        }
                        prevBucketY = sampleY;
                        sampleY = GrphSignalHist[IDsp];
                        if(xPos != 0)
                        {
                            bmg.DrawLine(GDRPENS.SIGNAL, prevXPos, prevSignalY_Roll, xPos, sampleY);
                        }                        
                        prevSignalY_Roll = sampleY;                       
                        prevXPos = xPos;                                                                       
                        // Adding historyMemDepth before the modulo keeps the index non-negative
                        // while it steps by ZoomFactor.
                        IDsp = (SPC.historyMemDepth + (IDsp + SPC.ZoomFactor)) % SPC.historyMemDepth;
                       
                    }

                }

            }
            
            // While a move button is held, the indicator shifts one pixel per rendered frame. Its
            // speed therefore follows the frame rate.
            if (SPC.IsMouseDown_GrphVert_RIGHT == true)
            {
                SPC.GrphdispVertInd_PixelSpaceXPos++;
                if (!(SPC.GrphdispVertInd_PixelSpaceXPos < SPC.Disp_Width))
                {
                    SPC.GrphdispVertInd_PixelSpaceXPos = 799;
                }
            }
            else if (SPC.IsMouseDown_GrphVert_LEFT == true)
            {
                SPC.GrphdispVertInd_PixelSpaceXPos--;
                if (SPC.GrphdispVertInd_PixelSpaceXPos < 0)
                {
                    SPC.GrphdispVertInd_PixelSpaceXPos = 0;
                }

            }

            // Draws the indicator line plus short caps spanning x-5 to x+5 at values 0 and 255.
            bmg.DrawLine(GDRPENS.GRPH_VERTIND_PEN, SPC.GrphdispVertInd_PixelSpaceXPos, 0, SPC.GrphdispVertInd_PixelSpaceXPos, 255);
            bmg.DrawLine(GDRPENS.GRPH_VERTIND_PEN, SPC.GrphdispVertInd_PixelSpaceXPos - 5, 0, SPC.GrphdispVertInd_PixelSpaceXPos + 5, 0);
            bmg.DrawLine(GDRPENS.GRPH_VERTIND_PEN, SPC.GrphdispVertInd_PixelSpaceXPos - 5, 255, SPC.GrphdispVertInd_PixelSpaceXPos + 5, 255);
        }


        /// <summary>
        /// Maps the indicator's pixel position back to a history index, using the same start and
        /// zoom as the current mode. For example, pixel 400 on an 800-wide display with an
        /// 800-sample frame gives step 400. With a roll start of 8700 and zoom 2, that becomes
        /// index 9500.
        /// </summary>
        private void Update_Grph_Vert_Ind_Labels()
        {
            int vertIndHistIdx;
            vertIndHistIdx = (SPC.GrphdispVertInd_PixelSpaceXPos * SPC.GrphRfrshFrameWidth);
            vertIndHistIdx /= SPC.Disp_Width;

            if(SPC.GrphMode == false)
            {
                vertIndHistIdx = ((SPC.historyMemDepth + (SPC.GrphNormMode_RfrshFrame_Start + (SPC.ZoomFactor * vertIndHistIdx))) % SPC.historyMemDepth);
            }else
            {
                vertIndHistIdx = ((SPC.historyMemDepth + (SPC.GrphRollMode_RfrshFrame_Start + (SPC.ZoomFactor * vertIndHistIdx))) % SPC.historyMemDepth);
            }

            Label_Indicator_signalMax.Text = signalMax[vertIndHistIdx].ToString();
            Label_Indicator_GrphSignalHist.Text = GrphSignalHist[vertIndHistIdx].ToString();
            Label_Indicator_GrphBucketHist.Text = GrphBucketHist[vertIndHistIdx].ToString();
           
            
            Label_Indicator_signalMin.Text = signalMin[vertIndHistIdx].ToString();
           
        }


        /// <summary>
        /// Runs from the read path off the UI thread. It only sets the flag and stores the message
        /// texts, and the draw task shows them later on the UI thread.
        /// </summary>
        private void HandleAppSerialError(Exception Ex)
        {
            ReadExceptionFlag = true;

            DataSetup.SetSerialExcMessages(Ex);
        }


        /// <summary>
        /// Decodes samples with a small state machine. State 0 takes a byte, and state 1 waits
        /// until the same byte arrives twice in a row. The byte after that pair is the bucket
        /// value, and the repeated byte is the signal. For example, the bytes 7, 9, 9, 42 give
        /// signal 9 and bucket 42. Decoder state lives in fields, so a sample split across two
        /// reads is still decoded.
        /// </summary>
        private void RaiseAppSerialDataEvent(byte[] RcvdBytes)
        {            
            for (int i = 0; i < RcvdBytes.Length; i++)
            {
                SucceedingInt = RcvdBytes[i];
                if (decodeStatus == 0)
                {
                    PreviousInt = SucceedingInt;
                    decodeStatus = 1;
                }
                else if (decodeStatus == 1)
                {
                    if (PreviousInt != SucceedingInt)
                    {
                        PreviousInt = SucceedingInt;
                    }else
                        decodeStatus=2;
                }
                else if (decodeStatus == 2)
                {
                    decodeStatus = 0;
                    lock (_ThreadAccessLocker)
                    {
                        GrphSignalHist[WriteIndx_1] = (byte)PreviousInt;
                        GrphBucketHist[WriteIndx_2] = (byte)SucceedingInt;


                        // Limits and recording need a status of 0..7 to index SpList and
                        // AlgPConfigList. Other statuses still store the sample and evaluate the
                        // alarm.
                        if (AnalogSigDisp_Status >= 0 && AnalogSigDisp_Status < 8)
                        {

                            // The running average moves 0.25 per sample toward the signal. Rises
                            // stop at a quarter of InputDCMaxAvr, and falls stop at a quarter of
                            // InputDCMinAvr. For example, an average of 100 with a signal of 120
                            // becomes 100.25.
                            if (GrphSignalHist[WriteIndx_1] >  SPC.CalculatedRunningAve)
                            {
                                if (SPC.CalculatedRunningAve < SpList[AnalogSigDisp_Status].InputDCMaxAvr/4)
                                    SPC.CalculatedRunningAve += 0.25f;
                            }
                            else if (GrphSignalHist[WriteIndx_1] < SPC.CalculatedRunningAve)
                                {
                                if (SPC.CalculatedRunningAve > SpList[AnalogSigDisp_Status].InputDCMinAvr / 4)
                                    SPC.CalculatedRunningAve -= 0.25f;
                                }
                                                       

                            // The limits are the running average plus or minus a quarter of the
                            // configured MaxVal and MinVal. For example, an average of 100 with
                            // MaxVal 40 gives a max of 110.
                            signalMax[WriteIndx_1] = SPC.CalculatedRunningAve + (AlgPConfigList[AnalogSigDisp_Status].MaxVal/ 4);
                            signalMin[WriteIndx_1] = SPC.CalculatedRunningAve - (AlgPConfigList[AnalogSigDisp_Status].MinVal/ 4);


                            if (rec_trigger_is_set)
                            {
                                // While recording, only samples outside the limits are written.
                                // Each one gets the next RecordingCounter value, matching the
                                // header written when recording opens.
                                if ((GrphSignalHist[WriteIndx_1] > signalMax[WriteIndx_1]) || (GrphSignalHist[WriteIndx_1] < signalMin[WriteIndx_1]))
                                {
                                    var csvLine = string.Format("{0},{1},{2},{3}{4}",
                                                            RecordingCounter, 
                                                            DateTime.Now, 
                                                            GrphSignalHist[WriteIndx_1], 
                                                            GrphBucketHist[WriteIndx_2], Environment.NewLine);

                                    var csvToWrite = Encoding.UTF8.GetBytes(csvLine);
                                    RecFileStream.Write(csvToWrite, 0, csvToWrite.Length);
                                    RecordingCounter++;
                                }
                            }
                            
                        }


                        Evaluate_Alarm(GrphBucketHist[WriteIndx_2]);

                        // Both indices wrap to 0 after 9999, so every history buffer must hold at
                        // least 10000 entries.
                        WriteIndx_1++;
                        if (WriteIndx_1 > 9999)
                        {
                            WriteIndx_1 = 0;
                        }
                        WriteIndx_2++;
                        if (WriteIndx_2 > 9999)
                        {
                            WriteIndx_2 = 0;
                        }


                    }

                   
                }
            }
        }

        /// <summary>
        /// The alarm is on only while the bucket value is exactly 255. The indicator repaints only
        /// when that state changes, not on every sample.
        /// </summary>
        private void Evaluate_Alarm(byte bktLvl)
        {
            bool ind_alarm = bktLvl == 255;

            if(ind_alarm != Alarm_Detected)
            {
                Alarm_Detected = ind_alarm;
                PicBox_ALARM_INDICATOR.Invalidate();
            }
        }



        private bool Open_File_And_Start_Recording()
        {
            bool err_creating = false;

            // File names have one-second resolution and are placed in the records folder made at
            // load.
            formattedRecFileName = $"{DateTime.Now:yyyyMMddHHmmss}.csv";
            string fileToWriteTo = Ds.Dir_Path.LPU_SERVICE_DIR_ROOT + "\\" + Ds.Dir_Path.LPU_SERVICE_DIR_RECORDS + "\\" + formattedRecFileName;

            try {
                RecFileStream = File.OpenWrite(fileToWriteTo);
            }
            catch (Exception ex)
            {
                err_creating = true;                
                MultiLinetextBoxDispInfo.AppendText(Environment.NewLine + "Exception opening rec file:" + Environment.NewLine + ex.Message + Environment.NewLine);
            }
            

            // The header is written only if the open succeeded. RecordingCounter is reset so
            // indices in each file start at 0.
            if(err_creating == false)
            {               
                var csvLine = "INDEX,DATE_TIME,SIGNAL,BUCKET" + Environment.NewLine;
                var csvToWrite = Encoding.UTF8.GetBytes(csvLine);
                RecFileStream.Write(csvToWrite, 0, csvToWrite.Length);

                RecordingCounter = 0;


                return true;
            }
            else
            {
                return false;
            }

        }


        /// <summary>
        /// Dragging the scan frame works only in normal mode. MouseMove reacts only while
        /// DirectScanWindowPB_Selected is set here.
        /// </summary>
        private void PicBox_GrphScanFrameCtrl_MouseDown(object sender, MouseEventArgs e)
        {
            if (SPC.GrphMode == false)
            {
                if (e.Button == MouseButtons.Left)
                {
                    SPC.DirectScanWindowPB_Selected = true;

                    int tp = e.X;
                    SPC.MouseCurrentPos = tp;
                    SPC.MouseStartPos = tp;
                }
            }
        }

        private void PicBox_GrphScanFrameCtrl_MouseUp(object sender, MouseEventArgs e)
        {
            if (SPC.GrphMode == false)
            {
                SPC.DirectScanWindowPB_Selected = false;
                PicBox_GrphScanFrameCtrl.Invalidate();
            }
        }

        private void PicBox_GrphScanFrameCtrl_MouseMove(object sender, MouseEventArgs e)
        {
            if (SPC.DirectScanWindowPB_Selected)
            {
                SPC.MouseCurrentPos = e.X;
                int dx1 = SPC.MouseCurrentPos - SPC.MouseStartPos;
                // Converts the pixel drag into history samples. For example, with a depth of 10000
                // and a width of 800, an 8-pixel drag moves the frame 100 samples.
                int dx = (dx1 * SPC.historyMemDepth) / SPC.Disp_Width;
                SPC.DispIndBox_WidthInPixels = SPC.ZoomFactor * 16;

                // The indicator box and the frame are each moved only if they stay fully inside
                // their range. One can stop at an edge while the other still moves.
                if ((SPC.DispIndBox_XPosInPIxels+dx1 >=0) && ((SPC.DispIndBox_XPosInPIxels + SPC.DispIndBox_WidthInPixels+dx1) < SPC.Disp_Width))
                {
                    SPC.DispIndBox_XPosInPIxels+=dx1;
                }

                if (((SPC.GrphNormMode_RfrshFrame_Start + dx) >= 0) && ((SPC.GrphNormMode_RfrshFrame_End + dx) < SPC.historyMemDepth))
                {
                    SPC.GrphNormMode_RfrshFrame_Start += dx;
                    SPC.GrphNormMode_RfrshFrame_End += dx;
                }

                // Resetting the start position makes each move event apply only the change since
                // the previous event.
                SPC.MouseStartPos = SPC.MouseCurrentPos;
                PicBox_GrphScanFrameCtrl.Invalidate();
            }
        }



        private bool TestIfPortNameStr(string PortNameStr)
        {
            // Accepts names beginning with "com" in any case. For example, "COM3" passes and an
            // empty string fails.
            return (PortNameStr.Length > 0) && (PortNameStr.ToLower().StartsWith("com"));
        }
    }
}
