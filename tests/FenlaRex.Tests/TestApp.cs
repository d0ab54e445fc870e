using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using FenlaRex.PCL;
using Xunit;

namespace FenlaRex.Tests
{
    /// <summary>
    /// What a view model tells its screen; Outcome() waits for the first NextPageReady ("next")
    /// or PageError (its args).
    /// </summary>
    internal class Screen : ViewControllerInterface
    {
        private readonly TaskCompletionSource<object> outcome = new TaskCompletionSource<object>(TaskCreationOptions.RunContinuationsAsynchronously);
        public void ValidateError(object sender, BaseViewModel.ErrorEventArgs args) { }
        public void CanNext(object sender, BaseViewModel.CanNextEventArgs args) { }
        public void ChangeValue(object sender, BaseViewModel.ChangeValueEventArgs args) { }
        public void NextPageReady(object sender, EventArgs args) { outcome.TrySetResult("next"); }
        public void PageError(object sender, BaseViewModel.PageErrorEventArgs args) { outcome.TrySetResult(args); }
        public void EventDidHappen(string eventName, object args) { }

        public object Outcome()
        {
            if (!outcome.Task.Wait(TimeSpan.FromSeconds(20)))
            {
                throw new TimeoutException("the view model told the screen nothing");
            }
            return outcome.Task.Result;
        }

        public BaseViewModel.PageErrorEventArgs Error()
        {
            return Assert.IsType<BaseViewModel.PageErrorEventArgs>(Outcome());
        }
    }

    /// <summary>
    /// The app as A000 starts it (embedded settings, fresh client data) and the stand-in server
    /// on setting.json's port.
    /// </summary>
    internal static class TestApp
    {
        public static readonly string Outbox = Path.Combine(Path.GetTempPath(), "fenlarex-test-outbox-" + Guid.NewGuid().ToString("N") + ".txt");
        public static StandInServer.StandInServer Server;

        public static ApplicationInformation Start()
        {
            Forget();
            var info = ApplicationInformation.instance();
            new A000ViewModel(new NoSettingScreen()).InitApp(ReadPCLResource.GetJsonFile(typeof(A000ViewModel).Assembly), ApplicationInformation.TYPE_ANDROID, "1.0.0", "test-phone");
            info.ClearClientSaveData();
            return info;
        }

        /// <summary>
        /// The device with the app: its launcher activity started and settled.
        /// </summary>
        public static void StartDevice()
        {
            Forget();
            global::Android.App.Host.StartUiThread();
            global::Android.App.Host.StartMainLauncher(typeof(FenlaRex.Android.Pages.A000Activity).Assembly);
            global::Android.App.Host.Settle();
        }

        /// <summary>
        /// Ends what earlier tests started: the device's activities, and the start screens whose
        /// view models still listen to the settings events until they are collected.
        /// </summary>
        private static void Forget()
        {
            global::Android.App.Host.StartUiThread();
            global::Android.App.Host.Reset();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        public static StandInServer.StandInServer StartServer()
        {
            if (Server == null)
            {
                Server = new StandInServer.StandInServer(StandInServer.StandInServer.DefaultPort(), Outbox);
                Server.Start();
            }
            Server.Maintenance = false;
            Server.CodeLifetime = TimeSpan.FromMinutes(10);
            return Server;
        }

        public static void StopServer()
        {
            Server?.Dispose();
            Server = null;
        }

        /// <summary>
        /// The last code the server mailed to the address.
        /// </summary>
        public static string MailedCode(string email)
        {
            var line = File.ReadAllLines(Outbox).Last(l => l.StartsWith("to " + email + ":"));
            return Regex.Match(line, @"code (\d{4})$").Groups[1].Value;
        }

        /// <summary>
        /// A010 then B021: the address is mailed a code and the code is checked.
        /// </summary>
        public static void VerifyEmail(string email)
        {
            var screen = new Screen();
            var a010 = new A010ViewModel(screen);
            a010.InputValue("email", email);
            a010.PushNextButton();
            Assert.Equal("next", screen.Outcome());
            ApplicationInformation.instance().authCode = MailedCode(email);
            var b021 = new Screen();
            new B010ViewModel(b021).PushNextButton();
            Assert.Equal("1", b021.Error().Message.Title);
        }

        /// <summary>
        /// A JPEG whose comment carries the text that the stand-in OCR reads.
        /// </summary>
        public static byte[] Photo(string text)
        {
            var bytes = new List<byte> { 0xFF, 0xD8 };
            if (text != null)
            {
                byte[] comment = Encoding.UTF8.GetBytes(text);
                bytes.AddRange(new byte[] { 0xFF, 0xFE, (byte)((comment.Length + 2) >> 8), (byte)((comment.Length + 2) & 0xFF) });
                bytes.AddRange(comment);
            }
            bytes.AddRange(new byte[] { 0xFF, 0xD9 });
            return bytes.ToArray();
        }

        private class NoSettingScreen : SettingReadInterface
        {
            public void PageDataReaded(object sender, ApplicationInformation.SettingEventArgs args) { }
            public void SettingError(object sender, ApplicationInformation.ErrorEventArgs args) { }
            public void VersionError(object sender, ApplicationInformation.VersionErrorEventArgs args) { }
            public void ContinueData(object sender, ApplicationInformation.ContinueEventArgs args) { }
        }
    }
}
