/*
 * Opens the settings dialog from a given window, lets a callback change its controls, then
 * confirms or cancels it. The tests then read the redrawn browser HTML and the stored settings.
 * Saved values must reach the main, search and compare windows, a cancelled dialog must change
 * nothing, and values must persist after a reload.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Bethlehem.Tests
{
    public class SettingsTests : FormTest
    {
        /// <summary>
        /// The dialog callback is registered first, so it is in place when the click opens the
        /// dialog.
        /// </summary>
        private static void Settings(Form form, Action<FormSettings> change, bool ok)
        {
            Answer<FormSettings>(dlg =>
            {
                change(dlg);
                if (ok) Click(dlg, "btnOK_Click", "btnOK");
                else Click(dlg, "btnCancel_Click", "btnCancel");
            });
            Click(form, "btnSettings_Click", "btnSettings");
        }

        [Fact]
        public void J12_MainWindowRedrawsWithSavedSettings()
        {
            FormMain main = ShowMain();
            Settings(main, dlg =>
            {
                // Asserts the default size of 12 before changing it, so this test expects fresh
                // settings.
                Assert.Equal(12m, Get<NumericUpDown>(dlg, "nudFontSize").Value);
                Get<NumericUpDown>(dlg, "nudFontSize").Value = 16;
                // Sets the colour button's BackColor directly instead of using a picker; the A1
                // column later shows it saved as #FF0000.
                Get<Button>(dlg, "btnBackColor1").BackColor = Color.FromArgb(255, 0, 0);
                Get<ComboBox>(dlg, "cbbColumnKindB2").SelectedItem = "성경역본";
            }, true);

            string a1 = Page(main, "wbColumnA1");
            Assert.Contains("font-size:16pt", a1);
            Assert.Contains("background-color:'#FF0000'", a1);
            Assert.Contains("예시 본문 창세기 첫 절", Page(main, "wbColumnB2")); // B2 now shows a Bible version

            // After cancelling with 20, the stored size, kept as a string, is still "16", and the
            // page is not redrawn.
            Settings(main, dlg => Get<NumericUpDown>(dlg, "nudFontSize").Value = 20, false);
            Assert.Equal("16", Properties.Settings.Default.FontSize);
            Assert.Contains("font-size:16pt", Page(main, "wbColumnA1"));

            // Reload discards in-memory values and reads the saved ones back, so the new window
            // shows only what OK actually persisted.
            main.Close();
            Properties.Settings.Default.Reload();
            FormMain next = ShowMain();
            Assert.Contains("font-size:16pt", Page(next, "wbColumnA1"));
            Assert.Contains("background-color:'#FF0000'", Page(next, "wbColumnA1"));
            Assert.Equal("성경역본", Properties.Settings.Default.ColumnKindB2);
        }

        [Fact]
        public void J12_SearchAndCompareRedrawWithSettings()
        {
            FormMain main = ShowMain();
            FormSearch search = Open<FormSearch>(main, "btnSearch_Click", "btnSearch");
            Settings(search, dlg =>
            {
                // Round brackets with full book names give "(시편 23:1)" instead of an abbreviated,
                // square-bracketed reference.
                Get<ComboBox>(dlg, "cbbExBCVPTS").Text = "()";
                Get<CheckBox>(dlg, "cbSearchBookNameAbbr").Checked = false;
            }, true);
            Get<TextBox>(search, "tbWord1").Text = "목자";
            Click(search, "btnFindBegin_Click", "btnFindBegin");
            Assert.Contains("<b>(시편 23:1)</b>", Page(search, "wbLeft"));

            FormCompare compare = Open<FormCompare>(main, "btnCompare_Click", "btnCompare");
            // The compare window's own bracket setting shows up around its verse numbers.
            Settings(compare, dlg => Get<ComboBox>(dlg, "cbbBCVPTS").Text = "[]", true);
            Assert.Contains("<font color='blue'>[1]</font>", Page(compare, "wbB1"));
        }
    }
}
