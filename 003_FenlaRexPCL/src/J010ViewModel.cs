/*
 * Completion page model that copies the j010 settings into public fields for the view to display.
 * These include the completion text, the receipt number, the Q&A entries and the call-center
 * details. The receipt number comes from DisplayReceiptKey, which the submission page sets when
 * the application is accepted.
 */
using System;
using System.Collections.Generic;
using Xamarin.Essentials;

namespace FenlaRex.PCL
{
	public class J010ViewModel : BaseViewModel
	{
		public string Description;
		public bool NumberIsVisible;
		public string ReceiptNumber;

		public string QATitle;
		public string QABody;
		public List<QAItem> QAItemList = new List<QAItem>();

		public class QAItem{
			public string Title;
			public string[] AnswerList;

			public QAItem(string title, string[] answer){
				Title = title;
				AnswerList = answer;
			}
		};

		public string CallCenterName;
		public string Tel;
		public string Time1;
		public string DayOfTheWeek1;
		public string Time2;
		public string DayOfTheWeek2;

		public bool TopButtonDisp;

		public J010ViewModel (ViewControllerInterface ifViewController) : base(ifViewController)
		{
			var info = ApplicationInformation.instance();
			info.LogWritePage("J010");

			Description = info.settingJson.j010.complete_description;
			// The receiptnum_disp and topbutton_disp settings go through Convert.ToBoolean, so
			// they must hold values it accepts.
			NumberIsVisible = Convert.ToBoolean (info.settingJson.j010.receiptnum_disp);
			ReceiptNumber = info.DisplayReceiptKey;

			QATitle = info.settingJson.j010.qa_title;
			QABody = info.settingJson.j010.qa_body;

			// A missing qa_list leaves QAItemList empty rather than failing, but callcenter_info
			// is read without such a check.
			if (info.settingJson.j010.qa_list != null) {
				foreach (SettingJSON.J010.QAList qalist in info.settingJson.j010.qa_list) {
					QAItem item = new QAItem (qalist.question, qalist.answers);
					QAItemList.Add (item);
				}
			}

			CallCenterName = info.settingJson.j010.callcenter_info.callcenter_name;
			Tel = info.settingJson.j010.callcenter_info.phone_number;
			Time1 = info.settingJson.j010.callcenter_info.time1;
			DayOfTheWeek1 = info.settingJson.j010.callcenter_info.day_of_the_week1;
			Time2 = info.settingJson.j010.callcenter_info.time2;
			DayOfTheWeek2 = info.settingJson.j010.callcenter_info.day_of_the_week2;

			TopButtonDisp = Convert.ToBoolean (info.settingJson.j010.topbutton_disp);

		}
			
		public override void SyncClientData ()
		{

		}

		protected override bool ValidateCanExecute (Dictionary<string, string> error)
		{
			return (true);
		}
		/// <summary>
		/// Hands navigation to the base class with target page "A010" and reports that the page may
		/// advance.
		/// </summary>
		public override bool PushNextButton (){
			base.PushNextButton("A010");
			return true;
		}
	}
}
