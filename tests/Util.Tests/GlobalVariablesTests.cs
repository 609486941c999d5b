/*
 * Checks GlobalVariables.Self against the test project's appSettings: take-number lookups by index
 * and by key, string, int and bool settings, empty strings for absent path settings, and a setter
 * that replaces a configured value. Every test reads or changes values through the same Self
 * property, and one theory rewrites the config file on disk.
 */
using System.Collections.Generic;
using System.Configuration;
using Xunit;

namespace Util.Tests
{
    public class GlobalVariablesTests
    {
        [Fact]
        public void GetTakeNumberValue_ReadsTakeNumberSettingsByIndexAndKey()
        {
            Assert.Equal("Outpatient", GlobalVariables.Self.GetTakeNumberValue(1));
            Assert.Equal("Emergency", GlobalVariables.Self.GetTakeNumberValue("TakeNumber2"));
        }

        [Fact]
        public void GetTakeNumberValue_MissingIndexIsNullAndMissingKeyThrows()
        {
            // Index and key lookups differ on a missing entry: index 3 yields null, while key
            // "TakeNumber3" throws KeyNotFoundException.
            Assert.Null(GlobalVariables.Self.GetTakeNumberValue(3));
            Assert.Throws<KeyNotFoundException>(() => GlobalVariables.Self.GetTakeNumberValue("TakeNumber3"));
        }

        [Fact]
        public void Settings_AreReadFromConfigAndConverted()
        {
            Assert.Equal("Test Hospital", GlobalVariables.Self.HospitalName);
            Assert.Equal(6, GlobalVariables.Self.ButtonCount);
            Assert.True(GlobalVariables.Self.IsShowPrint);
            Assert.True(GlobalVariables.Self.IsDebug);
        }

        [Fact]
        public void Settings_NotANumberIsZeroAndFlagOtherThanOneIsOff()
        {
            Assert.Equal(0, GlobalVariables.Self.WaitTime);
            Assert.False(GlobalVariables.Self.IsShowSFZReadCard);
        }

        [Theory]
        [InlineData("TRUE")]
        [InlineData("1")]
        public void Use_V81_Reader_Model_IsOnForTrueInAnyCaseOrOne(string value)
        {
            var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The settings indexer returns null for an absent key, so "Use_V8.1_Reader_Model" must
            // already be in the config file or this line throws.
            config.AppSettings.Settings["Use_V8.1_Reader_Model"].Value = value;
            config.Save();
            // RefreshSection drops the cached appSettings so the next read sees the saved value;
            // without it the old value would still be returned.
            ConfigurationManager.RefreshSection("appSettings");

            Assert.True(GlobalVariables.Self.Use_V81_Reader_Model);
        }

        [Fact]
        public void DeCard_xPath_Name_IsEmptyWhenAbsent()
        {
            Assert.Equal("", GlobalVariables.Self.DeCard_QS_T6_SBK_xPath_Name);
            Assert.Equal("", GlobalVariables.Self.DeCard_QS_T10_SFZ_xPath_Name);
        }

        [Fact]
        public void Setter_OverridesConfigValue()
        {
            // The assigned value persists on Self after this test ends.
            GlobalVariables.Self.RptFileName = "other.rpt";

            Assert.Equal("other.rpt", GlobalVariables.Self.RptFileName);
        }
    }
}
