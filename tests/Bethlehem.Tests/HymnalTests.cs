/*
 * Tests the hymnal window: its contents tree, typed chapter numbers, the lyric and score switch,
 * the kind box and the lyric search, all through the window's own handlers and its HTML page.
 * Changing the kind switches between two hymnal data sets and renames the window, the main
 * window's menu item and its tooltip to match. One test renames the 찬미가 data file to check the
 * message and the empty tree, then puts it back in a finally block so later tests still find it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Bethlehem.Tests
{
    public class HymnalTests : FormTest
    {
        private static void Chapter(FormHymnal hymnal, string text)
        {
            Enter(hymnal, "tbDChapter", "tbDChapter_KeyPress", text);
        }

        /// <summary>
        /// Setting SelectedItem in code does not raise SelectionChangeCommitted, so the handler is
        /// called directly.
        /// </summary>
        private static void Kind(FormHymnal hymnal, string kind)
        {
            ComboBox cbb = Get<ComboBox>(hymnal, "cbbHymKind");
            cbb.SelectedItem = kind;
            Call(hymnal, "cbbHymKind_SelectionChangeCommitted", cbb, EventArgs.Empty);
        }

        [Fact]
        public void J17_HymnalContentsChaptersScoreAndKinds()
        {
            FormMain main = ShowMain();
            FormHymnal hymnal = Open<FormHymnal>(main, "btnHymnal_Click", "btnHymnal");
            TreeView tree = Get<TreeView>(hymnal, "tvHymnal");
            // The default kind fills the tree with 18 top-level nodes; the path [0][0][11] is the
            // twelfth entry of the first group's first section.
            Assert.Equal(18, tree.Nodes.Count);
            Assert.Equal("12. 고요한 저녁", tree.Nodes[0].Nodes[0].Nodes[11].Text); // 예배 / 영광송 holds 1-14

            tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[11];
            Assert.Contains("저녁 바람 고요하고", Page(hymnal, "wbHymnal"));
            // A number past the end shows hymn 859 rather than a message; text that is not a
            // number gives the message below.
            Chapter(hymnal, "9999");
            Assert.Contains("859. 예시 찬미 859", Page(hymnal, "wbHymnal"));
            Assert.Equal("장을 숫자로 입력해 주세요.", Message(() => Chapter(hymnal, "열둘")));

            Kind(hymnal, "새찬송가");
            Assert.Equal("새찬송가", hymnal.Text);
            Assert.Equal("새찬송가", Get<ToolStripMenuItem>(main, "menuHymnal").Text);
            Assert.Equal("새찬송가 (F10)", Get<ToolTip>(main, "toolTipMain").GetToolTip(Get<Button>(main, "btnHymnal")));
            Assert.Equal("새찬송가 646~700장은 비어 있습니다.", Message(() => Chapter(hymnal, "650")));

            // With this kind, numbers 646 to 700 form a gap with its own message. A next step from
            // 645 jumps over the gap to 701, and a prior step comes back to 645.
            Chapter(hymnal, "645");
            // The prior handler, given the next button as sender, moves forward, as in the other
            // windows.
            Click(hymnal, "btnPriorHChapter_Click", "btnNextHChapter");
            Assert.Contains("701. 교독 예시", Page(hymnal, "wbHymnal"));
            Click(hymnal, "btnPriorHChapter_Click", "btnPriorHChapter");
            Assert.Contains("645. 예시 찬송 645", Page(hymnal, "wbHymnal"));

            Click(hymnal, "btnLIChange_Click", "btnLIChange");
            string score = AppDomain.CurrentDomain.BaseDirectory + "p645.png";
            Assert.Contains("<img src='file:///" + score + "'", Page(hymnal, "wbHymnal"));
            Assert.True(File.Exists(score));
            Assert.Equal("[악보]", Get<Label>(hymnal, "lblLyricOrScore").Text);
            Click(hymnal, "btnPriorHChapter_Click", "btnNextHChapter"); // 701 has no score: lyrics
            Assert.Contains("701. 교독 예시", Page(hymnal, "wbHymnal"));

            // Closing deletes the score image and saves the kind; IsChanmiga is false because the
            // other kind was chosen.
            hymnal.Close();
            Assert.False(File.Exists(score));
            Assert.False(Properties.Settings.Default.IsChanmiga);
        }

        [Fact]
        public void J17_MissingHymnalFileGivesMessage()
        {
            // The file is renamed rather than deleted, so the finally block can restore it
            // whatever assertion fails.
            string hdb = AppDomain.CurrentDomain.BaseDirectory + "찬미가.hdb";
            File.Move(hdb, hdb + ".off");
            try
            {
                FormMain main = ShowMain();
                FormHymnal hymnal = null;
                // The message names the missing path, and the window still opens, with an empty
                // tree.
                Assert.Equal(hdb + ")이 존재하지 않습니다.", Message(() => hymnal = Open<FormHymnal>(main, "btnHymnal_Click", "btnHymnal")));
                TreeView tree = Get<TreeView>(hymnal, "tvHymnal");
                Assert.Empty(tree.Nodes);

                // The other kind's file is present, so its 16 groups load. Switching back reports
                // the missing file again and empties the tree.
                Kind(hymnal, "새찬송가");
                Assert.Equal(16, tree.Nodes.Count);
                Assert.Equal(hdb + ")이 존재하지 않습니다.", Message(() => Kind(hymnal, "찬미가")));
                Assert.Empty(tree.Nodes);
            }
            finally
            {
                File.Move(hdb + ".off", hdb);
            }
        }

        [Fact]
        public void J17_LyricSearchAndItsReShow()
        {
            FormHymnal hymnal = Open<FormHymnal>(ShowMain(), "btnHymnal_Click", "btnHymnal");
            // Searching with no word gives a message instead of a result page.
            Assert.Equal("찾을 말을 입력하세요.", Message(() => Click(hymnal, "btnFind_Click", "btnFind")));

            // The result page counts matching hymns and each word's matches, and links each hymn
            // by a bcv: address carrying its number.
            Get<TextBox>(hymnal, "tbWord1").Text = "은혜";
            Click(hymnal, "btnFind_Click", "btnFind");
            string found = Page(hymnal, "wbHymnal");
            Assert.Contains("◆ 찬미가 : 1 장.", found);
            Assert.Contains("은혜</font> : 2 회.", found);
            Assert.Contains("<a href='bcv:300'><b>300. 은혜의 강</b></a>", found);

            // A second word narrows the search: only hymns that hold both words are counted.
            Get<TextBox>(hymnal, "tbWord2").Text = "감사";
            Click(hymnal, "btnFind_Click", "btnFind");
            Assert.Contains("◆ 찬미가 : 0 장.", Page(hymnal, "wbHymnal")); // 800 holds 감사 but has no score

            Get<TextBox>(hymnal, "tbWord1").Text = "평화";
            Click(hymnal, "btnFind_Click", "btnFind");
            found = Page(hymnal, "wbHymnal");
            Assert.Contains("◆ 찬미가 : 1 장.", found); // 12 holds both words
            // Following a bcv: link, by calling the navigation handler with that URI, shows that
            // hymn; the re-find button then restores the exact result page.
            Call(hymnal, "wbHymnal_Navigating", Get<WebBrowser>(hymnal, "wbHymnal"), new WebBrowserNavigatingEventArgs(new Uri("bcv:12"), ""));
            Assert.Contains("하루를 마치며", Page(hymnal, "wbHymnal"));
            Click(hymnal, "btnReFind_Click", "btnReFind");
            Assert.Equal(found, Page(hymnal, "wbHymnal"));
        }
    }
}
