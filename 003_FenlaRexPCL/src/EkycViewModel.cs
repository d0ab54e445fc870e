/*
 * Turns the result dictionary from an SDK into form values and routing decisions, storing
 * everything on the ApplicationInformation singleton. SaveEkycData converts the SDK's DOC_TYPE
 * into a three-digit code, stores the dictionary, and fills ParsedSDKResultData with entries keyed
 * by f010 input ids. It writes an empty string whenever a value is missing, malformed or too long.
 * GetNextScreen then reads the converted DOC_TYPE and the my_number_connect client flag, so it
 * relies on SaveEkycData having run first. Separate helpers choose card types by nationality,
 * prepare a single shooting entry, and shrink and encrypt Base64 images.
 */
namespace FenlaRex.PCL
{
	using System;
	using System.Collections.Generic;
    using System.Text.RegularExpressions;

    public class EkycViewModel : BaseViewModel
    {
        /// <summary>
        /// Set from the singleton in the constructor, and set again at the start of EncryptImage.
        /// </summary>
        private ApplicationInformation appInfo;
        /// <summary>
        /// Captured once when the instance is created, whereas GetEkycConfig reads the setting
        /// again on every call.
        /// </summary>
        public SettingJSON.EkycSettings configSettings = ApplicationInformation.instance().settingJson.ekyc_settings;

        /// <summary>
        /// Codes listed here are only declared in this class; nothing shown reads them.
        /// </summary>
        public string[] C021_BACK = new[] { "IC00_001","IC00_002","IC00_003","IC00_004","IC00_005","IC00_006","IC00_007","IC00_008","IC00_009","IC00_010","IC00_011","IC00_012","IC00_013","IC00_014" };

        public string[] C020_CLOSE = new[] { "IC99_001", "IC99_002", "IC99_003", "IC99_004", "EC00_002" };

        public EkycViewModel(ViewControllerInterface ifViewController) : base(ifViewController)
		{
			appInfo = ApplicationInformation.instance();
		}

        /// <summary>
        /// Chooses the next screen id from the converted DOC_TYPE and the my_number_connect flag.
        /// It reads SDKResult["DOC_TYPE"], so SaveEkycData must already have stored and converted
        /// the result, and a missing key throws. Example: DOC_TYPE "108" with flag "true" gives
        /// "E010", "106" with "true" gives "D010", and any type with the flag false gives "F010".
        /// </summary>
        public string GetNextScreen()
        {
            bool my_number_connect;
            // TryParse leaves the flag false when the client value is missing or is not a boolean
            // string, which routes to F010.
            bool.TryParse(appInfo.GetClientData("my_number_connect"), out my_number_connect);

            string documentType = appInfo.SDKResult["DOC_TYPE"].ToString();

            if ("108".Equals(documentType) && my_number_connect)
            {
                return "E010";
            }
            else if (my_number_connect)
            {
                return "D010";
            }
            return "F010";
        }

