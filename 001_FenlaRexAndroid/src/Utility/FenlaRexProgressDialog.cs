using Android.App;
using Android.Content;
using Android.OS;

namespace FenlaRex.Android.Utility
{
    /// <summary>
    /// 通信中などに出す進捗表示
    /// </summary>
    public class FenlaRexProgressDialog : ProgressDialog
    {
        public FenlaRexProgressDialog(Context context) : base(context, Resource.Style.CustomProgressDialog)
        {
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.ProgressView);
        }
    }
}
