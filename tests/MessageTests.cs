using System.Diagnostics;
using System.IO;
using Xunit;

public class MessageTests
{
    const string GameLine = "play.gsb started";

    [Fact]
    public void WithAllGameFilesTheGameStartsAndTheLauncherEnds()
    {
        using (var launcher = new Launcher().Start())
        {
            Assert.Contains(GameLine, launcher.Exit());
            Assert.Equal(0, launcher.Process.ExitCode);
        }
    }

    [Theory]
    [InlineData("rm", "intro_3.vid")] // a missing game file
    [InlineData("chmod", "-x play.gsb")] // a game that can't be started: the catch path
    public void TheErrorDialogStopsTheGameAndOkClosesTheLauncher(string command, string arguments)
    {
        using (var launcher = new Launcher())
        {
            Launcher.Run("sh", "-c \"cd " + launcher.Dir + " && " + command + " " + arguments + "\"");
            launcher.Start();
            Launcher.WaitForWindow("Неочаквана грешка");
            Launcher.Click("Добре");
            Assert.DoesNotContain(GameLine, launcher.Exit());
            Assert.Equal(0, launcher.Process.ExitCode);
            Assert.DoesNotContain("\"Неочаквана грешка\"", Launcher.Run("xwininfo", "-root -tree"));
        }
    }

    [Fact]
    public void ASecondCopyIsRefused()
    {
        using (var first = new Launcher())
        using (var second = new Launcher())
        {
            File.Delete(Path.Combine(first.Dir, "intro_3.vid"));
            first.Start();
            Launcher.WaitForWindow("Неочаквана грешка");
            second.Start();
            Launcher.WaitForWindow("Играта вече е стартирана");
            Launcher.Run("xdotool", "key Escape");
            Assert.DoesNotContain(GameLine, second.Exit());
        }
    }

    [Fact]
    public void ASmallScreenIsRefused()
    {
        Process screen = Process.Start("Xvfb", ":98 -screen 0 800x600x24");
        try
        {
            using (var launcher = new Launcher())
            {
                while (Launcher.Run("xdpyinfo", "", ":98") == "")
                {
                }
                launcher.Start(":98");
                Launcher.WaitForWindow("Ниска разделителна способност: 800x600", ":98");
            }
        }
        finally
        {
            screen.Kill();
        }
    }
}
