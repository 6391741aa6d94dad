using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Sea4.Tests
{
    public class PlacementTests
    {
        internal static void Place(FormDriver driver, string end1, string end2)
        {
            driver.Click(end1);
            driver.Click(end2);
            driver.Click("placeShip");
        }

        [Fact]
        public void ChosenShipsAndDifficultyArePlacedAndTheBattleBegins()
        {
            using (var driver = new FormDriver())
            {
                driver.Click("num3");
                driver.Click("hard");
                driver.Click("start");
                Place(driver, "s00", "s04");
                Place(driver, "s27", "s57");
                Assert.Equal("ship", driver.Get<string>("phase"));
                Place(driver, "s72", "s70");
                Assert.Equal("fire", driver.Get<string>("phase"));
                Assert.Equal("hard", driver.Get<string>("difficulty"));
                Game game = driver.Get<Game>("game");
                Assert.Equal(3, game.getPlayerCount());
                Assert.Equal(3, game.getComputerCount());
                string[,] state = driver.Get<string[,]>("playerState");
                Assert.Equal(new[] { "A1", "A1", "A1", "A1", "A1", "XX" }, new[] { state[0, 0], state[0, 1], state[0, 2], state[0, 3], state[0, 4], state[0, 5] });
                Assert.Equal(new[] { "B1", "B1", "B1", "B1", "XX" }, new[] { state[2, 7], state[3, 7], state[4, 7], state[5, 7], state[6, 7] });
                Assert.Equal(new[] { "F1", "F1", "F1", "XX" }, new[] { state[7, 0], state[7, 1], state[7, 2], state[7, 3] });
                Assert.Equal(Color.Black, driver.Get<Button>("s71").BackColor);
                Assert.Same(driver.Get<Panel>("panel1"), driver.Get<PictureBox>("B1").Parent);
            }
        }

        /// <summary>Gives its draws in order, then throws, so a placement that needs another draw fails.</summary>
        private sealed class Draws : Random
        {
            private readonly Queue<int> draws;
            public Draws(params int[] values) { draws = new Queue<int>(values); }
            public override int Next(int minValue, int maxValue) { return Math.Max(minValue, draws.Dequeue()); }
        }

        [Fact]
        public void TheComputerTriesEveryDirectionFromItsStartCell()
        {
            string[,] grid = GameRuleTests.Grid("MM");
            for (int c = 0; c < 5; c++)
                grid[0, c] = "XX";
            var ai = new AI(grid, "normal");
            const BindingFlags hidden = BindingFlags.Instance | BindingFlags.NonPublic;
            typeof(AI).GetField("compShipCount", hidden).SetValue(ai, 1);
            // start cell (0,4), from which only direction 4 fits, then the lowest direction drawn
            typeof(AI).GetField("random", hidden).SetValue(ai, new Draws(0, 4, 0));
            typeof(AI).GetMethod("placeCompShips", hidden).Invoke(ai, null);
            Assert.Equal(new[] { "A1", "A1", "A1", "A1", "A1" }, new[] { grid[0, 0], grid[0, 1], grid[0, 2], grid[0, 3], grid[0, 4] });
        }

        [Fact]
        public void CancelUndoesAHalfMadeShip()
        {
            using (var driver = new FormDriver())
            {
                driver.Click("start");
                driver.Click("s33");
                Assert.Equal(Color.Red, driver.Get<Button>("s37").BackColor);
                driver.Click("cancelShip");
                Assert.Equal(Color.Aqua, driver.Get<Button>("s33").BackColor);
                Assert.Equal(Color.Aqua, driver.Get<Button>("s37").BackColor);
                Place(driver, "s44", "s04");
                Assert.Equal("A1", driver.Get<string[,]>("playerState")[0, 4]);
                Assert.Equal("XX", driver.Get<string[,]>("playerState")[3, 3]);
            }
        }

        [Fact]
        public void BlockedAndOffGridDirectionsShowNoRed()
        {
            using (var driver = new FormDriver())
            {
                driver.Click("start");
                Place(driver, "s00", "s04");
                driver.Click("s05");
                foreach (string name in new[] { "s02", "s03", "s06", "s07" })
                    Assert.NotEqual(Color.Red, driver.Get<Button>(name).BackColor);
                foreach (string name in new[] { "s15", "s25", "s35" })
                    Assert.Equal(Color.Red, driver.Get<Button>(name).BackColor);
            }
        }
    }
}
