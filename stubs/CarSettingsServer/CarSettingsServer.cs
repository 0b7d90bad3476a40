// Stand-in for the game's car-settings server: on 127.0.0.1 it answers
// GET .../AdManager/CarSettings/<name>.txt, also when asked as an HTTP proxy, with the file
// <name>.txt of the folder it is given, and 404 otherwise.
// Start: dotnet run --project stubs/CarSettingsServer -- FOLDER [PORT]
using System.IO;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;

public static class CarSettingsServer
{
    public static WebApplication Start(string folder, int port)
    {
        WebApplication app = WebApplication.Create();
        app.MapGet("/AdManager/CarSettings/{name}.txt", (string name) =>
        {
            string file = Path.Combine(folder, Path.GetFileName(name) + ".txt");
            return File.Exists(file) ? Results.Text(File.ReadAllText(file)) : Results.NotFound();
        });
        app.Urls.Add("http://127.0.0.1:" + port);
        app.StartAsync().Wait();
        return app;
    }

    static void Main(string[] args)
    {
        Start(args[0], args.Length > 1 ? int.Parse(args[1]) : 8080).WaitForShutdown();
    }
}
