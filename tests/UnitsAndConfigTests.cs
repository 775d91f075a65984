using System;
using System.Configuration;
using System.IO;
using CalveVia;
using Xunit;

namespace BowstringPRO.Tests
{
    // 013 and 006: units from the shipped PHYUNITS.CFG, settings from the shipped config, the embedded string tables.
    public class UnitsAndConfigTests
    {
        [Fact]
        public void UnitsFileConvertsKilonewtonPerSquareMetreToInternalNewtonAndMillimetre()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            Assert.Equal(5, VELVORIX_UNITS.U_ReadUnitsFile(dir));
            VELVORIX_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQLENGTH, "m");
            VELVORIX_UNITS.SetCurrUnit(ELEMENTARY_PHYSICAL_UNITS.PQFORCE, "kN");
            Assert.Equal(0.001, VELVORIX_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE, 1.0), 12);
            Assert.Equal(2.5, VELVORIX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, 2.5e6), 9);
            Assert.Equal("M: kN*m", VELVORIX_UNITS.GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, "M: "));
        }

        [Fact]
        public void CultureComesFromTheShippedConfig()
        {
            Assert.Equal("en", ConfigurationAdapter.Culture);
        }

        [Fact]
        public void EverySettingsSectionOfTheShippedConfigLoads()
        {
            // A value its section cannot read makes GetSection throw.
            foreach (string name in new[] { "GeneralInfo", "ColorSettings", "AnalysisSettings", "CompositeRunInfo", "ViewOptionsSettings" })
                Assert.NotNull(ConfigurationManager.GetSection(name));
        }

        [Fact]
        public void ColourSavedToTheConfigIsReadBackAndTheKernel32MapStays()
        {
            // As ColorSettingsAdapter's setters do: set a colour on the config's section, Save; then read the file anew.
            string file = Path.Combine(Path.GetTempPath(), "cfg" + Guid.NewGuid().ToString("N") + ".config");
            File.Copy(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, file);
            try
            {
                var map = new ExeConfigurationFileMap { ExeConfigFilename = file };
                var config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
                ((CalveVia.Configuration.ColorSettings)config.GetSection("ColorSettings")).ArchColor = System.Drawing.Color.Gold;
                config.Save();
                var again = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);
                Assert.Equal(System.Drawing.Color.Gold, ((CalveVia.Configuration.ColorSettings)again.GetSection("ColorSettings")).ArchColor);
                Assert.Contains("<dllmap dll=\"kernel32.dll\" target=\"libkernel32.so\" />", File.ReadAllText(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ResourcerReadsAnEmbeddedStringTable()
        {
            Assert.Equal("IDS_DONE", new Resourcer(RESOURCE_TYPE.ANALYSIS).GetResourceString("IDS_DONE"));
        }

        // A main part that chains two RESX names shows both names.
        [Fact]
        public void ChainedResourceNamesAreDecodedOneByOne()
        {
            Assert.Equal("NAME_SDL1NAME_LM4", Resourcer.GetRESXDecodedDescription("RESXNAME_SDL1RESXNAME_LM4#0", "en").Trim());
        }

        // A function part of one factored case shows the case's name; one without a factor stays
        // as it is.
        [Fact]
        public void SingleFactoredCaseInTheFunctionPartIsDecoded()
        {
            string caseName = Resourcer.GetRESXDecodedName("RESXNAME_LM4#0", "en");
            Assert.EndsWith("(1.35*" + caseName + ")", Resourcer.GetRESXDecodedDescription("RESXNAME_SDL1#0#(1.35*RESXNAME_LM4#0)", "en"));
            Assert.EndsWith("(Max Fx)", Resourcer.GetRESXDecodedDescription("RESXNAME_SDL1#0#(Max Fx)", "en"));
        }

        [Fact]
        public void EveryResourceTypeFindsItsTable()
        {
            foreach (RESOURCE_TYPE type in Enum.GetValues(typeof(RESOURCE_TYPE)))
                Assert.Null(new Resourcer(type, "en").GetResourceString("NO_SUCH_KEY"));
        }

        // A value set in display units is announced to the number's listeners, as one set in
        // internal units is.
        [Fact]
        public void ValueSetInDisplayUnitsIsAnnounced()
        {
            VELVORIX_UNITS.U_ReadUnitsFile(AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar));
            var number = new UnitNumber(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
            int changes = 0;
            number.ValueChanged += (s, e) => changes++;
            number.ExternalValue = 2.5;
            Assert.Equal(1, changes);
            Assert.Equal(VELVORIX_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE, 2.5), number.InternalValue);
        }
    }
}
