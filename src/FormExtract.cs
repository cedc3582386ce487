/*
 * Builds a plain-text listing of every verse in a typed range for each chosen version, reading
 * each version's SQLite file one verse at a time. Versions move between two lists, and the range
 * boxes are prefilled from the main form's verse on activation. Extraction checks the range, loads
 * the extract settings into fields, then walks the range once per version, formatting each verse
 * with FormatVerse.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Bethlehem
{
    /// <summary>
    /// 성경절 추출: writes the verses of a range from the chosen versions as plain text, formatted
    /// by the extract settings. The main form sets iBook, iChapter, iVerse (0-based) and
    /// bComeFromMainForm, fills lbVersionsRemained and shows the window.
    /// </summary>
    public partial class FormExtract : Form
    {
        public int iBook;
        public int iChapter;
        public int iVerse;
        /// <summary>
        /// The main form sets this to move the range to its verse on the next activation.
        /// </summary>
        public bool bComeFromMainForm = false;
        private Bibleinfo bibleinfo = new Bibleinfo();

        /// <summary>
        /// Loaded from the settings at each extraction and read by FormatVerse, so they must be set
        /// before any verse is formatted.
        /// </summary>
        private bool bIsBCSpace, bBCVFront, bSTextNewLine;
        /// <summary>
        /// Element 0 holds the opening mark and element 1 the closing mark, both filled by
        /// SettingPTS.
        /// </summary>
        private string[] aBCVPTS = new string[2];
        private string[] aBTextPTS = new string[2];

        //생성자. 디자이너에서 실행
        public FormExtract()
        {
            InitializeComponent();
        }

        private void FormExtract_Activated(object sender, EventArgs e)
        {
            if (bComeFromMainForm)
            {
                // Puts the same verse in both boxes; for example, iChapter 2 and iVerse 4 give
                // "<short name> 3:5". Clearing the flag keeps later activations from overwriting
                // the user's edits.
                tbFrom.Text = tbTo.Text = bibleinfo.getShortBookName(iBook) + " " + (iChapter + 1).ToString() + ":" + (iVerse + 1).ToString();
                bComeFromMainForm = false;
            }
        }

        private void btnVersionAdd_Click(object sender, EventArgs e)
        {
            // One handler moves the selected version either way between the two lists.
            ListBox lbFrom = (sender == btnVersionAdd) ? lbVersionsRemained : lbVersionsChosen;
            ListBox lbTo = (sender == btnVersionAdd) ? lbVersionsChosen : lbVersionsRemained;
            if (lbFrom.SelectedItem == null) return;
            // Adding before removing matters, because after Remove the item is no longer the
            // source list's SelectedItem.
            lbTo.Items.Add(lbFrom.SelectedItem);
            lbFrom.Items.Remove(lbFrom.SelectedItem);
        }

        /// <summary>
        /// "[없음]" gives no marks, one character the same mark on both sides, and two characters an
        /// open and a close mark, as FormSearch.SettingPTSNewLine reads them.
        /// </summary>
        private static void SettingPTS(string sPTS, string[] aPTS)
        {
            if (sPTS == "[없음]")
            {
                aPTS[0] = "";
                aPTS[1] = "";
            }
            else if (sPTS.Length < 2)
            {
                aPTS[0] = sPTS;
                aPTS[1] = sPTS;
            }
            else
            {
                // For "()" this gives "(" and ")"; any characters after the second are ignored.
                aPTS[0] = sPTS.Substring(0, 1);
                aPTS[1] = sPTS.Substring(1, 1);
            }
        }

        private void btnExtract_Click(object sender, EventArgs e)
        {
            tbResult.Text = "";
            // A zero in element 3 of either result is treated as an unreadable reference. The end
            // is parsed with the start's book and chapter passed in, where the start uses the
            // form's own.
            int[] iFrom = bibleinfo.GetBCVfromText(tbFrom.Text, iBook, iChapter);
            int[] iTo = bibleinfo.GetBCVfromText(tbTo.Text, iFrom[0], iFrom[1]);
            if (iFrom[3] == 0 || iTo[3] == 0)
            {
                MessageBox.Show("성경절을 바르게 입력하세요. 예) 창 1:1", "베들레헴 안내!");
                return;
            }
            // Compares positions as book*1000000 + chapter*1000 + verse, which orders correctly
            // while chapter and verse indexes stay below 1000. For example, (0,2,4) gives 2004,
            // which comes after (0,0,9) at 9.
            if (iFrom[0] * 1000000 + iFrom[1] * 1000 + iFrom[2] > iTo[0] * 1000000 + iTo[1] * 1000 + iTo[2])
            {
                MessageBox.Show("끝 성경절이 시작 성경절보다 앞에 있습니다.", "베들레헴 안내!");
                return;
            }
            if (lbVersionsChosen.Items.Count == 0)
            {
                MessageBox.Show("추출할 성경을 고르세요.", "베들레헴 안내!");
                return;
            }

            // Read afresh on each extraction so changes made in the settings form apply without
            // reopening this window.
            bIsBCSpace = Properties.Settings.Default.IsBCSpace;
            bBCVFront = Properties.Settings.Default.ExBCVFront;
            bSTextNewLine = Properties.Settings.Default.STextNewLine;
            SettingPTS(Properties.Settings.Default.ExBCVPTS, aBCVPTS);
            SettingPTS(Properties.Settings.Default.ExBTextPTS, aBTextPTS);

            StringBuilder sbResult = new StringBuilder();
            foreach (string sVersion in lbVersionsChosen.Items)
            {
                string sPath = AppDomain.CurrentDomain.BaseDirectory + sVersion + ".bdb";
                // A missing file is reported in the output, and the other versions still run.
                if (!File.Exists(sPath))
                {
                    sbResult.Append("데이터 파일(" + sPath + ")이 존재하지 않습니다.\r\n\r\n");
                    continue;
                }
                sbResult.Append("◆ " + sVersion + "\r\n");
                SQLiteConnection conn = new SQLiteConnection("Data Source=" + sPath + ";");
                conn.Open();
                SQLiteCommand cmd = new SQLiteCommand("select btext from bible where book = @book and chapter = @chapter and verse = @verse", conn);
                int iB = iFrom[0], iC = iFrom[1], iV = iFrom[2];
                while (true)
                {
                    cmd.Parameters.Clear();
                    // The database is keyed 1-based, so each 0-based index is raised by one.
                    cmd.Parameters.AddWithValue("@book", iB + 1);
                    cmd.Parameters.AddWithValue("@chapter", iC + 1);
                    cmd.Parameters.AddWithValue("@verse", iV + 1);
                    object oText = cmd.ExecuteScalar();
                    // A verse with no row is skipped without notice. The end test comes after
                    // appending, so the end verse is included.
                    if (oText != null) sbResult.Append(FormatVerse(iB, iC, iV, oText.ToString()) + "\r\n");
                    if (iB == iTo[0] && iC == iTo[1] && iV == iTo[2]) break;
                    // next verse, across chapters and books
                    iV++;
                    // Carries over like an odometer: with 31 verses in the chapter, index 30
                    // becomes 31, which resets the verse to 0 and moves to the next chapter.
                    // Passing the last chapter moves to the next book.
                    if (iV == bibleinfo.getVerseNumber(iB, iC))
                    {
                        iV = 0;
                        iC++;
                        if (iC == bibleinfo.getChapterNumber(iB))
                        {
                            iC = 0;
                            iB++;
                        }
                    }
                }
                conn.Close();
                sbResult.Append("\r\n");
            }
            tbResult.Text = sbResult.ToString();
        }

        private string FormatVerse(int iB, int iC, int iV, string sText)
        {
            // For example, marks "()", space on, indexes 0 and 0, no text marks, verse first and
            // no new line give "(S 1:1) text", with S the short book name.
            string sBCV = aBCVPTS[0] + bibleinfo.getShortBookName(iB) + (bIsBCSpace ? " " : "") + (iC + 1).ToString() + ":" + (iV + 1).ToString() + aBCVPTS[1];
            string sBText = aBTextPTS[0] + sText + aBTextPTS[1];
            string sSeparator = bSTextNewLine ? "\r\n" : " ";
            return bBCVFront ? sBCV + sSeparator + sBText : sBText + sSeparator + sBCV;
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText rejects an empty string, so an empty result copies nothing.
            if (tbResult.Text.Length > 0) Clipboard.SetText(tbResult.Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
