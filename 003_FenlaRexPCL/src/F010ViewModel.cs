/*
 * Builds the model for the F010 input screen from the f010 section of the settings JSON. The
 * constructor turns each input_list entry into an InputItem with InputDetail rows, drops items
 * that the client data says to hide, and records which item owns each detail id. SyncClientData
 * and SetChangeValue keep ClientInfoDic in step with stored client data and with values sent back
 * from the page. ReadAddressFromPostCode checks a postcode on a background task, calls the address
 * API and hands a single hit to CommitZipCodeApiResult, which fills the mapped address fields,
 * validates them and raises the base events. Shared state lives in the ApplicationInformation
 * singleton and in the inherited lastError dictionary.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Text.RegularExpressions;
using System.Linq;
using Xamarin.Essentials;
namespace FenlaRex.PCL
{
	public partial class F010ViewModel : BaseViewModel
	{
		/// <summary>
		/// 入力情報情報
		/// </summary>
		public string Description;
		/// <summary>
		/// Holds only the items shown on screen, in settings order; items skipped in the
		/// constructor are absent, so ValidateCanExecute, ValidateWorkAreaCode and
		/// GetRelatedIdOfConfirmationField never see them.
		/// </summary>
		public List<InputItem> InputItemList;

		// クライアント情報保持用
		public Dictionary<string, string> ClientInfoDic;
        /// <summary>
        /// Maps each shown detail id to the id of the item that owns it, so that SetChangeValue can
        /// refresh the parent item when one of its details changes.
        /// </summary>
        private Dictionary<string, string> itemIdOfDetail;

        /// <summary>
        /// Mutates the shared settingJson entries in place (the merged description, the added
        /// prefecture label), so a later construction starts from the already changed settings.
        /// </summary>
        public F010ViewModel(ViewControllerInterface ifViewController) : base(ifViewController)
		{
			InputItemList = new List<InputItem>();
			ClientInfoDic = new Dictionary<string, string>();
            itemIdOfDetail = new Dictionary<string, string>();
            // 画面設定、メッセージ取得
			ApplicationInformation info = ApplicationInformation.instance();

			info.LogWritePage("F010",null);
			// String concatenation treats a null part as empty, so missing description2 or
			// description3 settings simply add nothing.
			Description = info.settingJson.f010.input_description + info.settingJson.f010.input_description2 + info.settingJson.f010.input_description3;
			foreach (SettingJSON.F010.InputList inputList in info.settingJson.f010.input_list)
			{
				// For the item with this exact title, the three description parts are merged into
				// one and the other two are nulled before the InputItem is built, so it receives a
				// single combined text.
				if(inputList.title.Equals("当行とのお取引目的"))
				{
					inputList.description = inputList.description + inputList.description2 + inputList.description3;
					inputList.description2 = null;
					inputList.description3 = null;
				}
				// The item is built before the visibility checks below, which test only the id of
				// the first detail row, so every entry needs at least one detail for
				// input_detail_list[0] to work.
				InputItem item = new InputItem(inputList.id, inputList.title, inputList.description, inputList.description2, inputList.description3, inputList.must_input,
				                               inputList.text_view_description_notice,
				                               convertHelpLink(inputList.help_link)
				                              );
				
				// コネクト非対応のマイナンバーは入力エリアを表示しない
				if("my_number".Equals(inputList.input_detail_list[0].id,System.StringComparison.CurrentCultureIgnoreCase) && !this.ShouldDisplayMyNumber() )
				{
					// ShouldDisplayMyNumber runs only when the first detail is my_number, because
					// the && short-circuits, so its side effects on iShowMyNumber and
					// mynumber_manual_input happen only for that item.
					continue;
				}

				// 選択された国籍情報が日本の場合は国籍を追加項目を表示しない
				if(("citizenship".Equals(inputList.input_detail_list[0].id,System.StringComparison.CurrentCultureIgnoreCase)  ||
                    "status_of_residence".Equals(inputList.input_detail_list[0].id,System.StringComparison.CurrentCultureIgnoreCase)  ||
                    "duration_of_stay".Equals(inputList.input_detail_list[0].id,System.StringComparison.CurrentCultureIgnoreCase)  ||
                    "special_residence_certificate_number".Equals(inputList.input_detail_list[0].id,System.StringComparison.CurrentCultureIgnoreCase)  ||
                    "english_name".Equals(inputList.input_detail_list[0].id,System.StringComparison.CurrentCultureIgnoreCase)) &&
                   !this.ShouldDisplayFieldsForForeignCitizenship() )
				{
					// These five ids stay hidden unless the stored nationality is exactly
					// "foreign"; a skipped item never reaches itemIdOfDetail.
					continue;
				}

				foreach (SettingJSON.F010.InputList.InputDetailList inputDetailList in inputList.input_detail_list)
				{
                    // 勤務先住所都道府県にの入力欄に「お選びください」を追加する
                    if("work_addr_prefecture".Equals(inputDetailList.id,System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        String defaultSelectName = "お選びください";
                        // The label is put at index 0 with the value "", keeping display and value
                        // arrays aligned: display [A, B] and values [a, b] become [label, A, B]
                        // and ["", a, b]. The IndexOf check stops a second insertion, because the
                        // settings arrays keep the change.
                        if(Array.IndexOf(inputDetailList.input_display_list, defaultSelectName) < 0) 
                        {  
                            List<string> nameList = new List<string>();
                            List<string> valueList = new List<string>();
                            nameList.Add(defaultSelectName);
                            nameList.AddRange(inputDetailList.input_display_list);
                            valueList.Add("");
                            valueList.AddRange(inputDetailList.input_value_list);
                            inputDetailList.input_display_list = nameList.ToArray();
                            inputDetailList.input_value_list   = valueList.ToArray();
                        }
                    }

					LBConstant.KeybordType keybordType = info.GetKeybordType (inputDetailList.id);
					// A maximum below the minimum is passed as 0: min 10 and max 5 give 0, while
					// min 0 and max 20 give 20.
					int maxLength = inputDetailList.input_length_max >= inputDetailList.input_length_min ? inputDetailList.input_length_max : 0;
					InputItem.InputDetail detail = new InputItem.InputDetail(
						inputDetailList.id,
						inputDetailList.title,
						inputDetailList.input_type,
						inputDetailList.placeholder,
						inputDetailList.input_value_list,
						inputDetailList.input_display_list,
						inputDetailList.input_description,
						inputDetailList.input_max_selectable,
						keybordType,
                        inputDetailList.input_default_value,
						inputDetailList.input_length_min,
						maxLength,
                        inputDetailList.input_type_description,
						inputDetailList.should_wait_for_more_input,
						inputDetailList.secure_text_entry,
						inputDetailList.related_field_id,
						inputDetailList.input_total_length_min,inputDetailList.input_total_length_max);
                    // Dictionary.Add throws ArgumentException if the same detail id appears in two
                    // shown items, which would abort the constructor.
                    itemIdOfDetail.Add(inputDetailList.id, inputList.id);

                    item.InputDetailList.Add(detail);
				}
				InputItemList.Add(item);
			}

			// 入力開始のフラグのみ取得する
            bool isInputStart;
            // Fires the input_start event when the metadata is missing, unparseable or "true",
            // then stores "false" so that later constructions do not fire it again.
            if(!bool.TryParse(info.GetAppMetaData("input_start"),out isInputStart) || isInputStart)
			{
				// 画面遷移のイベントを発火する
				ViewController.EventDidHappen("input_start",null);
				info.SetAppMetaData("input_start","false");
			}
            // Subscribes to the static Xamarin.Essentials clipboard event, so every clipboard
            // change calls convertClipBoardText while this instance stays subscribed.
            Clipboard.ClipboardContentChanged += OnClipboardContentChanged;
		}

		/// <summary>
		/// SettingJSONのhelp_linkからhelp_linkに変更する
		/// </summary>
		/// <returns>The help link.</returns>
		/// <param name="helpLink">Help link.</param>
		public static InputItem.HelpLinkDetails convertHelpLink(SettingJSON.F010.InputList.HelpLinkDetails helpLink)
		{
			// Settings entries without a help_link give a null HelpLink on the InputItem.
			if (helpLink == null)
			{
				return null;
			}
			return new InputItem.HelpLinkDetails(helpLink.text, helpLink.url);
		}

		/// <summary>
		/// P010各項目リストを作成（クライアントデータから各項目の入力情報のみ保存する）
		/// </summary>
		public override void SyncClientData()
		{
			ApplicationInformation info = ApplicationInformation.instance();
			// Walks the full settings list rather than InputItemList, so hidden items and their
			// details also get keys here; the indexer overwrites, so repeated syncs are harmless.
			foreach (SettingJSON.F010.InputList inputList in info.settingJson.f010.input_list)
			{
				ClientInfoDic [inputList.id] = info.GetClientData(inputList.id);

				foreach (SettingJSON.F010.InputList.InputDetailList inputDetailList in inputList.input_detail_list)
                {
					ClientInfoDic [inputDetailList.id] = info.GetClientData(inputDetailList.id);            
                }
			}
		}

		/// <summary>
		/// JavaScriptで取得した入力結果で各入力項目の値を更新する
		/// </summary>
		protected override void SetChangeValue(Dictionary<string, object> change)
		{
			// P010画面で扱っている項目だけ進捗状況に反映(存在しないkeyとなる場合Crash)
			string[] tmp = new string[ClientInfoDic.Count];
			// The keys are copied first because the loop writes into ClientInfoDic, and changing
			// the dictionary while enumerating its Keys throws. Only keys already known here are
			// updated; other keys in change are ignored.
			ClientInfoDic.Keys.CopyTo(tmp, 0);
			foreach(string key in tmp)
			{
				if (change.ContainsKey (key))
				{
					// Every value is stored as its ToString text, so a number or bool from the
					// page is kept as a string.
					ClientInfoDic[key] = change[key].ToString();
                    if (itemIdOfDetail.ContainsKey(key))
                    {
                        // When a detail changes, its parent item is re-read from stored client
                        // data and also written into change, so the caller passing change on sees
                        // the parent's current value too.
                        string fatherKey = itemIdOfDetail[key];
                        ClientInfoDic[fatherKey] = ApplicationInformation.instance().GetClientData(fatherKey);
                        change[fatherKey] = ClientInfoDic[fatherKey];
                    }
				}
			}
		}

		/// <summary>
		/// 必須項目入力チェック
		/// JavaScriptで取得した入力結果と各入力項目の入力チェックを行う
		/// </summary>
		/// <param name="error">Error.</param>
		protected override bool ValidateCanExecute(Dictionary<string, string> error)
		{
			// 必須項目
			ApplicationInformation info = ApplicationInformation.instance();

			// Only items whose Must is 0 are checked; such an item fails when its id is missing
			// from ClientInfoDic or its stored client value is empty.
			foreach (InputItem item in InputItemList)
			{
				// 必須
				if (item.Must == 0)
				{
					if (ClientInfoDic.ContainsKey (item.Id))
					{
						if (info.GetClientData(item.Id).Length <= 0)
						{
							return false;
						}
					}
					else
					{
						return false;
					}
				}
			}
			// 項目ごとのエラーを含んでいるか確認
			if (error.Count > 0)
            {
                return false; // エラーあり
            }
			
			return true; // エラーなし
		}

		public override bool PushNextButton()
		{
            // 勤務先郵便番号、都道府県、全住所の入力チェック
            if(ValidateWorkAddress())
            {
                // The move to F020 is attempted only after the work address fields pass their
                // consistency check.
                return base.PushNextButton("F020");
            }
            else
            {
                return false;
            }
        }

		/// <summary>
		/// Paste時Sharedした値を取得する
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
		public void OnClipboardContentChanged(object sender, EventArgs e)
		{
			// Runs on each clipboard change while the instance is subscribed and leaves the work
			// to convertClipBoardText.
			ApplicationInformation.instance().convertClipBoardText();
		}

		/// <summary>
		/// 郵便番号から住所入力
		/// </summary>
		/// <param name="id">Id.</param>
		/// <param name="onEndAction">On end action.</param>
		public  void ReadAddressFromPostCode(string id, EventHandler onStartAction = null, EventHandler<MultipleHitsArgs> onMultipleHitsAction = null, EventHandler<PostcodeEventArgs> onEndAction = null)
		{
			// All of the work runs in Task.Run, so the events and callbacks below are raised away
			// from the calling thread, and handlers that touch UI must marshal back themselves.
			Task.Run(() =>
			{
				ApplicationInformation appInfo = ApplicationInformation.instance();
				// The stored value must be exactly seven digits 0-9: "1000001" passes, while
				// "100-0001" or six digits fails with a "character" error.
				string postcode = appInfo.GetClientData(id);
				// 正規表現が異なる場合
				if ( !Regex.IsMatch(postcode, "^[0-9]{7}$"))
				{
					// 既にエラーが保持されている場合は追加しない
					string message;
					// The error is added only once per id, but OnValidate is raised every time
					// with the whole lastError; onStartAction is not invoked on this path.
					if (!lastError.ContainsKey (id))
					{
						if (appInfo.TryGetError(id, out message, "character"))
						{
							lastError.Add (id, message);
						}
					}
					OnValidate(this, new ErrorEventArgs(lastError));
					return;
				}
				
				// Fires only after the format check passes and just before the API call, so a
				// caller can show progress.
				onStartAction?.Invoke (this, new EventArgs ());

				appInfo.ReadAddressAPI(id, postcode, (object sender, ApplicationInformation.AddressEventArgs args) =>
				{
					if(!args.Success)
					{
						PageErrorEventArgs eventArgs;

						// When the network is unreachable only the MSG901 page error is raised; no
						// change values are sent and onEndAction is not invoked.
						if(!args.Reachability)
						{
							eventArgs = new PageErrorEventArgs(appInfo.GetMessage("MSG901"), false, null, false, true);
							OnPageError(this,eventArgs);
							return;
						}
						// Other failures send success=false plus the invoker id through
						// SetChangeValue, the end action, OnValidate and OnChangeValue, then raise
						// the API message as a page error tagged with the same id so the page
						// knows which field asked.
						var dic = new Dictionary<string,object>();
						dic["success"] = false;
						dic["_meta_f010_invoker_id"] = id;
						SetChangeValue (dic);
						onEndAction?.Invoke (this, new PostcodeEventArgs (dic));

						OnValidate(this, new ErrorEventArgs(lastError));
						OnChangeValue(this, new ChangeValueEventArgs(dic));

						var pageErrorArgs = new PageErrorEventArgs(args.Message, false, null, false, true);
						pageErrorArgs.MetaSet("_meta_f010_invoker_id", id);
						OnPageError(this,pageErrorArgs);
						return;
					}
					else if(args.underMaintenance)
					{
						// Reached only when Success is true; a maintenance reply raises a page
						// error with the second flag set to true and commits nothing.
						var eventArgs = new PageErrorEventArgs(args.Message, true, null, false, true);
						OnPageError(this, eventArgs);
						return;
					}
					else if(args.Addresses.Length > 1)
					{
						// Several hits are handed to onMultipleHitsAction together with
						// onEndAction, so the chooser can later call CommitZipCodeApiResult with
						// the chosen address; with no handler nothing further happens.
						onMultipleHitsAction?.Invoke (this, new MultipleHitsArgs (id, args.Addresses, onEndAction));
					}
					else
					{
                        appInfo.isZipcodeHasPerformSearch = true;
						// A single hit first sets isZipcodeHasPerformSearch on the shared
						// instance, then commits that address straight away.
						CommitZipCodeApiResult (id, args.Addresses[0], onEndAction);
					}
				});
			});
		}

		/// <summary>
		/// Public so that a multiple-hit chooser can commit the address the user picked with the
		/// same end action.
		/// </summary>
		public void CommitZipCodeApiResult(string id, ReceiveAddress.Response.AddressList address, EventHandler<PostcodeEventArgs> onEndAction)
		{
			// 入力結果格納
			ApplicationInformation appInfo = ApplicationInformation.instance();
			// The setting for this postcode id gives, for each of the six address parts, a
			// comma-separated list of the field keys that part is written into.
			ApplicationInformation.InputSetting setting = appInfo.GetValidate(id);
			Dictionary<string,string> extInfo = new Dictionary<string,string>();

            // The shared addrsFullValue is reset only for addr_postal_code, so it is rebuilt below
            // from that lookup alone.
            if ("addr_postal_code".Equals(id) )
            {
                ApplicationInformation.instance().addrsFullValue = "";
            }

			// The two arrays are index-aligned (prefecture, city, town, then the three kana
			// forms), so reordering one without the other writes parts into the wrong fields.
			string[] sourceArray = new string[]{
				setting.AddrPrefId, setting.AddrCityId, setting.AddrTownId,
				setting.AddrPrefKanaId, setting.AddrCityKanaId, setting.AddrTownKanaId
			};
			string[] valueArray = new string[]{ 
				address.addr_pref, address.addr_city, address.addr_town,
				address.addr_pref_kana, address.addr_city_kana, address.addr_town_kana
			};
			// Parts are appended in array order. With pref keys "addr_full,addr_pref", city keys
			// "addr_full,addr_city" and values "A" and "B", addr_full becomes "AB", addr_pref "A"
			// and addr_city "B", and addrsFullValue mirrors addr_full.
			foreach(var tuple in sourceArray.Select((val, idx) => new {val, idx}))
			{
				// 利用キーが存在しない or 前方一致する住所情報がない場合
				if (string.IsNullOrEmpty(tuple.val) || string.IsNullOrEmpty(valueArray[tuple.idx]))
				{
					continue;
				}

				// 結合対象キーでループ
				foreach (string key in tuple.val.Split(new char[] { ',' }))
				{
					// Empty entries from a list such as "a,,b" or a trailing comma are skipped.
					if (string.IsNullOrEmpty(key)) 
					{
						continue;
					}
					if (extInfo.ContainsKey(key))
					{
						// 前の住所と結合
						extInfo[key] += valueArray[tuple.idx];
                        if ("addr_full".Equals(key))
                        {
                            ApplicationInformation.instance().addrsFullValue = ApplicationInformation.instance().addrsFullValue + valueArray[tuple.idx];
                        }
					}
					else
					{
                        if ("addr_full".Equals(key))
                        {
                            ApplicationInformation.instance().addrsFullValue = valueArray[tuple.idx];
                        }
						extInfo.Add (key, valueArray[tuple.idx]);
					}
				}
			}

			var res = new Dictionary<string,object>();

			string[] extKeyArray = new string[extInfo.Count];
			extInfo.Keys.CopyTo(extKeyArray, 0);
			foreach(string key in extKeyArray)
			{
				// 入力データは暗号化して格納する
				if (appInfo.InputClientData.ContainsKey (key))
				{
					// Only keys that already exist in InputClientData are overwritten, with the
					// text encrypted under adminNo; res always keeps the plain text for the page.
					appInfo.InputClientData [key] = FBEncryptorAES.GetInstance().EncryptData(appInfo.adminNo, extInfo[key]);
				}
				res.Add(key, extInfo[key]);
			}

			// 上記ロジックで行われなかったValidateを個別に実施
			foreach(string key in extKeyArray)
			{
				// Each filled field is checked on its own with CheckValidate, so errors for the
				// new values land in lastError before OnValidate is raised.
				CheckValidate(key, res[key], null);
			}

			//　呼出し画面にfalseを返す必要あるため、変更するとクライアントデータを上書きするのと機能はひとまず
			// 後続の対応を入れないことを認める
			SetChangeValue (res);

			OnValidate (this, new ErrorEventArgs (lastError));
			OnChangeValue (this, new ChangeValueEventArgs (res));
			// The required-field check is run again because the address fields may have just
			// filled required items, and the result is pushed through OnCanExecute.
			CommitCanExecute = ValidateCanExecute (lastError);
			OnCanExecute (this, new CanNextEventArgs (CommitCanExecute));

			res ["success"] = true;
			res ["_id"] = id;

			onEndAction?.Invoke (this, new PostcodeEventArgs (res));
		}

        /// <summary>
        /// Returns "" for null or empty, the id itself when it lacks "confirmation", and otherwise
        /// the first detail id of a two-detail item whose tag matches, ignoring case: details
        /// "mail" and "mail_confirmation" give "f010id_mail_mail_confirmation_", which maps to
        /// "mail".
        /// </summary>
        private String GetRelatedIdOfConfirmationField(string id)
        {
            if(String.IsNullOrEmpty( id))
            {
                return  "";
            }
            if(!id.Contains("confirmation"))
            {
                return  id;   
            }
            // 確認用の入力エリアの場合、生成されたタグの特徴により、入力エリアIDを再組み立てする
            foreach (InputItem inputItem in InputItemList)
            {
                if(inputItem.InputDetailList.Count == 2 && String.Equals("f010id_" + inputItem.InputDetailList[0].Id + "_" + inputItem.InputDetailList[1].Id + "_",id,StringComparison.CurrentCultureIgnoreCase))
                {
                    return  inputItem.InputDetailList[0].Id;
                }
            }

            return   id;

        }
        
        public string GetValueOfField(string id)
        {
            string relatedID = GetRelatedIdOfConfirmationField(id);
            // The indexer throws KeyNotFoundException for an id that SyncClientData did not add,
            // including the "" returned for a null or empty id.
            return this.ClientInfoDic[relatedID];
        }

    #region private method
    protected bool ShouldDisplayMyNumber()
		{
			// Shows the my-number area only when my_number_connect parses as true; in that case an
			// empty my_number sets mynumber_manual_input to "true". iShowMyNumber records the
			// outcome either way.
			ApplicationInformation appliInfo = ApplicationInformation.instance();
			// コネクト対応の場合は実施
			bool isCanRegister;
			if (bool.TryParse(appliInfo.GetClientData("my_number_connect"),out isCanRegister) && isCanRegister)
			{
				if (string.IsNullOrEmpty (appliInfo.GetClientData ("my_number")))
				{
					appliInfo.SetAppMetaData ("mynumber_manual_input", "true");
				}
				appliInfo.iShowMyNumber = true;
				return true;
			}
			appliInfo.iShowMyNumber = false;
			return false;
		}

		protected bool ShouldDisplayFieldsForForeignCitizenship()
		{
			// The comparison is ordinal and case-sensitive, so only the exact value "foreign"
			// shows the extra fields; an empty or missing nationality hides them.
			string citizen = ApplicationInformation.instance().GetClientData("nationality");
			// 日本の場合は国籍を追加項目を表示しない
			if ("foreign" == citizen)
				return true;
			return false;
		}
		#endregion

		/// <summary>
		/// 入力データを削除する（キー指定なしの場合は全項目）
		/// </summary>
		/// <param name="keyToDelete">Key to delete.</param>
		public void RemoveInputData(string keyToDelete = "")
		{
			ApplicationInformation appliInfo = ApplicationInformation.instance();
			// A non-empty key clears only that key; otherwise every key in ClientInfoDic is
			// cleared, which after SyncClientData includes hidden items and the item ids
			// themselves.
			if (!string.IsNullOrEmpty(keyToDelete))
			{
				appliInfo.ClearClientInput(keyToDelete);
				return;
			}
			foreach (string key in ClientInfoDic.Keys)
			{
				appliInfo.ClearClientInput(key);
			}
		}

		#region クラス
		public class ReasonData
		{
			public string Id;
			public string Title;
			public string Value;

			public ReasonData(string id, string title, string value)
			{
				this.Id = id;
				this.Title = title;
				this.Value = value;
			}
		}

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

		public partial class InputItem
		{
			public string Id;
			public string Title;
			public string Description;
            public string Description2;
            public string Description3;
            public string TextViewDescriptionNotice;
			/// <summary>
			/// ValidateCanExecute treats 0 as required; no other value is checked anywhere in this
			/// class.
			/// </summary>
			public int Must;
			public HelpLinkDetails HelpLink;
			/// <summary>
			/// Filled by the F010 constructor in the order of the settings' input_detail_list.
			/// </summary>
			public List<InputDetail> InputDetailList = new List<InputDetail>();

			public InputItem(string id, string title, string description, 
			                 string description2, string description3,int must,
			                 string textViewDescriptionNotice,
			                 HelpLinkDetails helpLink
			                )
			{
				this.Id = id;
				this.Title = title;
				this.Description = description;
                this.Description2 = description2;
                this.Description3 = description3;
				this.Must = must;
				TextViewDescriptionNotice = textViewDescriptionNotice;
				this.HelpLink = helpLink;
			}
			public partial class InputDetail
			{
				public string Id;
				public string Title;
                public string TitleDescription;
				public int InputType;
				public string Placeholder;
                public string InputDescription;
				/// <summary>
				/// Parallel to SelectList by index; ValidateWorkAreaCode checks a value against
				/// this array, and for work_addr_prefecture index 0 holds "" for the added label.
				/// </summary>
				public string[] SelectValue;
				public string[] SelectList;
				public int InputMaxSelectable;
				public LBConstant.KeybordType KeybordType;
                public string DefaultValue;
				public int MinLength;
				/// <summary>
				/// 0 when the settings give a maximum below the minimum.
				/// </summary>
				public int MaxLength;

                // UIの入力チェックの防止対応(入力文字が10秒以上空く場合、カーソルが次の項目に移動する)
				public bool   ShouldWaitForMoreInput;

                // マイナンバー入力欄を「****-****-****」表示へ
                public bool SecureTextEntry;

                // カナの入力欄と同様の入力制限
                public string RelatedFieldId;

                public int InputTotalLengthMin;
                public int InputTotalLengthMax;
                /// <summary>
                /// Arguments are positional: the seventh fills InputDescription and the thirteenth
                /// fills TitleDescription, and the F010 constructor passes input_description and
                /// input_type_description there.
                /// </summary>
                public InputDetail(string id, string title, int type, string placeh, string[] value, 
                                   string[] list, string InputDescription,int inputMaxSelectable, 
                                   LBConstant.KeybordType keybord, string defaultValue,
                                   int minLength, int maxLength,
                                   string titleDescription,
                                  bool shouldWaitForMoreInput,
                                  bool secureTextEntry,
                                  string relatedFieldId,
                                  int inputTotalLengthMin,
                                   int inputTotalLengthMax
                                  )
				{
					this.Id = id;
					this.Title = title;
                    this.TitleDescription = titleDescription;
					this.InputType = type;
					this.Placeholder = placeh;
					this.SelectValue = value;
					this.SelectList = list;
                    this.InputDescription = InputDescription;
					InputMaxSelectable = inputMaxSelectable;
					KeybordType = keybord;
					this.DefaultValue = defaultValue;
					this.MinLength = minLength;
					this.MaxLength = maxLength;

					// UIの入力チェックの防止対応(入力文字が10秒以上空く場合、カーソルが次の項目に移動する)
					this.ShouldWaitForMoreInput = shouldWaitForMoreInput;

                    // マイナンバー入力欄を「****-****-****」表示へ
                    this.SecureTextEntry = secureTextEntry;

                    // カナの入力欄と同様の入力制限
                    this.RelatedFieldId = relatedFieldId;

                    this.InputTotalLengthMin=inputTotalLengthMin;
                    this.InputTotalLengthMax=inputTotalLengthMax;
                 }
			}

			public class HelpLinkDetails
			{
				public string Text;
				public string Url;

				public HelpLinkDetails(string text, string url)
				{
					this.Text = text;
					this.Url = url;
				}
			}
		}

		public partial class PostcodeEventArgs : EventArgs
		{
			/// <summary>
			/// On success holds the filled field values plus success=true and _id; on an API
			/// failure holds success=false and _meta_f010_invoker_id.
			/// </summary>
			public Dictionary<string, object> DataDic;

			public PostcodeEventArgs(Dictionary<string, object> dic)
			{
				this.DataDic = dic;
			}
		}

		public class MultipleHitsArgs : EventArgs
		{
			public string InvokerId;
			public ReceiveAddress.Response.AddressList[] Addresses;
			/// <summary>
			/// Carried so that whoever resolves the multiple hits can pass it on to
			/// CommitZipCodeApiResult.
			/// </summary>
			public EventHandler<PostcodeEventArgs> EndAction;

			public MultipleHitsArgs(string invokerId, ReceiveAddress.Response.AddressList[] addresses, EventHandler<PostcodeEventArgs> endAction)
			{
				this.InvokerId = invokerId;
				this.Addresses = addresses;
				this.EndAction = endAction;
			}
		}

            /// <summary>
            /// Skips non-string or empty values, and skips everything once lastError holds the
            /// fixed key work_area_code. Otherwise finds the first shown detail whose id matches,
            /// ignoring case, and adds a "match" error when the value is not in its SelectValue
            /// list; an id with no matching detail adds nothing.
            /// </summary>
            public void ValidateWorkAreaCode(string id, object val)
            {
                if (!(val is string) || string.IsNullOrEmpty(val as string))
                {
                    // 値が空の場合は処理続行しない
                    return;
                }

                if (lastError.ContainsKey("work_area_code"))
                {
                    // すでに郵便番号のエラーとして格納されている場合はさらにチェックしない
                    return;
                }

                var value = val as string;

                bool isFind = false;
                foreach (var inputItem in this.InputItemList)
                {
                    foreach (var inputDetail in inputItem.InputDetailList)
                    {
                        if (inputDetail.Id.Equals(id, StringComparison.CurrentCultureIgnoreCase))
                        {
                            isFind = true;
                            string message;
                            if (!inputDetail.SelectValue.Contains(value))
                            {
                                if (ApplicationInformation.instance().TryGetError(id, out message, "match"))
                                {
                                    lastError.Add(id,message);
                                }
                            }
                            break;
                        }
                    }

                    if (isFind)
                    {
                        break;
                    }
                }
            }

        public void ValidatePontaId(string id, object val)
        {
            if (!(val is string) || string.IsNullOrEmpty(val as string))
            {
                // 値が空の場合は、ponta_idの入力チェックを行わない
                return;
            }

            // 利用しない場合は、ハイフンのみの為、ハイフンが入力されていた場合は、
            // ponta_idの入力チェックを行わない
            var value = val as string;
            
            // "---" is the value stored when the field is not used, so it skips the check
            // entirely.
            if ("---".Equals(value, StringComparison.CurrentCultureIgnoreCase))
            {
                return;
            }

            if (this.lastError.ContainsKey("ponta_id"))
            {
                return;
            }

            string message;
            // Adds the "incorrect" error only when IsValidPontaID rejects the value and an error
            // message exists for this id.
            if (!IsValidPontaID(value) && ApplicationInformation.instance().TryGetError(id, out message, "incorrect"))
            {
                this.lastError.Add(id, message);
            }
        }

        public bool ValidateWorkAddress()
        {
            // Passes when all three work address fields are empty or all three are filled.
            // Otherwise it raises one page error for the first empty field in the order postal
            // code (ERR970), prefecture (ERR971), full name (ERR972): with a postal code and a
            // name but no prefecture, ERR971 is shown and false is returned. Choosing the added
            // prefecture label stores "", which counts as empty.
            ApplicationInformation appliInfo = ApplicationInformation.instance();
            // 勤務先郵便番号、都道府県、全住所の入力チェック
            string work_addr_postal_code=appliInfo.GetClientData("work_addr_postal_code");
            string work_addr_prefecture=appliInfo.GetClientData("work_addr_prefecture");
            string work_addr_full_name=appliInfo.GetClientData("work_addr_full_name");
                
            if( String.IsNullOrEmpty(work_addr_postal_code) &&  String.IsNullOrEmpty(work_addr_prefecture) && String.IsNullOrEmpty(work_addr_full_name))
            {
                return  true;
            }
            if( !String.IsNullOrEmpty(work_addr_postal_code) &&  !String.IsNullOrEmpty(work_addr_prefecture) && !String.IsNullOrEmpty(work_addr_full_name))
            {
                return  true;
            }
            if( String.IsNullOrEmpty(work_addr_postal_code) )
            {
                if( !String.IsNullOrEmpty(work_addr_prefecture) ||  !String.IsNullOrEmpty(work_addr_full_name))
                {
                    PageErrorEventArgs eventArgs = new PageErrorEventArgs(appliInfo.GetMessage("ERR970"), false, null, false, true);
                    OnPageError(this, eventArgs);
                    return false;
                }
            }
            if( String.IsNullOrEmpty(work_addr_prefecture) )
            {
                if( !String.IsNullOrEmpty(work_addr_postal_code) ||  !String.IsNullOrEmpty(work_addr_postal_code))
                {
                    PageErrorEventArgs eventArgs = new PageErrorEventArgs(appliInfo.GetMessage("ERR971"), false, null, false, true);
                    OnPageError(this, eventArgs);
                    return false;
                }
            }
            if( String.IsNullOrEmpty(work_addr_full_name) )
            {
                if( !String.IsNullOrEmpty(work_addr_postal_code) ||  !String.IsNullOrEmpty(work_addr_prefecture))
                {
                    PageErrorEventArgs eventArgs = new PageErrorEventArgs(appliInfo.GetMessage("ERR972"), false, null, false, true);
                    OnPageError(this, eventArgs);
                    return false;
                }
            }

            return false;
        }

        #endregion
        }

    }
