/*
 * Backs the confirmation screen after a photo is taken: it shows the current shooting detail and
 * stored photo, then either saves the photo and moves on to F010, advances the shoot index, or
 * submits the application. Submission runs as a chain of callbacks: SendApplication stores the
 * caller's handler and asks ApplicationInformation to send, SendResponse turns failures into page
 * errors or else clears saved data, records the receipt key and starts a log upload, and
 * LogSendedAction finally calls the stored handler. The handler is reached only through that last
 * path.
 */
using System;
using System.Collections.Generic;

namespace FenlaRex.PCL
{
	public class E011ViewModel : BaseViewModel
	{
		public string Id;
		public string Description;
		public bool TimeoutResult;
		private EventHandler didSendApplication;
		public ShootingDetail.GuideType Guide;

		public byte[] Image;


		/// <summary>
		/// Initializes a new instance of the <see cref="FenlaRex.PCL.E011ViewModel"/> class.
		/// </summary>
		public E011ViewModel(ViewControllerInterface ifViewController) : base(ifViewController)
		{
			var appInfo = ApplicationInformation.instance ();
			var detail = appInfo.GetNowShooting();
			if(detail != null)
			{
				Id = detail.Id;
				Description = detail.Description;
				Guide = detail.Guide;
				// The photo is read only when a current detail exists; otherwise Image stays null
				// like the other fields.
				Image = appInfo.ReadPhotoImage ();
			}
		}

		public override void SyncClientData()
		{
		}
		public override void InputValue (string id, object value, Dictionary<string, string> meta = null)
		{
		}
		protected override bool ValidateCanExecute(Dictionary<string, string> error)
		{
			return true;
		}
		public override bool PushNextButton()
		{

			return true;
		}

		public bool SaveContinueData()
		{
			ApplicationInformation.instance().ClientSavePhoto();
			// Saving comes first, and the navigation result is what this method returns.
			return PushNextButton("F010");
		}
		public bool IncrimentIndex()
		{
			// Set before advancing, so the flag is true even when IncrementShootIndex returns
			// false.
			TimeoutResult = true;
			return ApplicationInformation.instance().IncrementShootIndex();
		}

		public Messages.MessageData GetAttentionMessage()
		{
			return ApplicationInformation.instance().GetShootTypeMessage();
		}

		public Messages.MessageData ConfimSendMessage()
		{
			return ApplicationInformation.instance().GetMessage("MSG034");
		}

		public bool CheckH010Input()
		{
			if (ApplicationInformation.instance().getF010Item.Count == 0) {
				return false;
			}
			return true;
		}

		public void SendApplication(EventHandler ev){
			// Kept until LogSendedAction runs; the error paths in SendResponse return without
			// calling or clearing it.
			didSendApplication = ev;
			ApplicationInformation.instance().SendApplicationInfo(SendResponse);
		}

		public void SendResponse(object sender,NetworkLB.RequestEventArgs arg){
			// Reachability false selects MSG901; any other failed request selects MSG902.
			if(!arg.Success){
				// communication error
				if (!arg.Reachability) {
					// Network connection
					OnPageError(this, new BaseViewModel.PageErrorEventArgs(ApplicationInformation.instance().GetMessage("MSG901"), false, null, false, true));
					return;
				}
				OnPageError(this, new BaseViewModel.PageErrorEventArgs(ApplicationInformation.instance().GetMessage("MSG902"), false, null, false, true));
				return;
			}
			ReceiveApplication result = arg.Result as ReceiveApplication;
			// A false success with code 200 matches none of the branches below and continues into
			// the success steps.
			if (false == result.result.success) {
				//Apiがエラーを返してきた
				if (result.result.code == 999) {
					//エラーだけど表示して欲しいやつ
					OnPageError(this, new BaseViewModel.PageErrorEventArgs(ApplicationInformation.instance().GetMessage("MSG911"), false, result.result.msg, false, true));
					return;
				} else if (result.result.code == 401) {
					// 認証エラー
					ApplicationInformation.instance().ClearClientSaveData();
					OnPageError(this, new BaseViewModel.PageErrorEventArgs(ApplicationInformation.instance().GetMessage("MSG903"), true, null, false, true));
					return;
				} else if (result.result.code != 200) {
					// ほかのエラーコードで送信失敗
					OnPageError(this, new BaseViewModel.PageErrorEventArgs(ApplicationInformation.instance().GetMessage("MSG035"), false, null, false, true));
					return;
				}
			} else {
				ApplicationInformation.instance().DisplayReceiptKey = result.data.disp_receipt_key;
			}
			//ここからが成功したとき!!

			//データクリアして送信済みの受付番号入れて抜けて前の画面に戻る
			ApplicationInformation.instance ().ClearClientSaveData ();
			// Assigned after ClearClientSaveData, so this value is the one left whatever the clear
			// resets.
			ApplicationInformation.instance ().DisplayReceiptKey = result.data.disp_receipt_key;
			// The caller's handler runs only once the log send calls back, not when the
			// application reply arrives.
			ApplicationInformation.instance().SendLog(LogSendedAction);
		}

		public void LogSendedAction(object sender, EventArgs args){
			didSendApplication(this, null);
			// Cleared after the call, so each stored handler runs at most once through this path.
			didSendApplication = null;
		}
	}
}
