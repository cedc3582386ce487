/*
 * Copies the application's user settings into this dialog's controls when it loads, and writes
 * them back when OK is clicked. Numbers are stored as invariant-culture strings and parsed into
 * decimals. The eight background colours are stored as HTML colour strings on buttons found by
 * name. All reads and writes go through Properties.Settings.Default, and the OK path writes every
 * value in the same form Load reads it, so the values survive a save and reload.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Bethlehem
{
    /// <summary>
    /// 설정: shows the current values of the settings the windows re-read after it, and on OK saves
    /// them (Settings.Default.Save()) and sets bOK. Cancel saves nothing.
    /// </summary>
    public partial class FormSettings : Form
    {
        /// <summary>
        /// Stays false on the Cancel path and on closing the window; the caller can check it after
        /// the dialog closes to decide whether to re-read the settings.
        /// </summary>
        public bool bOK = false;

        public FormSettings()
        {
            InitializeComponent();
        }

        private void FormSettings_Load(object sender, EventArgs e)
        {
            // Fills the list with the names of every installed font family; the stored name is
            // then put into Text.
            foreach (FontFamily ff in FontFamily.Families) cbbFontName.Items.Add(ff.Name);
            cbbFontName.Text = Properties.Settings.Default.FontName;
            // Parsing with the invariant culture means a stored "1.5" reads the same on any system
            // locale. Malformed text throws FormatException, and a value outside the control's
            // Minimum–Maximum makes the Value setter throw ArgumentOutOfRangeException.
            nudFontSize.Value = decimal.Parse(Properties.Settings.Default.FontSize, CultureInfo.InvariantCulture);
            nudLineHeight.Value = decimal.Parse(Properties.Settings.Default.LineHeight, CultureInfo.InvariantCulture);
            nudHGPLineHeight.Value = decimal.Parse(Properties.Settings.Default.HGPLineHeight, CultureInfo.InvariantCulture);
            nudFontSizeHeb.Value = decimal.Parse(Properties.Settings.Default.FontSizeHeb, CultureInfo.InvariantCulture);
            nudFontSizeGrk.Value = decimal.Parse(Properties.Settings.Default.FontSizeGrk, CultureInfo.InvariantCulture);
            nudIndentVerse.Value = decimal.Parse(Properties.Settings.Default.IndentVerse, CultureInfo.InvariantCulture);

            // Finds btnBackColor1 through btnBackColor8 by name, searching nested containers too;
            // [0] takes the first match. Each stored string, for example "#FFFFFF", becomes that
            // button's BackColor.
            for (int ix = 1; ix <= 8; ix++)
                Controls.Find("btnBackColor" + ix, true)[0].BackColor = ColorTranslator.FromHtml(Properties.Settings.Default["BackColor" + ix].ToString());

            cbbBCVPTS.Text = Properties.Settings.Default.BCVPTS;
            cbIsBookShow.Checked = Properties.Settings.Default.IsBookShow;
            cbIsChapterShow.Checked = Properties.Settings.Default.IsChapterShow;
            cbIsBCSpace.Checked = Properties.Settings.Default.IsBCSpace;

            cbbColumnKindA2.Text = Properties.Settings.Default.ColumnKindA2;
            cbbColumnKindB1.Text = Properties.Settings.Default.ColumnKindB1;
            cbbColumnKindB2.Text = Properties.Settings.Default.ColumnKindB2;
            cbbColumnKindC1.Text = Properties.Settings.Default.ColumnKindC1;
            cbbColumnKindC2.Text = Properties.Settings.Default.ColumnKindC2;
            cbbColumnKindD1.Text = Properties.Settings.Default.ColumnKindD1;
            cbbColumnKindD2.Text = Properties.Settings.Default.ColumnKindD2;

            cbSearchBookNameAbbr.Checked = Properties.Settings.Default.bSearchBookNameAbbr;
            cbSearchCCBNewLine.Checked = Properties.Settings.Default.bSearchCCBNewLine;
            cbSearchBCVFront.Checked = Properties.Settings.Default.SearchBCVFront;
            cbSTextNewLine.Checked = Properties.Settings.Default.STextNewLine;
            cbExBCVFront.Checked = Properties.Settings.Default.ExBCVFront;
            cbbExBCVPTS.Text = Properties.Settings.Default.ExBCVPTS;
            cbbExBTextPTS.Text = Properties.Settings.Default.ExBTextPTS;
        }

        /// <summary>
        /// Uses the clicked button as the colour store: the dialog opens on its current colour, and
        /// a cancelled dialog leaves it unchanged.
        /// </summary>
        private void btnBackColor_Click(object sender, EventArgs e)
        {
            colorDialog.Color = ((Button)sender).BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK) ((Button)sender).BackColor = colorDialog.Color;
        }

        /// <summary>
        /// Blank or whitespace-only text becomes the placeholder "[없음]", so an empty value is never
        /// saved; otherwise the trimmed text is returned, for example " - " becomes "-".
        /// </summary>
        private string PTSText(ComboBox cbb)
        {
            return cbb.Text.Trim() == "" ? "[없음]" : cbb.Text.Trim();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.FontName = cbbFontName.Text;
            // Written with the invariant culture so Load's parse reads it back regardless of
            // locale.
            Properties.Settings.Default.FontSize = nudFontSize.Value.ToString(CultureInfo.InvariantCulture);
            Properties.Settings.Default.LineHeight = nudLineHeight.Value.ToString(CultureInfo.InvariantCulture);
            Properties.Settings.Default.HGPLineHeight = nudHGPLineHeight.Value.ToString(CultureInfo.InvariantCulture);
            Properties.Settings.Default.FontSizeHeb = nudFontSizeHeb.Value.ToString(CultureInfo.InvariantCulture);
            Properties.Settings.Default.FontSizeGrk = nudFontSizeGrk.Value.ToString(CultureInfo.InvariantCulture);
            Properties.Settings.Default.IndentVerse = nudIndentVerse.Value.ToString(CultureInfo.InvariantCulture);

            // ToHtml gives a colour name for known colours or "#RRGGBB" otherwise; FromHtml
            // accepts both forms in Load.
            for (int ix = 1; ix <= 8; ix++)
                Properties.Settings.Default["BackColor" + ix] = ColorTranslator.ToHtml(Controls.Find("btnBackColor" + ix, true)[0].BackColor);

            // Only the three PTS combos go through PTSText; the column-kind texts below are stored
            // exactly as typed, even when empty.
            Properties.Settings.Default.BCVPTS = PTSText(cbbBCVPTS);
            Properties.Settings.Default.IsBookShow = cbIsBookShow.Checked;
            Properties.Settings.Default.IsChapterShow = cbIsChapterShow.Checked;
            Properties.Settings.Default.IsBCSpace = cbIsBCSpace.Checked;

            Properties.Settings.Default.ColumnKindA2 = cbbColumnKindA2.Text;
            Properties.Settings.Default.ColumnKindB1 = cbbColumnKindB1.Text;
            Properties.Settings.Default.ColumnKindB2 = cbbColumnKindB2.Text;
            Properties.Settings.Default.ColumnKindC1 = cbbColumnKindC1.Text;
            Properties.Settings.Default.ColumnKindC2 = cbbColumnKindC2.Text;
            Properties.Settings.Default.ColumnKindD1 = cbbColumnKindD1.Text;
            Properties.Settings.Default.ColumnKindD2 = cbbColumnKindD2.Text;

            Properties.Settings.Default.bSearchBookNameAbbr = cbSearchBookNameAbbr.Checked;
            Properties.Settings.Default.bSearchCCBNewLine = cbSearchCCBNewLine.Checked;
            Properties.Settings.Default.SearchBCVFront = cbSearchBCVFront.Checked;
            Properties.Settings.Default.STextNewLine = cbSTextNewLine.Checked;
            Properties.Settings.Default.ExBCVFront = cbExBCVFront.Checked;
            Properties.Settings.Default.ExBCVPTS = PTSText(cbbExBCVPTS);
            Properties.Settings.Default.ExBTextPTS = PTSText(cbbExBTextPTS);

            // bOK is set and the form closed only after Save returns, so if Save throws, bOK stays
            // false and the dialog stays open.
            Properties.Settings.Default.Save();
            bOK = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without assigning anything, so colour changes made on the buttons are
            // discarded with the form.
            Close();
        }
    }
}
