using Xunit;

public class MessageTests
{
    [Fact]
    public void AMissingGameFileShowsTheErrorAndOkClosesTheLauncher()
    {
        using (var launcher = new Launcher().Start())
        {
            Launcher.WaitForWindow("Неочаквана грешка");
            Launcher.Click("Добре");
            launcher.Exit();
            Assert.Equal(0, launcher.Process.ExitCode);
            Assert.DoesNotContain("\"Неочаквана грешка\"", Launcher.Run("xwininfo", "-root -tree"));
        }
    }
}
