/*
 * Holds the app's shared state as one lazily created instance. readAppSetting parses the settings
 * JSON, checks the platform's must_version, builds per-item input settings and screen id lists,
 * restores client_data.json and then raises one of four events. Client data is split into plain
 * ClientData and InputClientData, whose keys are the F010 items and whose values are kept
 * encrypted with adminNo; both are written to one JSON file. Server calls look up their URL in
 * url_list and report through handlers. Shooting pages are walked with ShootIndex, each saved
 * photo starts an OCR task whose result WaitOCRResult delivers, and log lines are buffered until
 * SendLog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using FenlaRex.PCL.Messages;
using NetworkLB;
using Xamarin.Essentials;

namespace FenlaRex.PCL
{
	/// <summary>
	/// アプリ全体の状態：設定、クライアントデータ（入力値）とその保存・復元、メタデータ、
	/// メッセージ、撮影リスト、SDK・OCRの結果、ログ、サーバーへの送信。
	/// </summary>
	public class ApplicationInformation
	{
		private static ApplicationInformation _instance;

		/// <summary>
		/// Created on the first call; every caller shares the same settings, client data and
		/// shooting state.
		/// </summary>
		public static ApplicationInformation instance()
		{
			if (_instance == null)
			{
				_instance = new ApplicationInformation();
			}
			return _instance;
		}

		/// <summary>InitApp の type</summary>
		public const int TYPE_IOS = 0;
		/// <summary>
		/// readAppSetting's type picks the iOS or Android settings section and the platform name
		/// sent with requests.
		/// </summary>
		public const int TYPE_ANDROID = 1;

		/// <summary>続きの画面を記録するクライアントデータのキー</summary>
		public const string CONTINUE_PAGE_KEY = "continue_page";

		/// <summary>url_list の service_key</summary>
		public const string SERVICE_SEND_EMAIL = "send_email";
		public const string SERVICE_CHECK_CODE = "check_code";
		public const string SERVICE_ENTRY_INFO = "entry_info";
		public const string SERVICE_ENTRY_DETAILS = "entry_details";
		public const string SERVICE_APPLICATION = "application";
		public const string SERVICE_LOG = "log";
		public const string SERVICE_ERROR_LOG = "error_log";
		public const string SERVICE_ADDRESS = "address";
		public const string SERVICE_OCR = "ocr";

		private const string CLIENT_DATA_FILE = "client_data.json";
		private const string SETTING_ERROR_TEXT = "設定を読み込めませんでした。時間をおいて再度お試しください。";

		public SettingJSON settingJson;
		/// <summary>
		/// Set to J010 once settings load and reported by PageDataReaded.
		/// </summary>
		public PageNum ReadedPageNum = PageNum.None;

		public event EventHandler<SettingEventArgs> PageDataReaded;
		public event EventHandler<ErrorEventArgs> SettingError;
		public event EventHandler<VersionErrorEventArgs> VersionError;
		public event EventHandler<ContinueEventArgs> ContinueData;

		// クライアントデータ（平文）と F010 の入力データ（暗号化）
		private Dictionary<string, string> ClientData = new Dictionary<string, string>();
		/// <summary>
		/// Its key set, rebuilt by BuildItemSettings, decides whether an id is stored encrypted
		/// here or in plain ClientData.
		/// </summary>
		public Dictionary<string, string> InputClientData = new Dictionary<string, string>();
		private Dictionary<string, string> AppMetaData = new Dictionary<string, string>();
		// 項目IDごとの設定、F010 の詳細項目IDから親項目ID
		private Dictionary<string, InputSetting> InputSettings = new Dictionary<string, InputSetting>();
		/// <summary>
		/// Maps each F010 detail id to its parent item id, so SetClientData can rebuild the
		/// parent's joined value.
		/// </summary>
		private Dictionary<string, string> ParentItem = new Dictionary<string, string>();

		/// <summary>
		/// These id lists are cleared and refilled on each BuildItemSettings from the loaded
		/// settings.
		/// </summary>
		public List<string> getB010Item = new List<string>();
		public List<string> getC010Item = new List<string>();
		public List<string> getF010Item = new List<string>();
		public List<string> getC010_LB_Check_Item = new List<string>();
		public List<string> getC010_LB_Radio_Item = new List<string>();
		public List<string> getC020_LB_Radio_Item = new List<string>();
		public List<string> getD0XX_LB_Radio_Item = new List<string>();

		public string DisplayReceiptKey;
		public string adminNo;
		public string emailAddress;
		public string authCode;
		public string addrsFullValue;
		public string EKYC_GAIN_TYPE;
		public string EKYC_PROCESS_ID_LIST;
		public string EKYC_DOC_TYPE;
		public string PageID;

		public bool isDriverLicense;
		public bool isSDkDataUsed;
		public bool isSDKDataNotUsed;
		public bool iShowMyNumber;
		public bool isexceedlastName;
		public bool isexceedFirstName;
		public bool isexceedLastNameKana;
		public bool isexceedFirstNameKana;
		public bool isZipcodeHasPerformSearch;
		public bool isPontaIdAndRecieptionKey;
		public bool isModalBtnOK;
		public bool isInF010Screen;
		public bool isError;
		public bool isCheckEmail;
		public List<string> highLightedString = new List<string>();
		public DateTime operatedDateTime = DateTime.Now;

		public Dictionary<string, object> SDKResult = new Dictionary<string, object>();
		public Dictionary<string, string> ParsedSDKResultData = new Dictionary<string, string>();
		// OCR結果（書類ごとの項目値）と、送信用に暗号化したOCR結果
		private Dictionary<Ocr.DocumentType, Dictionary<string, string>> OcrData = new Dictionary<Ocr.DocumentType, Dictionary<string, string>>();
		private Dictionary<string, string> InputOcrData = new Dictionary<string, string>();

		private List<ShootingDetail> ShootingList = new List<ShootingDetail>();
		/// <summary>
		/// Keyed by shooting index, matching ShootIndex at the time SaveImage was called.
		/// </summary>
		private Dictionary<int, byte[]> Photos = new Dictionary<int, byte[]>();
		/// <summary>
		/// Holds the OCR started by the latest SaveImage; each new image replaces it.
		/// </summary>
		private Task<OcrEventArgs> OcrTask;
		public int ShootIndex;

		private int appType;
		private string appVersion;
		private string phoneName;
		private List<SendLog.Data.Log> LogList = new List<SendLog.Data.Log>();
		private Logging logging = new Logging();

		private ApplicationInformation()
		{
		}

		#region 設定

		/// <summary>
		/// 設定を読み込む。読めなければ SettingError、必須バージョンより古ければ VersionError、
		/// 前回の保存データがあれば ContinueData、それ以外は PageDataReaded を通知する
		/// </summary>
		public void readAppSetting(string json, int type, string nowVersion, string phoneName)
		{
			SettingJSON setting = null;
			try
			{
				// Null or empty JSON skips parsing; a parse exception is logged and treated the
				// same as no settings.
				setting = string.IsNullOrEmpty(json) ? null : JsonSerializer.Parse<SettingJSON>(json);
			}
			catch (Exception ex)
			{
				LogWriteException(ex);
			}
			if (setting == null || setting.app_settings == null)
			{
				// A fixed text is used because without settings GetMessage has no error_messages
				// to draw from.
				SettingError?.Invoke(this, new ErrorEventArgs(new MessageData("", SETTING_ERROR_TEXT, "OK", null)));
				return;
			}
			settingJson = setting;
			appType = type;
			appVersion = nowVersion;
			this.phoneName = phoneName;

			// A missing platform section or must_version gives null, and IsNewerVersion then
			// returns false, so no update is forced.
			var mustVersion = type == TYPE_IOS ? setting.app_settings.ios_setting?.must_version : setting.app_settings.android_setting?.must_version;
			if (IsNewerVersion(mustVersion, nowVersion))
			{
				// Only reached with a non-null mustVersion, so the chosen platform section exists
				// here.
				var url = type == TYPE_IOS ? setting.app_settings.ios_setting.market_url : setting.app_settings.android_setting.market_url;
				VersionError?.Invoke(this, new VersionErrorEventArgs(url, GetMessage("MSG900")));
				return;
			}

			// Must precede RestoreClientData: it rebuilds InputClientData's keys, which decide
			// where each restored pair goes, and it clears InputClientData, which would wipe
			// restored values if run after.
			BuildItemSettings();
			ReadedPageNum = PageNum.J010;
			if (RestoreClientData())
			{
				string page = GetClientData(CONTINUE_PAGE_KEY);
				// With saved data the continue page is reported instead of PageDataReaded; no
				// stored page means starting again at A010.
				ContinueData?.Invoke(this, new ContinueEventArgs(string.IsNullOrEmpty(page) ? "A010" : page));
				return;
			}
			PageDataReaded?.Invoke(this, new SettingEventArgs(ReadedPageNum.ToString()));
		}

		/// <summary>
		/// "1.2.10" のように数字を . で区切って比べ、mustVersion が nowVersion より新しければ true
		/// </summary>
		private static bool IsNewerVersion(string mustVersion, string nowVersion)
		{
			if (string.IsNullOrEmpty(mustVersion))
			{
				return false;
			}
			var must = mustVersion.Split('.');
			var now = (nowVersion ?? "").Split('.');
			// Parts are compared left to right, a missing part counts as 0; e.g. must "1.2.10" vs
			// now "1.2.9" gives 10 > 9, true, while "1.2" vs "1.2.0" is equal, false.
			for (int i = 0; i < Math.Max(must.Length, now.Length); i++)
			{
				int m, n;
				// A non-numeric part fails TryParse and compares as 0.
				int.TryParse(i < must.Length ? must[i] : "0", out m);
				int.TryParse(i < now.Length ? now[i] : "0", out n);
				if (m != n)
				{
					return m > n;
				}
			}
			return false;
		}

		public SettingJSON.ThemeColor getThemeColor()
		{
			// Before settings load, a default ThemeColor is returned.
			return settingJson?.theme_color ?? new SettingJSON.ThemeColor();
		}

		/// <summary>
		/// 画面ごとの項目IDの一覧と、項目ごとの入力設定を作る
		/// </summary>
		private void BuildItemSettings()
		{
			InputSettings.Clear();
			ParentItem.Clear();
			InputClientData.Clear();
			getB010Item.Clear();
			getC010Item.Clear();
			getF010Item.Clear();
			getC010_LB_Check_Item.Clear();
			getC010_LB_Radio_Item.Clear();
			getC020_LB_Radio_Item.Clear();
			getD0XX_LB_Radio_Item.Clear();

			// must_input == 0 is what marks an item as required here; each email item also
			// contributes its forbidden characters and errors.
			foreach (var email in settingJson.a010?.email_list ?? new SettingJSON.A010.EmailList[0])
			{
				InputSettings[email.id] = new InputSetting(email.input_length_min, email.input_length_max, email.regular_exp_str,
					email.must_input == 0, email.input_type, email.forbidden_characters, email.error_message, email.errors);
			}
			foreach (var receipt in settingJson.b010?.receiptno_list ?? new SettingJSON.B010.ReceiptnoList[0])
			{
				getB010Item.Add(receipt.id);
				InputSettings[receipt.id] = new InputSetting(receipt.input_length_min, receipt.input_length_max, receipt.regular_exp_str,
					receipt.must_input == 0, receipt.input_type, null, receipt.error_message, null);
			}
			// Agreement checkbox ids are generated as agree1..agreeN from the check_list length,
			// not read from the settings.
			for (int i = 1; i <= (settingJson.c010?.check_list?.Length ?? 0); i++)
			{
				getC010Item.Add("agree" + i);
			}
			if (settingJson.c010_lb != null)
			{
				// Four fixed ids; CreateEntryInfo reads them by position as the four entry flags.
				getC010_LB_Check_Item.AddRange(new[] { "c010_check1", "c010_check2", "c010_check3", "c010_check4" });
				for (int i = 1; i <= (settingJson.c010_lb.block5?.radio_list?.Length ?? 0); i++)
				{
					// c010_radioN follows the order of block5.radio_list, so CreateEntryInfo can
					// map the selected index back to its value.
					getC010_LB_Radio_Item.Add("c010_radio" + i);
				}
			}
			if (settingJson.c020_lb != null)
			{
				getC020_LB_Radio_Item.AddRange(new[] { "c020_radio1", "c020_radio2" });
			}
			var ekycMnAri = settingJson.d0xx_lb?.document_screen_display?.ekyc_mn_ari;
			for (int i = 1; i <= (ekycMnAri?.document_list?.Length ?? 0); i++)
			{
				getD0XX_LB_Radio_Item.Add("ekyc_mn_ari_" + i);
			}
			foreach (var item in settingJson.f010?.input_list ?? new SettingJSON.F010.InputList[0])
			{
				getF010Item.Add(item.id);
				// Every F010 item and detail gets a key here, which makes SetClientData and
				// GetClientData encrypt and decrypt them.
				InputClientData[item.id] = "";
				InputSettings[item.id] = new InputSetting(item.input_length_min, item.input_length_max, null, item.must_input == 0, null, null, item.error_message, null);
				foreach (var detail in item.input_detail_list)
				{
					ParentItem[detail.id] = item.id;
					InputClientData[detail.id] = "";
					// A detail takes its length, pattern and messages from itself but its required
					// flag from the parent item; its keyboard comes from input_validate_type.
					InputSettings[detail.id] = new InputSetting(detail.input_length_min, detail.input_length_max, detail.regular_exp_str,
						item.must_input == 0, new[] { detail.input_validate_type }, null, detail.error_message, detail.errors)
					{
						AddrPrefId = detail.address_pref_store_id,
						AddrCityId = detail.address_city_store_id,
						AddrTownId = detail.address_town_store_id,
						AddrPrefKanaId = detail.address_pref_kana_store_id,
						AddrCityKanaId = detail.address_city_kana_store_id,
						AddrTownKanaId = detail.address_town_kana_store_id,
					};
				}
			}
			SetDefaultClientData();
		}

		/// <summary>
		/// チェックボックス・ラジオボタンの初期値は "False"
		/// </summary>
		private void SetDefaultClientData()
		{
			foreach (var id in getC010Item.Concat(getC010_LB_Check_Item).Concat(getC010_LB_Radio_Item).Concat(getC020_LB_Radio_Item).Concat(getD0XX_LB_Radio_Item))
			{
				// Existing values are overwritten, so readAppSetting calls this before restoring,
				// letting saved choices win.
				ClientData[id] = false.ToString();
			}
		}

		public LBConstant.KeybordType GetKeybordType(string id)
		{
			InputSetting setting;
			// An id with no settings gets the normal keyboard.
			return InputSettings.TryGetValue(id, out setting) ? setting.KeybordType : LBConstant.KeybordType.NormalKeybord;
		}

		public bool CheckMustInput(string id)
		{
			InputSetting setting;
			return InputSettings.TryGetValue(id, out setting) && setting.Must;
		}

		/// <summary>
		/// 項目の設定にある種類 kind（"required", "range", "character", "incorrect", "match" など）
		/// のエラーメッセージ。なければ項目の error_message
		/// </summary>
		public bool TryGetError(string id, out string msg, string kind = "required")
		{
			msg = null;
			InputSetting setting;
			if (id == null || !InputSettings.TryGetValue(id, out setting))
			{
				return false;
			}
			// Errors is filled from the settings' errors object by kind; a missing or empty kind
			// falls back to error_message, and the result is false only when both are empty.
			if (!setting.Errors.TryGetValue(kind, out msg) || string.IsNullOrEmpty(msg))
			{
				msg = setting.ErrorMessage;
			}
			return !string.IsNullOrEmpty(msg);
		}

		public InputSetting GetValidate(string id)
		{
			InputSetting setting;
			return id != null && InputSettings.TryGetValue(id, out setting) ? setting : null;
		}

		/// <summary>
		/// 選択されている本人確認書類の組み合わせ（D0XX のラジオボタンID）
		/// </summary>
		public bool TryGetSelectedNationalityMyNumberAvailability(out string id)
		{
			bool check;
			// Picks the first D0XX radio whose stored value parses as true, matching the
			// "True"/"False" text SetDefaultClientData and the views write.
			id = getD0XX_LB_Radio_Item.FirstOrDefault(x => bool.TryParse(GetClientData(x), out check) && check);
			return id != null;
		}

		/// <summary>
		/// クリップボードの全角数字を半角に、Ponta・受付番号の入力中は数字以外を除く
		/// </summary>
		public void convertClipBoardText()
		{
			if (!Clipboard.HasText)
			{
				return;
			}
			// The flag is read now, before the asynchronous clipboard read, so a later change does
			// not affect this conversion.
			bool digitsOnly = isPontaIdAndRecieptionKey;
			Clipboard.GetTextAsync().ContinueWith(t =>
			{
				string text = t.Result ?? "";
				string converted = new string(Utility.ToHankakuDigits(text).Where(c => !digitsOnly || (c >= '0' && c <= '9')).ToArray());
				// The clipboard is rewritten only when conversion changed something.
				if (converted != text)
				{
					Clipboard.SetTextAsync(converted);
				}
			});
		}

		#endregion

		#region クライアントデータ・メタデータ

		/// <summary>
		/// 値がなければ ""
		/// </summary>
		public string GetClientData(string id)
		{
			string value;
			if (id == null)
			{
				return "";
			}
			if (InputClientData.TryGetValue(id, out value))
			{
				// Values here are decrypted with adminNo; a null decryption result becomes "".
				return FBEncryptorAES.GetInstance().DecryptData(adminNo, value) ?? "";
			}
			return ClientData.TryGetValue(id, out value) ? value ?? "" : "";
		}

		/// <summary>
		/// 値を保存する。F010 の入力値は暗号化して持ち、親項目の値は詳細項目の値をつないだもの。
		/// save が true ならファイルにも保存する
		/// </summary>
		public void SetClientData(string id, string value, bool save = true)
		{
			if (InputClientData.ContainsKey(id))
			{
				InputClientData[id] = FBEncryptorAES.GetInstance().EncryptData(adminNo, value ?? "");
				string parent;
				if (ParentItem.TryGetValue(id, out parent))
				{
					// The parent value is every sibling detail's decrypted value joined in
					// ParentItem's enumeration order, e.g. details "123" and "4567" give
					// "1234567", and it is encrypted again.
					string joined = string.Concat(ParentItem.Where(p => p.Value == parent).Select(p => GetClientData(p.Key)));
					InputClientData[parent] = FBEncryptorAES.GetInstance().EncryptData(adminNo, joined);
				}
			}
			else
			{
				ClientData[id] = value;
			}
			// Bulk copies pass false and call SaveClientData once at the end.
			if (save)
			{
				SaveClientData();
			}
		}

		public void ClearClientInput(string id)
		{
			SetClientData(id, "");
		}

		/// <summary>
		/// 入力データ、画面のメタデータと保存ファイルを消して、最初の状態に戻す
		/// </summary>
		public void ClearClientSaveData()
		{
			ClientData.Clear();
			// Keys are kept with empty values so F010 ids still route to encryption; ToArray
			// avoids changing the dictionary while enumerating its keys.
			foreach (var key in InputClientData.Keys.ToArray())
			{
				InputClientData[key] = "";
			}
			InputOcrData.Clear();
			OcrData.Clear();
			AppMetaData.Clear();
			adminNo = null;
			emailAddress = null;
			SetDefaultClientData();
			File.Delete(ClientDataPath());
			// Also removes the photo_N.jpg files written by ClientSavePhoto.
			foreach (string photo in Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "photo_*.jpg"))
			{
				File.Delete(photo);
			}
		}

		private static string ClientDataPath()
		{
			return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), CLIENT_DATA_FILE);
		}

		private void SaveClientData()
		{
			// Plain data is copied first and the still-encrypted F010 values are laid over it, so
			// one file holds both.
			var save = new Dictionary<string, string>(ClientData);
			foreach (var pair in InputClientData)
			{
				save[pair.Key] = pair.Value;
			}
			File.WriteAllText(ClientDataPath(), JsonSerializer.SerializeDic(save));
			UnbackupSetting.Instance().AddPath(ClientDataPath());
		}

		/// <summary>
		/// 前回保存したデータを読み込む。保存データがなければ false
		/// </summary>
		private bool RestoreClientData()
		{
			string path = ClientDataPath();
			if (!File.Exists(path))
			{
				return false;
			}
			var saved = JsonSerializer.ParseDic(File.ReadAllText(path));
			string value;
			// admin_no and email are read before the loop so later decryption of F010 values has
			// its key again.
			adminNo = saved.TryGetValue("admin_no", out value) ? value : null;
			emailAddress = saved.TryGetValue("email", out value) ? value : null;
			foreach (var pair in saved)
			{
				// Routing uses the keys built by BuildItemSettings; saved ids the current settings
				// no longer define go to ClientData.
				if (InputClientData.ContainsKey(pair.Key))
				{
					InputClientData[pair.Key] = pair.Value;
				}
				else
				{
					ClientData[pair.Key] = pair.Value;
				}
			}
			return true;
		}

		public void SetAppMetaData(string key, string value)
		{
			AppMetaData[key] = value;
		}

		/// <summary>
		/// 値がなければ ""
		/// </summary>
		public string GetAppMetaData(string key)
		{
			string value;
			return AppMetaData.TryGetValue(key, out value) ? value : "";
		}

		public void RemoveAppMetaData(string key)
		{
			AppMetaData.Remove(key);
		}

		#endregion

		#region メッセージ

		/// <summary>
		/// 設定の error_messages から。ないIDはIDをそのまま本文にする
		/// </summary>
		public MessageData GetMessage(string id)
		{
			// The first entry with a matching message_id wins; with none, e.g. "MSG901", the id
			// itself becomes the body with an "OK" button.
			var message = settingJson?.error_messages?.FirstOrDefault(x => x.message_id == id);
			if (message == null)
			{
				return new MessageData("", id, "OK", null);
			}
			return new MessageData(message.message_title, message.message_body, message.ok_button ?? "OK", message.cancel_button);
		}

		/// <summary>
		/// 次に撮影する面の案内
		/// </summary>
		public MessageData GetShootTypeMessage()
		{
			var now = GetNowShooting();
			// With no current shooting page the body is null.
			return new MessageData("", now?.Description, "OK", null);
		}

		#endregion

		#region ログ

		public void LogWritePage(string page, object extra = null)
		{
			// PageID is kept so later exception logs name the current screen.
			PageID = page;
			WriteLog("info", "page", page, extra == null ? "" : extra.ToString());
		}

		public void LogWriteException(Exception ex)
		{
			WriteLog("error", "exception", PageID, ex.ToString());
		}

		private void WriteLog(string type, string actionType, string method, string message)
		{
			var log = new SendLog.Data.Log
			{
				time = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"),
				type = type,
				level = type,
				app_version = appVersion,
				admin_no = adminNo,
				terminal = phoneName,
				method = method,
				message = message,
				action_type = actionType,
			};
			// Locked because SendLog takes and clears this list from an async method.
			lock (LogList)
			{
				LogList.Add(log);
			}
			logging.LogAddQueue("write", string.Join("\t", log.time, type, method, message), null);
		}

		/// <summary>
		/// 溜まったログを送り、結果にかかわらず done を呼ぶ
		/// </summary>
		public async void SendLog(EventHandler done)
		{
			SendLog request = new SendLog();
			request.data.admin_no = adminNo;
			lock (LogList)
			{
				// The batch is taken and the list emptied under one lock, so entries added during
				// the post go into the next batch.
				request.data.log = LogList.ToArray();
				LogList.Clear();
			}
			// The reply is not inspected; done is called whatever the outcome.
			await Post<ReceiveLog>(SERVICE_LOG, request);
			done?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// 画面表示のログを送る。withAdminNo なら受付番号を付ける
		/// </summary>
		public async void sendLoadlog(string page, string message, bool withAdminNo)
		{
			SendLog request = new SendLog();
			request.data.admin_no = withAdminNo ? adminNo : null;
			request.data.log = new[] { new SendLog.Data.Log { time = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss"), type = "info", level = "info",
				app_version = appVersion, terminal = phoneName, method = page, message = message, action_type = "load" } };
			await Post<ReceiveLog>(SERVICE_LOG, request);
		}

		public async Task sendErrorLog(string pageId, string exception)
		{
			// isError stays true for the duration of the post.
			isError = true;
			SendErrorLog request = new SendErrorLog();
			request.data.err_data = new SendErrorLog.Data.ErrData { exception = exception, admin_no = adminNo, occur_datetime = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") };
			request.data.start_data = new SendErrorLog.Data.StartData { email = emailAddress, screen_id = pageId };
			request.data.deviceInfo = new SendErrorLog.Data.DeviceInfo { model = phoneName, platform = PlatformName(), version = appVersion };
			await Post<ReceiveLog>(SERVICE_ERROR_LOG, request);
			isError = false;
		}

		private string PlatformName()
		{
			return appType == TYPE_IOS ? "iOS" : "Android";
		}

		#endregion

		#region 通信

		private string GetUrl(string serviceKey)
		{
			// Null when settings are missing or url_list has no entry for the key.
			return settingJson?.app_settings?.url_list?.FirstOrDefault(x => x.service_key == serviceKey)?.url;
		}

		private Task<RequestEventArgs> Post<T>(string serviceKey, object request)
		{
			return NetworkAccess.PostAsync<T>(GetUrl(serviceKey), request);
		}

		private async void Send<T>(string serviceKey, object request, EventHandler<RequestEventArgs> handler)
		{
			// The handler runs after the post completes, with the RequestEventArgs as returned.
			var result = await Post<T>(serviceKey, request);
			handler?.Invoke(this, result);
		}

		/// <summary>
		/// 認証コードをメールで送るよう依頼する
		/// </summary>
		public void SendEmailInfo(EventHandler<RequestEventArgs> handler)
		{
			SendEmailInfo request = new SendEmailInfo();
			request.data.email_address = emailAddress;
			Send<ReceiveEmailInfo>(SERVICE_SEND_EMAIL, request, handler);
		}

		public void sendAuthCode(EventHandler<RequestEventArgs> handler)
		{
			SendAuthCode request = new SendAuthCode();
			request.data.email_address = emailAddress;
			request.data.check_no = authCode;
			Send<ReceiveCodeVerification>(SERVICE_CHECK_CODE, request, handler);
		}

		private SendEntryInfo CreateEntryInfo()
		{
			SendEntryInfo request = new SendEntryInfo();
			request.data.admin_no = adminNo;
			request.data.email_address = emailAddress;
			// check(i) is true only when the i-th fixed checkbox exists and its stored value is
			// exactly "True".
			Func<int, bool> check = i => getC010_LB_Check_Item.Count > i && GetClientData(getC010_LB_Check_Item[i]) == true.ToString();
			request.data.personal_flag = check(0);
			request.data.representation_flag = check(1);
			request.data.application_flag = check(2);
			request.data.account_flag = check(3);
			// The first radio stored as "True" gives its index into radio_list; with none selected
			// nationality is null.
			int selected = getC010_LB_Radio_Item.FindIndex(id => GetClientData(id) == true.ToString());
			request.data.nationality = selected >= 0 ? settingJson.c010_lb.block5.radio_list[selected].value : null;
			return request;
		}

		public void SendEntryInfo(EventHandler<RequestEventArgs> handler)
		{
			Send<ReceiveEntryInfo>(SERVICE_ENTRY_INFO, CreateEntryInfo(), handler);
		}

		/// <summary>
		/// Sends the same request as SendEntryInfo but can be awaited by the caller.
		/// </summary>
		public async Task SendInitialEntry(EventHandler<RequestEventArgs> handler)
		{
			var result = await Post<ReceiveEntryInfo>(SERVICE_ENTRY_INFO, CreateEntryInfo());
			handler?.Invoke(this, result);
		}

		/// <summary>
		/// 入力データと撮影した書類を送る
		/// </summary>
		public void SendEntryDetails(EventHandler<RequestEventArgs> handler)
		{
			SendEntryDetails request = new SendEntryDetails();
			// Every F010 key is sent with its decrypted value.
			request.data.request_data = InputClientData.Keys.ToDictionary(key => key, key => (object)GetClientData(key));
			// Added after the item values, so these override any item that uses the same key.
			request.data.request_data["admin_no"] = adminNo;
			request.data.request_data["email"] = emailAddress;
			// Only pages whose Index has a stored photo are sent, and each document carries the
			// full InputOcrData as JSON.
			request.data.entry_documents = ShootingList.Where(s => Photos.ContainsKey(s.Index)).Select(s => new SendEntryDetails.Data.EntryDocument
			{
				admin_no = adminNo,
				document_type = s.DocumentType,
				seq_no = s.Index,
				file_name = s.Id + ".jpg",
				file_data = FBEncryptorAES.GetInstance().EncrypteImageBinaryMN(adminNo, Photos[s.Index]),
				ocr_data = JsonSerializer.Serialize(InputOcrData),
			}).ToArray();
			request.data.deviceInfo = new SendEntryDetails.Data.DeviceInfo { model = phoneName, platform = PlatformName(), version = appVersion };
			Send<ReceiveEntryDetails>(SERVICE_ENTRY_DETAILS, request, handler);
		}

		/// <summary>
		/// 受付番号・入力データ・撮影画像を送る（旧API）
		/// </summary>
		public void SendApplicationInfo(EventHandler<RequestEventArgs> handler)
		{
			SendApplication request = new SendApplication();
			// Five nulls are appended so keys[0] to keys[4] always exist; e.g. two receipt items
			// give "a", "b", null, null, null, and items past the fifth are dropped.
			var keys = getB010Item.Select(GetClientData).Concat(Enumerable.Repeat<string>(null, 5)).ToArray();
			request.data.receipt_key1 = keys[0];
			request.data.receipt_key2 = keys[1];
			request.data.receipt_key3 = keys[2];
			request.data.receipt_key4 = keys[3];
			request.data.receipt_key5 = keys[4];
			request.data.admin_no = adminNo;
			request.data.plain_mail = GetClientData("email");
			request.data.request_data = InputClientData.Keys.ToDictionary(key => key, GetClientData);
			// Photo is set by SaveImage, so pages not yet shot are left out.
			request.data.picture_info = ShootingList.Where(s => s.Photo != null).Select(s => new Dictionary<string, string>
			{
				{ "id", s.Id }, { "document_type", s.DocumentType }, { "width", s.Photo.width.ToString() },
				{ "height", s.Photo.height.ToString() }, { "image", s.Photo.image },
			}).ToList();
			Send<ReceiveApplication>(SERVICE_APPLICATION, request, handler);
		}

		/// <summary>
		/// 郵便番号から住所を検索する
		/// </summary>
		public async void ReadAddressAPI(string id, string postcode, EventHandler<AddressEventArgs> handler)
		{
			SendAddress request = new SendAddress();
			request.data.postal_code = postcode;
			var result = await Post<ReceiveAddress>(SERVICE_ADDRESS, request);
			var args = new AddressEventArgs();
			args.Reachability = result.Reachability;
			// A 503 reply is reported as success with underMaintenance set, so the caller can tell
			// it apart from a failed search.
			if (result.httpStatusCode == HttpStatusCode.ServiceUnavailable)
			{
				// メンテナンス中
				args.Success = true;
				args.underMaintenance = true;
				args.Message = GetMessage("ERR099");
			}
			else
			{
				var reply = result.Result as ReceiveAddress;
				args.Addresses = reply?.response?.address_list ?? new ReceiveAddress.Response.AddressList[0];
				// Success needs the transport to succeed, status "1" and at least one address.
				args.Success = result.Success && reply.status == "1" && args.Addresses.Length > 0;
				string message;
				// Transport failure gives MSG902; otherwise the item's "incorrect" message is used
				// when configured, else MSG902, and it is set even on success.
				args.Message = !result.Success ? GetMessage("MSG902")
					: TryGetError(id, out message, "incorrect") ? new MessageData("", message, "OK", null) : GetMessage("MSG902");
			}
			handler?.Invoke(this, args);
		}

		#endregion

		#region 撮影・OCR・SDK

		public void InitShoot()
		{
			// The shooting pages stay; only the position and the taken photos are reset.
			ShootIndex = 0;
			Photos.Clear();
		}

		public void ClearShootingList()
		{
			ShootingList.Clear();
			Photos.Clear();
		}

		/// <summary>
		/// D010 で選んだ書類の撮影面を加える。説明は d010 の設定から
		/// </summary>
		public void AddShootingList(string id, string type)
		{
			var document = settingJson.d010?.document_list?.FirstOrDefault(d => d.id == id);
			// Pages are appended, with the current list count passed to Create as the starting
			// position.
			ShootingList.AddRange(ShootingDetail.Create(adminNo, id, type, ShootingList.Count, document?.shooting_description, 0, null));
		}

		/// <summary>
		/// D0XX・eKYC で選んだ書類の撮影面を加える。backOnly ならマイナンバーカードの裏面だけ
		/// </summary>
		public void AddShootingList(string key, D0XXLBViewModel.DocumentSettings settings, bool backOnly = false)
		{
			bool connect;
			// A missing or unparsable value counts as false.
			bool.TryParse(GetClientData("my_number_connect"), out connect);
			ShootingList.AddRange(ShootingDetail.Create(adminNo, key, settings.DocumentTypeCode, ShootingList.Count, settings.GuideHeader,
				settings.OcrNgLimit, null, GetClientData("nationality"), connect, backOnly));
		}

		public ShootingDetail GetNowShooting()
		{
			return ShootIndex < ShootingList.Count ? ShootingList[ShootIndex] : null;
		}

		/// <summary>
		/// 次の面へ。次がなければ false
		/// </summary>
		public bool IncrementShootIndex()
		{
			// With three pages and ShootIndex 2 this returns false and the index stays at 2.
			if (ShootIndex + 1 >= ShootingList.Count)
			{
				return false;
			}
			ShootIndex++;
			return true;
		}

		/// <summary>
		/// 前の面へ。最初の面なら false
		/// </summary>
		public bool DecrementShootIndex()
		{
			if (ShootIndex <= 0)
			{
				return false;
			}
			ShootIndex--;
			return true;
		}

		/// <summary>
		/// 撮影した画像を今の面に保存し、OCRを始める。結果は WaitOCRResult で受け取る
		/// </summary>
		public void SaveImage(byte[] image, int width, int height)
		{
			var now = GetNowShooting();
			// The photo is kept even when ShootIndex is past the last page.
			Photos[ShootIndex] = image;
			if (now == null)
			{
				// With no current page OCR is skipped and reported as success.
				OcrTask = Task.FromResult(new OcrEventArgs(true, false, null));
				return;
			}
			now.Photo = new ShootingDetail.PictureInfo { width = width, height = height, image = Convert.ToBase64String(image) };
			OcrTask = RequestOcr(now, image);
		}

		private async Task<OcrEventArgs> RequestOcr(ShootingDetail shooting, byte[] image)
		{
			RenreTec.OCRType ocrType;
			Ocr.DocumentType documentType;
			if (!TryGetOcrType(shooting.Guide, out ocrType, out documentType))
			{
				// 厚みの撮影は読み取らない
				return new OcrEventArgs(true, false, null);
			}
			SendOCR request = new SendOCR();
			request.data.ocr_type = ocrType.ToString();
			request.data.file_data = Convert.ToBase64String(image);
			var result = await Post<ReceiveOCR>(SERVICE_OCR, request);
			if (!result.Success)
			{
				// No reachability gives MSG901, other transport failures MSG902; NGNum is not
				// counted for these.
				return new OcrEventArgs(false, false, GetMessage(result.Reachability ? "MSG902" : "MSG901"));
			}
			var reply = (ReceiveOCR)result.Result;
			if (reply.status != 1 || reply.response == null)
			{
				// 読み取れない。上限回数を超えたらそのまま次へ
				shooting.NGNum++;
				// With RetryNum 3 the third unreadable result sets ignore and MSG052; a RetryNum
				// of 0 never ignores.
				bool ignore = shooting.RetryNum > 0 && shooting.NGNum >= shooting.RetryNum;
				return new OcrEventArgs(false, ignore, GetMessage(ignore ? "MSG052" : "MSG051"));
			}
			reply.ocr_type = ocrType;
			reply.document_type = documentType;
			OcrDataReflect.SetOcrData(adminNo, reply, InputOcrData);
			OcrDataReflect.SyncF010Data(reply);
			return new OcrEventArgs(true, false, null);
		}

		private static bool TryGetOcrType(ShootingDetail.GuideType guide, out RenreTec.OCRType ocrType, out Ocr.DocumentType documentType)
		{
			// Stays Other for the guide types that set only the OCR type.
			documentType = Ocr.DocumentType.Other;
			switch (guide)
			{
				case ShootingDetail.GuideType.MNFront: ocrType = RenreTec.OCRType.MynumberF; documentType = Ocr.DocumentType.MyNumberCardFront; return true;
				case ShootingDetail.GuideType.MNBack: ocrType = RenreTec.OCRType.MynumberB; documentType = Ocr.DocumentType.MyNumberCardBack; return true;
				case ShootingDetail.GuideType.NotifFront: ocrType = RenreTec.OCRType.InfoMynumberF; documentType = Ocr.DocumentType.MyNumberNotificationCardFront; return true;
				case ShootingDetail.GuideType.NotifBack: ocrType = RenreTec.OCRType.InfoMynumberB; return true;
				case ShootingDetail.GuideType.LicenseFront: ocrType = RenreTec.OCRType.DriverF; documentType = Ocr.DocumentType.DriversLicenseFront; return true;
				case ShootingDetail.GuideType.LicenseBack: ocrType = RenreTec.OCRType.DriverB; return true;
				case ShootingDetail.GuideType.ResidenceFront: ocrType = RenreTec.OCRType.ResidenceCardF; return true;
				case ShootingDetail.GuideType.ResidenceBack: ocrType = RenreTec.OCRType.ResidenceCardB; return true;
				case ShootingDetail.GuideType.SpecialPermanentResidenceCertificateFront: ocrType = RenreTec.OCRType.SpecialPermanentResidenceCertificateF; return true;
				case ShootingDetail.GuideType.SpecialPermanentResidenceCertificateBack: ocrType = RenreTec.OCRType.SpecialPermanentResidenceCertificateB; return true;
				// The OCR type assigned here only satisfies the out parameter; false makes
				// RequestOcr skip reading.
				default: ocrType = RenreTec.OCRType.DriverT; return false;
			}
		}

		public void WaitOCRResult(EventHandler<OcrEventArgs> handler)
		{
			// Before any SaveImage there is no task, so the handler receives a failure with
			// MSG051.
			var task = OcrTask ?? Task.FromResult(new OcrEventArgs(false, false, GetMessage("MSG051")));
			// The handler runs in a continuation once OCR finishes, possibly on another thread.
			task.ContinueWith(t => handler?.Invoke(this, t.Result));
		}

		public byte[] ReadPhotoImage()
		{
			byte[] image;
			return Photos.TryGetValue(ShootIndex, out image) ? image : null;
		}

		/// <summary>
		/// 撮影した画像を続きのためにファイルへ保存する
		/// </summary>
		public void ClientSavePhoto()
		{
			string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			foreach (var photo in Photos)
			{
				// The photo_N.jpg name uses the shooting index and matches the pattern
				// ClearClientSaveData deletes.
				string path = Path.Combine(folder, "photo_" + photo.Key + ".jpg");
				File.WriteAllBytes(path, photo.Value);
				UnbackupSetting.Instance().AddPath(path);
			}
		}

		public void SetAppOcrData(Ocr.DocumentType type, string key, string value)
		{
			if (!OcrData.ContainsKey(type))
			{
				OcrData[type] = new Dictionary<string, string>();
			}
			OcrData[type][key] = value;
		}

		/// <summary>
		/// OCR結果を消す。type が null なら全書類
		/// </summary>
		public void ResetOcrData(Ocr.DocumentType? type)
		{
			// Null clears both the per-document values and the encrypted OCR data; a given type
			// removes only its own entry in OcrData.
			if (type == null)
			{
				OcrData.Clear();
				InputOcrData.Clear();
			}
			else
			{
				OcrData.Remove(type.Value);
			}
		}

		public void CopyOcrDataToClientData()
		{
			// Values from all documents are flattened; a key found in two documents takes the one
			// enumerated last.
			foreach (var pair in OcrData.Values.SelectMany(x => x))
			{
				SetClientData(pair.Key, pair.Value, false);
			}
			SaveClientData();
		}

		public void CopySDKResultToClientData()
		{
			// Empty SDK values are skipped so they do not blank out data already entered.
			foreach (var pair in ParsedSDKResultData.Where(x => !string.IsNullOrEmpty(x.Value)))
			{
				SetClientData(pair.Key, pair.Value, false);
			}
			isSDkDataUsed = true;
			SaveClientData();
		}

		public void ClearSDKData()
		{
			SDKResult.Clear();
			ParsedSDKResultData.Clear();
			EKYC_GAIN_TYPE = null;
			EKYC_DOC_TYPE = null;
			EKYC_PROCESS_ID_LIST = null;
		}

		#endregion

		#region 引数・設定のクラス

		public class SettingEventArgs : EventArgs
		{
			public string Page;

			public SettingEventArgs(string page)
			{
				Page = page;
			}
		}

		public class ErrorEventArgs : EventArgs
		{
			public MessageData Message;

			public ErrorEventArgs(MessageData message)
			{
				Message = message;
			}
		}

		public class VersionErrorEventArgs : EventArgs
		{
			public string Url;
			public MessageData Message;

			public VersionErrorEventArgs(string url, MessageData message)
			{
				Url = url;
				Message = message;
			}
		}

		public class ContinueEventArgs : EventArgs
		{
			public string Page;

			public ContinueEventArgs(string page)
			{
				Page = page;
			}
		}

		public class OcrEventArgs : EventArgs
		{
			public bool Success;
			public bool Ignore;
			public MessageData Message;

			public OcrEventArgs(bool success, bool ignore, MessageData message)
			{
				Success = success;
				Ignore = ignore;
				Message = message;
			}
		}

		public class AddressEventArgs : EventArgs
		{
			public bool Success;
			public bool Reachability;
			public bool underMaintenance;
			public MessageData Message;
			public ReceiveAddress.Response.AddressList[] Addresses;
		}

		/// <summary>
		/// 入力項目の設定：文字数、文字種、必須、エラーメッセージ、郵便番号検索の格納先
		/// </summary>
		public class InputSetting
		{
			public int MinLength;
			public int MaxLength;
			public string Pattern;
			public bool Must;
			public LBConstant.KeybordType KeybordType;
			public char[] ForbiddenCharacters;
			public string ErrorMessage;
			public Dictionary<string, string> Errors = new Dictionary<string, string>();
			public string AddrPrefId;
			public string AddrCityId;
			public string AddrTownId;
			public string AddrPrefKanaId;
			public string AddrCityKanaId;
			public string AddrTownKanaId;

			public InputSetting(int min, int max, string pattern, bool must, int[] inputType, int[] forbidden, string errorMessage, object errors)
			{
				MinLength = min;
				// A max below min becomes 0; e.g. min 4, max 2 gives MaxLength 0.
				MaxLength = max >= min ? max : 0;
				Pattern = pattern;
				Must = must;
				// Only the first input_type code is used, cast to the keyboard enum.
				KeybordType = inputType != null && inputType.Length > 0 ? (LBConstant.KeybordType)inputType[0] : LBConstant.KeybordType.NormalKeybord;
				// Each forbidden code is turned into its char; null gives an empty array.
				ForbiddenCharacters = (forbidden ?? new int[0]).Select(c => (char)c).ToArray();
				ErrorMessage = errorMessage;
				// errors の各種類（required, range …）の message
				foreach (var property in errors == null ? new PropertyInfo[0] : errors.GetType().GetProperties())
				{
					var error = property.GetValue(errors);
					var message = error?.GetType().GetProperty("message")?.GetValue(error) as string;
					if (message != null)
					{
						Errors[property.Name] = message;
					}
				}
			}
		}

		#endregion
	}
}
