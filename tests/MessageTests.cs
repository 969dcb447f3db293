using System.Diagnostics;
using System.Threading;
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
            // Deletes a file or strips the run permission in the copied game folder before the
            // launcher starts.
            Launcher.Run("sh", "-c \"cd " + launcher.Dir + " && " + command + " " + arguments + "\"");
            launcher.Start();
            Launcher.WaitForWindow("Неочаквана грешка");
            Launcher.Click("Добре");
            Assert.DoesNotContain(GameLine, launcher.Exit());
            // Closing the error dialog with OK still ends the launcher with code 0.
            Assert.Equal(0, launcher.Process.ExitCode);
            // No window with that title may remain once OK is clicked.
            Assert.DoesNotContain("\"Неочаквана грешка\"", Launcher.Run("xwininfo", "-root -tree"));
        }
    }

    [Fact]
    public void TheDialogMovesWithItsTitleAndItsCloseButtonClosesIt()
    {
        using (var launcher = new Launcher())
        {
            File.Delete(Path.Combine(launcher.Dir, "intro_3.vid"));
            launcher.Start();
            int[] title = Launcher.WaitForWindow("Неочаквана грешка");
            // Drags the dialog by its title in two steps, ending 40 right and 30 down from the
            // start.
            Launcher.Run("xdotool", string.Format("mousemove {0} {1} mousedown 1 mousemove {2} {3} mousemove {4} {5} mouseup 1",
                title[0], title[1], title[0] + 20, title[1] + 10, title[0] + 40, title[1] + 30));
            Thread.Sleep(500);
            // The dialog's title must now sit exactly where the drag ended.
            Assert.Equal(new[] { title[0] + 40, title[1] + 30 }, Launcher.WaitForWindow("Неочаквана грешка"));
            // Clicks the close button by its caption.
            Launcher.Click("\uE711");
            launcher.Exit();
            Assert.Equal(0, launcher.Process.ExitCode);
        }
    }

    [Fact]
    public void ASecondCopyIsRefused()
    {
        using (var first = new Launcher())
        using (var second = new Launcher())
        {
            // The first copy waits on its error dialog, so it is still running when the second
            // starts.
            File.Delete(Path.Combine(first.Dir, "intro_3.vid"));
            first.Start();
            Launcher.WaitForWindow("Неочаквана грешка");
            second.Start();
            Launcher.WaitForWindow("Играта вече е стартирана");
            Launcher.Click("Добре"); // the second dialog lies over the first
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
            using (var second = new Launcher())
            {
                // xdpyinfo prints nothing until the new display accepts connections.
                while (Launcher.Run("xdpyinfo", "", ":98") == "")
                {
                    Thread.Sleep(100);
                }
                launcher.Start(":98");
                Launcher.WaitForWindow("Ниска разделителна способност: 800x600", ":98");

                // A second copy on the small screen is refused as a second copy alone.
                second.Start(":98");
                Launcher.WaitForWindow("Играта вече е стартирана", ":98");
                Launcher.Click("Добре", ":98"); // the second dialog lies over the first
                // The refused copy prints nothing at all, not even the low-resolution message.
                Assert.Equal("", second.Exit());
            }
        }
        finally
        {
            // In finally so the display never outlives a failing test.
            screen.Kill();
        }
    }
}
