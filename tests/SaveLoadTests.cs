/*
 * Checks that a battle written by saveGame and read back by loadGame in a new form carries on with
 * the same phase, difficulty, both grids, turn counts, computer memory and cell colours. It also
 * checks that saving before any battle starts writes no file and reports it in the message box.
 * Each test drives the form through its control and field names.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Sea4.Tests
{
    public class SaveLoadTests
    {
        [Fact]
        public void ABattleSavedAndLoadedGoesOnWhereItStood()
        {
            // A new temporary name on each run keeps repeated runs from reading an old save; the
            // finally block deletes it even when an assertion fails.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sav");
            try
            {
                string[,] player, computer;
                string memory;
                // The saving form is disposed before loading, so the second form can get its state
                // only from the file.
                using (var saved = new FormDriver())
                {
                    saved.Click("num1");
                    saved.Click("hard");
                    saved.Click("start");
                    PlacementTests.Place(saved, "s00", "s04");
                    // Fires at the first computer cell holding XX, so after one round both turn
                    // counts are 1 and the computer memory has something to carry over.
                    saved.Click(BattleTests.CellsOf(saved.Get<Game>("game").getCompState(), "XX")[0]);
                    saved.Click("fire");
                    // Clone takes copies, so the expected values are fixed at the moment of
                    // saving.
                    player = (string[,])saved.Get<string[,]>("playerState").Clone();
                    computer = (string[,])saved.Get<Game>("game").getCompState().Clone();
                    memory = saved.Get<Game>("game").getComputerMemory();
                    saved.Form.saveGame(file);
                }
                using (var loaded = new FormDriver())
                {
                    loaded.Form.loadGame(file);
                    Game game = loaded.Get<Game>("game");
                    Assert.Equal("fire", loaded.Get<string>("phase"));
                    Assert.Equal("hard", loaded.Get<string>("difficulty"));
                    Assert.Equal(player, loaded.Get<string[,]>("playerState"));
                    Assert.Equal(computer, game.getCompState());
                    Assert.Equal(new[] { 1, 1 }, new[] { game.getPlayerCount(), game.getComputerCount() });
                    Assert.Equal(memory, game.getComputerMemory());
                    // The name found in the player grid has its leading letter replaced by s to
                    // address the matching button on the player's panel.
                    Assert.Equal(Color.Black, loaded.Get<Button>("s" + BattleTests.CellsOf(player, "A1")[0].Substring(1)).BackColor);
                    Assert.Equal(Color.White, loaded.Get<Button>(BattleTests.CellsOf(computer, "MM")[0]).BackColor);
                    string ship = BattleTests.CellsOf(computer, "A1")[0];
                    // An unhit computer ship cell must still be aqua after loading; firing on it
                    // must turn it red and store HH, which shows play resumes on the restored
                    // grid.
                    Assert.Equal(Color.Aqua, loaded.Get<Button>(ship).BackColor);
                    loaded.Click(ship);
                    loaded.Click("fire");
                    Assert.Equal(Color.Red, loaded.Get<Button>(ship).BackColor);
                    // The second and third characters of the button name are used as row and
                    // column, one digit each.
                    Assert.Equal("HH", game.getCompState()[Convert.ToInt16(ship.Substring(1, 1)), Convert.ToInt16(ship.Substring(2, 1))]);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void SaveWithNoBattleUnderWayWritesNothing()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sav");
            using (var driver = new FormDriver())
            {
                driver.Form.saveGame(file);
                Assert.False(File.Exists(file));
                Assert.Contains("no battle", driver.Get<TextBox>("message").Text);
            }
        }
    }
}
