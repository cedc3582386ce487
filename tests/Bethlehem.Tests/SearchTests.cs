/*
 * Drives the search window through its private handlers the way a user would: each test types up
 * to three words, clicks the begin button, and reads the HTML that the form writes into its left
 * browser. Verse links found there are passed to the navigating handler, which fills the right
 * browser with the chapter; the main window's verse button then reflects the chosen verse. The
 * tests cover a single-word count, the joining of several words with a book range, code search
 * opened from the main window, and the parse-text output with page bounds.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Bethlehem.Tests
{
    public class SearchTests : FormTest
    {
        /// <summary>
        /// Sets all three word boxes on every call and clears the unused ones, so words from an
        /// earlier search never carry over. With no words, all three are empty, which the
        /// empty-input check relies on.
        /// </summary>
        private static void Find(FormSearch search, params string[] words)
        {
            Get<TextBox>(search, "tbWord1").Text = words.Length > 0 ? words[0] : "";
            Get<TextBox>(search, "tbWord2").Text = words.Length > 1 ? words[1] : "";
            Get<TextBox>(search, "tbWord3").Text = words.Length > 2 ? words[2] : "";
            Click(search, "btnFindBegin_Click", "btnFindBegin");
        }

        private static void Follow(FormSearch search, string url)
        {
            // Calls the handler directly with built event args, so the custom bcv: link reaches
            // the form without a real navigation.
            Call(search, "wbLeft_Navigating", Get<WebBrowser>(search, "wbLeft"), new WebBrowserNavigatingEventArgs(new Uri(url), ""));
        }

        [Fact]
        public void J13_WordSearchCountsShowsChapterAndMovesMain()
        {
            FormMain main = ShowMain();
            FormSearch search = Open<FormSearch>(main, "btnSearch_Click", "btnSearch");
            Assert.Equal("한글성경", search.cbbBible.Text);

            Find(search, "사랑");
            string left = Page(search, "wbLeft");
            Assert.Contains("한글성경 : 창~계 : 2 절.", left);
            Assert.Contains("◎ <font color='red'>사랑</font> : 3 회.", left);
            Assert.Contains("<a href='bcv:43/3:16'><b>[요 3:16]</b></a>", left);
            // Two matching verses fit on one page, so the label reads 1/1.
            Assert.Equal("1/1", Get<Label>(search, "lblPage").Text);

            Follow(search, "bcv:43/3:16");
            string right = Page(search, "wbRight");
            Assert.Contains("요 3:16", right);
            Assert.Contains("밤에 찾아온 사람", right); // the rest of the chapter
            Click(search, "btnToMain_Click", "btnToMain");
            // The back-to-main button copies the verse shown on the right into the main window's
            // verse button.
            Assert.Equal("요 3:16", Get<Button>(main, "btnBCV").Text);
        }

        [Fact]
        public void J13_WordsAreJoinedWithAndInTheBookRange()
        {
            FormSearch search = Open<FormSearch>(ShowMain(), "btnSearch_Click", "btnSearch");

            Find(search, "예시", "빛");
            string left = Page(search, "wbLeft");
            Assert.Contains("한글성경 : 창~계 : 3 절.", left); // 창 1:1, 1:3 and 1:4 hold both words
            // With two words, no per-word count line is written.
            Assert.DoesNotContain(" 회", left);

            // The range handler is shared, and the sender button picks the range; the matching
            // verses lie outside the New Testament, so the next search finds none.
            Click(search, "btnRangeAll_Click", "btnRangeNT");
            Find(search, "예시", "빛");
            Assert.Contains(": 0 절.", Page(search, "wbLeft"));

            // Message returns the text of the message box raised by the action, here the prompt
            // for empty input.
            Assert.Equal("찾을 말을 입력하세요.", Message(() => Find(search)));
        }

        [Fact]
        public void J14_CodeSearchFromDictionaryAndItsRules()
        {
            FormMain main = ShowMain();
            // The code is typed before the search window opens, so opening it runs the search at
            // once in the code set.
            Get<TextBox>(main, "tbSCode").Text = "H216";
            FormSearch search = Open<FormSearch>(main, "btnSCodeSearch_Click", "btnSCodeSearch");
            string left = Page(search, "wbLeft");
            Assert.Contains("한글코드 : 창~계 : 3 절.", left);
            Assert.Contains("H216</font>  : 3 회.", left);

            Find(search, "g26");
            // The lowercase code is normalised to uppercase in the box before searching.
            Assert.Equal("G26", Get<TextBox>(search, "tbWord1").Text);
            Assert.Contains(": 1 절.", Page(search, "wbLeft"));
            Follow(search, "bcv:43/3:16");
            Assert.Contains("<font color='red'><u><b>G26</b></u></font>", Page(search, "wbRight"));

            // Every word is checked, so a bad second code is rejected even when the first one is
            // valid.
            Assert.Equal("원어코드 첫 글자는 ‘H’ 또는 ‘G’이어야 합니다.", Message(() => Find(search, "H216", "X12")));
        }

        [Fact]
        public void J14_ParseTextAndPageBounds()
        {
            // The setting is changed before the form opens, so the form uses the parse-text output
            // from the start.
            Properties.Settings.Default.SearchCodeVersion = "원전분해";
            FormSearch search = Open<FormSearch>(ShowMain(), "menuSearchCode_Click", "menuSearchCode");

            Find(search, "H216");
            string left = Page(search, "wbLeft");
            Assert.Contains("<a class='hgparsing'>", left);
            Assert.Contains(": <font color='#990d93'>빛</font><br>", left);
            // One handler serves both page buttons, told apart by the sender; with a single page,
            // neither button moves past 1/1 or redraws different content.
            Click(search, "btnPriorPage_Click", "btnNextPage");
            Click(search, "btnPriorPage_Click", "btnPriorPage");
            Click(search, "btnPriorPage_Click", "btnPriorPage");
            Assert.Equal("1/1", Get<Label>(search, "lblPage").Text);
            Assert.Equal(left, Page(search, "wbLeft"));
        }
    }
}
