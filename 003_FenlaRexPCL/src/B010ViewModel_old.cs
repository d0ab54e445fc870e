/*
 * Builds the screen model for page B010: the constructor logs the page visit and copies every
 * label, image, description text and phone text from appInfo.settingJson.b010 into public fields.
 * It then turns each configured receipt-number entry into a ReceiptNumber. If no "email" client
 * data is stored, it reports ERR007 through OnPageError on a background task. SyncClientData
 * copies stored client data into InputTextDic. ValidateCanExecute checks the stored client data
 * rather than that dictionary, and PushNextButton lets the user advance without any further
 * checks.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FenlaRex.PCL
{
    /// <summary>
    /// (B_2_0) Page Model
    /// </summary>
    public class B010ViewModel_old : BaseViewModel
    {

        public B010ViewModel_old(ViewControllerInterface ifViewController) : base(ifViewController)
        {
            ApplicationInformation appInfo = ApplicationInformation.instance();
            appInfo.LogWritePage("B010");

            //(B_2_0) UI初期化
            this.TitleLabel = appInfo.settingJson.b010.receiptno_title;
			this.DescriptionLabel = appInfo.settingJson.b010.receiptno_description;
			this.DescriptionImage = appInfo.settingJson.b010.description_img;
			this.DescriptionImage2 = appInfo.settingJson.b010.description_img2;
			this.DescriptionImage3 = appInfo.settingJson.b010.description_img3;
			this.DescriptionTxt = appInfo.settingJson.b010.description_txt;
			this.DescriptionTxt2 = appInfo.settingJson.b010.description_txt2;
			this.DescriptionTxt3 = appInfo.settingJson.b010.description_txt3;
			this.DescriptionTxt4 = appInfo.settingJson.b010.description_txt4;
			this.DescriptionTxt5 = appInfo.settingJson.b010.description_txt5;
			this.DescriptionTxt6 = appInfo.settingJson.b010.description_txt6;
			this.DescriptionTxt7 = appInfo.settingJson.b010.description_txt7;
			this.PhoneTxt = appInfo.settingJson.b010.phone_txt;
			this.PhoneTxt2 = appInfo.settingJson.b010.phone_txt2;
			this.PhoneTxt3 = appInfo.settingJson.b010.phone_txt3;

            // One ReceiptNumber is added per configured entry, in configuration order, and the
            // keyboard type is looked up from appInfo by the entry's id.
            foreach (FenlaRex.PCL.SettingJSON.B010.ReceiptnoList list in appInfo.settingJson.b010.receiptno_list)
            {
                LBConstant.KeybordType keybordType = appInfo.GetKeybordType(list.id);
                //入力最大文字数 指定がなかった場合は0
                int inputMax = (list.input_length_max >= list.input_length_min) ? list.input_length_max : 0;
                this.ReceiptNumberList.Add(new ReceiptNumber(list.id, list.title, list.placeholder, keybordType, inputMax));
            }
            
			this.CheckLabel = appInfo.settingJson.b010.check_button;
			this.CheckUrl = appInfo.settingJson.b010.check_url;

            //(B_2_0) メールアドレス未登録の場合はエラー
            string email = appInfo.GetClientData("email");
            if (string.IsNullOrEmpty(email))
            {
                // The error is passed to OnPageError from a thread-pool task instead of inline in
                // the constructor; the true flag goes unchanged into PageErrorEventArgs.
                Task.Run(() => {
                    OnPageError(this, new PageErrorEventArgs(appInfo.GetMessage("ERR007"), true));
                });
            }
        }

        /// <summary>
        /// Updates the dictionary in place for each id in getB010Item, so repeated calls overwrite
        /// values instead of adding duplicate keys.
        /// </summary>
        public override void SyncClientData(){
            ApplicationInformation appInfo = ApplicationInformation.instance();
            foreach (string id in appInfo.getB010Item)
            {
                if (InputTextDic.ContainsKey(id))
                {
                    InputTextDic[id] = appInfo.GetClientData(id);
                }
                else
                {
                    InputTextDic.Add(id, appInfo.GetClientData(id));
                }
            }
        }

        // ----------------------------------------------------------------------
        #region Action

        //申請書一覧
        public string TitleLabel;
		//申請書一覧
		public string DescriptionLabel;
		//チェック
		public string CheckLabel;
		//link
		public string CheckUrl;

		public string DescriptionImage;
		public string DescriptionImage2;
		public string DescriptionImage3;

		public string DescriptionTxt;
		public string DescriptionTxt2;
		public string DescriptionTxt3;
		public string DescriptionTxt4;
		public string DescriptionTxt5;
		public string DescriptionTxt6;
		public string DescriptionTxt7;

		public string PhoneTxt;
		public string PhoneTxt2;
		public string PhoneTxt3;

        /// <summary>
        /// Filled once by the constructor and not rebuilt by SyncClientData.
        /// </summary>
        public List<ReceiptNumber> ReceiptNumberList = new List<ReceiptNumber>();

        /// <summary>
        /// 入力内容を管理するDictonary
        /// </summary>
        public Dictionary<string, string> InputTextDic = new Dictionary<string, string>();
        
        public class ReceiptNumber
        {
            public string Id;
            public string Title;
            public string Placeholder;
            public LBConstant.KeybordType KeybordType;
            /// <summary>
            /// 入力文字の最大長 上限なしの場合は0が返る
            /// </summary>
            public int MaxLength;
            public ReceiptNumber(string id, string title, string placeholder, LBConstant.KeybordType keybord, int maxLength)
            {
                this.Id = id;
                this.Title = title;
                this.Placeholder = placeholder;
                this.KeybordType = keybord;
                this.MaxLength = maxLength;
            }
        }
        


        /// <summary>
        /// Reads client data through appInfo, not InputTextDic. Any required id with empty stored
        /// data fails first; otherwise any entry in error fails. For example, all required fields
        /// filled but one error entry still returns false.
        /// </summary>
        protected override bool ValidateCanExecute(Dictionary<string, string> error)
        {
            ApplicationInformation appInfo = ApplicationInformation.instance();

            //必須な値の入力ができてるかチェック
            foreach(string id in appInfo.getB010Item)
            {
                if(appInfo.CheckMustInput(id) && appInfo.GetClientData(id).Length <= 0)
                {
                    return false;
                }
            }

            // 入力された文字列のチェックに失敗していた場合
            if (error.Count > 0)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Always returns true and changes no state.
        /// </summary>
        public override bool PushNextButton()
        {
            return true;
        }

        #endregion
    }
}
