/*
 * Decides whether a DataUnit passes a search filter made of words and tags.
 * PrepareIsMatchedItemArgs must run first. It splits the filter and tag text into terms and, in
 * Regex and Migemo modes, compiles one Regex per word into the shared Args. IsMatchedItem then
 * reads only those prepared Args. It requires every tag to be a prefix of one of the item's tags,
 * and every word to match the item's ToString text, by plain comparison in Normal mode and by the
 * cached Regex otherwise. One Migemo instance is shared by all instances and is null when it
 * cannot be created.
 */
using ClipExtension.Common;
using KaoriYa.Migemo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Velnelia.Windows.Forms;

namespace ClipExtension.Controls
{
    public class MatchedItemPredicater : IMatchedItemPredicater
    {
        /// <summary>正規表現の最大の長さ</summary>
        private const int MaxPatternLength = 500;

        /// <summary>検索条件</summary>
        private IsMatchedItemArgs Args;

        /// <summary>Migemo</summary>
        private static readonly Migemo Migemo = CreateMigemo();

        /// <summary>
        /// Migemoを作成する。
        /// </summary>
        private static Migemo CreateMigemo()
        {
            // Any failure while creating the dictionary is only printed. The null result makes
            // HasMigemo false, so Migemo mode then caches no regexes and every word fails to
            // match.
            try
            {
                return new Migemo("dict\\migemo-dict");
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return null;
            }
        }

        /// <summary>
        /// Migemoが利用可能かどうかを表すboolを取得する。
        /// </summary>
        public bool HasMigemo { get { return Migemo != null; } }

        /// <summary>
        /// アイテムがフィルタ用のテキストに含まれているかどうかを調べる。
        /// </summary>
        /// <param name="filterText">フィルタ用のテキスト</param>
        /// <param name="item">DataUnit</param>
        public bool IsMatchedItem(string filterText, object item)
        {
            // The filterText argument is not read; matching uses the Args set by the most recent
            // PrepareIsMatchedItemArgs call.
            return IsMatchedItem((DataUnit)item);
        }

        /// <summary>
        /// IsMatchItemの引数を準備する。
        /// </summary>
        /// <param name="filter"></param>
        /// <param name="tags"></param>
        /// <param name="searchMode"></param>
        /// <param name="firstMatching"></param>
        /// <param name="caseSensitive"></param>
        public void PrepareIsMatchedItemArgs(string filter, string tags, SearchMode searchMode, bool firstMatching, bool caseSensitive)
        {
            // A new Args object per call drops the regexes cached for the previous filter.
            Args = new IsMatchedItemArgs();
            Args.SearchMode = searchMode;
            Args.FirstMatching = firstMatching;
            Args.CaseSensitive = caseSensitive;
            Args.Tags = Split(tags);
            switch (searchMode)
            {
                case SearchMode.Normal:
                    Args.Words = Split(filter);
                    break;
                // In Regex mode the whole filter is one word and is not split, so spaces and
                // quotes stay part of the pattern. The filter text is also the key of its cached
                // Regex.
                case SearchMode.Regex:
                    Args.Words.Add(filter);
                    PrepareRegexes();
                    break;
                // Migemo mode splits the filter like Normal mode, then turns each word into its
                // own regex.
                case SearchMode.Migemo:
                    Args.Words = Split(filter);
                    PrepareMigemo();
                    break;
                default:
                    throw new ArgumentOutOfRangeException("searchMode");
            }
        }

        /// <summary>
        /// 正規表現のキャッシュを作る。
        /// </summary>
        private void PrepareRegexes()
        {
            string filter = Args.Words[0];
            CreateAndAddRegex(filter, filter);
        }

        /// <summary>
        /// 全ての言葉をMigemoで正規表現に変換してキャッシュを作る。
        /// </summary>
        private void PrepareMigemo()
        {
            // Returns without caching anything when Migemo is unavailable, leaving Args.Regexes
            // without entries, so IsMatchedItemRegex rejects each word.
            if (Args.SearchMode != SearchMode.Migemo || !HasMigemo)
            {
                return;
            }
            foreach (string word in Args.Words)
            {
                string pattern = Migemo.Query(word);
                CreateAndAddRegex(word, pattern);
            }
        }

