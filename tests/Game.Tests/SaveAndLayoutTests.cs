/*
 * Checks that SaveAndLoad restores a saved login and email without writing the password text into
 * the file, and that loading a corrupt file leaves the current values unchanged. It also checks
 * that random layouts pick distinct cells from 1 to 27, evenly split over three rows.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class SaveAndLayoutTests
{
    [Fact]
    public void SavedLoginLoadsBackAndACorruptFileChangesNothing()
    {
        string dir = Path.Combine(Path.GetTempPath(), "game-test-" + Path.GetRandomFileName());
        // Points saving at a fresh temporary directory, so no earlier file affects this run.
        System.Environment.SetEnvironmentVariable("GAME_DATA", dir);
        GameManager.templogin = "ravi";
        GameManager.temppass = "secret";
        GameManager.tempuseremail = "ravi@mail.example";
        SaveAndLoad.Save();
        // Blanks the fields so that only Load can restore them.
        GameManager.templogin = GameManager.temppass = GameManager.tempuseremail = "";
        SaveAndLoad.Load();
        Assert.Equal(new[] { "ravi", "ravi@mail.example" }, new[] { GameManager.templogin, GameManager.tempuseremail });
        Assert.DoesNotContain("secret", File.ReadAllText(Path.Combine(dir, "playerLogin.dat")));

        File.WriteAllText(Path.Combine(dir, "playerLogin.dat"), "{not json");
        GameManager.templogin = "other";
        SaveAndLoad.Load();
        Assert.Equal("other", GameManager.templogin);
    }

    [Theory]
    [InlineData(12, 4)]
    [InlineData(15, 5)]
    public void EveryLayoutHasDistinctCellsSpreadOverTheThreeRows(int cells, int perRow)
    {
        GameManager.noofcellsliveai = cells;
        for (int draw = 0; draw < 60; draw++)
        {
            GameManager.AutoGenerateAllNumbers.Clear();
            AutoGenerateRandomScript.randomcells();
            var layout = GameManager.AutoGenerateAllNumbers;
            Assert.Equal(cells, layout.Distinct().Count());
            Assert.All(layout, c => Assert.InRange(c, 1, 27));
            // (c - 1) / 9 maps cells 1–9 to row 0, 10–18 to row 1 and 19–27 to row 2, so 15 cells
            // must give 5 per row.
            Assert.All(Enumerable.Range(0, 3), row => Assert.Equal(perRow, layout.Count(c => (c - 1) / 9 == row)));
        }
    }
}
