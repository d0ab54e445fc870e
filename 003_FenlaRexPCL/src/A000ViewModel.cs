/*
 * Connects a settings-reading page to the shared ApplicationInformation instance. The constructor
 * subscribes the handler's four callbacks to its events. InitApp passes the settings JSON on to be
 * read. The finalizer later unsubscribes the same handlers.
 */
namespace FenlaRex.PCL
{
	public class A000ViewModel
	{
		private SettingReadInterface IfSetting;

		public string CompanyCode = "code";
		public string CompanyPassword = "pass";

		public A000ViewModel (SettingReadInterface ifSetting)
		{
			ApplicationInformation info = ApplicationInformation.instance();
			info.LogWritePage("A000");

			info.PageDataReaded += ifSetting.PageDataReaded;
			info.SettingError += ifSetting.SettingError;
			info.VersionError += ifSetting.VersionError;
			info.ContinueData += ifSetting.ContinueData;

			// Kept so the finalizer can remove exactly the handlers added above, even though
			// ApplicationInformation outlives this object.
			IfSetting = ifSetting;
		}

		public void InitApp(string jsonText, int type, string nowVersion, string phoneName){
			ApplicationInformation.instance().readAppSetting(jsonText, type, nowVersion, phoneName);
		}

		~A000ViewModel() {
			ApplicationInformation info = ApplicationInformation.instance();
			info.PageDataReaded -= IfSetting.PageDataReaded;
			info.SettingError -= IfSetting.SettingError;
			info.VersionError -= IfSetting.VersionError;
			info.ContinueData -= IfSetting.ContinueData;
		}

		public void ClearClientData(){
			ApplicationInformation info = ApplicationInformation.instance();
			info.ClearClientSaveData ();
		}
	}
}
