/*
 * Loads the settings for an identity document selection page, records which document option the
 * user picked, and fills the application's shooting list with the documents for that option. The
 * constructor reads five per-document settings into DocumentSetting and the ekyc_mn_ari screen
 * display into ScreenDisp. ValidateCanExecute stores the first selected radio id in SelectedRadio,
 * and PushNextButton turns the number at the end of that id into a row of ScreenDisp.DocumentList,
 * whose entries are DocumentSetting keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Threading.Tasks;

namespace FenlaRex.PCL
{

    public class D0XXLBViewModel : BaseViewModel
    {
        private string VIEW_MODEL_CLASS_NAME = "D0XXLBViewModel: ";
        /// <summary>
        /// Radio states keyed by the D0XX_LB radio item ids, refreshed by SyncClientData.
        /// </summary>
        public Dictionary<string, bool> Radios = new Dictionary<string, bool>();

        public string ScreenType;
        /// <summary>
        /// Id of the chosen radio item. Within this class, only ValidateCanExecute sets it, and
        /// PushNextButton reads it.
        /// </summary>
        public string SelectedRadio;
        public string ShootingButton;
        public string Description1;
        public string Description3;
        public string CautionText;
        public string NoteText;
        /// <summary>
        /// Document settings keyed by the document names listed in the constructor; DocumentList
        /// rows refer to these keys.
        /// </summary>
        public Dictionary<string, DocumentSettings> DocumentSetting = new Dictionary<string, DocumentSettings>();
        public ScreenDisplay ScreenDisp = null;


        public D0XXLBViewModel(ViewControllerInterface ifViewController) : base(ifViewController)
        {
            ApplicationInformation appInfo = ApplicationInformation.instance();
            appInfo.LogWritePage("D0XXLB");

            ShootingButton = appInfo.settingJson.d0xx_lb.shoot_button;
            Description1 = appInfo.settingJson.d0xx_lb.description1;
            Description3 = appInfo.settingJson.d0xx_lb.description3;
            CautionText = appInfo.settingJson.d0xx_lb.caution_text;
            NoteText = appInfo.settingJson.d0xx_lb.note_text;
            
            // Each key matches one case of the switch below, so every key gets its own settings
            // entry.
            string[] documentKeys = new string[] { "drivers_license", "my_number_card", "my_number_notification", "residence_card", "special_permanent_residence_certificate" };

            foreach (string key in documentKeys)
            {
                SettingJSON.D0XX_LB.DocumentSettingValues json_values = new SettingJSON.D0XX_LB.DocumentSettingValues();

                switch (key)
                {
                    case "drivers_license":
                        json_values = appInfo.settingJson.d0xx_lb.document_settings.drivers_license;
                        break;
                    case "my_number_card":
                        json_values = appInfo.settingJson.d0xx_lb.document_settings.my_number_card;
                        break;
                    case "my_number_notification":
                        json_values = appInfo.settingJson.d0xx_lb.document_settings.my_number_notification;
                        break;
                    case "residence_card":
                        json_values = appInfo.settingJson.d0xx_lb.document_settings.residence_card;
                        break;
                    case "special_permanent_residence_certificate":
                        json_values = appInfo.settingJson.d0xx_lb.document_settings.special_permanent_residence_certificate;
                        break;
                }

                // Copies the settings values into a DocumentSettings, including OcrNgLimit as an
                // int.
                DocumentSettings doc_settings = new DocumentSettings(json_values.document_type_code, json_values.document_name, json_values.ocr_ng_limit, json_values.note_header, json_values.guide_header);

                // Adds the key or replaces the existing entry, so a repeated key would keep only
                // its last settings.
                if (DocumentSetting.ContainsKey(key))
                {
                    DocumentSetting[key] = doc_settings;
                }
                else
                {
                    DocumentSetting.Add(key, doc_settings);
                }
            }

            bool hasMyNumberConnect;
            _ = Boolean.TryParse(appInfo.GetClientData("my_number_connect"), out hasMyNumberConnect);
            string nationality = appInfo.GetClientData("nationality");

            SettingJSON.D0XX_LB.DocumentScreenDisplayValues json_screen_values = new SettingJSON.D0XX_LB.DocumentScreenDisplayValues();
            // The display settings come from the ekyc_mn_ari entry, and ScreenType records that
            // same key.
            json_screen_values = appInfo.settingJson.d0xx_lb.document_screen_display.ekyc_mn_ari;
            ScreenType = "ekyc_mn_ari";
            ScreenDisp = new ScreenDisplay(json_screen_values.description2, json_screen_values.document_list, json_screen_values.preferred_documents_for_display, json_screen_values.preferred_caution_documents);
           
        }

        /// <summary>
        /// Loads stored radio states into Radios through the indexer, which adds or overwrites each
        /// key, then clears the shooting list and calls InitShoot.
        /// </summary>
        public override void SyncClientData()
        {
            ApplicationInformation appInfo = ApplicationInformation.instance();
            foreach (String item in appInfo.getD0XX_LB_Radio_Item)
            {
                Radios[item] = Convert.ToBoolean(appInfo.GetClientData(item));
            }
            appInfo.ClearShootingList();
            appInfo.InitShoot();
        }


        public class DocumentSettings
        {
            public string DocumentTypeCode;
            public string DocumentName;
            public int OcrNgLimit;
            public string NoteHeader;
            public string GuideHeader;

            public DocumentSettings(string document_type_code, string document_name, int ocr_ng_limit, string note_header, string guide_header)
            {
                this.DocumentTypeCode = document_type_code;
                this.DocumentName = document_name;
                this.OcrNgLimit = ocr_ng_limit;
                this.NoteHeader = note_header;
                this.GuideHeader = guide_header;
            }
        }

        public class ScreenDisplay
        {
            public string Description2;
            public string[][] DocumentList;
            public string[] PreferredDocumentsForDisplay;
            public string[] PreferredCautionDocuments;

            public ScreenDisplay(string description2, string[][] document_list, string[] preferredDocuments, string[] preferredCautionDocuments)
            {
                this.Description2 = description2;
                this.DocumentList = document_list;
                this.PreferredDocumentsForDisplay = preferredDocuments;
                this.PreferredCautionDocuments = preferredCautionDocuments;
            }
        }

        /// <summary>
        /// Succeeds at the first radio item stored as true and records its id; an empty stored
        /// value counts as not selected.
        /// </summary>
        protected override bool ValidateCanExecute(Dictionary<string, string> error)
        {
            foreach (String item in ApplicationInformation.instance().getD0XX_LB_Radio_Item)
            {
                string radio = ApplicationInformation.instance().GetClientData(item);
                if (radio.Length > 0 && Convert.ToBoolean(radio))
                {
                    SelectedRadio = item;
                    return true;
                }
            }
            return false;

        }

        /// <summary>
        /// After the selection check passes, rebuilds the shooting list from the document row that
        /// matches the selected radio.
        /// </summary>
        public override Boolean PushNextButton()
        {
            ApplicationInformation appInfo = ApplicationInformation.instance();

            if (!IsValidRadioSelection(appInfo.getD0XX_LB_Radio_Item)) {
                Task.Run(() => this.OnPageError(this, new PageErrorEventArgs(appInfo.GetMessage("ERR016"), false)));
                return false;
            }

            appInfo.ClearShootingList();
            // The number after the last underscore is 1-based. For example, an id ending in "_2"
            // gives 2 - 1 = 1, so row 1 of DocumentList is used.
            string[] selected = SelectedRadio.Split('_');
            int selected_num = Convert.ToInt32(selected[selected.Length - 1]) - 1;

            // Each document name in the row is looked up in DocumentSetting and added under its
            // position as a string key, "0", "1" and so on, in row order.
            for (int i = 0; i < ScreenDisp.DocumentList[selected_num].Count(); i++)
            {
                DocumentSettings item = DocumentSetting[ScreenDisp.DocumentList[selected_num][i]];
                appInfo.AddShootingList(i.ToString(), item);
            }
            // InitShoot runs after the list has been filled.
            appInfo.InitShoot();

            return true;
        }

    }
}
