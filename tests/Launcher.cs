using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

// Each launcher sees the others as a second copy, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The launcher copied into a folder of its own and started as the README starts it, read through
/// the names that Mono gives its X windows.
/// </summary>
sealed class Launcher : IDisposable
{
    public readonly string Dir = Path.Combine(Path.GetTempPath(), "launcher-" + Guid.NewGuid().ToString("N"));
    public Process Process;

    /// <summary>Copies the launcher as it is built, with the game stand-in beside it.</summary>
    public Launcher()
    {
        string built = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        foreach (string file in Directory.GetFiles(built, "*", SearchOption.AllDirectories))
        {
            string copy = Path.Combine(Dir, file.Substring(built.Length));
            Directory.CreateDirectory(Path.GetDirectoryName(copy));
            File.Copy(file, copy);
        }
    }

    public Launcher Start(string display = null)
    {
        var start = new ProcessStartInfo(Path.Combine(Dir, "Stani_Bogat"), "Stani_Bogat.exe")
        {
            WorkingDirectory = Dir,
            UseShellExecute = false,
            RedirectStandardOutput = true,
        };
        start.EnvironmentVariables["MONO_IOMAP"] = "all";
        start.EnvironmentVariables["LD_PRELOAD"] = Path.Combine(Dir, "libpangofix.so");
        if (display != null)
        {
            start.EnvironmentVariables["DISPLAY"] = display;
        }
        Process = Process.Start(start);
        return this;
    }

    /// <summary>Waits for a window named <paramref name="name"/> and gives its middle on the screen.</summary>
    public static int[] WaitForWindow(string name, string display = null)
    {
        var clock = Stopwatch.StartNew();
        while (clock.Elapsed < TimeSpan.FromSeconds(30))
        {
            Match m = Regex.Match(Run("xwininfo", "-root -tree", display),
                "\"" + Regex.Escape(name) + "\":.*?(\\d+)x(\\d+)\\S*\\s+\\+(-?\\d+)\\+(-?\\d+)");
            if (m.Success)
            {
                int[] v = m.Groups.Cast<Group>().Skip(1).Select(g => int.Parse(g.Value)).ToArray();
                return new[] { v[2] + v[0] / 2, v[3] + v[1] / 2 };
            }
            Thread.Sleep(200);
        }
        throw new TimeoutException("no window named " + name);
    }

    public static void Click(string name, string display = null)
    {
        int[] middle = WaitForWindow(name, display);
        Run("xdotool", "mousemove " + middle[0] + " " + middle[1] + " click 1", display);
    }

    /// <summary>Waits for the launcher to end and gives what it and the game printed.</summary>
    public string Exit()
    {
        Assert.True(Process.WaitForExit(30000), "the launcher did not end");
        return Process.StandardOutput.ReadToEnd();
    }

    public static string Run(string file, string arguments, string display = null)
    {
        var start = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
        if (display != null)
        {
            start.EnvironmentVariables["DISPLAY"] = display;
        }
        using (Process process = Process.Start(start))
        {
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }
    }

    public void Dispose()
    {
        if (Process != null && !Process.HasExited)
        {
            Process.Kill();
            Process.WaitForExit();
        }
        Directory.Delete(Dir, true);
    }
}
