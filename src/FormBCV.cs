/*
 * Lets the user pick a book, chapter and verse from three linked lists and returns the 0-based
 * choice through public fields. Picking a book refills the chapter list and selects its first
 * chapter, which refills the verse list; the Load handler relies on this chain to restore the
 * caller's starting place.
 */
using System;
using System.Windows.Forms;

namespace Bethlehem
{
    /// <summary>
    /// 성경절 찾아가기: the caller sets iBook, iChapter, iVerse (0-based) and the window's place,
    /// shows it with ShowDialog() and reads the three fields back when bOK is true.
    /// </summary>
    public partial class FormBCV : Form
    {
        public int iBook;
        public int iChapter;
        public int iVerse;
        public bool bOK = false;
        private Bibleinfo bibleinfo = new Bibleinfo();

        public FormBCV()
        {
            InitializeComponent();
        }

        private void FormBCV_Load(object sender, EventArgs e)
        {
            lbBook.Items.AddRange(bibleinfo.getBibleFullNameAll());
            int iChapterStart = iChapter, iVerseStart = iVerse;
            // The book must be set first, because its handler fills the chapter list and that
            // list's handler fills the verse list. The two later indexes then land in filled
            // lists, and each must be within its list's count.
            lbBook.SelectedIndex = iBook;
            lbChapter.SelectedIndex = iChapterStart;
            lbVerse.SelectedIndex = iVerseStart;
        }

        private void lbBook_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbChapter.Items.Clear();
            for (int ix = 1; ix <= bibleinfo.getChapterNumber(lbBook.SelectedIndex); ix++) lbChapter.Items.Add(ix.ToString());
            lbChapter.SelectedIndex = 0;
        }

        private void lbChapter_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbVerse.Items.Clear();
            for (int ix = 1; ix <= bibleinfo.getVerseNumber(lbBook.SelectedIndex, lbChapter.SelectedIndex); ix++) lbVerse.Items.Add(ix.ToString());
            lbVerse.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            iBook = lbBook.SelectedIndex;
            iChapter = lbChapter.SelectedIndex;
            iVerse = lbVerse.SelectedIndex;
            // Callers read bOK rather than the dialog result; it stays false on cancel or when the
            // window frame closes the form.
            bOK = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
