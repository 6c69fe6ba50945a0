using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml.Linq;
using Xunit;

// Starts the weather service's stand-in (stubs/weather.py) on a free port for the tests of one collection.
public class WeatherService : IDisposable {
    public readonly int Port;
    readonly Process process;

    public WeatherService() {
        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        Port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        string stubs = Path.Combine(Run.Repo, "stubs");
        process = Process.Start(new ProcessStartInfo("python3", $"\"{stubs}/weather.py\" \"{stubs}\" {Port}") {
            UseShellExecute = false, RedirectStandardError = true });
        process.BeginErrorReadLine();
        for (int i = 0; i < 100; i++) {
            try { new TcpClient("127.0.0.1", Port).Close(); return; }
            catch (SocketException) { Thread.Sleep(100); }
        }
    }

    public void Dispose() {
        process.Kill();
    }
}

[CollectionDefinition("program")]
public class ProgramRuns : ICollectionFixture<WeatherService> {
}

// Runs ValmeRen.exe as its users do: mono, in a folder of its own beside the ValmeRen.xml that the test
// writes, with a registry of its own (MONO_REGISTRY_PATH) and http_proxy at the weather service's stand-in.
// No DISPLAY is passed on, so a message box fails at once instead of waiting.
public class Run {
    public static readonly string Repo = FindRepo();
    readonly string folder = Path.Combine(Path.GetTempPath(), "valmeren-" + Guid.NewGuid().ToString("N"));
    readonly int port;

    public Run(WeatherService service) {
        port = service.Port;
        Directory.CreateDirectory(folder);
        foreach (string file in new[] { "ValmeRen.exe", "libcoredll.so" })
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(folder, file));
    }

    static string FindRepo() {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(dir, "stubs")))
            dir = Path.GetDirectoryName(dir);
        return dir;
    }

    public static string City(string name, string code, string unit) {
        return $"<City><Name>{name}</Name><Code>{code}</Code><Unit>{unit}</Unit></City>";
    }

    // Writes the settings file (Proxy 1: the default proxy, which follows http_proxy), runs the program and returns what the coredll stand-in printed.
    // A date runs it under faketime, with its clock starting at that time.
    public string Start(string settings, string lang = "en_US.UTF-8", string args = "", string date = null) {
        File.WriteAllText(Path.Combine(folder, "ValmeRen.xml"), "<ValmeRen><Proxy>1</Proxy>" + settings + "</ValmeRen>");
        ProcessStartInfo info = new ProcessStartInfo("mono", "ValmeRen.exe " + args) {
            WorkingDirectory = folder, UseShellExecute = false, RedirectStandardOutput = true };
        if (date != null) {
            info.FileName = "faketime";
            info.Arguments = $"\"{date}\" mono {info.Arguments}";
        }
        info.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(folder, "registry");
        info.EnvironmentVariables["http_proxy"] = "http://127.0.0.1:" + port;
        info.EnvironmentVariables["LANG"] = info.EnvironmentVariables["LC_ALL"] = lang;
        info.EnvironmentVariables.Remove("DISPLAY");
        using (Process process = Process.Start(info)) {
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }
    }

    // A value under HKLM\SOFTWARE\ValmeRen\Forecast, read from Mono's registry files; null when absent.
    public string Value(string key, string name) {
        string file = Path.Combine(folder, "registry", "LocalMachine", "software", "valmeren", "forecast", key.ToLowerInvariant(), "values.xml");
        if (!File.Exists(file))
            return null;
        return XDocument.Load(file).Root.Elements("value").Where(v => (string)v.Attribute("name") == name).Select(v => v.Value).FirstOrDefault();
    }
}
