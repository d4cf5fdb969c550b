/*
 * Tests MatchedItemPredicater over three fixed entries: one Japanese, and two English ones that
 * differ in case and tags. Matched prepares a new predicater with the filter, tags, mode and
 * flags, then keeps the names of the entries it accepts. Because the names come back in the order
 * of Units, each expected array follows that order.
 */
using System.Linq;
using System.Windows.Forms;
using ClipExtension.Common;
using ClipExtension.Controls;
using Xunit;

namespace ClipExtension.Tests
{
    /// <summary>
    /// The matching rules behind the search window's filter and tag box.
    /// </summary>
    public class MatchedItemPredicaterTests
    {
        static readonly DataUnit[] Units =
        {
            new DataUnit { Name = "検索" },
            new DataUnit { Name = "Hello world", Tags = { "Mail" } },
            new DataUnit { Name = "say hello", Tags = { "URL" } },
        };

        /// <summary>
        /// PrepareIsMatchedItemArgs runs before any IsMatchedItem call, and the same filter is
        /// passed to both.
        /// </summary>
        static string[] Matched(string filter, SearchMode mode, bool firstMatching = false, bool caseSensitive = false, string tags = "")
        {
            var predicater = new MatchedItemPredicater();
            predicater.PrepareIsMatchedItemArgs(filter, tags, mode, firstMatching, caseSensitive);
            return Units.Where(unit => predicater.IsMatchedItem(filter, unit)).Select(unit => unit.Name).ToArray();
        }

        [Fact]
        public void MigemoFindsJapaneseByARomajiWord()
        {
            // The dictionary is opened as dict\migemo-dict under the current directory: the test
            // output folder, which holds the dict link.
            Assert.True(new MatchedItemPredicater().HasMigemo);
            Assert.Equal(new[] { "検索" }, Matched("kensaku", SearchMode.Migemo));
        }

        [Fact]
        public void EmptyFilterShowsAllAndARegexThatDoesNotParseShowsNone()
        {
            Assert.Equal(3, Matched("", SearchMode.Regex).Length);
            // "hello(" leaves a group unclosed, so the pattern cannot parse; the assertion shows
            // this yields no matches rather than an exception.
            Assert.Empty(Matched("hello(", SearchMode.Regex));
        }

        [Fact]
        public void FirstMatchingCaseSensitivityAndTagPrefixesNarrowTheMatches()
        {
            Assert.Equal(new[] { "Hello world", "say hello" }, Matched("hello", SearchMode.Normal));
            // "say hello" holds the word but not at its start, so with firstMatching only "Hello
            // world" is left.
            Assert.Equal(new[] { "Hello world" }, Matched("hello", SearchMode.Normal, firstMatching: true));
            // Case-sensitive matching drops "Hello world", because its capital H differs from the
            // lower-case filter.
            Assert.Equal(new[] { "say hello" }, Matched("hello", SearchMode.Normal, caseSensitive: true));
            // The tag text "ma" keeps only the entry tagged "Mail", so tags match by prefix and,
            // here, without regard to case.
            Assert.Equal(new[] { "Hello world" }, Matched("hello", SearchMode.Normal, tags: "ma"));
        }

        [Fact]
        public void SearchBoxReportsOkOnlyOnceItsRunButtonIsClicked()
        {
            using (var box = new SearchBox())
            {
                Assert.Equal(DialogResult.None, box.DialogResult);
                Running.Click(box, "MigemoExecuteButton_Click");
                Assert.Equal(DialogResult.OK, box.DialogResult);
            }
        }
    }
}
