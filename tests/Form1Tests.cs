/*
 * Unit tests for two static helpers of Form1. CheckAllFilled is expected to return 0 for a grid
 * with no zero and -1 once any cell is 0. WriteFile is expected to return 1 and to write XML whose
 * root takes the given name, with one element per cell for each of the three grids.
 */
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Sdk.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void CheckAllFilledFindsAnEmptyCell()
        {
            int[,] numbers = new int[9, 9];

            for (int i = 0; i < 81; i++)
            {
                // Each row gets 1 to 9, so no cell is zero; for example, numbers[2,5] is 6.
                numbers[i / 9, i % 9] = i % 9 + 1;
            }

            Assert.Equal(0, Form1.CheckAllFilled(numbers));

            numbers[8, 8] = 0;

            Assert.Equal(-1, Form1.CheckAllFilled(numbers));
        }

        [Fact]
        public void WriteFileSavesAnswersHintsAndResponses()
        {
            int[,] answers = new int[9, 9];
            TextBox[,] hints = new TextBox[9, 9], responses = new TextBox[9, 9];

            for (int i = 0; i < 81; i++)
            {
                // The same fill gives answers[2,5] = 6, which row2row5 must hold below.
                answers[i / 9, i % 9] = i % 9 + 1;
                hints[i / 9, i % 9] = new TextBox();
                responses[i / 9, i % 9] = new TextBox();
            }

            hints[2, 5].Text = "6";
            responses[3, 4].Text = "7";
            string file = Path.Combine(Path.GetTempPath(), "savedgame.xml");

            Assert.Equal(1, Form1.WriteFile(file, "savedgame", answers, hints, responses));

            XmlElement game = new XmlDocument { InnerXml = File.ReadAllText(file) }.DocumentElement;
            // The file is deleted before the asserts run, so a failing assert doesn't leave it in
            // the temp folder.
            File.Delete(file);

            Assert.Equal("savedgame", game.Name);
            Assert.Equal("6", game["row2row5"].InnerText);
            Assert.Equal("6", game["hints2hints5"].InnerText);
            Assert.Equal("", game["hints3hints4"].InnerText);
            Assert.Equal("7", game["responses3responses4"].InnerText);
            // An empty response is expected to be saved as "0", while an empty hint (above) stays
            // "".
            Assert.Equal("0", game["responses2responses5"].InnerText);
        }
    }
}
