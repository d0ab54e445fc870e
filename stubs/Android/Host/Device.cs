// The device (no Android type stands behind it): starts the app's launcher activity and, for a
// person at a terminal, prints the screen after each command and reads the commands from the input:
//   tap ID[:N]          tap a view (N: the N-th item of a list, from 0)
//   type ID[:N] TEXT    type into a text field
//   check ID[:N]        tick or untick a check box / radio button
//   dialog BUTTON-TEXT  press a button of the open dialog;  dialog item N  pick its N-th item
//   back                the hardware Back key
//   camera FILE         the picture (a JPEG file) the camera sees next
//   card FILE           the ID document (a JSON file) the eKYC SDK reads next
//   wait SECONDS        let time pass
//   screen              print the screen again
//   quit                end
// After each command the UI thread and pending network calls settle before the screen is printed.
using System;
using System.IO;
using System.Reflection;
using System.Threading;

namespace Android.App;

public static class Device
{
    public static int Run(Assembly app, TextReader input, TextWriter output, bool prompt)
    {
        // The phone's storage: the app's files folder (SpecialFolder.Personal) lies in the device's
        // own folder and lasts from one run to the next, as on a phone.
        Environment.SetEnvironmentVariable("HOME", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "fenlarex-device"));
        Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create);
        Host.StartUiThread();
        Host.StartMainLauncher(app);
        Host.Settle();
        output.Write(Host.Screen());
        while (true)
        {
            // An exception escaped the app's code and Android's default handler ended the app: the
            // device prints it and stops, as a phone closes the app.
            if (Host.Errors.Count > 0)
            {
                output.WriteLine("!! the app stopped: " + Host.Errors[0]);
                return 1;
            }
            if (prompt)
                output.Write("> ");
            string? line = input.ReadLine();
            if (line == null || line.Trim() == "quit")
                return 0;
            if (line.Trim().Length == 0)
                continue;
            try
            {
                Execute(line.Trim());
                Host.Settle();
                output.Write(Host.Screen());
            }
            catch (Exception ex)
            {
                output.WriteLine("?? " + ex.Message);
            }
        }
    }

    static void Execute(string line)
    {
        string[] words = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        string arg = words.Length > 1 ? words[1] : "";
        switch (words[0])
        {
            case "tap":
                if (!Host.Tap(Id(arg), Item(arg)))
                    throw new InvalidOperationException(arg + " is disabled or not shown");
                break;
            case "type":
                Host.Type(Id(arg), Item(arg), words.Length > 2 ? words[2] : "");
                break;
            case "check":
                Host.Check(Id(arg), Item(arg));
                break;
            case "dialog":
                string rest = line.Substring("dialog".Length).Trim();
                if (rest.StartsWith("item ") && int.TryParse(rest.Substring(5), out int item))
                    Host.PickDialogItem(item);
                else
                    Host.PressDialogButton(rest);
                break;
            case "back":
                Host.PressBack();
                break;
            case "camera":
                Host.CameraPicture = File.ReadAllBytes(line.Substring("camera".Length).Trim());
                break;
            case "card":
                Host.CardFile = Path.GetFullPath(line.Substring("card".Length).Trim());
                break;
            case "wait":
                Thread.Sleep(TimeSpan.FromSeconds(double.Parse(arg)));
                break;
            case "screen":
                break;
            default:
                throw new InvalidOperationException("unknown command " + words[0]);
        }
    }

    static string Id(string arg) => arg.Split(':')[0];

    static int? Item(string arg) => arg.Contains(':') ? int.Parse(arg.Split(':')[1]) : null;
}
