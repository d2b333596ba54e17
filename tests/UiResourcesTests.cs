/*
 * Loads the user interface assembly by name and looks up eight language tables, each under its own
 * base name. Every listed key must have non-blank text in every table, and each non-English table
 * must differ from English in at least one key.
 */
using System.Globalization;
using System.Reflection;
using System.Resources;
using Xunit;

namespace FENTALIX.Tests
{
    /// <summary>
    /// Job 8: the user interface's texts in eight languages (the WPF screens themselves run on
    /// Windows only).
    /// </summary>
    public class UiResourcesTests
    {
        /// <summary>
        /// Keys that every language table must define.
        /// </summary>
        private static readonly string[] Keys =
        {
            "Res_About", "Res_DTM_Information", "Res_Device_Information", "Res_Vendor", "Res_DTM_Version",
            "Res_Date", "Res_FDT_Version", "Res_Device_Name", "Res_Version", "Res_Description"
        };

        [Fact]
        public void EveryLanguageTableHoldsEveryKey()
        {
            Assembly ui = Assembly.Load("FENTALIX.Ui");
            var english = new ResourceManager("FENTALIX.Ui.Resources.Strings.Resources-EN", ui);
            // Confirms that the base name format resolves before the loop depends on it.
            Assert.Equal("About", english.GetString("Res_About", CultureInfo.InvariantCulture));

            foreach (string language in new[] { "EN", "RU", "ZH", "FR", "DE", "JA", "ES", "IT" })
            {
                var table = new ResourceManager("FENTALIX.Ui.Resources.Strings.Resources-" + language, ui);
                foreach (string key in Keys)
                {
                    // The failure message names the language and key, so a failure shows which
                    // entry is missing.
                    Assert.False(string.IsNullOrWhiteSpace(table.GetString(key, CultureInfo.InvariantCulture)), language + " " + key);
                }
                if (language != "EN")
                {
                    // Requiring only one differing key allows words that happen to match English,
                    // but still catches a table copied from English.
                    Assert.Contains(Keys, key => table.GetString(key, CultureInfo.InvariantCulture) != english.GetString(key, CultureInfo.InvariantCulture));
                }
            }
        }
    }
}
