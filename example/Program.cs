// Starts the device with the app: its launcher activity (A000) first, then the commands a person
// types (see stubs/Android/Host/Device.cs). Start the server first: dotnet run --project stubs/Server
return Android.App.Device.Run(typeof(FenlaRex.Android.Pages.A000Activity).Assembly, System.Console.In, System.Console.Out, !System.Console.IsInputRedirected);
