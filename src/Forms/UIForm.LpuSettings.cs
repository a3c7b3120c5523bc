using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;  //  Serial Port
using System.Threading; // Background thread for Serial Communication (StartStop button)
using System.Reflection;  // PropInfo or Reflection 
using System.IO; //File stream
using System.Runtime.InteropServices;
using LPU_TalteVia_Remote.DataAndService;   //  LPU_PARAM_INDEXES
using LPU_TalteVia_Remote.DataModels;      //  
using LPU_TalteVia_Remote.CustomFormControls;    // FontSelection Menu
using System.Threading.Tasks;   // Task.Run


using static LPU_TalteVia_Remote.DataAndService.AppDataConstants;
using static LPU_TalteVia_Remote.DataAndService.Ds;
using static LPU_TalteVia_Remote.DataAndService.UICT;

using static System.Runtime.InteropServices.RuntimeInformation;


namespace LPU_TalteVia_Remote.Forms
{
    public partial class UIForm : Form
    {
        #region Async Code


        //          Building in Software Level delay to Communication.
        private async Task Write_Data_To_LPU_Async()
        {
            //          Serial Buffer:      /n--\r
            //          Prefix              /n
            //          Data              --Val  --Val (16 bits)
            //          Suffix              \r
            int WrtResult = 0;  //  A failed write (1: port closed) ends every loop below, so its warning shows once.

            //      Index #0 Reserved          (Qry Only)  Specifics are based on address Qry Line                         INVALID
            //      Index #1                   (Qry Only)  Read back Zone Arm / Disarm Status line                         INVALID
            //      Index #2                   (w/ TX)  
            //      Index #3                   (w/ TX)  
            //      Index #4                   (w/ TX)  
            //      Index #5                   (w/ TX)  
            //      Index #6                   (w/ TX)  
            //      Index #7                   (w/ TX)  
            //      Index #8                   (w/ TX)  
            //      Index #9                   (w/ TX)  
            //      Index #10                  (w/ TX)  
            //      Index #11                  (w/ TX)  
            //      Index #12                  (w/ TX)  
            //      Index #13                  (w/ TX)  
            //      Index #14                  (w/ TX)  

            //      Index #2

            for (int RowIdx = 0; RowIdx < 8 && WrtResult == 0; RowIdx++)
            {
                Extract_DGV_Data_To_Ser_Data(2, RowIdx);
                WrtResult = SerWriteVal(SerData);
                await Task.Delay(50);
            }

            //      Index #3

            for (int RowIdx = 0; RowIdx < 8 && WrtResult == 0; RowIdx++)
            {
                Extract_DGV_Data_To_Ser_Data(3, RowIdx);
                WrtResult = SerWriteVal(SerData);
                await Task.Delay(50);
            }


            //      Index #4 to #11

            for (int RowIdx = 0; RowIdx < 8 && WrtResult == 0; RowIdx++)
            {
                for (int AlgP_Cl = 4; AlgP_Cl < 12 && WrtResult == 0; AlgP_Cl++)
                {
                    Extract_DGV_Data_To_Ser_Data(AlgP_Cl, RowIdx);
                    WrtResult = SerWriteVal(SerData);
                    await Task.Delay(50);
                }
            }

            //      Index #12

            for (int RowIdx = 0; RowIdx < 8 && WrtResult == 0; RowIdx++)
            {
                Extract_DGV_Data_To_Ser_Data(12, RowIdx);
                WrtResult = SerWriteVal(SerData);
                await Task.Delay(50);
            }

            //      Index #13

            for (int RowIdx = 0; RowIdx < 8 && WrtResult == 0; RowIdx++)
            {
                Extract_DGV_Data_To_Ser_Data(13, RowIdx);
                WrtResult = SerWriteVal(SerData);
                await Task.Delay(50);
            }

            //      Index #14

            for (int RowIdx = 0; RowIdx < 8 && WrtResult == 0; RowIdx++)
            {
                Extract_DGV_Data_To_Ser_Data(14, RowIdx);
                WrtResult = SerWriteVal(SerData);
                await Task.Delay(50);
            }

            //      Index #15

            for (int RowIdx = 0; RowIdx < 8 && WrtResult == 0; RowIdx++)
            {
                Extract_DGV_Data_To_Ser_Data(15, RowIdx);
                WrtResult = SerWriteVal(SerData);
                //      Delay 50 ms so as not to overun LPU Remote Card's RX buffer.
                await Task.Delay(50);
            }
        }

