/*
 * Page model that shows the input summary and submits the application. The constructor pairs each
 * h010 input title with its stored client value. PushNextButton sends the application and returns
 * false. The page advances only after SendResponse has handled the reply and the log upload has
 * finished, when LogSendedAction raises OnNextPageReady.
 */
using System;
using System.Collections.Generic;
using NetworkLB;

namespace FenlaRex.PCL
{
	public class I010ViewModel : BaseViewModel
	{
		public string Description;

		public List<InputItem> InputItemList = new List<InputItem>();
		/// <summary>
		/// Filled by SyncClientData with the stored value of every f010 input and of each of its
		/// detail inputs, keyed by input id.
		/// </summary>
		public Dictionary<string, string> ClientInfoDic = new Dictionary<string, string> ();

		public class InputItem{
			public string Title;
			public string Data;
			public InputItem(string title, string data){
				Title = title;
				Data = data;
			}
		}

		public I010ViewModel (ViewControllerInterface ifViewController) : base(ifViewController)
		{
			ApplicationInformation info = ApplicationInformation.instance();
			info.LogWritePage("I010");

			Description = info.settingJson.h010.input_description;

			foreach (SettingJSON.H010.InputList input in info.settingJson.h010.input_list) {
				string data = info.GetClientData (input.id);

				InputItem inputItem = new InputItem (input.title, data);
				InputItemList.Add (inputItem);
			}
		}
			
		public override void SyncClientData ()
		{
			ApplicationInformation info = ApplicationInformation.instance();

			foreach (var inputv in info.settingJson.f010.input_list) {
				if (ClientInfoDic.ContainsKey (inputv.id)) {
					ClientInfoDic [inputv.id] = info.GetClientData (inputv.id);
				} else {
					ClientInfoDic.Add (inputv.id, info.GetClientData (inputv.id));
				}

				foreach (var input in inputv.input_detail_list) {
					if (ClientInfoDic.ContainsKey (inputv.id)) {
						ClientInfoDic [input.id] = info.GetClientData (input.id);
					} else {
						ClientInfoDic.Add (input.id, info.GetClientData (input.id));
					}
				}
			}
		}

		protected override bool ValidateCanExecute (Dictionary<string, string> error)
		{
			return (true);
		}

		public override bool PushNextButton ()
		{
			ApplicationInformation info = ApplicationInformation.instance ();

			info.SendApplicationInfo (SendResponse);

			return false;
		}

		/// <summary>
		/// Network failures give MSG901 when unreachable and MSG902 otherwise, and nothing is
		/// cleared in either case.
		/// </summary>
		public void SendResponse(System.Object sender, RequestEventArgs arg){
			if (arg.Success == false) {
				if (!arg.Reachability) {
					OnPageError (this, new PageErrorEventArgs (ApplicationInformation.instance().GetMessage("MSG901"), false));
					return;
				} else {
					OnPageError (this, new PageErrorEventArgs (ApplicationInformation.instance().GetMessage("MSG902"), false));
					return;
				}
			}

			ReceiveApplication result = arg.Result as ReceiveApplication;

			// Server code 999 shows MSG911 with the server's own message. Code 401 clears all
			// saved client data and shows MSG903 with the flag set. Any other code except 200
			// shows MSG035.
			if (!result.result.success) {
				if (result.result.code == 999) {
					OnPageError (this, new PageErrorEventArgs (ApplicationInformation.instance().GetMessage("MSG911"), false, result.result.msg));
					return;
				} else if (result.result.code == 401) {
					ApplicationInformation.instance().ClearClientSaveData ();
					OnPageError (this, new PageErrorEventArgs (ApplicationInformation.instance().GetMessage("MSG903"), true));
					return;
				} else if (result.result.code != 200) {		// 400と500はシステムエラー
					OnPageError (this, new PageErrorEventArgs (ApplicationInformation.instance().GetMessage("MSG035"), false));
					return;
				}
			} else {
				ApplicationInformation.instance().DisplayReceiptKey = result.data.disp_receipt_key;
			}

			// Reached when the server reports success, or when it reports failure with code 200.
			// The receipt key is kept for the completion page, and saved data is cleared before
			// the log is sent.
			ApplicationInformation.instance().ClearClientSaveData ();
			ApplicationInformation.instance().DisplayReceiptKey = result.data.disp_receipt_key;

			ApplicationInformation.instance().SendLog (LogSendedAction);
		}

		public void LogSendedAction(System.Object sender, EventArgs args) {
			OnNextPageReady (this, null);
		}
	}
}
