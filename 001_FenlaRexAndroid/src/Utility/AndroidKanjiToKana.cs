using System.Reflection;
using FenlaRex.PCL;
using SQLite;

namespace FenlaRex.Android.Utility
{
    /// <summary>
    /// KanjiToKana の Android 実装（PCL に埋め込んだ辞書DBを sqlite-net で開く）
    /// </summary>
    public class AndroidKanjiToKana : KanjiToKana
    {
        /// <summary>
        /// KanjiToKana.Instance() がこのクラスを返すようにする（起動時に一度）
        /// </summary>
        public static void Init()
        {
            Create<AndroidKanjiToKana>();
        }

        protected override Assembly GetAssembly()
        {
            return typeof(KanjiToKana).Assembly;
        }

        protected override SQLiteConnection GetConnection(string path)
        {
            return new SQLiteConnection(path);
        }
    }
}
