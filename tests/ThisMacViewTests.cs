/*
 * ThisMacView is process-wide state, so all its tests stay in this one class and never run at once.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Xunit;

namespace MacRegister.Tests
{
    public class ThisMacViewTests
    {
        /// <summary>
        /// Init leaves GasType at -1, so setting only the version must give an empty table rather
        /// than null.
        /// </summary>
        [Fact]
        public void SoftwareVersionLoadsTheProtocolOfTheCurrentGasType()
        {
            ThisMacView.Init();
            ThisMacView.SoftwareVersionGA = "2.0";
            Assert.Empty(ThisMacView.MacViewDataLine.Rows);

            // The version is set while GasType is 1, then GasType moves to 2; the expected rows
            // belong to gas type 2, so changing GasType alone must reload the table for the stored
            // version.
            ThisMacView.GasType = 1;
            ThisMacView.SoftwareVersionGA = "2.0";
            ThisMacView.GasType = 2;
            // The expected rows are listed in Position order, and the comparison is
            // order-sensitive.
            Assert.Equal(new[] { "1 C2H4", "2 CO2", "3 Temperature" },
                ThisMacView.MacViewDataLine.Rows.Cast<DataRow>().Select(row => row["Position"] + " " + row["Name"]));
        }

        [Fact]
        public void InitResetsTheMachineFieldsAndLeavesTheRest()
        {
            // Each field gets a non-default value first, so the assertions show Init's effect
            // whatever an earlier test left behind.
            ThisMacView.GasType = 2;
            ThisMacView.SoftwareVersionGA = "1.0";
            ThisMacView.SerialNr = "SN-1";
            ThisMacView.LogPerc = 50;
            ThisMacView.nMode = 3;
            ThisMacView.SaveRecordNow = true;
            ThisMacView.Type = ThisMacView.MacViewType.PHGA;
            ThisMacView.InitGA = false;
            // Holding the old list lets the test check that Init swaps in a new list instead of
            // emptying this one.
            List<SensorConfigModel> oldList = new List<SensorConfigModel> { new SensorConfigModel() };
            ThisMacView.SensorConfigList = oldList;

            ThisMacView.Init();

            Assert.Equal(-1, ThisMacView.GasType);
            Assert.Equal(string.Empty, ThisMacView.SoftwareVersionGA);
            Assert.Null(ThisMacView.MacViewDataLine);
            Assert.Null(ThisMacView.SerialNr);
            Assert.Equal(0, ThisMacView.LogPerc);
            Assert.True(ThisMacView.InitGA);
            Assert.Empty(ThisMacView.SensorConfigList);
            Assert.NotSame(oldList, ThisMacView.SensorConfigList);
            // nMode, SaveRecordNow and Type keep their values through Init.
            Assert.Equal(3, ThisMacView.nMode);
            Assert.True(ThisMacView.SaveRecordNow);
            Assert.Equal(ThisMacView.MacViewType.PHGA, ThisMacView.Type);
        }
    }
}
