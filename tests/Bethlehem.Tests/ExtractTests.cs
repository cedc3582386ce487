/*
 * Exercises the passage-extract window. Versions are moved from the remaining list into the
 * extract, From and To references are filled in, and the extract button writes the text to the
 * result box. The tests pin the exact output layout, a range that crosses a chapter, the two error
 * cases, reuse of the open window from the main window, and how the extract settings reshape each
 * line.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Bethlehem.Tests
{
    public class ExtractTests : FormTest
    {
        private static string Run(FormExtract ex, string from, string to)
        {
            Get<TextBox>(ex, "tbFrom").Text = from;
            Get<TextBox>(ex, "tbTo").Text = to;
            Click(ex, "btnExtract_Click", "btnExtract");
            return Get<TextBox>(ex, "tbResult").Text;
        }

        /// <summary>
        /// Moves one version out of the remaining list; the output blocks below follow the order in
        /// which versions were added.
        /// </summary>
        private static void Choose(FormExtract ex, string version)
        {
            ex.lbVersionsRemained.SelectedItem = version;
            Click(ex, "btnVersionAdd_Click", "btnVersionAdd");
        }

        [Fact]
        public void J16_ExtractsTheRangeFromChosenVersions()
        {
            FormMain main = ShowMain();
            FormExtract ex = Open<FormExtract>(main, "btnExtract_Click", "btnExtract");
            // With no reference typed yet, the From box takes the main window's starting
            // reference.
            Assert.Equal("창 1:1", Get<TextBox>(ex, "tbFrom").Text);
            Choose(ex, "한글성경");
            Choose(ex, "English");
            Assert.Equal(new object[] { "HG원문" }, new System.Collections.ArrayList(ex.lbVersionsRemained.Items).ToArray());

            // Each version gets a ◆ header, then one "[reference] text" line per verse, then a
            // blank line, all ending in CRLF.
            Assert.Equal("◆ 한글성경\r\n"
                + "[창 1:1] 예시 본문 창세기 첫 절: 빛과 말씀에 관한 예시 문장입니다.\r\n"
                + "[창 1:2] 예시 본문: 물 위에 바람이 부는 장면을 그린 문장입니다.\r\n"
                + "[창 1:3] 예시 본문: 빛이 있으라는 말씀이 나오는 자리입니다.\r\n\r\n"
                + "◆ English\r\n"
                + "[창 1:1] Sample text, first verse of Genesis: a line about light and the word.\r\n"
                + "[창 1:2] Sample text: wind moves over the water.\r\n"
                + "[창 1:3] Sample text: the word calls for light.\r\n\r\n", Run(ex, "창 1:1", "창 1:3"));

            // This range crosses from Genesis 1 into Genesis 2. The Korean block has 1:30, 1:31,
            // 2:1 and 2:2, and the English block has three, so 4 + 3 = 7. Split yields one more
            // piece than there are separators, hence the minus one.
            string across = Run(ex, "창 1:30", "창 2:2");
            Assert.Contains("[창 1:30] 예시 본문: 들짐승과", across);
            Assert.Contains("[창 2:2] Sample text: rest on the seventh day.", across);
            Assert.Equal(7, across.Split(new[] { "[창 " }, StringSplitOptions.None).Length - 1); // 1:30 is not in English

            // A reversed range shows the message and leaves the result box empty; an unreadable To
            // reference also gives a message, whatever its wording.
            Assert.Equal("끝 성경절이 시작 성경절보다 앞에 있습니다.", Message(() => Run(ex, "창 1:3", "창 1:1")));
            Assert.Equal("", Get<TextBox>(ex, "tbResult").Text);
            Assert.NotNull(Message(() => Run(ex, "창 1:1", "xyz")));

            // A second click reuses the open window and refills both boxes with the main window's
            // new reference.
            Enter(main, "tbDInput", "tbDInput_KeyPress", "요 3:16");
            Assert.Same(ex, Open<FormExtract>(main, "btnExtract_Click", "btnExtract"));
            Assert.Equal("요 3:16", Get<TextBox>(ex, "tbFrom").Text);
            Assert.Equal("요 3:16", Get<TextBox>(ex, "tbTo").Text);
        }

        [Fact]
        public void J16_LinesFollowTheExtractSettings()
        {
            // These settings ask for no brackets round the reference, quotes round the text, the
            // reference after the text on a line of its own, and no space between book and
            // chapter. The To box's "1:3" names no book, yet it still ends the range in Genesis.
            Properties.Settings.Default.ExBCVPTS = "[없음]";
            Properties.Settings.Default.ExBTextPTS = "\"";
            Properties.Settings.Default.ExBCVFront = false;
            Properties.Settings.Default.STextNewLine = true;
            Properties.Settings.Default.IsBCSpace = false;
            FormExtract ex = Open<FormExtract>(ShowMain(), "btnExtract_Click", "btnExtract");
            Choose(ex, "English");

            Assert.Equal("◆ English\r\n\"Sample text: the word calls for light.\"\r\n창1:3\r\n\r\n", Run(ex, "창 1:3", "1:3"));
        }
    }
}
