/*
 * Checks the per-model SCPI command tables, looked up by model name either one at a time through
 * Files.GetDeviceSCpiCommands or all at once through ScpiCommands.GetScpiCommands. The asserts
 * expect models to share common entries, each model to override, add or drop entries of its own,
 * and every table handed out to be an independent dictionary.
 */
using Resources;
using Xunit;

namespace Tests
{
    public class ScpiCommandsTests : WorkspaceTest
    {
        [Fact]
        public void EachModelGetsTheRootTableWithItsOwnChanges()
        {
            // Commands that end in a space take a value appended by the caller, and queries end in
            // '?'.
            Assert.Equal(":FUNC:SHAP SIN", Files.GetDeviceSCpiCommands("WX2182C")["SINE"]);
            Assert.Equal(":MARK ", Files.GetDeviceSCpiCommands("SE5082")["CONTROL_MARKER_STATE"]);
            Assert.Equal(":SYST:INF:FIRM:DATE?", Files.GetDeviceSCpiCommands("WX2182C")["SW_VERSION_DATE"]);
            Assert.Equal(":SYST:INF:HARD:FPGA:REV?", Files.GetDeviceSCpiCommands("WX2182C")["MB_FPGA_REV"]);

            // This model spells INFO in full where the one above uses INF, so its own entries must
            // replace the shared ones rather than sit beside them.
            var ww2572A = Files.GetDeviceSCpiCommands("WW2572A");
            Assert.Equal(":SYST:INFO:MOD?", ww2572A["MODEL"]);
            Assert.Equal(":SYST:INFO:FIRM:DATE?", ww2572A["SW_VERSION_DATE"]);
            Assert.Equal(":SYST:INFO:HARD:FPGA:REV?", ww2572A["MB_FPGA_REV"]);

            var wx2184C = Files.GetDeviceSCpiCommands("WX2184C");
            Assert.Equal(":OUTP:SYNC:SOUR CH4", wx2184C["SYNC_SOURCE_CH4"]);
            Assert.Equal(":MARK:DEL ", wx2184C["CONTROL_MARKER1_DELAY"]);
            // Only the marker 1 delay key exists here, so a model can rename or drop keys as well
            // as add them.
            Assert.False(wx2184C.ContainsKey("CONTROL_MARKER2_DELAY"));

            var proteus = Files.GetDeviceSCpiCommands("Proteus");
            Assert.Equal(":INST:ACT ", proteus["INSTRUMENT_ACTIVE"]);
            // This model lacks both keys, so its table removes shared entries instead of only
            // extending them.
            Assert.False(proteus.ContainsKey("SINE"));
            Assert.False(proteus.ContainsKey("VERSION"));
        }

        [Fact]
        public void ChangingOneModelsTableLeavesTheOthersAlone()
        {
            // The edits below must reach neither another model's dictionary nor the result of a
            // later call, so each call and each model must get its own inner dictionary.
            var tables = ScpiCommands.GetScpiCommands();
            tables["WX2182C"]["SINE"] = "changed";
            tables["WX2182C"].Remove("IDN");

            Assert.Equal(":FUNC:SHAP SIN", tables["WX2181C"]["SINE"]);
            Assert.Equal("*IDN?", tables["Proteus"]["IDN"]);
            Assert.Equal(":FUNC:SHAP SIN", ScpiCommands.GetScpiCommands()["WX2182C"]["SINE"]);
        }
    }
}
