/*
 * Builds the read-only confirmation page from the f020 settings and the stored client values, and
 * then submits the entry. The constructor walks each configured block, drops items that the
 * current client should not see, and turns each remaining item's stored values into one display
 * string through FormatValueForDisplay. PushNextButton checks the eKYC result first and only then
 * sends the entry, with SendResponse as the callback. SendResponse turns each failure into a page
 * error; otherwise it clears saved client data, records the receipt number and sends the log.
 * LogSendedAction then signals that the next page is ready.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Resources;
using System.Text.RegularExpressions;

namespace FenlaRex.PCL
{
	/// <summary>
	/// Confirm Input Data Page ViewModel
	/// </summary>
	public class F020ViewModel : BaseViewModel
	{

		/// <summary>
		/// 説明文
		/// </summary>
		public string Description;


		/// <summary>
		/// 次へボタン
		/// </summary>
		public string NextButton;

		/// <summary>
		/// 入力項目のリスト
		/// </summary>
		public List<InputItem> InputItemList;

		/// <summary>
		/// Filled by the constructor, one Block per entry in the f020 block list, in settings
		/// order.
		/// </summary>
		public List<Block> BlockList;

		/// <summary>
		/// Filled only by SyncClientData, keyed by the ids of the f010 items and of their detail
		/// entries.
		/// </summary>
		public Dictionary<string, string> ClientInfoDic;

		/// <summary>
		/// コンストラクター
		/// </summary>
		/// <param name="ifViewController">View側の実装クラスのクラスインスタンス</param>
		public F020ViewModel(ViewControllerInterface ifViewController) : base(ifViewController)
		{

			// 初期化
			InputItemList = new List<InputItem>();
			// Both collections are created before the settings loop so that the view never reads a
			// null list, even when the block list is empty.
			BlockList = new List<Block>();
			// Stays empty until SyncClientData runs.
			ClientInfoDic = new Dictionary<string, string>();

			// get ApplicationInformation
			var info = ApplicationInformation.instance ();

			// ログ：画面表示（F020）
			info.LogWritePage("F020", null);

			// SettingJSON.F020読込
			Description = info.settingJson.f020.input_description;
			// Each settings block becomes one view-model Block whose item list holds only the
			// items that pass the two visibility filters below.
			foreach(var block in info.settingJson.f020.block_list) {

				Block viewModelBlock = new Block(block.title, block.description, block.recovery_position);
				List<InputItem> list = new List<InputItem>();

				// SettingJSONのF020のinput_listの全項目をInputItemListに格納し、View側へのデータとして画面を表示させる
				foreach (var item in block.input_list) {

					// The my_number item is shown only when the stored my_number_connect flag
					// parses as true.
					if ("my_number".Equals (item.id, StringComparison.Ordinal) && !ShouldDisplayMyNumber()) {
						// Skipped items get no InputItem at all, so a block may end up with fewer
						// items, or none.
						continue;
					}

					// These five ids are shown only when the stored nationality is exactly
					// "foreign".
					if ((("citizenship_other_citizenship".Equals(item.id, StringComparison.Ordinal))||("status_of_residence_other_status_of_residence".Equals(item.id, StringComparison.Ordinal))||
					   ("duration_of_stay".Equals(item.id, StringComparison.Ordinal))||("special_residence_certificate_number".Equals(item.id, StringComparison.Ordinal))||
					     ("english_name".Equals(item.id, StringComparison.Ordinal))) && !ShouldDisplayFieldsForForeignCitizenship ()) { //外国籍専用の項目は特定条件のみ表示
						continue;
					}

					// また、データを表示させる
					var data = info.GetClientData (item.id);

					// create data
					// （input_item.input_detail_listが複数の場合（3項目入力等）はスペースで区切って入力内容を結合する）
					// 職種選択「その他」なら「その他」任意入力を表示
					if (item.id.Equals ("career_cd_other_career")) {
						// stay only career_cd and career value (exclode career_name)
						if (info.GetClientData (item.input_detail_list [0].id).Equals ("115") || info.GetClientData (item.input_detail_list [0].id).Equals ("199")) { //AT_B05-254
							// For the two listed codes, the second detail's free text follows the
							// code's display name, separated by a space. Any other code shows only
							// the display name. The stored value of the item itself is discarded
							// in this case.
							data = FormatValueForDisplay ("career_cd", info.GetClientData (item.input_detail_list [0].id)) + " " + info.GetClientData (item.input_detail_list [1].id);
						} else {
							data = FormatValueForDisplay ("career_cd", info.GetClientData (item.input_detail_list [0].id));
						}
					} else if(item.id.Equals("citizenship_other_citizenship")){
						// stay only citizenship and citizenship value (exclode citizenship_name)　国籍がその他以外の場合、nameは非表示　AT_B05-255
						if(info.GetClientData(item.input_detail_list[0].id).Equals("999")){
							// Only the code 999 adds the second detail's text after the display
							// name.
							data = FormatValueForDisplay ("citizenship", info.GetClientData (item.input_detail_list [0].id)) + " " + info.GetClientData (item.input_detail_list [1].id);
						}else{
							data = FormatValueForDisplay ("citizenship", info.GetClientData (item.input_detail_list [0].id));
						}
					}else if(item.id.Equals("status_of_residence_other_status_of_residence")){
						// stay only status_of_residence and status_of_residence value (exclode status_of_residence_name)　居留資格がその他以外の場合、nameは非表示　AT_B05-248
						if(info.GetClientData(item.input_detail_list[0].id).Equals("199")){
							// Only the code 199 adds the second detail's text after the display
							// name.
							data = FormatValueForDisplay ("status_of_residence", info.GetClientData (item.input_detail_list [0].id)) + " " + info.GetClientData (item.input_detail_list [1].id);
						}else{
							data = FormatValueForDisplay ("status_of_residence", info.GetClientData (item.input_detail_list [0].id));
						}
					}else{
						// Each detail value is appended to the item's own stored value, followed
						// by a space, and the last space is dropped. For example, details "A" and
						// "B" give "A B".
						foreach (var input_detail in item.input_detail_list) {
							data += info.GetClientData (input_detail.id) + " ";
						}
						// The trailing space is removed only when at least one detail was
						// appended. The joined string is then passed to the formatter under the
						// item's own id, so a date or my_number item is formatted as a whole.
						data = FormatValueForDisplay(item.id, item.input_detail_list.Length > 0 ? data.Remove (data.Length - 1) : data);
					}
					// Holds the item's id, its title and the display string that was just built.
					InputItem viewModelItem = new InputItem(item.id, item.title, data);
					list.Add(viewModelItem);
				}
				// The list is attached after filtering, so the view sees only the visible items.
				viewModelBlock.InputItemsList = list;
				BlockList.Add(viewModelBlock);
			}
			// Read after all blocks are built. It does not depend on any client data.
			NextButton = info.settingJson.f020.next_button;
		}

		/// <summary>
		/// Chooses a rule by id, and the first matching rule returns. Ids without a rule give the
		/// value back unchanged.
		/// </summary>
		private string FormatValueForDisplay(string id, string value) 
		{
			// 性別
			if ("gender".Equals(id, StringComparison.Ordinal)) {
				// Only the two exact stored values are mapped. Anything else, including null or an
				// empty value, gives the fixed unknown-gender text.
				switch (value) {
				case "男":
					return "男性";
				case "女":
					return "女性";
				default:
					return "未知の性別";
				}
			}

			// パスワード
			if ("password".Equals(id, StringComparison.Ordinal)) {
				if (string.IsNullOrEmpty(value)) {
					return "";
				} else {
					// Masks the value with one symbol per character, so "abcd" becomes four
					// symbols and only the length stays visible.
					return new string ('✽', value.Length);
				}
			}

			// キャッシュカード暗証番号
			if ("cash_card_number".Equals(id, StringComparison.Ordinal)) {
				if (string.IsNullOrEmpty(value)) {
					return "";
				} else {
					// Same masking as the password: the length is kept and the content is hidden.
					return new string ('✽', value.Length);
				}
			}
			// 職業
			if (id.Equals("career_cd")) {
				// Looks up the option list in the f010 settings by the item's title. The value and
				// display arrays are read as parallel arrays, so a value at index 2 shows
				// input_display_list[2].
				var select = ApplicationInformation.instance ().settingJson.f010.input_list.FirstOrDefault(e => "ご職業".Equals(e.title, StringComparison.Ordinal));
				if (select == null) {
					// A missing item, a missing detail, or a value that is not in the list all
					// give the same unknown text.
					return "未知の職業";
				}
				var selectdetail = select.input_detail_list.FirstOrDefault (e => "career_cd".Equals(e.id, StringComparison.Ordinal));
				if (selectdetail == null) {
					return "未知の職業";
				}
				// The match is exact, so a stored code has to equal an entry in input_value_list
				// character for character.
				var index = Array.IndexOf (selectdetail.input_value_list, value);
				if (index == -1) {
					return "未知の職業";
				}
				return selectdetail.input_display_list [index];
			}
			// 国籍
			if (id.Equals("citizenship")) {
				// Same parallel-array lookup as the occupation, found through the nationality
				// title.
				var select = ApplicationInformation.instance ().settingJson.f010.input_list.FirstOrDefault(e => "国籍".Equals(e.title, StringComparison.Ordinal));
				if (select == null) {
					return "未知の国籍";  //nationality
				}
				var selectdetail = select.input_detail_list.FirstOrDefault (e => "citizenship".Equals(e.id, StringComparison.Ordinal));
				if (selectdetail == null) {
					return "未知の国籍";
				}
				var index = Array.IndexOf (selectdetail.input_value_list, value);
				if (index == -1) {
					return "未知の国籍";
				}
				return selectdetail.input_display_list [index];
			}
			// 居留資格
			if (id.Equals("status_of_residence")) {
				// Same parallel-array lookup as the occupation, found through the residence-status
				// title.
				var select = ApplicationInformation.instance ().settingJson.f010.input_list.FirstOrDefault(e => "在留資格".Equals(e.title, StringComparison.Ordinal));
				if (select == null) {
					return "未知の在留資格";
				}
				var selectdetail = select.input_detail_list.FirstOrDefault (e => "status_of_residence".Equals(e.id, StringComparison.Ordinal));
				if (selectdetail == null) {
					return "未知の在留資格";
				}
				var index = Array.IndexOf (selectdetail.input_value_list, value);
				if (index == -1) {
					return "未知の在留資格";
				}
				return selectdetail.input_display_list [index];
			}

			// 生年月日・滞在有効期限
			if (id.Equals("birthday", StringComparison.Ordinal)
				|| id.Equals("duration_of_stay", StringComparison.Ordinal)) {
				
				// Accepts only year/month/day with a four-digit year. Any other shape, such as
				// "1990-01-05", is returned unchanged.
				Match m = Regex.Match (value, @"^(\d{4})/(\d{1,2})/(\d{1,2})$");
				if (!m.Success) {
					return value;
				}
				var year = int.Parse (m.Groups [1].Value);
				var month = int.Parse (m.Groups [2].Value);
				var day = int.Parse (m.Groups [3].Value);

				// int.Parse drops leading zeros, so "1990/01/05" becomes "1990年1月5日".
				return String.Format ("{0}年{1}月{2}日", year, month, day);
			}

			//　「マイナンバー件」表示用にハイフンを外す
			if ("my_number".Equals(id, StringComparison.Ordinal)) {
				// Removes every hyphen, so "1234-5678-9012" becomes "123456789012".
				return value.Replace ("-", "");
			}

			// AT_B05-332
			//「Pontaポイント件」表示用の4-4-4-4の各ブロックの間に半角スペースを入れる
			if ("ponta_id".Equals(id, StringComparison.Ordinal)) {
				// Turns each hyphen into a space, so "1111-2222-3333-4444" becomes "1111 2222 3333
				// 4444".
				return value.Replace ("-", " ");
			}

			return value;
		}

		/// <summary>
		/// ClientDataをSDKが保存している値に同期する（ClientDataの値が変更されてしまうこともあるため）
		/// </summary>
		public override void SyncClientData ()
		{
			var info = ApplicationInformation.instance ();
			// Copies the stored value of every f010 item, and of each of its detail entries, into
			// ClientInfoDic.
			foreach(var instanceItem in info.settingJson.f010.input_list) {
				// The outer entry is updated if it exists and added if not, so calling this again
				// does not fail on an existing key.
				if (ClientInfoDic.ContainsKey (instanceItem.id)) {
					ClientInfoDic [instanceItem.id] = info.GetClientData (instanceItem.id);
				} else {
					ClientInfoDic.Add (instanceItem.id, info.GetClientData (instanceItem.id));
				}
				// then process list
				foreach (var innerItem in instanceItem.input_detail_list) {
					if (ClientInfoDic.ContainsKey (instanceItem.id)) {
						ClientInfoDic [innerItem.id] = info.GetClientData (innerItem.id);
					} else {
						ClientInfoDic.Add (innerItem.id, info.GetClientData (innerItem.id));
					}
				}
			}
		}

		/// <summary>
		/// フォーム項目を検証
		/// </summary>
		/// <returns><c>true</c>, if validate can execute was preshed, <c>false</c> otherwise.</returns>
		/// <param name="error">Error.</param>
		protected override bool ValidateCanExecute (Dictionary<string, string> error)
		{
			// No checks are done on this page, and the error dictionary is left untouched.
			return true;
		}


		/// <summary>
		/// 次の画面に遷移
		/// </summary>
		public override bool PushNextButton ()
		{
			// View側に申込確定イベントを通知
			ViewController.EventDidHappen ("conform_input", null);

			// ekycのデータをサーバに送る
			if (!this.EkycDataValidation ()) {
                // When the eKYC check fails, nothing is sent and an ERR973 page error is raised
                // instead.
                OnPageError (this, new PageErrorEventArgs (ApplicationInformation.instance ().GetMessage("ERR973"), true, null, true, true));
			} else {
				// Sending is asynchronous. The result arrives in SendResponse.
				ApplicationInformation.instance ().SendEntryDetails (SendResponse);
			}
			// Returns false on both paths. Moving on is signalled later by LogSendedAction, after
			// the send and the log upload complete.
			return false;
		}

		/// <summary>
		/// お申込み情報登録APIの応答
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="arg">Argument.</param>
		public void SendResponse (object sender, NetworkLB.RequestEventArgs arg)
		{
			// Every page error raised by this method passes this same true value as its last
			// argument.
			bool disableAlert = true;		// AT_B05-220
			// Transport failures are sorted in order: unreachable, then HTTP 503, then any other
			// failure.
			if (!arg.Success) {
				if (!arg.Reachability) {
					// 通信不可（MSG901）
                    OnPageError (this, new PageErrorEventArgs (ApplicationInformation.instance ().GetMessage ("MSG901"), false, null, false, disableAlert));
					return;
				}
				if (arg.httpStatusCode.Equals (HttpStatusCode.ServiceUnavailable)) {
					// サービス利用不可（ERR099）
					OnPageError (this, new PageErrorEventArgs (ApplicationInformation.instance ().GetMessage ("ERR099"), true, null, false, disableAlert));
					return;
				}
				// 通信エラー（MSG904）
                OnPageError (this, new PageErrorEventArgs (ApplicationInformation.instance ().GetMessage ("MSG904"), false, null, false, disableAlert));
				return;
			}
			// ReceiveEntryDetailsオブジェクトにキャストした。resultオブジェクトの
			ReceiveEntryDetails result = arg.Result as ReceiveEntryDetails;
			// A failed result with code 999, 401 or any code other than 200 ends with a page
			// error. A failed result that has code 200 falls through to the completion steps, the
			// same as a success.
			if (result.result.success == false) {
				if (result.result.code == 999) {
					// システムエラー（MSG911）
					OnPageError (this, new PageErrorEventArgs (ApplicationInformation.instance ().GetMessage ("MSG911"), false, result.result.msg, false, disableAlert));
					return;
				}
				// Saved client data is cleared before the MSG903 error is raised, so the partly
				// entered application is not kept.
				if (result.result.code == 401) {	//accesskey_nullもここに含んでいる（if→elseif）
					// 途中離脱のエラー（MSG903）
					ApplicationInformation.instance ().ClearClientSaveData ();
					OnPageError (this, new PageErrorEventArgs (ApplicationInformation.instance ().GetMessage ("MSG903"), true, result.result.msg, false, disableAlert));
					return;
				}
				if (result.result.code != 200) {
					// その他のエラー（MSG035）
					OnPageError (this, new PageErrorEventArgs (ApplicationInformation.instance ().GetMessage ("MSG035"), false, result.result.msg, false, disableAlert));
					return;
				}
			} else {
				// 受付番号セット
				ApplicationInformation.instance ().DisplayReceiptKey = result.data.receipt_no;
			}

			// ClientDataClassをカラにする
			ApplicationInformation.instance ().ClearClientSaveData ();

			// 受付番号セット　→　念のためここでもやっておく
			ApplicationInformation.instance ().DisplayReceiptKey = result.data.receipt_no;

			// ログ送信　→　完了後に申込完了画面へ
			ApplicationInformation.instance ().SendLog (LogSendedAction);

			// View側に申込確定イベントを通知
			ViewController.EventDidHappen ("apply", null);
		}

		/// <summary>
		/// ログ送信完了
		/// </summary>
		public void LogSendedAction (object sender, EventArgs args)
		{
			// Runs only as the SendLog callback, so the next page opens only after the log has
			// been sent.
			this.OnNextPageReady (this, null);
		}
			
		/// <summary>
		/// 結合処理（マイナンバー表示可能か）
		/// AT_B05-148 改修改定（マイナンバー連携設定を参照）
		/// </summary>
		/// <returns><c>true</c>, if display my number was shoulded, <c>false</c> otherwise.</returns>
		protected bool ShouldDisplayMyNumber()
		{
			// AT_B05-148 改修改定　ie. マイナンバー連携設定参照
			bool check;
			// TryParse ignores case, so "True" and "true" both give true. Null, an empty value or
			// any other text gives false.
			if (Boolean.TryParse (ApplicationInformation.instance ().GetClientData ("my_number_connect"), out check) && check) {
				return true;
			} else {
				return false;
			}
		}

		/// <summary>
		/// 結合処理（外国籍専用の項目） //AT_B05-27,AT_B05-29,AT_B05-30,AT_B05-32
		/// </summary>
		/// <returns><c>true</c>, if display my number was shoulded, <c>false</c> otherwise.</returns>
		protected bool ShouldDisplayFieldsForForeignCitizenship()
		{
			string nationality = ApplicationInformation.instance ().GetClientData ("nationality");
			// This is an exact, case-sensitive comparison, so a null or differently cased
			// nationality hides the foreign-only items.
			if (("foreign") == nationality) //外国籍の場合
			{
				return true;
			} else {
				return false;
			}
		}

		/// <summary>
		/// ekycデータの精度確認
		/// </summary>
		/// <returns><c>true</c>, if display my number was shoulded, <c>false</c> otherwise.</returns>
		protected bool EkycDataValidation()
		{
			// Any exception while reading the SDK result, such as a null entry or an empty process
			// id array, is caught and gives false.
			try {
				var info = ApplicationInformation.instance ();

				string[] process_id_list = info.SDKResult ["PROCESS_ID_LIST"] as string[];
				// Only the first process id is checked. An empty first id fails the check.
				if ("".Equals (process_id_list [0])) {
					return false;
				}
				// ToString on a missing value throws, which falls into the catch and gives false.
				string gain_type = info.SDKResult ["GAIN_TYPE"].ToString ();
				if ("".Equals (gain_type)) {
					return false;
				}
				string doc_type = info.SDKResult ["DOC_TYPE"].ToString ();
				if ("".Equals (doc_type)) {
					return false;
				}
			} catch {
				return false;
			}
			return true;
		}
			
			
		// F020ViewModelのデータクラス
		public class Block
		{
			/// <summary>
			/// Title is the only value that the view can read back.
			/// </summary>
			public string Title { get; set; }
			/// <summary>
			/// Stored through the write-only Description property.
			/// </summary>
			private string _description;
			public string Description
			{
				set{ _description = value; }
			}
			//ブロックを表示した時に初期に表示する位置（y座標 ※1～100 ※500以下がいいかと
			private int _recovery_position;
			/// <summary>
			/// Write-only. The value is kept in _recovery_position and cannot be read from outside.
			/// </summary>
			public int Recovery_position
			{
				set{ _recovery_position = value; }
			}
			/// <summary>
			/// 入力項目のリスト
			/// </summary>
			public List<InputItem> InputItemsList { get; set; }
			/// <summary>
			/// Creates the block with an unset item list. The constructor of F020ViewModel attaches
			/// the list afterwards.
			/// </summary>
			public Block (string title, string description, int recovery_position)
			{				
				Title = title;
				Description = description;
				Recovery_position = recovery_position;
			}
		}

		/// <summary>
		/// Holds one confirmation row: the item id, its title and the formatted display string.
		/// </summary>
		public class InputItem
		{
			public string Id { get; set; }
			public string Title { get; set; }
			public string Data { get; set; }

			public InputItem (string id, string title, string data)
			{
				Id = id;
				Title = title;
				Data = data;
			}
		}

	}
}
