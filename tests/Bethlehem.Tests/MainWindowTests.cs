using System.Collections.Specialized;
using System.Windows.Forms;
using Xunit;

namespace Bethlehem.Tests
{
    public class MainWindowTests : FormTest
    {
        [Fact]
        public void J1_StartShowsSavedChapterInEveryColumn()
        {
            FormMain main = ShowMain();

            Assert.Equal("창 1:1", Get<Button>(main, "btnBCV").Text);
            string a1 = Page(main, "wbColumnA1");
            Assert.Contains("빛이 있으라는 말씀이", a1);
            Assert.Contains("<a id='V6'></a><font color='blue'>6</font> <font color='gray'>없음.</font>", a1); // verse 6 is not in the file
            Assert.Contains("<a id='V31'></a><font color='blue'>31</font> 예시 본문", a1);
            Assert.Contains("Sample text: the word calls for light.", Page(main, "wbColumnA2"));
            Assert.Contains("<a href='bsc:H7225'>H7225</a>", Page(main, "wbColumnB1"));
            Assert.Contains("예시 주석: 첫 절은", Page(main, "wbColumnB2"));
            Assert.Contains("Ezra SIL", Page(main, "wbColumnC1"));
            Assert.Contains("<a class='hgparsing'>", Page(main, "wbColumnC2"));
            Assert.Contains("레쉬트", Page(main, "wbColumnD1"));
        }

        [Fact]
        public void J1_MissingFileShowsItsOwnPage()
        {
            Properties.Settings.Default.BibleVersionList = new StringCollection { "한글성경", "English", "HG원문", "없는역본" };
            Properties.Settings.Default.ColumnSaveA2 = "없는역본";
            FormMain main = ShowMain();

            Assert.Contains("없는역본.bdb)이 존재하지 않습니다.", Page(main, "wbColumnA2"));
        }
    }
}