        private byte ReadZoneArmState(bool singleOrAllZones, int SRow)
        {
            byte DataZoneArmState = 0;
            byte ZoneArmStateBitShift = 1;

            //      Read Zone Arm/Disarm Status. If (singleOrAllZones) = True, read individual. False, read All Zones
            if(singleOrAllZones)
            {
                DataZoneArmState = Convert.ToBoolean(DGVZonesConfig.Rows[SRow].Cells[0].Value) ? (byte)1 : (byte)0;
            }

            else
            {
                DataZoneArmState = 0;
                ZoneArmStateBitShift = 1;

                for (int rows = 0; rows < 8; rows++)
                {
                    if (Convert.ToBoolean(DGVZonesConfig.Rows[rows].Cells[0].Value))
                        DataZoneArmState |= ZoneArmStateBitShift;
                    ZoneArmStateBitShift <<= 1;
                }
            }

            return DataZoneArmState;
        }
        private byte ReadZoneRlyMap(int ZoneNum)
        {
            byte DataZoneRlyMap = 0;
            byte ZoneArmStateBitShift = 1;
            ZoneArmStateBitShift = 1;

            //      RelayMapValue for Zone ZoneNum. MAX: #8
            for (int cols = 1; cols < 9; cols++)
            {
                if (Convert.ToBoolean(DGVZonesConfig.Rows[ZoneNum].Cells[cols].Value))
                    DataZoneRlyMap |= ZoneArmStateBitShift;
                ZoneArmStateBitShift <<= 1;
            }

            return DataZoneRlyMap;
        }
        private int ReadAlgPrmVal(int Rw, int Cl)
        {
            return Convert.ToInt32(DGVAlgPConfig.Rows[Rw].Cells[Cl].Value);
        }
        private byte ReadRlyCtrlSettFromDGV(int SettIdx, int RlyRow)       //  (< (SettIdx) 3, Rows == 8 enforced by the GUI).
        {
            //      Will be used on Timer & Comm Toggle Feed Back methods
            if (SettIdx > -1 && SettIdx < 3 && RlyRow > -1 && RlyRow < 8)
                return Convert.ToBoolean(DGVRlyConfig.Rows[RlyRow].Cells[SettIdx].Value) ? (byte)1 : (byte)0;

            return 0;
        }
        private int ReadRlyTMRVal(int Rw)
        {
            return Convert.ToInt32(DGVRlyConfig.Rows[Rw].Cells[3].Value);
        }


        private void Extract_DGV_Data_To_Ser_Data(int SettingIdx, int RowZR)
        {
            byte ByteToTx = 0;
            int TemptoU16BitConv = 0;
            ushort USht_TmpVal = 0;

            //      Will encompass TX for Indexes:
            //      Index #2
            //      Index #3
            //      Index #4 to #11
            //      Index #12
            //      Index #13
            //      Index #14
            //      Index #15    

            //      Indexes to process Lines #2 & #3 apply to DGV at tabPage_Zone_Config
            if (SettingIdx < 4)
            {
                switch (SettingIdx)
                {
                    //      Read Zone Arm/Disarm Status. Both single or group zone. /w Propert Bit shifts (fold operations)
                    case 1:
                        ByteToTx = ReadZoneArmState(false, 0);
                        SerData.ComposeZonesArmStateByteArr(false, 0, ByteToTx);
                        break;
                    //      Read individual zones. In Code:
                    //      No DGV arm/disarm status modifiers.
                    //      Write ZoneArmState (Index #1) selection from correpsonding cells
                    case 2:
                        ByteToTx = ReadZoneArmState(true, RowZR);
                        SerData.ComposeZonesArmStateByteArr(true, RowZR, ByteToTx);
                        break;

                    //      Write: [Zone Relay Mapping], Index #3.
                    //      With exception of Column 1 (Arm/Disarm Selection) each of remaining 8 groups for each of 8 rows corresponds to relay comparator values.
                    //      Groups of rows are indivdual bits.
                    //          B0000.0000      1st Group of 8 is Relay-Mappings for Zone #1  (RowIdx = 0)
                    //          B0000.0000      2nd Group of 8 is Relay-Mappings for Zone #2  (RowIdx = 1)
                    //          B0000.0000      3rd Group of 8 is Relay-Mappings for Zone #3  (RowIdx = 2)
                    //          B0000.0000      ...
                    //          B0000.0000      8th Group of 8 is Relay-Mappings for Zone #8  (RowIdx = 7)
                    //
                    //      As will be read by the Remote Control:
                    //
                    //      Each bit has uniform activation weight. OR bitwise directly
                    //
                    //              B0000.0000          Therfore receiving      B0000.0001        Will trigger Relay 1 directly ONLY   
                    //                                                          B0000.0101        Relay 1 and Relay 3 directly only
                    //                                                          B1010.1010        Relays #2, 4, 6, and 8 Only.
                    //
                    case 3:
                        ByteToTx = ReadZoneRlyMap(RowZR);
                        SerData.ComposeZoneRlyMappingByteArr(RowZR, ByteToTx);
                        break;
                }
            }

            //      Indexes to process Lines #4 through #11 apply to DGV at tabPage_Remote_Card_Config
            //      This is for Index #4 to Index #11
            else if (SettingIdx < 12)
            {
                TemptoU16BitConv = ReadAlgPrmVal(RowZR, SettingIdx - 4);     //  Read cell based on CELL/Column 0. Other cells under Cell 0 will (and should) be 1:1 with this cell
                
                if (TemptoU16BitConv > 65535)
                    TemptoU16BitConv = 65535;

                USht_TmpVal = Convert.ToUInt16(TemptoU16BitConv);

                LPU_PARAM_INDEXES SettingIndex = Get_Revised_Setting_Val(SettingIdx - 4);

                SerData.ComposeAlgPrmByteArr(SettingIndex, RowZR, USht_TmpVal);
            }

            //      Indexes to process Line #12 through #15 apply to DGV:   tabPage_REMOTE_RELAY_CONTROL
            //      This is for Index #12 to Index #15
            else if (SettingIdx < 16)
            {
                switch (SettingIdx)
                {
                    case 12:
                        ByteToTx = ReadRlyCtrlSettFromDGV(0, RowZR);
                        SerData.ComposeRlyOvrdEnByteArr(ByteToTx, RowZR);    
                        break;

                    case 13:
                        ByteToTx = ReadRlyCtrlSettFromDGV(1, RowZR);
                        SerData.ComposeRlyOvrdStatByteArr(ByteToTx, RowZR);  
                        break;

                    case 14:
                        ByteToTx = ReadRlyCtrlSettFromDGV(2, RowZR);
                        SerData.ComposeRlyNCNOByteArr(true, RowZR, ByteToTx);         
                        break;

                    case 15:
                        TemptoU16BitConv = ReadRlyTMRVal(RowZR);
                        TemptoU16BitConv *= 2000;                                           //    Multiply By 2000.
                        
                        if (TemptoU16BitConv > 65535)
                            TemptoU16BitConv = 65535;

                        USht_TmpVal = Convert.ToUInt16(TemptoU16BitConv);

                        SerData.ComposeRlyTimerValByteArr(RowZR, USht_TmpVal);
                        break;
                }
            }
        }


