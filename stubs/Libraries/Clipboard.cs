// Stand-in for Xamarin.Essentials' Clipboard: the served package's net10.0/netstandard assembly
// throws NotImplementedInReferenceAssemblyException, its working part is Android's. This one keeps
// the text in memory and raises ClipboardContentChanged when it changes.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Clipboard
    {
        private static string text;

        public static event EventHandler<EventArgs> ClipboardContentChanged;

        public static bool HasText => !string.IsNullOrEmpty(text);

        public static Task<string> GetTextAsync() => Task.FromResult(text);

        public static Task SetTextAsync(string value)
        {
            if (text != value)
            {
                text = value;
                ClipboardContentChanged?.Invoke(null, EventArgs.Empty);
            }
            return Task.CompletedTask;
        }
    }
}
