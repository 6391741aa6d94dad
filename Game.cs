/*
 * Runs one match between the player and the computer on two boards of two-character cells: "XX" is
 * water, "MM" a miss, "HH" a hit, and any other value a ship label. A player shot goes through
 * playerFire, which reports hit or miss, and updateState, which writes the result. shipSunk then
 * checks whether the ship's label still appears anywhere. makeComputerMove draws coordinates from
 * the AI until validChoice accepts them under the chosen difficulty. The turn field decides which
 * board shipSunk, validChoice and updateState work on.
 */
using System;
using System.Drawing;

namespace Sea4
{
    class Game
    {
        private String[,] playerShips;
        private String[,] computerShips;
        private String difficulty;
        private String turn = "";
        private String firingResult = "";
        private int playerShipCount;
        private int compShipCount;
        /// <summary>
        /// Label of the most recent ship hit by either side. shipSunk callers and
        /// getLastShipHitLabel use it.
        /// </summary>
        private String lastShipHit = "XX";
        /// <summary>
        /// Label of the last player ship the computer hit, or "XX" before any hit. validChoice and
        /// compSunkShip use it to keep the computer firing at that ship.
        /// </summary>
        private String lastShipCompHit = "XX";
        private Color computerResult;
        private AI ai;
        /// <summary>
        /// True right after the computer's first hit on a ship. It limits the next computer shot to
        /// cells next to (hitX, hitY).
        /// </summary>
        private bool firstTimeHit = false;
        private int hitX = 0;
        private int hitY = 0;
        /// <summary>
        /// Misses in a row by the computer, reset to 0 on any hit. On hard, more than 2 misses
        /// forbid water cells.
        /// </summary>
        private int missCounter = 0;

        /// <summary>
        /// Starts a fresh game with numShips on both sides. The AI places the computer fleet, this
        /// game keeps that same array, and both boards are printed to the console.
        /// </summary>
        public Game(String[,] playerData, int numShips, String AISelected)
        {
            playerShips = playerData;
            playerShipCount = numShips;
            compShipCount = numShips;
            turn = "player";
            difficulty = AISelected;
            ai = new AI(numShips, difficulty);
            computerShips = ai.getCompShips();
            viewShips();
        }

        /// <summary>
        /// Restores a saved game. The AI only wraps compData, so no ships are placed, and the
        /// player moves first. Computer memory is restored separately through setComputerMemory.
        /// </summary>
        public Game(String[,] playerData, String[,] compData, int pShip, int cShip, string mode)
        {
            playerShips = playerData;
            computerShips = compData;
            playerShipCount = pShip;
            compShipCount = cShip;
            difficulty = mode;
            turn = "player";
            ai = new AI(compData, difficulty);
        }

        public void setTurn(String s)
        {
            turn = s;
        }

        public String getTurn()
        {
            return turn;
        }

        public String getLastShipHit()
        {
            return lastShipHit;
        }

        public int getPlayerCount()
        {
            return playerShipCount;
        }

        public int getComputerCount()
        {
            return compShipCount;
        }

