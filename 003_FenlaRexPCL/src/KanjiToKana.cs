/*
 * Converts a kanji string to kana by greedy longest-prefix lookups in the kanji_to_kana table of a
 * SQLite dictionary database. A platform subclass calls Create<T>, which instantiates it and calls
 * Connection. Connection saves the database found through the subclass's GetAssembly and opens it
 * with GetConnection. Instance() returns null until Create has run. All conversions share one
 * static lock, so lookups on the single connection run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using SQLite;

namespace FenlaRex.PCL
{
    /// <summary>
    /// 漢字をカナに変換する（辞書DBを参照）
    /// </summary>
    public abstract class KanjiToKana
    {
        private static KanjiToKana _instance = null;
        private static readonly object Locker = new object();

        protected SQLiteConnection conn;

        protected abstract Assembly GetAssembly();
        protected abstract SQLiteConnection GetConnection(string path);

        /// <summary>
        /// A second call does nothing once an instance exists. Activator.CreateInstance&lt;T&gt;
        /// needs T to have a public parameterless constructor.
        /// </summary>
        protected static void Create<T>() where T : KanjiToKana
        {
            if (_instance == null)
            {
                _instance = Activator.CreateInstance<T>();
                _instance.Connection();
            }
        }

        protected KanjiToKana()
        {
        }

        public static KanjiToKana Instance()
        {
            return _instance;
        }

        protected void Connection()
        {
            // 辞書DBを保存してから接続する
            string path = Utility.SaveDB(GetAssembly());
            conn = GetConnection(path);
        }

        /// <summary>
        /// 先頭から最長一致で辞書を引き、カナに変換する
        /// </summary>
        public string ConvertKanjiToKana(string kanjiStr)
        {
            lock (Locker)
            {
                string matched = "";
                string result = "";
                // Trace with "ABC" where "A" and "AB" match but "ABC" does not: matched becomes
                // the kana of "AB", then on the miss it is appended and the string is cut to "C"
                // and scanned again. Lengthening stops at the first miss, so a longer match after
                // a gap is never tried. Empty input returns "".
                for (int length = 1; length < kanjiStr.Length + 1; length++)
                {
                    string kana = ExecuteQueryKanjiToKana(kanjiStr.Substring(0, length));
                    if (kana == null)
                    {
                        if (matched.Length == 0)
                        {
                            // 変換できない先頭文字は読み飛ばす（空白は全角空白にする）
                            string head = kanjiStr.Substring(0, 1);
                            // Characters with no entry are dropped, except that a half-width or
                            // full-width space becomes a full-width space.
                            if (head.Equals(" ") || head.Equals("\u3000"))
                            {
                                result += "\u3000";
                            }
                            kanjiStr = kanjiStr.Remove(0, 1);
                        }
                        else
                        {
                            // 直前までの一致分を確定する
                            result += matched;
                            matched = "";
                            // Removes only the matched prefix (length - 1 characters), so the
                            // character that caused the miss starts the next scan.
                            kanjiStr = kanjiStr.Remove(0, length - 1);
                        }
                        // Set to 0 so the loop increment restarts the scan at length 1 on the
                        // shortened string.
                        length = 0;
                    }
                    else if (length == kanjiStr.Length)
                    {
                        result += kana;
                    }
                    else
                    {
                        matched = kana;
                    }
                }
                return result;
            }
        }

        private string ExecuteQueryKanjiToKana(string kanji)
        {
            string kana = "";
            try
            {
                // Only the first row is used if several rows share the kanji. If the query throws,
                // the method returns "", which the caller treats as a match with empty kana rather
                // than a miss.
                List<KanaRow> rows = conn.Query<KanaRow>("SELECT no, kanji_field, kana_field, word_type FROM kanji_to_kana WHERE kanji_field = ?", kanji);
                kana = rows.Count > 0 ? rows[0].kana_field : null;
                rows.Clear();
            }
            catch (Exception ex)
            {
                ApplicationInformation.instance().LogWriteException(ex);
            }
            return kana;
        }

        /// <summary>
        /// Only kana_field is mapped; the other selected columns have no matching property. The
        /// parameterless constructor lets Query&lt;KanaRow&gt; create the rows.
        /// </summary>
        public class KanaRow
        {
            public string kana_field { get; set; }

            public KanaRow()
            {
            }
        }
    }
}
