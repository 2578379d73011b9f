/*
 * A newly built LinkViewModel is expected to be unlicensed and to allow three demo exports.
 */
using App;
using Xunit;

namespace FileConverter.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void AnUnregisteredCopyIsUnlicensedAndDemoLimited()
        {
            LinkViewModel viewModel = new LinkViewModel();

            Assert.False(viewModel.IsLicensed);
            Assert.Equal(3, viewModel.MaxDemoExportFileLimit);
        }
    }
}