        /// <summary>
        /// Stores the raw SDK values on the singleton, converts DOC_TYPE in place, and fills a
        /// fresh ParsedSDKResultData from the f010 input definitions. Missing GAIN_TYPE,
        /// PROCESS_ID_LIST or DOC_TYPE keys throw before any parsing starts. Failures within a
        /// single field are caught and recorded as empty strings. It returns true whenever it
        /// finishes.
        /// </summary>
        public bool SaveEkycData(Dictionary<string, object> sdkResult)
        {
            string GAIN_TYPE = sdkResult["GAIN_TYPE"].ToString();
            // These raw, unconverted SDK values are saved before GetDocumentType rewrites
            // DOC_TYPE.
            ApplicationInformation.instance().EKYC_GAIN_TYPE = sdkResult["GAIN_TYPE"].ToString();
            ApplicationInformation.instance().EKYC_PROCESS_ID_LIST = sdkResult["PROCESS_ID_LIST"].ToString();
            ApplicationInformation.instance().EKYC_DOC_TYPE = sdkResult["DOC_TYPE"].ToString();

            string DOC_TYPE = sdkResult["DOC_TYPE"].ToString();

            DOC_TYPE = GetDocumentType(DOC_TYPE, GAIN_TYPE);

            // Overwrites the caller's own dictionary entry, so GetNextScreen and later readers see
            // the converted code, such as "101".
            sdkResult["DOC_TYPE"] = DOC_TYPE;
                   
            appInfo.SDKResult = sdkResult;
            // Replaced on every call. Entries are added with Add, so each field id must occur only
            // once across all f010 input lists.
            appInfo.ParsedSDKResultData = new Dictionary<string, string>();
            // Carries the matched prefecture from the addr_prefecture field to addr_full, so
            // addr_full depends on addr_prefecture coming earlier in the input order.
            string prefecture = "";
            string nationality = appInfo.GetClientData("nationality");
            foreach (var f010 in appInfo.settingJson.f010.input_list)
            {
                foreach (var m in f010.input_detail_list)
                {
                    if ("last_name".Equals(m.id))
                    {
                        try
                        {
                            string value = sdkResult["NAME"].ToString();

                            // Names longer than 30 characters are blanked without running the
                            // per-field check and without setting the exceed flag.
                            if(value.Length - 1 > 29)
                            {
                                appInfo.ParsedSDKResultData.Add("last_name", "");
                            }
                            else if(CheckIfNameFieldsNotOverMaxLength(f010.input_detail_list, value))
                            {
                                // The last name is the text before the first ideographic space
                                // (U+3000); with no such space the whole value becomes the last
                                // name.
                                string[] name = value.Split((char) 0x3000);
                                appInfo.ParsedSDKResultData.Add("last_name", name[0]);
                            }
                            else
                            {
                                // Set when the split name exceeds a configured field length; the
                                // field is then left empty and flagged rather than truncated.
                                appInfo.isexceedlastName = true;
                                appInfo.ParsedSDKResultData.Add("last_name", "");
                            }
                        }
                        catch
                        {
                            appInfo.ParsedSDKResultData.Add("last_name", "");
                        }
                    }
                    else if ("first_name".Equals(m.id))
                    {
                        try
                        {
                            string value = sdkResult["NAME"].ToString();

                            if (value.Length - 1 > 29)
                            {
                                appInfo.ParsedSDKResultData.Add("first_name", "");
                            }
                            else if (CheckIfNameFieldsNotOverMaxLength(f010.input_detail_list, value))
                            {
                                string[] name = value.Split((char)0x3000);
                                string firstName = value.Substring(name[0].Length + "\u3000".Length);
                                appInfo.ParsedSDKResultData.Add("first_name", firstName);
                            }
                            else
                            {
                                appInfo.isexceedFirstName = true;
                                appInfo.ParsedSDKResultData.Add("first_name", "");
                            }
                        }
                        catch
                        {
                            appInfo.ParsedSDKResultData.Add("first_name", "");
                        }
                    }
                    else if ("last_name_kana".Equals(m.id))
                    {
                        try
                        {
                            // The kana fields follow the same split and length rules as the name
                            // fields, but use the KANA value instead of NAME.
                            string value = sdkResult["KANA"].ToString();

                            if (value.Length - 1 > 29)
                            {
                                appInfo.ParsedSDKResultData.Add("last_name_kana", "");
                            }
                            else if (CheckIfNameFieldsNotOverMaxLength(f010.input_detail_list, value))
                            {
                                string[] name = value.Split((char)0x3000);
                                appInfo.ParsedSDKResultData.Add("last_name_kana", name[0]);
                            }
                            else
                            {
                                appInfo.isexceedLastNameKana = true;
                                appInfo.ParsedSDKResultData.Add("last_name_kana", "");
                            }
                        }
                        catch
                        {
                            appInfo.ParsedSDKResultData.Add("last_name_kana", "");
                        }
                    }
                    else if ("first_name_kana".Equals(m.id))
                    {
                        try
                        {
                            string value = sdkResult["KANA"].ToString();

                            if (value.Length - 1 > 29)
                            {
                                appInfo.ParsedSDKResultData.Add("first_name_kana", "");
                            }
                            else if (CheckIfNameFieldsNotOverMaxLength(f010.input_detail_list, value))
                            {
                                string[] name = value.Split((char)0x3000);
                                string firstNameKana = value.Substring(name[0].Length + "\u3000".Length);
                                appInfo.ParsedSDKResultData.Add("first_name_kana", firstNameKana);
                            }
                            else
                            {
                                appInfo.isexceedFirstNameKana = true;
                                appInfo.ParsedSDKResultData.Add("first_name_kana", "");
                            }
                        }
                        catch
                        {
                            appInfo.ParsedSDKResultData.Add("first_name_kana", "");
                        }
                    }
                    else if ("english_name".Equals(m.id) && "foreign".Equals(nationality))
                    {
                        // Filled only for nationality "foreign"; for any other nationality no
                        // english_name entry is added at all.
                        try
                        {
                            string value = sdkResult["NAME"].ToString();
                            // An over-long value is replaced by an empty string rather than cut
                            // down to input_length_max.
                            value = value.Length <= m.input_length_max ? value : "";

                            appInfo.ParsedSDKResultData.Add("english_name", strToHankaku(value));
                        }
                        catch
                        {
                            appInfo.ParsedSDKResultData.Add("english_name", "");
                        }
                    }
                    else if ("birthday".Equals(m.id))
                    {
                        try
                        {
                            var value = sdkResult["BIRTHDAY"].ToString();
                            // Accepts four year digits followed by one or two digits each for
                            // month and day, and the greedy month group takes two digits first.
                            // Example: "1990105" splits into 1990, 10 and 5 and is stored as
                            // "1990/10/05", while "199015" becomes "1990/01/05".
                            var match = Regex.Match(value, "^(\\d{4})(\\d{1,2})(\\d{1,2})$");
                            if (match.Success)
                            {
                                var yyyy = match.Groups[1].Value;
                                var mm = match.Groups[2].Value.PadLeft(2, '0');
                                var dd = match.Groups[3].Value.PadLeft(2, '0');
                                value = $"{yyyy}/{mm}/{dd}";
                                appInfo.ParsedSDKResultData.Add("birthday", value);
                            }
                            else
                            {
                                appInfo.ParsedSDKResultData.Add("birthday", "");
                            }
                        }
                        catch
                        {
                            appInfo.ParsedSDKResultData.Add("birthday", "");
                        }
                    }
                    else if ("gender".Equals(m.id) && !"101".Equals(DOC_TYPE))
                    {
                        // Skipped entirely, with no entry added, when the converted DOC_TYPE is
                        // "101".
                        try
                        {
                            var value = sdkResult["SEX"].ToString();
                            appInfo.ParsedSDKResultData.Add("gender", value);
                        }
                        catch
                        {
                            appInfo.ParsedSDKResultData.Add("gender", "");
                        }
                    }
                    else if ("addr_prefecture".Equals(m.id))
                    {
                        try
                        {
                            var value = sdkResult["ADDRESS"].ToString();
                            var isMatched = false;
                            // The first display entry found anywhere in the address wins, so the
                            // order of input_display_list decides between entries that contain one
                            // another.
                            foreach (var disp in m.input_display_list)
                            {
                                if (value.Contains(disp))
                                {
                                    appInfo.ParsedSDKResultData.Add("addr_prefecture", disp);
                                    isMatched = true;
                                    prefecture = disp;
                                    break;
                                }
                            }
                            if (!isMatched)
                            {
                                appInfo.ParsedSDKResultData.Add("addr_prefecture", "");
                            }
                        }
                        catch
                        {
                            appInfo.ParsedSDKResultData.Add("addr_prefecture", "");
                        }
                    }
                    else if ("addr_full".Equals(m.id))
                    {
                        try
                        {
                            var value = sdkResult["ADDRESS"].ToString();
                            if (!"".Equals(prefecture))
                            {
                                // Keeps the text after the first occurrence of the matched
                                // prefecture. Example: address "XYZabc" with prefecture "XYZ"
                                // gives begin 3 and the result "abc".
                                var begin = value.IndexOf(prefecture, StringComparison.Ordinal) + prefecture.Length;
                                var addressFull = value.Substring(begin);
                                addressFull = addressFull.Length <= m.input_length_max ? addressFull : "";
                                appInfo.ParsedSDKResultData.Add("addr_full", addressFull);
                            }
                            else
                            {
                                // With no matched prefecture, the whole address is used, under the
                                // same length limit.
                                var addressFull = value.Length <= m.input_length_max ? value : "";
                                appInfo.ParsedSDKResultData.Add("addr_full", addressFull);
                            }
                        }
                        catch
                        {
                            appInfo.ParsedSDKResultData.Add("addr_full", "");
                        }
                    }
                    else if ("duration_of_stay".Equals(m.id))
                    {
                        // duration_of_stay gets an entry only for codes "107" and "106"; for other
                        // document types the key is absent.
                        if ("107".Equals(DOC_TYPE) || "106".Equals(DOC_TYPE))
                        {
                            try
                            {
                                if ("107".Equals(DOC_TYPE))
                                {
                                    // Code "107" reads EXPIRATION and code "106" reads
                                    // DATE_OF_EXPIRATION; both are reformatted the same way as the
                                    // birthday.
                                    var value = sdkResult["EXPIRATION"].ToString();
                                    var match = Regex.Match(value, "^(\\d{4})(\\d{1,2})(\\d{1,2})$");
                                    if (match.Success)
                                    {
                                        var yyyy = match.Groups[1].Value;
                                        var mm = match.Groups[2].Value.PadLeft(2, '0');
                                        var dd = match.Groups[3].Value.PadLeft(2, '0');
                                        value = $"{yyyy}/{mm}/{dd}";
                                        appInfo.ParsedSDKResultData.Add("duration_of_stay", value);
                                    }
                                    else
                                    {
                                        appInfo.ParsedSDKResultData.Add("duration_of_stay", "");
                                    }
                                }
                                else
                                {
                                    var value = sdkResult["DATE_OF_EXPIRATION"].ToString();
                                    Utility.TryParseDate(value);
                                    var match = Regex.Match(value, "^(\\d{4})(\\d{1,2})(\\d{1,2})$");
                                    if (match.Success)
                                    {
                                        var yyyy = match.Groups[1].Value;
                                        var mm = match.Groups[2].Value.PadLeft(2, '0');
                                        var dd = match.Groups[3].Value.PadLeft(2, '0');
                                        value = $"{yyyy}/{mm}/{dd}";
                                        appInfo.ParsedSDKResultData.Add("duration_of_stay", value);
                                    }
                                    else
                                    {
                                        appInfo.ParsedSDKResultData.Add("duration_of_stay", "");
                                    }
                                }
                            }
                            catch
                            {
                                appInfo.ParsedSDKResultData.Add("duration_of_stay", "");
                            }
                        }
                    }
                    else if ("special_residence_certificate_number".Equals(m.id))
                    {
                        // Same restriction as duration_of_stay: the NUMBER value is stored only
                        // for codes "107" and "106".
                        if ("107".Equals(DOC_TYPE) || "106".Equals(DOC_TYPE))
                        {
                            try
                            {
                                var value = sdkResult["NUMBER"].ToString();
                                appInfo.ParsedSDKResultData.Add("special_residence_certificate_number", value);
                            }
                            catch
                            {
                                appInfo.ParsedSDKResultData.Add("special_residence_certificate_number", "");
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the two foreign card codes only when nationality is exactly "foreign"; any other
        /// value, including a missing one, gives the domestic pair.
        /// </summary>
        public string[] GetAvailableCardTypes()
        {
            var nationality = appInfo.GetClientData("nationality");
            if ("foreign".Equals(nationality))
            {
                return new string[] { "SPRC", "RESIDENCE" };
            }
            else
            {
                return new string[] { "DRIVERS_LICENSE", "MY_NUMBER" };
            }
        }

        /// <summary>
        /// Rebuilds the shooting list so that it holds only the my_number_card settings, under key
        /// "0". ClearShootingList must run before AddShootingList, and InitShoot runs last, once
        /// the list is complete.
        /// </summary>
        public void SetBackShooting()
        {
            var app = ApplicationInformation.instance();
            var myNumberCard = app.settingJson.d0xx_lb.document_settings.my_number_card;
            var docSettings = new D0XXLBViewModel.DocumentSettings(
                myNumberCard.document_type_code,
                myNumberCard.document_name,
                myNumberCard.ocr_ng_limit,
                myNumberCard.note_header,
                myNumberCard.guide_header
            );
            app.ClearShootingList();
            app.AddShootingList("0", docSettings, true);
            app.InitShoot();
        }

        /// <summary>
        /// Reads the settings afresh on each call, unlike configSettings, which keeps the value
        /// from construction time.
        /// </summary>
        public SettingJSON.EkycSettings GetEkycConfig()
        {
            return ApplicationInformation.instance().settingJson.ekyc_settings;
        }

        /// <summary>
        /// True only for the exact string "1"; null or any other value gives false.
        /// </summary>
        private bool checkGainType(string gainType)
        {
            if("1".Equals(gainType))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Maps the SDK's document code to the three-digit code that the rest of the class compares
        /// against; for example, "4" becomes "106". Unknown codes give an empty string, which
        /// matches none of the later DOC_TYPE checks. All three flags are reset on every call. Only
        /// code "1" can set isDriverLicense, and only when the gain type is "1".
        /// </summary>
        private string GetDocumentType(string documentType, string gainType)
        {
            var app = ApplicationInformation.instance();
            app.isDriverLicense = false;
            app.isSDkDataUsed = false;
            app.isSDKDataNotUsed = false;

            switch (documentType)
            {
                case "1":
                    app.isDriverLicense = checkGainType(gainType);
                    return "101";

                case "2":
                    return "108";

                case "4":
                    return "106";

                case "5":
                    return "107";

                default:
                    return String.Empty;
            }
        }

        private bool CheckIfNameFieldsNotOverMaxLength(SettingJSON.F010.InputList.InputDetailList[] inputDetailList, string value)
        {
            SettingJSON.F010.InputList.InputDetailList inputDetailLastName = inputDetailList[0];
            SettingJSON.F010.InputList.InputDetailList inputDetailFirstName = inputDetailList[1];
            string[] name = value.Split((char)0x3000);

            try
            {
                if(name[0].Length > inputDetailLastName.input_length_max)
                {
                    return false;
                }
            }
            catch {}

            try
            {
                // Measures the text after the first U+3000, the same way SaveEkycData derives the
                // given name.
                if (value.Substring(name[0].Length + "\u3000".Length).Length > inputDetailFirstName.input_length_max)
                {
                    return false;
                }
            }
            catch { }

            return true;
        }

        /// <summary>
        /// Returns the image encrypted for the current adminNo. A null image, or one whose string
        /// form is empty, skips compression and encrypts the result of decoding an empty Base64
        /// string. Otherwise the string form must be valid Base64, because CompressImage decodes
        /// it.
        /// </summary>
        public string EncryptImage(object image)
        {
            appInfo = ApplicationInformation.instance();
            if (image == null || image.ToString().Length <= 0)
            {
                return FBEncryptorAES.GetInstance().EncrypteImageBinaryMN(appInfo.adminNo, Convert.FromBase64String(""));
            }

            byte[] imageBinary = CompressImage(image.ToString());
            return FBEncryptorAES.GetInstance().EncrypteImageBinaryMN(appInfo.adminNo, imageBinary);
        }

        /// <summary>
        /// Decodes the Base64 image and resizes it to the OCR size until it is at most 5,242,880
        /// bytes (5 MiB), then resizes that result once more to the send size with factor 0.4. Each
        /// loop pass works on the previous pass's bytes but always passes the original width and
        /// height.
        /// </summary>
        private byte[] CompressImage(string image)
        {
            byte[] bytes = Convert.FromBase64String(image);
            ImageSizeChange imageSizeChange = ImageSizeChange.Instance();
            double coefficient = 0;
            int originWidth = imageSizeChange.GetImageWidth(bytes);
            int originHeight = imageSizeChange.GetImageHeight(bytes);
            double ocrImageSize = Utility.GetOcrImageSize(originWidth, originHeight);

            do
            {
                bytes = ImageSizeChange.Instance().ChangeSize(bytes, originWidth, originHeight, ocrImageSize, 0.8 - coefficient);
                // The last ChangeSize argument falls by 0.5 on each pass: 0.8 on the first pass,
                // 0.3 on the second.
                coefficient += 0.5;
            } while (bytes.Length > 5242880);
            double sendImageSize = Utility.GetSendImageSize(originWidth, originHeight);
            return ImageSizeChange.Instance().ChangeSize(bytes, originWidth, originHeight, sendImageSize, 0.4);
        }

        /// <summary>
        /// PushNextButton and ValidateCanExecute both return true unconditionally, and
        /// SyncClientData copies nothing.
        /// </summary>
        public override bool PushNextButton()
		{
			return true;
		}

        public override void SyncClientData()
        {}

        protected override bool ValidateCanExecute(Dictionary<string, string> error)
		{
			return true;
		}
	}
}