        private int SerRead(LPUSerHexData QryAndResultObj)
        {
            int ReturnStatus = 1;

            byte[] temp = new byte[5];
            int readCount = 0;

            //      Send Serial Query
            SerPortCnnToLPU.Write(QryAndResultObj.ByteData, 0, QryAndResultObj.ByteData.Length);
            
            //      while loop guarantee #Bytes == 5
            while (readCount < 5) 
            {             
                readCount += SerPortCnnToLPU.Read(temp, readCount, sizeof(byte));
            }
            
            temp.CopyTo(SerData.ByteData, 0);

            if (readCount != 5)
            {
                MessageBox.Show(this, "Expected " + 5 + " bytes back, received " + readCount + " instead.",
                    "Incorrect num of bytes received", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ReturnStatus = 0;
            }
            else
            {
                temp.CopyTo(SerData.ByteData, 0);
            }

            return ReturnStatus;
        }
        private ushort Get_Qry_Res_16bit_Data(LPUSerHexData d)
        {
            ushort RetVal = 0;
            RetVal |= (ushort)(Convert.ToUInt16(d.ByteData[4]) & 0x00FF);
            RetVal |= (ushort)((Convert.ToUInt16(d.ByteData[3]) << 8) & 0xFF00);

            return RetVal;
        }
        private async Task<bool> Read_Data_From_LPU_Async(System.Threading.CancellationToken CRSToken)
        {
            //      Index #1:   Zone Arm/Disarm Status
            //      Index #2:   Zone to Relay Mapping
            //      Index #3:   Alg Param Settings:         Index #3  through    Index #10
            //      Index #11:  Rly Override 
            //      Index #12:  Rly Ovrd Value Status.
            //      Index #13:  Rly NC/NO
            //      Index #14:  Rly Timer
            //      Index #15   InputDcMin Average         
            //      Index #16   InputDcMax Average
            bool ReadExceptionFlag = false;

            //      Local Var
            int RowIdx = 0;

            //      Local vars for methods: 
            int RlyIdx = 0;
            ushort QryResponse16bitData = 0;

            ushort ZoneBitIndex = 1;

            //      Index #1:   Zone Arm/Disarm Status
            for (RowIdx = 0; RowIdx < (int)CommArrayIndex.DataArraySize && ReadExceptionFlag == false; RowIdx++)
            {
                try
                {
                    //      Qry Index #1:   Zone Arming / Disarm status
                    SerData.ComposeQueryByteArr(RowIdx, LPU_PARAM_INDEXES.ARM_DISARM_Stat);
                    SerRead(SerData);
                    
                    //      Zone Arm/Disarm Status (Byte #4 / Index #4)     \___  Query-Record-Modify.
                    ZoneConfigList[RowIdx].ZoneArmDisarm = Convert.ToBoolean(
                        SerData.ByteData[(int)QryPacketStructureByteIdxs.Index_4]);
                    ZoneBitIndex <<= 1;
                }
                catch (Exception)
                {
                    ReadExceptionFlag = true;
                    TokenSrc.Cancel();

                    break;  //   Exit this method and return a value of (false) to the calling method due to issues in read back.
                            // Looks like if I am to cancel all other threads. I must attempt to Cancel() at the earliest instance
                            //    And before Awaited methods are Invoked.
                }
            }

            //      If true => (ReadExceptionFlag). Exit. Go no further
            if (ReadExceptionFlag == true)
                return false;


            MultiLinetextBoxDispInfo.AppendText("#1" + Environment.NewLine);

            //      Index #2      Zone to Relay Mapping Info
            for (RowIdx = 0; RowIdx < (int)CommArrayIndex.DataArraySize && ReadExceptionFlag == false; RowIdx++)
            {
                try
                {
                    //      Qry Index #2:   Zone to Relay Mapping   
                    SerData.ComposeQueryByteArr(RowIdx, LPU_PARAM_INDEXES.ZONE_TO_RLY_MAP);
                    SerRead(SerData);
                    QryResponse16bitData = Get_Qry_Res_16bit_Data(SerData);

                    //      According to Protocol Doc: Relay to Mapping will always be U16 !one! byte; dispite being the least significiant bit sect

                    ZoneBitIndex = 1;

                    for (RlyIdx = 0; RlyIdx < (int)Relays.Size; RlyIdx++)
                    {
                       ZoneConfigList[RowIdx].RelaysToTrigger[RlyIdx] = Convert.ToBoolean(QryResponse16bitData & ZoneBitIndex);
                       ZoneBitIndex <<= 1;
                    }

                    ZoneConfigList[RowIdx].Rly1T = ZoneConfigList[RowIdx].RelaysToTrigger[(int)Relays.Relay1];
                    ZoneConfigList[RowIdx].Rly2T = ZoneConfigList[RowIdx].RelaysToTrigger[(int)Relays.Relay2];
                    ZoneConfigList[RowIdx].Rly3T = ZoneConfigList[RowIdx].RelaysToTrigger[(int)Relays.Relay3];
                    ZoneConfigList[RowIdx].Rly4T = ZoneConfigList[RowIdx].RelaysToTrigger[(int)Relays.Relay4];
                    ZoneConfigList[RowIdx].Rly5T = ZoneConfigList[RowIdx].RelaysToTrigger[(int)Relays.Relay5];
                    ZoneConfigList[RowIdx].Rly6T = ZoneConfigList[RowIdx].RelaysToTrigger[(int)Relays.Relay6];
                    ZoneConfigList[RowIdx].Rly7T = ZoneConfigList[RowIdx].RelaysToTrigger[(int)Relays.Relay7];
                    ZoneConfigList[RowIdx].Rly8T = ZoneConfigList[RowIdx].RelaysToTrigger[(int)Relays.Relay8];

                }
                catch (Exception)
                {
                    ReadExceptionFlag = true;
                    TokenSrc.Cancel();

                    break;  //   Exit this method and return a value of (false) to the calling method due to issues in read back.
                            // Looks like if I am to cancel all other threads. I must attempt to Cancel() at the earliest instance
                            //    And before Awaited methods are Invoked.
                }
            }


            //If true    (ReadExceptionFlag) Exit. Go no further
            if (ReadExceptionFlag == true)
                return false;


            //      Index #3 through #11      Alg Param Info
            MultiLinetextBoxDispInfo.AppendText("#2" + Environment.NewLine);

            // Get All the Propeties (with RemoteAlgParams Type)
            //
            //      This will work IF I ORDER Index Line away from LVL Tap 1 - to LVL Tap 8     
            //      BUT NOT IF I REARRANGE ORDER to Line #4 - LVL Tap 1; Line #5 - LVL Tap 2; Line #6 - LVL Tap 5; 
            PropertyInfo[] AlgParamProps = typeof(LPUMainPrmGroupClass).GetProperties();

            for (RowIdx = 0; RowIdx < (int)CommArrayIndex.DataArraySize && ReadExceptionFlag == false; RowIdx++)
            {
                //      ***************   Build Query Packet, Send, Call RespData.GetValue(All Alg Params assignments);      ***************
                //      DataGrid Props   ZoneConfigList  SpList  CbList  SmList  AlgPConfigList  RlyConfigList;
                //      Above, AlgPConfigList. 

                for (int APIdx = 0; APIdx < (int)AlgParams.Size && ReadExceptionFlag == false; APIdx++)
                { 
                    try
                    {
                        LPU_PARAM_INDEXES SettingIdx = Get_Revised_Setting_Val(APIdx);  //  Force Order APIdx first. All good

                        SerData.ComposeQueryByteArr(RowIdx, SettingIdx);
                        SerRead(SerData);
                        QryResponse16bitData = Get_Qry_Res_16bit_Data(SerData);

                        //      Refer to [DataModels] Class [MainParamAlgClass]
                        AlgParamProps[APIdx].SetValue(AlgPConfigList[RowIdx], QryResponse16bitData);
                        
                        //      The nature of LPU communication protocol is that it requires a strict request / acknowledgement conduct. 
                        //      Abiding by caution even when response data is off nominal
                        await Task.Run(() => Task.Delay(50));
                    }
                    catch (Exception)
                    {
                        ReadExceptionFlag = true;
                        TokenSrc.Cancel();

                        break;  //   Exit this method and return a value of (false) to the calling method due to issues in read back.
                                // Looks like if I am to cancel all other threads. I must attempt to Cancel() at the earliest instance
                                //    And before Awaited methods are Invoked.
                    }

                }
            }

            //If true    (ReadExceptionFlag) Exit. Go no further
            if (ReadExceptionFlag == true)
                return false;


            //      Relay Override Enable via GUI, DGV
            MultiLinetextBoxDispInfo.AppendText("#3" + Environment.NewLine);

            for (RowIdx = 0; RowIdx < (int)CommArrayIndex.DataArraySize && ReadExceptionFlag == false; RowIdx++)
            {
                try
                {
                    //      Index #11
                    //      First Qry of 15 respective responses. Zone #1 thru Zone #8
                    SerData.ComposeQueryByteArr(RowIdx, LPU_PARAM_INDEXES.RLY_OVRD);
                    SerRead(SerData);
                    RlyConfigList[RowIdx].RlyOutputOvrdEnable = Convert.ToBoolean(SerData.ByteData[(int)QryPacketStructureByteIdxs.Index_4]);
                }
                catch (Exception)
                {
                    ReadExceptionFlag = true;
                    TokenSrc.Cancel();

                    break;  //   Exit this method and return a value of (false) to the calling method due to issues in read back.
                            // Looks like if I am to cancel all other threads. I must attempt to Cancel() at the earliest instance
                            //    And before Awaited methods are Invoked.
                }
            }


            //      RelayOverrideValue via GUI, DGV
            for (RowIdx = 0; RowIdx < (int)CommArrayIndex.DataArraySize && ReadExceptionFlag == false; RowIdx++)
            {
                try
                {
                    //      Index #12
                    SerData.ComposeQueryByteArr(RowIdx, LPU_PARAM_INDEXES.RLY_OVRD_STAT);
                    SerRead(SerData);

                    RlyConfigList[RowIdx].RlyOverrideValue = Convert.ToBoolean(SerData.ByteData[(int)QryPacketStructureByteIdxs.Index_4]);
                }
                catch (Exception)
                {
                    ReadExceptionFlag = true;
                    TokenSrc.Cancel();

                    break;  //   Exit this method and return a value of (false) to the calling method due to issues in read back.
                            // Looks like if I am to cancel all other threads. I must attempt to Cancel() at the earliest instance
                            //    And before Awaited methods are Invoked.
                }
            }


            //If true    (ReadException) Exit. Go no further
            if (ReadExceptionFlag == true)
                return false;

            MultiLinetextBoxDispInfo.AppendText("#4" + Environment.NewLine);


            //      RelayNC/NO
            for (RowIdx = 0; RowIdx < (int)CommArrayIndex.DataArraySize && ReadExceptionFlag == false; RowIdx++)
            {
                try
                {
                    //      Index #13
                    SerData.ComposeQueryByteArr(RowIdx, LPU_PARAM_INDEXES.RLY_NC_NO);
                    SerRead(SerData);

                    RlyConfigList[RowIdx].RlyConfigureNcNo = Convert.ToBoolean(SerData.ByteData[(int)QryPacketStructureByteIdxs.Index_4]);
                }
                catch (Exception)
                {
                    ReadExceptionFlag = true;
                    TokenSrc.Cancel();

                    break;  //   Exit this method and return a value of (false) to the calling method due to issues in read back.
                            // Looks like if I am to cancel all other threads. I must attempt to Cancel() at the earliest instance
                            //    And before Awaited methods are Invoked.
                }
            }


            //If true    (ReadException) Exit. Go no further
            if (ReadExceptionFlag == true)
                return false;


            MultiLinetextBoxDispInfo.AppendText("#5" + Environment.NewLine);


            //      RelayRunTime is U16 [Nominal] >= 0. Therefore ToUInt16() / Nom sets & Int32 from here.
            for (RowIdx = 0; RowIdx < (int)CommArrayIndex.DataArraySize && ReadExceptionFlag == false; RowIdx++)
            {
                try
                {
                    //      Index #14
                    SerData.ComposeQueryByteArr(RowIdx, LPU_PARAM_INDEXES.RLY_Time);
                    SerRead(SerData);

                    QryResponse16bitData = Get_Qry_Res_16bit_Data(SerData);

                    RlyConfigList[RowIdx].RlyTimerSecs = Convert.ToUInt16(QryResponse16bitData / 2000);
                }
                catch (Exception)
                {
                    ReadExceptionFlag = true;
                    TokenSrc.Cancel();

                    break;  //   Exit this method and return a value of (false) to the calling method due to issues in read back.
                            // Looks like if I am to cancel all other threads. I must attempt to Cancel() at the earliest instance
                            //    And before Awaited methods are Invoked.
                }

            }


            //If true    (ReadException)     Exit. Go no further
            if (ReadExceptionFlag == true)
                return false;


            MultiLinetextBoxDispInfo.AppendText("#6" + Environment.NewLine);


            //      Index #15
            for (RowIdx = 0; RowIdx < (int)CommArrayIndex.DataArraySize && ReadExceptionFlag == false; RowIdx++)
            {
                try
                {
                    SerData.ComposeQueryByteArr(RowIdx, LPU_PARAM_INDEXES.INPUT_DC_MIN_AVR);
                    SerRead(SerData);

                    QryResponse16bitData = Get_Qry_Res_16bit_Data(SerData);

                    //      Refer to [DataModels] Class [SerialParamsClass] AND (ReadOnlyParams).
                    SpList[RowIdx].InputDCMinAvr = QryResponse16bitData;
                }
                catch (Exception)
                {
                    ReadExceptionFlag = true;
                    TokenSrc.Cancel();

                    break;  //   Exit this method and return a value of (false) to the calling method due to issues in read back.
                            // Looks like if I am to cancel all other threads. I must attempt to Cancel() at the earliest instance
                            //    And before Awaited methods are Invoked.
                }
            }

            for (RowIdx = 0; RowIdx < (int)CommArrayIndex.DataArraySize && ReadExceptionFlag == false; RowIdx++)
            {
                try
                {
                    SerData.ComposeQueryByteArr(RowIdx, LPU_PARAM_INDEXES.INPUT_DC_MAX_AVR);
                    SerRead(SerData);
                    QryResponse16bitData = Get_Qry_Res_16bit_Data(SerData);

                    SpList[RowIdx].InputDCMaxAvr = QryResponse16bitData;
                }
                catch (Exception)
                {
                    ReadExceptionFlag = true;
                    TokenSrc.Cancel();

                    break;  //   Exit this method and return a value of (false) to the calling method due to issues in read back.
                            // Looks like if I am to cancel all other threads. I must attempt to Cancel() at the earliest instance
                            //    And before Awaited methods are Invoked.
                }
            }

            //If true    (ReadException) Exit. Go no further
            if (ReadExceptionFlag == true)
                return false;

            MultiLinetextBoxDispInfo.AppendText("#7" + Environment.NewLine);


            return true;
        }

        private async Task Set_LPU_stream_mode_Async(int ZoneToStream_Or_Stop)
        {
            //      ZoneToStream_Or_Stop
            //      (# > 0)  Stream zone #
            //      (0)      Stop streaming

            //      Send the corresponding zone mode parameter.   

            if (ZoneToStream_Or_Stop > 0)
            {
                //      Set which zone will stream (data)
                SerData.ComposeStreamZNByteArr(ZoneToStream_Or_Stop - 1);
                SerWriteVal(SerData);

                await Task.Delay(50);

                //      Enable streaming
                SerData.ComposeStreamEnByteArr(true);
                SerWriteVal(SerData);

                await Task.Delay(50);
            }
            else if (ZoneToStream_Or_Stop == 0)
            {
                SerData.ComposeStreamEnByteArr(false);
                SerWriteVal(SerData);
            }
        }
        private int SerWriteVal(LPUSerHexData WriteCmdToLPU)
        {
            if (SerPortCnnToLPU.IsOpen == true)
            {
                SerPortCnnToLPU.Write(WriteCmdToLPU.ByteData, 0, WriteCmdToLPU.ByteData.Length);
                MultiLinetextBoxDispInfo.AppendText("x" + Environment.NewLine);
                return 0;
            }
            else
            {
                MessageBox.Show("Could not send command. Please establish serial connection before attempting to send data",
                    "COM Port closed!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return 1;
            }
        }

        #endregion

        #region Menu Click Events
        private void ToolStripMenuItem_COM_SETTINGS_Click(object sender, EventArgs e)
        {
            COM_Settings_Form COMSettingsFormWindow = new COM_Settings_Form();

            //      This form Pass Data up TO Parent
            COMSettingsFormWindow.PassSerPortDataCallback = ReceiveSERDataFromSettingsForm; // Passing data up - handler method is in this class

            PassSerPortDataToChldFormCallback = COMSettingsFormWindow.Populate_ComboBox_Controls_Item_lists;    //      Pass Down Data. This method is in the child window class.

            COMSettingsFormWindow.Show();

            PassSerPortDataToChldFormCallback?.Invoke(SerPort_Props);
        }
        private void ReceiveSERDataFromSettingsForm(SerPortPropsClass SD)
        {
            SerPort_Props.PORTNAME = SD.PORTNAME;
            SerPort_Props.BAUDRATE = SD.BAUDRATE;
            SerPort_Props.PARITY = SD.PARITY;
            SerPort_Props.STOPBITS = SD.STOPBITS;
            SerPort_Props.DATABITS = SD.DATABITS;
            MultiLinetextBoxDispInfo.AppendText("SERIAL COM SETTINGS:" + Environment.NewLine +
                                                "PORT NAME:\t" + SerPort_Props.PORTNAME + Environment.NewLine +
                                                $"BAUD RATE:\t{SerPort_Props.BAUDRATE}{Environment.NewLine}" +
                                                $"PARITY:\t\t{SerPort_Props.PARITY}{Environment.NewLine}" +
                                                $"STOP BITS:\t{SerPort_Props.STOPBITS}{Environment.NewLine}" +
                                                $"DATA BITS:\t{SerPort_Props.DATABITS}{Environment.NewLine}");

        }

        //      ToolBar Menu Items for Color Theme Selections
        private void ToolStripMenuItem_COLOR_MODERNUI_Click(object sender, EventArgs e)
        {
            //      Button actions will change AppDataConstant flag.  
            //          In return the Same selected color theme will (may) be accessable by other components to format background and font colors
            CurrentUIColorTheme = UICT.MODERN_UI;
            SetControlStyles();    
        }
        private void ToolStripMenuItem_COLOR_PLAINWHT_Click(object sender, EventArgs e)
        {
            CurrentUIColorTheme = UICT.PLAIN_WHT;
            SetControlStyles();
        }

        //      Button actions will change AppDataConstant Font selection.  
        //      "SelectedUIFontSize" will be dynamically updated so that all format changes are accessable throughout all components
        private void ToolStripMenuItem_UI_FONT_SIZE_RADIOBUTTON_OPTION(object sender, EventArgs e)
        {
            ToolStripRadioButtonMenuItem SelBtn = (ToolStripRadioButtonMenuItem)sender;

            if(SelBtn.Checked == true)
            {
                switch(SelBtn.Tag)
                {
                    case "1":
                        SelectedUIFontSize = UI_FONT.UI_DISPLAY_FONT_SMALL;
                        BtnSerialConnectDisconnect.Height = 22;
                        TblLayoutPnl_GRPH_CONTROLS.Width = 193;
                        PicBox_GRAPH_LEGEND.Width = 122;

                        BtnSetErrIO.Width = 75;
                        BtnSetErrIO.Height = 23;
                        BtnTestIO.Width = 73;
                        BtnTestIO.Height = 22;
                        break;

                    case "2":               
                        SelectedUIFontSize = UI_FONT.UI_DISPLAY_FONT_MEDIUM;
                        BtnSerialConnectDisconnect.Height = 27;
                        TblLayoutPnl_GRPH_CONTROLS.Width = 220;
                        PicBox_GRAPH_LEGEND.Width = 149;

                        BtnSetErrIO.Width = 85;
                        BtnSetErrIO.Height = 30;
                        BtnTestIO.Width = 83;
                        BtnTestIO.Height = 30;
                        break;

                    case "3":
                        SelectedUIFontSize = UI_FONT.UI_DISPLAY_FONT_LARGE;
                        BtnSerialConnectDisconnect.Height = 32;
                        TblLayoutPnl_GRPH_CONTROLS.Width = 240;
                        PicBox_GRAPH_LEGEND.Width = 169;

                        BtnSetErrIO.Width = 95;
                        BtnSetErrIO.Height = 35;
                        BtnTestIO.Width = 93;
                        BtnTestIO.Height = 35;
                        break;

                    default:
                        SelectedUIFontSize = UI_FONT.UI_DISPLAY_FONT_SMALL;
                        BtnSerialConnectDisconnect.Height = 22;
                        TblLayoutPnl_GRPH_CONTROLS.Width = 193;
                        PicBox_GRAPH_LEGEND.Width = 122;

                        BtnSetErrIO.Width = 75;
                        BtnSetErrIO.Height = 23;
                        BtnTestIO.Width = 73;
                        BtnTestIO.Height = 22;
                        break;
                }

                BtnSerialConnectDisconnect.Font = SelectedUIFontSize;
                for (int o = 0; o < GrphUserControls.Length; o++)
                {
                    if (GrphUserControls[o] is Control objControl)
                    {
                        objControl.Font = SelectedUIFontSize;
                    }
                }

                for (int p = 0; p < MemMapControls.Length; p++)
                {
                    if (MemMapControls[p] is Control objControl)
                    {
                        objControl.Font = SelectedUIFontSize;
                    }
                }
            }
        }
        #endregion

        #region DataGridView and DataGridView underlying components Change Event Handler
        //      Required Method Before calling
        //              CurrentCellDirtyStateChanged(this, e);
        private void DGVZonesConfig_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DGVZonesConfig.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        //      Required Method Before calling
        //              CurrentCellDirtyStateChanged(this, e);
        private void DGVRlyConfig_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (DGVRlyConfig.CurrentCell.ColumnIndex < 3)
                DGVRlyConfig.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        // Compare Value State to ColumnState. Make changes according to write model.
        //       ***  Serially Transmit from Local DGV to Remote Card  ***
        //      Attempts to transmit Zone Arm/Disarm, Zone Mapping anytime switch press is registered
        //      EDIT: __SAFEGUARD__ against writing to Remote Card if it is not connected
        private async void DGVZonesConfig_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (DisableEventMethodsFlag == false)
            {
                int r = e.RowIndex;
                int c = e.ColumnIndex;
                int WrtResult = 0;

                if (DGVZonesConfig.Rows.Count > 0 && c > -1 && r > -1)
                {
                    if (SerPortCnnToLPU.IsOpen)     //      Only allow serial transmission if port is open / connection to LPU is active
                    {
                        //      Must Stop Stream before making any modifications
                        await Set_LPU_stream_mode_Async(0);


                        //              First Column
                        if (c == (int)ZoneDGVColIdx.ArmDisarmSelection)
                            Extract_DGV_Data_To_Ser_Data(2, r);
                        else if (c > (int)ZoneDGVColIdx.ArmDisarmSelection && c <= (int)ZoneDGVColIdx.Rly8)
                            Extract_DGV_Data_To_Ser_Data(3, r);

                        WrtResult = SerWriteVal(SerData);

                        StringBuilder sb = new StringBuilder(


                            c == (int)ZoneDGVColIdx.ArmDisarmSelection ? "Arm status set to:" : $"Mapping to Relay {c} set to: ");
                        sb.Append($"{Convert.ToBoolean(DGVZonesConfig.Rows[r].Cells[c].Value)}");
                        if (WrtResult == 0) MultiLinetextBoxDispInfo.AppendText(Environment.NewLine + "Zone data sent serially to LPU card" +
                                                            $"{Environment.NewLine}Zone: {r + 1} {sb}{Environment.NewLine}");

                        int CurrentlySelectedZone = CBOX_SelectZoneToDisp.SelectedIndex;
                        //      This puts streaming back online. Must do this even when DGVZone ArmState is changed to OFF
                        await Set_LPU_stream_mode_Async(CurrentlySelectedZone);
                    }
                    else
                    {
                        MultiLinetextBoxDispInfo.AppendText(Environment.NewLine +
                                                            "Com Port closed. Please establish serial connection before attempting to send data" +
                                                            Environment.NewLine);
                    }
                }
            }

            //      Create a state machine to associate coloring RW Options (Col 0: State READ ONLY) with specific cordinates
            if (CurrentUIColorTheme == UICT.MODERN_UI)
            {
                int MaxNumOfOnboardChannels = 8;

                if (e.RowIndex >= 0 && e.RowIndex <= (MaxNumOfOnboardChannels)
                    && e.ColumnIndex >= 0 && e.ColumnIndex <= (int)ZoneDGVColIdx.Rly8)
                {
                    //      ReadOnly Col
                    if (e.ColumnIndex == (int)ZoneDGVColIdx.ArmDisarmSelection)
                    {
                        if (Convert.ToBoolean(DGVZonesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value))
                        {
                            DGVZonesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.OrangeRed;
                        }
                        else
                        {
                            DGVZonesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.SteelBlue;
                        }
                    }
                    //      Open Col
                    else
                    {
                        if (Convert.ToBoolean(DGVZonesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Value))
                        {
                            DGVZonesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.Salmon;
                        }
                        else
                        {
                            DGVZonesConfig.Rows[e.RowIndex].Cells[e.ColumnIndex].Style.BackColor = Color.Gainsboro;
                        }
                    }
                }
            }
        }


        //      These mousedown events expose the header description through MultiLinetextBoxDispInfo
        private void DGVZonesConfig_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            DataGridView.HitTestInfo hit = dgv.HitTest(e.X, e.Y);

            if (hit.Type == DataGridViewHitTestType.ColumnHeader)
            {

                int hiti = hit.ColumnIndex;

                if (hiti > 0)
                {
                    MultiLinetextBoxDispInfo.AppendText("===================" +
                        Environment.NewLine + PARAM_DGV_DESC_TXT.LPU_ZONE_CONFIG_DESCRIPTIONS[1] +
                        $"{hiti}" + PARAM_DGV_DESC_TXT.LPU_ZONE_CONFIG_DESCRIPTIONS[2] +
                        Environment.NewLine + "===================" + Environment.NewLine);
                }
                else
                {
                    MultiLinetextBoxDispInfo.AppendText("===================" +
                    Environment.NewLine + PARAM_DGV_DESC_TXT.LPU_ZONE_CONFIG_DESCRIPTIONS[hiti] +
                    Environment.NewLine + "===================" + Environment.NewLine);
                }
            }
        }
        private void DGVAlgPConfig_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            DataGridView.HitTestInfo hit = dgv.HitTest(e.X, e.Y);

