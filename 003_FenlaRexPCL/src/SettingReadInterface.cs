/*
 * Callback contract for reading settings; it uses ApplicationInformation's event-argument types
 * for loaded page data, setting errors, version errors and continue data.
 */
namespace FenlaRex.PCL
{
	public interface SettingReadInterface
	{
		void PageDataReaded(object sender, ApplicationInformation.SettingEventArgs args);
		void SettingError(object sender, ApplicationInformation.ErrorEventArgs args);
		void VersionError(object sender, ApplicationInformation.VersionErrorEventArgs args);
		void ContinueData(object sender, ApplicationInformation.ContinueEventArgs args);
	}
}
