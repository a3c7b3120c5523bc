/*
 * Checks the five-byte frames built by LPUSerHexData, and the reading of the parameter description
 * file. In every frame shown, the first byte is 1 for write and command frames and 0 for the
 * query. Next come the parameter or command number, then the cell or zone, then a 16-bit value
 * with its high byte first.
 */
using System;
using System.IO;

using LPU_TalteVia_Remote.DataAndService;
using Xunit;

namespace LPU_TalteVia_Remote.Tests
{
    public class FramesAndDescriptionFileTests
    {
        [Fact]
        public void FramesCarryTheValueHighByteFirstAndClearBetweenFrames()
        {
            LPUSerHexData Frame = new LPUSerHexData();

            // 1000 is 0x03E8, so after parameter 6 and cell 2 the value goes out as 0x03 and then
            // 0xE8.
            Frame.ComposeGeneralWriteParamValByteArr(LPU_PARAM_INDEXES.MIN_Val, 2, 1000);
            Assert.Equal(new byte[] { 1, 6, 2, 0x03, 0xE8 }, Frame.ByteData);

            // A query after a write carries no value bytes
            Frame.ComposeQueryByteArr(5, LPU_PARAM_INDEXES.PARAM_98);
            // The write before this left 0x03 and 0xE8 in the last two bytes, yet the query's are
            // zero, so each compose starts from cleared value bytes.
            Assert.Equal(new byte[] { 0, 98, 5, 0, 0 }, Frame.ByteData);

            Frame.ComposeAlgPrmByteArr(LPU_PARAM_INDEXES.BKT_LVL_ALM_THRESHOLD, 7, 0xABCD);
            Assert.Equal(new byte[] { 1, 10, 7, 0xAB, 0xCD }, Frame.ByteData);
            // 10000 is 0x2710, so the relay timer frame ends 0x27, 0x10, with cell 1 in the third
            // byte.
            Frame.ComposeRlyTimerValByteArr(1, 10000);
            Assert.Equal(new byte[] { 1, 0x37, 1, 0x27, 0x10 }, Frame.ByteData);

            Frame.ComposeZonesArmStateByteArr(true, 3, 1);
            Assert.Equal(new byte[] { 1, 0, 3, 0, 1 }, Frame.ByteData);
            Frame.ComposeZoneRlyMappingByteArr(4, 0xA5);
            Assert.Equal(new byte[] { 1, 0x39, 4, 0, 0xA5 }, Frame.ByteData);
            // In the relay override calls the first argument is the value and the second is the
            // cell: (1, 2) puts 2 in the third byte and 1 in the last.
            Frame.ComposeRlyOvrdEnByteArr(1, 2);
            Assert.Equal(new byte[] { 1, 0x4E, 2, 0, 1 }, Frame.ByteData);
            Frame.ComposeRlyOvrdStatByteArr(1, 6);
            Assert.Equal(new byte[] { 1, 0x4F, 6, 0, 1 }, Frame.ByteData);
            Frame.ComposeRlyNCNOByteArr(true, 0, 1);
            Assert.Equal(new byte[] { 1, 0x38, 0, 0, 1 }, Frame.ByteData);
        }

        [Fact]
        public void CommandFramesHaveTheirFixedBytes()
        {
            LPUSerHexData Frame = new LPUSerHexData();

            Frame.ComposeStreamZNByteArr(2);
            Assert.Equal(new byte[] { 1, 0x3B, 2, 0, 2 }, Frame.ByteData);
            Frame.ComposeStreamEnByteArr(true);
            Assert.Equal(new byte[] { 1, 0x3B, 1, 0, 1 }, Frame.ByteData);
            Frame.ComposeStreamEnByteArr(false);
            Assert.Equal(new byte[] { 1, 0x3B, 1, 0, 0 }, Frame.ByteData);
            Frame.ComposeFLASHMemRecordCmd();
            Assert.Equal(new byte[] { 1, 0x41, 1, 0, 0xFF }, Frame.ByteData);
            Frame.ComposeLPU_RESETCmd();
            Assert.Equal(new byte[] { 1, 0x63, 0, 0, 0xFF }, Frame.ByteData);

            // A query's parameter or cell past a byte is refused, not cut short
            Assert.Throws<OverflowException>(() => Frame.ComposeQueryByteArr(256, LPU_PARAM_INDEXES.MIN_Val));
        }

        [Fact]
        public void DescriptionFileEntriesMaySpanSeveralLines()
        {
            // Each run works in a fresh folder under the temp path and makes it the process-wide
            // current directory, so the relative file name below is created there.
            string Folder = Path.Combine(Path.GetTempPath(), "lpu-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
            Ds.Dir_Path.Set_Root_Path("ROOT");
            // Each entry is written as index|name|description|`| and may run over several lines.
            // On Unix the literal's backslashes make this one file name in the current directory.
            File.WriteAllText("ROOT\\\\DATA\\LPU_PARAMETER_DESCRIPTIONS.txt",
                "0|ARM_DISARM_Stat|Arms a zone.|`|\n" +
                "3|SENSOR_ACUITY|Sensitivity of the sensor,\nwhich zones 1-4 use\nonly.|`|\n" +
                "4|SIG_SENSITIVITY_LOW_LIM|Low limit|`|\n");

            var Entries = DataSetup.GetLPUMemMapList();

            // The three entries come back in file order, so index 3 sits at position 1, and its
            // line breaks are joined with Environment.NewLine.
            Assert.Equal(3, Entries.Count);
            Assert.Equal("3", Entries[1].IndexNum);
            Assert.Equal("SENSOR_ACUITY", Entries[1].IndexName);
            Assert.Equal("Sensitivity of the sensor," + Environment.NewLine + "which zones 1-4 use" + Environment.NewLine + "only.", Entries[1].IndexDesc);
            Assert.Equal("Low limit", Entries[2].IndexDesc);
        }
    }
}
