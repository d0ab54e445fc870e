/*
 * Static helpers for three jobs: a log file and a dictionary database kept in the personal folder,
 * date parsing for Gregorian and Japanese era formats, and scale factors for shrinking images.
 * Both date parsers turn full-width digits into ASCII first, and TryParseDate passes any text
 * starting with an era marker to TryParseWarekiDate. The scale methods return a factor rather than
 * a size, to be passed on as the size argument of ImageSizeChange.ChangeSize.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace FenlaRex.PCL
{
    /// <summary>
    /// ログ・辞書DBのファイル操作、日付解析、画像縮小率の計算
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// 1行追記し、ログファイルのパスを返す
        /// </summary>
        public static string WriteLog(string line)
        {
            // All three log methods build the same path, so they act on one file.
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "fenlarex.log");
            // AppendAllText creates the file when it is missing.
            File.AppendAllText(path, line + Environment.NewLine);
            return path;
        }

        /// <summary>
        /// { パス, 内容 } を返す。ログファイルが無ければ null
        /// </summary>
        public static string[] ReadLog()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "fenlarex.log");
            if (!File.Exists(path))
            {
                return null;
            }
            // Two elements: the path first, the file text second.
            return new[] { path, File.ReadAllText(path) };
        }

        /// <summary>
        /// ログファイルを削除し、そのパスを返す
        /// </summary>
        public static string DeleteLog()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "fenlarex.log");
            // File.Delete does not throw when the file is missing, so the path is returned either
            // way.
            File.Delete(path);
            return path;
        }

        /// <summary>
        /// 埋め込みの辞書DBをファイルに保存し（既にあれば何もしない）、パスを返す
        /// </summary>
        public static string SaveDB(Assembly asm)
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "kanji_to_kana.db");
            // An existing copy is reused as it is; if the resource cannot be read, nothing is
            // written but the path is still returned.
            if (!File.Exists(path))
            {
                byte[] db = ReadPCLResource.ReadBinary(asm, "kanji_to_kana.db");
                if (db != null)
                {
                    File.WriteAllBytes(path, db);
                }
            }
            return path;
        }

        /// <summary>
        /// Matches an era name or its one-letter initial at the start, which marks a Japanese era
        /// date.
        /// </summary>
        private const string WAREKI_ERA = "^(明治|大正|昭和|平成|令和|[MTSHR])";

        /// <summary>
        /// yyyy/M/d, yyyy-M-d, yyyyMMdd, yyyy年M月d日、和暦を解析する。失敗時は null
        /// </summary>
        public static DateTime? TryParseDate(string s)
        {
            if (s == null)
            {
                return null;
            }
            // Full-width digits are converted first, so "２０２０/１/２" is read as "2020/1/2".
            s = ToHankakuDigits(s.Trim());
            // Text starting with an era marker goes only to the era parser and never falls back to
            // the Gregorian formats.
            if (Regex.IsMatch(s, WAREKI_ERA))
            {
                return TryParseWarekiDate(s);
            }
            DateTime date;
            // M and d accept one or two digits, so "2020-1-2", "20200102" and "2020年1月2日" all
            // parse.
            if (DateTime.TryParseExact(s, new[] { "yyyy/M/d", "yyyy-M-d", "yyyyMMdd", "yyyy年M月d日" },
                    CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                return date;
            }
            return null;
        }

        /// <summary>
        /// 和暦（平成2年3月4日、令和元年5月1日、H2.3.4 など）を解析する。失敗時は null
        /// </summary>
        public static DateTime? TryParseWarekiDate(string s)
        {
            if (s == null)
            {
                return null;
            }
            s = ToHankakuDigits(s.Trim());
            // "H2.3.4" gives groups H, 2, 3, 4 and "令和元年5月1日" gives 令和, 元, 5, 1; the separators
            // may be mixed and the final 日 is optional.
            var match = Regex.Match(s, "^(明治|大正|昭和|平成|令和|[MTSHR])(元|[0-9]{1,2})[年.]([0-9]{1,2})[月.]([0-9]{1,2})日?$");
            if (!match.Success)
            {
                return null;
            }
            int start;
            // start is the Gregorian year of each era's first year, so H gives 1989.
            switch (match.Groups[1].Value)
            {
                case "明治":
                case "M":
                    start = 1868;
                    break;
                case "大正":
                case "T":
                    start = 1912;
                    break;
                case "昭和":
                case "S":
                    start = 1926;
                    break;
                case "平成":
                case "H":
                    start = 1989;
                    break;
                // Only 令和 and R remain to reach here.
                default:
                    start = 2019;
                    break;
            }
            // 元 stands for year 1.
            int year = match.Groups[2].Value == "元" ? 1 : int.Parse(match.Groups[2].Value);
            int month = int.Parse(match.Groups[3].Value);
            int day = int.Parse(match.Groups[4].Value);
            // The day must exist in that month; 平成2年2月30日 is year 1990, whose February has 28
            // days, so null.
            if (year < 1 || month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(start + year - 1, month))
            {
                return null;
            }
            // 平成2年3月4日 gives 1989 + 2 - 1, so 1990-03-04.
            return new DateTime(start + year - 1, month, day);
        }

        /// <summary>
        /// 西暦（yyyy年M月d日, yyyy/M/d, yyyy-M-d, yyyyMMdd）を解析する。和暦や失敗時は null
        /// </summary>
        public static DateTime? TryParseSeirekiDate(string s)
        {
            // Era-marked text gives null; anything else is parsed by TryParseDate.
            return s == null || Regex.IsMatch(s.Trim(), WAREKI_ERA) ? null : TryParseDate(s);
        }

        /// <summary>
        /// 全角数字を半角にする
        /// </summary>
        public static string ToHankakuDigits(string s)
        {
            // '０' to '９' shift by the same offset onto '0' to '9'; other characters stay, and s
            // must not be null.
            return new string(s.Select(c => c >= '０' && c <= '９' ? (char)(c - '０' + '0') : c).ToArray());
        }

        /// <summary>
        /// OCR用の縮小率（長辺を2048px以下にする。縮小不要なら1.0）
        /// </summary>
        public static double GetOcrImageSize(int w, int h)
        {
            int longSide = Math.Max(w, h);
            // 4000x3000 gives 2048 / 4000 = 0.512; 1920x1080 needs no shrinking, so 1.0.
            return longSide > 2048 ? 2048.0 / longSide : 1.0;
        }

        /// <summary>
        /// 送信用の縮小率（長辺を1280px以下にする。縮小不要なら1.0）
        /// </summary>
        public static double GetSendImageSize(int w, int h)
        {
            int longSide = Math.Max(w, h);
            // 4000x3000 gives 1280 / 4000 = 0.32; a long side of exactly 1280 gives 1.0.
            return longSide > 1280 ? 1280.0 / longSide : 1.0;
        }
    }
}
