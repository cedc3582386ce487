using Xunit;

namespace Bethlehem.Tests
{
    public class BibleinfoTests
    {
        private readonly Bibleinfo bibleinfo = new Bibleinfo();

        [Theory]
        [InlineData("창 1:3", 0, 0, 2)]
        [InlineData("창1:3", 0, 0, 2)]
        [InlineData("창세기 1:3", 0, 0, 2)]
        [InlineData("요일 1:1", 61, 0, 0)]   // the longest name that fits: 1 John, not John
        [InlineData("요 1:1", 42, 0, 0)]
        [InlineData("요한계시록 22:21", 65, 21, 20)]
        [InlineData("창 2", 0, 1, 0)]        // a chapter alone starts at verse 1
        [InlineData("시", 18, 0, 0)]         // a book alone starts at chapter 1
        [InlineData("3:16", 42, 2, 15)]      // no book: the current one (John)
        [InlineData("5", 42, 4, 0)]          // a number alone is a chapter of the current book
        public void TypedReferencesAreRead(string text, int book, int chapter, int verse)
        {
            int[] bcv = bibleinfo.GetBCVfromText(text, 42, 10);
            Assert.Equal(new[] { book, chapter, verse, 1 }, new[] { bcv[0], bcv[1], bcv[2], bcv[3] });
        }

        [Theory]
        [InlineData("")]
        [InlineData("xyz")]
        [InlineData("가나 1:1")]   // no such book
        [InlineData("창 51")]      // Genesis has 50 chapters
        [InlineData("창 1:32")]    // Genesis 1 has 31 verses
        [InlineData("유 2")]       // Jude has one chapter
        [InlineData("창 1:x")]
        public void OtherTextIsNotUnderstood(string text)
        {
            Assert.Equal(0, bibleinfo.GetBCVfromText(text, 0, 0)[3]);
        }

        [Fact]
        public void CountsAreThoseOfThe66BookCanon()
        {
            int chapters = 0, verses = 0;
            for (int book = 0; book < 66; book++)
            {
                chapters += bibleinfo.getChapterNumber(book);
                for (int chapter = 0; chapter < bibleinfo.getChapterNumber(book); chapter++) verses += bibleinfo.getVerseNumber(book, chapter);
            }
            Assert.Equal(1189, chapters);
            Assert.Equal(31102, verses);
            Assert.Equal(176, bibleinfo.getVerseNumber(18, 118));
        }
    }
}
