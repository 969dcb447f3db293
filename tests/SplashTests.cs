using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Stani_Bogat;
using Xunit;

public class SplashTests
{
    [Fact]
    public void SplashGreetsTheUserAndRunsTheRing()
    {
        string name = Environment.UserName;
        // Names over 8 characters are cut to 8 and trimmed, then ".." is added, e.g.
        // "Administrator" becomes "Administ..".
        string shown = name.Length > 8 ? name.Substring(0, 8).Trim() + ".." : name;
        using (var form = new UpdateForm())
        {
            var ring = form.Controls.OfType<CircularProgressBar.CircularProgressBar>().Single();
            form.Show();
            Assert.Equal("Здравейте," + Environment.NewLine + shown + ".", form.Controls["MainDescription"].Text);
            Assert.Equal("версия" + Environment.NewLine + "3.07.07.777", form.Controls["VersionNumber"].Text);
            Assert.Contains("Тази игра е неофициална", form.Controls["Credits"].Text);
            Assert.Equal("Зареждане...", form.Controls["Info"].Text);

            // Stops at 99%: the tick after it checks the game files beside the test host.
            var seen = new List<string> { ring.Text };
            var clock = Stopwatch.StartNew();
            // The time limit makes a stuck ring fail the assert below instead of hanging.
            while (ring.Value < 99 && clock.Elapsed < TimeSpan.FromSeconds(10))
            {
                // Nothing else pumps messages here, so the timer ticks only run through this call.
                Application.DoEvents();
                if (seen.Last() != ring.Text)
                {
                    seen.Add(ring.Text);
                }
                Thread.Sleep(5);
            }
            // The ring text goes from 1% straight to 96%.
            Assert.Equal(new[] { "0%", "1%", "96%", "97%", "98%", "99%" }, seen);
            Assert.Equal("Финализиране и стартиране на играта...", form.Controls["Info"].Text);
        }
    }
}