        public bool gameOver()
        {
            if (playerShipCount == 0 || compShipCount == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// A ship counts as sunk when no cell on the target board still holds its label, so the hit
        /// cell must be overwritten first. Every call that finds the label gone decrements the
        /// count again.
        /// </summary>
        public bool shipSunk(String ship)
        {
            if (turn == "player")
            {
                for (int r = 0; r < computerShips.GetLength(0); r++)
                    for (int c = 0; c < computerShips.GetLength(1); c++)
                    {
                        if (computerShips[r, c] == ship)
                            return false;
                    }

                compShipCount--;
                return true;
            }
            else
            {
                for (int r = 0; r < playerShips.GetLength(0); r++)
                    for (int c = 0; c < playerShips.GetLength(1); c++)
                    {
                        if (playerShips[r, c] == ship)
                            return false;
                    }

                playerShipCount--;
                return true;
            }
        }

        /// <summary>
        /// Writes only on the player's turn; makeComputerMove writes the computer's shots onto
        /// playerShips itself.
        /// </summary>
        public void updateState(int x, int y, String result)
        {
            if (turn == "player")
            {
                computerShips[x, y] = result;
            }
        }

        /// <summary>
        /// The player may fire at any cell not yet shot, and so may the computer on easy. On normal
        /// and hard, right after a first hit, only the four neighbours of the hit cell that are
        /// water or the same ship are allowed. While that ship is afloat, only its own cells are
        /// allowed. Hard also refuses water after more than 2 misses in a row. Any other difficulty
        /// accepts only ship cells.
        /// </summary>
        public bool validChoice(int x, int y)
        {
            if (turn == "player")
                if (computerShips[x, y] != "MM" && computerShips[x, y] != "HH")
                    return true;
                else
                    return false;
            else
                if (difficulty == "easy")
                    if (playerShips[x, y] != "MM" && playerShips[x, y] != "HH")
                        return true;
                    else
                        return false;
                else if (difficulty == "normal")
                    if (playerShips[x, y] == "MM" || playerShips[x, y] == "HH")
                        return false;
                    else
                        if (firstTimeHit)
                            if (playerShips[x, y] == "XX" || playerShips[x, y] == lastShipCompHit)
                                if ((x == hitX + 1 || x == hitX - 1) && y == hitY)
                                    return true;
                                else if ((y == hitY + 1 || y == hitY - 1) && x == hitX)
                                    return true;
                                else
                                    return false;
                            else
                                return false;
                        else
                            if (!compSunkShip() && lastShipCompHit != "XX")
                                if (playerShips[x, y] != lastShipCompHit)
                                    return false;
                                else
                                    return true;
                            else
                                return true;
                else if (difficulty == "hard")
                    if (playerShips[x, y] == "MM" || playerShips[x, y] == "HH")
                        return false;
                    else
                        if (firstTimeHit)
                            if (playerShips[x, y] == "XX" || playerShips[x, y] == lastShipCompHit)
                                if ((x == hitX + 1 || x == hitX - 1) && y == hitY)
                                    return true;
                                else if ((y == hitY + 1 || y == hitY - 1) && x == hitX)
                                    return true;
                                else
                                    return false;
                            else
                                return false;
                        else
                            if (!compSunkShip() && lastShipCompHit != "XX")
                                if (playerShips[x, y] != lastShipCompHit)
                                    return false;
                                else
                                    return true;
                            else
                                if (missCounter > 2)
                                    if (playerShips[x, y] == "XX")
                                        return false;
                                    else
                                        return true;
                                else
                                    return true;
                else
                    if (playerShips[x, y] != "MM" && playerShips[x, y] != "HH" && playerShips[x, y] != "XX")
                        return true;
                    else
                        return false;
                
        }

        /// <summary>
        /// True when no cell on the player board still holds lastShipCompHit.
        /// </summary>
        public bool compSunkShip()
        {
            bool sunk = true;

            for (int r = 0; r < playerShips.GetLength(0); r++)
                 for (int c = 0; c < playerShips.GetLength(1); c++)
                 {
                     if (playerShips[r, c] == lastShipCompHit)
                         sunk = false;   
                 }

            return sunk;
        }

        public void makeComputerMove()
        {
            ai.setMoveX();
            ai.setMoveY();

            // Random draws repeat until validChoice accepts one, so the difficulty rules alone
            // steer the computer's aim.
            while (!validChoice(ai.getX(), ai.getY()))
            {
                ai.setMoveX();
                ai.setMoveY();
            }

            if (playerShips[ai.getX(), ai.getY()] == "XX")
            {
                playerShips[ai.getX(), ai.getY()] = "MM";
                computerResult = Color.White;
                missCounter++;
            }
            else
            {
                // A hit on a different ship than last time counts as a first hit and narrows the
                // next shot to neighbours. Another hit on the same ship clears the flag.
                if (lastShipCompHit != playerShips[ai.getX(), ai.getY()])
                    firstTimeHit = true;
                else
                    firstTimeHit = false;

                missCounter = 0;
                // Both labels are read before the cell becomes "HH", so the rest of that ship can
                // still be searched for by label.
                lastShipHit = playerShips[ai.getX(), ai.getY()];
                lastShipCompHit = playerShips[ai.getX(), ai.getY()]; //update latest info from ship that was hit
                playerShips[ai.getX(), ai.getY()] = "HH";
                computerResult = Color.Red;
                hitX = ai.getX();
                hitY = ai.getY();
            }

        }

        /// <summary>
        /// What the computer remembers of its shots: the ship it last hit, whether that was its
        /// first hit on the ship, the hit cell and the misses in a row. A saved game keeps it, so
        /// after loading the computer goes on as before.
        /// </summary>
        public String getComputerMemory()
        {
            // Space-separated in this order, for example "B1 True 3 4 0". setComputerMemory reads
            // the parts back by position.
            return lastShipCompHit + " " + firstTimeHit + " " + hitX + " " + hitY + " " + missCounter;
        }

        public void setComputerMemory(String memory)
        {
            String[] parts = memory.Split(' ');
            lastShipCompHit = parts[0];
            firstTimeHit = Convert.ToBoolean(parts[1]);
            hitX = Convert.ToInt16(parts[2]);
            hitY = Convert.ToInt16(parts[3]);
            missCounter = Convert.ToInt16(parts[4]);
        }

        public Color getComputerResult()
        {
            return computerResult;
        }

        public String getComputerMove()
        {
            // Coordinates are 0 to 7, so the result is always three characters; row 3, column 4
            // gives "s34".
            return "s" + ai.getX() + ai.getY();
        }

        public void playerFire(int x, int y)
        {
            // Only reports the result; updateState changes the board.
            if (computerShips[x, y] == "XX")
                firingResult = "miss";
            else
            {
                firingResult = "hit";
                lastShipHit = computerShips[x, y];
            }
        }

        public String getFiringResult()
        {
            return firingResult;
        }

        public String[,] getCompState()
        {
            return computerShips;
        }

        public string getLastShipHitLabel()
        {
            // Any value not listed, including "XX", gives "PATROL BOAT".
            if (lastShipHit == "A1" || lastShipHit == "A2")
                return "AIRCRAFT CARRIER";
            else if (lastShipHit == "B1" || lastShipHit == "B2")
                return "BATTLESHIP";
            else if (lastShipHit == "F1" || lastShipHit == "F2")
                return "FRIGATE";
            else if (lastShipHit == "S1" || lastShipHit == "S2")
                return "SUBMARINE";
            else
                return "PATROL BOAT";
        }

        //######TESTING METHODS#########
        private void viewShips()
        {
            Console.WriteLine("PLAYER SHIPS");
            printGameState(playerShips);
            Console.WriteLine("");
            Console.WriteLine("COMPUTER SHIPS");
            printGameState(computerShips);
        }

        public void printGameState(String[,] gamestate)
        {
            for (int r = 0; r < gamestate.GetLength(0); r++)
            {
                for (int c = 0; c < gamestate.GetLength(1); c++)
                    Console.Write(gamestate[r, c] + "  ");
                Console.WriteLine("");
            }
        }
    }
}
