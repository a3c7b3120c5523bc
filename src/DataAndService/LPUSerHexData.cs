/*
 * Builds five-byte frames for the serial link to the control unit, all in one reusable buffer.
 * Every Compose method first clears the buffer and then fills it: byte 0 holds the payload type (0
 * for a query, 1 for a write or command), byte 1 a parameter or command index, byte 2 a zone,
 * relay or sub-index, and bytes 3 and 4 a 16-bit value, high byte first. Each call overwrites the
 * previous frame, so the caller must send or copy ByteData before composing the next one.
 */
using System;
using System.Windows.Forms;

namespace LPU_TalteVia_Remote.DataAndService
{
    class LPUSerHexData
    {
        /// <summary>
        /// The same array instance lasts for the object's lifetime. The Compose methods rewrite its
        /// contents in place and never replace it, so a reference taken earlier always sees the
        /// newest frame.
        /// </summary>
        public byte[] ByteData { get; set; }   // 0 - payload type
                                               // 1 - Param/command Index
                                               // 2 - Zone/Relay number / other parameter index
                                               // 3 - Value MSByte
                                               // 4 - Values LSByte
        public LPUSerHexData()
        {
            ByteData = new byte[5];
        }

        public void ComposeQueryByteArr(int SettingRow, LPU_PARAM_INDEXES QueryCode)
        {
            // The clear is needed because the buffer is reused: without it, bytes 3 and 4 from an
            // earlier write would carry over into this query.
            Array.Clear(ByteData, 0, ByteData.Length);
            ByteData[0] = 0;
            // Convert.ToByte throws OverflowException when the code or row is negative or above
            // 255, so out-of-range input fails here and is not truncated.
            ByteData[1] = Convert.ToByte(QueryCode);
            ByteData[2] = Convert.ToByte(SettingRow);
        }

        public void ComposeGeneralWriteParamValByteArr(LPU_PARAM_INDEXES paramIndex, int ZONE_NUM, ushort valueToWrite)
        {
            Array.Clear(ByteData, 0, ByteData.Length);
            ByteData[0] = 0x01;
            ByteData[1] = (byte)paramIndex;
            // Unlike Convert.ToByte, this cast keeps only the low eight bits, so a zone number of
            // 300 is sent as 44.
            ByteData[2] = (byte)ZONE_NUM;
            // Splits the value big-endian: 1000 (0x03E8) gives byte 3 = 0x03 and byte 4 = 0xE8.
            ByteData[3] = Convert.ToByte((valueToWrite >> 8) & 0xFF);
            ByteData[4] = Convert.ToByte(valueToWrite & 0xFF);
        }

        public void ComposeZonesArmStateByteArr(bool singleOrAllZones, int SelRow, byte ZoneArmDisarmVal)
        {
            Array.Clear(ByteData, 0, ByteData.Length);
            ByteData[0] = 0x01;

            ByteData[2] = Convert.ToByte(SelRow);
            ByteData[4] = ZoneArmDisarmVal;  //  0 for DisArm, 1 for ctrl-ON, 2 for ZoneON
        }

        public void ComposeZoneRlyMappingByteArr(int SelRow, byte RlyMappingVal)
        {
            Array.Clear(ByteData, 0, ByteData.Length);
            ByteData[0] = 0x01;
            ByteData[1] = (byte)LPU_PARAM_INDEXES.ZONE_TO_RLY_MAP;

            ByteData[2] = Convert.ToByte(SelRow);
            ByteData[4] = RlyMappingVal;
        }

        public void ComposeAlgPrmByteArr(LPU_PARAM_INDEXES SettingCode, int SelectRow, ushort CmdDataVal)
        {
            Array.Clear(ByteData, 0, ByteData.Length);
            ByteData[0] = 0x01;
            ByteData[1] = Convert.ToByte(SettingCode);
            ByteData[2] = Convert.ToByte(SelectRow);
            ByteData[3] = Convert.ToByte((CmdDataVal >> 8) & 0xFF);
            ByteData[4] = Convert.ToByte(CmdDataVal & 0xFF);
        }

        public void ComposeRlyOvrdEnByteArr(byte ovrrideONOFF, int SelRow)
        {
            Array.Clear(ByteData, 0, ByteData.Length);
            ByteData[0] = 0x01;
            ByteData[1] = (byte)LPU_PARAM_INDEXES.RLY_OVRD;
            ByteData[2] = Convert.ToByte(SelRow);
            ByteData[4] = Convert.ToByte(ovrrideONOFF);
        }

        // 0x4F is the CMD index
        public void ComposeRlyOvrdStatByteArr(byte ovrrideVal, int SelRow)
        {
            Array.Clear(ByteData, 0, ByteData.Length);
            ByteData[0] = 0x01;
            ByteData[1] = (byte)LPU_PARAM_INDEXES.RLY_OVRD_STAT;
            ByteData[2] = Convert.ToByte(SelRow);
            ByteData[4] = ovrrideVal;
        }

        // 0x38 is the CMD index
        public void ComposeRlyNCNOByteArr(bool singleOrAllRelays, int SelRow, byte RlyNCNOVal)
        {
            Array.Clear(ByteData, 0, ByteData.Length);
            ByteData[0] = 0x01;
            ByteData[1] = (byte)LPU_PARAM_INDEXES.RLY_NC_NO;

            ByteData[2] = Convert.ToByte(SelRow);
            ByteData[4] = RlyNCNOVal;
        }

        public void ComposeRlyTimerValByteArr(int SelRow, ushort CmdDataVal)
        {
            Array.Clear(ByteData, 0, ByteData.Length);
            ByteData[0] = 0x01;
            ByteData[1] = (byte)LPU_PARAM_INDEXES.RLY_Time;
            ByteData[2] = Convert.ToByte(SelRow);
            ByteData[3] = Convert.ToByte((CmdDataVal >> 8) & 0xFF);
            ByteData[4] = Convert.ToByte(CmdDataVal & 0xFF);
        }

        public void ComposeStreamEnByteArr(bool enStat)
        {
            Array.Clear(ByteData, 0, ByteData.Length);
            ByteData[0] = 0x01;
            ByteData[1] = 0x3B;
            // Both stream commands share index 0x3B and differ only in byte 2. It is 0x01 here,
            // and 0x02 in ComposeStreamZNByteArr, which carries a zone number in byte 4 in place
            // of an on/off flag.
            ByteData[2] = 0x01;
            ByteData[4] = enStat ? (byte)1 : (byte)0; // 0 - off, 1 - on
        }

        public void ComposeStreamZNByteArr(int SelectedZone)
        {
            Array.Clear(ByteData, 0, ByteData.Length);
            ByteData[0] = 0x01;
            ByteData[1] = 0x3B;
            ByteData[2] = 0x02;
            ByteData[4] = Convert.ToByte(SelectedZone);
        }

        // Need this command to store Flash Memory Configuration in CPU Memory record
        public void ComposeFLASHMemRecordCmd()
        {
            Array.Clear(ByteData, 0, ByteData.Length);
            ByteData[0] = 0x01;
            ByteData[1] = 0x41;
            ByteData[2] = 0x01;
            ByteData[4] = 0xFF;
        }

        public void ComposeLPU_RESETCmd()
        {
            Array.Clear(ByteData, 0, ByteData.Length);
            ByteData[0] = 0x01;
            // The reset and flash-record frames have fixed content, so repeated calls always
            // produce identical bytes.
            ByteData[1] = 0x63;
            ByteData[2] = 0x00;
            ByteData[4] = 0xFF;
        }

    }
}
