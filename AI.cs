/*
 * Builds the computer's fleet on an 8 by 8 grid of two-character strings and supplies its random
 * shot coordinates. In the grid, "XX" is open water and each placed ship fills its cells with its
 * own label. The count constructor fills the grid with water and calls placeCompShips. That method
 * picks a random empty start cell and a random first direction, asks clearPath whether the ship
 * fits, and lets markCompShips write the label.
 */
using System;

namespace Sea4
{
    class AI
    {
        /// <summary>
        /// The computer's board, indexed [row, column]. The shipData constructor keeps the caller's
        /// array itself, and getCompShips hands out this same array, so changes on either side are
        /// shared.
        /// </summary>
        private String[,] computerShips;
        private int compShipCount;
        private String difficulty;
        /// <summary>
        /// Number of the next ship to place, starting at 1. placeCompShips advances it, and
        /// getLabel turns it into the ship's label.
        /// </summary>
        private int counter = 1;
        /// <summary>
        /// Last shot coordinates drawn by setMoveX and setMoveY. The x and y inside placeCompShips
        /// are locals that hide these.
        /// </summary>
        private int x, y;
        private Random random = new Random();

        /// <summary>
        /// Wraps an existing board without placing ships, so compShipCount stays 0.
        /// </summary>
        public AI(String[,] shipData, String AILevel)
        {
            computerShips = shipData;
            difficulty = AILevel;
        }

        public AI(int numShips, String AILevel)
        {
            // Must be set before createComputerGameState, since placeCompShips keeps placing ships
            // until counter passes this count.
            compShipCount = numShips;
            createComputerGameState();
            difficulty = AILevel;
        }

        private void createComputerGameState()
        {
            computerShips = new String[8, 8];
            for (int r = 0; r < computerShips.GetLength(0); r++)
                for (int c = 0; c < computerShips.GetLength(1); c++)
                    computerShips[r, c] = "XX";
            placeCompShips();

        }

        public String[,] getCompShips()
        {
            return computerShips;
        }


        private void placeCompShips()
        {
            // Ship length starts at 5 and drops by one after each placed ship. It does not drop
            // after ship 3 or 8, and it resets to 5 at ship 6. Traced, ships 1 to 5 get lengths 5,
            // 4, 3, 3, 2, and ships 6 to 10 repeat them.
            int shipUnits = 5;
            bool shipPlaced = false;
            bool goodCoordinates = false;
            int x = 0, y = 0;

            while (counter <= compShipCount)
            {
                if (counter == 6) shipUnits = 5;

                // Redraws until the start cell is still water, so a ship never starts on another
                // ship.
                while (!goodCoordinates)
                {
                    x = random.Next(0, 8);
                    y = random.Next(0, 8);

                    if (computerShips[x, y] == "XX")
                        goodCoordinates = true;
                }

                // First direction tried, 1 to 4. The loop below tries all four in turn and wraps 5
                // back to 1, for example 3, 4, 1, 2.
                int direction = random.Next(1, 5);

                // Once a ship is marked, its start cell no longer holds "XX". clearPath then fails
                // for every remaining direction, so a ship is placed at most once per pass.
                for (int i = 1; i <= 4; i++)
                {
                    if (direction > 4)
                        direction = 1;

                    if (direction == 1)
                    {
                        if (clearPath(x, y, 1, shipUnits))
                        {
                            markCompShips(x, y, 1, shipUnits, getLabel(counter));
                            shipPlaced = true;
                        }
                    }
                    else if (direction == 2)
                    {
                        if (clearPath(x, y, 2, shipUnits))
                        {
                            markCompShips(x, y, 2, shipUnits, getLabel(counter));
                            shipPlaced = true;
                        }
                    }
                    else if (direction == 3)
                    {
                        if (clearPath(x, y, 3, shipUnits))
                        {
                            markCompShips(x, y, 3, shipUnits, getLabel(counter));
                            shipPlaced = true;
                        }
                    }
                    else if (direction == 4)
                    {
                        if (clearPath(x, y, 4, shipUnits))
                        {
                            markCompShips(x, y, 4, shipUnits, getLabel(counter));
                            shipPlaced = true;
                        }
                    }
                    direction++;
                }

                // If no direction fitted, shipPlaced is still false and counter is unchanged, so
                // the same ship tries again from a new random cell.
                goodCoordinates = false;

                if (shipPlaced)
                {
                    if (counter != 3 && counter != 8) shipUnits--;

                    counter++;
                    shipPlaced = false;
                }

            }
        }

