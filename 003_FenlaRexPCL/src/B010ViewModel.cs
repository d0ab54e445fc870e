/*
 * Page model that asks ApplicationInformation to send the auth code and turns the reply into a
 * message. Every outcome, success included, reaches the view through OnPageError as a message to
 * show. That is why PushNextButton returns false and leaves the page where it is.
 */
using System;
using System.Collections.Generic;

using Messages;
using NetworkLB;

namespace FenlaRex.PCL
{
	public class B010ViewModel : BaseViewModel
	{
		String VIEW_MODEL_CLASS_NAME = "B010LBViewModel: ";

		public B010ViewModel (ViewControllerInterface ifViewController) : base(ifViewController)
		{
			ApplicationInformation.instance().LogWritePage("B010");
		}

		public override void SyncClientData ()
		{
		}

		protected override bool ValidateCanExecute (Dictionary<string, string> error)
		{
			return (true);
		}
		public override bool PushNextButton (){
			// SendResponse is passed as the callback, so all result handling happens there once
			// the request completes.
			ApplicationInformation.instance().sendAuthCode (SendResponse);
			return false;
		}

		/// <summary>
		/// A failed request gives MSG901 when the network is unreachable, ERR099 with the flag set
		/// on HTTP 503, and MSG902 for any other HTTP failure.
		/// </summary>
		private void SendResponse(System.Object sender, RequestEventArgs arg){
			if (arg.Success == false) {
				if (!arg.Reachability) {
					OnPageError (this, new PageErrorEventArgs (ApplicationInformation.instance().GetMessage("MSG901"), false));
					return;
				} else {

					if (arg.httpStatusCode.Equals (System.Net.HttpStatusCode.ServiceUnavailable)) {
						OnPageError (this, new PageErrorEventArgs(ApplicationInformation.instance().GetMessage("ERR099"), true));
						return;
					}

					OnPageError (this, new PageErrorEventArgs (ApplicationInformation.instance().GetMessage("MSG902"), false));
					return;
				}
			}

			ReceiveCodeVerification result = arg.Result as ReceiveCodeVerification;
			MessageData message = new MessageData ("", "", "OK", null);

			// Status 1 confirms the address, 2 or 6 means a wrong code, 3 an expired code and 4
			// too many tries. For 5 or 0 the first entry of the server's error_info is shown as
			// sent, and any other status shows MSG998.
			switch (result.status) {
			case "1":
				// OK
				message = new MessageData (result.status, "メールアドレスの認証が完了しました。", "OK", null);
				OnPageError (this, new PageErrorEventArgs (message, false));
				return;
			case "6":
			case "2":
				// 認証コードを確認してください
				message = new MessageData (result.status, "認証コードが一致しません。認証コードを確認のうえ、再度入力してください。", "OK", null);
				OnPageError (this, new PageErrorEventArgs (message, false));
				return;
			case "3":
				// 有効期限切れです
				message = new MessageData (result.status, "認証コードの有効期限が切れています。 \n再度認証コードを送信してください。", "OK", null);
				OnPageError (this, new PageErrorEventArgs (message, false));
				return;
			case "4":
				// 入力回数オーバーです
				message = new MessageData (result.status, "認証コードの入力回数が上限に達しました。\n再度認証コードを送信してください。", "OK", null);
				OnPageError (this, new PageErrorEventArgs (message, false));
				return;
			case "5":
			case "0":
				message = new MessageData (result.status, result.error_info[0].err_msg, "OK", null);
				OnPageError (this, new PageErrorEventArgs (message, false));
				return;
			default:
				OnPageError(this, new PageErrorEventArgs(ApplicationInformation.instance().GetMessage("MSG998"), false));
				return;
			}
		}
	}
}
