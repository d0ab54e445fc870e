namespace FenlaRex.Android.Utility
{
    /// <summary>
    /// 通信中などに出す進捗表示（F010Activity の using Hud の別名先）
    /// </summary>
    public class FenlaRexProgressDialog
    {
    }
}
