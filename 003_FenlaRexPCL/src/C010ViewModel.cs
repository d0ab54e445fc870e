/*
 * Builds the data for an agreement screen from the settings: each configured check becomes an
 * AgreementCheck with an id such as "agree1" and its link buttons. SyncClientData and
 * ValidateCanExecute read client data for the keys in getC010Item, and validation passes only when
 * every value is true. Moving to the next page waits until page data up to D010 has been read;
 * until then, PageDataReaded finishes the move after next was pressed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FenlaRex.PCL
{
	public class C010ViewModel : BaseViewModel
	{
		public class AgreementCheck 
		{
			public class LinkButton
			{
				public string Label;
				public string Url;

				public LinkButton(string label, string url)
				{
					Label = label;
					Url = url;
				}
			}
			public string Id;
			public string Title;
			public string Message;
			public List<LinkButton> LinkButtonList = new List<LinkButton>();

			public AgreementCheck( 
				string id,
				string title,
				string message ) 
			{
				Id = id;
				Title = title;
				Message = message;
			}
		}

		public List<AgreementCheck> AgreementCheckList = new List<AgreementCheck>();

		public Dictionary<string, bool> CheckList = new Dictionary<string, bool>();

		public string Description;

		public C010ViewModel (ViewControllerInterface ifViewController)
            : base (ifViewController)
        {
			ApplicationInformation appInfo = ApplicationInformation.instance();
			appInfo.LogWritePage("C010");

			// Subscribes only while D010 data is still unread; the handler is removed once that
			// data arrives.
			if(appInfo.ReadedPageNum < PageNum.D010)
			{
				appInfo.PageDataReaded += PageDataReaded;
            }

            Description = appInfo.settingJson.c010.check_description;
			foreach( var value in appInfo.settingJson.c010.check_list.Select( ( val, idx ) => new
			{
				val,
				idx
			}))
			{
				// Ids are one-based: the check at index 0 gets "agree1", the one at index 1 gets
				// "agree2".
				AgreementCheck agreeCheck = new AgreementCheck(string.Format("{0}{1}", "agree", value.idx+1), value.val.title, value.val.message);
				foreach(var agree_list in value.val.agree_list)
				{
					AgreementCheck.LinkButton lButton = new AgreementCheck.LinkButton(agree_list.agree_button, agree_list.agree_url);
					agreeCheck.LinkButtonList.Add(lButton);
				}
				AgreementCheckList.Add(agreeCheck);
			}
		}
		public override void SyncClientData()
		{
			var appInfo = ApplicationInformation.instance();

            foreach ( string key in ApplicationInformation.instance().getC010Item)
            {
				if(CheckList.ContainsKey(key))
				{
					// Convert.ToBoolean throws on any stored text other than true or false,
					// ignoring case.
					CheckList[key] = Convert.ToBoolean(appInfo.GetClientData(key));
				}
				else
				{
					CheckList.Add(key, Convert.ToBoolean(appInfo.GetClientData(key)));
				}
			}
        }

		bool pusedNext=false;

		protected override bool ValidateCanExecute(Dictionary<string, string> error)
		{
            foreach (string key in ApplicationInformation.instance().getC010Item)
            {
                string checkValue = ApplicationInformation.instance().GetClientData( key );
				// The length test comes first, so an empty value returns false instead of reaching
				// Convert.ToBoolean.
				if(checkValue.Length <= 0 || !Convert.ToBoolean(checkValue))
                {
					return false;
				}
            }
			return true;
		}
		public override bool PushNextButton()
		{
			if(!base.PushNextButton("D010"))
			{
				return false;
			}
			ApplicationInformation appInfo = ApplicationInformation.instance();
			// Set before the readiness check so that PageDataReaded knows to fire OnNextPageReady
			// later.
			pusedNext = true;
			if (appInfo.ReadedPageNum < PageNum.D010)
			{
				// Returning false postpones navigation until D010 data has been read.
				return false;
			}
			appInfo.PageDataReaded -= PageDataReaded;

            return true;
        }
		public void PageDataReaded(object sender, ApplicationInformation.SettingEventArgs args)
		{
			// Compares only the first UTF-8 byte, so any page name starting with "D" or a later
			// letter counts.
			if(Encoding.UTF8.GetBytes(args.Page)[0] >= Encoding.UTF8.GetBytes("D")[0]) 
			{
				ApplicationInformation.instance().PageDataReaded -= PageDataReaded;

                //ここでD010設定が取得できたので画面遷移イベントを飛ばす
                if (pusedNext) 
				{
					OnNextPageReady(this,null);
				}
			}
		}
    }
}
