/*
 * Builds the first screen's model from the a010 section of the shared settings: the description
 * texts and one Email entry per configured address item, each with its length limit and keyboard
 * type from ApplicationInformation. Typed values stay in InputTextDic; SyncClientData fills only
 * the gaps from saved client data, and InputValue revalidates on each change and raises the
 * validation and can-execute events. PushNextButton copies the first item's value into
 * ApplicationInformation.emailAddress and asks for the code mail. SendResponse then turns the
 * reply into NextPageReady or a PageError, and PushNextReAppli persists that same address under
 * "email".
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NetworkLB;

namespace FenlaRex.PCL
{
	/// <summary>
	/// はじめに：説明文とメールアドレスの入力。次へで認証コードのメールを依頼し、届いたら
	/// NextPageReady（B021へ）を通知する。
	/// </summary>
	public class A010ViewModel : BaseViewModel
	{
		public string Description1;
		public string Description2;
		public string Description3;
		public string Description4;
		public string Description5;
		public string Description6;
		public string Description7;
		public string Description8;
		public string Description9;
		public string Description10;
		public string Description16;
		public string Description17;
		public string Description18;
		public string Description19;
		public string Description20;
		public string Description21;
		public string Attenton;
		public string StartButton;

		public List<Email> EmailList = new List<Email>();

		/// <summary>
		/// 入力中の値（項目IDごと）
		/// </summary>
		public Dictionary<string, string> InputTextDic = new Dictionary<string, string>();

		public A010ViewModel(ViewControllerInterface ifViewController) : base(ifViewController)
		{
			ApplicationInformation info = ApplicationInformation.instance();
			info.LogWritePage("A010");

			var a010 = info.settingJson.a010;
			Description1 = a010.description1;
			Description2 = a010.description2;
			Description3 = a010.description3;
			Description4 = a010.description4;
			Description5 = a010.description5;
			Description6 = a010.description6;
			Description7 = a010.description7;
			Description8 = a010.description8;
			Description9 = a010.description9;
			Description10 = a010.description10;
			Description16 = a010.description16;
			Description17 = a010.description17;
			Description18 = a010.description18;
			Description19 = a010.description19;
			Description20 = a010.description20;
			Description21 = a010.description21;
			Attenton = a010.attention;
			StartButton = a010.start_button;

			foreach (var email in a010.email_list)
			{
				// Each MaxLength and keyboard type is looked up by the item's id; with no
				// InputSetting for the id, GetValidate gives null and MaxLength becomes 0.
				EmailList.Add(new Email(email.id, email.title, email.placeholder, info.GetValidate(email.id)?.MaxLength ?? 0, info.GetKeybordType(email.id)));
			}
		}

		public override void SyncClientData()
		{
			ApplicationInformation info = ApplicationInformation.instance();
			foreach (Email email in EmailList)
			{
				// Ids already in InputTextDic are skipped, so text typed on this screen is never
				// replaced by the stored value; an id with nothing stored gets "".
				if (!InputTextDic.ContainsKey(email.Id))
				{
					InputTextDic[email.Id] = info.GetClientData(email.Id);
				}
			}
		}

		/// <summary>
		/// 入力値を検証する。メールアドレスは送信するまでクライアントデータに保存しない
		/// </summary>
		public void InputValue(string id, string value)
		{
			InputTextDic[id] = value;
			// CheckValidate fills lastError, which the next two lines read, so it has to run
			// first.
			CheckValidate(id, value, null);
			OnValidate(this, new ErrorEventArgs(lastError));
			CommitCanExecute = ValidateCanExecute(lastError);
			OnCanExecute(this, new CanNextEventArgs(CommitCanExecute));
		}

		/// <summary>
		/// 全項目が入力済みでエラーがない
		/// </summary>
		protected override bool ValidateCanExecute(Dictionary<string, string> error)
		{
			foreach (Email email in EmailList)
			{
				string value;
				// An id never typed leaves value null, which counts as empty below and keeps the
				// button disabled.
				InputTextDic.TryGetValue(email.Id, out value);
				if (string.IsNullOrEmpty(value) || (error != null && error.ContainsKey(email.Id)))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// 入力が正しければ認証コードのメールを依頼する。結果は NextPageReady か PageError で届く
		/// ので、常に false を返す
		/// </summary>
		public override bool PushNextButton()
		{
			// Recomputed from lastError here as well, so the button state cannot be stale when the
			// request is made.
			CommitCanExecute = ValidateCanExecute(lastError);
			if (!CommitCanExecute)
			{
				return false;
			}
			ApplicationInformation info = ApplicationInformation.instance();
			// Only the first Email item's value is taken as the address that gets sent.
			info.emailAddress = InputTextDic[EmailList[0].Id];
			ViewController.EventDidHappen("send_mail", null);
			info.SendEmailInfo(SendResponse);
			return false;
		}

		/// <summary>
		/// 申込済みのメールアドレスで申込をやり直す：メールアドレスを保存し、B010へ進める
		/// </summary>
		public bool PushNextReAppli()
		{
			ApplicationInformation info = ApplicationInformation.instance();
			// emailAddress was set in PushNextButton before the request, so after a status "3"
			// reply it still holds the address being re-applied.
			if (string.IsNullOrEmpty(info.emailAddress))
			{
				return false;
			}
			// Stored under "email", the key RestoreClientData reads back into emailAddress on the
			// next launch.
			info.SetClientData("email", info.emailAddress);
			return true;
		}

		private void SendResponse(object sender, RequestEventArgs arg)
		{
			ApplicationInformation info = ApplicationInformation.instance();
			if (!arg.Success)
			{
				// No reachability gives MSG901, a 503 reply gives ERR099 with the second argument
				// true, and any other failure gives MSG902.
				if (!arg.Reachability)
				{
					OnPageError(this, new PageErrorEventArgs(info.GetMessage("MSG901"), false));
				}
				else if (arg.httpStatusCode == System.Net.HttpStatusCode.ServiceUnavailable)
				{
					OnPageError(this, new PageErrorEventArgs(info.GetMessage("ERR099"), true));
				}
				else
				{
					OnPageError(this, new PageErrorEventArgs(info.GetMessage("MSG902"), false));
				}
				return;
			}

			// The status string picks the outcome: "1" moves on, "2" rejects the address, "3"
			// reports an existing application, and anything else is a general error.
			ReceiveEmailInfo result = arg.Result as ReceiveEmailInfo;
			switch (result.status)
			{
				case "1":
					OnNextPageReady(this, null);
					return;
				case "2":
					// メールアドレスの誤り
					OnPageError(this, new PageErrorEventArgs(info.GetMessage("MSG998"), false, result.error_info.FirstOrDefault()?.err_msg));
					return;
				case "3":
					// 申込済み：やり直すか確認する
					OnPageError(this, new PageErrorEventArgs(info.GetMessage("MSG110"), false, null, true));
					return;
				default:
					OnPageError(this, new PageErrorEventArgs(info.GetMessage("MSG998"), false));
					return;
			}
		}

		/// <summary>
		/// A010 の入力項目
		/// </summary>
		public class Email
		{
			/// <summary>
			/// Id is also the key into InputTextDic and into ApplicationInformation's settings and
			/// client data.
			/// </summary>
			public string Id;
			public string Title;
			public string Placeholder;
			public int MaxLength;
			public LBConstant.KeybordType KeybordType;

			public Email(string id, string title, string placeholder, int maxLength, LBConstant.KeybordType keybordType)
			{
				Id = id;
				Title = title;
				Placeholder = placeholder;
				MaxLength = maxLength;
				KeybordType = keybordType;
			}
		}
	}
}
