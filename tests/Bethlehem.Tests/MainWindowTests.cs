/*
 * Covers the main window's numbered jobs: what the columns show at start, moving by typed
 * references, the reference dialog, the chapter and verse buttons, scrolling, history, column
 * choices, the dictionary columns, and saving on exit. Each test builds a fresh main window on
 * default settings and drives it through its handlers. It then checks the reference button's
 * caption and the HTML in the column browsers. Position is judged by scroll offset against the
 * V-numbered anchor that each page writes before every verse.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using Xunit;

namespace Bethlehem.Tests
{
    public class MainWindowTests : FormTest
    {
        private static string BCV(FormMain main)
        {
            return Get<Button>(main, "btnBCV").Text;
        }

        /// <summary>True when the column is scrolled so that verse n stands at its top.</summary>
        private static bool AtVerse(FormMain main, string column, int n)
        {
            HtmlDocument doc = Get<WebBrowser>(main, "wbColumn" + column).Document;
            return doc.Body.ScrollTop == doc.GetElementById("V" + n).OffsetRectangle.Top;
        }

        private static void Type(FormMain main, string text)
        {
            Enter(main, "tbDInput", "tbDInput_KeyPress", text);
        }

        [Fact]
        public void J1_StartShowsSavedChapterInEveryColumn()
        {
            FormMain main = ShowMain();

            Assert.Equal("창 1:1", BCV(main));
            string a1 = Page(main, "wbColumnA1");
            Assert.Contains("빛이 있으라는 말씀이", a1);
            Assert.Contains("<a id='V6'></a><font color='blue'>6</font> <font color='gray'>없음.</font>", a1); // verse 6 is not in the file
            Assert.Contains("<a id='V31'></a><font color='blue'>31</font> 예시 본문", a1);
            Assert.Contains("Sample text: the word calls for light.", Page(main, "wbColumnA2"));
            // Column B1 writes Strong codes as bsc: links, which the navigation handler follows in
            // the dictionary tests.
            Assert.Contains("<a href='bsc:H7225'>H7225</a>", Page(main, "wbColumnB1"));
            Assert.Contains("예시 주석: 첫 절은", Page(main, "wbColumnB2"));
            // Column C1's page names the Ezra SIL font, and C2 marks parsing with the hgparsing
            // class.
            Assert.Contains("Ezra SIL", Page(main, "wbColumnC1"));
            Assert.Contains("<a class='hgparsing'>", Page(main, "wbColumnC2"));
            Assert.Contains("레쉬트", Page(main, "wbColumnD1"));
        }

        [Fact]
        public void J1_MissingFileShowsItsOwnPage()
        {
            // Adding a version that has no file, and saving it as A2's choice, makes that column
            // show a not-found page naming the .bdb file while the window still opens.
            Properties.Settings.Default.BibleVersionList = new StringCollection { "한글성경", "English", "HG원문", "없는역본" };
            Properties.Settings.Default.ColumnSaveA2 = "없는역본";
            FormMain main = ShowMain();

            Assert.Contains("없는역본.bdb)이 존재하지 않습니다.", Page(main, "wbColumnA2"));
        }

        [Fact]
        public void J2_TypedReferenceMovesEveryColumn()
        {
            FormMain main = ShowMain();

            Type(main, "창 1:3");
            Assert.Equal("창 1:3", BCV(main));
            // A typed reference scrolls every column to the verse, not only A1.
            Assert.True(AtVerse(main, "A1", 3) && AtVerse(main, "B1", 3) && AtVerse(main, "C2", 3));

            Type(main, "요 3:16");
            Assert.Equal("요 3:16", BCV(main));
            Assert.Contains("세상을 향한 사랑을", Page(main, "wbColumnA1"));
            Assert.True(AtVerse(main, "A1", 16) && AtVerse(main, "A2", 16));

            // A bare number is read as a chapter of the current book, starting at verse 1, and
            // "3:16" likewise keeps the current book.
            Type(main, "5");
            Assert.Equal("요 5:1", BCV(main));
            Type(main, "3:16");
            Assert.Equal("요 3:16", BCV(main));
            Type(main, "요일 1:1");
            Assert.Equal("요일 1:1", BCV(main));

            // Unreadable and empty input change neither the reference nor the page.
            string page = Page(main, "wbColumnA1");
            Type(main, "xyz");
            Type(main, "");
            Assert.Equal("요일 1:1", BCV(main));
            Assert.Equal(page, Page(main, "wbColumnA1"));
        }

        [Fact]
        public void J3_ReferencePickedInDialog()
        {
            FormMain main = ShowMain();

            // The dialog is modal, so its answer is queued before the click. Indices are
            // zero-based: 42, 2 and 15 give 요 3:16.
            Answer<FormBCV>(dlg =>
            {
                Get<ListBox>(dlg, "lbBook").SelectedIndex = 42;
                Get<ListBox>(dlg, "lbChapter").SelectedIndex = 2;
                Get<ListBox>(dlg, "lbVerse").SelectedIndex = 15;
                Click(dlg, "btnOK_Click", "btnOK");
            });
            Click(main, "btnBCV_Click", "btnBCV");
            Assert.Equal("요 3:16", BCV(main));
            Assert.Contains("세상을 향한 사랑을", Page(main, "wbColumnA1"));

            // When reopened, the dialog selects the current book, and Cancel discards the changed
            // book selection.
            Answer<FormBCV>(dlg =>
            {
                Assert.Equal("요한복음", Get<ListBox>(dlg, "lbBook").SelectedItem);
                Get<ListBox>(dlg, "lbBook").SelectedIndex = 0;
                Click(dlg, "btnCancel_Click", "btnCancel");
            });
            Click(main, "btnBCV_Click", "btnBCV");
            Assert.Equal("요 3:16", BCV(main));
        }

        [Fact]
        public void J4_ChapterButtonsCrossBooksAndWrap()
        {
            FormMain main = ShowMain();

            // From Genesis 1, a prior-chapter step wraps to the last chapter of the last book, and
            // a next-chapter step wraps back.
            Click(main, "btnPriorChapter_Click", "btnPriorChapter");
            Assert.Equal("계 22:1", BCV(main));
            Assert.Contains("은혜가 모두에게 있기를", Page(main, "wbColumnA1"));
            Click(main, "btnNextChapter_Click", "btnNextChapter");
            Assert.Equal("창 1:1", BCV(main));

            // Chapter steps cross into the neighbouring book in both directions and land on verse
            // 1.
            Type(main, "창 50");
            Click(main, "btnNextChapter_Click", "btnNextChapter");
            Assert.Equal("출 1:1", BCV(main));
            Click(main, "btnPriorChapter_Click", "btnPriorChapter");
            Assert.Equal("창 50:1", BCV(main));
        }

        [Fact]
        public void J5_VerseButtonsAndScrollingFollowColumnA1()
        {
            FormMain main = ShowMain();

            // A verse step also scrolls the other columns to the same verse.
            Click(main, "btnNextVerse_Click", "btnNextVerse");
            Assert.Equal("창 1:2", BCV(main));
            Assert.True(AtVerse(main, "A1", 2) && AtVerse(main, "B2", 2) && AtVerse(main, "C1", 2));
            Click(main, "btnPriorVerse_Click", "btnPriorVerse");
            Assert.Equal("창 1:1", BCV(main));

            // Scrolling column A1 by hand to verse 5 changes the reference and scrolls the other
            // columns to follow it.
            HtmlDocument a1 = Get<WebBrowser>(main, "wbColumnA1").Document;
            a1.Body.ScrollTop = a1.GetElementById("V5").OffsetRectangle.Top;
            Assert.Equal("창 1:5", BCV(main));
            Assert.True(AtVerse(main, "A2", 5) && AtVerse(main, "C2", 5));

            // At the chapter's last verse, 31 in Genesis 1, a next-verse step leaves the reference
            // where it is.
            Type(main, "창 1:31");
            Click(main, "btnNextVerse_Click", "btnNextVerse"); // the last verse of the chapter
            Assert.Equal("창 1:31", BCV(main));
        }

        [Fact]
        public void J6_HistoryReturnsToPositionsAndColumns()
        {
            FormMain main = ShowMain();
            ComboBox a2 = Get<ComboBox>(main, "cbbColumnA2");

            // History keeps each position together with its column choice. 요 3:16 comes back with
            // HG원문 in A2, chosen while there, and the start comes back with English.
            Type(main, "요 3:16");
            a2.SelectedItem = "HG원문";
            Call(main, "cbbBible2_SelectionChangeCommitted", a2, EventArgs.Empty);
            Type(main, "시 23:1");

            Click(main, "btnHistoryPrior_Click", "btnHistoryPrior");
            Assert.Equal("요 3:16", BCV(main));
            Assert.Equal("HG원문", a2.Text);
            Assert.Contains("ἀγάπη", Page(main, "wbColumnA2"));
            Click(main, "btnHistoryPrior_Click", "btnHistoryPrior");
            Assert.Equal("창 1:1", BCV(main));
            Assert.Equal("English", a2.Text);

            // The prior handler, given the next button as sender, steps forward; two steps reach
            // the last position.
            Click(main, "btnHistoryPrior_Click", "btnHistoryNext");
            Click(main, "btnHistoryPrior_Click", "btnHistoryNext");
            Assert.Equal("시 23:1", BCV(main));
            Assert.Equal("HG원문", a2.Text);
        }

        [Fact]
        public void J7_ColumnChoicesShowFilesAndHideColumns()
        {
            FormMain main = ShowMain();

            // Committing a version in A1 redraws that column with the chosen version's text.
            ComboBox a1 = Get<ComboBox>(main, "cbbColumnA1");
            a1.SelectedItem = "English";
            Call(main, "cbbBible_SelectionChangeCommitted", a1, EventArgs.Empty);
            Assert.Contains("Sample text: the word calls for light.", Page(main, "wbColumnA1"));

            // Choosing [없음] hides only that column's panel. Unchecking C through the handler named
            // for B hides column C, while D stays visible.
            ComboBox b2 = Get<ComboBox>(main, "cbbColumnB2");
            b2.SelectedItem = "[없음]";
            Call(main, "cbbBible2_SelectionChangeCommitted", b2, EventArgs.Empty);
            Assert.False(Get<Panel>(main, "pnlColumnB2").Visible);
            Assert.True(Get<Panel>(main, "pnlColumnB1").Visible);

            CheckBox c = Get<CheckBox>(main, "cbColumnC");
            c.Checked = false;
            Call(main, "cbColumnB_Click", c, EventArgs.Empty);
            Assert.False(Get<Panel>(main, "pnlColumnC1").Visible);
            Assert.True(Get<Panel>(main, "pnlColumnD1").Visible);
        }

        [Fact]
        public void J8_DictionaryFollowsCodesAndGoesBack()
        {
            // With D1 set to a Bible version, a dictionary lookup opens in column D2 and shows the
            // go-back button.
            Properties.Settings.Default.ColumnKindD1 = "성경역본";
            Properties.Settings.Default.ColumnSaveD1 = "English";
            FormMain main = ShowMain();
            WebBrowser b1 = Get<WebBrowser>(main, "wbColumnB1");

            // a click on a Strong link in the coded column
            Call(main, "wbHebGrk_Navigating", b1, new WebBrowserNavigatingEventArgs(new Uri("bsc:H216"), ""));
            Assert.Contains("빛, 밝음을 뜻하는 낱말", Page(main, "wbColumnD2"));
            Assert.True(Get<Panel>(main, "pnlColumnD2").Visible);
            Assert.True(Get<Button>(main, "btnGoBack").Visible);

            // A code typed in lower case is accepted and shown as G26. Next and prior steps walk
            // the code order, and the dictionary history returns the box to G26.
            Enter(main, "tbSCode", "tbSCode_KeyPress", "g26");
            Assert.Contains("아가페", Page(main, "wbColumnD2"));
            Click(main, "menuToNextSCode_Click", "menuToNextSCode");
            Assert.Contains("G26 다음 코드", Page(main, "wbColumnD2"));
            Click(main, "menuToPriorSCode_Click", "menuToPriorSCode");
            Click(main, "menuToPriorSCode_Click", "menuToPriorSCode");
            Assert.Contains("사랑하다", Page(main, "wbColumnD2"));
            Click(main, "btnDicHistoryPrior_Click", "btnDicHistoryPrior");
            Assert.Equal("G26", Get<TextBox>(main, "tbSCode").Text);

            // Going back hides D2, sets D2's saved kind to 성경역본 and shows the version in D1 again.
            Click(main, "btnGoBack_Click", "btnGoBack");
            Assert.False(Get<Panel>(main, "pnlColumnD2").Visible);
            Assert.Equal("성경역본", Properties.Settings.Default.ColumnKindD2);
            Assert.Contains("Sample text", Page(main, "wbColumnD1"));
        }

        [Fact]
        public void J8_EnglishDictionaryInColumnD1()
        {
            FormMain main = ShowMain();
            ComboBox d1 = Get<ComboBox>(main, "cbbColumnD1");
            // When the English dictionary is D1's own choice, a lookup from column C2 shows in D1
            // itself.
            d1.SelectedItem = "영문원어사전";
            Call(main, "cbbBible_SelectionChangeCommitted", d1, EventArgs.Empty);
            Assert.Contains("reshith", Page(main, "wbColumnD1"));

            Call(main, "wbHebGrk_Navigating", Get<WebBrowser>(main, "wbColumnC2"), new WebBrowserNavigatingEventArgs(new Uri("bsc:H1697"), ""));
            Assert.Contains("dabar", Page(main, "wbColumnD1"));
        }

        [Fact]
        public void J11_ExitSavesAndNextStartRestores()
        {
            FormMain main = ShowMain();
            Type(main, "요 3:16");
            ComboBox a2 = Get<ComboBox>(main, "cbbColumnA2");
            a2.SelectedItem = "HG원문";
            Call(main, "cbbBible2_SelectionChangeCommitted", a2, EventArgs.Empty);
            // Closing saves the position, the column choice and the window's place; Reload reads
            // them back as a new start would.
            main.Left = 30;
            main.Close();

            Properties.Settings.Default.Reload(); // what the next start reads from the saved file
            FormMain next = ShowMain();
            Assert.Equal("요 3:16", BCV(next));
            Assert.Equal("HG원문", Get<ComboBox>(next, "cbbColumnA2").Text);
            Assert.Contains("ἀγάπη", Page(next, "wbColumnA2"));
            Assert.Equal(30, next.Left);
            // FontSize, which the test never touched, still holds "12" after the save and reload.
            Assert.Equal("12", Properties.Settings.Default.FontSize);
        }
    }
}
