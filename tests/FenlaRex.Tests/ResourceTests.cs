using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Views;
using FenlaRex.Android.Pages;
using Xunit;

namespace FenlaRex.Tests
{
    /// <summary>
    /// The built app's resources: every layout inflates, and each id the code looks up in it is
    /// found with the type the code casts it to (LayoutIds.txt).
    /// </summary>
    public class ResourceTests
    {
        private static Type Resolve(string name)
        {
            var types = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetTypes()).Where(t => typeof(View).IsAssignableFrom(t));
            var match = name.Contains('.')
                ? types.Where(t => t.FullName == name || t.FullName.EndsWith("." + name))
                : types.Where(t => t.Name == name).OrderBy(t => t.Namespace.StartsWith("FenlaRex") ? 1 : 0);
            return match.FirstOrDefault() ?? throw new InvalidOperationException("no view type " + name);
        }

        [Fact]
        public void EveryLayoutInflatesWithTheViewsTheCodeLooksUp()
        {
            TestApp.StartDevice();
            var activity = Host.CurrentActivity;
            var expected = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "LayoutIds.txt"))
                .Where(l => !l.StartsWith("#")).Select(l => l.Split(' ')).ToList();

            foreach (var field in typeof(FenlaRex.Android.Resource.Layout).GetFields())
            {
                View root = Host.RunOnUi(() => activity.LayoutInflater.Inflate((int)field.GetValue(null), null));
                foreach (var entry in expected.Where(e => e[0] == field.Name))
                {
                    int id = (int)typeof(FenlaRex.Android.Resource.Id).GetField(entry[1]).GetValue(null);
                    View view = root.FindViewById<View>(id);
                    Assert.True(view != null, field.Name + " has no " + entry[1]);
                    Assert.True(Resolve(entry[2]).IsInstanceOfType(view), field.Name + " " + entry[1] + " is a " + view.GetType().Name + ", not a " + entry[2]);
                }
            }
            Assert.Equal(expected.Select(e => e[0]).Distinct().Count(), typeof(FenlaRex.Android.Resource.Layout).GetFields().Count(f => expected.Any(e => e[0] == f.Name)));
        }
    }
}
