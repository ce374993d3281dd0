using System;






using System.Windows.Forms;

using System.Xml;

using System.IO;

using sdkGenClass;



namespace Sdk

{
    public partial class Form1 : Form

    {

        /// <summary>
        /// Starts at positive infinity, so any finite elapsed time compares as smaller.
        /// </summary>
        internal static double seconds=double.PositiveInfinity;
        internal static double seconds2=seconds;

        private static Random random = new Random();

        /// <summary>
        /// When New game dealt the current puzzle.
        /// </summary>
        private DateTime started;



        public Form1()

        {  

            InitializeComponent();

       }


        /// <summary>
        /// Takes a new grid from the generator and makes each cell a hint with a chance of one half.
        /// </summary>
        private void NewGame_Click(object sender, EventArgs e)

        {

            answers = generate.fillGrid();

            for (int i = 0; i < 9; i++)

            {

                for (int j = 0; j < 9; j++)

                {

                    responses[i, j].Text = "";

                    ShowCell(i, j, random.Next(2) == 0);

                }

            }

            started = DateTime.Now;

        }



        /// <summary>
        /// A hint cell shows its answer in its hints box; any other cell shows its responses box instead.
        /// </summary>
        private void ShowCell(int i, int j, bool hint)

        {

            hints[i, j].Text = hint ? answers[i, j].ToString() : "";

            hints[i, j].Visible = hint;

            responses[i, j].Visible = !hint;

        }



        /// <summary>
        /// Makes the first cell in row order that is no hint and not yet answered right a hint.
        /// </summary>
        private void Hint_Click(object sender, EventArgs e)

        {

            if (AskForHint() == 1)

            {

                for (int i = 0; i < 9; i++)

                {

                    for (int j = 0; j < 9; j++)

                    {

                        if (hints[i, j].Text == "" && responses[i, j].Text != answers[i, j].ToString())

                        {

                            ShowCell(i, j, true);

                            return;

                        }

                    }

                }

            }

        }



        /// <summary>
        /// Compares the grid as the player sees it with the answers; a solve keeps the best time.
        /// </summary>
        private void Check_Click(object sender, EventArgs e)

        {

            int[,] numbers = new int[9, 9];

            for (int i = 0; i < 9; i++)

            {

                for (int j = 0; j < 9; j++)

                {

                    // A response that is empty or no number stays 0.
                    int.TryParse(hints[i, j].Text != "" ? hints[i, j].Text : responses[i, j].Text, out numbers[i, j]);

                }

            }

            if (CheckAllFilled(numbers) == -1)

            {

                MessageBox.Show("Every cell must be filled first.", "Check");

                return;

            }

            for (int i = 0; i < 9; i++)

            {

                for (int j = 0; j < 9; j++)

                {

                    if (numbers[i, j] != answers[i, j])

                    {

                        MessageBox.Show("The puzzle is not solved yet.", "Check");

                        return;

                    }

                }

            }

            double time = (DateTime.Now - started).TotalSeconds;

            seconds = Math.Min(seconds, time);

            MessageBox.Show("Solved in " + time.ToString("0") + " seconds. Best time: " + seconds.ToString("0") + " seconds.", "Check");

        }



        private void Save_Click(object sender, EventArgs e)

        {

            SaveFileDialog dialog = new SaveFileDialog();

            dialog.Filter = "Saved games (*.xml)|*.xml";

            if (dialog.ShowDialog() == DialogResult.OK)

            {

                WriteFile(dialog.FileName, Path.GetFileNameWithoutExtension(dialog.FileName), answers, hints, responses);

            }

        }



        /// <summary>
        /// Returns 1 when the player clicks Yes and 0 for No or closing the box.
        /// </summary>
        internal static int AskForHint()

        {

            if (MessageBox.Show("Are you sure you want a hint?", "Hint", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)

            {

                return 1;

            }

            return 0;

        }



        /// <summary>
        /// Returns -1 if any cell of the 9x9 grid is zero or negative, 0 when all 81 are positive.
        /// </summary>
        internal static int CheckAllFilled(int[,] numbers)

        {

            for (int i = 0; i < 9; i++)

            {

                for (int j = 0; j < 9; j++)

                {

                    if (numbers[i, j] <= 0)

                    {

                        return -1;

                    }

                }

            }

            return 0;

        }



        /// <summary>
        /// Returns 1 on success; any exception shows a message box and returns 0 instead of
        /// throwing.
        /// </summary>
        internal static int WriteFile(string fileName, string shortFileName, int[,] answers, TextBox[,] hints, TextBox[,] responses)

        {

            XmlWriter w = null;

            try

            {

                XmlWriterSettings settings = new XmlWriterSettings();

                settings.Indent = true;

                settings.OmitXmlDeclaration = true;

                // XmlWriter.Create overwrites an existing file at fileName.
                w = XmlWriter.Create(fileName, settings);

                // shortFileName becomes the root element name, so it must be a valid XML name.
                w.WriteStartElement(shortFileName);

                for (int i = 0; i < 9; i++)

                {

                    for (int j = 0; j < 9; j++)

                    {

                        // Cell (2,5) becomes element "row2row5".
                        w.WriteStartElement("row" + i.ToString() + "row" + j.ToString());

                        w.WriteString(answers[i, j].ToString());

                        w.WriteEndElement();

                    }

                }

                for (int i = 0; i < 9; i++)

                {

                    for (int j = 0; j < 9; j++)

                    {

                        w.WriteStartElement("hints" + i.ToString() + "hints" + j.ToString());

                        w.WriteString(hints[i, j].Text);

                        w.WriteEndElement();

                    }

                }

                for (int i = 0; i < 9; i++)

                {

                    for (int j = 0; j < 9; j++)

                    {

                        w.WriteStartElement("responses" + i.ToString() + "responses" + j.ToString());

                        // Empty responses are saved as "0" so every element has text.
                        if (responses[i, j].Text != "")

                        {

                            w.WriteString(responses[i, j].Text);

                            w.WriteEndElement();

                        }

                        else

                        {

                            w.WriteString("0");

                            w.WriteEndElement();

                        }

                    }

                }

                w.WriteEndElement();

                // Close flushes the buffered XML; without it the file can stay incomplete.
                w.Close();

                return 1;

            }

            catch (Exception)

            {

                // Release the file even when writing failed part way.
                if (w != null) w.Close();

                MessageBox.Show("there was an error writing your saved game.");

            }

            return 0;

        }

    }

}
