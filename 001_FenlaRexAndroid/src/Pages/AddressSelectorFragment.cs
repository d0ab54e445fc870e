/*
 * Dialog that lists several addresses as single choices; a tap closes it and passes the tapped
 * position and its text to SelectHandler, if one is set.
 */
using Android.App;
using Android.OS;

namespace FenlaRex.Android.Pages
{
    /// <summary>
    /// 郵便番号に複数の住所があるとき、その一覧から選ばせるダイアログ
    /// </summary>
    public class AddressSelectorFragment : DialogFragment
    {
        public delegate void SelectAction(int index, string label);

        /// <summary>
        /// 選ばれた住所の位置と表示文字列を受け取る
        /// </summary>
        public SelectAction SelectHandler;

        private string[] _Addresses;

        public static AddressSelectorFragment newInstance(string[] addresses)
        {
            return new AddressSelectorFragment { _Addresses = addresses };
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            // A checked item of -1 starts the list with nothing selected.
            return new AlertDialog.Builder(Activity)
                .SetSingleChoiceItems(_Addresses, -1, (s, e) =>
                {
                    Dismiss();
                    // e.Which indexes the same array the list shows, so the label always matches
                    // the tapped row.
                    SelectHandler?.Invoke(e.Which, _Addresses[e.Which]);
                })
                .Create();
        }
    }
}
