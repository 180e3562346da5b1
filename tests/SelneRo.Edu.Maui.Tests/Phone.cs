using System.Diagnostics;
using System.Net;
using System.Net.Sockets;

namespace SelneRo.Edu.Maui.Tests;

/// <summary>
/// Runs the app as the README starts it: the local server of stubs/Server (once per test run, on a free loopback
/// port) and the console host of stubs/Host with SELNERO_API_URL pointing at it, fed one script of commands.
/// </summary>
static class Phone
{
    static readonly string Root = FindRoot(AppContext.BaseDirectory);
    static readonly string Configuration = new DirectoryInfo(AppContext.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar)).Parent!.Name;
    static readonly Lazy<string> Server = new(StartServer);

    /// <summary>The three commands that log a seeded user in (its password is the name with "-pass").</summary>
    public static string[] LogIn(string user) => [$"type usernameEntry {user}", $"type passwordEntry {user}-pass", "tap تسجيل الدخول", "show"];

    /// <summary>Everything the host printed for these commands, one script run from the start.</summary>
    public static string Run(params IEnumerable<string>[] commands) => RunAt(Server.Value, commands);

    /// <summary>The same against another server address, e.g. one where nothing listens.</summary>
    public static string RunAt(string apiUrl, params IEnumerable<string>[] commands)
    {
        var host = Start("Host", "Host", apiUrl);
        host.StandardInput.Write(string.Join('\n', commands.SelectMany(c => c)) + "\n");
        host.StandardInput.Close();
        var output = host.StandardOutput.ReadToEndAsync();
        if (!host.WaitForExit(180_000)) host.Kill(true);
        return output.Result;
    }

    /// <summary>The page line ("== route | page | title") that the host printed after each run of this command.</summary>
    public static string[] PagesAfter(string output, string command) =>
        Screens(output, command).Select(screen => screen.Split('\n').First(l => l.StartsWith("== "))).ToArray();

    /// <summary>What the host printed after each run of this command, up to the next command.</summary>
    public static string[] Screens(string output, string command) =>
        output.Split("\n> " + command + "\n").Skip(1).Select(part => part.Split("\n> ")[0].TrimEnd() + "\n").ToArray();

    static string StartServer()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var url = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}/";
        listener.Stop();
        var server = Start("Server", "SelneRo.Stubs.Server", null, "--urls", url);
        server.BeginOutputReadLine();
        AppDomain.CurrentDomain.ProcessExit += (_, _) => server.Kill(true);
        using var http = new HttpClient();
        for (var i = 0; i < 100; i++)
        {
            try { http.GetAsync(url).Wait(); return url; }
            catch (AggregateException) { Thread.Sleep(200); }
        }
        throw new TimeoutException("the local server did not start");
    }

    static Process Start(string project, string assembly, string apiUrl, params string[] args)
    {
        var info = new ProcessStartInfo("dotnet") { RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false };
        info.ArgumentList.Add(Path.Combine(Root, "stubs", project, "bin", Configuration, "net10.0", assembly + ".dll"));
        args.ToList().ForEach(info.ArgumentList.Add);
        if (apiUrl != null) info.Environment["SELNERO_API_URL"] = apiUrl;
        info.Environment["TZ"] = "UTC";
        return Process.Start(info)!;
    }

    static string FindRoot(string dir) => File.Exists(Path.Combine(dir, "SelneRo.slnx")) ? dir : FindRoot(Path.GetDirectoryName(dir.TrimEnd('/'))!);
}