        /// <summary>
        /// Walks shipUnits cells from (x, y): direction 1 lowers x, 2 raises x, 3 raises y and 4
        /// lowers y. Bounds are checked before each cell is read. Example: x = 1, direction 1,
        /// length 3 checks rows 1 and 0, then x becomes -1 and the result is false.
        /// </summary>
        private bool clearPath(int x, int y, int direction, int shipUnits)
        {
            bool freeSpace = true;

            if (direction == 1)
            {
                for (int i = 0; i < shipUnits; i++)
                {
                    if (x < 0)
                    {
                        freeSpace = false;
                        break;
                    }
                    else if (computerShips[x, y] != "XX")
                    {
                        freeSpace = false;
                        break;
                    }

                    x--;
                }
            }
            else if (direction == 2)
            {
                for (int i = 0; i < shipUnits; i++)
                {
                    if (x > 7)
                    {
                        freeSpace = false;
                        break;
                    }
                    else if (computerShips[x, y] != "XX")
                    {
                        freeSpace = false;
                        break;
                    }

                    x++;
                }
            }
            else if (direction == 3)
            {
                for (int i = 0; i < shipUnits; i++)
                {
                    if (y > 7)
                    {
                        freeSpace = false;
                        break;
                    }
                    else if (computerShips[x, y] != "XX")
                    {
                        freeSpace = false;
                        break;
                    }

                    y++;
                }
            }
            else if (direction == 4)
            {
                for (int i = 0; i < shipUnits; i++)
                {
                    if (y < 0)
                    {
                        freeSpace = false;
                        break;
                    }
                    else if (computerShips[x, y] != "XX")
                    {
                        freeSpace = false;
                        break;
                    }

                    y--;
                }
            }

            return freeSpace;
        }

        /// <summary>
        /// Writes the label along the same path as clearPath, with no bounds or overlap checks. It
        /// relies on clearPath having returned true for the same arguments.
        /// </summary>
        private void markCompShips(int x, int y, int direction, int shipUnits, String label)
        {
            if (direction == 1)
                for (int i = 0; i < shipUnits; i++)
                {
                    computerShips[x, y] = label;
                    x--;
                }
            else if (direction == 2)
                for (int i = 0; i < shipUnits; i++)
                {
                    computerShips[x, y] = label;
                    x++;
                }
            else if (direction == 3)
                for (int i = 0; i < shipUnits; i++)
                {
                    computerShips[x, y] = label;
                    y++;
                }
            else if (direction == 4)
                for (int i = 0; i < shipUnits; i++)

                {
                    computerShips[x, y] = label;
                    y--;
                }
        }

        public void setMoveX()
        {
            // The upper bound of Next is exclusive, so each coordinate falls in 0 to 7.
            x = random.Next(0, 8);
        }

        public void setMoveY()
        {
            y = random.Next(0, 8);
        }

        public int getX()
        {
            return x;
        }

        public int getY()
        {
            return y;
        }

        /// <summary>
        /// The letter names the ship type, and the digit is 1 for ships 1 to 5 and 2 for ships 6 to
        /// 10. Any other number leaves the label empty.
        /// </summary>
        private String getLabel(int ship)
        {
            String label = "";


            if (ship == 1)
                label = "A1";
            if (ship == 2)
                label = "B1";
            if (ship == 3)
                label = "F1";
            if (ship == 4)
                label = "S1";
            if (ship == 5)
                label = "P1";
            if (ship == 6)
                label = "A2";
            if (ship == 7)
                label = "B2";
            if (ship == 8)
                label = "F2";
            if (ship == 9)
                label = "S2";
            if (ship == 10)
                label = "P2";


            return label;
        }
    }
}