            if (hit.Type == DataGridViewHitTestType.ColumnHeader)
            {
                MultiLinetextBoxDispInfo.AppendText("===================" +
                    Environment.NewLine + PARAM_DGV_DESC_TXT.LPU_ALG_PARAM_DESCRIPTIONS[hit.ColumnIndex] +
                    Environment.NewLine + "===================" + Environment.NewLine);
            }
        }
        private void DGVRlyConfig_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            DataGridView.HitTestInfo hit = dgv.HitTest(e.X, e.Y);

            if (hit.Type == DataGridViewHitTestType.ColumnHeader)
            {
                MultiLinetextBoxDispInfo.AppendText("===================" +
                    Environment.NewLine + PARAM_DGV_DESC_TXT.LPU_RELAY_CONFIG_DESCRIPTIONS[hit.ColumnIndex] +
                    Environment.NewLine + "===================" + Environment.NewLine);
            }
        }
        #endregion

        #region DataGridView_LIVE_DATA_MemoryMap
        private void DGVMemMapItems_RowEnter(object sender, DataGridViewCellEventArgs DGVCellEvnt)
        {
            MultiLinetextBoxDispParamDesc.Clear();
            MultiLinetextBoxDispParamDesc.Text = MemMapIndicsList[DGVCellEvnt.RowIndex].IndexDesc;
        }
        #endregion

    }

}
