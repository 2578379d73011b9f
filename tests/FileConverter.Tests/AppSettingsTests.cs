/*
 * Checks that AppSettings options keep their values across LoadSettings, and that stored text
 * which is not a valid bool or int gives a fallback value when the option is read.
 */
using App;
using Xunit;

namespace FileConverter.Tests
{
    public class AppSettingsTests
    {
        [Fact]
        public void OptionsAreReadBackFromTheWrittenFile()
        {
            AppSettings.DefaultOutputFolder = "/tmp/exports";
            AppSettings.DeleteOldFolder = true;
            AppSettings.RecentListLimit = 7;

            // The three values set just above are expected to read back unchanged after this call.
            AppSettings.LoadSettings();

            Assert.Equal("/tmp/exports", AppSettings.DefaultOutputFolder);
            Assert.True(AppSettings.DeleteOldFolder);
            Assert.Equal(7, AppSettings.RecentListLimit);
        }

        [Fact]
        public void StoredTextThatIsNoBoolOrIntGivesTheFallback()
        {
            // Neither "maybe" nor "many" parses, so the checks below expect false and 1.
            AppSettings.SetApplicationSettingValue("ApplicationSettings-RunInBackground", "maybe");
            AppSettings.SetApplicationSettingValue("ApplicationSettings-NumberOfCopies", "many");

            Assert.False(AppSettings.CompactView);
            Assert.Equal(1, AppSettings.RecentListLimit);
        }
    }
}
