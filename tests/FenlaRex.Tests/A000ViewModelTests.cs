/*
 * These tests run A000ViewModel.InitApp with the settings embedded in the PCL assembly (or a
 * broken string), a version string and a device name. A recording SettingReadInterface notes which
 * callback the view model raised. Each test asserts the whole event list, so a second callback
 * after the expected one also fails the test. Client data saved on
 * ApplicationInformation.instance() during one InitApp run is read by a later view model in the
 * same test, which is how the continue and clear cases are set up.
 */
using System.Collections.Generic;
using FenlaRex.PCL;
using Xunit;

namespace FenlaRex.Tests
{
    /// <summary>
    /// The start: A000ViewModel.InitApp reads the embedded settings and tells the screen which of
    /// the four outcomes happened.
    /// </summary>
    public class A000ViewModelTests
    {
        /// <summary>
        /// Records each callback by name in call order and keeps the last arguments of the error,
        /// version and continue callbacks so tests can inspect them.
        /// </summary>
        private class Screen : SettingReadInterface
        {
            public List<string> Events = new List<string>();
            public ApplicationInformation.VersionErrorEventArgs Version;
            public ApplicationInformation.ErrorEventArgs Error;
            public ApplicationInformation.ContinueEventArgs Continue;

            public void PageDataReaded(object sender, ApplicationInformation.SettingEventArgs args) { Events.Add("PageDataReaded"); }
            public void SettingError(object sender, ApplicationInformation.ErrorEventArgs args) { Events.Add("SettingError"); Error = args; }
            public void VersionError(object sender, ApplicationInformation.VersionErrorEventArgs args) { Events.Add("VersionError"); Version = args; }
            public void ContinueData(object sender, ApplicationInformation.ContinueEventArgs args) { Events.Add("ContinueData"); Continue = args; }
        }

        /// <summary>
        /// Read once from the PCL assembly's embedded JSON and passed unchanged to InitApp in every
        /// case except the unreadable-settings test.
        /// </summary>
        private static readonly string Settings = ReadPCLResource.GetJsonFile(typeof(A000ViewModel).Assembly);

        /// <summary>
        /// Calls TestApp.Start before each run, then calls InitApp as an Android client named
        /// "test-phone" with the given version.
        /// </summary>
        private static Screen Start(string json, string version)
        {
            TestApp.Start();
            var screen = new Screen();
            new A000ViewModel(screen).InitApp(json, ApplicationInformation.TYPE_ANDROID, version, "test-phone");
            return screen;
        }

        [Fact]
        public void OlderVersionGetsTheMarketUrl()
        {
            // The test expects "0.9.9" to be lower than the version the settings require, so
            // VersionError is the only event and it carries the Android market_url.
            var screen = Start(Settings, "0.9.9");

            Assert.Equal(new[] { "VersionError" }, screen.Events);
            Assert.Equal(ApplicationInformation.instance().settingJson.app_settings.android_setting.market_url, screen.Version.Url);
        }

        [Fact]
        public void UnreadableSettingsGiveTheSettingError()
        {
            var screen = Start("{ not json", "1.0.0");

            Assert.Equal(new[] { "SettingError" }, screen.Events);
            Assert.False(string.IsNullOrEmpty(screen.Error.Message.Message));
        }

        [Fact]
        public void ThemeColoursBeforeTheSettingsAreReadAreEmpty()
        {
            // With settingJson cleared, getThemeColor must still return an object whose navigation
            // is null instead of throwing.
            TestApp.Start().settingJson = null;

            Assert.Null(ApplicationInformation.instance().getThemeColor().navigation);
        }

        [Fact]
        public void SavedClientDataContinuesWhereTheApplicationWas()
        {
            // The first run loads the settings so that SetClientData can store "C020_LB" as the
            // continue page for the second view model to find.
            Start(Settings, "1.0.0");
            ApplicationInformation.instance().SetClientData(ApplicationInformation.CONTINUE_PAGE_KEY, "C020_LB");

            var screen = new Screen();
            new A000ViewModel(screen).InitApp(Settings, ApplicationInformation.TYPE_ANDROID, "1.0.0", "test-phone");

            Assert.Equal(new[] { "ContinueData" }, screen.Events);
            Assert.Equal("C020_LB", screen.Continue.Page);
        }

        [Fact]
        public void ClearClientDataStartsAfresh()
        {
            Start(Settings, "1.0.0");
            ApplicationInformation.instance().SetClientData(ApplicationInformation.CONTINUE_PAGE_KEY, "F010");

            var screen = new Screen();
            var vm = new A000ViewModel(screen);
            // ClearClientData runs before InitApp, so the saved continue page is gone and the
            // plain PageDataReaded comes instead of ContinueData.
            vm.ClearClientData();
            vm.InitApp(Settings, ApplicationInformation.TYPE_ANDROID, "1.0.0", "test-phone");

            Assert.Equal(new[] { "PageDataReaded" }, screen.Events);
        }
    }
}
