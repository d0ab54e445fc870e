/*
 * Builds the state of an entry page with four checkbox blocks and one radio block from the C010_LB
 * section of the settings JSON, checks the user's stored answers, and sends them to the server.
 * The constructor turns each settings block into a view-side BlockData or BlockData5.
 * ParseCheckBoxData consumes checkbox ids in order from the shared ApplicationInformation
 * singleton, so block construction order fixes which id each block gets. PushNextButton validates
 * the stored client data and starts the request; SendResponse and SendResponseInitial receive the
 * result, set per-block error messages, or raise page errors and navigation events.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Threading.Tasks;

namespace FenlaRex.PCL
{
    public class C010LBViewModel : BaseViewModel
    {
        /// <summary>
        /// Prefix string for log lines; nothing else in this class reads it.
        /// </summary>
        private string VIEW_MODEL_CLASS_NAME = "C010LBViewModel: ";

        public string Description1;
        public string NextButton;
        public BlockData Block1;
        public BlockData Block2;
        public BlockData Block3;
        public BlockData Block4;
        public BlockData5 Block5;

        /// <summary>
        /// Checkbox states keyed by the C010_LB check item ids, filled by SyncClientData from
        /// stored client data.
        /// </summary>
        public Dictionary<string, bool> Checks = new Dictionary<string, bool>();
        /// <summary>
        /// Radio states keyed by the C010_LB radio item ids, filled by SyncClientData the same way
        /// as Checks.
        /// </summary>
        public Dictionary<string, bool> Radios = new Dictionary<string, bool>();

        /// <summary>
        /// Index of the next check item id to hand out; each ParseCheckBoxData call increments it.
        /// </summary>
        private int CheckBoxNum = 0;
        /// <summary>
        /// Every CheckBoxData created by ParseCheckBoxData, in creation order, which is Block1 to
        /// Block4.
        /// </summary>
        public List<CheckBoxData> CheckList = new List<CheckBoxData>();

        /// <summary>
        /// Logs the page visit, then copies texts and block settings from the C010_LB settings into
        /// view-side objects.
        /// </summary>
        public C010LBViewModel(ViewControllerInterface ifViewController) : base(ifViewController)
        {
            ApplicationInformation appInfo = ApplicationInformation.instance();
            appInfo.LogWritePage("C010LB");

            SettingJSON.C010_LB.BlockData block1 = appInfo.settingJson.c010_lb.block1;
            SettingJSON.C010_LB.BlockData block2 = appInfo.settingJson.c010_lb.block2;
            SettingJSON.C010_LB.BlockData block3 = appInfo.settingJson.c010_lb.block3;
            SettingJSON.C010_LB.BlockData block4 = appInfo.settingJson.c010_lb.block4;
            SettingJSON.C010_LB.BlockData5 block5 = appInfo.settingJson.c010_lb.block5;
            Description1 = appInfo.settingJson.c010_lb.desciption1;
            NextButton = appInfo.settingJson.c010_lb.next_button;

            // ParseCheckBoxData runs once per block, so Block1 to Block4 receive check item ids 0,
            // 1, 2 and 3 in this order; reordering these lines would reassign the ids.
            Block1 = new BlockData(block1.header, block1.error_message, ParseUrlData(block1.link_list), ParseCheckBoxData(block1.checkbox), block1.use_flat_links, block1.warning_message, ConvertModalDetails(block1.modal_details));

            // Sets the flag on the settings object before conversion, so Block2's modal is limited
            // to a single opening whatever the JSON says.
            block2.modal_details.open_only_once = true;
            // The short constructor leaves Content_list, Content1 and Content2 null for Blocks 1
            // and 2.
            Block2 = new BlockData(block2.header, block2.error_message, ParseUrlData(block2.link_list), ParseCheckBoxData(block2.checkbox), block2.use_flat_links, block2.warning_message, ConvertModalDetails(block2.modal_details));
            Block3 = new BlockData(block3.header, block3.error_message, ParseUrlData(block3.link_list), ParseCheckBoxData(block3.checkbox), block3.content_list, block3.content1, block3.content2, block3.use_flat_links, block3.warning_message, ConvertModalDetails(block3.modal_details));
            // Block4 has a single content text, so Content2 is passed as null.
            Block4 = new BlockData(block4.header, block4.error_message, ParseUrlData(block4.link_list), ParseCheckBoxData(block4.checkbox), block4.content_list, block4.content1, null, block4.use_flat_links, block4.warning_message, ConvertModalDetails(block4.modal_details));

            List<RadioData> radioList = new List<RadioData>();
            // Radio ids are matched to radio_list entries by position: entry 0 gets id 0, entry 1
            // gets id 1, and so on.
            List<string> radioListId = appInfo.getC010_LB_Radio_Item;
            // Select pairs each radio entry with its index so the matching id can be taken from
            // radioListId.
            foreach (var item in appInfo.settingJson.c010_lb.block5.radio_list.Select((val, idx) => new { val, idx })) {
                RadioData r = new RadioData(radioListId[item.idx], item.val.title, item.val.value, item.val.sub_text);
                radioList.Add(r);
            }
            Block5 = new BlockData5(block5.header, block5.error_message, radioList, block5.content_list);
        }

        /// <summary>
        /// Maps a settings modal onto the view model's ModalDetail; a missing modal stays null.
        /// HasBeenOpen starts false.
        /// </summary>
        private static BlockData.ModalDetail ConvertModalDetails(SettingJSON.C010_LB.BlockData.ModalDetails modalDetails)
        {
            if (modalDetails == null)
            {
                return null;
            }
            return new BlockData.ModalDetail(modalDetails.text, modalDetails.link_text, modalDetails.url, modalDetails.open_only_once);
        }

        /// <summary>
        /// Copies each settings link into a URLData, keeping the order; an empty array gives an
        /// empty list.
        /// </summary>
        private List<URLData> ParseUrlData(SettingJSON.C010_LB.UrlLink[] urlLinkList)
        {
            List<URLData> urlDataList = new List<URLData>();
            foreach (SettingJSON.C010_LB.UrlLink urlLink in urlLinkList)
            {
                URLData urlData = new URLData(urlLink.display, urlLink.url);
                urlDataList.Add(urlData);
            }
            return urlDataList;
        }

        /// <summary>
        /// Takes the next check item id from ApplicationInformation, pairs it with the display
        /// text, and records the result in CheckList before returning it.
        /// </summary>
        private CheckBoxData ParseCheckBoxData(string checkBoxDisplay)
        {
            CheckBoxData checkBoxData = new CheckBoxData(ApplicationInformation.instance().getC010_LB_Check_Item[CheckBoxNum++], checkBoxDisplay);
         
            CheckList.Add(checkBoxData);

            return checkBoxData;
        }

        /// <summary>
        /// Loads the stored value of every C010_LB check and radio item into Checks and Radios,
        /// adding missing keys and overwriting existing ones. Convert.ToBoolean turns a null string
        /// into false and throws on text other than "true" or "false", ignoring case.
        /// </summary>
        public override void SyncClientData()
        {
            ApplicationInformation appInfo = ApplicationInformation.instance();
            foreach (String item in appInfo.getC010_LB_Check_Item)
            {
                if(Checks.ContainsKey(item))
                { 
                    Checks[item] = Convert.ToBoolean(appInfo.GetClientData(item));
                }
                else
                {
                    Checks.Add(item, Convert.ToBoolean(appInfo.GetClientData(item)));
                }
            }

            foreach (String item in appInfo.getC010_LB_Radio_Item)
            {
                if (Radios.ContainsKey(item))
                { 
                    Radios[item] = Convert.ToBoolean(appInfo.GetClientData(item));
                }
                else
                {
                    Radios.Add(item, Convert.ToBoolean(appInfo.GetClientData(item)));
                }
            }
        }

        /// <summary>
        /// Passes only when every check item is stored as true and at least one radio item is
        /// stored as true; an empty stored value counts as not set.
        /// </summary>
        protected override bool ValidateCanExecute(Dictionary<string, string> error)
        {
            foreach (String item in ApplicationInformation.instance().getC010_LB_Check_Item)
            {
                string check = ApplicationInformation.instance().GetClientData(item);
                if (check.Length <= 0 || Convert.ToBoolean(check) == false)
                {
                    // One unchecked box is enough to fail, so no radio item is looked at.
                    return false;
                }
            }
            foreach (String item in ApplicationInformation.instance().getC010_LB_Radio_Item)
            {
                string radio = ApplicationInformation.instance().GetClientData(item);
                // Finding the first selected radio ends the scan with success.
                if (radio.Length > 0 && Convert.ToBoolean(radio))
                {
                    return true;
                }
            }
            return false;

        }

        /// <summary>
        /// Callback for the entry request that PushNextButton starts. Transport failures and server
        /// statuses are turned into page errors, a move to C020_LB, or field messages on the
        /// blocks.
        /// </summary>
        public void SendResponse(object sender, NetworkLB.RequestEventArgs arg)
        {
            ApplicationInformation appInfo = ApplicationInformation.instance();

            if (arg.Success == false)
            {
                // Three cases: no connection gives MSG901, HTTP 503 gives ERR099 with the second
                // argument set to true, and any other failure gives MSG902.
                if (arg.Reachability == false)
                {
                    this.OnPageError(this, new PageErrorEventArgs(appInfo.GetMessage("MSG901"), false));
                }
                else if (arg.httpStatusCode.Equals(System.Net.HttpStatusCode.ServiceUnavailable))
                {
                    this.OnPageError(this, new PageErrorEventArgs(ApplicationInformation.instance().GetMessage("ERR099"), true));
                }
                else
                {
                    this.OnPageError(this, new PageErrorEventArgs(appInfo.GetMessage("MSG902"), false));
                }
                return;
            }

            ReceiveEntryInfo receiveInfo = arg.Result as ReceiveEntryInfo;

            // Status "0" is an error message, "1" is success, "2" carries field errors; any other
            // value falls through to MSG998.
            switch (receiveInfo.status)
            {
                case "0":
                    this.OnPageError(this, new PageErrorEventArgs(appInfo.GetMessage("MSG999"), false));
                    break;
                case "1":
                    // An admin number of null or "0" leaves the stored one unchanged.
                    if (receiveInfo.response.admin_no != null && receiveInfo.response.admin_no != "0")
                    {
                        appInfo.SetClientData("admin_no", receiveInfo.response.admin_no);
                        appInfo.adminNo = receiveInfo.response.admin_no;
                    }

                    appInfo.SetClientData("email", appInfo.emailAddress);
                    appInfo.SetClientData("nationality", receiveInfo.response.nationality);
                                   
                    // Resets every C020_LB radio item to "False", the text of false.ToString(), so
                    // the next page starts with no choice stored.
                    var c020_check_list = ApplicationInformation.instance().getC020_LB_Radio_Item;
                    foreach (string check_item in c020_check_list)
                    {
                        ApplicationInformation.instance().SetClientData(check_item, false.ToString());
                    }

                    // The move to the next page is triggered here, not by the parameterless
                    // PushNextButton, which returns false even after sending.
                    this.PushNextButton("C020_LB");
                    this.OnNextPageReady(this, null);
                    break;
                case "2":
                    // Messages are cleared first so errors from an earlier response do not stay on
                    // blocks this response leaves out.
                    Block1.ErrorMessage = "";
                    Block2.ErrorMessage = "";
                    Block3.ErrorMessage = "";
                    Block4.ErrorMessage = "";
                    Block5.ErrorMessage = "";

                    // field_id values "block1" to "block5" select the block whose ErrorMessage
                    // receives err_msg.
                    foreach (ReceiveBase.ErrorInfo item in receiveInfo.error_info)
                    {
                        switch (item.field_id)
                        {
                            case "block1":
                                Block1.ErrorMessage = item.err_msg;
                                break;
                            case "block2":
                                Block2.ErrorMessage = item.err_msg;
                                break;
                            case "block3":
                                Block3.ErrorMessage = item.err_msg;
                                break;
                            case "block4":
                                Block4.ErrorMessage = item.err_msg;
                                break;
                            case "block5":
                                Block5.ErrorMessage = item.err_msg;
                                break;
                            // An unknown field id raises the generic MSG998 error and ends
                            // handling; messages already set on earlier blocks are kept.
                            default :
                                this.OnPageError(this, new PageErrorEventArgs(appInfo.GetMessage("MSG998"), false));
                                return;
                        }
                    }

                    // Once every field error has been placed, MSG998 is raised using the overload
                    // with extra arguments.
                    this.OnPageError(this, new PageErrorEventArgs(appInfo.GetMessage("MSG998"), false, null, false,false));
                    break;
                default :
                    this.OnPageError(this, new PageErrorEventArgs(appInfo.GetMessage("MSG998"), false));
                    break;
            }
        }

        /// <summary>
        /// Callback for the initial request sent by SendInitialEntry. Only HTTP 503 reaches the
        /// user as an error; other failures and status "2" only set the server_error_c010_check2
        /// metadata flag.
        /// </summary>
        public void SendResponseInitial(object sender, NetworkLB.RequestEventArgs arg)
        {
            ApplicationInformation appInfo = ApplicationInformation.instance();

            if (arg.Success == false)
            {
                // With no connection, or any HTTP status other than 503, no page error is raised
                // and only the flag is set.
                if (arg.Reachability == true && arg.httpStatusCode.Equals(System.Net.HttpStatusCode.ServiceUnavailable))
                {
                    this.OnPageError(this, new PageErrorEventArgs(ApplicationInformation.instance().GetMessage("ERR099"), true));
                }
                appInfo.SetAppMetaData("server_error_c010_check2", "true");
                return;
            }

            ReceiveEntryInfo receiveInfo = arg.Result as ReceiveEntryInfo;

            switch (receiveInfo.status)
            {
                // Status "0" and unknown statuses change nothing.
                case "0":
                    return;
                // Stores the admin number and email as SendResponse does, but keeps nationality
                // unchanged and does not navigate.
                case "1":
                    if (receiveInfo.response.admin_no != null && receiveInfo.response.admin_no != "0")
                    {
                        appInfo.SetClientData("admin_no", receiveInfo.response.admin_no);
                        appInfo.adminNo = receiveInfo.response.admin_no;
                    }

                    appInfo.SetClientData("email", appInfo.emailAddress);
                    break;
                case "2":
                    // The flag is set before the field errors are read, so it stays set even when
                    // an unknown field id causes an early return.
                    appInfo.SetAppMetaData("server_error_c010_check2", "true");
                    Block1.ErrorMessage = "";
                    Block2.ErrorMessage = "";
                    Block3.ErrorMessage = "";
                    Block4.ErrorMessage = "";
                    Block5.ErrorMessage = "";

                    foreach (ReceiveBase.ErrorInfo item in receiveInfo.error_info)
                    {
                        switch (item.field_id)
                        {
                            case "block1":
                                Block1.ErrorMessage = item.err_msg;
                                break;
                            case "block2":
                                Block2.ErrorMessage = item.err_msg;
                                break;
                            case "block3":
                                Block3.ErrorMessage = item.err_msg;
                                break;
                            case "block4":
                                Block4.ErrorMessage = item.err_msg;
                                break;
                            case "block5":
                                Block5.ErrorMessage = item.err_msg;
                                break;
                            default:
                                return;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Checks the stored answers and starts the entry request. The result reaches the user only
        /// through the SendResponse callback, so every path here returns false.
        /// </summary>
        public override bool PushNextButton()
        {
            ApplicationInformation appInfo = ApplicationInformation.instance();

            List<string> checkItems = appInfo.getC010_LB_Check_Item;
            for (int i = 0; i < checkItems.Count; i++) {
                string item = checkItems[i];
                string check = appInfo.GetClientData(item);
                // A null or empty value counts as unchecked. The error key is "ERR01" followed by
                // the item's index: index 0 gives "ERR010", index 3 gives "ERR013".
                if (check == null || check.Length <= 0 || Convert.ToBoolean(check) == false) {
                    // The error event is raised on a pool thread, so this method returns false
                    // without waiting for handlers.
                    Task.Run(() => this.OnPageError(this, new PageErrorEventArgs(appInfo.GetMessage("ERR01" + i), false)));
                    return false;
                }
            }
            if (!IsValidRadioSelection(appInfo.getC010_LB_Radio_Item)) {
                Task.Run(() => this.OnPageError(this, new PageErrorEventArgs(appInfo.GetMessage("ERR014"), false)));
                return false;
            }

            // SendResponse receives the reply and handles errors and navigation.
            appInfo.SendEntryInfo(SendResponse);
            return false;
        }

        /// <summary>
        /// Records that the initial request was made before sending it, then waits for the send;
        /// SendResponseInitial handles the reply.
        /// </summary>
        public async Task SendInitialEntry()
        {
            ApplicationInformation appInfo = ApplicationInformation.instance();
            appInfo.SetAppMetaData("c010_lb_initial_request", "yes");

            await appInfo.SendInitialEntry(SendResponseInitial);
        }

        /// <summary>
        /// One checkbox with its check item id and the text shown beside it.
        /// </summary>
        public class CheckBoxData
        {
            public string Id;
            public string Title;


            public CheckBoxData(string id, string title)
            {
                this.Id = id;
                this.Title = title;
            }

        }

        /// <summary>
        /// One radio choice from block 5, with its radio item id and the title, value and sub text
        /// from the settings.
        /// </summary>
        public class RadioData
        {
            public string Id;
            public string Title;
            public string Value;
            public string SubText;


            public RadioData(string id, string title, string value, string subText)
            {
                this.Id = id;
                this.Title = title;
                this.Value = value;
                this.SubText = subText;
            }

        }

        /// <summary>
        /// A link label and its target URL, built by ParseUrlData.
        /// </summary>
        public class URLData
        {
            public string Display;
            public string Url;

            public URLData(string display, string url)
            {
                this.Display = display;
                this.Url = url;
            }
        }

        /// <summary>
        /// View data for one checkbox block: header, error text, links, a single checkbox, optional
        /// content texts, a warning and an optional modal.
        /// </summary>
        public class BlockData
        {
            /// <summary>
            /// Modal contents and open state; HasBeenOpen starts false and OpenOnlyOnce defaults to
            /// false.
            /// </summary>
            public class ModalDetail
            {
                public string Text;
                public string LinkText;
                public string Url;
                public bool HasBeenOpen;
                public bool OpenOnlyOnce;
                public ModalDetail(string text, string linkText, string url, bool openOnlyOnce = false) {
                    this.Text = text;
                    this.LinkText = linkText;
                    this.Url = url;
                    this.OpenOnlyOnce = openOnlyOnce;
                    this.HasBeenOpen = false;
                }

            }
            public string Header;
            public string ErrorMessage;
            public List<URLData> UrlList;
            public CheckBoxData CheckBox;
            public string[] Content_list { get; set; }
            public string Content1 { get; set; }
            public string Content2 { get; set; }
            public bool UseFlatLinks;
            public string WarningMessage { get; set; }
            public ModalDetail ModalDetails;

            public BlockData(string header, string errorMessage, List<URLData> urlList, CheckBoxData checkBox, bool useFlatLinks, string warningMessage, ModalDetail modalDetail)
            {
                this.Header = header;
                this.ErrorMessage = errorMessage;
                this.UrlList = urlList;
                this.CheckBox = checkBox;
                this.UseFlatLinks = useFlatLinks;
                this.WarningMessage = warningMessage;
                this.ModalDetails = modalDetail;
            }

            /// <summary>
            /// Used for Blocks 3 and 4, which also carry a content list and content texts.
            /// </summary>
            public BlockData(string header, string errorMessage, List<URLData> urlList, CheckBoxData checkBox, string[] content_list, string content1, string content2, bool useFlatLinks, string warningMessage, ModalDetail modalDetail)
            {
                this.Header = header;
                this.ErrorMessage = errorMessage;
                this.UrlList = urlList;
                this.CheckBox = checkBox;
                this.Content_list = content_list;
                this.Content1 = content1;
                this.Content2 = content2;
                this.UseFlatLinks = useFlatLinks;
                this.WarningMessage = warningMessage;
                this.ModalDetails = modalDetail;
            }
        }

        /// <summary>
        /// View data for the radio block, which has no checkbox and no links.
        /// </summary>
        public class BlockData5
        {
            public string Header;
            public string ErrorMessage;
            public List<RadioData> RadioList;
            public string[] ContentList { get; set; }


            public BlockData5(string header, string errorMessage, List<RadioData> radioList, string[] content_list)
            {
                this.Header = header;
                this.ErrorMessage = errorMessage;
                this.RadioList = radioList;
                this.ContentList = content_list;
            }
        }
    }
}
