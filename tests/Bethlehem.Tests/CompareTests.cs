/*
 * Drives the verse-comparison window through the shared form helpers. Each test opens it from the
 * main window's compare button, then reads the reference button's caption, which panels are
 * visible, and the HTML written to its browser panes. The first test moves the comparison by typed
 * text, by buttons, by the reference dialog and through history, then sends the result back to the
 * main window. The second switches layouts and one pane's version, and checks that closing keeps
 * both in the settings.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Bethlehem.Tests
{
    public class CompareTests : FormTest
    {
        private static string BCV(FormCompare compare)
        {
            return Get<Button>(compare, "btnBCV").Text;
        }

        /// <summary>
        /// Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the commit
        /// handler is called by hand with the box as sender.
        /// </summary>
        private static void Layout(FormCompare compare, int kind)
        {
            ComboBox cbbKind = Get<ComboBox>(compare, "cbbKind");
            cbbKind.SelectedIndex = kind;
            Call(compare, "cbbKind_SelectionChangeCommitted", cbbKind, EventArgs.Empty);
        }

        [Fact]
        public void J15_CompareVersionsMoveAndApplyToMain()
        {
            FormMain main = ShowMain();
            Enter(main, "tbDInput", "tbDInput_KeyPress", "요 3:16");
            FormCompare compare = Open<FormCompare>(main, "btnCompare_Click", "btnCompare");

            // On opening, the window takes the main window's current reference; in the default
            // layout pane B3 is shown and B5 is hidden.
            Assert.Equal("요 3:16", BCV(compare));
            Assert.Contains("세상을 향한 사랑을", Page(compare, "wbB1"));
            Assert.Contains("a verse about love for the world", Page(compare, "wbB3"));
            Assert.True(Get<Panel>(compare, "pnlB3").Visible);
            Assert.False(Get<Panel>(compare, "pnlB5").Visible);

            Enter(compare, "tbDInput", "tbDInput_KeyPress", "창 1:3");
            Assert.Equal("창 1:3", BCV(compare));
            // A chapter step back from Genesis 1:3 wraps round to the last chapter of the last
            // book and resets the verse to 1.
            Click(compare, "btnPriorChapter_Click", "btnPriorChapter");
            Assert.Equal("계 22:1", BCV(compare));
            // The prior-verse handler gets the next-verse button as sender and the reference moves
            // forward, so one handler serves both buttons and reads the direction from its sender.
            Click(compare, "btnPriorVerse_Click", "btnNextVerse");
            Assert.Equal("계 22:2", BCV(compare));

            // The dialog is modal, so the answer is queued before the click, and the timer fills
            // it in once the dialog shows. Zero-based indices 18 and 22, with no verse picked,
            // give 시 23:1.
            Answer<FormBCV>(dlg =>
            {
                Get<ListBox>(dlg, "lbBook").SelectedIndex = 18;
                Get<ListBox>(dlg, "lbChapter").SelectedIndex = 22;
                Click(dlg, "btnOK_Click", "btnOK");
            });
            Click(compare, "btnBCV_Click", "btnBCV");
            Assert.Equal("시 23:1", BCV(compare));

            // Stepping back from 계 22:2 lands on 창 1:3, not on 계 22:1; one step forward then
            // returns to 계 22:2.
            Click(compare, "btnHistoryPrior_Click", "btnHistoryPrior");
            Assert.Equal("계 22:2", BCV(compare));
            Click(compare, "btnHistoryPrior_Click", "btnHistoryPrior");
            Assert.Equal("창 1:3", BCV(compare));
            Click(compare, "btnHistoryPrior_Click", "btnHistoryNext");
            Assert.Equal("계 22:2", BCV(compare));

            Click(compare, "btnToMain_Click", "btnToMain");
            Assert.Equal("계 22:2", Get<Button>(main, "btnBCV").Text);
        }

        [Fact]
        public void J15_LayoutsShowTheirPanesAndAreKept()
        {
            FormCompare compare = Open<FormCompare>(ShowMain(), "btnCompare_Click", "btnCompare");

            // Layout index 6 must show panes 2, 4, 6, 7 and 8 at the same time.
            Layout(compare, 6); // 2 X 4
            foreach (string pane in new[] { "pnlB2", "pnlB4", "pnlB6", "pnlB7", "pnlB8" })
                Assert.True(Get<Panel>(compare, pane).Visible, pane);
            Assert.Contains("אוֹר", Page(compare, "wbB4")); // the HG panes
            Assert.Contains("Ezra SIL", Page(compare, "wbB5"));

            // B8's box is committed through the B1 handler, and pane B8 changes, so that handler
            // acts on whichever pane its sender belongs to.
            ComboBox b8 = Get<ComboBox>(compare, "cbbB8");
            b8.SelectedItem = "HG원문";
            Call(compare, "cbbB1_SelectionChangeCommitted", b8, EventArgs.Empty);
            Assert.Contains("Ezra SIL", Page(compare, "wbB8"));

            Layout(compare, 0); // 1 X 1
            Assert.False(Get<Panel>(compare, "pnlB3").Visible);
            Assert.False(Get<Panel>(compare, "pnlB2").Visible);

            Layout(compare, 4); // 2 X 2
            // Closing the window stores both the layout index and pane B8's version in the
            // settings.
            compare.Close();
            Assert.Equal(4, Properties.Settings.Default.CompareKind);
            Assert.Equal("HG원문", Properties.Settings.Default.CompareB8);
        }
    }
}
