/*
 * Fills several grids with generate.fillGrid and checks that each row, column and 3x3 box holds
 * every digit from 1 to 9 exactly once.
 */
using sdkGenClass;
using Xunit;

namespace Sdk.Tests
{
    public class GenerateTests
    {
        [Fact]
        public void EachGridHoldsEveryDigitOnceInEachRowColumnAndBox()
        {
            for (int n = 0; n < 5; n++)
            {
                int[,] grid = generate.fillGrid();

                for (int a = 0; a < 9; a++)
                {
                    // Counts are indexed by digit, with slot 0 left unused; a digit outside 0 to 9
                    // throws rather than passing.
                    int[] row = new int[10], column = new int[10], box = new int[10];

                    for (int b = 0; b < 9; b++)
                    {
                        row[grid[a, b]]++;
                        column[grid[b, a]]++;
                        // Treats a as the box and b as the cell within it: a=4, b=7 gives row
                        // 3+2=5 and column 3+1=4, a cell of the middle box.
                        box[grid[a / 3 * 3 + b / 3, a % 3 * 3 + b % 3]]++;
                    }

                    for (int digit = 1; digit <= 9; digit++)
                    {
                        Assert.Equal(new[] { 1, 1, 1 }, new[] { row[digit], column[digit], box[digit] });
                    }
                }
            }
        }
    }
}
