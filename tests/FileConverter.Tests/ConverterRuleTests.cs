/*
 * Checks the rules that convert user input: the document kind chosen from a file name's extension,
 * the number helpers' answers for text that is not a number, and the page-count label built from a
 * kind.
 */
using App;
using Constants;
using Helpers;
using Xunit;

namespace FileConverter.Tests
{
    public class ConverterRuleTests
    {
        [Fact]
        public void TheDocumentKindFollowsTheExtension()
        {
            Assert.Equal(DocumentInfo.WORD, InterrogateHelper.GetSelectedFileType("report.docx"));
            // An upper-case extension still maps to PDF, so the match is expected to ignore case.
            Assert.Equal(DocumentInfo.PDF, InterrogateHelper.GetSelectedFileType("SCAN.PDF"));
            Assert.Equal(DocumentInfo.TXT, InterrogateHelper.GetSelectedFileType("notes.txt"));
            // An extension outside the three handled kinds must map to none of them.
            DocumentInfo other = InterrogateHelper.GetSelectedFileType("picture.png");
            Assert.True(other != DocumentInfo.WORD && other != DocumentInfo.PDF && other != DocumentInfo.TXT);
        }

        [Fact]
        public void ConvertHelperGivesNullOrZeroForWhatIsNoNumber()
        {
            Assert.Equal(4.0, ConvertHelper.ToDoubleOrDefault(4));
            Assert.Equal(2, ConvertHelper.ToIntegerOrDefault("2"));
            // The double helper gives null where the integer helper gives 0, for both unparseable
            // text and null.
            Assert.Null(ConvertHelper.ToDoubleOrDefault("two"));
            Assert.Equal(0, ConvertHelper.ToIntegerOrDefault("two"));
            Assert.Null(ConvertHelper.ToDoubleOrDefault(null));
            Assert.Equal(0, ConvertHelper.ToIntegerOrDefault(null));
        }

        [Fact]
        public void ThePageCountTextNamesTheKind()
        {
            // The WORD type string, put into Format_T0_Docs and title-cased, is expected to read
            // "Word Docs".
            Assert.Equal("Word Docs", StringHelper.ToTitleCase(FileHelper.GetFileTypeString(DocumentInfo.WORD), Language.Format_T0_Docs));
        }
    }
}