        /// <summary>
        /// 正規表現のキャッシュを作る。
        /// </summary>
        /// <param name="word">言葉</param>
        /// <param name="pattern">正規表現のパターン</param>
        private void CreateAndAddRegex(string word, string pattern)
        {
            // With FirstMatching, pattern "abc" becomes "^abc", anchoring the match at the start
            // of the text.
            if (Args.FirstMatching)
            {
                pattern = "^" + pattern;
            }

            // The length is checked after the anchor is added, so a 499-character pattern with
            // FirstMatching reaches 500 and is skipped. A skipped word has no cached Regex and so
            // never matches.
            if (pattern.Length >= MaxPatternLength)
            {
                return;
            }

            // An invalid pattern makes the Regex constructor throw ArgumentException. The message
            // is printed and nothing is cached for that word.
            try
            {
                if (Args.CaseSensitive)
                {
                    Args.Regexes.Add(word, new Regex(pattern));
                }
                else
                {
                    Args.Regexes.Add(word, new Regex(pattern, RegexOptions.IgnoreCase));
                }
            }
            catch (ArgumentException e)
            {
                Console.WriteLine(e.Message);
            }
        }

        /// <summary>
        /// アイテムがフィルタ用のテキストに含まれているかどうかを調べる。
        /// </summary>
        /// <param name="dataUnit">検索対象のアイテム</param>
        private bool IsMatchedItem(DataUnit dataUnit)
        {
            // 条件が指定されていない場合
            if (Args.Words.Count == 0 && Args.Tags.Count == 0)
            {
                return true;
            }

            // タグによる検索
            if (!HasAllTags(dataUnit))
            {
                return false;
            }

            // 言葉による検索
            if (!IsMatchedItemWithAllWords(dataUnit))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// DataUnitが入力された言葉すべてと一致するかどうかを調べる。
        /// </summary>
        /// <param name="dataUnit"></param>
        /// <returns></returns>
        private bool IsMatchedItemWithAllWords(DataUnit dataUnit)
        {
            // Stops at the first word that fails, so all words must match; an empty word list
            // passes every item.
            foreach (string word in Args.Words)
            {
                if (!IsMatchedItemWithWord(dataUnit, word))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 指定した単語でフィルタを行う。
        /// </summary>
        /// <param name="dataUnit">検索対象のアイテム</param>
        /// <param name="word">アイテムに含まれているかどうかを調べる言葉</param>
        private bool IsMatchedItemWithWord(DataUnit dataUnit, string word)
        {
            // Migemo and Regex modes share one lookup because both cached their regexes under the
            // word.
            switch (Args.SearchMode)
            {
                case SearchMode.Normal:
                    return IsMatchedItemNormal(dataUnit, word);
                case SearchMode.Migemo:
                    return IsMatchedItemRegex(dataUnit, word);
                case SearchMode.Regex:
                    return IsMatchedItemRegex(dataUnit, word);
                default:
                    return false;
            }
        }

        /// <summary>
        /// 通常の方法で検索する。
        /// </summary>
        /// <param name="dataUnit">検索対象のアイテム</param>
        /// <param name="word">検索対象の言葉</param>
        private bool IsMatchedItemNormal(DataUnit dataUnit, string word)
        {
            // With FirstMatching the word must begin the item's text; otherwise it may appear at
            // any position.
            if (Args.FirstMatching)
            {
                // 先頭一致チェック
                if (Args.CaseSensitive)
                {
                    return dataUnit.ToString().StartsWith(word);
                }
                else
                {
                    return dataUnit.ToString().StartsWith(word, StringComparison.CurrentCultureIgnoreCase);
                }
            }
            else
            {
                // 検索対象のアイテムにフィルタ用のテキストを含むかどうかを調べる
                if (Args.CaseSensitive)
                {
                    return dataUnit.ToString().Contains(word);
                }
                else
                {
                    // Both sides are lowered, so the word "Foo" matches the text "xFOOy".
                    return dataUnit.ToString().ToLower().Contains(word.ToLower());
                }
            }
        }

        /// <summary>
        /// 正規表現を使って検索する。
        /// </summary>
        private bool IsMatchedItemRegex(DataUnit dataUnit, string word)
        {
            // A word with no cached Regex (an invalid or too-long pattern, or Migemo unavailable)
            // counts as no match.
            if (!Args.Regexes.ContainsKey(word))
            {
                return false;
            }

            Regex regex = Args.Regexes[word];
            try
            {
                // Any exception thrown while matching is printed and treated as no match.
                return regex.IsMatch(dataUnit.ToString());
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return false;
            }
        }

        /// <summary>
        /// 全てのタグが含まれているかを返す。
        /// </summary>
        /// <param name="dataUnit">タグの対象になるデータ</param>
        private bool HasAllTags(DataUnit dataUnit)
        {
            // Every tag term must be found; an empty tag list passes every item.
            foreach (string tag in Args.Tags)
            {
                if (!HasTag(dataUnit, tag))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// タグを検索する。
        /// </summary>
        /// <param name="tag">タグの名前</param>
        private bool HasTag(DataUnit dataUnit, string tag)
        {
            // A tag term needs to be a case-insensitive prefix of just one item tag, so "pro"
            // matches an item tagged "Project".
            foreach (string dataUnitTag in dataUnit.Tags)
            {
                // 前方一致で比較する
                if (dataUnitTag.StartsWith(tag, StringComparison.CurrentCultureIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// フィルタ用のテキストをスペースで分割してリストに格納する。
        /// </summary>
        /// <param name="text">フィルタ用のテキスト</param>
        private List<string> Split(string text)
        {
            // Splits on spaces, with double quotes grouping a phrase: `foo "bar baz" qux` gives
            // foo, then bar baz, then qux. An empty quoted pair yields an empty element, which is
            // dropped.
            string rest = text.Trim();
            List<string> ret = new List<string>();
            // The loop ends because each cut removes at least one character from rest, which
            // starts with a non-space after trimming.
            while (0 < rest.Length)
            {
                string element = CutOffFirstElement(ref rest);
                if (element != string.Empty)
                {
                    ret.Add(element);
                }
            }
            return ret;
        }

        /// <summary>
        /// テキストの一番初めの要素を切り取る。
        /// </summary>
        /// <param name="text">テキスト</param>
        private string CutOffFirstElement(ref string text)
        {
            string ret;

            // ダブルクォートで囲まれているかどうか
            if (text[0] == '"')
            {
                // The opening quote is removed so that the element ends at the next quote and can
                // contain spaces.
                text = text.Remove(0, 1);
                ret = DoCutOffFirstElement(ref text, '"');
            }
            else
            {
                ret = DoCutOffFirstElement(ref text, ' ');
            }

            // 余分な空白を取り除く
            text = text.Trim();

            return ret;
        }

        /// <summary>
        /// テキストの一番初めの要素を切り取る。
        /// </summary>
        /// <param name="text">テキスト</param>
        /// <param name="endOfElement">要素の終わりの文字</param>
        private string DoCutOffFirstElement(ref string text, char endOfElement)
        {
            string ret;
            // When the end character is missing, as in the unclosed `"abc def`, the whole
            // remainder becomes one element and text becomes empty.
            int endIndex = text.IndexOf(endOfElement);
            if (endIndex == -1)
            {
                ret = text.Trim();
                text = string.Empty;
            }
            else
            {
                ret = text.Substring(0, endIndex);
                // The end character is removed together with the element, so a closing quote does
                // not start the next element.
                text = text.Remove(0, endIndex + 1);
            }
            return ret;
        }
    }
}
