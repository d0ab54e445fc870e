using FenlaRex.PCL;
using Xunit;

namespace FenlaRex.Tests
{
    /// <summary>
    /// Names converted to kana with the dictionary that A000 opens when the device starts.
    /// </summary>
    public class KanjiToKanaTests
    {
        public KanjiToKanaTests()
        {
            TestApp.StartDevice();
        }

        [Fact]
        public void NamesBecomeKanaWithAFullWidthSpace()
        {
            Assert.Equal("ヤマダ\u3000タロウ", KanjiToKana.Instance().ConvertKanjiToKana("山田 太郎"));
            Assert.Equal("スズキ\u3000ハナコ", KanjiToKana.Instance().ConvertKanjiToKana("鈴木\u3000花子"));
        }

        [Fact]
        public void CharacterWithNoEntryIsSkipped()
        {
            Assert.Equal("タナカイチロウ", KanjiToKana.Instance().ConvertKanjiToKana("田中彩一郎"));
        }
    }
}
