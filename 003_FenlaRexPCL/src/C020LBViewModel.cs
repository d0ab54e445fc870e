/*
 * Builds the screen model for page C020LB, which offers a set of radio choices. The constructor
 * reads text and a block definition from appInfo.settingJson.c020_lb and pairs each configured
 * radio entry with the id at the same position in getC020_LB_Radio_Item. SyncClientData mirrors
 * the stored string values for those ids into the Radios dictionary as booleans.
 * ValidateCanExecute enables moving on once any radio is stored as true. PushNextButton turns the
 * c020_radio1/c020_radio2 choice into "my_number_connect", resets the D0XX radio items and clears
 * the stored SDK results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace FenlaRex.PCL
{
    /// <summary>
    /// (C_0_1_LB) Page Model
    /// </summary>
    public class C020LBViewModel : BaseViewModel
    {
        private string VIEW_MODEL_CLASS_NAME = "C020LBViewModel: ";

    
        public C020LBViewModel(ViewControllerInterface ifViewController) : base(ifViewController)
        {
            ApplicationInformation appInfo = ApplicationInformation.instance();
            appInfo.LogWritePage("C020LB");
            //(C_0_1_LB) UI初期化
            SettingJSON.C020_LB.BlockData block = appInfo.settingJson.c020_lb.block;

            //注意書き
            DescriptionHeader = appInfo.settingJson.c020_lb.description_header;

            Description1 = appInfo.settingJson.c020_lb.desciption1;

            //次へ
            NextButton = appInfo.settingJson.c020_lb.next_button;

            //ラジオボタン
            List<RadioData> radioList = new List<RadioData>();
            // radio_list[i] takes radioIds[i], so the id list must have at least as many entries
            // as radio_list or the List indexer throws ArgumentOutOfRangeException.
            List<string> radioIds = appInfo.getC020_LB_Radio_Item;
            // インデックス取得できる形で取る
            foreach (var item in block.radio_list.Select((val, idx) => new { val, idx }))
            {
                // Example: the second configured radio (idx 1) gets radioIds[1] as its id, with
                // its title and value copied from configuration.
                RadioData radioData = new RadioData(radioIds[item.idx], item.val.title, item.val.value);
                radioList.Add(radioData);
            }

            this.Block = new BlockData(block.header, block.error_message, radioList, block.content_list);
        }

        /// <summary>
        /// Convert.ToBoolean on a string accepts "True"/"False" in any case, returns false for
        /// null, and throws FormatException for anything else, including an empty string.
        /// </summary>
        public override void SyncClientData()
        {
            ApplicationInformation appInfo = ApplicationInformation.instance();
            foreach (string id in appInfo.getC020_LB_Radio_Item)
            {
                if (Radios.ContainsKey(id))
                {
                    // 値の上書き
                    this.Radios[id] = Convert.ToBoolean(appInfo.GetClientData(id));
                }
                else
                {
                    // クライアントデータの取得
                    Radios.Add(id, Convert.ToBoolean(appInfo.GetClientData(id)));
                }
            }
        }

        // ----------------------------------------------------------------------

        #region Action

        //① 「マイナンバーは持っているが、マイナンバーカードの受取がまだの人」の場合
        //② 「現在も予定もないが、マイナンバーカードを取得しようとしている人」の場合
        public Dictionary<string, bool> Radios = new Dictionary<string, bool>();

        // ラジオボタンで使用する文言
        public string DescriptionHeader;
        public string Description1;
        public string NextButton;
        public BlockData Block;

        public class RadioData
        {
            public string Id;
            public string Title;
            public string Value;
            public RadioData(string id, string title, string value)
            {
                this.Id = id;
                this.Title = title;
                this.Value = value;
            }
        }
        public class BlockData
        {
            public string Header;
            public string ErrorMessage;
            public List<RadioData> RadioList;
            public string[] ContentList { get; set; }
            public BlockData(string header, string errorMessage, List<RadioData> radioList, string[] content_list)
            {
                this.Header = header;
                this.ErrorMessage = errorMessage;
                this.RadioList = radioList;
                this.ContentList = content_list;
            }
        }

        /// <summary>
        /// The error dictionary is not consulted. Example: c020_radio1 stored "False" and
        /// c020_radio2 stored "True" returns true on the second id.
        /// </summary>
        protected override bool ValidateCanExecute(Dictionary<string, string> error)
        {
            ApplicationInformation appInfo = ApplicationInformation.instance();

            // ラジオボタンのいずれかを選択してあるか、チェックする
            foreach (string id in appInfo.getC020_LB_Radio_Item)
            {

                string check = appInfo.GetClientData(id);
                // Checking the length first keeps Convert.ToBoolean from throwing on an empty
                // stored value.
                if (check.Length > 0 && Convert.ToBoolean(check))
                {
                    return true;
                }
            }

            // ラジオボタンの全てが未選択だった場合、次へボタンを活性化しない。
            return false;
        }


        /// <summary>
        /// c020_radio1 is checked first, so if both are stored as true, "my_number_connect" becomes
        /// "true".
        /// </summary>
        public override bool PushNextButton()
        {
            string checkStr = "";
            if (Convert.ToBoolean(ApplicationInformation.instance().GetClientData("c020_radio1")))
            {
                checkStr = "true";
            }
            else if (Convert.ToBoolean(ApplicationInformation.instance().GetClientData("c020_radio2")))
            {
                checkStr = "false";
            }
            else
            { // どちらのラジオボタンにもチェックが入っていない場合は先に進めない
                // The method returns false at once, while ERR015 is passed to OnPageError from a
                // separate task with the false flag.
                Task.Run(() => {
                    OnPageError(this, new PageErrorEventArgs(ApplicationInformation.instance().GetMessage("ERR015"), false));
                });
                return false;
            }

            // ラジオボタンの結果を保存
            ApplicationInformation.instance().SetClientData("my_number_connect", checkStr, false);

            // C_0_2 ～ D_0_X までの選択結果を消す。
            foreach(string id in ApplicationInformation.instance().getD0XX_LB_Radio_Item)
            {
                // Boolean.FalseString is "False", which Convert.ToBoolean and the length checks
                // above read as unselected.
                ApplicationInformation.instance().SetClientData(id, Boolean.FalseString, false);
            }

            //SDKの解析結果を初期化する
            ApplicationInformation.instance().SDKResult.Clear();
            // Both the raw SDK results and the parsed form are cleared together, so neither holds
            // results from before this choice.
            ApplicationInformation.instance().ParsedSDKResultData.Clear();

            return true;
        }
        #endregion
    }
}
